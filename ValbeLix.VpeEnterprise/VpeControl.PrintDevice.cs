/*
 * Wraps a native document engine in a Windows Forms user control: nearly every public member
 * forwards to one matching VPEDLL function and passes the control's hDocument handle as the first
 * argument. Every member first calls ValidateDocIsOpen, so a document has to be opened before any
 * of them is used. All of them work on the one document state kept behind that handle, not on
 * fields of this class. Strings going in pass through ConvertCodepage, strings coming out are read
 * into fixed-size StringBuilder buffers, a native int of 0 becomes false for bool results, and
 * enums and colors are cast or converted with Utils at the boundary.
 */
namespace ValbeLix.VpeEnterprise 
{
    using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Text;
	using System.Windows;
	using System.Windows.Forms;
	using ValbeLix.VpeCommunity;

	/// <summary>
	/// Represents the VPE Control
	/// </summary>
	public partial class VpeControl : UserControl
	{
		/// <summary> 
		/// Write a text box containing one or more lines of text into the page
		/// </summary>
		/// <param name="Left">Left border of the box</param>
		/// <param name="Top">Top border of the box</param>
		/// <param name="Right">Right border of the box. If the box it to extend to the right
		///  margin, use the constant PageRightMargin as the parameter. The same applies to all geometry parameters: 
		///  PageLeftMargin, PageRightMargin, PageTopMargin, and PageBottomMargin. </param>
		/// <param name="Bottom">Bottom border of the box. See above.</param>
		/// <param name="Text">Text content to be written into the box</param>
		/// <remarks>
		/// The alignment and size of the text line is determined by the calling 
		/// application. Text is clipped if it does not fit into the page any more. 
		/// When the current line cannot be continued any more, the next line will start.
		/// The rectangle around the text is invisible. The text will also be wrapped at the right side of the box.	
		/// </remarks>
		/// <returns>The vertical position in inches on the page where the next line would start.</returns>
		public double WriteBox(double Left, double Top, double Right, double Bottom, String Text)
		{
			// Every member of this class runs this check before it touches hDocument. Keep it as
			// the first statement in any new wrapper, because the handle is passed straight to the
			// native call on the next line.
			ValidateDocIsOpen();
			// The double from the native side is returned unchanged, so its unit and meaning are
			// those of VpeWriteBox. The text is passed through ConvertCodepage first, as is every
			// string this class sends to the native side.
			return VPEDLL.VpeWriteBox(hDocument, Left, Top, Right, Bottom, this.ConvertCodepage(Text));
		}


		/// <summary>
		/// Define Header on Page
		/// </summary>
		/// <param name="Left">Left border of the box</param>
		/// <param name="Top">Top border of the box</param>
		/// <param name="Right">Right border of the box</param>
		/// <param name="Bottom">Bottom border of the box</param>
		/// <param name="Text">The text for the header</param>
		/// <remarks>
		///  The header is a part of the page and will not be output several times. 
		///     It's valid for the current page and all following pages, until
		///     DefineHeader is called again.
		/// </remarks>
		public void DefineHeader(double Left, double Top, double Right, double Bottom, String Text)
		{
			ValidateDocIsOpen();
			// Only the coordinates and the converted text are passed on, and this class stores
			// nothing. The header therefore stays in effect only through the document state held
			// behind hDocument.
			VPEDLL.VpeDefineHeader(hDocument, Left, Top, Right, Bottom, this.ConvertCodepage(Text));
		}

		/// <summary>
		/// Define Footer on Page
		/// </summary>
		/// <param name="Left">Left border of the box</param>
		/// <param name="Top">Top border of the box</param>
		/// <param name="Right">Right border of the box</param>
		/// <param name="Bottom">Bottom border of the box</param>
		/// <param name="Text">The text for the footer</param>
		/// <remarks>
		/// The Footer is a part of the page and will not be output several times. 
		///     It's valid for the current page and all following pages, until
		///     DefineFooter is called again.
		/// </remarks>
		public void DefineFooter(double Left, double Top, double Right, double Bottom, String Text)
		{
			ValidateDocIsOpen();
			// Has the same call shape as DefineHeader, with the text passed through the same
			// ConvertCodepage call. Header and footer text are therefore prepared the same way.
			VPEDLL.VpeDefineFooter(hDocument, Left, Top, Right, Bottom, this.ConvertCodepage(Text));
		}

		/// <summary>
		/// Start a new page, containing all texts
		/// </summary>
		/// <returns>True if the function was successful</returns>
		public bool PageBreak()
		{
			ValidateDocIsOpen();
			// The native result is an int: any nonzero value counts as success and only 0 maps to
			// false. Every bool-returning member below uses this same 0-is-false mapping.
			if (VPEDLL.VpePageBreak(hDocument) == 0)
				return false;
			else
				return true;
		}
	
