using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.IO;
using System.Text;
using System.Security;

namespace ValbeLix.VpeCommunity
{
    /// <summary>
    /// <para>Provides a .NET component that wraps the VPE.DLL (IDEAL Software(R) Virtual Print Engine).</para>
    /// </summary>
    [LicenseProvider(typeof(RegistryLicenseProvider))]
    public class VpeControl : UserControl
    {
        #region Internal

        /// <summary>
        /// <para>Internal handle of the VPE document.</para>
        /// </summary>
        internal IntPtr hDocument = IntPtr.Zero;

        /// <summary>
        /// <para>Control version.</para>
        /// </summary>
        public const double ControlVersion = 7.2;

        internal uint Codepage = 1252;

        protected const int WM_KEYDOWN = 0x0100;

        protected const int WM_KEYFIRST = 0x0100;
        
        protected const int WM_KEYLAST = 0x0108;

        [System.Runtime.InteropServices.DllImport("winspool.drv", EntryPoint = "OpenPrinter")]
        [System.CLSCompliant(false), SuppressUnmanagedCodeSecurity]
        protected static extern uint OpenPrinter(String PrinterName, ref IntPtr hPrinter, int pDefault);

        [System.Runtime.InteropServices.DllImport("winspool.drv", EntryPoint = "ClosePrinter")]
        [System.CLSCompliant(false), SuppressUnmanagedCodeSecurity]
        protected static extern uint ClosePrinter(IntPtr hPrinter);
            
        [DllImport("gdi32.dll")]
        private static extern int TranslateCharsetInfo(UInt32 Charset, ref CHARSETINFO csi, UInt32 flags);

        [StructLayout(LayoutKind.Sequential)]
        internal struct FONTSIGNATURE
        {
            UInt32 fsUsb0;
            UInt32 fsUsb1;
            UInt32 fsUsb2;
            UInt32 fsUsb3;
            UInt32 fsCsb0;
            UInt32 fsCsb1;    
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct CHARSETINFO
        {
            public UInt32 ciCharset;
            public UInt32 ciACP;
            FONTSIGNATURE fs;
        }

        [DllImport("kernel32.dll")]
        private static extern int WideCharToMultiByte(UInt32 CodePage, UInt32 dwFlags,
            [In, MarshalAs(UnmanagedType.LPWStr)] string lpWideCharStr, int cchWideChar,
            StringBuilder lpMultiByteStr, int cchMultiByte,
            System.IntPtr lpDefaultChar, System.IntPtr lpUsedDefaultChar);

        private string ConvertCodepage(string Text)
        {
            if (Text == null) return null;

            StringBuilder str = new StringBuilder(WideCharToMultiByte(Codepage, 0, Text, -1, null, 0, System.IntPtr.Zero, System.IntPtr.Zero));

            WideCharToMultiByte(Codepage, 0, Text, -1, str, str.Capacity, System.IntPtr.Zero, System.IntPtr.Zero);

            return str.ToString();
        }

        #endregion

        #region Static Properties

        /// <summary>
        /// <para>Black.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_BLACK { get { return Utils.IntToColor(0x000000); } }

        /// <summary>
        /// <para>Gray.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_DKGRAY { get { return Utils.IntToColor(0x808080); } }

        /// <summary>
        /// <para>Silver.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_GRAY { get { return Utils.IntToColor(0xC0C0C0); } }

        /// <summary>
        /// <para>WhiteSmoke.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_LTGRAY { get { return Utils.IntToColor(0xE6E6E6); } }

        /// <summary>
        /// <para>White.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_WHITE { get { return Utils.IntToColor(0xFFFFFF); } }

        /// <summary>
        /// <para>Marron.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_DKRED { get { return Utils.IntToColor(0x000080); } }

        /// <summary>
        /// <para>Maroon.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_RED { get { return Utils.IntToColor(0x0000C0); } }

        /// <summary>
        /// <para>Red.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_LTRED { get { return Utils.IntToColor(0x0000FF); } }

        /// <summary>
        /// <para>Chocolate.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_DKORANGE { get { return Utils.IntToColor(0x0040FF); } }

        /// <summary>
        /// <para>Tomato.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_ORANGE { get { return Utils.IntToColor(0x0080FF); } }

        /// <summary>
        /// <para>Orange.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_LTORANGE { get { return Utils.IntToColor(0x00C0FF); } }

        /// <summary>
        /// <para>Gold.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_DKYELLOW { get { return Utils.IntToColor(0x00E0E0); } }

        /// <summary>
        /// <para>Yellow.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_YELLOW { get { return Utils.IntToColor(0x00F2F2); } }

        /// <summary>
        /// <para>Lightyellow.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_LTYELLOW { get { return Utils.IntToColor(0x00FFFF); } }

        /// <summary>
        /// <para>Teal.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_DKGREEN { get { return Utils.IntToColor(0x008000); } }

        /// <summary>
        /// <para>Lightseagreen.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_GREEN { get { return Utils.IntToColor(0x00C000); } }

        /// <summary>
        /// <para>Lime.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_LTGREEN { get { return Utils.IntToColor(0x00FF00); } }

        /// <summary>
        /// <para>Limegreen.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_HIGREEN { get { return Utils.IntToColor(0x80FF00); } }

        /// <summary>
        /// <para>CadetBlue.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_BLUEGREEN { get { return Utils.IntToColor(0x808000); } }

        /// <summary>
        /// <para>Olive.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_OLIVE { get { return Utils.IntToColor(0x008080); } }

        /// <summary>
        /// <para>Brown.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_BROWN { get { return Utils.IntToColor(0x005080); } }

        /// <summary>
        /// <para>Navy.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_DKBLUE { get { return Utils.IntToColor(0x800000); } }

        /// <summary>
        /// <para>Blue.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_BLUE { get { return Utils.IntToColor(0xFF0000); } }

        /// <summary>
        /// <para>Azure.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_LTBLUE { get { return Utils.IntToColor(0xFF8000); } }

        /// <summary>
        /// <para>Lightblue.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_LTLTBLUE { get { return Utils.IntToColor(0xFFA000); } }

        /// <summary>
        /// <para>Dodgerblue.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_HIBLUE { get { return Utils.IntToColor(0xFFC000); } }

        /// <summary>
        /// <para>Cyan.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_CYAN { get { return Utils.IntToColor(0xFFFF00); } }

        /// <summary>
        /// <para>Purple.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_DKPURPLE { get { return Utils.IntToColor(0x800080); } }

        /// <summary>
        /// <para>Mediumpurple.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_PURPLE { get { return Utils.IntToColor(0xC000C0); } }

        /// <summary>
        /// <para>Magenta.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Color COLOR_MAGENTA { get { return Utils.IntToColor(0xFF00FF); } }

        /// <summary>
        /// <para>Free area.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static int VFREE { get { return unchecked((int)0x80000063); } }

        /// <summary>
        /// <para>Left border of UDO</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static int VLEFT { get { return unchecked((int)0x80000062); } }

        /// <summary>
        /// <para>Right border of UDO</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static int VRIGHT { get { return unchecked((int)0x80000061); } }

        /// <summary>
        /// <para>Left border of the UDO segment, including margins</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static int VLEFTMARGIN { get { return unchecked((int)0x80000060); } }

        /// <summary>
        /// <para>Right border of the UDO segment, including margins</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static int VRIGHTMARGIN { get { return unchecked((int)0x8000005F); } }

        /// <summary>
        /// <para>Top border of UDO</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static int VTOP { get { return unchecked((int)0x8000005E); } }

        /// <summary>
        /// <para>Bottom border of UDO</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static int VBOTTOM { get { return unchecked((int)0x8000005D); } }

        /// <summary>
        /// <para>Top border of the UDO segment, including margins</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static int VTOPMARGIN { get { return unchecked((int)0x8000005C); } }

        /// <summary>
        /// <para>Bottom border of the UDO segment, including margins</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static int VBOTTOMMARGIN { get { return unchecked((int)0x8000005B); } }

        /// <summary>
        /// <para>Minimum value of a valid UDO-Flag</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static int VMINVFLAG { get { return unchecked((int)0x80000063); } }

        /// <summary>
        /// <para>Width of the UDO</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static int VWIDTH { get { return -100; } }

        /// <summary>
        /// <para>Height of the UDO</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static int VHEIGHT { get { return -101; } }

        /// <summary>
        /// <para>Rendering width of the object</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static int VRENDERWIDTH { get { return -102; } }

        /// <summary>
        /// <para>Rendering height of the object</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static int VRENDERHEIGHT { get { return -103; } }

        /// <summary>
        /// <para>Left preview border of the UDO</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static int VUDO_LEFT { get { return -104; } }

        /// <summary>
        /// <para>Right preview border of the UDO</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static int VUDO_RIGHT { get { return -105; } }

        /// <summary>
        /// <para>Top preview border of the UDO</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static int VUDO_TOP { get { return -106; } }

        /// <summary>
        /// <para>Bottom preview border of the UDO</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static int VUDO_BOTTOM { get { return -107; } }

        /// <summary>
        /// <para>Width of preview rectangle</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static int VUDO_WIDTH { get { return -108; } }

        /// <summary>
        /// <para>Height of preview rectangle</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static int VUDO_HEIGHT { get { return -109; } }

        /// <summary>
        /// <para>Ascent of text block</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static int VASCENT { get { return -110; } }

        #endregion
        #region File License, Init

        /// <summary>
        /// <para>Provides a .NET component that wraps the VPE.DLL (IDEAL Software(R) Virtual Print Engine).</para>
        /// </summary>
        public VpeControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer,true);

            nVpeDestroyWindow = (int)VpeControl.RegisterWindowMessage(")/$%!VpeDestroyWindow");
            nVpePrint = (int)VpeControl.RegisterWindowMessage(")/$%!VpePrint");
            nVpeAutoPageBreak = (int)VpeControl.RegisterWindowMessage(")/$%!VpeAutoPageBreak");
            nVpePrintNewPage = (int)VpeControl.RegisterWindowMessage(")/$%!VpePrintNewPage");
            nVpeHelp = (int)VpeControl.RegisterWindowMessage(")/$%!VpeHelp");
            nVpeCloseWindow = (int)VpeControl.RegisterWindowMessage(")/$%!VpeCloseWindow");
            nVpeObjectClicked = (int)VpeControl.RegisterWindowMessage(")/$%!VpeObjectClicked");
            nVpeUDOPaint = (int)VpeControl.RegisterWindowMessage(")/$%!VpeUDOPaint");
            nVpeBeforeMail = (int)VpeControl.RegisterWindowMessage(")/$%!VpeBeforeMail");
            nVpeAfterMail = (int)VpeControl.RegisterWindowMessage(")/$%!VpeAfterMail");
            nVpePrintDevData = (int)VpeControl.RegisterWindowMessage(")/$%!VpePrintDevData");
            nVpeCanClose = (int)VpeControl.RegisterWindowMessage(")/$%!VpeCanClose");
            nVpeCtrlAfterEnter = (int)VpeControl.RegisterWindowMessage(")/$%!VpeCtrlAfterEnter");
            nVpeCtrlCanExit = (int)VpeControl.RegisterWindowMessage(")/$%!VpeCtrlCanExit");
            nVpeCtrlAfterExit = (int)VpeControl.RegisterWindowMessage(")/$%!VpeCtrlAfterExit");
            nVpeCtrlAfterChange = (int)VpeControl.RegisterWindowMessage(")/$%!VpeCtrlAfterChange");
            nVpeFieldAfterChange = (int)VpeControl.RegisterWindowMessage(")/$%!VpeFieldAfterChange");
            nVpeBeforeOpenFile = (int)VpeControl.RegisterWindowMessage(")/$%!VpeBeforeOpenFile");
            nVpeAfterOpenFile = (int)VpeControl.RegisterWindowMessage(")/$%!VpeAfterOpenFile");
            nVpeBeforeSaveFile = (int)VpeControl.RegisterWindowMessage(")/$%!VpeBeforeSaveFile");
            nVpeAfterSaveFile = (int)VpeControl.RegisterWindowMessage(")/$%!VpeAfterSaveFile");

            TabStop = false;

            cPreviewWindow = new PreviewHandle(this);

            try 
            {
                LicenseObject = LicenseManager.Validate(typeof(VpeControl), this);
            }
            catch (System.Exception)
            {
                LicenseObject = null;
                LicenseKey = "0000";
            }
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if (LicenseObject != null) 
            {
                LicenseObject.Dispose();
                LicenseObject = null;
            }
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.Name = "VpeControl";
            this.Size = new System.Drawing.Size(408, 256);
        }

        private System.ComponentModel.Container components;

        System.ComponentModel.License LicenseObject;
        internal string LicenseKey;
        internal ErrorCode nLastError;
        
        protected int nVpeDestroyWindow;
        protected int nVpePrint;
        protected int nVpeAutoPageBreak;
        protected int nVpePrintNewPage;
        protected int nVpeHelp;
        protected int nVpeCloseWindow;
        protected int nVpeObjectClicked;
        protected int nVpeUDOPaint;
        protected int nVpeBeforeMail;
        protected int nVpeAfterMail;
        protected int nVpePrintDevData;
        protected int nVpeCanClose;
        protected int nVpeCtrlAfterEnter;
        protected int nVpeCtrlCanExit;
        protected int nVpeCtrlAfterExit;
        protected int nVpeCtrlAfterChange;
        protected int nVpeFieldAfterChange;
        protected int nVpeBeforeOpenFile;
        protected int nVpeAfterOpenFile;
        protected int nVpeBeforeSaveFile;
        protected int nVpeAfterSaveFile;

        /// <summary>
        /// <para>Occurs when the preview window was destroyed - for example closed by the user - and <see cref="AutoDelete"/> is True. The document is also closed.</para>
        /// </summary>
        [Category("Behavior"), Description("Occurs when the preview window was destroyed - for example closed by the user - and AutoDelete is True. The document is also closed.")]
        public event EventHandler AfterDestroyWindow;

        /// <summary>
        /// <para>Occurs when the preview window is closing (before it is closed).</para>
        /// </summary>
        [Category("Behavior"), Description("Occurs when the preview window is closing (before it is closed).")]
        public event CancelEventHandler Closing;

        /// <summary>
        /// <para>Occurs when the preview window was closed - for example by the user - and <see cref="AutoDelete"/> is False (which means, that the document is not destroyed if the preview is closed).</para>
        /// </summary>
        [Category("Behavior"), Description("Occurs when the preview window was closed - for example by the user - and AutoDelete is False (which means, that the document is not destroyed if the preview is closed).")]
        public event EventHandler AfterCloseWindow;

        /// <summary>
        /// <para>Occurs when the user requests help for the control.</para>
        /// </summary>
        [Category("Behavior"), Description("Occurs when the user requests help for the control.")]
        public new event HelpEventHandler HelpRequested;

        /// <summary>
        /// <para>Occurs when the user clicks onto the Open File toolbar button.</para>
        /// </summary>
        [Category("Default"), Description("Occurs when the user clicks onto the Open File toolbar button.")]
        public event CancelEventHandler BeforeOpenFile;

        /// <summary>
        /// <para>Occurs after a file has been opened.</para>
        /// </summary>
        [Category("Default"), Description("Occurs after a file has been opened.")]
        public event EventHandler AfterOpenFile;

        /// <summary>
        /// <para>Occurs when the user clicks onto the Save File toolbar button.</para>
        /// </summary>
        [Category("Default"), Description("Occurs when the user clicks onto the Save File toolbar button.")]
        public event CancelEventHandler BeforeSaveFile;

