/*
 * Wraps a native document handle in a Windows Forms user control, forwarding property reads and
 * writes to the native engine through VPEDLL calls that all take that handle. A zero hDocument
 * means no document is open, so nearly every member first calls ValidateDocIsOpen and throws
 * InvalidOperationException until a document has been opened. The constructor registers named
 * window messages, creates the preview handle and then validates the license. The CharSet setter
 * keeps the Codepage field in step so that ConvertCodepage can turn .NET Unicode strings into
 * bytes of the active character set. Colors pass through Utils, and the declared events carry
 * notifications from the engine to the host application.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using ValbeLix.VpeCommunity;
using System.Runtime.InteropServices;

namespace ValbeLix.VpeEnterprise
{
    public partial class VpeControl : System.Windows.Forms.UserControl
    {
        /* Protected members of the class */
        internal IntPtr hDocument = new IntPtr(0);
        /// <summary>
        /// Code page that ConvertCodepage passes to WideCharToMultiByte. It starts at 1252 and the
        /// CharSet setter overwrites it, so text converted before any CharSet assignment uses this
        /// default.
        /// </summary>
        internal uint Codepage = 1252; /* Windows Codepage corresponding to ANSI charset */
        /* Defaults correspond to the two constructors. */
        protected bool bRulers = true;
        /// <summary>
        /// These flags and the enum fields below only hold default values on the managed side;
        /// nothing in this file sends them to the native engine.
        /// </summary>
        protected bool bStatusBar = true;
        protected bool bToolBar = true;
        protected bool btbAbout = true;
        protected bool btbClose = true;
        protected bool btbHelp = true;
        protected bool btbNavigate = true;
        protected bool btbPrint = true;
        protected bool btbScale = true;
        protected bool btbMail = true;
        protected bool btbOpen = true;
        protected bool btbSave = true;
        protected bool bPaperView = true;
        protected bool bPageScroller = true;
        protected bool bStatusSegment = true;
        /// <summary>
        /// The page-scroller behaviour defaults to JumpTop; together with the flags above, this
        /// describes the preview window's initial look before any document is opened.
        /// </summary>
        protected PreviewCtrl enPreviewCtrl = PreviewCtrl.JumpTop;
        protected bool bPageScrollerTracking = true;
        protected bool bExternalWindow = true;
        protected GridMode enGridMode = GridMode.InForeground;
        protected bool btbPrintSetup = true;
        protected PageOrientation enPageOrientation = PageOrientation.Portrait;

        /// <summary>
        /// Table of numbered width/height pairs. Each entry's first argument is the negative of its
        /// array index, so the entry for number n sits at index -n. Entry -1 carries the same 21 by
        /// 29.7 pair as the A4 defaults declared after the table. Keep that index relationship if
        /// entries are added or reordered, because any lookup by position depends on it.
        /// </summary>
        private PAPERFORMAT[] PaperFormat = new PAPERFORMAT[]{
            new PAPERFORMAT(0, 1, 1),
            new PAPERFORMAT(-1, 21, 29.7),
            new PAPERFORMAT(-2, 21.59, 27.94),
            new PAPERFORMAT(-3, 21.59, 35.56),
            new PAPERFORMAT(-4, 43.18, 55.88),
            new PAPERFORMAT(-5, 55.88, 86.36),
            new PAPERFORMAT(-6, 86.36, 111.76),
            new PAPERFORMAT(-7, 21.59, 27.94),
            new PAPERFORMAT(-8, 27.94, 43.18),
            new PAPERFORMAT(-9, 43.18, 27.94),
            new PAPERFORMAT(-10, 13.97, 21.59),
            new PAPERFORMAT(-11, 18.42, 26.67),
            new PAPERFORMAT(-12, 29.7, 42),
            new PAPERFORMAT(-13, 21, 29.7),
            new PAPERFORMAT(-14, 14.8, 21),
            new PAPERFORMAT(-15, 25, 35.4),
            new PAPERFORMAT(-16, 18.2, 25.7),
            new PAPERFORMAT(-17, 21.59, 33.02),
            new PAPERFORMAT(-18, 21.5, 27.5),
            new PAPERFORMAT(-19, 25.4, 35.56),
            new PAPERFORMAT(-20, 27.94, 43.18),
            new PAPERFORMAT(-21, 21.59, 27.94),
            new PAPERFORMAT(-22, 9.84, 22.54),
            new PAPERFORMAT(-23, 10.48, 24.13),
            new PAPERFORMAT(-24, 11.43, 26.35),
            new PAPERFORMAT(-25, 12.07, 27.94),
            new PAPERFORMAT(-26, 12.7, 29.21),
            new PAPERFORMAT(-27, 11.1, 22.2),
            new PAPERFORMAT(-28, 16.2, 22.9),
            new PAPERFORMAT(-29, 32.4, 45.8),
            new PAPERFORMAT(-30, 22.9, 32.4),
            new PAPERFORMAT(-31, 11.4, 16.2),
            new PAPERFORMAT(-32, 11.4, 22.9),
            new PAPERFORMAT(-33, 25, 35.3),
            new PAPERFORMAT(-34, 17.6, 25),
            new PAPERFORMAT(-35, 17.6, 12.5),
            new PAPERFORMAT(-36, 11.1, 23),
            new PAPERFORMAT(-37, 9.84, 19.05),
            new PAPERFORMAT(-38, 17.15, 16.51),
            new PAPERFORMAT(-39, 37.78, 27.94),
            new PAPERFORMAT(-40, 21.59, 30.48),
            new PAPERFORMAT(-41, 21.59, 33.02),
            new PAPERFORMAT(-42, 25, 35.3),
            new PAPERFORMAT(-43, 10, 14.8),
            new PAPERFORMAT(-44, 22.86, 27.94),
            new PAPERFORMAT(-45, 25.4, 27.94),
            new PAPERFORMAT(-46, 38.1, 27.94),
            new PAPERFORMAT(-47, 22, 22),
            new PAPERFORMAT(-48, 21, 29.7),
            new PAPERFORMAT(-49, 21, 29.7),
            new PAPERFORMAT(-50, 24.13, 30.48),
            new PAPERFORMAT(-51, 24.13, 38.1),
            new PAPERFORMAT(-52, 29.69, 45.72),
            new PAPERFORMAT(-53, 23.55, 32.23),
            new PAPERFORMAT(-54, 21.59, 27.94),
            new PAPERFORMAT(-55, 21, 29.7),
            new PAPERFORMAT(-56, 24.13, 30.48),
            new PAPERFORMAT(-57, 22.7, 35.6),
            new PAPERFORMAT(-58, 30.5, 48.7),
            new PAPERFORMAT(-59, 21.59, 32.23),
            new PAPERFORMAT(-60, 21, 33),
            new PAPERFORMAT(-61, 14.8, 21),
            new PAPERFORMAT(-62, 18.2, 25.7),
            new PAPERFORMAT(-63, 32.2, 44.5),
            new PAPERFORMAT(-64, 17.4, 23.5),
            new PAPERFORMAT(-65, 20.1, 27.6),
            new PAPERFORMAT(-66, 42, 59.4),
            new PAPERFORMAT(-67, 29.7, 42),
            new PAPERFORMAT(-68, 32.2, 44.5),
            new PAPERFORMAT(-69, 20, 14.8),
            new PAPERFORMAT(-70, 10.5, 14.8),
            new PAPERFORMAT(-71, 24, 33.2),
            new PAPERFORMAT(-72, 21.6, 27.7),
            new PAPERFORMAT(-73, 12, 23.5),
            new PAPERFORMAT(-74, 9, 20.5),
            new PAPERFORMAT(-75, 27.94, 21.59),
            new PAPERFORMAT(-76, 42, 29.7),
            new PAPERFORMAT(-77, 29.7, 21),
            new PAPERFORMAT(-78, 21, 14.8),
            new PAPERFORMAT(-79, 36.4, 25.7),
            new PAPERFORMAT(-80, 25.7, 18.2),
            new PAPERFORMAT(-81, 14.8, 10),
            new PAPERFORMAT(-82, 14.8, 20),
            new PAPERFORMAT(-83, 14.8, 10.5),
            new PAPERFORMAT(-84, 33.2, 24),
            new PAPERFORMAT(-85, 27.7, 21.6),
            new PAPERFORMAT(-86, 23.5, 12),
            new PAPERFORMAT(-87, 20.5, 9),
            new PAPERFORMAT(-88, 12.8, 18.2),
            new PAPERFORMAT(-89, 18.2, 12.8),
            new PAPERFORMAT(-90, 30.48, 27.94),
            new PAPERFORMAT(-91, 23.5, 10.5),
            new PAPERFORMAT(-92, 10.5, 23.5),
            new PAPERFORMAT(-93, 14.6, 21.5),
            new PAPERFORMAT(-94, 9.7, 15.1),
            new PAPERFORMAT(-95, 9.7, 15.1),
            new PAPERFORMAT(-96, 10.2, 16.5),
            new PAPERFORMAT(-97, 10.2, 17.6),
            new PAPERFORMAT(-98, 12.5, 17.6),
            new PAPERFORMAT(-99, 11, 20.8),
            new PAPERFORMAT(-100, 11, 22),
            new PAPERFORMAT(-101, 12, 23),
            new PAPERFORMAT(-102, 16, 23),
            new PAPERFORMAT(-103, 12, 30.9),
            new PAPERFORMAT(-104, 22.9, 32.4),
            new PAPERFORMAT(-105, 32.4, 45.8),
            new PAPERFORMAT(-106, 21.5, 14.6),
            new PAPERFORMAT(-107, 15.1, 9.7),
            new PAPERFORMAT(-108, 15.1, 9.7),
            new PAPERFORMAT(-109, 16.5, 10.2),
            new PAPERFORMAT(-110, 17.6, 10.2),
            new PAPERFORMAT(-111, 17.6, 12.5),
            new PAPERFORMAT(-112, 20.8, 11),
            new PAPERFORMAT(-113, 22, 11),
            new PAPERFORMAT(-114, 23, 12),
            new PAPERFORMAT(-115, 23, 16),
            new PAPERFORMAT(-116, 30.9, 12),
            new PAPERFORMAT(-117, 32.4, 22.9),
            new PAPERFORMAT(-118, 45.8, 32.4),
        };
        /// <summary>
        /// The page format default and the two size defaults after it must be changed together;
        /// nothing in this file derives nPageWidth or nPageHeight from enPageFormat.
        /// </summary>
        protected PageFormat enPageFormat = PageFormat.A4;
        protected double nPageWidth = 21; // A4 width in cm
        protected double nPageHeight = 29.7; // A4 height in cm

        /// <summary>
        /// The order inside the constructor matters: the designer components are built first, then
        /// the message numbers and the preview handle. The license check runs last, so a failed
        /// check still leaves a fully initialised control.
        /// </summary>
        public VpeControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Double buffering with AllPaintingInWmPaint and UserPaint makes the control paint
            // itself in WM_PAINT only, which avoids flicker when the hosted preview is resized.
            // ResizeRedraw forces a full repaint on every size change.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer, true);

            /* Register windows messages for notifications to this control */	
	        nVpeDestroyWindow = unchecked((int)RegisterWindowMessage(")/$%!VpeDestroyWindow"));
	        // RegisterWindowMessage returns the same message number to every caller in the session
	        // that registers the same string, which is how the native engine and this control
	        // agree on notification numbers without shared constants. The unchecked cast converts
	        // the returned uint to int without an overflow check. The strings must match the
	        // engine's own registration exactly, so they must not be changed.
	        nVpePrint = unchecked((int)RegisterWindowMessage(")/$%!VpePrint"));
	        nVpeAutoPageBreak = unchecked((int)RegisterWindowMessage(")/$%!VpeAutoPageBreak"));
	        nVpePrintNewPage = unchecked((int)RegisterWindowMessage(")/$%!VpePrintNewPage"));
	        nVpeHelp = unchecked((int)RegisterWindowMessage(")/$%!VpeHelp"));
	        nVpeCloseWindow = unchecked((int)RegisterWindowMessage(")/$%!VpeCloseWindow"));
	        nVpeObjectClicked = unchecked((int)RegisterWindowMessage(")/$%!VpeObjectClicked"));
	        nVpeUDOPaint = unchecked((int)RegisterWindowMessage(")/$%!VpeUDOPaint"));
	        nVpeBeforeMail = unchecked((int)RegisterWindowMessage(")/$%!VpeBeforeMail"));
	        nVpeAfterMail = unchecked((int)RegisterWindowMessage(")/$%!VpeAfterMail"));
	        nVpePrintDevData = unchecked((int)RegisterWindowMessage(")/$%!VpePrintDevData"));
	        nVpeCanClose = unchecked((int)RegisterWindowMessage(")/$%!VpeCanClose"));
	        nVpeCtrlAfterEnter = unchecked((int)RegisterWindowMessage(")/$%!VpeCtrlAfterEnter"));
	        nVpeCtrlCanExit = unchecked((int)RegisterWindowMessage(")/$%!VpeCtrlCanExit"));
	        nVpeCtrlAfterExit = unchecked((int)RegisterWindowMessage(")/$%!VpeCtrlAfterExit"));
	        nVpeCtrlAfterChange = unchecked((int)RegisterWindowMessage(")/$%!VpeCtrlAfterChange"));
	        nVpeFieldAfterChange = unchecked((int)RegisterWindowMessage(")/$%!VpeFieldAfterChange"));
	        nVpeBeforeOpenFile = unchecked((int)RegisterWindowMessage(")/$%!VpeBeforeOpenFile"));
	        nVpeAfterOpenFile = unchecked((int)RegisterWindowMessage(")/$%!VpeAfterOpenFile"));
	        nVpeBeforeSaveFile = unchecked((int)RegisterWindowMessage(")/$%!VpeBeforeSaveFile"));
	        // This is the last registration. All of the nVpe fields hold session-wide numbers from
	        // here on and are not reset later in this file.
	        nVpeAfterSaveFile = unchecked((int)RegisterWindowMessage(")/$%!VpeAfterSaveFile"));

            TabStop = false; /* The control itself does not need to get the input focus. */

            // The preview handle is created with a back reference to this control, after the
            // message numbers exist. PreviewWindow returns this same instance for the whole life
            // of the control.
            cPreviewWindow = new PreviewHandle(this);

            /* Obtaining the License object instance will throw an exception if the license is not available.*/
            /* Do this here, after all objects are initialized to defaults. */
            try
            {
                // LicenseManager.Validate throws LicenseException when no valid license is
                // available. The catch clause takes any exception, so constructing the control
                // never fails because of licensing.
                LicenseObject = LicenseManager.Validate(typeof(VpeControl), this);
            }
            catch (Exception)
            {
                // On any validation failure the license object is cleared and LicenseKey gets a
                // fixed fallback string. Dispose then has nothing to release.
                LicenseObject = null;
                LicenseKey = "0000";
            }
        }

        /* Overridden Dispose() from base User Control */
        protected override void Dispose(bool disposing)
        {
            // The license object is released on both the Dispose path and the finalizer path, and
            // it is set to null so that a second Dispose call does not release it twice.
            if (LicenseObject != null)
            {
                LicenseObject.Dispose();
                LicenseObject = null;
            }

            // Managed components are disposed only on an explicit Dispose, because during
            // finalization they may already have been collected.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /* Helper routines for validation of application programmer access */
        private void ValidateDocIsOpen()
        {
            // Comparing with a fresh zero IntPtr is the same as comparing with IntPtr.Zero. Every
            // public member that needs a document goes through this check, which turns a call on a
            // closed document into InvalidOperationException instead of a native call with a null
            // handle.
            if (hDocument == new IntPtr(0))
                throw new System.InvalidOperationException("The VPE document is not open. Call OpenDoc() first.");
        }

        /// <summary>
        /// This is the reverse guard, for operations that are only allowed while no document is
        /// open. It throws as soon as hDocument holds any nonzero handle.
        /// </summary>
        private void ValidateDocIsClosed()
        {
            if (hDocument != new IntPtr(0))
                throw new System.InvalidOperationException("The VPE document is open. Call CloseDoc() first.");
        }

        /* A Helper function to convert from Unicode to the currently active CharSet (codepage) */
        private string ConvertCodepage(string Text)
        {
            // Null passes straight through, so callers can forward optional strings without
            // checking them first.
            if (Text == null)
            {
                return null;
            }
            else
            {
    	        // The buffer capacity is the size that a first call with no buffer reports, the
    	        // terminating zero included, so multi-byte code pages fit as well. The output size
    	        // passed to WideCharToMultiByte is the same value, so the call never writes past the buffer.
    	        StringBuilder buf = new StringBuilder(WideCharToMultiByte(Codepage, 0, Text, -1, null, 0, IntPtr.Zero, IntPtr.Zero));
    	        // Passing -1 as the source length makes WideCharToMultiByte read up to the
    	        // string's terminating null. The marshalled StringBuilder receives the converted
    	        // bytes and is read back as a string, using the code page last chosen through the
    	        // CharSet setter.
    	        WideCharToMultiByte(Codepage, 0, Text, -1, buf, buf.Capacity, IntPtr.Zero, IntPtr.Zero);
                return buf.ToString();
            }
        }

        /* Return true if the document has been opened and can be used. */ 
        public bool IsOpen()
        {
            // Unlike ValidateDocIsOpen, this reports the state instead of throwing, so callers can
            // test it before touching members that need an open document.
            return (hDocument != new IntPtr(0));
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CharSet CharSet
        {
            get
            {
                ValidateDocIsOpen();
                // The getter reads the character set back from the engine. It does not consult
                // Codepage, so the two only stay in step when every change goes through the setter
                // below.
                return (CharSet) VPEDLL.VpeGetCharset(hDocument);
            }
            set
            {
                ValidateDocIsOpen();
                // The native charset is set first, and the managed Codepage is updated afterwards.
                // Any string converted between these two steps still uses the previous code page.
                VPEDLL.VpeSetCharset(hDocument, (int) value);

                /* Find out the equivalent Windows Codepage for the CharSet (ANSI), for use with the Unicode API methods (MultiByte_to_WideChar) */
                CHARSETINFO CsInfo = new CHARSETINFO();
    	        // With TCI_SRCCHARSET, TranslateCharsetInfo treats its first argument as a
    	        // character set value and fills CsInfo, whose ciACP field holds the matching ANSI
    	        // code page.
    	        TranslateCharsetInfo((uint) value, ref CsInfo, 1 /* TCI_SRCCHARSET */);
	            Codepage = CsInfo.ciACP;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double VpeVersion
        {
            // The engine is queried twice: once for the high part and once for the low byte. For
            // example, a raw value of 0x0714 gives 0x07 = 7 plus 0x14 = 20 divided by 100, so the
            // property returns 7.20. No document handle is needed, so this works before a document
            // is opened.
            get
            {
                /* The Major version number is the high byte, and the Minor version number is the low byte of the return value. */
                return ((VPEDLL.VpeGetVersion() >> 8) + ((VPEDLL.VpeGetVersion() & 0xFF) / 100.0));
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Edition Edition
        {
            get
            {
                // The edition is a global engine value, so this works without an open document.
                // The raw integer is cast directly to the Edition enum.
                return (Edition) VPEDLL.VpeGetEdition();
            }
        }

        /// <summary>
        /// The OnScreen argument chooses the reference window for centering. When it is false, the
        /// parent control's window handle is passed, so Parent must be set or Parent.Handle throws
        /// NullReferenceException. When it is true, a zero handle is passed instead.
        /// </summary>
        public void CenterPreview(int Width, int Height, bool OnScreen)
        {
            ValidateDocIsOpen();
            if (!OnScreen)
                VPEDLL.VpeCenterPreview(hDocument, Width, Height, Parent.Handle);
	        else
                VPEDLL.VpeCenterPreview(hDocument, Width, Height, new IntPtr(0));
        }

        /// <summary>
        /// Refresh is safe to call at any time: the base control is always redrawn, and the native
        /// preview is refreshed only while a document is open, with no exception when none is.
        /// </summary>
        public override void Refresh()
        {
            // Tell the base class to refresh itself first.
            base.Refresh();

            // Only if it is open, refresh the VPE preview window.
            if (hDocument != new IntPtr(0))
            {
                VPEDLL.VpeRefreshDoc(hDocument);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IntPtr hWndPreview
        {
            // This returns the native preview window's handle for the open document. It throws if
            // the document is closed rather than returning zero.
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGetWindowHandle(hDocument);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nLeft
        {
            get
            {
                ValidateDocIsOpen();
                // The position properties all share one pattern: a generic VpeGet/VpeSet call
                // keyed by a constant (here VLEFT). Adding a new position means pairing a new
                // constant with the same validate-then-forward pattern.
                return VPEDLL.VpeGet(hDocument, VLEFT);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSet(hDocument, VLEFT, value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nRight
        {
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGet(hDocument, VRIGHT);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSet(hDocument, VRIGHT, value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nTop
        {
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGet(hDocument, VTOP);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSet(hDocument, VTOP, value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nBottom
        {
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGet(hDocument, VBOTTOM);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSet(hDocument, VBOTTOM, value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nFree
        {
            // This returns the VFREE constant itself and not a document value, so it needs no open
            // document. It is meant to be assigned to the other position properties.
            get
            {
                return VFREE;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nLeftMargin
        {
            // The four margin properties use the same VpeGet/VpeSet mechanism as the output
            // positions, keyed by their own margin constants.
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGet(hDocument, VLEFTMARGIN);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSet(hDocument, VLEFTMARGIN, value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nRightMargin
        {
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGet(hDocument, VRIGHTMARGIN);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSet(hDocument, VRIGHTMARGIN, value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nTopMargin
        {
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGet(hDocument, VTOPMARGIN);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSet(hDocument, VTOPMARGIN, value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nBottomMargin
        {
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGet(hDocument, VBOTTOMMARGIN);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSet(hDocument, VBOTTOMMARGIN, value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nWidth
        {
            // The width and height are read-only here: the engine computes them, so only a getter
            // is exposed.
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGet(hDocument, VWIDTH);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nHeight
        {
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGet(hDocument, VHEIGHT);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nRenderWidth
        {
            // The render width and height can be both read and written through the same keyed
            // VpeGet/VpeSet calls as the positions.
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGet(hDocument, VRENDERWIDTH);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSet(hDocument, VRENDERWIDTH, value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nRenderHeight
        {
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGet(hDocument, VRENDERHEIGHT);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSet(hDocument, VRENDERHEIGHT, value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int AltDividerNPosition
        {
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGetAltDividerNPosition(hDocument);
            }
            // The value goes to the engine unchanged; any range checking happens on the native
            // side, not here.
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetAltDividerNPosition(hDocument, value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double AltDividerPenSize
        {
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGetAltDividerPenSize(hDocument);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetAltDividerPenSize(hDocument, value);
            }
        }

        /* This VPE function uses a user-specified integer as the color value rather than a Windows color
         *  structure, so convert between the two using the Utils helper class. */
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color AltDividerPenColor
        {
            // The native getter returns a plain integer, which Utils.IntToColor turns into a
            // Color; the setter converts the other way before the call.
            get
            {
                ValidateDocIsOpen();
                return Utils.IntToColor(VPEDLL.VpeGetAltDividerPenColor(hDocument));
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetAltDividerPenColor(hDocument, Utils.ColorToInt(value));
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double BottomLinePenSize
        {
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGetBottomLinePenSize(hDocument);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetBottomLinePenSize(hDocument, value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color BottomLinePenColor
        {
            // The bottom-line color uses the same integer-to-Color conversion through Utils as the
            // alternate divider color.
            get
            {
                ValidateDocIsOpen();
                return Utils.IntToColor(VPEDLL.VpeGetBottomLinePenColor(hDocument));
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetBottomLinePenColor(hDocument, Utils.ColorToInt(value));
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DividerStyle DividerStyle
        {
            get
            {
                ValidateDocIsOpen();
                return (DividerStyle) VPEDLL.VpeGetDividerStyle(hDocument);
            }
            // The enum is cast straight to int, so the DividerStyle member values must match the
            // engine's numeric codes.
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetDividerStyle(hDocument, (int) value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DividerStyle AltDividerStyle
        {
            get
            {
                ValidateDocIsOpen();
                return (DividerStyle) VPEDLL.VpeGetAltDividerStyle(hDocument);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetAltDividerStyle(hDocument, (int) value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FormFieldFlags FormFieldFlags
        {
            get
            {
                ValidateDocIsOpen();
                return (FormFieldFlags) VPEDLL.VpeGetFormFieldFlags(hDocument);
            }
            // The flags are combined as a bitwise enum and sent as one integer. Reading them back
            // casts the engine's integer to the same flags type, bits and all.
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetFormFieldFlags(hDocument, (int) value);
            }
        }

        /// <summary>
        /// Obj must not be null, because its ObjectHandle is read before the native call and a null
        /// Obj throws NullReferenceException. After deletion, the wrapper still holds the old
        /// handle, so it should not be used again.
        /// </summary>
        public void DeleteObject(TVPEObject Obj)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeDeleteObject(hDocument, Obj.ObjectHandle);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TVPEObject FirstObject
        {
            get
            {
                ValidateDocIsOpen();
                System.IntPtr Obj = VPEDLL.VpeGetFirstObject(hDocument);
                // A zero handle means the document holds no objects, and this getter reports that
                // as null. Callers must check for null before walking the objects.
                if (Obj == new IntPtr(0))
                    return null;
                else
                    return new TVPEObject(Obj);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TVPEObject ClickedObject
        {
            get
            {
                ValidateDocIsOpen();
                System.IntPtr Obj = VPEDLL.VpeGetClickedObject(hDocument);
                // Unlike FirstObject, a zero handle here raises InvalidOperationException instead
                // of returning null. This property should therefore only be read after an object
                // has been clicked, such as from ObjectClicked.
                if (Obj == new IntPtr(0))
                    throw new System.InvalidOperationException("An underlaying VPE API routine has failed. Possible causes: Invalid arguments, conversion of datatype impossible, Out of Memory, File not Found, etc.");
                else
                    return new TVPEObject(Obj);
            }
        }
    
        /// <summary>
        /// Loads a template file for UseTemplateMargins and UseTemplateSettings
        /// </summary>
        /// <param name="FileName">The template file</param>
        /// <returns>TVPETemplate object in case of success, null if loading failed</returns>
        public TVPETemplate LoadTemplate(string FileName)
        {
            ValidateDocIsOpen();
            IntPtr TmpHandle = VPEDLL.VpeLoadTemplate(hDocument, ConvertCodepage(FileName));
            if (TmpHandle == (IntPtr)0)
                return null;
            return new TVPETemplate(TmpHandle);
        }

        /// <summary>
        /// The template's handle and the page number go to the engine unchanged. A null template
        /// throws NullReferenceException before any native call is made.
        /// </summary>
        public void UseTemplateMargins(TVPETemplate objTemplate, int page)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeUseTemplateMargins(hDocument, objTemplate.ObjectHandle, page);
        }

        /// <summary>
        /// This follows the same contract as UseTemplateMargins: the document must be open, and the
        /// template must not be null.
        /// </summary>
        public void UseTemplateSettings(TVPETemplate objTemplate, int page)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeUseTemplateSettings(hDocument, objTemplate.ObjectHandle, page);
        }

	    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool DateTimeIsUTC
	    {
		    get
		    {
			    ValidateDocIsOpen();
                // The engine reports the flag as an integer, and any nonzero value reads as true.
                // The setter writes exactly 1 or 0.
                if (VPEDLL.VpeGetDateTimeIsUTC(hDocument) == 0)
                    return false;
                else
                    return true;
		    }
		    set
		    {
			    ValidateDocIsOpen();
                VPEDLL.VpeSetDateTimeIsUTC(hDocument, value ? 1 : 0);
		    }
	    }

        /* Events */
        [Description("Occurs when the preview window was destroyed - for example closed by the user - and AutoDelete is True. The document is also closed."), Category("Behavior")]
        public event EventHandler AfterDestroyWindow;

        /// <summary>
        /// This is a CancelEventHandler, so handlers receive CancelEventArgs and can set Cancel.
        /// </summary>
        [Description("Occurs when the preview window is closing (before it is closed)."), Category("Behavior")]
        public event CancelEventHandler Closing;

        /// <summary>
        /// This event is paired with AfterDestroyWindow: each of the two matches one setting of
        /// AutoDelete when the preview closes.
        /// </summary>
        [Description("Occurs when the preview window was closed - for example by the user - and AutoDelete is False (which means, that the document is not destroyed if the preview is closed).")]
        [Category("Behavior")]
        public event EventHandler AfterCloseWindow;

        [Description("Occurs when the user requests help for the control."), Category("Behavior")]
        public event HelpEventHandler HelpRequested;

        /// <summary>
        /// Handlers receive CancelEventArgs, and its Cancel flag is the way to object to the
        /// request. The same pattern applies to BeforeSaveFile and BeforeMail.
        /// </summary>
        [Description("Occurs when the user clicks onto the Open File toolbar button."), Category("Default")]
        public event CancelEventHandler BeforeOpenFile;

        [Description("Occurs after a file has been opened."), Category("Default")]
        public event EventHandler AfterOpenFile;

        [Description("Occurs when the user clicks onto the Save File toolbar button."), Category("Default")]
        public event CancelEventHandler BeforeSaveFile;

        [Description("Occurs after a file has been saved."), Category("Default")]
        public event EventHandler AfterSaveFile;

        [Description("Occurs after an Auto Page Break took place."), Category("Default")]
        public event EventHandler AfterAutoPageBreak;

        /// <summary>
        /// The delegate type is RequestPrintEventHandler, so the handler's argument carries the
        /// printing stage.
        /// </summary>
        [Description("Occurs to inform the application about the several stages during the printing process."), Category("Default")]
        public event RequestPrintEventHandler RequestPrint;

        [Description("Occurs before a new page is printed (only during printing)."), Category("Default")]
        public event PrintEventHandler BeforePrintNewPage;

        /// <summary>
        /// Per its description, this is raised right after BeforePrintNewPage, and it exists for
        /// calling DevSendData.
        /// </summary>
        [Description("Occurs only while printing, exactly before printing a new page and immediately after BeforePrintNewPage() has been sent. The only use for this event is to call DevSendData() in response."), Category("Default")]
        public event PrintEventHandler PrintDevData;

        [Description("Occurs when the user clicked the eMail-button in the preview (or pushed the corresponding key)."), Category("Default")]
        public event CancelEventHandler BeforeMail;

        [Description("Occurs after the e-mail has been sent."), Category("Default")]
        public event EventHandler AfterMail;

        /// <summary>
        /// A handler here is the point at which ClickedObject can be read.
        /// </summary>
        [Description("Occurs when a clickable object with an assigned ObjectID has been clicked with the mouse."), Category("Default")]
        public event ObjectClickedEventHandler ObjectClicked;

        [Description("Occurs as a notification from a User Defined Object (UDO). The object needs to be painted to the output device."), Category("Default")]
        public event EventHandler UDOPaint;

        /* Return the PreviewHandle instance of this control */
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PreviewHandle PreviewWindow
        {
            // This needs no open document: the instance was created in the constructor and is the
            // same object on every call.
            get
            {
                 return cPreviewWindow;
            }
        }

        /* Return whether the control is in design mode, or not, through a proper substitute for Ambient.UserMode */
        internal bool IsInDesignMode
        {
            // This exposes the protected DesignMode flag to other classes in the same assembly,
            // such as helpers that must behave differently inside the designer.
            get
            {
                return DesignMode; /* This is true only when the control is being used in design mode */
            }
        }
    } /* End of class VpeControl */
}
