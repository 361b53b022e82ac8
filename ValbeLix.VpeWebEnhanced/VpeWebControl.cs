/*
 * Wraps a native document engine, reached through VPEDLL, as an ASP.NET server control that builds
 * pages of text, lines, shapes, barcodes and pictures, and then prints, exports or mails them.
 * Nearly every member first calls ValidateDocIsOpen and then forwards to one VPEDLL function with
 * the hDocument handle. Along the way it casts enums to int, sends bools as 1 or 0, turns nonzero
 * ints back into true and converts colors through Utils. A caller must run OpenDoc before any such
 * member and CloseDoc afterwards; OpenDoc creates the handle, registers VpeMessageCallback and
 * licenses the document. While no document is open, the page size, orientation, print-setup and
 * read-only settings are cached in fields, and OpenDoc pushes them to the engine. Engine messages
 * during printing come back through VpeMessageCallback, which raises them as the control's events,
 * and the event argument objects carry each handler's answer back to the engine.
 */
using System;
using System.Web.UI;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using ValbeLix.VpeCommunity;
using CharSet = ValbeLix.VpeCommunity.CharSet;

namespace ValbeLix.VpeWebEnhanced
{
	/// <summary>
	///		Die Hauptklasse von VpeWebControl
	/// </summary>
	/// 
	[LicenseProvider(typeof(RegistryLicenseProvider))]
	[ToolboxData("<{0}:VpeWebControl runat=server></{0}:VpeWebControl>")]
	
	public class VpeWebControl : Control
	{
#region Constants

		public const double ControlVersion = 7.4;	// hopefully there will never be something after revision .09

		//
		// Margins
		//

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VFREE                   { get{ return -2147483549; }}
		/// <summary>
		/// VLEFT through VBOTTOMMARGIN are selector numbers that the nLeft to nBottomMargin
		/// properties pass to VPEDLL.VpeGet and VpeSet. Each getter returns a fixed integer, so
		/// they act as constants. Because they carry Browsable(false) and hidden serialization,
		/// they stay out of the designer's property grid and out of generated markup.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VLEFT                   { get{ return -2147483550; }}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VRIGHT                  { get{ return -2147483551; }}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VLEFTMARGIN             { get{ return -2147483552; }}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VRIGHTMARGIN            { get{ return -2147483553; }}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VTOP                    { get{ return -2147483554; }}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VBOTTOM                 { get{ return -2147483555; }}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VTOPMARGIN              { get{ return -2147483556; }}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VBOTTOMMARGIN           { get{ return -2147483557; }}
		/// <summary>
		/// VMINVFLAG returns the same number as VFREE, so a comparison against either one matches
		/// both.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VMINVFLAG               { get{ return -2147483549; }}

		//
		// Additional properties
		//

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VWIDTH                  { get{ return -100; }}
		/// <summary>
		/// nHeight reads this selector through VpeGet. Together with VWIDTH it has no setter
		/// wrapper, unlike VRENDERWIDTH and VRENDERHEIGHT, which nRenderWidth and nRenderHeight
		/// both read and write.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VHEIGHT	              { get{ return -101; }}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VRENDERWIDTH            { get{ return -102; }}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VRENDERHEIGHT           { get{ return -103; }}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	    public static int VUDO_LEFT               { get{ return -104; }}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VUDO_RIGHT			  { get{ return -105; }}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	    public static int VUDO_TOP			      { get{ return -106; }}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	    public static int VUDO_BOTTOM			  { get{ return -107; }}	
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	    public static int VUDO_WIDTH			  { get{ return -108; }}	
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	    public static int VUDO_HEIGHT			  { get{ return -109; }}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static int VASCENT                 { get{ return -110; }}
#endregion

#region Standard Colors

		//
		// Standard Colors
		//

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_BLACK		 { get{ return Utils.IntToColor(0x000000);	}}
		/// <summary>
		/// Each color is rebuilt on every read by Utils.IntToColor. That is the same conversion
		/// applied to colors returned by the engine, for example by PenColor, so these integers are
		/// in the engine's integer color layout.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_DKGRAY	 { get{ return Utils.IntToColor(0x808080);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_GRAY		 { get{ return Utils.IntToColor(0xC0C0C0);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_LTGRAY	 { get{ return Utils.IntToColor(0xE6E6E6);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_WHITE		 { get{ return Utils.IntToColor(0xFFFFFF);	}}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_DKRED	     { get{ return Utils.IntToColor(0x000080);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_RED		 { get{ return Utils.IntToColor(0x0000C0);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_LTRED		 { get{ return Utils.IntToColor(0x0000FF);	}}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_DKORANGE   { get{ return Utils.IntToColor(0x0040FF);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_ORANGE	 { get{ return Utils.IntToColor(0x0080FF);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_LTORANGE	 { get{ return Utils.IntToColor(0x00C0FF);	}}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_DKYELLOW	 { get{ return Utils.IntToColor(0x00E0E0);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_YELLOW	 { get{ return Utils.IntToColor(0x00F2F2);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_LTYELLOW	 { get{ return Utils.IntToColor(0x00FFFF);	}}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_DKGREEN	 { get{ return Utils.IntToColor(0x008000);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_GREEN		 { get{ return Utils.IntToColor(0x00C000);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_LTGREEN	 { get{ return Utils.IntToColor(0x00FF00);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_HIGREEN	 { get{ return Utils.IntToColor(0x80FF00);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_BLUEGREEN  { get{ return Utils.IntToColor(0x808000);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_OLIVE		 { get{ return Utils.IntToColor(0x008080);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_BROWN		 { get{ return Utils.IntToColor(0x005080);	}}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_DKBLUE	 { get{ return Utils.IntToColor(0x800000);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_BLUE		 { get{ return Utils.IntToColor(0xFF0000);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_LTBLUE	 { get{ return Utils.IntToColor(0xFF8000);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_LTLTBLUE	 { get{ return Utils.IntToColor(0xFFA000);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_HIBLUE	 { get{ return Utils.IntToColor(0xFFC000);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_CYAN		 { get{ return Utils.IntToColor(0xFFFF00);	}}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_DKPURPLE	 { get{ return Utils.IntToColor(0x800080);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_PURPLE	 { get{ return Utils.IntToColor(0xC000C0);	}}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public static Color COLOR_MAGENTA	 { get{ return Utils.IntToColor(0xFF00FF);	}}
#endregion

#region Variables

		/// <summary>
		/// These are protected, so a derived control can open and close a winspool printer handle
		/// itself. SuppressUnmanagedCodeSecurity skips the runtime's unmanaged-code permission
		/// stack walk on each call.
		/// </summary>
		[DllImport("winspool.drv", EntryPoint="OpenPrinter"), System.Security.SuppressUnmanagedCodeSecurity, CLSCompliant(false)]
		protected static extern UInt32 OpenPrinter(string PrinterName, ref IntPtr hPrinter, int pDefault);
		
		[DllImport("winspool.drv", EntryPoint="ClosePrinter"), System.Security.SuppressUnmanagedCodeSecurity, CLSCompliant(false)]
		protected static extern UInt32 ClosePrinter(IntPtr hPrinter);

		/// <summary>
		/// Called by the CharSet setter to turn a charset number into the ANSI code page that is
		/// then stored in Codepage.
		/// </summary>
		[DllImport("gdi32.dll", EntryPoint="TranslateCharsetInfo")]
		private static extern int TranslateCharsetInfo(uint Charset, ref VpeWebControl.CHARSETINFO csi, uint flags);

		/// <summary>
		/// Called by ConvertCodepage; the In and LPWStr marshaling passes the managed string to
		/// native code as UTF-16.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint="WideCharToMultiByte")]
		private static extern int WideCharToMultiByte(uint CodePage, uint dwFlags, [In, MarshalAs(UnmanagedType.LPWStr)] string lpWideCharStr, int cchWideChar, StringBuilder lpMultiByteStr, int cchMultiByte, IntPtr lpDefaultChar, IntPtr lpUsedDefaultChar);

		/// <summary>
		/// One row of the PaperFormat table: a format id plus the width and height that the
		/// PageFormat setter copies into PageWidth and PageHeight, in whatever unit those
		/// properties use.
		/// </summary>
		private struct PAPERFORMAT
		{
			public int Id;
			public double Width;
			public double Height;

			public PAPERFORMAT(int id, double width, double height)
			{
				Id = id;
				Width = width;
				Height = height;
			}
		}

		/// <summary>
		/// Mirrors the Win32 CHARSETINFO layout so that TranslateCharsetInfo can fill it by
		/// reference. ciACP is the only field read afterwards; the private fs member keeps the
		/// managed size equal to the native one.
		/// </summary>
		internal struct CHARSETINFO
		{
			public uint ciCharset;
			public uint ciACP;
			private VpeWebControl.FONTSIGNATURE fs;
		}

		/// <summary>
		/// Six 32-bit fields matching the native FONTSIGNATURE. It exists here only to give
		/// CHARSETINFO its full size.
		/// </summary>
		internal struct FONTSIGNATURE
		{
			private uint fsUsb0;
			private uint fsUsb1;
			private uint fsUsb2;
			private uint fsUsb3;
			private uint fsCsb0;
			private uint fsCsb1;
		}