		/// <summary>
		/// Total number of pages of the document
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int PageCount
		{
			get
			{
				ValidateDocIsOpen();
				// Nothing is cached in the control, so each read asks the native document again
				// and reflects its state at that moment.
				return VPEDLL.VpeGetPageCount(hDocument );
			}
		}

	
		/// <summary>
		/// Current Page number to be edited in virtual representation.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int CurrentPage
		{
			get
			{
				ValidateDocIsOpen();
				// The getter reads the native current page.
				return VPEDLL.VpeGetCurrentPage(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				// The setter calls VpeGotoPage, not a plain Set function, so assigning this
				// property is a navigation request to the native document. Reading it afterwards
				// returns whatever page the native side then reports.
				VPEDLL.VpeGotoPage(hDocument, value);
			}
		}
	
		/// <summary>
		/// The background color
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Color BkgColor
		{
			get
			{
				ValidateDocIsOpen();
				// Colors cross the boundary as int: Utils.IntToColor converts on read and
				// Utils.ColorToInt converts on write. A Color read back matches the one assigned
				// only if those two conversions are inverses of each other.
				return Utils.IntToColor(VPEDLL.VpeGetBkgColor(hDocument));
			}

			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetBkgColor(hDocument, Utils.ColorToInt(value));
			}
		}
	
		/// <summary>
		/// The hatch style, used as background on virtual page 
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public HatchStyle HatchStyle
		{
			get
			{
				ValidateDocIsOpen();
				// The native int is cast straight to HatchStyle, and C# does not check that a cast
				// value is a defined enum member. An unknown native value therefore comes back as
				// an undefined HatchStyle rather than causing an error.
				return (HatchStyle)VPEDLL.VpeGetHatchStyle(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				// The enum's numeric value is what reaches the native side, so the HatchStyle
				// numbers must match the codes the native side expects.
				VPEDLL.VpeSetHatchStyle(hDocument, (int)value);
			}
		}
	
		/// <summary>
		/// the color of the bkg hatch pattern 
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Color HatchColor
		{
			get
			{
				ValidateDocIsOpen();
				// Converted with the same Utils pair as BkgColor, so the same round-trip rule
				// applies.
				return Utils.IntToColor(VPEDLL.VpeGetHatchColor(hDocument));
			}

			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetHatchColor(hDocument, Utils.ColorToInt(value));
			}
		}
	
		/// <summary>
		/// Store current text attributes to a set 
		/// - attributes defined after this call will overwrite current assignments - affects 
		///      WriteBox or Write-functions only
		/// </summary>
		/// <param name="ID">
		/// ID of the set ( 0 is reserved for System )
		/// </param>
		public void StoreSet(int ID)
		{
			ValidateDocIsOpen();
			// ID is passed through as given, with no range check in this method; the ID space
			// belongs to the native document.
			VPEDLL.VpeStoreSet(hDocument, ID);
		}
	
		/// <summary>
		/// Use current Text Attributes from Set
		///   storing attributes after this call overwrites the set values - Affects 
		///      WriteBox or Write-functions only
		/// </summary>
		/// <param name="ID">
		/// ID of the VpeStoreSet  (0 is reserved for System )
		/// </param>
		public void UseSet(int ID)
		{
			ValidateDocIsOpen();
			// Typical order: set the text attributes, StoreSet(id), later UseSet(id) to bring them
			// back, and RemoveSet(id) when the set is no longer needed. All three calls address
			// the same ID held by the native document.
			VPEDLL.VpeUseSet(hDocument, ID);
		}


		/// <summary>
		/// Remove a set from the indicated ID
		/// </summary>
		/// <param name="ID">
		/// ID of the set to be removed ( 0 is reserved for System ) 
		/// </param>
		public void RemoveSet(int ID)
		{
			ValidateDocIsOpen();
			// After removal, the ID is free in the native document's set list; nothing is tracked
			// on the managed side.
			VPEDLL.VpeRemoveSet(hDocument, ID);
		}
	
		/// <summary>
		/// Store current position
		/// </summary>
		public void StorePos()
		{
			ValidateDocIsOpen();
			// No token is returned, so the saved position lives inside the native document, and
			// RestorePos needs no argument to find it.
			VPEDLL.VpeStorePos(hDocument);
		}

		
		/// <summary>
		/// Restore position
		///		Restores the last position stored.
		/// </summary>
		public void RestorePos()
		{
			ValidateDocIsOpen();
			// Nesting depth, if any, is decided by the native side, because this wrapper only
			// forwards the call.
			VPEDLL.VpeRestorePos(hDocument);
		}
	
