/*
 * Wraps a native document engine in a Windows Forms user control. Nearly every public member first
 * calls ValidateDocIsOpen and then passes its arguments, together with the hDocument handle, to a
 * matching VPEDLL function. Before crossing to native code, strings go through ConvertCodepage,
 * colours through Utils.ColorToInt, enums are cast to int and bools become 1 or 0. Native int
 * results are returned unchanged or turned into bool, with zero meaning false. State set through
 * pen, font and text members is used by later calls such as Line, Box, Barcode or Print, so the
 * order of calls decides how objects look. Static properties supply named colours and negative
 * sentinel integers, and a block of Win32 imports covers printers, focus, window messages and
 * charset conversion.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using ValbeLix.VpeCommunity;

namespace ValbeLix.VpeEnterprise
{
	/// <summary>
	/// Summary description for VpeControl.
	/// </summary>
	[LicenseProvider(typeof(RegistryLicenseProvider))]
	public partial class VpeControl : UserControl
	{
		/// <summary>
		/// Win32 OpenPrinter. pDefault is declared as an int rather than a pointer, so passing 0
		/// sends a null defaults pointer. SetLastError lets a caller read the failure code through
		/// Marshal.GetLastWin32Error right after a zero return. CLSCompliant(false) is needed
		/// because the return type is uint.
		/// </summary>
		[DllImport("winspool.drv", EntryPoint="OpenPrinter", SetLastError = true, CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		[SuppressUnmanagedCodeSecurity]
		[CLSCompliant(false)]
		protected static extern uint OpenPrinter(String PrinterName, ref IntPtr hPrinter, int pDefault);

		/// <summary>
		/// Releases a handle obtained from OpenPrinter, so each successful OpenPrinter needs
		/// exactly one matching ClosePrinter. SetLastError is false here, so no last-error value is
		/// captured after this call.
		/// </summary>
		[DllImport("winspool.drv", EntryPoint="ClosePrinter", SetLastError = false, CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		[SuppressUnmanagedCodeSecurity]
		[CLSCompliant(false)]
		protected static extern uint ClosePrinter(IntPtr hPrinter);

		/// <summary>
		/// Win32 TranslateCharsetInfo fills the CHARSETINFO struct passed by reference. A zero
		/// return means the lookup failed and the struct's contents should not be used. Unlike most
		/// imports here, it is private rather than protected.
		/// </summary>
		[DllImport("gdi32.dll", SetLastError=true, ExactSpelling=true)]
		static extern int TranslateCharsetInfo(uint Charset, ref CHARSETINFO csi, uint flags);

		/// <summary>
		/// Win32 WideCharToMultiByte converts the UTF-16 string into bytes of CodePage and writes
		/// them into the StringBuilder. cchMultiByte must not exceed that builder's capacity.
		/// Passing 0 for cchMultiByte returns the required size instead of writing anything.
		/// </summary>
		[DllImport("kernel32.dll", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true, ExactSpelling=true)]
		static extern int WideCharToMultiByte(uint CodePage, uint dwFlags, [In, MarshalAs(UnmanagedType.LPWStr)] string lpWideCharStr, int cchWideChar, StringBuilder lpMultiByteStr, int cchMultiByte, IntPtr lpDefaultChar, IntPtr lpUsedDefaultChar);

		/// <summary>
		/// Win32 MoveWindow. bRepaint is declared as an int, so pass 0 or a nonzero value rather
		/// than a bool.
		/// </summary>
		[DllImport("user32.dll", SetLastError=true, ExactSpelling=true)]
		[SuppressUnmanagedCodeSecurity]
		protected static extern int MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, int bRepaint);

		/// <summary>
		/// Returns the handle of the window that has keyboard focus on the calling thread, or
		/// IntPtr.Zero if no such window exists.
		/// </summary>
		[DllImport("user32.dll", SetLastError=true)]
		[SuppressUnmanagedCodeSecurity]
		protected static extern IntPtr GetFocus();

		/// <summary>
		/// Win32 SendMessage under the managed name WinSendMessage. It is synchronous and returns
		/// only after the target window procedure has handled the message.
		/// </summary>
		[DllImport("user32.dll", EntryPoint="SendMessage", SetLastError=true)]
		[SuppressUnmanagedCodeSecurity]
		protected static extern int WinSendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		/// <summary>
		/// Win32 SetFocus under the managed name WinSetFocus. It gives keyboard focus to hWnd,
		/// which must be attached to the calling thread's message queue.
		/// </summary>
		[DllImport("user32.dll", EntryPoint="SetFocus", SetLastError=true)]
		[SuppressUnmanagedCodeSecurity]
		protected static extern int WinSetFocus(IntPtr hWnd);

		/// <summary>
		/// Returns the same message id for the same string to every caller in the session, in the
		/// range 0xC000 to 0xFFFF, or zero on failure. CLSCompliant(false) is needed because of the
		/// uint return.
		/// </summary>
		[DllImport("user32.dll", EntryPoint="RegisterWindowMessage", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
		[SuppressUnmanagedCodeSecurity]
		[CLSCompliant(false)]
		protected static extern uint RegisterWindowMessage(String s);

		/// <summary>
		/// Designer container for child components; it stays null unless components are added to
		/// it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// A const is copied into the compiled code of every assembly that reads it, so callers see
		/// a changed value only after they are recompiled.
		/// </summary>
		public const double ControlVersion = 7.3;

		/// <summary>
		/// Both license fields are marked NonSerialized, so binary serialization of the control
		/// leaves them out.
		/// </summary>
		[NonSerialized]
		private License LicenseObject;
		[NonSerialized]
		internal string LicenseKey;

		/// <summary>
		/// Starts at ErrorCode.Ok.
		/// </summary>
		[NonSerialized]
		internal ErrorCode nLastError = ErrorCode.Ok;
		/// <summary>
		/// A Graphics reference held on the control; it is null until something assigns it.
		/// </summary>
		[NonSerialized]
		internal Graphics myUDOGraphics = null;

	    /// <summary>
	    /// Four integer bounds kept beside myUDOGraphics. All start at 0 and, being NonSerialized,
	    /// are skipped by binary serialization.
	    /// </summary>
	    [NonSerialized]
	    internal int UDOLeft;
	    [NonSerialized]
	    internal int UDORight;
	    [NonSerialized]
	    internal int UDOTop;
	    [NonSerialized]
	    internal int UDOBottom;

		/// <summary>
		/// Starts null.
		/// </summary>
		protected VpeControl.PreviewHandle cPreviewWindow = null;

		/// <summary>
		/// Standard Win32 keyboard message values. WM_KEYDOWN and WM_KEYFIRST are both 256 and
		/// WM_KEYLAST is 264, so a message m is a keyboard message exactly when 256 &lt;= m &lt;=
		/// 264.
		/// </summary>
		protected const int WM_KEYDOWN = 256;
		protected const int WM_KEYFIRST = 256;
		protected const int WM_KEYLAST = 264;

		/// <summary>
		/// One int slot per named event, all zero when the control is constructed.
		/// </summary>
		protected int	nVpeDestroyWindow = 0;
		protected int	nVpePrint = 0;
		protected int	nVpeAutoPageBreak = 0;
		protected int	nVpePrintNewPage = 0;
		protected int	nVpeHelp = 0;
		protected int	nVpeCloseWindow = 0;
		protected int	nVpeObjectClicked = 0;
		protected int	nVpeUDOPaint = 0;
		protected int	nVpeBeforeMail = 0;
		protected int	nVpeAfterMail = 0;
		protected int	nVpePrintDevData = 0;
		protected int	nVpeCanClose = 0;
		protected int	nVpeCtrlAfterEnter = 0;
		protected int	nVpeCtrlCanExit = 0;
		protected int	nVpeCtrlAfterExit = 0;
		protected int	nVpeCtrlAfterChange = 0;
		protected int	nVpeFieldAfterChange = 0;
		protected int	nVpeBeforeOpenFile = 0;
		protected int	nVpeAfterOpenFile = 0;
		protected int	nVpeBeforeSaveFile = 0;
		protected int	nVpeAfterSaveFile = 0;

		/// <summary>
		/// Design-time defaults: no border, rulers in inches, grid off and hidden, help routing on,
		/// page format and size unlocked, an empty swap file name and a document file that is not
		/// read-only.
		/// </summary>
		protected BorderStyle enBorderStyle = BorderStyle.None;
		protected RulersMeasure enRulersMeasure = RulersMeasure.Inch;
		protected bool btbGrid = false;
		protected bool bGridVisible = false;
		protected bool bEnableHelpRouting = true;
		protected bool bLockPageFormat = false;
		protected bool bLockWidthHeight = false;
		protected string sSwapFileName = "";
		protected bool bDocFileReadOnly = false;

        // VPE the Color Constantss

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_BLACK
		{
			// Black
			get
			{
				// Each colour getter builds a new Color from its integer constant through
				// Utils.IntToColor on every read, and nothing is cached. The channel order comes
				// from IntToColor, so check a new constant against that mapping rather than
				// against the name comment.
				return Utils.IntToColor(0x000000);
			}
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_DKGRAY
		{
			// Dark gray
			get
			{
				return Utils.IntToColor(0x808080);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_GRAY
		{
			// Gray
			get
			{
				return Utils.IntToColor(0xC0C0C0);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_LTGRAY
		{
			// Light gray
			get
			{
				return Utils.IntToColor(0xE6E6E6);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_WHITE
		{
			// White
			get
			{
				return Utils.IntToColor(0xFFFFFF);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_DKRED
		{
			// Dark red
			get
			{
				return Utils.IntToColor(0x000080);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_RED
		{
			// Red
			get
			{
				return Utils.IntToColor(0x0000C0);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_LTRED
		{
			// Light red
			get
			{
				return Utils.IntToColor(0x0000FF);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_DKORANGE
		{
			// Dark orange
			get
			{
				return Utils.IntToColor(0x0040FF);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_ORANGE
		{
			// Orange
			get
			{
				return Utils.IntToColor(0x0080FF);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_LTORANGE
		{
			// Light orange
			get
			{
				return Utils.IntToColor(0x00C0FF);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_DKYELLOW
		{
			// Dark yellow
			get
			{
				return Utils.IntToColor(0x00E0E0);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_YELLOW
		{
			// Yellow
			get
			{
				return Utils.IntToColor(0x00F2F2);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_LTYELLOW
		{
			// Light yellow
			get
			{
				return Utils.IntToColor(0x00FFFF);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_DKGREEN
		{
			// Dark green
			get
			{
				return Utils.IntToColor(0x008000);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_GREEN
		{
			// Green
			get
			{
				return Utils.IntToColor(0x00C000);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_LTGREEN
		{
			// Light green
			get
			{
				return Utils.IntToColor(0x00FF00);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_HIGREEN
		{
			// High intensity green
			get
			{
				return Utils.IntToColor(0x80FF00);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_BLUEGREEN
		{
			// Blue-green
			get
			{
				return Utils.IntToColor(0x808000);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_OLIVE
		{
			// Olive
			get
			{
				return Utils.IntToColor(0x008080);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_BROWN
		{
			// Brown
			get
			{
				return Utils.IntToColor(0x005080);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_DKBLUE
		{
			// Dark blue
			get
			{
				return Utils.IntToColor(0x800000);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_BLUE
		{
			// Blue
			get
			{
				return Utils.IntToColor(0xFF0000);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_LTBLUE
		{
			// Light blue
			get
			{
				return Utils.IntToColor(0xFF8000);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_LTLTBLUE
		{
			// Light light blue
			get
			{
				return Utils.IntToColor(0xFFA000);
			}
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_HIBLUE
		{
			// High intensity blue
			get
			{
				return Utils.IntToColor(0xFFC000);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_CYAN
		{
			// Cyan
			get
			{
				return Utils.IntToColor(0xFFFF00);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_DKPURPLE
		{
			// Dark purple
			get
			{
				return Utils.IntToColor(0x800080);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_PURPLE
		{
			// Purple
			get
			{
				return Utils.IntToColor(0xC000C0);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_MAGENTA
		{
			// Magenta
			get
			{
				return Utils.IntToColor(0xFF00FF);
			}
		}

		// Some special constants.

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VFREE { get { return -2147483549; } }
		/// <summary>
		/// VFREE and the sentinels from here through VBOTTOMMARGIN are consecutive negative ints
		/// just above int.MinValue, each one less than the one before.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VLEFT { get { return -2147483550; } }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VRIGHT { get { return -2147483551; } }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VLEFTMARGIN { get { return -2147483552; } }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VRIGHTMARGIN { get { return -2147483553; } }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VTOP { get { return -2147483554; } }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VBOTTOM { get { return -2147483555; } }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VTOPMARGIN { get { return -2147483556; } }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VBOTTOMMARGIN { get { return -2147483557; } }

		/// <summary>
		/// Returns the same value as VFREE, the largest of the nine sentinels above, so every other
		/// sentinel compares below it.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VMINVFLAG { get { return -2147483549; } }

		/// <summary>
		/// Small negative codes continue from -100 here down to -110 at VASCENT and do not overlap
		/// the large sentinels above.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VWIDTH { get { return -100; } }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VHEIGHT { get { return -101; } }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VRENDERWIDTH { get { return -102; } }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VRENDERHEIGHT { get { return -103; } }

		/// <summary>
		/// These six continue the same sequence from -104 to -109 without gaps.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VUDO_LEFT { get { return -104; } }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VUDO_RIGHT { get { return -105; } }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VUDO_TOP { get { return -106; } }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VUDO_BOTTOM { get { return -107; } }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VUDO_WIDTH { get { return -108; } }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VUDO_HEIGHT { get { return -109; } }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VASCENT { get { return -110; } }

		// Global and local functions

		public void License(String serial1, String serial2)
		{
			// Like almost every member below, this checks the document through ValidateDocIsOpen
			// before hDocument is passed to native code.
			this.ValidateDocIsOpen();

			// Both serial strings go through ConvertCodepage before crossing to the native side,
			// and the native result is not read.
			VPEDLL.VpeLicense(hDocument, this.ConvertCodepage(serial1), this.ConvertCodepage(serial2));
		}

		public bool CloseDoc()
		{
			// Unlike the other members, this calls the native close without ValidateDocIsOpen
			// first. A zero result maps to false and any other value to true.
			if(VPEDLL.VpeCloseDoc(hDocument) == 0)
				return false;
			else
				return true;
		}	// CloseDoc

		public void SetDefOutRect(Double Left, Double Top, Double Right, Double Bottom)
		{
			// Coordinates are doubles in Left, Top, Right, Bottom order, the same order used by
			// the drawing, barcode, picture and Write calls below.
			this.ValidateDocIsOpen();

			VPEDLL.VpeSetDefOutRect(hDocument, Left, Top, Right, Bottom);
		}

		public void SetOutRect(Double Left, Double Top, Double Right, Double Bottom)
		{
			this.ValidateDocIsOpen();

			VPEDLL.VpeSetOutRect(hDocument, Left, Top, Right, Bottom);
		}

		// Printing Control

		public int ReadPrinterSetup(String FileName)
		{
			this.ValidateDocIsOpen();

			// The native int result is returned unchanged, and the file name is converted with
			// ConvertCodepage first.
			return VPEDLL.VpeReadPrinterSetup(hDocument, this.ConvertCodepage(FileName));
		}

		public int WritePrinterSetup(String FileName)
		{
			this.ValidateDocIsOpen();

			// Mirrors ReadPrinterSetup and returns the native int result unchanged.
			return VPEDLL.VpeWritePrinterSetup(hDocument, this.ConvertCodepage(FileName));
		}

		public int SetupPrinter(String FileName, PrintDialogControl DialogControl)
		{
			this.ValidateDocIsOpen();

			// The DialogControl enum is cast straight to int, so its numeric values must match
			// what the native call expects.
			return VPEDLL.VpeSetupPrinter(hDocument, this.ConvertCodepage(FileName), (int)DialogControl);
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PrintOptions PrintOptions
		{
			// This property has only a setter, so the current options cannot be read back through
			// it. The enum is cast to int, so a combined flag value passes as a single integer.
			set
			{
				this.ValidateDocIsOpen();

				VPEDLL.VpeSetPrintOptions(hDocument, (int)value);
			}
		}

		public void PrintDoc(bool WithSetup)
		{
			this.ValidateDocIsOpen();

			// WithSetup becomes 1 or 0 because the native call takes an int.
			VPEDLL.VpePrintDoc(hDocument, WithSetup ? 1 : 0);
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsPrinting
		{
			get
			{
				this.ValidateDocIsOpen();

				// Any nonzero native result means printing is in progress, and zero maps to false.
				if(VPEDLL.VpeIsPrinting(hDocument) == 0)
					return false;
				else
					return true;
			}
		}

		// Drawing
		public void SetPen(Double Size, PenStyle Style, Color Color)
		{
			this.ValidateDocIsOpen();

			// Sets size, style and colour in one call. The same state can be read or changed one
			// part at a time through PenSize, PenStyle and PenColor.
			VPEDLL.VpeSetPen(hDocument, Size, (int)Style, Utils.ColorToInt(Color));
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Double PenSize
		{
			get
			{
				this.ValidateDocIsOpen();

				return VPEDLL.VpeGetPenSize(hDocument);
			}
			set
			{
				this.ValidateDocIsOpen();

				VPEDLL.VpeSetPenSize(hDocument, value);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PenStyle PenStyle
		{
			get
			{
				this.ValidateDocIsOpen();

				// The native int is cast back to PenStyle without range checking, so an unknown
				// value comes back as an unnamed enum value.
				return (PenStyle)VPEDLL.VpeGetPenStyle(hDocument);
			}
			set
			{
				this.ValidateDocIsOpen();

				VPEDLL.VpeSetPenStyle(hDocument, (int)value);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color PenColor
		{
			get
			{
				this.ValidateDocIsOpen();

				// The colour makes a round trip through Utils.ColorToInt on set and
				// Utils.IntToColor on get.
				return Utils.IntToColor(VPEDLL.VpeGetPenColor(hDocument));
			}
			set
			{
				this.ValidateDocIsOpen();

				VPEDLL.VpeSetPenColor(hDocument, Utils.ColorToInt(value));
			}
		}

		public void NoPen()
		{
			this.ValidateDocIsOpen();

			// The pen state set here affects the shape calls that follow it.
			VPEDLL.VpeNoPen(hDocument);
		}

		public void Line(Double Left, Double Top, Double Right, Double Bottom)
		{
			this.ValidateDocIsOpen();

			// Line, Box, Ellipse and Pie draw with the pen state in effect when they are called,
			// so pen changes must come before the shapes they should affect.
			VPEDLL.VpeLine(hDocument, Left, Top, Right, Bottom);
		}

		public void Box(Double Left, Double Top, Double Right, Double Bottom)
		{
			this.ValidateDocIsOpen();

			VPEDLL.VpeBox(hDocument, Left, Top, Right, Bottom);
		}

		public void Ellipse(Double Left, Double Top, Double Right, Double Bottom)
		{
			this.ValidateDocIsOpen();

			VPEDLL.VpeEllipse(hDocument, Left, Top, Right, Bottom);
		}

		public void Pie(Double Left, Double Top, Double Right, Double Bottom, int StartAngle, int EndAngle)
		{
			this.ValidateDocIsOpen();

			// The angles are ints while the bounding rectangle is in doubles, so fractional angles
			// are not accepted.
			VPEDLL.VpePie(hDocument, Left, Top, Right, Bottom, StartAngle, EndAngle);
		}

		// Barcodes

		public void SetBarcodeParms(BarcodeParms MainCode, BarcodeParms AddCode)
		{
			this.ValidateDocIsOpen();

			// Both barcode parameter enums are cast to int and passed in one call.
			VPEDLL.VpeSetBarcodeParms(hDocument, (int)MainCode, (int)AddCode);
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BarcodeAlignment BarcodeAlignment
		{
			get
			{
				this.ValidateDocIsOpen();

				// The native int is cast to BarcodeAlignment without range checking.
				return (BarcodeAlignment)(VPEDLL.VpeGetBarcodeAlignment(hDocument));
			}
			set
			{
				this.ValidateDocIsOpen();

				VPEDLL.VpeSetBarcodeAlignment(hDocument, (int)value);
			}
		}
    
		public void Barcode(Double Left, Double Top, Double Right, Double Bottom, BarcodeType CodeType, String Code, String AddCode)
		{
			this.ValidateDocIsOpen();

			// Both the code and the add-on code pass through ConvertCodepage before the native
			// call.
			VPEDLL.VpeBarcode(hDocument, Left, Top, Right, Bottom, (int)CodeType, this.ConvertCodepage(Code), this.ConvertCodepage(AddCode));
		}

		// Bitmap, Metafile and other pictures

		public String GetPictureTypes()
		{
			this.ValidateDocIsOpen();

			// The builder capacity and the length argument passed to the native call are both 256,
			// so raising one requires raising the other to match.
			StringBuilder sbReturn = new StringBuilder(256);

			VPEDLL.VpeGetPictureTypes(hDocument, sbReturn, 256);

			return sbReturn.ToString();
		}

		public Double Picture(Double Left, Double Top, Double Right, Double Bottom, String FileName)
		{
			this.ValidateDocIsOpen();

			// The Double produced by the native call is returned unchanged.
			return VPEDLL.VpePicture(hDocument, Left, Top, Right, Bottom, this.ConvertCodepage(FileName));
		}

		public void SelectFont(String Name, int Size)
		{
			this.ValidateDocIsOpen();

			// SelectFont and SetFont both send a converted name and an int size, so the size has
			// no fractional part.
			VPEDLL.VpeSelectFont(hDocument, this.ConvertCodepage(Name), Size);
		}

		public void SetFont(String Name, int Size)
		{
			this.ValidateDocIsOpen();

			VPEDLL.VpeSetFont(hDocument, this.ConvertCodepage(Name), Size);
		}

		// Textfields

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public String FontName
		{
			get
			{
				this.ValidateDocIsOpen();

				StringBuilder sbReturn;
				uint FontNameLen = 0;

				// The first call passes a null buffer with FontNameLen at 0, so the native side
				// only reports the length it needs.
				VPEDLL.VpeGetFontName(hDocument, null, ref FontNameLen);
          
				// For example, if the first call reports 12, a builder of capacity 12 is allocated
				// and the second call fills it. A reported 0 returns "" without a second native
				// call.
				if(FontNameLen > 0)
				{
					sbReturn = new StringBuilder((int)FontNameLen);

					VPEDLL.VpeGetFontName(hDocument, sbReturn, ref FontNameLen);

					return sbReturn.ToString();
				}
				else
					return "";
			}
			set
			{
				this.ValidateDocIsOpen();

				// The new name is converted with ConvertCodepage, while the getter reads it back
				// through a StringBuilder without conversion.
				VPEDLL.VpeSetFontName(hDocument, this.ConvertCodepage(value));
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int FontSize
		{
			get
			{
				this.ValidateDocIsOpen();

				return VPEDLL.VpeGetFontSize(hDocument);
			}
			set
			{
				this.ValidateDocIsOpen();

				VPEDLL.VpeSetFontSize(hDocument, value);
			}
		}

		public void SetFontAttr(TextAlignment Alignment, bool Bold, bool Underlined, bool Italic, bool Strikeout)
		{
			this.ValidateDocIsOpen();

			// Sets alignment and four style flags in one call, with each bool sent as 1 or 0. The
			// same state is reachable one part at a time through TextAlignment, TextBold,
			// TextUnderlined, TextItalic and TextStrikeOut.
			VPEDLL.VpeSetFontAttr(hDocument, (int)Alignment, Bold ? 1 : 0, Underlined ? 1 : 0, Italic ? 1 : 0, Strikeout ? 1 : 0);
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TextAlignment TextAlignment
		{
			get
			{
				this.ValidateDocIsOpen();

				return (TextAlignment)VPEDLL.VpeGetTextAlignment(hDocument);
			}
			set
			{
				this.ValidateDocIsOpen();

				VPEDLL.VpeSetTextAlignment(hDocument, (int)value);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool TextBold
		{
			get
			{
				this.ValidateDocIsOpen();

				// Any nonzero native result counts as bold.
				if(VPEDLL.VpeGetBold(hDocument) == 0)
					return false;
				else
					return true;
			}
			set
			{
				this.ValidateDocIsOpen();

				VPEDLL.VpeSetBold(hDocument, value ? 1 : 0);
			}
		}

		/// <summary>
		/// Uses the same native getter and setter as TextUnderlined, so setting either property
		/// changes what both read.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool TextUnderline
		{
			get
			{
				this.ValidateDocIsOpen();

				if(VPEDLL.VpeGetUnderlined(hDocument) == 0)
					return false;
				else
					return true;
			}
			set
			{
				this.ValidateDocIsOpen();

				VPEDLL.VpeSetUnderlined(hDocument, value ? 1 : 0);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool TextUnderlined
		{
			get
			{
				this.ValidateDocIsOpen();

				if(VPEDLL.VpeGetUnderlined(hDocument) == 0)
					return false;
				else
					return true;
			}
			set
			{
				this.ValidateDocIsOpen();

				VPEDLL.VpeSetUnderlined(hDocument, value ? 1 : 0);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool TextStrikeOut
		{
			get
			{
				this.ValidateDocIsOpen();

				// Any nonzero native result counts as strike-out.
				if(VPEDLL.VpeGetStrikeOut(hDocument) == 0)
					return false;
				else
					return true;
			}
			set
			{
				this.ValidateDocIsOpen();

				VPEDLL.VpeSetStrikeOut(hDocument, value ? 1 : 0);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool TextItalic
		{
			get
			{
				this.ValidateDocIsOpen();

				if(VPEDLL.VpeGetItalic(hDocument) == 0)
					return false;
				else
					return true;
			}
			set
			{
				this.ValidateDocIsOpen();

				VPEDLL.VpeSetItalic(hDocument, value ? 1 : 0);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color TextColor
		{
			get
			{
				this.ValidateDocIsOpen();

				// The text colour is converted the same way as PenColor, but it is held separately
				// from the pen.
				return Utils.IntToColor(VPEDLL.VpeGetTextColor(hDocument));
			}
			set
			{
				this.ValidateDocIsOpen();

				VPEDLL.VpeSetTextColor(hDocument, Utils.ColorToInt(value));
			}
		}

		public Double Print(Double Left, Double Top, String Text)
		{
			this.ValidateDocIsOpen();

			// Uses the font, alignment, style and colour settings in effect when it is called. The
			// Double produced by the native call is returned unchanged.
			return VPEDLL.VpePrint(hDocument, Left, Top, this.ConvertCodepage(Text));
		}

		public Double PrintBox(Double Left, Double Top, String Text)
		{
			this.ValidateDocIsOpen();

			// Takes only a top-left point, like Print. The text is converted with ConvertCodepage
			// first.
			return VPEDLL.VpePrintBox(hDocument, Left, Top, this.ConvertCodepage(Text));
		}

		public Double Write(Double Left, Double Top, Double Right, Double Bottom, String Text)
		{
			this.ValidateDocIsOpen();

			// Unlike Print and PrintBox, this takes a full rectangle. It returns the native Double
			// unchanged.
			return VPEDLL.VpeWrite(hDocument, Left, Top, Right, Bottom, this.ConvertCodepage(Text));
		}
	}
}