        /// <summary>
        /// <para>Occurs after a file has been saved.</para>
        /// </summary>
        [Category("Default"), Description("Occurs after a file has been saved.")]
        public event EventHandler AfterSaveFile;

        /// <summary>
        /// <para>Occurs after an Auto Page Break took place.</para>
        /// </summary>
        [Category("Default"), Description("Occurs after an Auto Page Break took place.")]
        public event EventHandler AfterAutoPageBreak;

        /// <summary>
        /// <para>Occurs to inform the application about the several stages during the printing process.</para>
        /// </summary>
        [Category("Default"), Description("Occurs to inform the application about the several stages during the printing process.")] 
        public event RequestPrintEventHandler RequestPrint;

        /// <summary>
        /// <para>Occurs before a new page is printed (only during printing).</para>
        /// </summary>
        [Category("Default"), Description("Occurs before a new page is printed (only during printing).")]
        public event PrintEventHandler BeforePrintNewPage;

        /// <summary>
        /// <para>Occurs only while printing, exactly before printing a new page and immediately after BeforePrintNewPage() has been sent. The only use for this event is to call DevSendData() in response.</para>
        /// </summary>
        [Category("Default"), Description("Occurs only while printing, exactly before printing a new page and immediately after BeforePrintNewPage() has been sent. The only use for this event is to call DevSendData() in response.")]
        public event PrintEventHandler PrintDevData;

        /// <summary>
        /// <para>Occurs when the user clicked the eMail-button in the preview (or pushed the corresponding key).</para>
        /// </summary>
        [Category("Default"), Description("Occurs when the user clicked the eMail-button in the preview (or pushed the corresponding key).")]
        public event CancelEventHandler BeforeMail;

        /// <summary>
        /// <para>Occurs after the e-mail has been sent.</para>
        /// </summary>
        [Category("Default"), Description("Occurs after the e-mail has been sent.")]
        public event EventHandler AfterMail;


        /// <summary>
        /// <para>Defines parameters for the automatic control of printing. See also event <see cref="RequestPrint"/>.</para>
        /// </summary>
        public class RequestPrintEventArgs : EventArgs
        {
            PrintAction enAction;
            public PrintResultingAction PrintResultingAction;

            /// <summary>
            /// <para>Defines the current stage within the printing process.</para>
            /// </summary>
            public PrintAction Action { get { return enAction; } }

            /// <summary>
            /// <para>Provides data for the RequestPrint event.</para>
            /// </summary>
            public RequestPrintEventArgs(PrintAction action)
            {
                enAction = action;
                PrintResultingAction = PrintResultingAction.Ok;
            }
        }
                        
        /// <summary>
        /// <para>Occurs to inform the application about the next pending page printing.</para>
        /// </summary>
        public delegate void RequestPrintEventHandler(object sender, RequestPrintEventArgs e);

        /// <summary>
        /// <para>Defines parameters for printing up a new page (BeforePrintNewPage event).</para>
        /// </summary>
        public class PrintEventArgs : EventArgs
        {
            int nPage;
            public PrintResultingAction PrintResultingAction;

            /// <summary>
            /// <para>Returns the current page that is about to be printed.</para>
            /// </summary>
            public int Page { get { return nPage; } }

            /// <summary>
            /// <para>Provides data for the BeforePrintNewPage event.</para>
            /// </summary>
            public PrintEventArgs(int page)
            {
                nPage = page;
                PrintResultingAction = PrintResultingAction.Ok;
            }
        }

        /// <summary>
        /// <para>Occurs to inform the application about the next pending page printing.</para>
        /// </summary>
        public delegate void PrintEventHandler(object sender, PrintEventArgs e);


        /// <summary>
        /// <para>Represents a handle to a preview window of the VPE.</para>
        /// </summary>
        public class PreviewHandle : IWin32Window
        {
            VpeControl Control;

            /// <summary>
            /// <para>Provides support for the preview.</para>
            /// </summary>
            public PreviewHandle(VpeControl control) { Control = control; }

            /// <summary>
            /// <para>Gets a value indicating the Win32 handle to the window.</para>
            /// </summary>
            public IntPtr Handle
            {
                get
                {
                    if (Control.hDocument != IntPtr.Zero) return VPEDLL.VpeGetWindowHandle(Control.hDocument);
                    return Control.Handle;
                }
            }
        }
        internal bool IsInDesignMode { get { return DesignMode; } }
        protected PreviewHandle cPreviewWindow;

        /// <summary>
        /// <para>Returns the handle of the preview window, which can be used as owner of dialogs.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PreviewHandle PreviewWindow
        {
            get { return cPreviewWindow; }
        }

        #endregion

        #region License handling and general methods

        private void ValidateDocIsOpen()
        {
            if (hDocument == IntPtr.Zero) throw new InvalidOperationException("The VPE document is not open. Call OpenDoc() first.");
        }

        private void ValidateDocIsClosed()
        {
            if (hDocument != IntPtr.Zero) throw new InvalidOperationException("The VPE document is open. Call CloseDoc() first.");
        }


        /// <summary>
        /// <para>Returns true when, after call of OpenDoc(), the VPE has been successfully loaded.</para>
        /// </summary>
        public bool IsOpen() { return (hDocument != IntPtr.Zero); }

