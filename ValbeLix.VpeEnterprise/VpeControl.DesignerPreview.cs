/*
 * Wraps a native preview document, kept in hDocument and reached through the VPEDLL calls, in a
 * Windows Forms user control. Designer properties are stored in fields while no document is open.
 * OpenDoc folds the layout settings into one flag word and applies the rest once the document
 * exists. Preview then places the preview window inside the client area, minus the border, or in
 * its own window. Most live settings are only pushed to the document when one is open and the
 * control is not in design mode. OnPaint draws the border, and also a product banner while in the
 * designer.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ValbeLix.VpeCommunity;

namespace ValbeLix.VpeEnterprise
{
	public partial class VpeControl : System.Windows.Forms.UserControl 
	{
		// VPE object variables
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int nUDOLeft { get { ValidateDocIsOpen(); return UDOLeft; } }
		/// <summary>
		/// Like the other UDO bounds, reading this throws through ValidateDocIsOpen unless a
		/// document is open.
		/// </summary>
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int nUDORight { get { ValidateDocIsOpen(); return UDORight; } }
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int nUDOTop { get { ValidateDocIsOpen(); return UDOTop; } }
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int nUDOBottom { get { ValidateDocIsOpen(); return UDOBottom; } }
		/// <summary>
		/// Returns the stored field without any document check, so it can be read at any time.
		/// </summary>
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Graphics UDOGraphics { get { return myUDOGraphics; } }


		// Public methods
		public TVPEPolyLine PolyLine(int Count)
		{
			// The native call returns a zero handle on failure, and the method then returns null
			// instead of a wrapper.
			ValidateDocIsOpen();
			// The wrapper keeps both the document handle and the object handle, so later calls on
			// it address this document.
			IntPtr hObject = VPEDLL.VpePolyLine(hDocument, Count);
			if(hObject != IntPtr.Zero)
				return new TVPEPolyLine(hDocument, hObject);
			else
				return null;
		}
		public TVPEPolygon Polygon(int Count)
		{
			ValidateDocIsOpen();
			// Same pattern as PolyLine: a zero handle gives null, any other handle gives a wrapper
			// bound to hDocument.
			IntPtr hObject = VPEDLL.VpePolygon(hDocument, Count);
			if(hObject != IntPtr.Zero)
				return new TVPEPolygon(hDocument, hObject);
			else
				return null;
		}
		public double PictureDIB(int Left, int Top, int Right, int Bottom, IntPtr hDIB)
		{
			ValidateDocIsOpen();
			return VPEDLL.VpePictureDIB(hDocument, Left, Top, Right, Bottom, hDIB);
		}
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int PictureCacheUsed { get { return VPEDLL.VpeGetPictureCacheUsed(); } }
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int PictureCacheSize { get { return VPEDLL.VpeGetPictureCacheSize(); } set { VPEDLL.VpeSetPictureCacheSize(value); } }
		public void RenderPictureDIB(int Width, int Height, IntPtr hDIB)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeRenderPictureDIB(hDocument, Width, Height, hDIB);
		}
		public int DevSendData(string Data)
		{
			ValidateDocIsOpen();
			// The string's character count is passed as the length argument, so reading
			// Data.Length throws before the native call if Data is null.
			return VPEDLL.VpeDevSendData(hDocument, Data, Data.Length);
		}

		public TVPEBookmark AddBookmark(TVPEBookmark parent, String title)
		{
			// A null parent is sent as a zero handle, which puts the bookmark at the top level.
			IntPtr parentPtr = IntPtr.Zero;
			if (parent != null) parentPtr = parent.ObjectHandle;
			// The variable is reused for the returned bookmark handle; zero means failure and
			// yields null.
			parentPtr = VPEDLL.VpeAddBookmark(hDocument, parentPtr, title);
			if (parentPtr != IntPtr.Zero)
				return new TVPEBookmark(parentPtr);
			else
				return null;
		}

		#region Browsable only in Designer: Overrides

		/// <summary>
		/// This region hides inherited members from the property grid and from code completion.
		/// Text is the exception, because OpenDoc passes it to the document as its title.
		/// </summary>
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override RightToLeft RightToLeft { get { return base.RightToLeft; } set { base.RightToLeft = value; } }
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Cursor Cursor { get { return base.Cursor; } set { base.Cursor = value; } }
		/// <summary>
		/// Declared without override, so this hides the base member; code that uses a Control
		/// reference still reaches the base property.
		/// </summary>
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ImeMode ImeMode { get { return base.ImeMode; } set { base.ImeMode = value; } }
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Image BackgroundImage { get { return base.BackgroundImage; } set { base.BackgroundImage = value; } }
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Color BackColor { get { return base.BackColor; } set { base.BackColor = value; } }
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Color ForeColor { get { return base.ForeColor; } set { base.ForeColor = value; } }
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Font Font { get { return base.Font; } set { base.Font = value; } }
		[Browsable(true)][DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		public override string Text { get { return base.Text; } set { base.Text = value; } }
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool CausesValidation { get { return base.CausesValidation; } set { base.CausesValidation = value; } }
		
		#endregion



		#region Appearance properties

		[Description("If embedded, the style of the border drawn around the control. Use 'None', if fully docked.")]
		[Category("Appearance")]
		public System.Windows.Forms.BorderStyle BorderStyle { get { return enBorderStyle; } set { enBorderStyle = value; Invalidate(); } }
		[Description("Specifies, whether the rulers are displayed")]
		[Category("Appearance")]
		public bool Rulers { get { return bRulers; } set { ValidateDocIsClosed(); bRulers = value; } }
		[Description("The rulers display cm or inch units")]
		[Category("Appearance")]
		public RulersMeasure RulersMeasure { get { return enRulersMeasure; } set { enRulersMeasure = value; if(!IsInDesignMode && hDocument != IntPtr.Zero) VPEDLL.VpeSetRulersMeasure(hDocument, (int)enRulersMeasure); } }
		[Description("Specifies, whether the status bar is displayed")]
		[Category("Appearance")]
		public bool StatusBar { get { return bStatusBar; } set { ValidateDocIsClosed(); bStatusBar = value; } }

		// Toolbar behavior
		[Description("Specifies, whether the toolbar is displayed")]
		[Category("Appearance")]
		public bool ToolBar { get { return bToolBar; } set { ValidateDocIsClosed(); bToolBar = value; } }
		[Description("Display the 'About' button in the toolbar")]
		[Category("Appearance")]
		public bool tbAbout { get { return btbAbout; } set { ValidateDocIsClosed(); btbAbout = value; } }
		[Description("Display the 'Close' button in the toolbar. If set to false, the user can't close the preview, it can only be close by calling CloseDoc()")]
		[Category("Appearance")]
		public bool tbClose { get { return btbClose; } set { ValidateDocIsClosed(); btbClose = value; } }
		[Description("Display the 'Grid' button in the toolbar")]
		[Category("Appearance")]
		public bool tbGrid { get { return btbGrid; } set { ValidateDocIsClosed(); btbGrid = value; } }
		[Description("Display the 'Help' button in the toolbar")]
		[Category("Appearance")]
		public bool tbHelp { get { return btbHelp; } set { ValidateDocIsClosed(); btbHelp = value; } }
		[Description("Display the 'Navigation' buttons in the toolbar")]
		[Category("Appearance")]
		public bool tbNavigate { get { return btbNavigate; } set { ValidateDocIsClosed(); btbNavigate = value; } }
		[Description("Display the 'Print' button in the toolbar")]
		[Category("Appearance")]
		public bool tbPrint { get { return btbPrint; } set { ValidateDocIsClosed(); btbPrint = value; } }
		[Description("Display the 'Scale' buttons in the toolbar")]
		[Category("Appearance")]
		public bool tbScale { get { return btbScale; } set { ValidateDocIsClosed(); btbScale = value; } }
		[Description("Display the 'Mail' button in the toolbar")]
		[Category("Appearance")]
		public bool tbMail { get { return btbMail; } set { ValidateDocIsClosed(); btbMail = value; } }
		[Description("Display the 'Open File' button in the toolbar")]
		[Category("Appearance")]
		public bool tbOpen { get { return btbOpen; } set { ValidateDocIsClosed(); btbOpen = value; } }
		[Description("Display the 'Save File' button in the toolbar")]
		[Category("Appearance")]
		public bool tbSave { get { return btbSave; } set { ValidateDocIsClosed(); btbSave = value; } }

		// Preview behavior
		[Description("If true, pages in the preview are drawn like sheets of paper")]
		[Category("Appearance")]
		public bool PaperView { get { ValidateDocIsClosed(); return bPaperView; } set { bPaperView = value; if(!IsInDesignMode && hDocument != IntPtr.Zero) VPEDLL.VpeSetPaperView(hDocument, (bPaperView ? 1 : 0)); } }
		[Description("Display the Page Scroller in the status bar")]
		[Category("Appearance")]
		public bool PageScroller { get { return bPageScroller; } set { ValidateDocIsClosed(); bPageScroller = value; } }
		[Description("Display the Status Segment in the status bar")]
		[Category("Appearance")]
		public bool StatusSegment { get { return bStatusSegment; } set { ValidateDocIsClosed(); bStatusSegment = value; } }
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double PreviewScale { get { ValidateDocIsOpen(); return VPEDLL.VpeGetScale(hDocument); } set { ValidateDocIsOpen(); VPEDLL.VpeSetScale(hDocument, value); } }
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int ScalePercent { get { ValidateDocIsOpen(); return VPEDLL.VpeGetScalePercent(hDocument); } set { ValidateDocIsOpen(); VPEDLL.VpeSetScalePercent(hDocument, value); } }

		#endregion



		#region Behavior properties


		[Description("Defines the behavior of the preview for page forward / backward actions. It specifies the vertical positioning of the page in the preview after the user moved a page forward / backward.")]
		[Category("Behavior")]
		public PreviewCtrl PreviewCtrl { get { ValidateDocIsClosed(); return enPreviewCtrl; } set { enPreviewCtrl = value; if(!IsInDesignMode && hDocument != IntPtr.Zero) VPEDLL.VpeSetPreviewCtrl(hDocument, (int)enPreviewCtrl); } }
		[Description("When activated (set to true), moving the page scroller in the statusbar will immediately update the preview. Otherwise the preview will be updated if the scrolling has finished.")]
		[Category("Behavior")]
		public bool PageScrollerTracking { get { ValidateDocIsClosed(); return bPageScrollerTracking; } set { bPageScrollerTracking = value; if(!IsInDesignMode && hDocument != IntPtr.Zero) VPEDLL.VpeSetPageScrollerTracking(hDocument, (bPageScrollerTracking ? 1 : 0)); } }
		[Description("Preview is shown in an external window or embedded into a form.")]
		[Category("Behavior")]
		public bool ExternalWindow { get { return bExternalWindow; } set { ValidateDocIsClosed(); bExternalWindow = value; } }
		[Description("The drawing mode of the grid")]
		[Category("Behavior")]
		public GridMode GridMode { get { ValidateDocIsClosed(); return enGridMode; } set { enGridMode = value; if(!IsInDesignMode && hDocument != IntPtr.Zero) VPEDLL.VpeSetGridMode(hDocument, (int)enGridMode); } }
		[Description("Grid visibility")]
		[Category("Behavior")]
		public bool GridVisible { get { ValidateDocIsClosed(); return bGridVisible; } set { bGridVisible = value; if(!IsInDesignMode && hDocument != IntPtr.Zero) VPEDLL.VpeSetGridVisible(hDocument, (bGridVisible ? 1 : 0)); } }
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool RouteHelp { get { ValidateDocIsClosed(); return bEnableHelpRouting; } set { bEnableHelpRouting = value; if(!IsInDesignMode && hDocument != IntPtr.Zero) VPEDLL.VpeEnableHelpRouting(hDocument, (bEnableHelpRouting ? 1 : 0)); } }
		[Description("If enabled and the Help-Button is visible, pushing the Help-Button or pressing the Help key will fire the event HelpRequested()")]
		[Category("Behavior")]
		public bool EnableHelpRouting { get { return RouteHelp; } set { RouteHelp = value; } }
		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool tbPrintSetup { get { ValidateDocIsClosed(); return btbPrintSetup; } set { btbPrintSetup = value; if(!IsInDesignMode && hDocument != IntPtr.Zero) VPEDLL.VpeEnablePrintSetupDialog(hDocument, (btbPrintSetup ? 1 : 0)); } }
		[Description("If set to false, no printer setup dialog will appear when the print button (or the corresponding key) in the Preview is pushed.")]
		[Category("Behavior")]
		public bool EnablePrintSetupDialog { get { return tbPrintSetup; } set { tbPrintSetup = value; } }


		#endregion




		#region Document properties

		[Description("The page orientation")]
		[Category("Document")]
		public PageOrientation PageOrientation { get { return (hDocument == IntPtr.Zero ? enPageOrientation : (PageOrientation)VPEDLL.VpeGetPageOrientation(hDocument)); } set { if(hDocument == IntPtr.Zero) enPageOrientation = value; else VPEDLL.VpeSetPageOrientation(hDocument, (int)value); } }

		[Description("The page format")]
		[Category("Document")]
		[RefreshProperties(RefreshProperties.Repaint)]
		public PageFormat PageFormat 
		{ 
			// Once a document is open, the format is read back from the document, not from
			// enPageFormat.
			get { return (hDocument == IntPtr.Zero ? enPageFormat : (PageFormat)VPEDLL.VpeGetPageFormat(hDocument)); }
			set 
			{ 
				// The field is always set, so OpenDoc uses it even when the design-time branch
				// below changes nothing.
				enPageFormat = value;
				if(IsInDesignMode)
				{
					// Take over the dimensions of a predefined format; format 0 keeps the current dimensions.
					if(!bLockPageFormat && (int)value <= 0 && (int)value >= PaperFormat[PaperFormat.Length-1].Id)
					{
						bLockPageFormat = true;
						// bLockWidthHeight is set while UpdatePageFormat is assigning a format
						// that was derived from the current width and height, so the dimensions
						// are not overwritten with themselves.
						if(!bLockWidthHeight && enPageFormat != PageFormat.UserDefined)
						{
							// After PageWidth, FindPageFormat sees the new width with the old
							// height and may return UserDefined. After PageHeight it sees both new
							// values, so enPageFormat ends as the first table entry with these
							// dimensions.
							PageWidth = PaperFormat[-((int)value)].Width;
							PageHeight = PaperFormat[-((int)value)].Height;
						}
						bLockPageFormat = false;
					}
				}
				else
				{
					if(hDocument != IntPtr.Zero) VPEDLL.VpeSetPageFormat(hDocument, (int)enPageFormat);
				}
			}
		}

		private PageFormat FindPageFormat(double width, double height)
		{
			// Dimensions are compared with exact double equality, and the first matching entry
			// wins.
			foreach(PAPERFORMAT f in PaperFormat)
				if(f.Width == width && f.Height == height)
					return (PageFormat)f.Id;

			// Any size missing from the table is reported as UserDefined.
			return PageFormat.UserDefined;
		}
		/// <summary>
		/// Called whenever a dimension changes while no document is open, so the stored format
		/// always follows the stored width and height.
		/// </summary>
		private void UpdatePageFormat() { bLockWidthHeight = true; PageFormat = FindPageFormat(nPageWidth, nPageHeight); bLockWidthHeight = false; }

		[Description("The page width")]
		[Category("Document")]
		[RefreshProperties(RefreshProperties.Repaint)]
		public double PageWidth { get { return (hDocument == IntPtr.Zero ? nPageWidth : VPEDLL.VpeGetPageWidth(hDocument)); } set { if(hDocument == IntPtr.Zero) { nPageWidth = value; UpdatePageFormat(); } else { VPEDLL.VpeSetPageWidth(hDocument, value); } } }
		[Description("The page height")]
		[Category("Document")]
		[RefreshProperties(RefreshProperties.Repaint)]
		public double PageHeight { get { return (hDocument == IntPtr.Zero ? nPageHeight : VPEDLL.VpeGetPageHeight(hDocument)); } set { if(hDocument == IntPtr.Zero) { nPageHeight = value; UpdatePageFormat(); } else { VPEDLL.VpeSetPageHeight(hDocument, value); } } }

		[Description("The name of the VPE document file, if the document shall be opened or created based on a swap file.")]
		[Category("Default")]
		public String SwapFileName { get { return sSwapFileName; } set { ValidateDocIsClosed(); sSwapFileName = value; } }
		[Description("If true, a document file is opened with read-only permissions, otherwise with exclusive access")]
		[Category("Default")]
		public bool DocFileReadOnly { get { ValidateDocIsClosed(); return bDocFileReadOnly; } set { bDocFileReadOnly = value; if(!IsInDesignMode && hDocument != IntPtr.Zero) VPEDLL.VpeSetDocFileReadOnly(hDocument, (bDocFileReadOnly ? 1 : 0)); } }

		#endregion






		/// <summary>
		/// Splits LicenseKey at commas and, for each piece, calls VpeSFNH with the given parameter
		/// and then VpeLicense, so every key gets the same call pair. An empty LicenseKey still
		/// yields one empty piece.
		/// </summary>
		internal void DoLicensing(int additional_VPESFNH_parameter)
		{
			String[] keys = LicenseKey.Split(',');
			foreach(var key in keys)
			{
				VPEDLL.VpeSFNH(hDocument, (IntPtr)(-2), additional_VPESFNH_parameter);
				VPEDLL.VpeLicense(hDocument, key, null);
			}
		}

		/// <summary>
		/// Only sets the control's name and its default size of 408 x 256 pixels.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// VpeControl
			// 
			this.Name = "VpeControl";
			this.Size = new System.Drawing.Size(408, 256);

		}


		public void OpenDoc()
		{
			// Throws if a document is already open, so hDocument is never replaced while it still
			// holds one.
			ValidateDocIsClosed();
			// Every flag has its own bit, so adding them acts as a bitwise OR. For example, an
			// embedded preview without rulers gives 0x8000 + 0x4000 = 0xC000, and a hidden toolbar
			// then adds 0x0001.
			int nFlags = 0;
			if(!bExternalWindow) nFlags += (int)OpenDocFlag.VpeEmbedded;
			if(!bRulers) nFlags += (int)OpenDocFlag.VpeNoRulers;
			if(!bStatusBar) nFlags += (int)OpenDocFlag.VpeNoStatbar;

			// ToolBar flag and button flags
			if(!bToolBar) nFlags += (int)OpenDocFlag.VpeNoToolbar;
			if(!btbAbout) nFlags += (int)OpenDocFlag.VpeNoInfobutton;
			if(!btbClose) nFlags += (int)OpenDocFlag.VpeNoUserClose;
			// The grid button is the only toolbar option that adds its flag when enabled; the
			// others add a flag when disabled.
			if(btbGrid) nFlags += (int)OpenDocFlag.VpeGridbutton;
			if(!btbHelp) nFlags += (int)OpenDocFlag.VpeNoHelpbutton;
			if(!btbNavigate) nFlags += (int)OpenDocFlag.VpeNoMovebtns;
			if(!btbPrint) nFlags += (int)OpenDocFlag.VpeNoPrintbutton;
			if(!btbMail) nFlags += (int)OpenDocFlag.VpeNoMailbutton;
			if(!btbOpen) nFlags += (int)OpenDocFlag.VpeNoOpenButton;
			if(!btbSave) nFlags += (int)OpenDocFlag.VpeNoSaveButton;
			if(!btbScale) nFlags += (int)OpenDocFlag.VpeNoScalebtns;
			if(!bPageScroller) nFlags += (int)OpenDocFlag.VpeNoPagescroller;
			if(!bStatusSegment) nFlags += (int)OpenDocFlag.VpeNoStatusseg;

			if(bDocFileReadOnly) nFlags += (int)OpenDocFlag.VpeDocfileReadonly;

			bool bSwapFileExisted = false;
			if(SwapFileName == "")
			{
				hDocument = VPEDLL.VpeOpenDoc(Handle, Text, nFlags);
			}
			else
			{
				// Whether the file exists is checked before opening it, because opening may create
				// the file and would hide that fact.
				bSwapFileExisted = System.IO.File.Exists(SwapFileName);
				hDocument = VPEDLL.VpeOpenDocFile(Handle, SwapFileName, Text, nFlags);
			}
			if(hDocument == IntPtr.Zero)
			{
				// A zero handle leaves no document to ask for an error, so a generic code or a
				// file-open code is stored in nLastError, where LastError reads it.
				if(SwapFileName == "") nLastError = ErrorCode.Common;
				else nLastError = ErrorCode.FileOpen;
			}
			else
			{
				nLastError = (ErrorCode)VPEDLL.VpeGetLastError(hDocument);
				// Licensing runs right after a successful open and before any document settings
				// are applied.
				DoLicensing(0);

				// A document loaded from an existing file keeps its own page size, orientation and
				// view settings; these are only applied to documents that are new.
				if(!bSwapFileExisted)
				{
					// Apply additional document settings
					VPEDLL.VpeSetPageOrientation(hDocument, (int)enPageOrientation);

					// Format 0 means custom dimensions, so the stored width and height are sent;
					// any other format sets its own dimensions.
					if(enPageFormat == PageFormat.UserDefined)
					{
						VPEDLL.VpeSetPageWidth(hDocument, nPageWidth);
						VPEDLL.VpeSetPageHeight(hDocument, nPageHeight);
					}
					else VPEDLL.VpeSetPageFormat(hDocument, (int)enPageFormat);

					// Only the non-default value is sent: paper view is switched off when false
					// and otherwise left as the document has it.
					if(!bPaperView) VPEDLL.VpeSetPaperView(hDocument, 0);
					VPEDLL.VpeSetPreviewCtrl(hDocument, (int)enPreviewCtrl);
					VPEDLL.VpeSetPageScrollerTracking(hDocument, (bPageScrollerTracking ? 1 : 0));
				}

				// Always restore those settings, no matter that the document was newly created or an existing file was opened
				if(enGridMode == GridMode.InForeground) VPEDLL.VpeSetGridMode(hDocument, (int)GridMode.InForeground);
				// These are sent for new and existing documents alike, and only when they differ
				// from the document's default, except for the rulers measure, which is always
				// sent.
				if(bGridVisible) VPEDLL.VpeSetGridVisible(hDocument, 1);
				if(bEnableHelpRouting || HelpRequested != null) VPEDLL.VpeEnableHelpRouting(hDocument, 1);
				if(!btbPrintSetup) VPEDLL.VpeEnablePrintSetupDialog(hDocument, 0);
				VPEDLL.VpeSetRulersMeasure(hDocument, (int)enRulersMeasure);

			}
		}

		[Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ErrorCode LastError { get { return (hDocument != IntPtr.Zero ? (ErrorCode)VPEDLL.VpeGetLastError(hDocument) : nLastError); } }

		public void Preview()
		{
			ValidateDocIsOpen();

			// Embedded previews fill the client area minus the drawn border. For example, with
			// Fixed3D a 408 x 256 area is shrunk by 2 pixels on each side to 404 x 252 at (2, 2),
			// so the preview does not cover the border OnPaint draws.
			if(!bExternalWindow)
			{
				// Compensate for the different definition of the Panel's Left and Top border 
				// in the Windows dimension, versus the VPE's dimension.
				Rectangle Dimension = ClientRectangle;
				if(enBorderStyle == BorderStyle.FixedSingle)
				{
					Dimension.Inflate(new Size(-1, -1));
				}
				else if(enBorderStyle == BorderStyle.Fixed3D)
				{
					Dimension.Inflate(new Size(-2, -2));
				}
				VPEDLL.VpePreviewDocSP(hDocument, Dimension.Top, Dimension.Left, Dimension.Width, Dimension.Height, (int)PreviewState.Maximized);
				// The control only takes part in tab navigation while an embedded preview is
				// shown; ClosePreview turns this off again.
				TabStop = true;
			}
			else
			{
				// External window, use a default size
				VPEDLL.VpePreviewDocSP(hDocument, 0, 0, 640, 480, (int)PreviewState.Maximized);
			}
		}
		public void PreviewDoc(int Left, int Top, int Right, int Bottom, PreviewState PreviewState)
		{
			ValidateDocIsOpen();
			// The given rectangle and state are passed through unchanged, with no adjustment for
			// the border.
			VPEDLL.VpePreviewDocSP(hDocument, Left, Top, Right, Bottom, (int)PreviewState);
			if(!bExternalWindow) TabStop = true;
		}
		public void ClosePreview()
		{
			ValidateDocIsOpen();
			// Tab stop is cleared before the native close, so it is off even if that call throws.
			TabStop = false;
			VPEDLL.VpeClosePreview(hDocument);
		}

		protected void DrawBorder(Graphics g)
		{
			// FixedSingle draws a one-pixel black rectangle; the width and height are reduced by 1
			// so the right and bottom edges stay inside the client area.
			if(enBorderStyle == BorderStyle.FixedSingle)
			{
				Pen pn = new Pen(Color.Black);
				g.DrawRectangle(pn,
					ClientRectangle.Top,
					ClientRectangle.Left,
					ClientRectangle.Width-1,
					ClientRectangle.Height-1);
				pn.Dispose();
			}
			else if(enBorderStyle == BorderStyle.Fixed3D)
			{
				// Fixed3D draws a sunken frame: dark gray and black lines on the top and left
				// edges, and white lines on the right and bottom edges.
				Pen pn = new Pen(Color.DimGray);
				g.DrawLine(pn, ClientRectangle.Left, ClientRectangle.Top, ClientRectangle.Left, ClientRectangle.Height);
				g.DrawLine(pn, ClientRectangle.Left, ClientRectangle.Top, ClientRectangle.Width, ClientRectangle.Top);
				pn.Dispose(); pn = new Pen(Color.Black);
				g.DrawLine(pn, ClientRectangle.Left+1, ClientRectangle.Top+1, ClientRectangle.Left+1, ClientRectangle.Height-3);
				g.DrawLine(pn, ClientRectangle.Left+1, ClientRectangle.Top+1, ClientRectangle.Width-3, ClientRectangle.Top+1);
				pn.Dispose(); pn = new Pen(Color.White);
				g.DrawLine(pn, ClientRectangle.Right-1, ClientRectangle.Top, ClientRectangle.Right-1, ClientRectangle.Height);
				g.DrawLine(pn, ClientRectangle.Left, ClientRectangle.Height-1, ClientRectangle.Right, ClientRectangle.Height-1);
				pn.Dispose();
			}
		}
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs pevent)
		{
			// Base painting always runs first; the border and banner are drawn on top of it.
			base.OnPaint(pevent);
			if(IsInDesignMode)
			{
				Graphics graphics = pevent.Graphics;
				DrawBorder(pevent.Graphics);
				// The banner image is read from an embedded resource found by this control's type,
				// so a missing resource makes this constructor throw during design-time painting.
				Bitmap pic = new Bitmap(this.GetType(), "VPEngine.bmp");

				const int Offs = 6;
				graphics.DrawImage(pic, Offs, Offs);
				Font bannerFont = new Font("Arial", 8);
				// Each banner line is placed one font height plus one pixel below the previous
				// one, starting Offs pixels from the top and to the right of the image.
				int nLineHeight = (int)(bannerFont.GetHeight(graphics)+1);
				var solidBrush = new SolidBrush(Color.Black);
				graphics.DrawString("IDEAL Software® Virtual Print Engine", bannerFont, solidBrush, pic.Width + 8, Offs);
				graphics.DrawString(".NET Control Version " + ControlVersion.ToString("#.00") + 
					" (" + VpeVersion.ToString("#.00") + ")", 
					bannerFont, solidBrush, pic.Width + 8, nLineHeight+Offs);
				graphics.DrawString("Copyright © 2024 IDEAL Software GmbH.", bannerFont, solidBrush, pic.Width + 8, 2 * nLineHeight+Offs);
				graphics.DrawString("All rights reserved.", bannerFont, solidBrush, pic.Width + 8, 3 * nLineHeight+Offs);
				string sEdition;
				// Edition values that are not known here are shown as "<unknown>" instead of
				// throwing.
				switch ((Edition)VPEDLL.VpeGetEdition())
				{
					case Edition.Community: sEdition = "Community"; break;
					case Edition.Standard: sEdition = "Standard"; break;
					case Edition.Enhanced: sEdition = "Enhanced"; break;
					case Edition.Professional: sEdition = "Professional"; break;
					case Edition.Enterprise: sEdition = "Enterprise"; break;
					case Edition.Interactive: sEdition = "Interactive"; break;
					default: sEdition = "<unknown>"; break;
				}
				graphics.DrawString(sEdition + " Edition", bannerFont, solidBrush, pic.Width + 8, 4 * nLineHeight+Offs);
				// The bitmap, brush and font are created on every design-time paint and disposed
				// here, so they are not held between paints.
				pic.Dispose();
				solidBrush.Dispose();
				bannerFont.Dispose();
			}
			else if(!bExternalWindow)
			{
				// Draw border in runtime mode only if the preview is NOT external, because the preview window
				// itself is resized to fit the Panel, which has no borders. Hence a border
				// would prevent designer drawing at the borders of the preview, with a 
				// possibly undrawable jaggy area between the Panel borders and the preview window.
				DrawBorder(pevent.Graphics);
			}
		}
	}
}