		/// <summary>
		/// The AutoBreakMode describes what to do if a page overflow occurs
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public AutoBreakMode AutoBreakMode
		{
			get
			{
				ValidateDocIsOpen();
				// Cast from the native int, as with the other enum properties; an unknown code
				// becomes an undefined AutoBreakMode value.
				return (AutoBreakMode)VPEDLL.VpeGetAutoBreak(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				// The enum's numeric value is sent as the native mode code.
				VPEDLL.VpeSetAutoBreak(hDocument, (int)value);
			}
		}

		
		/// <summary>
		/// Store a document layout
		/// </summary>
		/// <param name="FileName">
		/// Name of the file
		/// </param>
		/// <returns>True if the function was successful</returns>
		public bool WriteDoc(String FileName)
		{
			ValidateDocIsOpen();
			// The file name is converted like any other text before the native write. This method
			// turns a native failure into false rather than throwing, so callers must check the
			// bool.
			if (VPEDLL.VpeWriteDoc(hDocument, this.ConvertCodepage(FileName)) == 0)
				return false;
			else
				return true;
		}

		
		/// <summary>
		/// Recall a stored document layout
		/// </summary>
		/// <param name="FileName">
		/// Name of the file
		/// </param>
		/// <returns>True if the function was successful</returns>
		public bool ReadDoc(String FileName)
		{
			ValidateDocIsOpen();
			// Loads into the document already behind hDocument, so ValidateDocIsOpen must pass
			// before a stored file can be read. Failure is reported with the same 0-to-false
			// mapping as WriteDoc.
			if (VPEDLL.VpeReadDoc(hDocument, this.ConvertCodepage(FileName)) == 0)
				return false;
			else
				return true;
		}

		
		/// <summary>
		/// Type of text-rotation
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int Rotation
		{
			get
			{
				ValidateDocIsOpen();
				// Unlike most settings here, the rotation is a plain int with no enum cast. Its
				// accepted values are therefore set only by the native side, and this wrapper
				// passes them unchanged both ways.
				return VPEDLL.VpeGetRotation(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetRotation(hDocument, value);
			}
		}

	
		/// <summary>
		/// PrintPosMode 
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public PrintPosMode PrintPosMode
		{
			// Only a setter exists, so code that later needs the current mode has to keep track of
			// it itself.
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetPrintPosMode(hDocument, (int)value);
			}
		}
	
		/// <summary>
		/// Sets the Printer offset that must be taken into account before start printing.
		/// </summary>
		/// <remarks>
		/// This function sets the printer's X and Y offsets.
        /// The dialog with the angel symbols of the margins are also based on the printer offset.
        /// This method is useful to compensate not printable margins of a printer. 
        /// </remarks>
        /// See also: <see cref="PrintOffsetX"/>
        /// See also: <see cref="PrintOffsetY"/>
		/// <param name="OffsetX">
		/// The Offset of the printer in x-direction.
		///  </param>
		/// <param name="OffsetY">
		/// The Offset of the printer in y-direction
		/// </param> 
		public void SetPrintOffset(double OffsetX, double OffsetY)
		{
			ValidateDocIsOpen();
			// Sets both axes in one native call. PrintOffsetX and PrintOffsetY below read and
			// write the offsets one axis at a time through separate native functions.
			VPEDLL.VpeSetPrintOffset(hDocument, OffsetX, OffsetY);
		}

		/// <summary>
		/// Gets and sets the Printer offset in X-direction that must be taken into account before start printing.
		/// </summary>
		/// <remarks>
		/// This function gets and set the printer's X offset.
		/// This method is useful to compensate not printable margins of a printer. It is not normal for application
		/// programs but can be used in rare cases.
		/// </remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public double PrintOffsetX
		{
			get
			{
				ValidateDocIsOpen();
				// Returns the native double unchanged.
				return VPEDLL.VpeGetPrintOffsetX(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				// Changes only the X axis, leaving Y as the native side holds it.
				VPEDLL.VpeSetPrintOffsetX(hDocument, value);
			}
		}

		/// <summary>
		/// Gets and sets the Printer offset in Y-direction that must be taken into account before start printing.
		/// </summary>
		/// <remarks>
		/// This function gets and set the printer's Y offset.
		/// This method is useful to compensate not printable margins of a printer. It is not normal for application
        /// programs but can be used in rare cases.
		/// </remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public double PrintOffsetY
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetPrintOffsetY(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				// Changes only the Y axis, leaving X as the native side holds it.
				VPEDLL.VpeSetPrintOffsetY(hDocument, value);
			}
		}

		/// <summary>
		/// sets text in statusbar
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public string StatusText
		{
			set
			{
				ValidateDocIsOpen();
				// Write-only: the text is converted and handed to the native status bar, and there
				// is no getter to read it back.
				VPEDLL.VpeWriteStatusbar(hDocument, this.ConvertCodepage(value));
			}
		}
	
		/// <summary>
		/// Activates progressbar
		/// </summary>
		public void OpenProgressBar()
		{
			ValidateDocIsOpen();
			// The progress display is used in this order: OpenProgressBar, then assign
			// StatusProgress as work advances, then CloseProgressBar. Each step is a separate
			// native call on the same handle.
			VPEDLL.VpeOpenProgressBar(hDocument);
		}

	
		/// <summary>
		/// sets progressbar marker (close progressbar with VpeCloseProgressBar)
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int StatusProgress
		{
			set
			{
				ValidateDocIsOpen();
				// The int is forwarded unchanged with no range check here, and there is no getter
				// for the current marker.
				VPEDLL.VpeSetProgressBar(hDocument, value);
			}
		}

		
		/// <summary>
		/// Closes progress bar
		/// </summary>
		public void CloseProgressBar()
		{
			ValidateDocIsOpen();
			// Ends the sequence started by OpenProgressBar.
			VPEDLL.VpeCloseProgressBar(hDocument);
		}

	
		/// <summary>
		/// Render a text  
		/// </summary>
		///<returns>VpeRenderStatus</returns>  
		public RenderStatus RenderPrint(double Left, double Top, String Text)
		{
			ValidateDocIsOpen();
			// The native int is cast to RenderStatus without checking that the value is a defined
			// member of the enum.
			return (RenderStatus) VPEDLL.VpeRenderPrint(hDocument, Left, Top, this.ConvertCodepage(Text));
		}

		/// <summary>
		/// Calls VpeRenderPrintBox instead of VpeRenderPrint. Like RenderPrint it takes only the
		/// left and top corner, so the caller supplies no right or bottom edge.
		/// </summary>
		public RenderStatus RenderPrintBox(double Left, double Top, String Text)
		{
			ValidateDocIsOpen();
			return (RenderStatus) VPEDLL.VpeRenderPrintBox(hDocument, Left, Top, this.ConvertCodepage(Text));
		}

		/// <summary>
		/// Takes a full rectangle, unlike the two RenderPrint variants above. Its result is cast to
		/// RenderStatus in the same way.
		/// </summary>
		public RenderStatus RenderWrite(double Left, double Top, double Right, double Bottom, String Text)
		{
			ValidateDocIsOpen();
			return (RenderStatus) VPEDLL.VpeRenderWrite(hDocument, Left, Top, Right, Bottom, this.ConvertCodepage(Text));
		}

		/// <summary>
		/// Box counterpart of RenderWrite, with the same four rectangle arguments and the same
		/// status cast.
		/// </summary>
		public RenderStatus RenderWriteBox(double Left, double Top, double Right, double Bottom, String Text)
		{
			ValidateDocIsOpen();
			return (RenderStatus) VPEDLL.VpeRenderWriteBox(hDocument, Left, Top, Right, Bottom, this.ConvertCodepage(Text));
		}

	
		/// <summary>
		/// Unlike the other Render methods this returns void, so no status reaches the caller.
		/// Width and Height come before the file name, which is converted like other text.
		/// </summary>
		public void RenderPicture(double Width, double Height, String FileName )
		{ 
			ValidateDocIsOpen();
			VPEDLL.VpeRenderPicture(hDocument, Width, Height, this.ConvertCodepage(FileName));
		}

		/// <summary>
		/// string for printer device name
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public string Device
		{
			get
			{
				ValidateDocIsOpen();
				// The buffer holds 32768 characters, and the same number is passed as the length
				// argument on the next line. The two must stay equal so the native side never
				// writes past the capacity it is told about.
				StringBuilder lpString1 = new StringBuilder(32768);
				VPEDLL.VpeGetDevice(hDocument, lpString1, 32768 );
				return lpString1.ToString();
			}
			set
			{
				ValidateDocIsOpen();
				// The setter goes through ConvertCodepage, but the getter does not: it returns the
				// buffer contents exactly as marshaled back from the native call.
				VPEDLL.VpeSetDevice(hDocument, this.ConvertCodepage(value));
			}
		}
	
		/// <summary>
		/// Returns the native enumeration result unchanged. GetDevEntry below reads entries of that
		/// enumeration by Index.
		/// </summary>
		public int DevEnum()
		{
			ValidateDocIsOpen();
			return VPEDLL.VpeDevEnum(hDocument);
		}

		public string GetDevEntry(int Index)
		{
			ValidateDocIsOpen();
			// Uses the same buffer pattern as the Device getter, with capacity and length argument
			// both 32768. Index is forwarded without a bounds check here.
			StringBuilder lpString1 = new StringBuilder(32768); 
			VPEDLL.VpeGetDevEntry(hDocument, Index, lpString1, 32768); 
			return lpString1.ToString();
		}
	
		/// <summary>
		/// Orientation of the printer device, cast between PageOrientation and the native int in
		/// both directions.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public PageOrientation DevOrientation
		{
			get
			{
				ValidateDocIsOpen();
				return (PageOrientation) VPEDLL.VpeGetDevOrientation(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevOrientation(hDocument, (int)value);
			}
		}
	
		/// <summary>
		///Gets and sets the actual printer format
		///
		///This property gets and sets the actual printer format.
		///When setting the (new) format it will affect the
		///actual printing process. 
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public PageFormat DevPaperFormat
		{
			get
			{
				ValidateDocIsOpen();
				// Cast from the native code to PageFormat; an unknown code becomes an undefined
				// enum value.
				return (PageFormat)VPEDLL.VpeGetDevPaperFormat(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevPaperFormat(hDocument, (int)value);
			}
		}
	
		/// <summary>
		/// Gets and sets the paper width of the actual printer
		///
		///This property sets the actual paper width.
		///When setting the (new) width it will affect the
		///actual printing process immediately. 
		/// 
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public double DevPaperWidth
		{
			get
			{
				ValidateDocIsOpen();
				// Returns the native double as is; the summary notes that writes affect printing
				// at once.
				return VPEDLL.VpeGetDevPaperWidth(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevPaperWidth(hDocument, value);
			}
		}

		/// <summary>
		/// Height counterpart of DevPaperWidth: a double passed straight through in both
		/// directions.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public double DevPaperHeight
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetDevPaperHeight(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevPaperHeight(hDocument, value);
			}
		}
	
		/// <summary>
		/// Gets and sets the scale percentage used in output
		///
		/// This property sets/gets the actual print-scaling during render-process.
		/// A value of 100 equals 100%.
		/// Scaling can also be applied using VPEPRINTPOSMODE_XYWidthHeight option.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int DevScalePercent
		{
			get
			{
				ValidateDocIsOpen();
				// Per the summary, 100 means 100 percent, so 50 prints at half size and 200 at
				// double size.
				return VPEDLL.VpeGetDevScalePercent(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				// The int is passed through with no clamping here.
				VPEDLL.VpeSetDevScalePercent(hDocument, value);
			}
		}
	
		/// <summary>
		/// Gets the actual printer Quality
		///
		///This property sets the actual printer quality.
		///When setting the (new) quality it will affect the
		///actual printing process immediately.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public DevPrintQuality  DevPrintQuality 
		{
			get
			{
				ValidateDocIsOpen();
				// Cast to DevPrintQuality from the native int, with no check that the value is
				// defined.
				return (DevPrintQuality) VPEDLL.VpeGetDevPrintQuality(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevPrintQuality(hDocument, (int)value);
			}
		}
	
		/// <summary>
		/// Gets the Y resolution
		///
		///This property can be used to define the y-resolution. Higher
		///or lower values also appl to quality settings.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int DevYResolution
		{
			get
			{
				ValidateDocIsOpen();
				// A plain int resolution value, read and written without conversion.
				return VPEDLL.VpeGetDevYResolution(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevYResolution(hDocument, value);
			}
		}
	
		/// <summary>
		/// gets or sets the color
		///
		/// This property sets the actual color during the output process.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public DevColor DevColor
		{
			get
			{
				ValidateDocIsOpen();
				// Cast to DevColor from the native int, like the other device enums.
				return (DevColor)VPEDLL.VpeGetDevColor(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevColor(hDocument, (int)value);
			}
		}
	
		/// <summary>
		/// Duplex setting of the printer device, converted between DevDuplex and int by plain
		/// casts.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public DevDuplex DevDuplex
		{
			get
			{
				ValidateDocIsOpen();
				return (DevDuplex)VPEDLL.VpeGetDevDuplex(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevDuplex(hDocument, (int)value);
			}
		}

		/// <summary>
		/// Device setting typed as DevTTOption, handled by the same plain cast pattern in both
		/// directions.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public DevTTOption DevTTOption
		{
			get
			{
				ValidateDocIsOpen();
				return (DevTTOption)VPEDLL.VpeGetDevTTOption(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevTTOption(hDocument, (int)value);
			}
		}
	
		/// <summary>
		/// Returns the native result of enumerating paper bins. GetDevPaperBinName and
		/// GetDevPaperBinID read from that enumeration by Index.
		/// </summary>
		public int DevEnumPaperBins()
		{
			ValidateDocIsOpen();
			return VPEDLL.VpeDevEnumPaperBins(hDocument);
		}

		/// <summary>
		/// Returns the name of the enumerated paper bin with the indicated index
		/// </summary>
		public string GetDevPaperBinName(int Index)
		{
			ValidateDocIsOpen();
			// This buffer holds 1024 characters, smaller than the 32768 used for device, file and
			// job names. The length argument again matches the capacity.
			StringBuilder lpString1 = new StringBuilder(1024); 
			VPEDLL.VpeGetDevPaperBinName(hDocument, Index, lpString1, 1024);
			return lpString1.ToString();
		}

		/// <summary>
		/// Returns the paperbin ID of the enumerated paper binwith the indicated index
		/// </summary>
		public PaperBin GetDevPaperBinID(int Index)
		{
			ValidateDocIsOpen();
			// The native bin ID is cast to PaperBin, so IDs specific to a printer that have no
			// enum member come back as undefined values.
			return (PaperBin) VPEDLL.VpeGetDevPaperBinID(hDocument, Index);
		}

		/// <summary>
		/// gets or sets Paperbin for printing, select before use VpeEnumDevPaperBins
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public PaperBin DevPaperBin
		{   
			get
			{
				ValidateDocIsOpen();
				// DevPaperBin works through VpeGetDevPaperBin and VpeSetDevPaperBin. The PaperBin
				// property further down calls separate VpeGetPaperBin and VpeSetPaperBin
				// functions, and both properties use the same enum.
				return  (PaperBin)VPEDLL.VpeGetDevPaperBin(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevPaperBin(hDocument, (int)value);
			}
		}
	
		/// <summary>
		/// Gets or sets number of copies printed
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int DevCopies
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetDevCopies(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				// The copy count is forwarded unchanged, with no check for zero or negative values
				// here.
				VPEDLL.VpeSetDevCopies(hDocument, value);
			}
		}
	
		/// <summary>
		/// Should printing be collated?
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool DevCollate
		{
			get
			{
				ValidateDocIsOpen();
				// 0 reads as not collated; any other native value reads as true.
				if (VPEDLL.VpeGetDevCollate(hDocument) == 0)
					return false;
				else
					return true;
			}
			set
			{
				ValidateDocIsOpen();
				// true is sent as 1 and false as 0, the encoding used by every bool setter in this
				// class.
				VPEDLL.VpeSetDevCollate(hDocument, (value ? 1 : 0));
			}
		}
	
		/// <summary>
		/// Gets and sets the From Page value to be used by VpeRender* functions. 
		///
		/// This indicates which virtual page will start the render process 
		/// 
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int DevFromPage
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetDevFromPage(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				// DevFromPage and DevToPage are independent plain ints. Nothing here checks that
				// From does not come after To, or that either lies within PageCount.
				VPEDLL.VpeSetDevFromPage(hDocument, value);
			}
		}

		/// <summary>
		/// Gets and sets the To Page value to be used by VpeRender* functions. 
		/// 
		/// This indicates the virtual page on which the render process will end. 
		/// No more pages will be printed at/after this ending page. 
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int DevToPage
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetDevToPage(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				// Sets the last page of the range that starts at DevFromPage.
				VPEDLL.VpeSetDevToPage(hDocument, value);
			}
		}
	
		/// <summary>
		/// Should vpe print to file
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool DevToFile
		{
			get
			{
				ValidateDocIsOpen();
				// Uses the same nonzero-is-true reading as the other bool getters.
				if (VPEDLL.VpeGetDevToFile(hDocument) == 0)
					return false;
				else
					return true;
			}

			set
			{
				ValidateDocIsOpen();
				// When this is true, the target file is the one named by DevFileName.
				VPEDLL.VpeSetDevToFile(hDocument, (value ? 1 : 0));
			}
		}
	
		/// <summary>
		/// What File Name should it print to?
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public string DevFileName
		{
			get
			{
				ValidateDocIsOpen();
				// Uses the same 32768-character buffer pattern as the Device getter; the returned
				// name is not converted back.
				StringBuilder lpString1 = new StringBuilder(32768);
				VPEDLL.VpeGetDevFileName(hDocument, lpString1, 32768);  
				return lpString1.ToString();
			}
			set
			{
				ValidateDocIsOpen();
				// Converted through ConvertCodepage before it is stored on the native side.
				VPEDLL.VpeSetDevFileName(hDocument, this.ConvertCodepage(value));
			}
		}
	
		/// <summary>
		/// What JobName should it print to? 
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public string DevJobName
		{
			get
			{
				ValidateDocIsOpen();
				// Uses the same buffer pattern again; the job name is read raw and written
				// converted, as DevFileName is.
				StringBuilder lpString1 = new StringBuilder(32768); 
				VPEDLL.VpeGetDevJobName(hDocument, lpString1, 32768);   
				return lpString1.ToString();
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevJobName(hDocument, this.ConvertCodepage(value));
			}
		}
	
		/// <summary>
		/// Gets the X printeroffset of actual printer in inch
		///
		/// This property gets the offset of the printer in x-direction.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public double DevPrinterOffsetX
		{
			get
			{
				ValidateDocIsOpen();
				// Read-only here: there is no setter, and the value comes only from the native
				// device.
				return VPEDLL.VpeGetDevPrinterOffsetX(hDocument);
			}
		}

	
		/// <summary>
		/// Gets the Y printeroffset of actual printer in inch
		///
		/// This property gets the offset of the printer in y-direction.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public double DevPrinterOffsetY
		{
			get
			{
				ValidateDocIsOpen();
				// Read-only Y counterpart of DevPrinterOffsetX.
				return VPEDLL.VpeGetDevPrinterOffsetY(hDocument);
			}
		}

	
		/// <summary>
		/// Gets the actual width of printerpage in inch
		///
		/// This property is useful to define/calculate margins or text size.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public double DevPhysPageWidth
		{
			get
			{
				ValidateDocIsOpen();
				// Read-only; the summary points to this for working out margins.
				return VPEDLL.VpeGetDevPhysPageWidth(hDocument);
			}
		}

	
		/// <summary>
		/// Gets the actual height of printerpage in inch
		///
		/// This property is useful to define/calculate margins or text size.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public double DevPhysPageHeight
		{
			get
			{
				ValidateDocIsOpen();
				// Read-only height counterpart of DevPhysPageWidth.
				return VPEDLL.VpeGetDevPhysPageHeight(hDocument);
			}
		}
    
		/// <summary>
		/// This function allows the programmer to re-define component keys
		/// Can be used to execute component functions through your own definitions
		/// The first argument passed is the virtual key as defined in VpeKey
		/// aExtKeyCodes passes up to 3 OR-Flags as defined in VpeKeyCode for Alt, Ctrl and Shift
		/// </summary>
		public void DefineKey(KeyFunction Function, Keys KeyCode, Keys AddKeyCode1, Keys AddKeyCode2)
		{
			ValidateDocIsOpen();
			// Each Keys value is cast to int on its own. Modifier flags already combined inside
			// one Keys value therefore reach the native side as that combined int.
			VPEDLL.VpeDefineKey(hDocument, (int)Function, (int)KeyCode, (int)AddKeyCode1, (int)AddKeyCode2);
		}
	

		/// <summary>
		/// Allows a programmer to send a key to be executed by the component
		/// </summary>
		public void SendKey(KeyFunction VKey)
		{
			ValidateDocIsOpen();
			// Takes a KeyFunction, the same enum DefineKey binds to keys, cast to int.
			VPEDLL.VpeSendKey(hDocument, (int)VKey);
		}

        /// <summary>
        /// Defines the language of GUI under Vpe (must be set before activating VpeWriteProgressBar, 
        /// switching language during VPE run is not supported).
        /// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public GUILanguage GUILanguage
		{
			set
			{
				ValidateDocIsOpen();
				// Write-only: the language cannot be read back through this control.
				VPEDLL.VpeSetGUILanguage(hDocument, (int)value);
			}
		}

		/// <summary>
        /// Provides the number of pages within the given picture
		/// </summary>
		public int GetPicturePageCount(string FileName)
		{
			ValidateDocIsOpen();
			// Counts the pages of the given image file through the open document. Use it together
			// with PicturePage to pick one of those pages before inserting the image.
			return VPEDLL.VpeGetPicturePageCount(hDocument, this.ConvertCodepage(FileName));
		}

		/// <summary>
        /// Defines the page which should be used if a multi page image is inserted.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int PicturePage
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetPicturePage(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				// A plain int page index, forwarded without checking it against
				// GetPicturePageCount.
				VPEDLL.VpeSetPicturePage(hDocument, value);
			}
		}
	
		/// <summary>
        /// Defines the PictureType (sort of image) to be loaded.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public PictureType PictureType
		{
			get
			{
				ValidateDocIsOpen();
				return (PictureType)VPEDLL.VpeGetPictureType(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				// Cast between PictureType and the native int, like the other enum properties.
				VPEDLL.VpeSetPictureType(hDocument, (int)value);
			}
		}

		/// <summary>
		/// After calling VpeCloseDoc all data will be deleted if set true.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool AutoDelete
		{
			set
			{
				ValidateDocIsOpen();
				// Write-only bool, sent as 1 or 0.
				VPEDLL.VpeEnableAutoDelete(hDocument, (value ? 1 : 0));
			}
		}

		/// <summary>
		/// Is preview dialog box still visible
		///
		///The function returns whether the dialog box is still visible
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool IsPreviewVisible
		{
			get
			{
				ValidateDocIsOpen();
				// Any nonzero native result means the preview is visible.
				if(VPEDLL.VpeIsPreviewVisible(hDocument) == 0) return false; else return true;
			}
		}
	
		/// <summary>
		/// Sets/Gets Active Visual Page:
		/// 
		/// this property indicates which page is 
		/// currently visible and active to be designed.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int VisualPage
		{
			get
			{
				ValidateDocIsOpen();
				// VisualPage comes from separate native functions than CurrentPage, so the page
				// shown and the page being edited are tracked apart.
				return VPEDLL.VpeGetVisualPage(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				// Calls VpeGotoVisualPage, so, as with CurrentPage, an assignment is a navigation
				// request.
				VPEDLL.VpeGotoVisualPage(hDocument, value);
			}
		}

		/// <summary>
		/// Purpose of this function is to allow dispatching of all open messages to prevent
		///    the application from being locked up.
		///    This can be useful when having your own keystroke events and to leave dialog boxes.
		/// </summary>
		public bool DispatchAllMessages()
		{
			ValidateDocIsOpen();
			// Returns true for any nonzero native result, using the same mapping as PageBreak.
			if(VPEDLL.VpeDispatchAllMessages(hDocument) == 0) return false; else return true;
		}

		/// <summary>
		/// Sets a state to control the progressbar visibility as Busy Bar
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool BusyProgressBar
		{
			set
			{
				ValidateDocIsOpen();
				// Write-only bool that switches the progress bar's busy display.
				VPEDLL.VpeSetBusyProgressBar(hDocument, (value ? 1 : 0));
			}
		}
	
		
		/// <summary>
		/// Sets a state to control the send behavior after VpeMailDoc() call and to control, if DF form to use.
		/// Should a dialog with recipient and subject fields be opened.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool MailWithDialog
		{
			set
			{
				ValidateDocIsOpen();
				// Write-only; true is sent as 1.
				VPEDLL.VpeSetMailWithDialog(hDocument, (value ? 1 : 0));
			}
		}

		/// <summary>
		/// Sets the documents subject.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public string MailSubject
		{
			set
			{
				ValidateDocIsOpen();
				// Write-only; the subject is converted like all other text passed in.
				VPEDLL.VpeSetMailSubject(hDocument, this.ConvertCodepage(value));
			}
		}
	
		/// <summary>
		/// Sets the mail bodytext.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public string MailText
		{
			set
			{
				ValidateDocIsOpen();
				// Write-only; the body text is converted before it is handed over.
				VPEDLL.VpeSetMailText(hDocument, this.ConvertCodepage(value));
			}
		}
	
		/// <summary>
		/// Sets the sender of the mail.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public string MailSender
		{
			set
			{
				ValidateDocIsOpen();
				// Write-only; the sender string is converted like the other mail fields.
				VPEDLL.VpeSetMailSender(hDocument, this.ConvertCodepage(value));
			}
		}

		/// <summary>
		/// Adds a new mail receiver.
		/// </summary>
		/// <param name="Receiver">The email addess of the recipient. </param>
		/// <param name="RecipientClass">
		/// Class constants.
		/// VPEMAIL_RECIPIENT_CLASS_TO, VPEMAIL_RECIPIENT_CLASS_CC, VPEMAIL_RECIPIENT_CLASS_BCC
		/// </param>
		public void AddMailReceiver(string Receiver, RecipientClass RecipientClass)
		{
			ValidateDocIsOpen();
			// Call once per recipient; RecipientClass is cast to int. ClearMailReceivers empties
			// the list that the native side collects.
			VPEDLL.VpeAddMailReceiver(hDocument, this.ConvertCodepage(Receiver), (int)RecipientClass);
		}

		/// <summary>
		/// Clears the mail receivers.
		/// </summary>
		public void ClearMailReceivers()
		{
			ValidateDocIsOpen();
			// Clears every recipient added so far through AddMailReceiver.
			VPEDLL.VpeClearMailReceivers(hDocument);
		}
	
		/// <summary>
		/// Adds an attachment for the e-mail.
		/// </summary>
		/// <param name="PathName">Pathname of the attachment.</param>
		/// <param name="FileName">Filename of the attachment.</param>
		public void AddMailAttachment(string PathName, string FileName)
		{
			ValidateDocIsOpen();
			// The path and the file name are converted separately and sent as two arguments.
			VPEDLL.VpeAddMailAttachment(hDocument, this.ConvertCodepage(PathName), this.ConvertCodepage(FileName));
		}

		/// <summary>
		/// Clears the attachments for the e-mail.
		/// </summary>
		public void ClearMailAttachments()
		{
			ValidateDocIsOpen();
			// Clears every attachment added so far through AddMailAttachment.
			VPEDLL.VpeClearMailAttachments(hDocument);
		}
	
		/// <summary>
		/// Receives the definition of the MAPI that should be used for sending.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public MAPIStatus IsMAPIInstalled
		{
			get
			{
				ValidateDocIsOpen();
				// The native int is cast to MAPIStatus, not mapped to bool, so callers compare
				// against enum members rather than testing true or false.
				return (MAPIStatus)VPEDLL.VpeIsMAPIInstalled(hDocument);
			}
		}

	
		/// <summary>
		/// Gets the type of than can be used to send the document.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public MAPIType MAPIType
		{
			get
			{
				ValidateDocIsOpen();
				// Cast to MAPIType, with the same plain cast used on write.
				return (MAPIType)VPEDLL.VpeGetMAPIType(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetMAPIType(hDocument, (int)value);
			}
		}
	
		/// <summary>
		/// Floats a mail componentwindow to work with, if user defined mail transfer.
		/// </summary>
		public bool MailDoc()
		{
			ValidateDocIsOpen();
			// Nonzero means success. The mail fields, recipients and attachments set above are all
			// held on the native side under the same handle.
			if(VPEDLL.VpeMailDoc(hDocument) == 0) return false; else return true;
		}

		/// <summary>
		/// Determines if the mail-button should be drawn at the virtual window.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool EnableMailButton
		{
			set
			{
				ValidateDocIsOpen();
				// Write-only bool, sent as 1 or 0.
				VPEDLL.VpeEnableMailButton(hDocument, (value ? 1 : 0));
			}
		}

		
		/// <summary>
		/// Displays the close button at the virtual window.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool EnableCloseButton
		{
			set
			{
				ValidateDocIsOpen();
				// Write-only bool, sent as 1 or 0.
				VPEDLL.VpeEnableCloseButton(hDocument, (value ? 1 : 0));
			}
		}

		
        /// <summary>
        /// Opens the preview dialog with or without the scroller bars.
        /// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool PreviewWithScrollers
		{
			set
			{
				ValidateDocIsOpen();
				// Write-only bool, sent as 1 or 0.
				VPEDLL.VpeSetPreviewWithScrollers(hDocument, (value ? 1 : 0));
			}
		}
	
		/// <summary>
		/// Gets the paperbin that should be used for all pages
		/// Defines a paper bin that should be used for all printed pages
		/// 
		/// This function defines a paper bin that should be used for all printed pages - before printing or 
		/// rendering the component is checking if this bin really exists (and if you have the rights to use it). 
        /// Please check the return value!. Please use the VPEPAPERBIN_ constant or set the paper bin identifier mentioned in your printers capabilities. 
		/// This function can be used to select the internal printer drawer (often seen in US-printers).
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public PaperBin PaperBin 
		{
			get
			{
				ValidateDocIsOpen();
				// Uses VpeGetPaperBin, not the device functions behind DevPaperBin.
				return (PaperBin)VPEDLL.VpeGetPaperBin(hDocument);
			}

			set
			{
				ValidateDocIsOpen();
				// The enum value is sent as is; per the summary, callers should check whether the
				// bin is accepted.
				VPEDLL.VpeSetPaperBin(hDocument, (int)value);
			}
		}
	
		/// <summary>
		/// Start color of the background gradient, converted with the same Utils pair as BkgColor.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Color BkgGradientStartColor 
		{
			get
			{
				ValidateDocIsOpen();
				return Utils.IntToColor(VPEDLL.VpeGetBkgGradientStartColor(hDocument));
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetBkgGradientStartColor(hDocument, Utils.ColorToInt(value));
			}

		}
	
		/// <summary>
		/// End color of the background gradient, using the same conversion.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Color BkgGradientEndColor 
		{
			get
			{
				ValidateDocIsOpen();
				return Utils.IntToColor(VPEDLL.VpeGetBkgGradientEndColor(hDocument));
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetBkgGradientEndColor(hDocument, Utils.ColorToInt(value));
			}
		}
	
		/// <summary>
		/// Gradient rotation as a plain int, passed unchanged in both directions.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int BkgGradientRotation 
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetBkgGradientRotation(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetBkgGradientRotation(hDocument, value);
			}
		}
	
		/// <summary>
		/// Write-only gradient print setting; only the cast from enum to int happens here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public BkgGradientPrint BkgGradientPrint 
		{
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetBkgGradientPrint(hDocument, (int)value);
			}
		}
	} // Class
}