        /// <summary>
        /// <para>Sets the software license key of the VPE to the given serial number.</para>
        /// </summary>
        /// <remarks>
        /// <para>Please set the serial number immediately after you have opened the document and before any other operation with the VPE is performed. </para>
        /// </remarks>
        public void License(string serial1, string serial2)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeLicense(hDocument, ConvertCodepage(serial1), ConvertCodepage(serial2));
        }

        internal void DoLicensing(int additional_VPESFNH_parameter)
        {
            String[] serials = LicenseKey.Split(',');
            foreach (string serial in serials)
            {
                VPEDLL.VpeSFNH(hDocument, new IntPtr(-2), additional_VPESFNH_parameter);
                VPEDLL.VpeLicense(hDocument, serial, null);
            }
        }

        #endregion

        #region Document Methods and Properties

        /// <summary>
        /// <para>Closes the document.</para>
        /// </summary>
        public bool CloseDoc()
        {
            return (VPEDLL.VpeCloseDoc(hDocument) != 0);
        }

        /// <summary>
        /// <para>Sets the default output rectangle.</para>
        /// </summary>
        public void SetDefOutRect(double Left, double Top, double Right, double Bottom)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeSetDefOutRect(hDocument, Left, Top, Right, Bottom);
        }

        /// <summary>
        /// <para>Sets the output rectangle of the current page.</para>
        /// </summary>
        public void SetOutRect(double Left, double Top, double Right, double Bottom)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeSetOutRect(hDocument, Left, Top, Right, Bottom);
        }

        /// <summary>
        /// <para>Reads the printer setup from the given file.</para>
        /// </summary>
        public int ReadPrinterSetup(string FileName)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeReadPrinterSetup(hDocument, ConvertCodepage(FileName));
        }

        /// <summary>
        /// <para>Writes the printer setup to the given file.</para>
        /// </summary>
        public int WritePrinterSetup(string FileName)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeWritePrinterSetup(hDocument, ConvertCodepage(FileName));
        }

        /// <summary>
        /// <para>Shows the printer setup dialog and stores the setup in the given file.</para>
        /// </summary>
        public int SetupPrinter(string FileName, PrintDialogControl DialogControl)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeSetupPrinter(hDocument, ConvertCodepage(FileName), (int)DialogControl);
        }

        /// <summary>
        /// <para>Sets the print options.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PrintOptions PrintOptions
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetPrintOptions(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Prints the document, optionally showing the printer setup dialog first.</para>
        /// </summary>
        public void PrintDoc(bool WithSetup)
        {
            ValidateDocIsOpen();
            VPEDLL.VpePrintDoc(hDocument, (WithSetup ? 1 : 0));
        }

        /// <summary>
        /// <para>Returns true while the document is being printed.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsPrinting
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeIsPrinting(hDocument) != 0); }
        }

        /// <summary>
        /// <para>Sets size, style and color of the pen.</para>
        /// </summary>
        public void SetPen(double Size, PenStyle Style, Color Color)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeSetPen(hDocument, Size, (int)Style, Utils.ColorToInt(Color));
        }

        /// <summary>
        /// <para>Gets or sets the pen size.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double PenSize
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetPenSize(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetPenSize(hDocument, value); }
        }

        /// <summary>
        /// <para>Gets or sets the pen style.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PenStyle PenStyle
        {
            get { ValidateDocIsOpen(); return (PenStyle)VPEDLL.VpeGetPenStyle(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetPenStyle(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Gets or sets the pen color.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color PenColor
        {
            get { ValidateDocIsOpen(); return Utils.IntToColor(VPEDLL.VpeGetPenColor(hDocument)); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetPenColor(hDocument, Utils.ColorToInt(value)); }
        }

        /// <summary>
        /// <para>Switches the pen off.</para>
        /// </summary>
        public void NoPen()
        {
            ValidateDocIsOpen();
            VPEDLL.VpeNoPen(hDocument);
        }

        /// <summary>
        /// <para>Draws a line.</para>
        /// </summary>
        public void Line(double Left, double Top, double Right, double Bottom)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeLine(hDocument, Left, Top, Right, Bottom);
        }

        /// <summary>
        /// <para>Draws a box.</para>
        /// </summary>
        public void Box(double Left, double Top, double Right, double Bottom)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeBox(hDocument, Left, Top, Right, Bottom);
        }

        /// <summary>
        /// <para>Draws an ellipse.</para>
        /// </summary>
        public void Ellipse(double Left, double Top, double Right, double Bottom)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeEllipse(hDocument, Left, Top, Right, Bottom);
        }

        /// <summary>
        /// <para>Draws a pie.</para>
        /// </summary>
        public void Pie(double Left, double Top, double Right, double Bottom, int StartAngle, int EndAngle)
        {
            ValidateDocIsOpen();
            VPEDLL.VpePie(hDocument, Left, Top, Right, Bottom, StartAngle, EndAngle);
        }

        /// <summary>
        /// <para>Sets the text parameters of the main and the add-on barcode.</para>
        /// </summary>
        public void SetBarcodeParms(BarcodeParms MainCode, BarcodeParms AddCode)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeSetBarcodeParms(hDocument, (int)MainCode, (int)AddCode);
        }

        /// <summary>
        /// <para>Gets or sets the barcode alignment.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BarcodeAlignment BarcodeAlignment
        {
            get { ValidateDocIsOpen(); return (BarcodeAlignment)VPEDLL.VpeGetBarcodeAlignment(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetBarcodeAlignment(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Draws a barcode.</para>
        /// </summary>
        public void Barcode(double Left, double Top, double Right, double Bottom, BarcodeType CodeType, string Code, string AddCode)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeBarcode(hDocument, Left, Top, Right, Bottom, (int)CodeType, ConvertCodepage(Code), ConvertCodepage(AddCode));
        }

        /// <summary>
        /// <para>Returns the supported picture types.</para>
        /// </summary>
        public string GetPictureTypes()
        {
            ValidateDocIsOpen();
            StringBuilder types = new StringBuilder(256);
            VPEDLL.VpeGetPictureTypes(hDocument, types, 256);
            return types.ToString();
        }

        /// <summary>
        /// <para>Draws a picture from the given file.</para>
        /// </summary>
        public double Picture(double Left, double Top, double Right, double Bottom, string FileName)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpePicture(hDocument, Left, Top, Right, Bottom, ConvertCodepage(FileName));
        }

        /// <summary>
        /// <para>Selects a font.</para>
        /// </summary>
        public void SelectFont(string Name, int Size)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeSelectFont(hDocument, ConvertCodepage(Name), Size);
        }

        /// <summary>
        /// <para>Sets the font.</para>
        /// </summary>
        public void SetFont(string Name, int Size)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeSetFont(hDocument, ConvertCodepage(Name), Size);
        }

        /// <summary>
        /// <para>Gets or sets the font name.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FontName
        {
            get
            {
                ValidateDocIsOpen();
                uint size = 0;
                VPEDLL.VpeGetFontName(hDocument, null, ref size);
                if (size > 0)
                {
                    StringBuilder name = new StringBuilder((int)size);
                    VPEDLL.VpeGetFontName(hDocument, name, ref size);
                    return name.ToString();
                }
                return "";
            }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetFontName(hDocument, ConvertCodepage(value)); }
        }

        /// <summary>
        /// <para>Gets or sets the font size.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int FontSize
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetFontSize(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetFontSize(hDocument, value); }
        }

        /// <summary>
        /// <para>Sets the font attributes.</para>
        /// </summary>
        public void SetFontAttr(TextAlignment Alignment, bool Bold, bool Underlined, bool Italic, bool Strikeout)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeSetFontAttr(hDocument, (int)Alignment, (Bold ? 1 : 0), (Underlined ? 1 : 0), (Italic ? 1 : 0), (Strikeout ? 1 : 0));
        }

        /// <summary>
        /// <para>Gets or sets the text alignment.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TextAlignment TextAlignment
        {
            get { ValidateDocIsOpen(); return (TextAlignment)VPEDLL.VpeGetTextAlignment(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetTextAlignment(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Gets or sets bold text.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool TextBold
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeGetBold(hDocument) != 0); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetBold(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Gets or sets underlined text.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool TextUnderline
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeGetUnderlined(hDocument) != 0); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetUnderlined(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Gets or sets underlined text.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool TextUnderlined
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeGetUnderlined(hDocument) != 0); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetUnderlined(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Gets or sets struck out text.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool TextStrikeOut
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeGetStrikeOut(hDocument) != 0); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetStrikeOut(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Gets or sets italic text.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool TextItalic
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeGetItalic(hDocument) != 0); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetItalic(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Gets or sets the text color.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color TextColor
        {
            get { ValidateDocIsOpen(); return Utils.IntToColor(VPEDLL.VpeGetTextColor(hDocument)); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetTextColor(hDocument, Utils.ColorToInt(value)); }
        }

        /// <summary>
        /// <para>Prints text at the given position.</para>
        /// </summary>
        public double Print(double Left, double Top, string Text)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpePrint(hDocument, Left, Top, ConvertCodepage(Text));
        }

        /// <summary>
        /// <para>Prints text with a box at the given position.</para>
        /// </summary>
        public double PrintBox(double Left, double Top, string Text)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpePrintBox(hDocument, Left, Top, ConvertCodepage(Text));
        }

        /// <summary>
        /// <para>Writes text into the given rectangle.</para>
        /// </summary>
        public double Write(double Left, double Top, double Right, double Bottom, string Text)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeWrite(hDocument, Left, Top, Right, Bottom, ConvertCodepage(Text));
        }

        /// <summary>
        /// <para>Writes text with a box into the given rectangle.</para>
        /// </summary>
        public double WriteBox(double Left, double Top, double Right, double Bottom, string Text)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeWriteBox(hDocument, Left, Top, Right, Bottom, ConvertCodepage(Text));
        }

        /// <summary>
        /// <para>Defines the page header.</para>
        /// </summary>
        public void DefineHeader(double Left, double Top, double Right, double Bottom, string Text)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeDefineHeader(hDocument, Left, Top, Right, Bottom, ConvertCodepage(Text));
        }

        /// <summary>
        /// <para>Defines the page footer.</para>
        /// </summary>
        public void DefineFooter(double Left, double Top, double Right, double Bottom, string Text)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeDefineFooter(hDocument, Left, Top, Right, Bottom, ConvertCodepage(Text));
        }

        /// <summary>
        /// <para>Adds a new page.</para>
        /// </summary>
        public bool PageBreak()
        {
            ValidateDocIsOpen();
            return (VPEDLL.VpePageBreak(hDocument) != 0);
        }

        /// <summary>
        /// <para>Returns the number of pages.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int PageCount
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetPageCount(hDocument); }
        }

        /// <summary>
        /// <para>Gets or sets the current page.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CurrentPage
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetCurrentPage(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeGotoPage(hDocument, value); }
        }

        /// <summary>
        /// <para>Gets or sets the background color.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color BkgColor
        {
            get { ValidateDocIsOpen(); return Utils.IntToColor(VPEDLL.VpeGetBkgColor(hDocument)); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetBkgColor(hDocument, Utils.ColorToInt(value)); }
        }

        /// <summary>
        /// <para>Gets or sets the hatch style.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public HatchStyle HatchStyle
        {
            get { ValidateDocIsOpen(); return (HatchStyle)VPEDLL.VpeGetHatchStyle(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetHatchStyle(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Gets or sets the hatch color.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color HatchColor
        {
            get { ValidateDocIsOpen(); return Utils.IntToColor(VPEDLL.VpeGetHatchColor(hDocument)); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetHatchColor(hDocument, Utils.ColorToInt(value)); }
        }

        /// <summary>
        /// <para>Stores the current property set under the given ID.</para>
        /// </summary>
        public void StoreSet(int ID)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeStoreSet(hDocument, ID);
        }

        /// <summary>
        /// <para>Uses the property set with the given ID.</para>
        /// </summary>
        public void UseSet(int ID)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeUseSet(hDocument, ID);
        }

        /// <summary>
        /// <para>Removes the property set with the given ID.</para>
        /// </summary>
        public void RemoveSet(int ID)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeRemoveSet(hDocument, ID);
        }

        /// <summary>
        /// <para>Stores the current position.</para>
        /// </summary>
        public void StorePos()
        {
            ValidateDocIsOpen();
            VPEDLL.VpeStorePos(hDocument);
        }

        /// <summary>
        /// <para>Restores the stored position.</para>
        /// </summary>
        public void RestorePos()
        {
            ValidateDocIsOpen();
            VPEDLL.VpeRestorePos(hDocument);
        }

        /// <summary>
        /// <para>Gets or sets the auto break mode.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AutoBreakMode AutoBreakMode
        {
            get { ValidateDocIsOpen(); return (AutoBreakMode)VPEDLL.VpeGetAutoBreak(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetAutoBreak(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Writes the document to the given file.</para>
        /// </summary>
        public bool WriteDoc(string FileName)
        {
            ValidateDocIsOpen();
            return (VPEDLL.VpeWriteDoc(hDocument, ConvertCodepage(FileName)) != 0);
        }

        /// <summary>
        /// <para>Reads a document from the given file.</para>
        /// </summary>
        public bool ReadDoc(string FileName)
        {
            ValidateDocIsOpen();
            return (VPEDLL.VpeReadDoc(hDocument, ConvertCodepage(FileName)) != 0);
        }

        /// <summary>
        /// <para>Gets or sets the rotation.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Rotation
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetRotation(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetRotation(hDocument, value); }
        }

        /// <summary>
        /// <para>Sets the print position mode.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PrintPosMode PrintPosMode
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetPrintPosMode(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Sets the print offset.</para>
        /// </summary>
        public void SetPrintOffset(double OffsetX, double OffsetY)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeSetPrintOffset(hDocument, OffsetX, OffsetY);
        }

        /// <summary>
        /// <para>Gets or sets the horizontal print offset.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double PrintOffsetX
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetPrintOffsetX(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetPrintOffsetX(hDocument, value); }
        }

        /// <summary>
        /// <para>Gets or sets the vertical print offset.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double PrintOffsetY
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetPrintOffsetY(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetPrintOffsetY(hDocument, value); }
        }

        /// <summary>
        /// <para>Sets the text of the status bar.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string StatusText
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeWriteStatusbar(hDocument, ConvertCodepage(value)); }
        }

        /// <summary>
        /// <para>Opens the progress bar.</para>
        /// </summary>
        public void OpenProgressBar()
        {
            ValidateDocIsOpen();
            VPEDLL.VpeOpenProgressBar(hDocument);
        }

        /// <summary>
        /// <para>Sets the value of the progress bar.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int StatusProgress
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetProgressBar(hDocument, value); }
        }

        /// <summary>
        /// <para>Closes the progress bar.</para>
        /// </summary>
        public void CloseProgressBar()
        {
            ValidateDocIsOpen();
            VPEDLL.VpeCloseProgressBar(hDocument);
        }

        /// <summary>
        /// <para>Computes the dimensions of a Print() call without output.</para>
        /// </summary>
        public RenderStatus RenderPrint(double Left, double Top, string Text)
        {
            ValidateDocIsOpen();
            return (RenderStatus)VPEDLL.VpeRenderPrint(hDocument, Left, Top, ConvertCodepage(Text));
        }

        /// <summary>
        /// <para>Computes the dimensions of a PrintBox() call without output.</para>
        /// </summary>
        public RenderStatus RenderPrintBox(double Left, double Top, string Text)
        {
            ValidateDocIsOpen();
            return (RenderStatus)VPEDLL.VpeRenderPrintBox(hDocument, Left, Top, ConvertCodepage(Text));
        }

        /// <summary>
        /// <para>Computes the dimensions of a Write() call without output.</para>
        /// </summary>
        public RenderStatus RenderWrite(double Left, double Top, double Right, double Bottom, string Text)
        {
            ValidateDocIsOpen();
            return (RenderStatus)VPEDLL.VpeRenderWrite(hDocument, Left, Top, Right, Bottom, ConvertCodepage(Text));
        }

        /// <summary>
        /// <para>Computes the dimensions of a WriteBox() call without output.</para>
        /// </summary>
        public RenderStatus RenderWriteBox(double Left, double Top, double Right, double Bottom, string Text)
        {
            ValidateDocIsOpen();
            return (RenderStatus)VPEDLL.VpeRenderWriteBox(hDocument, Left, Top, Right, Bottom, ConvertCodepage(Text));
        }

        /// <summary>
        /// <para>Computes the dimensions of a picture without output.</para>
        /// </summary>
        public void RenderPicture(double Width, double Height, string FileName)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeRenderPicture(hDocument, Width, Height, ConvertCodepage(FileName));
        }

        /// <summary>
        /// <para>Gets or sets the output device.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Device
        {
            get
            {
                ValidateDocIsOpen();
                StringBuilder device = new StringBuilder(32768);
                VPEDLL.VpeGetDevice(hDocument, device, 32768);
                return device.ToString();
            }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDevice(hDocument, ConvertCodepage(value)); }
        }

        /// <summary>
        /// <para>Enumerates the output devices and returns their number.</para>
        /// </summary>
        public int DevEnum()
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeDevEnum(hDocument);
        }

        /// <summary>
        /// <para>Returns the name of the output device with the given index.</para>
        /// </summary>
        public string GetDevEntry(int Index)
        {
            ValidateDocIsOpen();
            StringBuilder entry = new StringBuilder(32768);
            VPEDLL.VpeGetDevEntry(hDocument, Index, entry, 32768);
            return entry.ToString();
        }

        /// <summary>
        /// <para>Gets or sets the orientation of the output device.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PageOrientation DevOrientation
        {
            get { ValidateDocIsOpen(); return (PageOrientation)VPEDLL.VpeGetDevOrientation(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDevOrientation(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Gets or sets the paper format of the output device.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PageFormat DevPaperFormat
        {
            get { ValidateDocIsOpen(); return (PageFormat)VPEDLL.VpeGetDevPaperFormat(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDevPaperFormat(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Gets or sets the paper width of the output device.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double DevPaperWidth
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetDevPaperWidth(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDevPaperWidth(hDocument, value); }
        }

        /// <summary>
        /// <para>Gets or sets the paper height of the output device.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double DevPaperHeight
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetDevPaperHeight(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDevPaperHeight(hDocument, value); }
        }

        /// <summary>
        /// <para>Gets or sets the scale of the output device in percent.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DevScalePercent
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetDevScalePercent(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDevScalePercent(hDocument, value); }
        }

        /// <summary>
        /// <para>Gets or sets the print quality of the output device.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DevPrintQuality DevPrintQuality
        {
            get { ValidateDocIsOpen(); return (DevPrintQuality)VPEDLL.VpeGetDevPrintQuality(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDevPrintQuality(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Gets or sets the vertical resolution of the output device.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DevYResolution
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetDevYResolution(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDevYResolution(hDocument, value); }
        }

        /// <summary>
        /// <para>Gets or sets the color mode of the output device.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DevColor DevColor
        {
            get { ValidateDocIsOpen(); return (DevColor)VPEDLL.VpeGetDevColor(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDevColor(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Gets or sets the duplex mode of the output device.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DevDuplex DevDuplex
        {
            get { ValidateDocIsOpen(); return (DevDuplex)VPEDLL.VpeGetDevDuplex(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDevDuplex(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Gets or sets the TrueType option of the output device.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DevTTOption DevTTOption
        {
            get { ValidateDocIsOpen(); return (DevTTOption)VPEDLL.VpeGetDevTTOption(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDevTTOption(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Enumerates the paper bins of the output device and returns their number.</para>
        /// </summary>
        public int DevEnumPaperBins()
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeDevEnumPaperBins(hDocument);
        }

        /// <summary>
        /// <para>Returns the name of the paper bin with the given index.</para>
        /// </summary>
        public string GetDevPaperBinName(int Index)
        {
            ValidateDocIsOpen();
            StringBuilder name = new StringBuilder(1024);
            VPEDLL.VpeGetDevPaperBinName(hDocument, Index, name, 1024);
            return name.ToString();
        }

        /// <summary>
        /// <para>Returns the ID of the paper bin with the given index.</para>
        /// </summary>
        public PaperBin GetDevPaperBinID(int Index)
        {
            ValidateDocIsOpen();
            return (PaperBin)VPEDLL.VpeGetDevPaperBinID(hDocument, Index);
        }

        /// <summary>
        /// <para>Gets or sets the paper bin of the output device.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PaperBin DevPaperBin
        {
            get { ValidateDocIsOpen(); return (PaperBin)VPEDLL.VpeGetDevPaperBin(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDevPaperBin(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Gets or sets the number of copies.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DevCopies
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetDevCopies(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDevCopies(hDocument, value); }
        }

        /// <summary>
        /// <para>Gets or sets whether copies are collated.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool DevCollate
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeGetDevCollate(hDocument) != 0); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDevCollate(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Gets or sets the first page to print.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DevFromPage
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetDevFromPage(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDevFromPage(hDocument, value); }
        }

        /// <summary>
        /// <para>Gets or sets the last page to print.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DevToPage
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetDevToPage(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDevToPage(hDocument, value); }
        }

        /// <summary>
        /// <para>Gets or sets whether the output is printed to a file.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool DevToFile
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeGetDevToFile(hDocument) != 0); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDevToFile(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Gets or sets the name of the output file.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DevFileName
        {
            get
            {
                ValidateDocIsOpen();
                StringBuilder name = new StringBuilder(32768);
                VPEDLL.VpeGetDevFileName(hDocument, name, 32768);
                return name.ToString();
            }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDevFileName(hDocument, ConvertCodepage(value)); }
        }

        /// <summary>
        /// <para>Gets or sets the name of the print job.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string DevJobName
        {
            get
            {
                ValidateDocIsOpen();
                StringBuilder name = new StringBuilder(32768);
                VPEDLL.VpeGetDevJobName(hDocument, name, 32768);
                return name.ToString();
            }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDevJobName(hDocument, ConvertCodepage(value)); }
        }

        /// <summary>
        /// <para>Returns the horizontal offset of the printable area.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double DevPrinterOffsetX
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetDevPrinterOffsetX(hDocument); }
        }

        /// <summary>
        /// <para>Returns the vertical offset of the printable area.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double DevPrinterOffsetY
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetDevPrinterOffsetY(hDocument); }
        }

        /// <summary>
        /// <para>Returns the physical page width of the output device.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double DevPhysPageWidth
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetDevPhysPageWidth(hDocument); }
        }

        /// <summary>
        /// <para>Returns the physical page height of the output device.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double DevPhysPageHeight
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetDevPhysPageHeight(hDocument); }
        }

        /// <summary>
        /// <para>Assigns keys to a preview function.</para>
        /// </summary>
        public void DefineKey(KeyFunction Function, Keys KeyCode, Keys AddKeyCode1, Keys AddKeyCode2)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeDefineKey(hDocument, (int)Function, (int)KeyCode, (int)AddKeyCode1, (int)AddKeyCode2);
        }

        /// <summary>
        /// <para>Sends a key function to the preview.</para>
        /// </summary>
        public void SendKey(KeyFunction VKey)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeSendKey(hDocument, (int)VKey);
        }

        /// <summary>
        /// <para>Sets the language of the user interface.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GUILanguage GUILanguage
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetGUILanguage(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Returns the number of pages of the given picture file.</para>
        /// </summary>
        public int GetPicturePageCount(string FileName)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeGetPicturePageCount(hDocument, ConvertCodepage(FileName));
        }

        /// <summary>
        /// <para>Gets or sets the page of a multipage picture.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int PicturePage
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetPicturePage(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetPicturePage(hDocument, value); }
        }

        /// <summary>
        /// <para>Gets or sets the picture type.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PictureType PictureType
        {
            get { ValidateDocIsOpen(); return (PictureType)VPEDLL.VpeGetPictureType(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetPictureType(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Sets whether the document is closed when the preview is closed.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AutoDelete
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeEnableAutoDelete(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Returns true if the preview is visible.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsPreviewVisible
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeIsPreviewVisible(hDocument) != 0); }
        }

        /// <summary>
        /// <para>Gets or sets the page shown in the preview.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int VisualPage
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetVisualPage(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeGotoVisualPage(hDocument, value); }
        }

        /// <summary>
        /// <para>Dispatches all pending messages.</para>
        /// </summary>
        public bool DispatchAllMessages()
        {
            ValidateDocIsOpen();
            return (VPEDLL.VpeDispatchAllMessages(hDocument) != 0);
        }

        /// <summary>
        /// <para>Sets whether the busy progress bar is shown.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool BusyProgressBar
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetBusyProgressBar(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Sets whether the mail dialog is shown.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool MailWithDialog
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetMailWithDialog(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Sets the mail subject.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string MailSubject
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetMailSubject(hDocument, ConvertCodepage(value)); }
        }

        /// <summary>
        /// <para>Sets the mail text.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string MailText
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetMailText(hDocument, ConvertCodepage(value)); }
        }

        /// <summary>
        /// <para>Sets the mail sender.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string MailSender
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetMailSender(hDocument, ConvertCodepage(value)); }
        }

        /// <summary>
        /// <para>Adds a mail receiver.</para>
        /// </summary>
        public void AddMailReceiver(string Receiver, RecipientClass RecipientClass)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeAddMailReceiver(hDocument, ConvertCodepage(Receiver), (int)RecipientClass);
        }

        /// <summary>
        /// <para>Removes all mail receivers.</para>
        /// </summary>
        public void ClearMailReceivers()
        {
            ValidateDocIsOpen();
            VPEDLL.VpeClearMailReceivers(hDocument);
        }

        /// <summary>
        /// <para>Adds a mail attachment.</para>
        /// </summary>
        public void AddMailAttachment(string PathName, string FileName)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeAddMailAttachment(hDocument, ConvertCodepage(PathName), ConvertCodepage(FileName));
        }

        /// <summary>
        /// <para>Removes all mail attachments.</para>
        /// </summary>
        public void ClearMailAttachments()
        {
            ValidateDocIsOpen();
            VPEDLL.VpeClearMailAttachments(hDocument);
        }

        /// <summary>
        /// <para>Returns whether MAPI is installed.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MAPIStatus IsMAPIInstalled
        {
            get { ValidateDocIsOpen(); return (MAPIStatus)VPEDLL.VpeIsMAPIInstalled(hDocument); }
        }

        /// <summary>
        /// <para>Gets or sets the MAPI type.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MAPIType MAPIType
        {
            get { ValidateDocIsOpen(); return (MAPIType)VPEDLL.VpeGetMAPIType(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetMAPIType(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Sends the document by e-mail.</para>
        /// </summary>
        public bool MailDoc()
        {
            ValidateDocIsOpen();
            return (VPEDLL.VpeMailDoc(hDocument) != 0);
        }

        /// <summary>
        /// <para>Enables or disables the mail button.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EnableMailButton
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeEnableMailButton(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Enables or disables the close button.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EnableCloseButton
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeEnableCloseButton(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Sets whether the preview shows scrollers.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PreviewWithScrollers
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetPreviewWithScrollers(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Gets or sets the paper bin of the current page.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PaperBin PaperBin
        {
            get { ValidateDocIsOpen(); return (PaperBin)VPEDLL.VpeGetPaperBin(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetPaperBin(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Gets or sets the start color of the background gradient.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color BkgGradientStartColor
        {
            get { ValidateDocIsOpen(); return Utils.IntToColor(VPEDLL.VpeGetBkgGradientStartColor(hDocument)); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetBkgGradientStartColor(hDocument, Utils.ColorToInt(value)); }
        }

        /// <summary>
        /// <para>Gets or sets the end color of the background gradient.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color BkgGradientEndColor
        {
            get { ValidateDocIsOpen(); return Utils.IntToColor(VPEDLL.VpeGetBkgGradientEndColor(hDocument)); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetBkgGradientEndColor(hDocument, Utils.ColorToInt(value)); }
        }

        /// <summary>
        /// <para>Gets or sets the rotation of the background gradient.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int BkgGradientRotation
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetBkgGradientRotation(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetBkgGradientRotation(hDocument, value); }
        }

        /// <summary>
        /// <para>Sets how background gradients are printed.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BkgGradientPrint BkgGradientPrint
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetBkgGradientPrint(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Sets the solid color used to print background gradients.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color BkgGradientPrintSolidColor
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetBkgGradientPrintSolidColor(hDocument, Utils.ColorToInt(value)); }
        }

        /// <summary>
        /// <para>Gets or sets the transparent mode.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool TransparentMode
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeGetTransparentMode(hDocument) != 0); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetTransparentMode(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Gets or sets the background mode.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BkgMode BkgMode
        {
            get { ValidateDocIsOpen(); return (BkgMode)VPEDLL.VpeGetBkgMode(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetBkgMode(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Sets the minimum preview scale.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double MinScale
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetMinScale(hDocument, value); }
        }

        /// <summary>
        /// <para>Sets the minimum preview scale in percent.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MinScalePercent
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetMinScalePercent(hDocument, value); }
        }

        /// <summary>
        /// <para>Sets the maximum preview scale.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double MaxScale
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetMaxScale(hDocument, value); }
        }

        /// <summary>
        /// <para>Sets the maximum preview scale in percent.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MaxScalePercent
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetMaxScalePercent(hDocument, value); }
        }

        /// <summary>
        /// <para>Gets or sets the text parameters of the main barcode.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BarcodeParms BarcodeMainTextParms
        {
            get { ValidateDocIsOpen(); return (BarcodeParms)VPEDLL.VpeGetBarcodeMainTextParms(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetBarcodeMainTextParms(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Gets or sets the text parameters of the add-on barcode.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BarcodeParms BarcodeAddTextParms
        {
            get { ValidateDocIsOpen(); return (BarcodeParms)VPEDLL.VpeGetBarcodeAddTextParms(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetBarcodeAddTextParms(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Gets or sets the automatic barcode checksum.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int BarcodeAutoChecksum
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetBarcodeAutoChecksum(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetBarcodeAutoChecksum(hDocument, value); }
        }

        /// <summary>
        /// <para>Gets or sets the width of thin barcode bars.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int BarcodeThinBar
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetBarcodeThinBar(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetBarcodeThinBar(hDocument, value); }
        }

        /// <summary>
        /// <para>Gets or sets the width of thick barcode bars.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int BarcodeThickBar
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetBarcodeThickBar(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetBarcodeThickBar(hDocument, value); }
        }

        /// <summary>
        /// <para>Returns the printable width of the output device.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double DevPrintableWidth
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetDevPrintableWidth(hDocument); }
        }

        /// <summary>
        /// <para>Returns the printable height of the output device.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double DevPrintableHeight
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetDevPrintableHeight(hDocument); }
        }

        /// <summary>
        /// <para>Gets or sets the picture quality of exported documents.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DocExportPictureQuality DocExportPictureQuality
        {
            get { ValidateDocIsOpen(); return (DocExportPictureQuality)VPEDLL.VpeGetDocExportPictureQuality(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDocExportPictureQuality(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Gets or sets the picture resolution of exported documents.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DocExportPictureResolution
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetDocExportPictureResolution(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDocExportPictureResolution(hDocument, value); }
        }

        /// <summary>
        /// <para>Gets or sets fast web view of exported documents.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool FastWebView
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeGetFastWebView(hDocument) != 0); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetFastWebView(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Gets or sets whether temporary files are used.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool UseTempFiles
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeGetUseTempFiles(hDocument) != 0); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetUseTempFiles(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Gets or sets the compression.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Compression Compression
        {
            get { ValidateDocIsOpen(); return (Compression)VPEDLL.VpeGetCompression(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetCompression(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Gets or sets whether all fonts are embedded.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EmbedAllFonts
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeGetEmbedAllFonts(hDocument) != 0); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetEmbedAllFonts(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Gets or sets whether all fonts are subset.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool SubsetAllFonts
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeGetSubsetAllFonts(hDocument) != 0); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetSubsetAllFonts(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Sets substitution, embedding and subsetting for the given font.</para>
        /// </summary>
        public void SetFontControl(string FontName, string SubstFontName, bool DoEmbed, bool DoSubset)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeSetFontControl(hDocument, ConvertCodepage(FontName), ConvertCodepage(SubstFontName), (DoEmbed ? 1 : 0), (DoSubset ? 1 : 0));
        }

        /// <summary>
        /// <para>Resets all font control settings.</para>
        /// </summary>
        public void ResetFontControl()
        {
            ValidateDocIsOpen();
            VPEDLL.VpeResetFontControl(hDocument);
        }

        /// <summary>
        /// <para>Gets or sets the document protection.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Protection Protection
        {
            get { ValidateDocIsOpen(); return (Protection)VPEDLL.VpeGetProtection(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetProtection(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Gets or sets the document encryption.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Encryption Encryption
        {
            get { ValidateDocIsOpen(); return (Encryption)VPEDLL.VpeGetEncryption(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetEncryption(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Gets or sets the encryption key length.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int EncryptionKeyLength
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetEncryptionKeyLength(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetEncryptionKeyLength(hDocument, value); }
        }

        /// <summary>
        /// <para>Sets the user password.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string UserPassword
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetUserPassword(hDocument, ConvertCodepage(value)); }
        }

        /// <summary>
        /// <para>Sets the owner password.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string OwnerPassword
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetOwnerPassword(hDocument, ConvertCodepage(value)); }
        }

        /// <summary>
        /// <para>Sets the document author.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Author
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetAuthor(hDocument, ConvertCodepage(value)); }
        }

        /// <summary>
        /// <para>Sets the document title.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Title
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetTitle(hDocument, ConvertCodepage(value)); }
        }

        /// <summary>
        /// <para>Sets the document subject.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Subject
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetSubject(hDocument, ConvertCodepage(value)); }
        }

        /// <summary>
        /// <para>Sets the document keywords.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Keywords
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetKeywords(hDocument, ConvertCodepage(value)); }
        }

        /// <summary>
        /// <para>Sets the document creator.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Creator
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeSetCreator(hDocument, ConvertCodepage(value)); }
        }

        /// <summary>
        /// <para>Enables or disables multi threading.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EnableMultiThreading
        {
            set { ValidateDocIsOpen(); VPEDLL.VpeEnableMultiThreading(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Gets or sets the PDF version.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PDFVersion PDFVersion
        {
            get { ValidateDocIsOpen(); return (PDFVersion)VPEDLL.VpeGetPDFVersion(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetPDFVersion(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Sets the destination of the next bookmark.</para>
        /// </summary>
        public void SetBookmarkDestination(BookmarkDestination BookmarkDestination, double Left, double Top, double Right, double Bottom, double ZoomFactor)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeSetBookmarkDestination(hDocument, (int)BookmarkDestination, Left, Top, Right, Bottom, ZoomFactor);
        }

        /// <summary>
        /// <para>Gets or sets the bookmark style.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BookmarkStyle BookmarkStyle
        {
            get { ValidateDocIsOpen(); return (BookmarkStyle)VPEDLL.VpeGetBookmarkStyle(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetBookmarkStyle(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Gets or sets the bookmark color.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color BookmarkColor
        {
            get { ValidateDocIsOpen(); return Utils.IntToColor(VPEDLL.VpeGetBookmarkColor(hDocument)); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetBookmarkColor(hDocument, Utils.ColorToInt(value)); }
        }

        /// <summary>
        /// <para>Internal extension function.</para>
        /// </summary>
        public int ExtIntDA(int i, int s)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeExtIntDA(hDocument, i, s);
        }

        /// <summary>
        /// <para>Gets or sets the document type which is attached automatically to mails.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DocExportType MailAutoAttachDocType
        {
            get { ValidateDocIsOpen(); return (DocExportType)VPEDLL.VpeGetMailAutoAttachDocType(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetMailAutoAttachDocType(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Gets or sets the document export type.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DocExportType DocExportType
        {
            get { ValidateDocIsOpen(); return (DocExportType)VPEDLL.VpeGetDocExportType(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetDocExportType(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Replaces a resource string of the user interface.</para>
        /// </summary>
        public void SetResourceString(ResourceId Id, string Text)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeSetResourceString(hDocument, (int)Id, ConvertCodepage(Text));
        }

        /// <summary>
        /// <para>Gets or sets the theme of the user interface.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GUITheme GUITheme
        {
            get { ValidateDocIsOpen(); return (GUITheme)VPEDLL.VpeGetGUITheme(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetGUITheme(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Gets or sets the scale mode of the preview.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ScaleMode ScaleMode
        {
            get { ValidateDocIsOpen(); return (ScaleMode)VPEDLL.VpeGetScaleMode(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetScaleMode(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Zooms the preview to the given rectangle.</para>
        /// </summary>
        public void ZoomPreview(int Left, int Top, int Right, int Bottom)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeZoomPreview(hDocument, Left, Top, Right, Bottom);
        }

        /// <summary>
        /// <para>Sets the position of the preview.</para>
        /// </summary>
        public void SetPreviewPosition(int Left, int Top)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeSetPreviewPosition(hDocument, Left, Top);
        }

        /// <summary>
        /// <para>Gets or sets whether pictures are cached.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PictureCache
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeGetPictureCache(hDocument) != 0); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetPictureCache(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Gets or sets whether the X and Y resolution of pictures are taken into account.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PictureX2YResolution
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeGetPictureX2YResolution(hDocument) != 0); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetPictureX2YResolution(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Gets or sets whether pictures are best fit into their rectangle.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PictureBestFit
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeGetPictureBestFit(hDocument) != 0); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetPictureBestFit(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Gets or sets whether pictures are embedded in the document.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PictureEmbedInDoc
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeGetPictureEmbedInDoc(hDocument) != 0); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetPictureEmbedInDoc(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Gets or sets whether pictures are drawn exactly.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PictureDrawExact
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeGetPictureDrawExact(hDocument) != 0); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetPictureDrawExact(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Gets or sets whether the aspect ratio of pictures is kept.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PictureKeepAspect
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeGetPictureKeepAspect(hDocument) != 0); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetPictureKeepAspect(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Sets the default resolution of pictures.</para>
        /// </summary>
        public void SetPictureDefaultDPI(int DPIX, int DPIY)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeSetPictureDefaultDPI(hDocument, DPIX, DPIY);
        }

        /// <summary>
        /// <para>Zooms into the preview.</para>
        /// </summary>
        public void ZoomIn()
        {
            ValidateDocIsOpen();
            VPEDLL.VpeZoomIn(hDocument);
        }

        /// <summary>
        /// <para>Zooms out of the preview.</para>
        /// </summary>
        public void ZoomOut()
        {
            ValidateDocIsOpen();
            VPEDLL.VpeZoomOut(hDocument);
        }

        /// <summary>
        /// <para>Gets or sets the file name of the Open File dialog.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string OpenFileName
        {
            get
            {
                ValidateDocIsOpen();
                uint size = 0;
                if (VPEDLL.VpeGetOpenFileName(hDocument, null, ref size) == 0)
                    throw new InvalidOperationException("The value could not be retrieved. Possible causes: Field/Control not found, Datatype conversion impossible or Out of Memory.");
                if (size > 0)
                {
                    StringBuilder name = new StringBuilder((int)size);
                    if (VPEDLL.VpeGetOpenFileName(hDocument, name, ref size) == 0)
                        throw new InvalidOperationException("The value could not be retrieved. Possible causes: Field/Control not found, Datatype conversion impossible or Out of Memory.");
                    return name.ToString();
                }
                return "";
            }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetOpenFileName(hDocument, ConvertCodepage(value)); }
        }

        /// <summary>
        /// <para>Gets or sets the file name of the Save File dialog.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SaveFileName
        {
            get
            {
                ValidateDocIsOpen();
                uint size = 0;
                if (VPEDLL.VpeGetSaveFileName(hDocument, null, ref size) == 0)
                    throw new InvalidOperationException("The value could not be retrieved. Possible causes: Field/Control not found, Datatype conversion impossible or Out of Memory.");
                if (size > 0)
                {
                    StringBuilder name = new StringBuilder((int)size);
                    if (VPEDLL.VpeGetSaveFileName(hDocument, name, ref size) == 0)
                        throw new InvalidOperationException("The value could not be retrieved. Possible causes: Field/Control not found, Datatype conversion impossible or Out of Memory.");
                    return name.ToString();
                }
                return "";
            }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetSaveFileName(hDocument, ConvertCodepage(value)); }
        }

        /// <summary>
        /// <para>Shows the Open File dialog.</para>
        /// </summary>
        public void OpenFileDialog()
        {
            ValidateDocIsOpen();
            VPEDLL.VpeOpenFileDialog(hDocument);
        }

        /// <summary>
        /// <para>Shows the Save File dialog.</para>
        /// </summary>
        public void SaveFileDialog()
        {
            ValidateDocIsOpen();
            VPEDLL.VpeSaveFileDialog(hDocument);
        }

        /// <summary>
        /// <para>Gets or sets the corner radius.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double CornerRadius
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetCornerRadius(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetCornerRadius(hDocument, value); }
        }

        /// <summary>
        /// <para>Gets or sets the render mode of the engine.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EngineRenderMode EngineRenderMode
        {
            get { ValidateDocIsOpen(); return (EngineRenderMode)VPEDLL.VpeGetEngineRenderMode(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetEngineRenderMode(hDocument, (int)value); }
        }

        /// <summary>
        /// <para>Gets or sets the unit transformation.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double UnitTransformation
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetUnitTransformation(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetUnitTransformation(hDocument, value); }
        }

        /// <summary>
        /// <para>Gets or sets the middle color of the background gradient.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color BkgGradientMiddleColor
        {
            get { ValidateDocIsOpen(); return Utils.IntToColor(VPEDLL.VpeGetBkgGradientMiddleColor(hDocument)); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetBkgGradientMiddleColor(hDocument, Utils.ColorToInt(value)); }
        }

        /// <summary>
        /// <para>Gets or sets the position of the middle color of the background gradient.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int BkgGradientMiddleColorPosition
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGetBkgGradientMiddleColorPosition(hDocument); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetBkgGradientMiddleColorPosition(hDocument, value); }
        }

        /// <summary>
        /// <para>Gets or sets whether the background gradient uses three colors.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool BkgGradientTriColor
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeGetBkgGradientTriColor(hDocument) != 0); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetBkgGradientTriColor(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Substitutes a font by another font.</para>
        /// </summary>
        public void SetFontSubstitution(string OriginalFont, string SubstFont)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeSetFontSubstitution(hDocument, ConvertCodepage(OriginalFont), ConvertCodepage(SubstFont));
        }

        /// <summary>
        /// <para>Removes all font substitutions.</para>
        /// </summary>
        public void PurgeFontSubstitution()
        {
            ValidateDocIsOpen();
            VPEDLL.VpePurgeFontSubstitution(hDocument);
        }

        /// <summary>
        /// <para>Creates a text block from the given text.</para>
        /// </summary>
        public TVPETextBlock CreateTextBlock(string Text)
        {
            ValidateDocIsOpen();
            IntPtr handle = VPEDLL.VpeCreateTextBlock(hDocument, ConvertCodepage(Text));
            if (handle == IntPtr.Zero)
                throw new InvalidOperationException("An underlaying VPE API routine has failed. Possible causes: Invalid arguments, conversion of datatype impossible, Out of Memory, File not Found, etc.");
            return new TVPETextBlock(handle);
        }

        /// <summary>
        /// <para>Writes lines of a text block at the given position.</para>
        /// </summary>
        public double WriteTextBlock(TVPETextBlock block, double Left, double Top, int nLineCount)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeWriteTextBlock(hDocument, block.ObjectHandle, Left, Top, nLineCount);
        }

        /// <summary>
        /// <para>Computes the dimensions of lines of a text block without output.</para>
        /// </summary>
        public double RenderTextBlock(TVPETextBlock block, int nLineCount)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeRenderTextBlock(hDocument, block.ObjectHandle, nLineCount);
        }

        /// <summary>
        /// <para>Gets or sets whether embedded flags in text are parsed.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EmbeddedFlagParser
        {
            get { ValidateDocIsOpen(); return (VPEDLL.VpeGetEmbeddedFlagParser(hDocument) != 0); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSetEmbeddedFlagParser(hDocument, (value ? 1 : 0)); }
        }

        /// <summary>
        /// <para>Computes the number of characters that fit into a single line of the given width.</para>
        /// </summary>
        public int ComputeSingleLineChars(string Text, double Width, VslcMode Mode)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeComputeSingleLineChars(hDocument, ConvertCodepage(Text), Width, (int)Mode);
        }

        /// <summary>
        /// <para>Brings the preview window to the top.</para>
        /// </summary>
        public void BringPreviewToTop()
        {
            ValidateDocIsOpen();
            VPEDLL.VpeBringPreviewToTop(hDocument);
        }

        #endregion

        #region Font and Document Control

        /// <summary>
        /// <para>Returns or sets the default character set for a text output and other text elements in the document (default: Western).</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CharSet CharSet
        {
            get { ValidateDocIsOpen(); return (CharSet)VPEDLL.VpeGetCharset(hDocument); }
            set 
            { 
                ValidateDocIsOpen(); 
                VPEDLL.VpeSetCharset(hDocument,(int)value);
                
                // Needed to convert from CharSet to Codepage for converting strings
                CHARSETINFO CharSetInfo=new CHARSETINFO();
                TranslateCharsetInfo((UInt32)value, ref CharSetInfo, 1);
                Codepage = CharSetInfo.ciACP;
            } 
        }

        /// <summary>
        /// <para>Returns the version of the VPE.DLL as major.minor value.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double VpeVersion
        {
            get
            {
                return (VPEDLL.VpeGetVersion() >> 8) + ((VPEDLL.VpeGetVersion() & 0xFF) / 100.0);
            }
        }

        /// <summary>
        /// <para>Returns the edition of the VPE.DLL that is used in your application.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Edition Edition
        {
            get { return (Edition)VPEDLL.VpeGetEdition(); }
        }


        /// <summary>
        /// <para>This function centers the actual preview window in the given window or in the whole screen, if Width or Height is zero.</para>
        /// </summary>
        /// <remarks>
        /// <para>The preview window is positioned in the middle of the given window (specified by width and height) or in the middle of the whole screen, if width or height are zero.</para>
        /// <para>Please note, that the preview only can be positioned on the screen. Call CenterPreview after the window has been decoated (for example by maximizing the window).</para>
        /// <para>This function must be called after PreviewDoc(), when <see cref="ExternalWindow"/> is true.</para>
        /// </remarks>
        public void CenterPreview(int Width, int Height, bool OnScreen)
        {
            ValidateDocIsOpen();

            if (!OnScreen)
            {
                VPEDLL.VpeCenterPreview(hDocument, Width, Height, this.Parent.Handle);
            }
            else
            {
                VPEDLL.VpeCenterPreview(hDocument, Width, Height, IntPtr.Zero);
            }
        }

        /// <summary>
        /// <para>Updates the display by repainting the control if it has changed since the last repaint operation.</para>
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();

            if (hDocument != IntPtr.Zero)
            {
                VPEDLL.VpeRefreshDoc(hDocument);
            }
        }

        /// <summary>
        /// <para>Returns the Windows handle of the Preview window.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IntPtr hWndPreview
        {
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGetWindowHandle(hDocument);
            }
        }

        /// <summary>
        /// <para>Gets or sets the left border of the actual grid cell.</para>
        /// </summary>
        /// <remarks>
        /// <para>If there is no actual cell defined, the circumscribing rectangle of the actual UDO or text segment or any empty area is used.</para>
        /// </remarks>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nLeft
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGet(hDocument, VpeControl.VLEFT); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSet(hDocument, VpeControl.VLEFT, value); }
        }

        /// <summary>
        /// <para>Sets or returns the right border of the actual grid cell.</para>
        /// </summary>
        /// <remarks>
        /// <para>If there is no actual cell defined, the circumscribing rectangle of the actual UDO or text segment or any empty area is used.</para>
        /// </remarks>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nRight
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGet(hDocument, VpeControl.VRIGHT); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSet(hDocument, VpeControl.VRIGHT, value); }
        }

        /// <summary>
        /// <para>Sets or returns the top border of the actual grid cell.</para>
        /// </summary>
        /// <remarks>
        /// <para>If there is no actual cell defined, the circumscribing rectangle of the actual UDO or text segment or any empty area is used.</para>
        /// </remarks>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nTop
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGet(hDocument, VpeControl.VTOP); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSet(hDocument, VpeControl.VTOP, value); }
        }

        /// <summary>
        /// <para>Sets or returns the bottom border of the actual grid cell.</para>
        /// </summary>
        /// <remarks>
        /// <para>If there is no actual cell defined, the circumscribing rectangle of the actual UDO or text segment or any empty area is used.</para>
        /// </remarks>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nBottom
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGet(hDocument, VpeControl.VBOTTOM); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSet(hDocument, VpeControl.VBOTTOM, value); }
        }

        /// <summary>
        /// <para>Returns the free flag, which represents only free area.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nFree
        {
            get { return VpeControl.VFREE; }
        }

        /// <summary>
        /// <para>Sets the border of the actual grid cell to the left margin border.</para>
        /// </summary>
        /// <remarks>
        /// <para>Any of the grid border flags may be set before - the setting will be ignored.</para>
        /// <para>If there is no actual cell defined, the circumscribing rectangle of the actual UDO or text segment or any empty area is used.</para>
        /// </remarks>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nLeftMargin
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGet(hDocument, VpeControl.VLEFTMARGIN); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSet(hDocument, VpeControl.VLEFTMARGIN, value); }
        }

        /// <summary>
        /// <para>Sets the border of the actual grid cell to the right margin border.</para>
        /// </summary>
        /// <remarks>
        /// <para>Any of the grid border flags may be set before - the setting will be ignored.</para>
        /// <para>If there is no actual cell defined, the circumscribing rectangle of the actual UDO or text segment or any empty area is used.</para>
        /// </remarks>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nRightMargin
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGet(hDocument, VpeControl.VRIGHTMARGIN); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSet(hDocument, VpeControl.VRIGHTMARGIN, value); }
        }

        /// <summary>
        /// <para>Sets the border of the actual grid cell to the top margin border.</para>
        /// </summary>
        /// <remarks>
        /// <para>Any of the grid border flags may be set before - the setting will be ignored.</para>
        /// <para>If there is no actual cell defined, the circumscribing rectangle of the actual UDO or text segment or any empty area is used.</para>
        /// </remarks>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nTopMargin
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGet(hDocument, VpeControl.VTOPMARGIN); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSet(hDocument, VpeControl.VTOPMARGIN, value); }
        }

        /// <summary>
        /// <para>Sets the border of the actual grid cell to the bottom margin border.</para>
        /// </summary>
        /// <remarks>
        /// <para>Any of the grid border flags may be set before - the setting will be ignored.</para>
        /// <para>If there is no actual cell defined, the circumscribing rectangle of the actual UDO or text segment or any empty area is used.</para>
        /// </remarks>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nBottomMargin
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGet(hDocument, VpeControl.VBOTTOMMARGIN); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSet(hDocument, VpeControl.VBOTTOMMARGIN, value); }
        }

        /// <summary>
        /// <para>Returns the width of the actual grid cell.</para>
        /// </summary>
        /// <remarks>
        /// <para>If there is no actual cell defined, the circumscribing rectangle of the actual UDO or text segment or any empty area is used.</para>
        /// </remarks>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nWidth
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGet(hDocument, VpeControl.VWIDTH); }
        }

        /// <summary>
        /// <para>Returns the height of the actual grid cell.</para>
        /// </summary>
        /// <remarks>
        /// <para>If there is no actual cell defined, the circumscribing rectangle of the actual UDO or text segment or any empty area is used.</para>
        /// </remarks>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nHeight
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGet(hDocument, VpeControl.VHEIGHT); }
        }

        /// <summary>
        /// <para>Returns the rendering width of the actual grid cell.</para>
        /// </summary>
        /// <remarks>
        /// <para>If there is no actual cell defined, the circumscribing rectangle of the actual UDO or text segment or any empty area is used.</para>
        /// </remarks>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nRenderWidth
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGet(hDocument, VpeControl.VRENDERWIDTH); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSet(hDocument, VpeControl.VRENDERWIDTH, value); }
        }

        /// <summary>
        /// <para>Returns the rendering height of the actual grid cell.</para>
        /// </summary>
        /// <remarks>
        /// <para>If there is no actual cell defined, the circumscribing rectangle of the actual UDO or text segment or any empty area is used.</para>
        /// </remarks>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double nRenderHeight
        {
            get { ValidateDocIsOpen(); return VPEDLL.VpeGet(hDocument, VpeControl.VRENDERHEIGHT); }
            set { ValidateDocIsOpen(); VPEDLL.VpeSet(hDocument, VpeControl.VRENDERHEIGHT, value); }
        }


        /// <summary>
        /// <para>Creates a poly line object and adds the poly line to the UDO after the last GOP.</para>
        /// </summary>
        public TVPEPolyLine PolyLine(int Count)
        {
            ValidateDocIsOpen();
            IntPtr handle = VPEDLL.VpePolyLine(hDocument, Count);
            if (handle != IntPtr.Zero) 
                return new TVPEPolyLine(hDocument, handle);

            return null;
        }        

        /// <summary>
        /// <para>Creates a polygon object and adds the polygon to the UDO after the last GOP.</para>
        /// </summary>
        public TVPEPolygon Polygon(int Count)
        {
            ValidateDocIsOpen();
            IntPtr handle = VPEDLL.VpePolygon(hDocument, Count);
            if (handle != IntPtr.Zero) 
                return new TVPEPolygon(hDocument, handle);

            return null;
        }
        
        /// <summary>
        /// <para>Draws the circumscribing rectangle from upper left (Left, Top) to lower right (Right, Bottom), including the dimensions, with the DIB object in the middle, expanded to the largest size that fits into the rectangle without distortion.</para>
        /// </summary>
        /// <remarks>
        /// <para>Draws the circumscribing rectangle from upper left (Left, Top) to lower right (Right, Bottom), including the dimensions, with the DIB object in the middle, expanded to the largest size that fits into the rectangle without distortion.</para>
        /// <para>Return 0, if the DIB object cannot be interpreted or drawn.</para>
        /// <para>Although DIB object needs no destroy function, FreeHandle(hDIB) must be called after the DIB object is no longer needed.</para>
        /// </remarks>
        public double PictureDIB(int Left, int Top, int Right, int Bottom, IntPtr hDIB)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpePictureDIB(hDocument,Left,Top,Right,Bottom,hDIB);
        }

        /// <summary>
        /// <para>Returns the number of cached pictures (directly after a picture is written out), or the number of pictures in cache (directly after a page is displayed or printed).</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int PictureCacheUsed
        {
            get { return VPEDLL.VpeGetPictureCacheUsed(); }
        }

        /// <summary>
        /// <para>Sets the number of cached pictures. Picture cache for color-reducing (16, 256 colors).</para>
        /// </summary>
        /// <remarks>
        /// <para>This property must only be called once directly after creation of actual Vpe Control. A new picture cache size is accepted only if current cache is empty.</para>
        /// </remarks>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int PictureCacheSize
        {
            get { return VPEDLL.VpeGetPictureCacheSize(); }
            set { VPEDLL.VpeSetPictureCacheSize(value); }
        }

        /// <summary>
        /// <para>Draws the circumscribing rectangle with the dimensions (Width, Height), with the DIB object in the middle, expanded to the largest size that fits into the rectangle without distortion.</para>
        /// </summary>
        /// <remarks>
        /// <para>During a print job, the object will be drawn on the actual cursor position.</para>
        /// <para>Please note that the picture can only be rendered during a print job or into a form control surface. It will not be displayed in the preview area of the control.</para>
        /// </remarks>
        public void RenderPictureDIB(int Width, int Height, IntPtr hDIB)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeRenderPictureDIB(hDocument, Width, Height, hDIB);
        }

        /// <summary>
        /// <para>Sends Data to the printer driver.</para>
        /// </summary>
        public int DevSendData(string Data)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeDevSendData(hDocument, Data, Data.Length);
        }

        /// <summary>
        /// <para>Adds a bookmark to an internal outline tree. Depending on parent parameter the bookmark is either added to the tree root or to parent node.</para>
        /// </summary>
        /// <param name="title">Title of the bookmark</param>
        /// <param name="parent">Either another bookmark or null</param>
        public TVPEBookmark AddBookmark(TVPEBookmark parent, string title)
        {
            IntPtr parentHandle = IntPtr.Zero;

            if (parent != null) parentHandle = parent.ObjectHandle;
            
            parentHandle = VPEDLL.VpeAddBookmark(hDocument, parentHandle, title);

            if (parentHandle != IntPtr.Zero)
            {
                return new TVPEBookmark(parentHandle);
            }
            return null;

        }
         
        #endregion

        #region Overridden from UserControl

        /// <summary>
        /// <para>Unsupported. Please do not use.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public override RightToLeft RightToLeft { get { return base.RightToLeft; } set { base.RightToLeft = value; } }

        /// <summary>
        /// <para>Unsupported. Please do not use.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public override Cursor Cursor { get { return base.Cursor; } set { base.Cursor = value; } }

        /// <summary>
        /// <para>Unsupported. Please do not use.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public new ImeMode ImeMode { get { return base.ImeMode; } set { base.ImeMode = value; } }

        /// <summary>
        /// <para>Unsupported. Please do not use.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public override Image BackgroundImage { get { return base.BackgroundImage; } set { base.BackgroundImage = value; } }

        /// <summary>
        /// <para>Unsupported. Please do not use.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public override Color BackColor { get { return base.BackColor; } set { base.BackColor = value; } }
        /// <summary>
        /// <para>Unsupported. Please do not use.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public override Color ForeColor { get { return base.ForeColor; } set { base.ForeColor = value; } }

        /// <summary>
        /// <para>Unsupported. Please do not use.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public override Font Font { get { return base.Font; } set { base.Font = value; } }

        /// <summary>
        /// <para>The title of the document window.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)]
        public override string Text { get { return base.Text; } set { base.Text = value; } }

        /// <summary>
        /// <para>Unsupported. Please do not use.</para>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public new bool CausesValidation { get { return base.CausesValidation; } set { base.CausesValidation = value; } }

        #endregion

        #region Preview, Style and Layout Methods / Properties

        /// <summary>
        /// <para>If embedded, the style of the border drawn around the control. Use 'None', if fully docked.</para>
        /// </summary>
        [Category("Appearance"), Description("If embedded, the style of the border drawn around the control. Use 'None', if fully docked.")]
        public BorderStyle BorderStyle
        {
            get
            {
                return enBorderStyle;
            }
            set
            {
                enBorderStyle = value;
                Invalidate();
            }
        }
        /// <summary>
        /// <para>Specifies, whether the rulers are displayed or not.</para>
        /// </summary>
        [Category("Appearance"), Description("Specifies, whether the rulers are displayed")]
        public bool Rulers 
        { 
            get { return bRulers; } 
            set { ValidateDocIsClosed(); bRulers = value; } 
        }


        /// <summary>
        /// <para>The rulers display cm or inch units.</para>
        /// </summary>
        [Category("Appearance"), Description("The rulers display cm or inch units")]
        public RulersMeasure RulersMeasure 
        { 
            get { return enRulersMeasure; } 
            set 
            { 
                enRulersMeasure = value;
                if ((hDocument != IntPtr.Zero) && (!IsInDesignMode))
                    VPEDLL.VpeSetRulersMeasure(hDocument, (int)enRulersMeasure); 
            } 
        }

        /// <summary>
        /// <para>Specifies, whether the status bar is displayed.</para>
        /// </summary>
        [Category("Appearance"), Description("Specifies, whether the status bar is displayed")]
        public bool StatusBar 
        { 
            get { return bStatusBar; } 
            set { ValidateDocIsClosed(); bStatusBar = value; } 
        }

        /// <summary>
        /// <para>Specifies, whether the toolbar is displayed.</para>
        /// </summary>
        [Category("Appearance"), Description("Specifies, whether the toolbar is displayed")]
        public bool ToolBar 
        { 
            get { return bToolBar; } 
            set { ValidateDocIsClosed(); bToolBar = value; } 
        }

        /// <summary>
        /// <para>Display the 'About' button in the toolbar.</para>
        /// </summary>
        [Category("Appearance"), Description("Display the 'About' button in the toolbar")]
        public bool tbAbout 
        { 
            get { return btbAbout; } 
            set { ValidateDocIsClosed(); btbAbout = value; } 
        }

        /// <summary>
        /// <para>Display the 'Close' button in the toolbar. If set to false, the user can't close the preview, it can only be close by calling <see cref="CloseDoc"/>. </para>
        /// </summary>
        [Category("Appearance"), Description("Display the 'Close' button in the toolbar. If set to false, the user can't close the preview, it can only be close by calling CloseDoc()")]
        public bool tbClose 
        { 
            get { return btbClose; } 
            set { ValidateDocIsClosed(); btbClose = value; } 
        }

        /// <summary>
        /// <para>Display the 'Grid' button in the toolbar.</para>
        /// </summary>
        [Category("Appearance"), Description("Display the 'Grid' button in the toolbar")]
        public bool tbGrid 
        { 
            get { return btbGrid; } 
            set { ValidateDocIsClosed(); btbGrid = value; } 
        }

        /// <summary>
        /// <para>Display the 'Help' button in the toolbar.</para>
        /// </summary>
        [Category("Appearance"), Description("Display the 'Help' button in the toolbar")]
        public bool tbHelp 
        { 
            get { return btbHelp; } 
            set { ValidateDocIsClosed(); btbHelp = value; } 
        }

        /// <summary>
        /// <para>Display the 'Navigation' buttons in the toolbar.</para>
        /// </summary>
        [Category("Appearance"), Description("Display the 'Navigation' buttons in the toolbar")]
        public bool tbNavigate 
        { 
            get { return btbNavigate; } 
            set { ValidateDocIsClosed(); btbNavigate = value; } 
        }

        /// <summary>
        /// <para>Display the 'Print' button in the toolbar.</para>
        /// </summary>
        [Category("Appearance"), Description("Display the 'Print' button in the toolbar")]
        public bool tbPrint 
        { 
            get { return btbPrint; } 
            set { ValidateDocIsClosed(); btbPrint = value; } 
        }

        /// <summary>
        /// <para>Display the 'Scale' buttons in the toolbar.</para>
        /// </summary>
        [Category("Appearance"), Description("Display the 'Scale' buttons in the toolbar")]
        public bool tbScale 
        { 
            get { return btbScale; } 
            set { ValidateDocIsClosed(); btbScale = value; } 
        }

        /// <summary>
        /// <para>Display the 'Mail' button in the toolbar.</para>
        /// </summary>
        [Category("Appearance"), Description("Display the 'Mail' button in the toolbar")]
        public bool tbMail 
        { 
            get { return btbMail; } 
            set { ValidateDocIsClosed(); btbMail = value; } 
        }

        /// <summary>
        /// <para>Display the 'Open File' button in the toolbar.</para>
        /// </summary>
        [Category("Appearance"), Description("Display the 'Open File' button in the toolbar")]
        public bool tbOpen 
        { 
            get { return btbOpen; } 
            set { ValidateDocIsClosed(); btbOpen = value; } 
        }

        /// <summary>
        /// <para>Display the 'Save File' button in the toolbar.</para>
        /// </summary>
        [Category("Appearance"), Description("Display the 'Save File' button in the toolbar")]
        public bool tbSave 
        { 
            get { return btbSave; } 
            set { ValidateDocIsClosed(); btbSave = value; } 
        }

        /// <summary>
        /// <para>If true, pages in the preview are drawn like sheets of paper, else all pages are drawn without space.</para>
        /// </summary>
        [Category("Appearance"), Description("If true, pages in the preview are drawn like sheets of paper")]
        public bool PaperView 
        {
            get { ValidateDocIsClosed();  return bPaperView; } 
            set 
            {
                bPaperView = value; 
                if ((hDocument != IntPtr.Zero) && (!IsInDesignMode))
                    VPEDLL.VpeSetPaperView(hDocument, (bPaperView ? 1 : 0)); 
            } 
        }

        /// <summary>
        /// <para>Display the page scroller in the status bar.</para>
        /// </summary>
        [Category("Appearance"), Description("Display the Page Scroller in the status bar")]
        public bool PageScroller 
        { 
            get { return bPageScroller; } 
            set { ValidateDocIsClosed(); bPageScroller = value; } 
        }

        /// <summary>
        /// <para>Display the status segment in the status bar.</para>
        /// </summary>
        [Category("Appearance"), Description("Display the Status Segment in the status bar")]
        public bool StatusSegment 
        { 
            get { return bStatusSegment; } 
            set { ValidateDocIsClosed(); bStatusSegment = value; } 
        }

        /// <summary>
        /// <para>Returns the actual scale of the preview display.</para>
        /// </summary>
        /// <remarks>
        /// <para>This property means the same as the <see cref="ScalePercent"/> property but uses a floating point.</para>
        /// </remarks>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double PreviewScale 
        {
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGetScale(hDocument);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetScale(hDocument, value);
            }
        }

        /// <summary>
        /// <para>Returns the actual scale of the preview display as percent value.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ScalePercent 
        {
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGetScalePercent(hDocument);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetScalePercent(hDocument, value);
            }
        }

        /// <summary>
        /// <para>Defines the behavior of the preview for page forward / backward actions. It specifies the vertical positioning of the page in the preview after the user moved a page forward / backward.</para>
        /// </summary>
        [Category("Behavior"), Description("Defines the behavior of the preview for page forward / backward actions. It specifies the vertical positioning of the page in the preview after the user moved a page forward / backward.")]
        public PreviewCtrl PreviewCtrl 
        {
            get
            {
                ValidateDocIsClosed();
                return enPreviewCtrl;
            }
            set
            {
                enPreviewCtrl = value;
                if ((hDocument != IntPtr.Zero) && (!IsInDesignMode))
                    VPEDLL.VpeSetPreviewCtrl(hDocument, (int)enPreviewCtrl); 
            }
        }

        /// <summary>
        /// <para>When activated (set to true), moving the page scroller in the status bar will immediately update the preview. Otherwise the preview will be updated if the scrolling has finished.</para>
        /// </summary>
        [Category("Behavior"), Description("When activated (set to true), moving the page scroller in the statusbar will immediately update the preview. Otherwise the preview will be updated if the scrolling has finished.")]
        public bool PageScrollerTracking 
        {
            get
            {
                ValidateDocIsClosed();
                return bPageScrollerTracking;
            }
            set
            {
                bPageScrollerTracking = value;
                if ((hDocument != IntPtr.Zero) && (!IsInDesignMode))
                    VPEDLL.VpeSetPageScrollerTracking(hDocument, (bPageScrollerTracking ? 1 : 0));
            }
        }

        /// <summary>
        /// <para>Preview is shown in an external window or embedded into a form.</para>
        /// </summary>
        [Category("Behavior"), Description("Preview is shown in an external window or embedded into a form.")]
        public bool ExternalWindow 
        {
            get
            {
                return bExternalWindow;
            }
            set
            {
                ValidateDocIsClosed();
                bExternalWindow = value;
            }
        }

        /// <summary>
        /// <para>The drawing mode of the grid.</para>
        /// </summary>
        [Category("Behavior"), Description("The drawing mode of the grid")]
        public GridMode GridMode
        {
            get
            {
                ValidateDocIsClosed();
                return enGridMode;
            }
            set
            {
                enGridMode = value;
                if ((hDocument != IntPtr.Zero) && (!IsInDesignMode))
                    VPEDLL.VpeSetGridMode(hDocument, (int)enGridMode);
            }
        }
        /// <summary>
        /// <para>Grid visibility.</para>
        /// </summary>
        [Category("Behavior"), Description("Grid visibility")]
        public bool GridVisible
        {
            get
            {
                ValidateDocIsClosed();
                return bGridVisible;
                }
            set
            {
                bGridVisible = value;
                if ((hDocument != IntPtr.Zero) && (!IsInDesignMode))
                    VPEDLL.VpeSetGridVisible(hDocument, (bGridVisible ? 1 : 0)); 
            }
        }

        /// <summary>
        /// <para>Enables or disables the help event. If activated (True - default), the event <see cref="HelpRequested"/> will be sent to the application.</para>
        /// <para>This event is useful to provide HTML Help. If it is deactivated, Windows Help (.HLP) provided by the VPE.DLL is used.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool RouteHelp
        {
            get
            {
                ValidateDocIsClosed();
                return bEnableHelpRouting;
            }
            set
            {
                bEnableHelpRouting = value; 
                if ((hDocument != IntPtr.Zero) && (!IsInDesignMode))
                    VPEDLL.VpeEnableHelpRouting(hDocument,(bEnableHelpRouting ? 1 : 0)); 
            }
        }

        /// <summary>
        /// <para>Enables or disables the help event. If activated (True - default), the event <see cref="HelpRequested"/> will be sent to the application.</para>
        /// <para>This event is useful to provide HTML Help. If it is deactivated, Windows Help (.HLP) provided by the VPE.DLL is used.</para>
        /// </summary>
        [Category("Behavior"), Description("If enabled and the Help-Button is visible, pushing the Help-Button or pressing the Help key will fire the event HelpRequested()")]
        public bool EnableHelpRouting
        {
            get { return RouteHelp; } set { RouteHelp = value; }
        }

        /// <summary>
        /// <para>If set to false, no printer setup dialog will appear when the print button (or the corresponding key) in the Preview is pushed. </para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool tbPrintSetup
        {
            get
            {
                ValidateDocIsClosed();
                return btbPrintSetup;
            }
            set
            {
                btbPrintSetup = value;
                if ((hDocument != IntPtr.Zero) && (!IsInDesignMode))
                    VPEDLL.VpeEnablePrintSetupDialog(hDocument,(btbPrintSetup ? 1 : 0)); 
            }
        }

        /// <summary>
        /// <para>If set to false, no printer setup dialog will appear when the print button (or the corresponding key) in the Preview is pushed.</para>
        /// </summary>
        [Category("Behavior"), Description("If set to false, no printer setup dialog will appear when the print button (or the corresponding key) in the Preview is pushed.")]
        public bool EnablePrintSetupDialog
        {
            get { return tbPrintSetup; } set { tbPrintSetup = value; }
        }
            
        #endregion

        #region Page Format and Orientation

        /// <summary>
        /// <para>Specifies the defined PageFormat id as a copy of the Windows Print Data Type.</para>
        /// </summary>
        private struct PAPERFORMAT 
        { 
            public int Id; public double Width; public double Height; 
            public PAPERFORMAT(int id, double width, double height) { this.Id = id; this.Width = width; this.Height = height; }
        }
        
        #endregion

        PAPERFORMAT[] PaperFormat = 
        { 
            new PAPERFORMAT(0,    1,     1),     /* not defined, only for internal use */
            new PAPERFORMAT(-1,   21,    29.7),  /* A4 210 x 297 Millimeters       */
            new PAPERFORMAT(-2,   21.59, 27.94), /* Letter 8 1/2 x 11 Inches       */
            new PAPERFORMAT(-3,   21.59, 35.56), /* Legal 8 1/2 x 14 Inches        */
            new PAPERFORMAT(-4,   43.18, 55.88), /* 17 x 22 Inches                 */
            new PAPERFORMAT(-5,   55.88, 86.36), /* 22 x 34 Inches                 */
            new PAPERFORMAT(-6,   86.36, 111.76),/* 34 x 44 Inches                 */
            new PAPERFORMAT(-7,   21.59, 27.94), /* LetterSmall 8 1/2 x 11 Inches  */
            new PAPERFORMAT(-8,   27.94, 43.18), /* Tabloid 11 x 17 Inches         */
            new PAPERFORMAT(-9,   43.18, 27.94), /* Ledger 17 x 11 Inches          */
            new PAPERFORMAT(-10,  13.97, 21.59), /* Statement 5 1/2 x 8 1/2 Inches */
            new PAPERFORMAT(-11,  18.42, 26.67),
            new PAPERFORMAT(-12,  29.7,  42),    /* A3 297 x 420 Millimeters       */
            new PAPERFORMAT(-13,  21,    29.7),  /* A4 210 x 297 Millimeters       */
            new PAPERFORMAT(-14,  14.8,  21),    /* A5 148 x 210 Millimeters       */
            new PAPERFORMAT(-15,  25,    35.4),  /* B4 (JIS) 250 x 354             */
            new PAPERFORMAT(-16,  18.2,  25.7),  /* B5 (JIS) 182 x 257 Millimeters */
            new PAPERFORMAT(-17,  21.59, 33.02), /* Folio 8 1/2 x 13 Inches        */
            new PAPERFORMAT(-18,  21.5,  27.5),  /* Quarto 215 x 275 Millimeters   */
            new PAPERFORMAT(-19,  25.4,  35.56), /* 10 x 14 Inches                 */
            new PAPERFORMAT(-20,  27.94, 43.18), /* 11 x 17 Inches                 */
            new PAPERFORMAT(-21,  21.59, 27.94), /* Note 8 1/2 x 11 Inches         */
            new PAPERFORMAT(-22,  9.84,  22.54), /* Envelope #9 3 7/8 x 8 7/8      */
            new PAPERFORMAT(-23,  10.48, 24.13), /* Envelope #10 4 1/8 x 9 1/2     */
            new PAPERFORMAT(-24,  11.43, 26.35), /* Envelope #11 4 1/2 x 10 3/8    */
            new PAPERFORMAT(-25,  12.07, 27.94),
            new PAPERFORMAT(-26,  12.7,  29.21), /* Envelope #14 5 x 11 1/2        */
            new PAPERFORMAT(-27,  11.1,  22.2),
            new PAPERFORMAT(-28,  16.2,  22.9),  /* C5 Envelope 162 x 229 Millimeters */
            new PAPERFORMAT(-29,  32.4,  45.8),  /* C3 Envelope 324 x 458 Millimeters */
            new PAPERFORMAT(-30,  22.9,  32.4),  /* C4 Envelope 229 x 324 Millimeters */
            new PAPERFORMAT(-31,  11.4,  16.2),  /* C65 Envelope 114 x 162 Millimeters */
            new PAPERFORMAT(-32,  11.4,  22.9),
            new PAPERFORMAT(-33,  25,    35.3),  /* B4 Envelope 250 x 353 Millimeters */
            new PAPERFORMAT(-34,  17.6,  25),    /* B5 Envelope 176 x 250 Millimeters */
            new PAPERFORMAT(-35,  17.6,  12.5),  /* B6 Envelope 176 x 125 Millimeters */
            new PAPERFORMAT(-36,  11.1,  23),    /* Italy Envelope 111 x 230 Millimeters */
            new PAPERFORMAT(-37,  9.84,  19.05), /* Monarch Envelope 3 7/8 x 7 1/2 Inches */
            new PAPERFORMAT(-38,  17.15, 16.51),
            new PAPERFORMAT(-39,  37.78, 27.94), /* US Std Fanfold 14 7/8 x 11 Inches */
            new PAPERFORMAT(-40,  21.59, 30.48), /* German Std Fanfold 8 1/2 x 12 Inches */
            new PAPERFORMAT(-41,  21.59, 33.02), /* German Legal Fanfold 8 1/2 x 13 Inches */
            new PAPERFORMAT(-42,  25,    35.3),  /* B4 (ISO) 250 x 353 Millimeters */
            new PAPERFORMAT(-43,  10,    14.8),  /* Japanese Postcard 100 x 148 Millimeters */
            new PAPERFORMAT(-44,  22.86, 27.94), /* 9 x 11 Inches */
            new PAPERFORMAT(-45,  25.4,  27.94), /* 10 x 11 Inches */
            new PAPERFORMAT(-46,  38.1,  27.94), /* 15 x 11 Inches */
            new PAPERFORMAT(-47,  22,    22),    /* Envelope Invite 220 x 220 Millimeters */
            new PAPERFORMAT(-48,  21,    29.7),
            new PAPERFORMAT(-49,  21,    29.7),
            new PAPERFORMAT(-50,  24.13, 30.48),
            new PAPERFORMAT(-51,  24.13, 38.1),
            new PAPERFORMAT(-52,  29.69, 45.72), /* Tabloid Extra 11.69 x 18 Inches */
            new PAPERFORMAT(-53,  23.55, 32.23),
            new PAPERFORMAT(-54,  21.59, 27.94),
            new PAPERFORMAT(-55,  21,    29.7),
            new PAPERFORMAT(-56,  24.13, 30.48),
            new PAPERFORMAT(-57,  22.7,  35.6),
            new PAPERFORMAT(-58,  30.5,  48.7),
            new PAPERFORMAT(-59,  21.59, 32.23), /* Letter Plus 8.5 x 12.69 Inches */
            new PAPERFORMAT(-60,  21,    33),    /* A4 Plus 210 x 330 Millimeters */
            new PAPERFORMAT(-61,  14.8,  21),    /* A5 Transverse 148 x 210 Millimeters */
            new PAPERFORMAT(-62,  18.2,  25.7),  /* B5 (JIS) Transverse 182 x 257 Millimeters */
            new PAPERFORMAT(-63,  32.2,  44.5),  /* A3 Extra Transverse */
            new PAPERFORMAT(-64,  17.4,  23.5),
            new PAPERFORMAT(-65,  20.1,  27.6),
            new PAPERFORMAT(-66,  42,    59.4),
            new PAPERFORMAT(-67,  29.7,  42),
            new PAPERFORMAT(-68,  32.2,  44.5),
            new PAPERFORMAT(-69,  20,    14.8),  /* Japanese Double Postcard 200 x 148 Millimeters */
            new PAPERFORMAT(-70,  10.5,  14.8),
            new PAPERFORMAT(-71,  24,    33.2),
            new PAPERFORMAT(-72,  21.6,  27.7),
            new PAPERFORMAT(-73,  12,    23.5),
            new PAPERFORMAT(-74,  9,     20.5),
            new PAPERFORMAT(-75,  27.94, 21.59),
            new PAPERFORMAT(-76,  42,    29.7),
            new PAPERFORMAT(-77,  29.7,  21),
            new PAPERFORMAT(-78,  21,    14.8),
            new PAPERFORMAT(-79,  36.4,  25.7),
            new PAPERFORMAT(-80,  25.7,  18.2),
            new PAPERFORMAT(-81,  14.8,  10),
            new PAPERFORMAT(-82,  14.8,  20),
            new PAPERFORMAT(-83,  14.8,  10.5),
            new PAPERFORMAT(-84,  33.2,  24),
            new PAPERFORMAT(-85,  27.7,  21.6),
            new PAPERFORMAT(-86,  23.5,  12),
            new PAPERFORMAT(-87,  20.5,  9),
            new PAPERFORMAT(-88,  12.8,  18.2),
            new PAPERFORMAT(-89,  18.2,  12.8),
            new PAPERFORMAT(-90,  30.48, 27.94),
            new PAPERFORMAT(-91,  23.5,  10.5),
            new PAPERFORMAT(-92,  10.5,  23.5),
            new PAPERFORMAT(-93,  14.6,  21.5),
            new PAPERFORMAT(-94,  9.7,   15.1),
            new PAPERFORMAT(-95,  9.7,   15.1),
            new PAPERFORMAT(-96,  10.2,  16.5),
            new PAPERFORMAT(-97,  10.2,  17.6),
            new PAPERFORMAT(-98,  12.5,  17.6),
            new PAPERFORMAT(-99,  11,    20.8),
            new PAPERFORMAT(-100, 11,    22),
            new PAPERFORMAT(-101, 12,    23),
            new PAPERFORMAT(-102, 16,    23),
            new PAPERFORMAT(-103, 12,    30.9),
            new PAPERFORMAT(-104, 22.9,  32.4),
            new PAPERFORMAT(-105, 32.4,  45.8),
            new PAPERFORMAT(-106, 21.5,  14.6),
            new PAPERFORMAT(-107, 15.1,  9.7),
            new PAPERFORMAT(-108, 15.1,  9.7),
            new PAPERFORMAT(-109, 16.5,  10.2),
            new PAPERFORMAT(-110, 17.6,  10.2),
            new PAPERFORMAT(-111, 17.6,  12.5),
            new PAPERFORMAT(-112, 20.8,  11),
            new PAPERFORMAT(-113, 22,    11),
            new PAPERFORMAT(-114, 23,    12),
            new PAPERFORMAT(-115, 23,    16),
            new PAPERFORMAT(-116, 30.9,  12),
            new PAPERFORMAT(-117, 32.4,  22.9),
            new PAPERFORMAT(-118, 45.8,  32.4)
        };

        #region Page Format and Orientation Properties


        /// <summary>
        /// <para>The page orientation.</para>
        /// </summary>
        [Category("Document"), Description("The page orientation")]
        public PageOrientation PageOrientation 
        { 
            get
            {
                if (hDocument != IntPtr.Zero)
                    return (PageOrientation)VPEDLL.VpeGetPageOrientation(hDocument);
                else
                    return enPageOrientation;
            }
            set
            {
                if (hDocument != IntPtr.Zero)
                    VPEDLL.VpeSetPageOrientation(hDocument, (int)value);
                else
                    enPageOrientation = value;
            }
        }

        protected bool bLockPageFormat = false;  // to control the PageFormat property during design time

        /// <summary>
        /// <para>The page format.</para>
        /// </summary>
        /// <remarks>
        /// <para>The page format defines the print area in the center of the page. The page orientation corresponds to the print area IsLandscape proeprty. Please see also <see cref="PageWidth"/> and <see cref="PageHeight"/>.</para>
        /// </remarks>
        [Category("Document"), RefreshProperties(RefreshProperties.Repaint), Description("The page format")]
        public PageFormat PageFormat 
        { 
            get
            {
                if (hDocument != IntPtr.Zero)
                    return (PageFormat)VPEDLL.VpeGetPageFormat(hDocument);
                else
                    return enPageFormat;
            }
            set
            {
                enPageFormat = value;
                if (IsInDesignMode)
                {    // set the page width and height related to the selected page format during design time
                     if (!bLockPageFormat && (int)value <= 0 && (int)value >= PaperFormat[PaperFormat.Length-1].Id )
                     {   bLockPageFormat = true;
                         if (!bLockWidthHeight && enPageFormat != PageFormat.UserDefined)
                         {
                             PageWidth = PaperFormat[-(int)value].Width;
                             PageHeight = PaperFormat[-(int)value].Height;
                         }
                         bLockPageFormat = false;
                     }
                }
                else if (hDocument != IntPtr.Zero)
                     VPEDLL.VpeSetPageFormat(hDocument, (int)enPageFormat);
            }
        }

        private PageFormat FindPageFormat(double width, double height) 
        { 
            foreach( PAPERFORMAT p in PaperFormat  )
            {
                if (p.Width == width && p.Height == height)
                    return (PageFormat)p.Id;
            }
            return PageFormat.UserDefined;
        }


        private void UpdatePageFormat()
        {
            bLockWidthHeight = true;
            PageFormat = FindPageFormat(nPageWidth, nPageHeight);
            bLockWidthHeight = false;
        }

        /// <summary>
        /// <para>The page width; setting a page width will also set the page format to UserDefined. Setting the page width, will also set the other properties, see example.</para>
        /// </summary>
        [Category("Document"), RefreshProperties(RefreshProperties.Repaint), Description("The page width")]
        public double PageWidth 
        { 
            get
            {
                if (hDocument != IntPtr.Zero)
                    return VPEDLL.VpeGetPageWidth(hDocument);
                else
                    return nPageWidth;
            }
            set
            {
                if (hDocument != IntPtr.Zero)
                    VPEDLL.VpeSetPageWidth(hDocument, value);
                else
                {
                    nPageWidth = value;
                    UpdatePageFormat();
                }
            }
        }

        /// <summary>
        /// <para>The page height; setting a new page height will also set the page format to UserDefined. Setting the page height will also set the other properties, see example.</para>
        /// </summary>
        [Category("Document"), RefreshProperties(RefreshProperties.Repaint), Description("The page height")]
        public double PageHeight 
        { 
            get
            {
                if (hDocument != IntPtr.Zero)
                    return VPEDLL.VpeGetPageHeight(hDocument);
                else
                    return nPageHeight;
            }
            set
            {
                if (hDocument != IntPtr.Zero)
                    VPEDLL.VpeSetPageHeight(hDocument, value);
                else
                {
                    nPageHeight = value;
                    UpdatePageFormat();
                }
            }
        }
        #endregion
        #region OpenDocument

        /// <summary>
        /// <para>The name of the VPE document file, if the document shall be opened or created based on a swap file.</para>
        /// </summary>
        /// <remarks>
        /// <para>The document then can be opened and prepared by the VPE, for later viewing in a preview or exporting. It is then inactive and cannot be printed.</para>
        /// <para>The methods of the control are the same as they would have been when the document would have been created interactively.</para>
        /// <para>The document can be activated using the <see cref="OpenDoc"/> method.</para>
        /// </remarks>
        [Category("Default"), Description("The name of the VPE document file, if the document shall be opened or created based on a swap file.")]
        public string SwapFileName
        {
            get
            {
                return sSwapFileName;
            }
            set
            {
                ValidateDocIsClosed();
                sSwapFileName = value;
            }
        }

        protected bool bDocFileReadOnly;

        /// <summary>
        /// <para>If true, a document file is opened with read-only permissions, otherwise with exclusive access.</para>
        /// </summary>
        [Category("Default"), Description("If true, a document file is opened with read-only permissions, otherwise with exclusive access")]
        public bool DocFileReadOnly
        {
            get
            {
                ValidateDocIsClosed();
                return bDocFileReadOnly;
            }
            set
            {
                bDocFileReadOnly = value;
                if ((hDocument != IntPtr.Zero) && (!IsInDesignMode))
                    VPEDLL.VpeSetDocFileReadOnly(hDocument, (bDocFileReadOnly ? 1 : 0));
            }
        }
        #endregion

        /// <summary>
        /// <para>Retrieves the last error code from the VPE.</para>
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ErrorCode LastError
        {
            get
            {
                if (hDocument != IntPtr.Zero)
                    return (ErrorCode)VPEDLL.VpeGetLastError(hDocument);
                else
                    return nLastError;
            }
        }
                
            
        /// <summary>
        /// <para>Displays a preview of the document.</para>
        /// </summary>
        /// <remarks>
        /// <para>If menus and toolbar are not displayed the preview can be closed by calling <see cref="CloseDoc"/>.</para>
        /// </remarks>
        public void Preview()
        {
            ValidateDocIsOpen();

            if (!bExternalWindow)
            {
                Rectangle Frame=ClientRectangle;
                if (enBorderStyle == BorderStyle.FixedSingle)
                {
                    Frame.Inflate(new Size(-1,-1));
                }
                else if (enBorderStyle == BorderStyle.Fixed3D)
                {
                    Frame.Inflate(new Size(-2,-2));
                }
                VPEDLL.VpePreviewDocSP(hDocument,Frame.Top, Frame.Left, Frame.Width, Frame.Height, (int)PreviewState.Maximized);
                TabStop=true;
            }
            else
            {
                VPEDLL.VpePreviewDocSP(hDocument,0, 0, 640, 480, (int)PreviewState.Maximized); 
            }
        }
        /// <summary>
        /// <para>Specified frame and state of preview window.</para>
        /// </summary>
        public void PreviewDoc(int Left, int Top, int Right, int Bottom, PreviewState PreviewState)
        {
            ValidateDocIsOpen();
            VPEDLL.VpePreviewDocSP(hDocument,Left, Top, Right, Bottom, (int)PreviewState);
            if (!bExternalWindow) TabStop=true;
        }

        /// <summary>
        /// <para>Closes the preview.</para>
        /// </summary>
        /// <remarks>
        /// <para>Use this method to close the preview or window if <see cref="tbClose"/> is false.</para>
        /// </remarks>
        public void ClosePreview()
        {
            ValidateDocIsOpen();
            TabStop=false;
            VPEDLL.VpeClosePreview(hDocument);
        }

        #region Support for Layout

        /// <summary>
        /// <para>Draw a border line around the control at the left, top, right and bottom corner of the preview</para>
        /// </summary>
        protected void DrawBorder(Graphics g)
        {
            if (enBorderStyle == BorderStyle.FixedSingle)
            {
                Pen p = new Pen(Color.Black);
                g.DrawRectangle(
                    p,
                    ClientRectangle.Top,
                    ClientRectangle.Left,
                    ClientRectangle.Width-1,
                    ClientRectangle.Height-1
                    );
                p.Dispose();
            }
            else if (enBorderStyle == BorderStyle.Fixed3D)
            {
                Pen p = new Pen(Color.DimGray);
                g.DrawLine(p,
                    ClientRectangle.Left,
                    ClientRectangle.Top,
                    ClientRectangle.Left,
                    ClientRectangle.Height
                    );
                g.DrawLine(p,
                    ClientRectangle.Left,
                    ClientRectangle.Top,
                    ClientRectangle.Width,
                    ClientRectangle.Top
                    );
                p.Dispose();

                p = new Pen(Color.Black);
                g.DrawLine(p,
                    ClientRectangle.Left+1,
                    ClientRectangle.Top+1,
                    ClientRectangle.Left+1,
                    ClientRectangle.Height-3
                    );
                g.DrawLine(p,
                    ClientRectangle.Left+1,
                    ClientRectangle.Top+1,
                    ClientRectangle.Width-3,
                    ClientRectangle.Top+1
                    );
                p.Dispose();

                p = new Pen(Color.White);
                g.DrawLine(p,
                    ClientRectangle.Right -1,
                    ClientRectangle.Top,
                    ClientRectangle.Right -1,
                    ClientRectangle.Height
                    );
                g.DrawLine(p,
                    ClientRectangle.Left,
                    ClientRectangle.Height-1,
                    ClientRectangle.Right,
                    ClientRectangle.Height-1
                    );
                p.Dispose();
            }
        }
        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint (pevent);

            if (IsInDesignMode)
            {
                Graphics g = pevent.Graphics;
                DrawBorder(pevent.Graphics);

                Bitmap img = new Bitmap(this.GetType(), "VPEngine.bmp");
                int l=6; // left, includes internal border
                g.DrawImage(img, l, l);

                Font f=new Font("Arial", 8);

                int ydelta=(int)f.GetHeight(g) + 1;
                SolidBrush b=new SolidBrush(Color.Black);

                g.DrawString("IDEAL Software® Virtual Print Engine", f, b, img.Width+8, l);
                g.DrawString(".NET Control Version " + ControlVersion.ToString("#.00") + " (" + VpeVersion.ToString("#.00") + ")", f, b, img.Width+8, ydelta + l);
                g.DrawString("Copyright © 2022 IDEAL Software GmbH.", f, b, img.Width+8, (2*ydelta)+l);
                g.DrawString("All rights reserved.", f, b, img.Width+8, (3*ydelta)+l);

                string Ed="";
                switch (VPEDLL.VpeGetEdition())
                {
                    case 500: 
                        Ed = "Community";
                        break;
                    case 1000: 
                        Ed = "Standard";
                        break;
                    case 2000: 
                        Ed = "Enhanced";
                        break;
                    case 3000: 
                        Ed = "Professional";
                        break;
                    case 4000: 
                        Ed = "Enterprise";
                        break;
                    case 5000: 
                        Ed = "Interactive";
                        break;
                    default:
                        Ed = "<unknown>";
                        break;
                }   

                g.DrawString(Ed + " Edition", f, b, img.Width+8, (4*ydelta)+l);            

                img.Dispose();
                b.Dispose();
                f.Dispose();
            }
            else
            {
                if (!bExternalWindow)
                {
                    DrawBorder(pevent.Graphics);
                }
            }

        }
        protected override void OnLayout(LayoutEventArgs levent)          
        {
            base.OnLayout (levent);
                    
            if ((hDocument != IntPtr.Zero) &&  (!bExternalWindow))          
            {
                Rectangle Frame=ClientRectangle;
                if (enBorderStyle == BorderStyle.FixedSingle)
                {
                    Frame.Inflate(new Size(-1,-1));
                }
                else if (enBorderStyle == BorderStyle.Fixed3D)
                {
                    Frame.Inflate(new Size(-2,-2));
                }
                MoveWindow(VPEDLL.VpeGetWindowHandle(hDocument),Frame.Top, Frame.Left, Frame.Width, Frame.Height, 1);
            }
        }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus (e);

            if ((hDocument != IntPtr.Zero) &&  (!bExternalWindow))          
            {
                WinSetFocus(VPEDLL.VpeGetWindowHandle(hDocument));
            }
        }        
        public new bool  Focus()
        {            
            if ((hDocument != IntPtr.Zero) &&  (bExternalWindow))          
            {
                WinSetFocus(VPEDLL.VpeGetWindowHandle(hDocument));
            }
            else
            {
                return base.Focus ();
            }
            return true;
        }

        #endregion 

        #region Event routing

        protected override void WndProc(ref Message m)
        {
                    
            // custom windows messages sent from VPE.DLL:
            if (m.Msg == nVpeDestroyWindow)
            {
                hDocument = IntPtr.Zero; 
                TabStop=false;
                if (AfterDestroyWindow != null) AfterDestroyWindow(this, new System.EventArgs());
            }
            else if (m.Msg == nVpeCanClose && Closing != null)
            {
                CancelEventArgs e = new CancelEventArgs();
                Closing(this, e);
                if (e.Cancel)
                    m.Result = new IntPtr(1);
                else
                    m.Result = new IntPtr(0);
            }
            else if (m.Msg == nVpeCloseWindow && AfterCloseWindow != null)
            {
                AfterCloseWindow(this, new System.EventArgs());
            }
            else if (m.Msg == nVpeHelp && HelpRequested != null)
            {
                HelpRequested(this, new HelpEventArgs(Cursor.Position));
            }
            else if (m.Msg == nVpeAutoPageBreak && AfterAutoPageBreak != null)
            {
                AfterAutoPageBreak(this, new System.EventArgs());
            }
            else if (m.Msg == nVpePrint && RequestPrint != null)
            {   
                RequestPrintEventArgs e = new RequestPrintEventArgs((PrintAction)(int)m.WParam);
                RequestPrint(this, e);
                m.Result = new IntPtr((int)e.PrintResultingAction);
            }
            else if (m.Msg == nVpePrintNewPage && BeforePrintNewPage != null)
            {   
                PrintEventArgs e = new PrintEventArgs((int)m.WParam);
                BeforePrintNewPage(this, e); 
                m.Result = new IntPtr((int)e.PrintResultingAction);
            }
            else if (m.Msg == nVpePrintDevData && PrintDevData != null)
            {   
                PrintEventArgs e = new PrintEventArgs((int)m.WParam);
                PrintDevData(this, e); 
                m.Result = new IntPtr((int)e.PrintResultingAction);
            }
            else if (m.Msg == nVpeBeforeMail && BeforeMail != null)
            {
                CancelEventArgs e = new CancelEventArgs();
                BeforeMail(this, e);
                if (e.Cancel)
                    m.Result = new IntPtr(1);
                else
                    m.Result = new IntPtr(0);
            }
            else if (m.Msg == nVpeAfterMail && AfterMail != null)
            {
                AfterMail(this, new System.EventArgs());
            }
            else if (m.Msg == nVpeBeforeOpenFile && BeforeOpenFile != null)
            {
                CancelEventArgs e = new CancelEventArgs();
                BeforeOpenFile(this, e);
                if (e.Cancel)
                    m.Result = new IntPtr(1);
                else
                    m.Result = new IntPtr(0);
            }
            else if (m.Msg == nVpeAfterOpenFile && AfterOpenFile != null)
            {
                AfterOpenFile(this, new System.EventArgs());
            }
            else if (m.Msg == nVpeBeforeSaveFile && BeforeSaveFile != null)
            {
                CancelEventArgs e = new CancelEventArgs();
                BeforeSaveFile(this, e);
                if (e.Cancel)
                    m.Result = new IntPtr(1);
                else
                    m.Result = new IntPtr(0);
            }
            else if (m.Msg == nVpeAfterSaveFile && AfterSaveFile != null)
            {
                AfterSaveFile(this, new System.EventArgs());
            }

            else
                base.WndProc (ref m);
        }

        #endregion 

        #region Api Calls

        // ***********************************************************************
        // Win 32 API
        // ***********************************************************************

        [DllImport("user32.dll", EntryPoint = "MoveWindow"), SuppressUnmanagedCodeSecurity]
        protected static extern int MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, int bRepaint);

        [DllImport("user32.dll", EntryPoint = "GetFocus"), SuppressUnmanagedCodeSecurity]
        protected static extern IntPtr GetFocus();

        [DllImport("user32.dll", EntryPoint = "SendMessage"), SuppressUnmanagedCodeSecurity]
        protected static extern int WinSendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "SetFocus"), SuppressUnmanagedCodeSecurity]
        protected static extern int WinSetFocus(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "RegisterWindowMessage")]
        [System.CLSCompliant(false), SuppressUnmanagedCodeSecurity]
        protected static extern uint RegisterWindowMessage(string s);

        #endregion

        #region OpenDoc

        protected bool bToolBar=true;
        protected bool btbAbout=true;
        protected bool btbClose=true;
        protected bool btbHelp=true;
        protected bool btbNavigate=true;
        protected bool btbPrint=true;
        protected bool btbScale=true;
        protected bool btbMail=true;
        protected bool btbOpen=true;
        protected bool btbSave=true;
        protected bool bRulers=true;
        protected bool bPaperView=true;
        protected bool bStatusBar=true;
        protected bool bPageScroller=true;
        protected bool bStatusSegment=true;
        protected PreviewCtrl enPreviewCtrl=PreviewCtrl.JumpTop;
        protected bool bPageScrollerTracking=true;
        protected bool bExternalWindow=true; 
        protected GridMode enGridMode=GridMode.InForeground;
        protected bool btbGrid;
        protected bool bGridVisible=false;
        protected bool bEnableHelpRouting=false;
        protected bool btbPrintSetup=true;
        protected PageOrientation enPageOrientation=PageOrientation.Portrait;
        protected PageFormat enPageFormat=PageFormat.A4;
        protected double nPageWidth=21.0;
        protected double nPageHeight=29.7;
        protected BorderStyle enBorderStyle;
        protected RulersMeasure enRulersMeasure;

        protected string sSwapFileName = ""; 
        protected bool bLockWidthHeight;

        /// <summary>
        /// <para>Opens the document for print job and preview. Document will be assigned to the given window handle.</para>
        /// </summary>
        public void OpenDoc()
        {
            ValidateDocIsClosed();

            int WindowFlags = 0;

            if (!bExternalWindow)
                WindowFlags = WindowFlags + (int)OpenDocFlag.VpeEmbedded;
            if (!bRulers)
                WindowFlags = WindowFlags + (int)OpenDocFlag.VpeNoRulers;
            if (!bStatusBar)
                WindowFlags = WindowFlags + (int)OpenDocFlag.VpeNoStatbar;
            if (!bToolBar)
                WindowFlags = WindowFlags + (int)OpenDocFlag.VpeNoToolbar;
            if (!btbAbout)
                WindowFlags = WindowFlags + (int)OpenDocFlag.VpeNoInfobutton;
            if (!btbClose)
                WindowFlags = WindowFlags + (int)OpenDocFlag.VpeNoUserClose;
            if (btbGrid)
                WindowFlags = WindowFlags + (int)OpenDocFlag.VpeGridbutton;
            if (!btbHelp)
                WindowFlags = WindowFlags + (int)OpenDocFlag.VpeNoHelpbutton;
            if (!btbNavigate)
                WindowFlags = WindowFlags + (int)OpenDocFlag.VpeNoMovebtns;
            if (!btbPrint)
                WindowFlags = WindowFlags + (int)OpenDocFlag.VpeNoPrintbutton;
            if (!btbMail)
                WindowFlags = WindowFlags + (int)OpenDocFlag.VpeNoMailbutton;
            if (!btbOpen)
                WindowFlags = WindowFlags + (int)OpenDocFlag.VpeNoOpenButton;
            if (!btbSave)
                WindowFlags = WindowFlags + (int)OpenDocFlag.VpeNoSaveButton;
            if (!btbScale)
                WindowFlags = WindowFlags + (int)OpenDocFlag.VpeNoScalebtns;
            if (!bPageScroller)
                WindowFlags = WindowFlags + (int)OpenDocFlag.VpeNoPagescroller;
            if (!bStatusSegment)
                WindowFlags = WindowFlags + (int)OpenDocFlag.VpeNoStatusseg;
            if (bDocFileReadOnly)
                WindowFlags = WindowFlags + (int)OpenDocFlag.VpeDocfileReadonly; 

            bool ReadExistingFile = false;
            if (SwapFileName == "")
            {   
                hDocument = VPEDLL.VpeOpenDoc(Handle, Text, WindowFlags);
            }
            else
            {
                ReadExistingFile = File.Exists(SwapFileName);
                hDocument = VPEDLL.VpeOpenDocFile(Handle, SwapFileName, Text, WindowFlags);
            }

            if (hDocument == IntPtr.Zero)
            {
                if (SwapFileName == "")
                    nLastError = ErrorCode.Common;
                else
                    nLastError = ErrorCode.FileOpen;
            }
            else
            {   
                nLastError = (ErrorCode)VPEDLL.VpeGetLastError(hDocument);

                DoLicensing(0);

                if (!ReadExistingFile)
                {
                    VPEDLL.VpeSetPageOrientation(hDocument, (int)enPageOrientation);

                    if (enPageFormat == PageFormat.UserDefined)
                    {
                        VPEDLL.VpeSetPageWidth(hDocument, nPageWidth);
                        VPEDLL.VpeSetPageHeight(hDocument, nPageHeight);
                    }
                    else
                        VPEDLL.VpeSetPageFormat(hDocument, (int)enPageFormat);

                    if (!bPaperView)
                        VPEDLL.VpeSetPaperView(hDocument, 0); // Off

                    VPEDLL.VpeSetPreviewCtrl(hDocument, (int)enPreviewCtrl);

                    VPEDLL.VpeSetPageScrollerTracking(hDocument, (bPageScrollerTracking ? 1 : 0));
                }
                    

                if (enGridMode == GridMode.InForeground)
                    VPEDLL.VpeSetGridMode(hDocument, (int)GridMode.InForeground);

                if (bGridVisible)
                    VPEDLL.VpeSetGridVisible(hDocument, 1);

                if ((bEnableHelpRouting) || (HelpRequested!= null))
                VPEDLL.VpeEnableHelpRouting(hDocument,1);

                if (!btbPrintSetup)
                    VPEDLL.VpeEnablePrintSetupDialog(hDocument, 0);

                VPEDLL.VpeSetRulersMeasure(hDocument,(int)enRulersMeasure);
            }
        }

        #endregion
    }
}