		/// <summary>
		/// Entry k always has Id -k: index 0 holds Id 0 and index 12 holds Id -12. This lets the
		/// PageFormat setter find a row by negating the format value instead of searching. Several
		/// sizes repeat under different ids, for instance 21.59 by 27.94 at -2, -7, -21 and -54.
		/// FindPageFormat returns the first match, so that pair always maps back to -2. New rows
		/// must keep the index-to-id rule and go at the end, because the setter also uses the last
		/// Id as its lower bound.
		/// </summary>
		private VpeWebControl.PAPERFORMAT[] PaperFormat = {
			new PAPERFORMAT(   0, 1, 1),
			new PAPERFORMAT(  -1, 21, 29.7),
			new PAPERFORMAT(  -2, 21.59, 27.94),
			new PAPERFORMAT(  -3, 21.59, 35.56),
			new PAPERFORMAT(  -4, 43.18, 55.88),
			new PAPERFORMAT(  -5, 55.88, 86.36),
			new PAPERFORMAT(  -6, 86.36, 111.76),
			new PAPERFORMAT(  -7, 21.59, 27.94),
			new PAPERFORMAT(  -8, 27.94, 43.18),
			new PAPERFORMAT(  -9, 43.18, 27.94),
			new PAPERFORMAT( -10, 13.97, 21.59),
			new PAPERFORMAT( -11, 18.42, 26.67),
			new PAPERFORMAT( -12, 29.7, 42),
			new PAPERFORMAT( -13, 21, 29.7),
			new PAPERFORMAT( -14, 14.8, 21),
			new PAPERFORMAT( -15, 25, 35.4),
			new PAPERFORMAT( -16, 18.2, 25.7),
			new PAPERFORMAT( -17, 21.59, 33.02),
			new PAPERFORMAT( -18, 21.5, 27.5),
			new PAPERFORMAT( -19, 25.4, 35.56),
			new PAPERFORMAT( -20, 27.94, 43.18),
			new PAPERFORMAT( -21, 21.59, 27.94),
			new PAPERFORMAT( -22, 9.84, 22.54),
			new PAPERFORMAT( -23, 10.48, 24.13),
			new PAPERFORMAT( -24, 11.43, 26.35),
			new PAPERFORMAT( -25, 12.07, 27.94),
			new PAPERFORMAT( -26, 12.7, 29.21),
			new PAPERFORMAT( -27, 11.1, 22.2),
			new PAPERFORMAT( -28, 16.2, 22.9),
			new PAPERFORMAT( -29, 32.4, 45.8),
			new PAPERFORMAT( -30, 22.9, 32.4),
			new PAPERFORMAT( -31, 11.4, 16.2),
			new PAPERFORMAT( -32, 11.4, 22.9),
			new PAPERFORMAT( -33, 25, 35.3),
			new PAPERFORMAT( -34, 17.6, 25),
			new PAPERFORMAT( -35, 17.6, 12.5),
			new PAPERFORMAT( -36, 11.1, 23),
			new PAPERFORMAT( -37,  9.84, 19.05),
			new PAPERFORMAT( -38, 17.15, 16.51),
			new PAPERFORMAT( -39, 37.78, 27.94),
			new PAPERFORMAT( -40, 21.59, 30.48),
			new PAPERFORMAT( -41, 21.59, 33.02),
			new PAPERFORMAT( -42, 25, 35.3),
			new PAPERFORMAT( -43, 10, 14.8),
			new PAPERFORMAT( -44, 22.86, 27.94),
			new PAPERFORMAT( -45, 25.4, 27.94),
			new PAPERFORMAT( -46, 38.1, 27.94),
			new PAPERFORMAT( -47, 22, 22),
			new PAPERFORMAT( -48, 21, 29.7),
			new PAPERFORMAT( -49, 21, 29.7),
			new PAPERFORMAT( -50, 24.13, 30.48),
			new PAPERFORMAT( -51, 24.13, 38.1),
			new PAPERFORMAT( -52, 29.69, 45.72),
			new PAPERFORMAT( -53, 23.55, 32.23),
			new PAPERFORMAT( -54, 21.59, 27.94),
			new PAPERFORMAT( -55, 21, 29.7),
			new PAPERFORMAT( -56, 24.13, 30.48),
			new PAPERFORMAT( -57, 22.7, 35.6),
			new PAPERFORMAT( -58, 30.5, 48.7),
			new PAPERFORMAT( -59, 21.59, 32.23),
			new PAPERFORMAT( -60, 21, 33),
			new PAPERFORMAT( -61, 14.8, 21),
			new PAPERFORMAT( -62, 18.2, 25.7),
			new PAPERFORMAT( -63, 32.2, 44.5),
			new PAPERFORMAT( -64, 17.4, 23.5),
			new PAPERFORMAT( -65, 20.1, 27.6),
			new PAPERFORMAT( -66, 42, 59.4),
			new PAPERFORMAT( -67, 29.7, 42),
			new PAPERFORMAT( -68, 32.2, 44.5),
			new PAPERFORMAT( -69, 20, 14.8),
			new PAPERFORMAT( -70, 10.5, 14.8),
			new PAPERFORMAT( -71, 24, 33.2),
			new PAPERFORMAT( -72, 21.6, 27.7),
			new PAPERFORMAT( -73, 12, 23.5),
			new PAPERFORMAT( -74, 9, 20.5),
			new PAPERFORMAT( -75, 27.94, 21.59),
			new PAPERFORMAT( -76, 42, 29.7),
			new PAPERFORMAT( -77, 29.7, 21),
			new PAPERFORMAT( -78, 21, 14.8),
			new PAPERFORMAT( -79, 36.4, 25.7),
			new PAPERFORMAT( -80, 25.7, 18.2),
			new PAPERFORMAT( -81, 14.8, 10),
			new PAPERFORMAT( -82, 14.8, 20),
			new PAPERFORMAT( -83, 14.8, 10.5),
			new PAPERFORMAT( -84, 33.2, 24),
			new PAPERFORMAT( -85, 27.7, 21.6),
			new PAPERFORMAT( -86, 23.5, 12),
			new PAPERFORMAT( -87, 20.5, 9),
			new PAPERFORMAT( -88, 12.8, 18.2),
			new PAPERFORMAT( -89, 18.2, 12.8),
			new PAPERFORMAT( -90, 30.48, 27.94),
			new PAPERFORMAT( -91, 23.5, 10.5),
			new PAPERFORMAT( -92, 10.5, 23.5),
			new PAPERFORMAT( -93, 14.6, 21.5),
			new PAPERFORMAT( -94, 9.7, 15.1),
			new PAPERFORMAT( -95, 9.7, 15.1),
			new PAPERFORMAT( -96, 10.2, 16.5),
			new PAPERFORMAT( -97, 10.2, 17.6),
			new PAPERFORMAT( -98, 12.5, 17.6),
			new PAPERFORMAT( -99, 11, 20.8),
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
			new PAPERFORMAT(-118, 45.8, 32.4)
		};

#endregion

#region Default Constructor & Destructor

		/// <summary>
		/// LicenseManager.Validate throws a LicenseException when the RegistryLicenseProvider named
		/// on the class grants no license, so construction fails outright. The assignment to
		/// btbPrintSetup runs after the field initializer, so a new control starts with the
		/// print-setup dialog disabled. OpenDoc then sends 0 to VpeEnablePrintSetupDialog unless
		/// EnablePrintSetupDialog is set to true first.
		/// </summary>
		public VpeWebControl()
		{
			LicenseObject = System.ComponentModel.LicenseManager.Validate(typeof(VpeWebControl), this);

			btbPrintSetup = false;
		}

		/// <summary>
		/// Releases only the license object and then the base control. hDocument is left untouched,
		/// so within this class CloseDoc is the only path that clears the document handle.
		/// </summary>
		public override void Dispose()
		{
			if(LicenseObject != null)
			{
				LicenseObject.Dispose();
				LicenseObject = null;
			}
			base.Dispose();
		}
#endregion

#region Document Functions

		/// <summary>
		/// Passes both serial strings unchanged to the engine for the open document. This is a
		/// separate, caller-made call from the per-key licensing that OpenDoc runs through
		/// DoLicensing.
		/// </summary>
		public void License(string serial1, string serial2)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeLicenseU(hDocument, serial1, serial2);
		}

		/// <summary>
		/// Does not check for an open document first, so it forwards whatever handle is stored.
		/// When the engine returns 0, the handle is kept and false is returned, and the control
		/// stays open. Only on success is hDocument reset to zero; after that every
		/// ValidateDocIsOpen check throws until OpenDoc runs again and reapplies the cached page
		/// settings.
		/// </summary>
		public bool CloseDoc()
		{
			if(VPEDLL.VpeCloseDoc(hDocument) == 0)
			{
				return false;
			}
			hDocument = System.IntPtr.Zero;
			return true;
		}

		public void SetDefOutRect(double Left, double Top, double Right, double Bottom)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeSetDefOutRect(hDocument, Left, Top, Right, Bottom);
		}

		public void SetOutRect(double Left, double Top, double Right, double Bottom)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeSetOutRect(hDocument, Left, Top, Right, Bottom);
		}

		/// <summary>
		/// Returns the engine's integer status untouched and never turns a failure into an
		/// exception, so callers must inspect the number themselves. WritePrinterSetup and
		/// SetupPrinter follow the same rule.
		/// </summary>
		public int ReadPrinterSetup(string FileName)
		{
			ValidateDocIsOpen();
			return VPEDLL.VpeReadPrinterSetupU(hDocument, FileName);
		}

		public int WritePrinterSetup(string FileName)
		{
			ValidateDocIsOpen();
			return VPEDLL.VpeWritePrinterSetupU(hDocument, FileName);
		}

		/// <summary>
		/// DialogControl is cast to its integer value, so the enum's numbering must match what
		/// VpeSetupPrinterU expects.
		/// </summary>
		public int SetupPrinter(string FileName, PrintDialogControl DialogControl)
		{
			ValidateDocIsOpen();
			return VPEDLL.VpeSetupPrinterU(hDocument, FileName, (int)DialogControl);
		}

		/// <summary>
		/// Write-only, since only a setter wrapper exists. ValidateDocIsOpen allows an assignment
		/// only after OpenDoc, which has already sent a fixed options value of its own to the
		/// engine.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PrintOptions PrintOptions
		{
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetPrintOptions(hDocument, (int)value);
			}
		}

		/// <summary>
		/// WithSetup is sent as 1 or 0. Messages the engine sends to the callback registered by
		/// OpenDoc are raised on this control as RequestPrint, BeforePrintNewPage and PrintDevData.
		/// </summary>
		public void PrintDoc(bool WithSetup)
		{
			ValidateDocIsOpen();
			VPEDLL.VpePrintDoc(hDocument, WithSetup ? 1 : 0);
		}

		/// <summary>
		/// Any nonzero engine result counts as true.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsPrinting
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeIsPrinting(hDocument) != 0;
			}
		}

		/// <summary>
		/// Sets size, style and color in one call. The PenSize, PenStyle and PenColor properties
		/// below forward the same three values one at a time.
		/// </summary>
		public void SetPen(double Size, PenStyle Style, Color Color)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeSetPen(hDocument, Size, (int)Style, Utils.ColorToInt(Color));
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double PenSize
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetPenSize(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetPenSize(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PenStyle PenStyle
		{
			get
			{
				ValidateDocIsOpen();
				return (PenStyle)VPEDLL.VpeGetPenStyle(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetPenStyle(hDocument, (int)value);
			}
		}

		/// <summary>
		/// Colors cross the native boundary as integers: Utils.ColorToInt on the way in and
		/// Utils.IntToColor on the way out. Every Color property in this class follows that
		/// pattern.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color PenColor
		{
			get
			{
				ValidateDocIsOpen();
				return Utils.IntToColor(VPEDLL.VpeGetPenColor(hDocument));
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetPenColor(hDocument, Utils.ColorToInt(value));
			}
		}

		public void NoPen()
		{
			ValidateDocIsOpen();
			VPEDLL.VpeNoPen(hDocument);
		}

		/// <summary>
		/// The drawing calls take the rectangle as Left, Top, Right, Bottom in that order, as Box,
		/// Ellipse, Pie and Barcode also do. Because of the ValidateDocIsOpen guard, drawing before
		/// OpenDoc throws InvalidOperationException instead of reaching the engine with a zero
		/// handle.
		/// </summary>
		public void Line(double Left, double Top, double Right, double Bottom)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeLine(hDocument, Left, Top, Right, Bottom);
		}

		public void Box(double Left, double Top, double Right, double Bottom)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeBox(hDocument, Left, Top, Right, Bottom);
		}

		public void Ellipse(double Left, double Top, double Right, double Bottom)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeEllipse(hDocument, Left, Top, Right, Bottom);
		}

		/// <summary>
		/// StartAngle and EndAngle are passed as whole numbers, with no range check on the managed
		/// side.
		/// </summary>
		public void Pie(double Left, double Top, double Right, double Bottom, int StartAngle, int EndAngle)
		{
			ValidateDocIsOpen();
			VPEDLL.VpePie(hDocument, Left, Top, Right, Bottom, StartAngle, EndAngle);
		}

		/// <summary>
		/// Sets both barcode text parameters at once. BarcodeMainTextParms and BarcodeAddTextParms
		/// further down forward each one separately.
		/// </summary>
		public void SetBarcodeParms(BarcodeParms MainCode, BarcodeParms AddCode)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeSetBarcodeParms(hDocument, (int)MainCode, (int)AddCode);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BarcodeAlignment BarcodeAlignment
		{
			get
			{
				ValidateDocIsOpen();
				return (BarcodeAlignment)VPEDLL.VpeGetBarcodeAlignment(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetBarcodeAlignment(hDocument, (int)value);
			}
		}

		/// <summary>
		/// Code and AddCode are passed through unchanged. CodeType is cast to int, so the enum's
		/// values must match the engine's numbering.
		/// </summary>
		public void Barcode(double Left, double Top, double Right, double Bottom, BarcodeType CodeType, string Code, string AddCode)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeBarcodeU(hDocument, Left, Top, Right, Bottom, (int)CodeType, Code, AddCode);
		}

		/// <summary>
		/// The engine writes into a 256-character StringBuilder and is told that same capacity,
		/// which bounds the length of the returned list.
		/// </summary>
		public string GetPictureTypes()
		{
			ValidateDocIsOpen();
			System.Text.StringBuilder sb = new StringBuilder(256);
			VPEDLL.VpeGetPictureTypesU(hDocument, sb, 256);
			return sb.ToString();
		}

		/// <summary>
		/// Returns the engine's double result directly; a failure is not turned into an exception.
		/// </summary>
		public double Picture(double Left, double Top, double Right, double Bottom, string FileName)
		{
			ValidateDocIsOpen();
			return VPEDLL.VpePictureU(hDocument, Left, Top, Right, Bottom, FileName);
		}

		/// <summary>
		/// SelectFont and SetFont both forward a name and an integer size. FontName and FontSize
		/// expose the same two values one at a time.
		/// </summary>
		public void SelectFont(string Name, int Size)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeSelectFontU(hDocument, Name, Size);
		}

		public void SetFont(string Name, int Size)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeSetFontU(hDocument, Name, Size);
		}

		/// <summary>
		/// The getter uses a two-call pattern. The first call passes a null buffer with size 0 so
		/// the engine reports the needed length in size; a StringBuilder of exactly that capacity
		/// is then filled by a second call. If the engine reports 0, the getter returns an empty
		/// string without the second call. Unlike OpenFileName and SaveFileName, this getter does
		/// not check the engine's return values.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string FontName
		{
			get
			{
				ValidateDocIsOpen();
				uint size = 0;
				VPEDLL.VpeGetFontNameU(hDocument, null, ref size);
				if(size > 0)
				{
					System.Text.StringBuilder sb = new StringBuilder((int)size);
					VPEDLL.VpeGetFontNameU(hDocument, sb, ref size);
					return sb.ToString();
				}
				return "";
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetFontNameU(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int FontSize
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetFontSize(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetFontSize(hDocument, value);
			}
		}

		/// <summary>
		/// Sets the alignment and four style flags in one call, with each bool sent as 1 or 0.
		/// TextAlignment, TextBold, TextUnderline, TextItalic and TextStrikeOut expose the same
		/// values individually.
		/// </summary>
		public void SetFontAttr(TextAlignment Alignment, bool Bold, bool Underlined, bool Italic, bool Strikeout)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeSetFontAttr(hDocument, (int)Alignment, Bold ? 1 : 0, Underlined ? 1 : 0, Italic ? 1 : 0, Strikeout ? 1 : 0);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TextAlignment TextAlignment
		{
			get
			{
				ValidateDocIsOpen();
				return (TextAlignment)VPEDLL.VpeGetTextAlignment(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetTextAlignment(hDocument, (int)value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool TextBold
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetBold(hDocument) != 0;
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetBold(hDocument, value ? 1 : 0);
			}
		}

		/// <summary>
		/// TextUnderline and TextUnderlined below call exactly the same native getter and setter,
		/// so either name reads and writes the same flag.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool TextUnderline
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetUnderlined(hDocument) != 0;
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetUnderlined(hDocument, value ? 1 : 0);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool TextUnderlined
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetUnderlined(hDocument) != 0;
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetUnderlined(hDocument, value ? 1 : 0);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool TextStrikeOut
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetStrikeOut(hDocument) != 0;
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetStrikeOut(hDocument, value ? 1 : 0);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool TextItalic
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetItalic(hDocument) != 0;
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetItalic(hDocument, value ? 1 : 0);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color TextColor
		{
			get
			{
				ValidateDocIsOpen();
				return Utils.IntToColor(VPEDLL.VpeGetTextColor(hDocument));
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetTextColor(hDocument, Utils.ColorToInt(value));
			}
		}

		/// <summary>
		/// Print and PrintBox take only a start point, while Write and WriteBox take a full
		/// rectangle. All four return the engine's double result unchanged; the Render variants
		/// further down return a RenderStatus instead.
		/// </summary>
		public double Print(double Left, double Top, string Text)
		{
			ValidateDocIsOpen();
			return VPEDLL.VpePrintU(hDocument, Left, Top, Text);
		}

		public double PrintBox(double Left, double Top, string Text)
		{
			ValidateDocIsOpen();
			return VPEDLL.VpePrintBoxU(hDocument, Left, Top, Text);
		}

		public double Write(double Left, double Top, double Right, double Bottom, string Text)
		{
			ValidateDocIsOpen();
			return VPEDLL.VpeWriteU(hDocument, Left, Top, Right, Bottom, Text);
		}

		public double WriteBox(double Left, double Top, double Right, double Bottom, string Text)
		{
			ValidateDocIsOpen();
			return VPEDLL.VpeWriteBoxU(hDocument, Left, Top, Right, Bottom, Text);
		}

		/// <summary>
		/// The rectangle and text are forwarded once; the header and footer are not stored on the
		/// managed side.
		/// </summary>
		public void DefineHeader(double Left, double Top, double Right, double Bottom, string Text)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeDefineHeaderU(hDocument, Left, Top, Right, Bottom, Text);
		}

		public void DefineFooter(double Left, double Top, double Right, double Bottom, string Text)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeDefineFooterU(hDocument, Left, Top, Right, Bottom, Text);
		}

		/// <summary>
		/// Returns true for any nonzero engine result. Automatic breaks are reported separately
		/// through VpeMessageCallback, which raises AfterAutoPageBreak.
		/// </summary>
		public bool PageBreak()
		{
			ValidateDocIsOpen();
			return VPEDLL.VpePageBreak(hDocument) != 0;
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int PageCount
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetPageCount(hDocument);
			}
		}

		/// <summary>
		/// The getter reads the current page from the engine, but the setter calls VpeGotoPage.
		/// Assigning a page number therefore moves to that page rather than storing a value.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int CurrentPage
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetCurrentPage(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeGotoPage(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color BkgColor
		{
			get
			{
				ValidateDocIsOpen();
				return Utils.IntToColor(VPEDLL.VpeGetBkgColor(hDocument));
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetBkgColor(hDocument, Utils.ColorToInt(value));
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public HatchStyle HatchStyle
		{
			get
			{
				ValidateDocIsOpen();
				return (HatchStyle)VPEDLL.VpeGetHatchStyle(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetHatchStyle(hDocument, (int)value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color HatchColor
		{
			get
			{
				ValidateDocIsOpen();
				return Utils.IntToColor(VPEDLL.VpeGetHatchColor(hDocument));
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetHatchColor(hDocument, Utils.ColorToInt(value));
			}
		}

		/// <summary>
		/// StoreSet, UseSet and RemoveSet pass the caller's integer ID unchanged. The managed side
		/// keeps no record of which IDs exist, so matching them up is left to the caller and the
		/// engine.
		/// </summary>
		public void StoreSet(int ID)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeStoreSet(hDocument, ID);
		}

		public void UseSet(int ID)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeUseSet(hDocument, ID);
		}

		public void RemoveSet(int ID)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeRemoveSet(hDocument, ID);
		}

		/// <summary>
		/// StorePos and RestorePos keep no managed state either; any pairing between them exists
		/// only in the engine.
		/// </summary>
		public void StorePos()
		{
			ValidateDocIsOpen();
			VPEDLL.VpeStorePos(hDocument);
		}

		public void RestorePos()
		{
			ValidateDocIsOpen();
			VPEDLL.VpeRestorePos(hDocument);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public AutoBreakMode AutoBreakMode
		{
			get
			{
				ValidateDocIsOpen();
				return (AutoBreakMode)VPEDLL.VpeGetAutoBreak(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetAutoBreak(hDocument, (int)value);
			}
		}

		/// <summary>
		/// WriteDoc and ReadDoc convert the engine's integer result to bool, true for nonzero.
		/// Neither throws on a failed file operation.
		/// </summary>
		public bool WriteDoc(string FileName)
		{
			ValidateDocIsOpen();
			return VPEDLL.VpeWriteDocU(hDocument, FileName) != 0;
		}

		public bool ReadDoc(string FileName)
		{
			ValidateDocIsOpen();
			return VPEDLL.VpeReadDocU(hDocument, FileName) != 0;
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int Rotation
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetRotation(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetRotation(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PrintPosMode PrintPosMode
		{
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetPrintPosMode(hDocument, (int)value);
			}
		}

		/// <summary>
		/// Sets both offsets in one call; PrintOffsetX and PrintOffsetY forward each axis on its
		/// own.
		/// </summary>
		public void SetPrintOffset(double OffsetX, double OffsetY)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeSetPrintOffset(hDocument, OffsetX, OffsetY);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double PrintOffsetX
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetPrintOffsetX(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetPrintOffsetX(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
				VPEDLL.VpeSetPrintOffsetY(hDocument, value);
			}
		}

		/// <summary>
		/// The Render methods cast the engine's integer result to RenderStatus. C# enum casts are
		/// unchecked, so a number with no named member still converts.
		/// </summary>
		public RenderStatus RenderPrint(double Left, double Top, string Text)
		{
			ValidateDocIsOpen();
			return (RenderStatus)VPEDLL.VpeRenderPrintU(hDocument, Left, Top, Text);
		}

		public RenderStatus RenderPrintBox(double Left, double Top, string Text)
		{
			ValidateDocIsOpen();
			return (RenderStatus)VPEDLL.VpeRenderPrintBoxU(hDocument, Left, Top, Text);
		}

		public RenderStatus RenderWrite(double Left, double Top, double Right, double Bottom, string Text)
		{
			ValidateDocIsOpen();
			return (RenderStatus)VPEDLL.VpeRenderWriteU(hDocument, Left, Top, Right, Bottom, Text);
		}

		public RenderStatus RenderWriteBox(double Left, double Top, double Right, double Bottom, string Text)
		{
			ValidateDocIsOpen();
			return (RenderStatus)VPEDLL.VpeRenderWriteBoxU(hDocument, Left, Top, Right, Bottom, Text);
		}

		/// <summary>
		/// Unlike Picture, this returns nothing, so the engine's result is not visible to the
		/// caller.
		/// </summary>
		public void RenderPicture(double Width, double Height, string FileName)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeRenderPictureU(hDocument, Width, Height, FileName);
		}

		/// <summary>
		/// The getter passes a 32768-character buffer together with that size. DevFileName and
		/// DevJobName use the same capacity.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Device
		{
			get
			{
				ValidateDocIsOpen();
				System.Text.StringBuilder sb = new StringBuilder(32768);
				VPEDLL.VpeGetDeviceU(hDocument, sb, 32768);
				return sb.ToString();
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDeviceU(hDocument, value);
			}
		}

		/// <summary>
		/// DevEnum returns the engine's count of entries. GetDevEntry reads one entry by index
		/// without checking the range, so keeping the index within that count is the caller's job.
		/// </summary>
		public int DevEnum()
		{
			ValidateDocIsOpen();
			return VPEDLL.VpeDevEnum(hDocument);
		}

		public string GetDevEntry(int Index)
		{
			ValidateDocIsOpen();
			System.Text.StringBuilder sb = new StringBuilder(32768);
			VPEDLL.VpeGetDevEntryU(hDocument, Index, sb, 32768);
			return sb.ToString();
		}

		/// <summary>
		/// Unlike PageOrientation, the Dev properties have no cached field and always require an
		/// open document.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PageOrientation DevOrientation
		{
			get
			{
				ValidateDocIsOpen();
				return (PageOrientation)VPEDLL.VpeGetDevOrientation(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevOrientation(hDocument, (int)value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PageFormat DevPaperFormat
		{
			get
			{
				ValidateDocIsOpen();
				return (PageFormat)VPEDLL.VpeGetDevPaperFormat(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevPaperFormat(hDocument, (int)value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double DevPaperWidth
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetDevPaperWidth(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevPaperWidth(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int DevScalePercent
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetDevScalePercent(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevScalePercent(hDocument, value);
			}
		}

		/// <summary>
		/// The device enums are cast both ways without checks, so an engine value with no named
		/// member still comes back typed as the enum.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DevPrintQuality DevPrintQuality
		{
			get
			{
				ValidateDocIsOpen();
				return (DevPrintQuality)VPEDLL.VpeGetDevPrintQuality(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevPrintQuality(hDocument, (int)value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int DevYResolution
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetDevYResolution(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevYResolution(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DevColor DevColor
		{
			get
			{
				ValidateDocIsOpen();
				return (DevColor)VPEDLL.VpeGetDevColor(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevColor(hDocument, (int)value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		/// Returns the number of paper bins the engine lists. GetDevPaperBinName, which uses a
		/// 1024-character buffer, and GetDevPaperBinID take an index into that list without range
		/// checks.
		/// </summary>
		public int DevEnumPaperBins()
		{
			ValidateDocIsOpen();
			return VPEDLL.VpeDevEnumPaperBins(hDocument);
		}

		public string GetDevPaperBinName(int Index)
		{
			ValidateDocIsOpen();
			System.Text.StringBuilder sb = new StringBuilder(1024);
			VPEDLL.VpeGetDevPaperBinNameU(hDocument, Index, sb, 1024);
			return sb.ToString();
		}

		public PaperBin GetDevPaperBinID(int Index)
		{
			ValidateDocIsOpen();
			return (PaperBin)VPEDLL.VpeGetDevPaperBinID(hDocument, Index);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PaperBin DevPaperBin
		{
			get
			{
				ValidateDocIsOpen();
				return (PaperBin)VPEDLL.VpeGetDevPaperBin(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevPaperBin(hDocument, (int)value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
				VPEDLL.VpeSetDevCopies(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool DevCollate
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetDevCollate(hDocument) != 0;
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevCollate(hDocument, value ? 1 : 0);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
				VPEDLL.VpeSetDevFromPage(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
				VPEDLL.VpeSetDevToPage(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool DevToFile
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetDevToFile(hDocument) != 0;
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevToFile(hDocument, value ? 1 : 0);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string DevFileName
		{
			get
			{
				ValidateDocIsOpen();
				System.Text.StringBuilder sb = new StringBuilder(32768);
				VPEDLL.VpeGetDevFileNameU(hDocument, sb, 32768);
				return sb.ToString();
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevFileNameU(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string DevJobName
		{
			get
			{
				ValidateDocIsOpen();
				System.Text.StringBuilder sb = new StringBuilder(32768);
				VPEDLL.VpeGetDevJobNameU(hDocument, sb, 32768);
				return sb.ToString();
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDevJobNameU(hDocument, value);
			}
		}

		/// <summary>
		/// DevPrinterOffsetX, DevPrinterOffsetY, DevPhysPageWidth and DevPhysPageHeight have only
		/// getters, so these printer measurements can be read but not set through the control.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double DevPrinterOffsetX
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetDevPrinterOffsetX(hDocument);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double DevPrinterOffsetY
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetDevPrinterOffsetY(hDocument);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double DevPhysPageWidth
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetDevPhysPageWidth(hDocument);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double DevPhysPageHeight
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetDevPhysPageHeight(hDocument);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public GUILanguage GUILanguage
		{
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetGUILanguage(hDocument, (int)value);
			}
		}

		/// <summary>
		/// Takes a file name and returns the engine's page count for that picture file.
		/// </summary>
		public int GetPicturePageCount(string FileName)
		{
			ValidateDocIsOpen();
			return VPEDLL.VpeGetPicturePageCountU(hDocument, FileName);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
				VPEDLL.VpeSetPicturePage(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
				VPEDLL.VpeSetPictureType(hDocument, (int)value);
			}
		}

		/// <summary>
		/// MailWithDialog, MailSubject, MailText and MailSender are write-only. Their values live
		/// only in the engine and cannot be read back through the control.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool MailWithDialog
		{
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetMailWithDialog(hDocument, value ? 1 : 0);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string MailSubject
		{
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetMailSubjectU(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string MailText
		{
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetMailTextU(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string MailSender
		{
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetMailSenderU(hDocument, value);
			}
		}

		/// <summary>
		/// The control stores no receivers. Each call forwards one address with its RecipientClass
		/// cast to int, and ClearMailReceivers is the matching wrapper.
		/// </summary>
		public void AddMailReceiver(string Receiver, RecipientClass RecipientClass)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeAddMailReceiverU(hDocument, Receiver, (int)RecipientClass);
		}

		public void ClearMailReceivers()
		{
			ValidateDocIsOpen();
			VPEDLL.VpeClearMailReceivers(hDocument);
		}

		public void AddMailAttachment(string PathName, string FileName)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeAddMailAttachmentU(hDocument, PathName, FileName);
		}

		public void ClearMailAttachments()
		{
			ValidateDocIsOpen();
			VPEDLL.VpeClearMailAttachments(hDocument);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public MAPIStatus IsMAPIInstalled
		{
			get
			{
				ValidateDocIsOpen();
				return (MAPIStatus)VPEDLL.VpeIsMAPIInstalled(hDocument);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public MAPIType MAPIType
		{
			get
			{
				ValidateDocIsOpen();
				return (MAPIType)VPEDLL.VpeGetMAPIType(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetMAPIType(hDocument, (int)value);
			}
		}

		/// <summary>
		/// Returns true for any nonzero engine result. The subject, text, sender, receivers and
		/// attachments set earlier are held by the engine, not assembled here.
		/// </summary>
		public bool MailDoc()
		{
			ValidateDocIsOpen();
			return VPEDLL.VpeMailDoc(hDocument) != 0;
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PaperBin PaperBin
		{
			get
			{
				ValidateDocIsOpen();
				return (PaperBin)VPEDLL.VpeGetPaperBin(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetPaperBin(hDocument, (int)value);
			}
		}

		/// <summary>
		/// The gradient colors and rotation, and the middle-color settings further down, are
		/// separate engine values; the control computes nothing from them.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BkgGradientPrint BkgGradientPrint
		{
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetBkgGradientPrint(hDocument, (int)value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color BkgGradientPrintSolidColor
		{
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetBkgGradientPrintSolidColor(hDocument, Utils.ColorToInt(value));
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool TransparentMode
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetTransparentMode(hDocument) != 0;
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetTransparentMode(hDocument, value ? 1 : 0);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BkgMode BkgMode
		{
			get
			{
				ValidateDocIsOpen();
				return (BkgMode)VPEDLL.VpeGetBkgMode(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetBkgMode(hDocument, (int)value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BarcodeParms BarcodeMainTextParms
		{
			get
			{
				ValidateDocIsOpen();
				return (BarcodeParms)VPEDLL.VpeGetBarcodeMainTextParms(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetBarcodeMainTextParms(hDocument, (int)value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BarcodeParms BarcodeAddTextParms
		{
			get
			{
				ValidateDocIsOpen();
				return (BarcodeParms)VPEDLL.VpeGetBarcodeAddTextParms(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetBarcodeAddTextParms(hDocument, (int)value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int BarcodeAutoChecksum
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetBarcodeAutoChecksum(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetBarcodeAutoChecksum(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int BarcodeThinBar
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetBarcodeThinBar(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetBarcodeThinBar(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int BarcodeThickBar
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetBarcodeThickBar(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetBarcodeThickBar(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double DevPrintableWidth
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetDevPrintableWidth(hDocument);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double DevPrintableHeight
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetDevPrintableHeight(hDocument);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DocExportPictureQuality DocExportPictureQuality
		{
			get
			{
				ValidateDocIsOpen();
				return (DocExportPictureQuality)VPEDLL.VpeGetDocExportPictureQuality(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDocExportPictureQuality(hDocument, (int)value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int DocExportPictureResolution
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetDocExportPictureResolution(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDocExportPictureResolution(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool FastWebView
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetFastWebView(hDocument) != 0;
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetFastWebView(hDocument, value ? 1 : 0);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool UseTempFiles
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetUseTempFiles(hDocument) != 0;
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetUseTempFiles(hDocument, value ? 1 : 0);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Compression Compression
		{
			get
			{
				ValidateDocIsOpen();
				return (Compression)VPEDLL.VpeGetCompression(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetCompression(hDocument, (int)value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool EmbedAllFonts
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetEmbedAllFonts(hDocument) != 0;
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetEmbedAllFonts(hDocument, value ? 1 : 0);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool SubsetAllFonts
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetSubsetAllFonts(hDocument) != 0;
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetSubsetAllFonts(hDocument, value ? 1 : 0);
			}
		}

		/// <summary>
		/// Forwards the font name, the substitute name and the two flags, each flag sent as 1 or 0.
		/// ResetFontControl is the matching wrapper with no arguments.
		/// </summary>
		public void SetFontControl(string FontName, string SubstFontName, bool DoEmbed, bool DoSubset)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeSetFontControlU(hDocument, FontName, SubstFontName, DoEmbed ? 1 : 0, DoSubset ? 1 : 0);
		}

		public void ResetFontControl()
		{
			ValidateDocIsOpen();
			VPEDLL.VpeResetFontControl(hDocument);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Protection Protection
		{
			get
			{
				ValidateDocIsOpen();
				return (Protection)VPEDLL.VpeGetProtection(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetProtection(hDocument, (int)value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Encryption Encryption
		{
			get
			{
				ValidateDocIsOpen();
				return (Encryption)VPEDLL.VpeGetEncryption(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetEncryption(hDocument, (int)value);
			}
		}

		/// <summary>
		/// The key length is forwarded as given, with no range enforced on the managed side.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int EncryptionKeyLength
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetEncryptionKeyLength(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetEncryptionKeyLength(hDocument, value);
			}
		}

		/// <summary>
		/// UserPassword and OwnerPassword are write-only, so a password handed to the engine cannot
		/// be read back through the control.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string UserPassword
		{
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetUserPasswordU(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string OwnerPassword
		{
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetOwnerPasswordU(hDocument, value);
			}
		}

		/// <summary>
		/// Author, Title, Subject, Keywords and Creator are write-only metadata setters that
		/// forward the string exactly as given.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Author
		{
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetAuthorU(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Title
		{
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetTitleU(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Subject
		{
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetSubjectU(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Keywords
		{
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetKeywordsU(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Creator
		{
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetCreatorU(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool EnableMultiThreading
		{
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeEnableMultiThreading(hDocument, value ? 1 : 0);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PDFVersion PDFVersion
		{
			get
			{
				ValidateDocIsOpen();
				return (PDFVersion)VPEDLL.VpeGetPDFVersion(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetPDFVersion(hDocument, (int)value);
			}
		}

		/// <summary>
		/// The destination kind is cast to int; the rectangle and zoom factor are passed as doubles
		/// without checks.
		/// </summary>
		public void SetBookmarkDestination(BookmarkDestination BookmarkDestination, double Left, double Top, double Right, double Bottom, double ZoomFactor)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeSetBookmarkDestination(hDocument, (int)BookmarkDestination, Left, Top, Right, Bottom, ZoomFactor);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public BookmarkStyle BookmarkStyle
		{
			get
			{
				ValidateDocIsOpen();
				return (BookmarkStyle)VPEDLL.VpeGetBookmarkStyle(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetBookmarkStyle(hDocument, (int)value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color BookmarkColor
		{
			get
			{
				ValidateDocIsOpen();
				return Utils.IntToColor(VPEDLL.VpeGetBookmarkColor(hDocument));
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetBookmarkColor(hDocument, Utils.ColorToInt(value));
			}
		}

		/// <summary>
		/// Forwards both integers and returns the engine's result unchanged.
		/// </summary>
		public int ExtIntDA(int i, int s)
		{
			ValidateDocIsOpen();
			return VPEDLL.VpeExtIntDA(hDocument, i, s);
		}

		/// <summary>
		/// Uses the same DocExportType enum as the DocExportType property below, but each property
		/// calls its own pair of native functions.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DocExportType MailAutoAttachDocType
		{
			get
			{
				ValidateDocIsOpen();
				return (DocExportType)VPEDLL.VpeGetMailAutoAttachDocType(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetMailAutoAttachDocType(hDocument, (int)value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DocExportType DocExportType
		{
			get
			{
				ValidateDocIsOpen();
				return (DocExportType)VPEDLL.VpeGetDocExportType(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetDocExportType(hDocument, (int)value);
			}
		}

		/// <summary>
		/// Id is cast to int, and the text is forwarded without being kept in any managed table.
		/// </summary>
		public void SetResourceString(ResourceId Id, string Text)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeSetResourceStringU(hDocument, (int)Id, Text);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public GUITheme GUITheme
		{
			get
			{
				ValidateDocIsOpen();
				return (GUITheme)VPEDLL.VpeGetGUITheme(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetGUITheme(hDocument, (int)value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ScaleMode ScaleMode
		{
			get
			{
				ValidateDocIsOpen();
				return (ScaleMode)VPEDLL.VpeGetScaleMode(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetScaleMode(hDocument, (int)value);
			}
		}

		/// <summary>
		/// Preview coordinates are integers, unlike the double document coordinates used by the
		/// drawing calls.
		/// </summary>
		public void ZoomPreview(int Left, int Top, int Right, int Bottom)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeZoomPreview(hDocument, Left, Top, Right, Bottom);
		}

		public void SetPreviewPosition(int Left, int Top)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeSetPreviewPosition(hDocument, Left, Top);
		}

		/// <summary>
		/// PictureCache through PictureKeepAspect are boolean switches, each sent as 1 or 0 and
		/// read back as true for any nonzero value.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool PictureCache
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetPictureCache(hDocument) != 0;
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetPictureCache(hDocument, value ? 1 : 0);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool PictureX2YResolution
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetPictureX2YResolution(hDocument) != 0;
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetPictureX2YResolution(hDocument, value ? 1 : 0);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool PictureBestFit
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetPictureBestFit(hDocument) != 0;
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetPictureBestFit(hDocument, value ? 1 : 0);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool PictureEmbedInDoc
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetPictureEmbedInDoc(hDocument) != 0;
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetPictureEmbedInDoc(hDocument, value ? 1 : 0);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool PictureDrawExact
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetPictureDrawExact(hDocument) != 0;
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetPictureDrawExact(hDocument, value ? 1 : 0);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool PictureKeepAspect
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetPictureKeepAspect(hDocument) != 0;
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetPictureKeepAspect(hDocument, value ? 1 : 0);
			}
		}

		public void SetPictureDefaultDPI(int DPIX, int DPIY)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeSetPictureDefaultDPI(hDocument, DPIX, DPIY);
		}

		public void ZoomIn()
		{
			ValidateDocIsOpen();
			VPEDLL.VpeZoomIn(hDocument);
		}

		public void ZoomOut()
		{
			ValidateDocIsOpen();
			VPEDLL.VpeZoomOut(hDocument);
		}

		/// <summary>
		/// Uses the same two-call pattern as FontName, but here a zero return from either native
		/// call throws InvalidOperationException. A failure therefore cannot come back silently as
		/// an empty string; an empty result means the engine reported a required size of 0.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string OpenFileName
		{
			get
			{
				ValidateDocIsOpen();
				uint size = 0;
				if(VPEDLL.VpeGetOpenFileNameU(hDocument, null, ref size) == 0)
				{
					throw new System.InvalidOperationException("The value could not be retrieved. Possible causes: Field/Control not found, Datatype conversion impossible or Out of Memory.");
				}
				if(size > 0)
				{
					System.Text.StringBuilder sb = new StringBuilder((int)size);
					if(VPEDLL.VpeGetOpenFileNameU(hDocument, sb, ref size) == 0)
					{
						throw new System.InvalidOperationException("The value could not be retrieved. Possible causes: Field/Control not found, Datatype conversion impossible or Out of Memory.");
					}
					return sb.ToString();
				}
				return "";
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetOpenFileNameU(hDocument, value);
			}
		}

		/// <summary>
		/// Same structure as OpenFileName, using the save-name native functions instead.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string SaveFileName
		{
			get
			{
				ValidateDocIsOpen();
				uint size = 0;
				if(VPEDLL.VpeGetSaveFileNameU(hDocument, null, ref size) == 0)
				{
					throw new System.InvalidOperationException("The value could not be retrieved. Possible causes: Field/Control not found, Datatype conversion impossible or Out of Memory.");
				}
				if(size > 0)
				{
					System.Text.StringBuilder sb = new StringBuilder((int)size);
					if(VPEDLL.VpeGetSaveFileNameU(hDocument, sb, ref size) == 0)
					{
						throw new System.InvalidOperationException("The value could not be retrieved. Possible causes: Field/Control not found, Datatype conversion impossible or Out of Memory.");
					}
					return sb.ToString();
				}
				return "";
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetSaveFileNameU(hDocument, value);
			}
		}

		public void OpenFileDialog()
		{
			ValidateDocIsOpen();
			VPEDLL.VpeOpenFileDialog(hDocument);
		}

		public void SaveFileDialog()
		{
			ValidateDocIsOpen();
			VPEDLL.VpeSaveFileDialog(hDocument);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double CornerRadius
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetCornerRadius(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetCornerRadius(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public EngineRenderMode EngineRenderMode
		{
			get
			{
				ValidateDocIsOpen();
				return (EngineRenderMode)VPEDLL.VpeGetEngineRenderMode(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetEngineRenderMode(hDocument, (int)value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double UnitTransformation
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetUnitTransformation(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetUnitTransformation(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color BkgGradientMiddleColor
		{
			get
			{
				ValidateDocIsOpen();
				return Utils.IntToColor(VPEDLL.VpeGetBkgGradientMiddleColor(hDocument));
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetBkgGradientMiddleColor(hDocument, Utils.ColorToInt(value));
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int BkgGradientMiddleColorPosition
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetBkgGradientMiddleColorPosition(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetBkgGradientMiddleColorPosition(hDocument, value);
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool BkgGradientTriColor
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetBkgGradientTriColor(hDocument) != 0;
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetBkgGradientTriColor(hDocument, value ? 1 : 0);
			}
		}

		public void SetFontSubstitution(string OriginalFont, string SubstFont)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeSetFontSubstitutionU(hDocument, OriginalFont, SubstFont);
		}

		public void PurgeFontSubstitution()
		{
			ValidateDocIsOpen();
			VPEDLL.VpePurgeFontSubstitution(hDocument);
		}

		/// <summary>
		/// A zero handle from the engine becomes an InvalidOperationException, so a returned
		/// TVPETextBlock always wraps a nonzero handle. PolyLine, Polygon and AddBookmark return
		/// null in the same situation instead.
		/// </summary>
		public TVPETextBlock CreateTextBlock(string Text)
		{
			ValidateDocIsOpen();
			System.IntPtr hTextBlock = VPEDLL.VpeCreateTextBlockU(hDocument, Text);
			if(hTextBlock == System.IntPtr.Zero)
			{
				throw new System.InvalidOperationException("An underlaying VPE API routine has failed. Possible causes: Invalid arguments, conversion of datatype impossible, Out of Memory, File not Found, etc.");
			}
			return new TVPETextBlock(hTextBlock);
		}

		/// <summary>
		/// Reads block.ObjectHandle, so a null block throws NullReferenceException before the
		/// engine is called. nLineCount is passed as given.
		/// </summary>
		public double WriteTextBlock(TVPETextBlock block, double Left, double Top, int nLineCount)
		{
			ValidateDocIsOpen();
			return VPEDLL.VpeWriteTextBlock(hDocument, block.ObjectHandle, Left, Top, nLineCount);
		}

		public double RenderTextBlock(TVPETextBlock block, int nLineCount)
		{
			ValidateDocIsOpen();
			return VPEDLL.VpeRenderTextBlock(hDocument, block.ObjectHandle, nLineCount);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool EmbeddedFlagParser
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGetEmbeddedFlagParser(hDocument) != 0;
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSetEmbeddedFlagParser(hDocument, value ? 1 : 0);
			}
		}

		/// <summary>
		/// Returns the engine's integer result for Text measured against Width, with Mode cast to
		/// int.
		/// </summary>
		public int ComputeSingleLineChars(string Text, double Width, VslcMode Mode)
		{
			ValidateDocIsOpen();
			return VPEDLL.VpeComputeSingleLineCharsU(hDocument, Text, Width, (int)Mode);
		}
#endregion

#region Helpers
		/// <summary>
		/// A control without a Site counts as not being in design mode. The PageFormat,
		/// tbPrintSetup and DocFileReadOnly setters branch on this value.
		/// </summary>
		internal bool IsInDesignMode
		{
			get
			{
				return Site == null ? false : Site.DesignMode;
			}
		}

		/// <summary>
		/// The guard used by nearly every wrapper. A zero hDocument means no document, and the call
		/// is refused with InvalidOperationException instead of handing a zero handle to the
		/// engine.
		/// </summary>
		private void ValidateDocIsOpen()
		{
			if(hDocument == System.IntPtr.Zero)
			{
				throw new System.InvalidOperationException("The VPE document is not open. Call OpenDoc() first.");
			}
		}

		/// <summary>
		/// The opposite guard, used by OpenDoc, the SwapFileName setter, and the tbPrintSetup and
		/// DocFileReadOnly getters. Reading those two getters, or EnablePrintSetupDialog, while a
		/// document is open therefore throws.
		/// </summary>
		private void ValidateDocIsClosed()
		{
			if(hDocument != System.IntPtr.Zero)
			{
				throw new System.InvalidOperationException("The VPE document is open. Call CloseDoc() first.");
			}
		}

        /// <summary>
        /// Converts Text to the multi-byte encoding of the current Codepage with
        /// WideCharToMultiByte. A source length of -1 makes the call process the whole string
        /// including its terminating null. The destination capacity is the size that a first call
        /// with no buffer reports, so multi-byte code pages fit as well. A null Text
        /// returns null without calling native code.
        /// </summary>
        private string ConvertCodepage(string Text)
        {
            if (Text == null)
            {
                return null;
            }
            else
            {
                System.Text.StringBuilder sb = new StringBuilder(WideCharToMultiByte(Codepage, 0, Text, -1, null, 0, System.IntPtr.Zero, System.IntPtr.Zero));
                WideCharToMultiByte(Codepage, 0, Text, -1, sb, sb.Capacity, System.IntPtr.Zero, System.IntPtr.Zero);
                return sb.ToString();
            }
        }

		/// <summary>
		/// Never throws, which makes it the way to test for a document before calling validated
		/// members. OpenDoc reports a failure only through this and LastError.
		/// </summary>
		public bool IsOpen()
		{
			return hDocument != System.IntPtr.Zero;
		}
		/// <summary>
		/// The setter first updates the engine, then translates the charset number into its ANSI
		/// code page and stores it in Codepage for ConvertCodepage. The return value of
		/// TranslateCharsetInfo is ignored; if the call fails, csi stays as constructed and
		/// Codepage becomes 0. The getter reads only the engine and never touches Codepage.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CharSet CharSet
		{
			get
			{
				ValidateDocIsOpen();
                return (CharSet)VPEDLL.VpeGetCharset(hDocument);
			}
			set
			{
				ValidateDocIsOpen();
                VPEDLL.VpeSetCharset(hDocument, (int)value);
                
                CHARSETINFO csi = new CHARSETINFO();
                TranslateCharsetInfo((uint)value, ref csi, 1);
                Codepage = csi.ciACP;
			}
		}
		/// <summary>
		/// Works without an open document. Major and minor parts are split at the low byte. For
		/// example, a raw value of 0x0704 (1796) gives 1796 / 0x100 = 7 and (1796 % 0x100) / 100.0
		/// = 0.04, so 7.04. The first division truncates when VpeGetVersion returns an integer, and
		/// the native function is called twice.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double VpeVersion
		{
			get
			{
                return VPEDLL.VpeGetVersion() / 0x100 + (VPEDLL.VpeGetVersion() % 0x100) / 100.0;
			}
		}
		/// <summary>
		/// Also needs no open document; the engine's integer is cast to Edition.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Edition Edition
		{
			get
			{
                return (Edition)VPEDLL.VpeGetEdition();
			}
		}
	
		/// <summary>
		/// nLeft through nBottomMargin each read and write one engine value through VpeGet and
		/// VpeSet, selected by the constants at the top of the class.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double nLeft
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGet(hDocument, VLEFT);
			}
			set
			{
				ValidateDocIsOpen();
				VPEDLL.VpeSet(hDocument, VLEFT, value);
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		/// <summary>
		/// Returns the VFREE selector itself, converted to double, rather than a value read from
		/// the engine, so it works without an open document.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double nFree
		{
			get
			{
				return VFREE;
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double nLeftMargin
		{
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
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double nWidth
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGet(hDocument, VWIDTH);
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double nHeight
		{
			get
			{
				ValidateDocIsOpen();
				return VPEDLL.VpeGet(hDocument, VHEIGHT);
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double nRenderWidth
		{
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
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		/// <summary>
		/// Count is passed to the engine. A zero handle back yields null rather than an exception,
		/// so the result must be checked. The wrapper receives both the document handle and the new
		/// handle.
		/// </summary>
		public TVPEPolyLine PolyLine(int Count)
		{
			ValidateDocIsOpen();
            System.IntPtr hpolyline = VPEDLL.VpePolyLine(hDocument, Count);
            if (hpolyline != System.IntPtr.Zero)
            {
                return new TVPEPolyLine(hDocument, hpolyline);
            }
            else
            {
                return null;
            }
        }
		/// <summary>
		/// Same contract as PolyLine: null when the engine returns a zero handle.
		/// </summary>
		public TVPEPolygon Polygon(int Count)
		{
			ValidateDocIsOpen();
			System.IntPtr hpolygon = VPEDLL.VpePolygon(hDocument, Count);
            if (hpolygon != System.IntPtr.Zero)
			{
				return new TVPEPolygon(hDocument, hpolygon);
			}
            else
            {
                return null;
            }
        }
		/// <summary>
		/// Integer coordinates and the DIB handle are forwarded unchanged; nothing here frees hDIB.
		/// </summary>
		public double PictureDIB(int Left, int Top, int Right, int Bottom, System.IntPtr hDIB)
		{
			ValidateDocIsOpen();
            return VPEDLL.VpePictureDIB(hDocument, Left, Top, Right, Bottom, hDIB);
		}
		/// <summary>
		/// The picture-cache calls take no document handle and skip ValidateDocIsOpen, so they work
		/// with or without an open document.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int PictureCacheUsed
		{
            get { return VPEDLL.VpeGetPictureCacheUsed(); }
        }
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int PictureCacheSize
		{
			get { return VPEDLL.VpeGetPictureCacheSize(); }
            set { VPEDLL.VpeSetPictureCacheSize(value); }
        }
		/// <summary>
		/// Uses integer width and height, as PictureDIB does; hDIB is forwarded and is not freed
		/// here.
		/// </summary>
		public void RenderPictureDIB(int Width, int Height, System.IntPtr hDIB)
		{
			ValidateDocIsOpen();
			VPEDLL.VpeRenderPictureDIB(hDocument, Width, Height, hDIB);
		}
		/// <summary>
		/// Sends Data.Length, the count of UTF-16 characters, as the length. A null Data throws
		/// NullReferenceException at that property access, before the engine is called.
		/// </summary>
		public int DevSendData(string Data)
		{
			ValidateDocIsOpen();
			return VPEDLL.VpeDevSendData(hDocument, Data, Data.Length);
		}
		/// <summary>
		/// Raised from VpeMessageCallback with an empty EventArgs. The handler cannot send anything
		/// back, because the callback returns 0 for this message.
		/// </summary>
		[Description("Occurs after an Auto Page Break took place.")]
		[Category("Default")]
		public event EventHandler AfterAutoPageBreak;
		/// <summary>
		/// Carries the engine's wParam as Action, plus a writable PrintResultingAction that starts
		/// as Ok. After the handler returns, VpeMessageCallback sends that field's integer value
		/// back to the engine as the callback result.
		/// </summary>
		public class RequestPrintEventArgs : System.EventArgs
		{
			private PrintAction enAction;
			public PrintResultingAction PrintResultingAction;

			public PrintAction Action
			{
				get { return enAction; }
			}

            public RequestPrintEventArgs(PrintAction action)
            {
                enAction = action;
                PrintResultingAction = PrintResultingAction.Ok;
            }
        }

		public delegate void RequestPrintEventHandler(object sender, RequestPrintEventArgs e);
		[Description("Occurs to inform the application about the several stages during the printing process.")]
		[Category("Default")]
		public event RequestPrintEventHandler RequestPrint;

        // UND NOCH EINE KLASSE FUER DEN NAECHSTEN E.

        public class PrintEventArgs : System.EventArgs
        {
            /// <summary>
            /// Page holds the wParam of the new-page and device-data messages. BeforePrintNewPage
            /// and PrintDevData both use this class and return PrintResultingAction the same way.
            /// </summary>
            private int nPage;
            public PrintResultingAction PrintResultingAction;

            public int Page
            {
                get { return nPage; }
            }

            public PrintEventArgs(int page)
            {
                nPage = page;
                PrintResultingAction = PrintResultingAction.Ok;
            }
        }

		public delegate void PrintEventHandler(object sender, PrintEventArgs e);
		[Description("Occurs before a new page is printed (only during printing).")]
		[Category("Default")]
		public event PrintEventHandler BeforePrintNewPage;

		// UND LAST BUT NOT LEAST NOCH DAS HIER :)))

		[Description("Occurs only while printing, exactly before printing a new page and immediately after BeforePrintNewPage() has been sent. The only use for this event is to call DevSendData() in response.")]
		[Category("Default")]
		public event PrintEventHandler PrintDevData;
		
		/// <summary>
		/// A null parent sends a zero parent handle; any other parent contributes its ObjectHandle.
		/// There is no ValidateDocIsOpen call, so with no open document the zero hDocument goes
		/// straight to the engine. A zero result becomes null rather than an exception.
		/// </summary>
		public TVPEBookmark AddBookmark(TVPEBookmark parent, string title)
		{
			System.IntPtr hBookmark = System.IntPtr.Zero;
			
			if(parent != null)
			{
				hBookmark = parent.ObjectHandle;
			}
			
			hBookmark = VPEDLL.VpeAddBookmark(hDocument, hBookmark, title);
			if(hBookmark != System.IntPtr.Zero)
			{
				return new TVPEBookmark(hBookmark);
			}
            else
            {
                return null;
            }
        }
#endregion

#region Print Setup & Paper
		/// <summary>
		/// btbPrintSetup caches the print-setup-dialog choice until OpenDoc applies it; the
		/// constructor overrides its initializer to false. bLockPageFormat and bLockWidthHeight are
		/// re-entrancy flags for PageFormat, PageWidth and PageHeight, whose setters call one
		/// another through UpdatePageFormat.
		/// </summary>
		protected bool btbPrintSetup = true;
		protected bool bLockPageFormat;
		protected bool bLockWidthHeight;
		
		/// <summary>
		/// The setter always stores the value. Only with an open document outside design mode does
		/// it also forward the value immediately as 1 or 0; otherwise OpenDoc applies it later. The
		/// getter throws while a document is open, so the cached value can only be read while
		/// closed.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
				if(hDocument != System.IntPtr.Zero && !IsInDesignMode)
				{
					VPEDLL.VpeEnablePrintSetupDialog(hDocument, btbPrintSetup ? 1 : 0);
				}
			}
		}
		/// <summary>
		/// A designer-visible alias for tbPrintSetup that shares its storage and its
		/// throw-when-open getter.
		/// </summary>
		[Description("If set to false, no printer setup dialog will appear when the print button (or the corresponding key) in the Preview is pushed.")]
		[Category("Behavior")]
		public bool EnablePrintSetupDialog
		{
			get { return tbPrintSetup; }
			set { tbPrintSetup = value; }
		}

        /// <summary>
        /// With an open document, the engine value is read and written directly and
        /// enPageOrientation is left alone. Otherwise the cached field is used, and OpenDoc applies
        /// it only when it does not find an existing swap file. After CloseDoc, the getter
        /// therefore returns the last value set while closed, not the value the engine held.
        /// </summary>
        [Description("The page orientation")]
        [Category("Document")]
        public PageOrientation PageOrientation
        {
            get
            {
                if (hDocument != System.IntPtr.Zero)
                {
                    return (PageOrientation)VPEDLL.VpeGetPageOrientation(hDocument);
                }
                else
                {
                    return enPageOrientation;
                }
            }
            set
            {
                if (hDocument != System.IntPtr.Zero)
                {
                    VPEDLL.VpeSetPageOrientation(hDocument, (int)value);
                }
                else
                {
                    enPageOrientation = value;
                }
            }
        }

        [Description("The page format")]
        [Category("Document")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public PageFormat PageFormat
        {
            get
            {
                if (hDocument != System.IntPtr.Zero)
                {
                    return (PageFormat)VPEDLL.VpeGetPageFormat(hDocument);
                }
                else
                {
                    return enPageFormat;
                }
            }
            set
            {
                // Stored first in every case, so the cached field tracks the last assignment even
                // when a document is open, although the getter then reads the engine instead.
                enPageFormat = value;

                if(IsInDesignMode)
                {
                    if(!bLockPageFormat)
                    {
                        // Example: in design mode with no document open and the default height
                        // 29.7, assign a format whose value is -12. PageWidth =
                        // PaperFormat[12].Width (29.7) makes UpdatePageFormat look up 29.7 by
                        // 29.7, find no row and store UserDefined. PageHeight = 42 then looks up
                        // 29.7 by 42, finds Id -12 and stores it, so enPageFormat ends as -12.
                        if((int)value <= 0 && (int)value >= PaperFormat[PaperFormat.Length - 1].Id)
                        {
                            // bLockPageFormat stays true while the sizes are copied. The nested
                            // PageFormat assignments that PageWidth and PageHeight trigger through
                            // UpdatePageFormat still store their value but skip this block.
                            bLockPageFormat = true;
                            // The UserDefined case is skipped, which leaves the current width and
                            // height in place. bLockWidthHeight is true when UpdatePageFormat is
                            // the caller.
                            if(!bLockWidthHeight && enPageFormat != PageFormat.UserDefined)
                            {
                                PageWidth = PaperFormat[-(int)value].Width;
                                PageHeight = PaperFormat[-(int)value].Height;
                            }
                            bLockPageFormat = false;
                        }
                    }
                }
                else if(hDocument != System.IntPtr.Zero)
                {
                    // Outside design mode, only an open document receives the format; the table
                    // sizes are not copied into PageWidth and PageHeight on this path.
                    VPEDLL.VpeSetPageFormat(hDocument, (int)enPageFormat);
                }
            }
        }

		/// <summary>
		/// A linear search with exact double equality that returns the first row whose width and
		/// height both match. For example, 21 by 29.7 yields Id -1 even though -13, -48, -49 and
		/// -55 hold the same size, while 29.7 by 21 matches the landscape row -77. If there is no
		/// match, including one lost to a rounding difference, the result is UserDefined.
		/// </summary>
		private PageFormat FindPageFormat(double width, double height)
		{
			foreach(PAPERFORMAT pf in PaperFormat)
			{
				if(pf.Width == width && pf.Height == height)
					return (PageFormat)pf.Id;
			}
			return PageFormat.UserDefined;
		}
		
		/// <summary>
		/// Runs when PageWidth or PageHeight is set with no document open. bLockWidthHeight is
		/// raised around the assignment so the PageFormat setter stores the format without
		/// assigning PageWidth and PageHeight again from inside their own setters.
		/// </summary>
		private void UpdatePageFormat()
		{
			bLockWidthHeight = true;
			PageFormat = FindPageFormat(nPageWidth, nPageHeight);
			bLockWidthHeight = false;
		}

        /// <summary>
        /// With a document open, the value goes straight to the engine and the format is not
        /// re-derived. With none, the value is cached for OpenDoc, and UpdatePageFormat re-derives
        /// enPageFormat from the cached width and height. So setting width 21 while the height is
        /// 29.7 leaves the format at Id -1, and OpenDoc then sends that format id rather than the
        /// raw sizes.
        /// </summary>
        [Description("The page width")]
        [Category("Document")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public double PageWidth
        {
            get
            {
                if (hDocument != System.IntPtr.Zero)
                {
                    return VPEDLL.VpeGetPageWidth(hDocument);
                }
                else
                {
                    return nPageWidth;
                }
            }
            set
            {
                if (hDocument != System.IntPtr.Zero)
                {
                    VPEDLL.VpeSetPageWidth(hDocument, value);
                }
                else
                {
                    nPageWidth = value;
                    UpdatePageFormat();
                }
            }
        }

        /// <summary>
        /// The mirror of PageWidth for the height. The lookup always uses both cached values, so
        /// setting the width and then the height re-derives the format twice.
        /// </summary>
        [Description("The page height")]
        [Category("Document")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public double PageHeight
        {
            get
            {
                if (hDocument != System.IntPtr.Zero)
                {
                    return VPEDLL.VpeGetPageHeight(hDocument);
                }
                else
                {
                    return nPageHeight;
                }
            }
            set
            {
                if (hDocument != System.IntPtr.Zero)
                {
                    VPEDLL.VpeSetPageHeight(hDocument, value);
                }
                else
                {
                    nPageHeight = value;
                    UpdatePageFormat();
                }
            }
        }
#endregion

#region Document & Licensing

		/// <summary>
		/// The native document handle shared by every wrapper; zero means no document. In this
		/// class, OpenDoc and a successful CloseDoc are the only writers. PolyLine and Polygon hand
		/// it to the objects they create.
		/// </summary>
		internal System.IntPtr hDocument = System.IntPtr.Zero;		
		/// <summary>
		/// The code page used by ConvertCodepage. It starts at 1252 and is replaced each time
		/// CharSet is assigned.
		/// </summary>
		internal uint Codepage = 1252;

		/// <summary>
		/// These fields hold settings made while no document is open, and OpenDoc reads them.
		/// nPageWidth and nPageHeight start at the same 21 by 29.7 size as the table's Id -1 row.
		/// </summary>
		protected string sSwapFileName;
        protected bool bDocFileReadOnly;
        protected PageFormat enPageFormat = ValbeLix.VpeCommunity.PageFormat.A4;
        protected PageOrientation enPageOrientation = ValbeLix.VpeCommunity.PageOrientation.Portrait;
        protected double nPageWidth = 21;
        protected double nPageHeight = 29.7;

        /// <summary>
        /// Can only be changed while no document is open. When it is null or empty, OpenDoc creates
        /// a plain document; otherwise OpenDoc goes through this file and does not push the cached
        /// page settings if the file already existed.
        /// </summary>
        [Description("The name of the VPE document file, if the document shall be opened or created based on a swap file.")]
        [Category("Default")]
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

        /// <summary>
        /// The setter caches the flag and also forwards it when a document is open outside design
        /// mode. OpenDoc adds 65536 to its open flags when the flag is true. The getter throws
        /// while a document is open.
        /// </summary>
        [Description("If true, a document file is opened with read-only permissions, otherwise with exclusive access")]
        [Category("Default")]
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
                if (hDocument != System.IntPtr.Zero && !IsInDesignMode)
                {
                    VPEDLL.VpeSetDocFileReadOnly(hDocument, bDocFileReadOnly ? 1 : 0);
                }
            }
        }

		/// <summary>
		/// Splits LicenseKey at commas. For each piece it first calls VpeSFNH with a pointer value
		/// of -2 and the caller's parameter, then VpeLicense with that piece and a null second
		/// serial. LicenseKey must be non-null by the time OpenDoc runs, because Split is called on
		/// it directly.
		/// </summary>
		internal void DoLicensing(int additional_VPESFNH_parameter)
		{
			string[] allkeys = LicenseKey.Split(',');
            foreach (string singlekey in allkeys)
            {
                VPEDLL.VpeSFNH(hDocument, (System.IntPtr)(-2), additional_VPESFNH_parameter);
                VPEDLL.VpeLicense(hDocument, singlekey, null);
            }
		}

		/// <summary>
		/// Throws if a document is already open. Unlike the other members, it does not throw when
		/// the engine fails. A zero handle just sets nLastError, to Common without a swap file or
		/// FileOpen with one, and the method returns, so callers must check IsOpen or LastError
		/// afterwards.
		/// </summary>
		public void OpenDoc()
		{
			ValidateDocIsClosed();
			
			int nFlags = 0;
			if(bDocFileReadOnly)
			{
				nFlags += (int)OpenDocFlag.VpeDocfileReadonly;
			}
			
			// Recorded before the open call so that it reflects whether the swap file existed
			// before this method ran.
			bool swapFileExisted = false;
			
			if(string.IsNullOrEmpty(SwapFileName))
			{
                hDocument = VPEDLL.VpeOpenDoc(System.IntPtr.Zero, "VpeWebControl", nFlags);
            }
            else
            {
                swapFileExisted = System.IO.File.Exists(SwapFileName);
                hDocument = VPEDLL.VpeOpenDocFile(System.IntPtr.Zero, SwapFileName, "VpeWebControl", nFlags);
            }
			
			if(hDocument == System.IntPtr.Zero)
			{
                if(string.IsNullOrEmpty(SwapFileName))
                {
    				nLastError = ErrorCode.Common;
                }
                else
                {
    				nLastError = ErrorCode.FileOpen;
                }
				return;
			}
            // Even a successful open copies the engine's last error into nLastError, so LastError
            // after CloseDoc reports the state from the last open.
            nLastError = (ErrorCode)VPEDLL.VpeGetLastError(hDocument);
			// The delegate is kept in a field because the engine holds only a native function
			// pointer to it. Without that managed reference, the garbage collector could reclaim
			// the delegate while the document still calls it.
			VpeMsgCallback = new VPE_MSG_CALLBACK(VpeMessageCallback);
            VPEDLL.VpeSetMsgCallback(hDocument, VpeMsgCallback);
			// Licensing runs after the callback is registered and before any page settings are
			// sent.
			DoLicensing(1);

            // The cached orientation and size reach the engine only when the swap file did not
            // exist beforehand. A UserDefined format sends the raw width and height; any other
            // format sends just the format id.
            if (!swapFileExisted)
            {
                VPEDLL.VpeSetPageOrientation(hDocument, (int)enPageOrientation);
                if (enPageFormat == ValbeLix.VpeCommunity.PageFormat.UserDefined)
                {
                    VPEDLL.VpeSetPageWidth(hDocument, nPageWidth);
                    VPEDLL.VpeSetPageHeight(hDocument, nPageHeight);
                }
                else
                {
                    VPEDLL.VpeSetPageFormat(hDocument, (int)enPageFormat);
                }
            }

            // Only the disabled case is sent here; when btbPrintSetup is true, no call is made.
            if(!btbPrintSetup)
			{
				VPEDLL.VpeEnablePrintSetupDialog(hDocument, 0);
			}
            // A fixed options value goes to the engine on every successful open, after all other
            // setup.
            VPEDLL.VpeSetPrintOptions(hDocument, (int)ValbeLix.VpeCommunity.PrintOptions.NoAbortDialog);
        }

		internal ErrorCode nLastError;
		/// <summary>
		/// With no document, this returns the value that OpenDoc cached; with one, it asks the
		/// engine on every read.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ErrorCode LastError
		{
			get
			{
				return (hDocument == System.IntPtr.Zero) ? nLastError : (ErrorCode)VPEDLL.VpeGetLastError(hDocument);
			}
		}

		private VPE_MSG_CALLBACK VpeMsgCallback;
		/// <summary>
		/// Dispatches engine messages to the control's events. For the print, new-page and
		/// device-data messages with a handler attached, the handler's PrintResultingAction (Ok
		/// unless changed) is returned to the engine as an int. Every other case returns 0,
		/// including an attached AfterAutoPageBreak handler and any unrecognized message. wParam
		/// carries the PrintAction for print requests and the page number for the two page
		/// messages.
		/// </summary>
		internal int VpeMessageCallback(VpeMessages msg, int wParam, int lParam)
		{
			if(msg == VpeMessages.VpeAutopagebreak)
			{
				if(AfterAutoPageBreak != null)
				{
					AfterAutoPageBreak(this, new System.EventArgs());
				}
            }
            else if (msg == VpeMessages.VpePrint)
			{
				if(RequestPrint != null)
				{
					// wParam is cast straight to PrintAction, and the cast accepts any number.
					RequestPrintEventArgs pe = new RequestPrintEventArgs((PrintAction)wParam);
					RequestPrint(this, pe);
					return (int)pe.PrintResultingAction;
				}
			}
            else if (msg == VpeMessages.VpePrintNewpage)
			{
				if(BeforePrintNewPage != null)
				{
					PrintEventArgs pe = new PrintEventArgs(wParam);
					BeforePrintNewPage(this, pe);
					return (int)pe.PrintResultingAction;
				}
			}
            else if (msg == VpeMessages.VpePrintDevdata)
			{
				if(PrintDevData != null)
				{
					PrintEventArgs pe = new PrintEventArgs(wParam);
					PrintDevData(this, pe);
					return (int)pe.PrintResultingAction;
				}
			}
			return 0;
		}
#endregion

#region License Management

		/// <summary>
		/// Holds the license granted in the constructor until Dispose releases it. LicenseKey holds
		/// the comma-separated keys that DoLicensing sends on each OpenDoc.
		/// </summary>
		private System.ComponentModel.License LicenseObject;
		internal string LicenseKey;

#endregion
	}
}
