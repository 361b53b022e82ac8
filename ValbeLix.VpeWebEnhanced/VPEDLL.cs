/*
 * Declares, as static extern methods of one internal class, the native entry points the component
 * calls on the document engine library, each bound by export ordinal rather than by name. Callers
 * get an IntPtr from one of the open calls and pass it as the first argument to almost every other
 * method. That handle is the shared state tying page setup, drawing, text, export, printer,
 * preview and mail calls together. String parameters cross as ANSI by default, while methods
 * ending in U mark them LPWStr so they travel as UTF-16. Text comes back through a StringBuilder
 * buffer that the caller sizes. No method here keeps state or checks its arguments; each call goes
 * straight to native code.
 */
using System; 
using System.Text; 
using System.Security; 
using System.Runtime.InteropServices; 
using ValbeLix.VpeCommunity;

namespace ValbeLix.VpeWebEnhanced

{

// DLL Interface of VPE

	internal class VPEDLL

	{
		// Messages
		[DllImport("vpex3274.dll", EntryPoint = "#2")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSFNH(IntPtr hDoc, IntPtr hook_proc, int lParam); 
		// General Routines
		[DllImport("vpex3274.dll", EntryPoint = "#50")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeLicense(IntPtr hDoc, string serial1, string serial2); 
		/// <summary>
		/// Takes no document handle, so it can run before any document exists. Like the release,
		/// build and edition queries below, it returns a raw int that nothing on the managed side
		/// decodes. The runtime resolves ordinal #51 on the first call: a missing library throws
		/// DllNotFoundException, and a missing ordinal throws EntryPointNotFoundException.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#51")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetVersion(); 
		/// <summary>
		/// Another handle-free query returning an int. Because binding is by ordinal, the library
		/// must export this function at #52 with a matching signature, or the call lands on
		/// whatever function sits there.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#52")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetReleaseNumber(); 
		[DllImport("vpex3274.dll", EntryPoint = "#53")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBuildNumber(); 
		/// <summary>
		/// The edition comes back as a plain int with no enum on the managed side, so any
		/// comparison against expected editions happens in the calling code.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#54")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetEdition(); 
		// Open and Close Document
		[DllImport("vpex3274.dll", EntryPoint = "#55")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpeOpenDoc(IntPtr hWndParent, string title, int flags); 
		/// <summary>
		/// Works like the plain open call, plus a file_name. Both strings are marshaled as ANSI
		/// with the system code page, so characters outside that code page are replaced on the way
		/// in. VpeOpenDocFileU further down passes both strings as UTF-16 instead.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#56")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpeOpenDocFile(IntPtr hWndParent, string file_name, string title, int flags); 
		/// <summary>
		/// Returns an int that this class does not inspect. Nothing here clears or tracks the
		/// IntPtr passed in, so any guard against passing the same value to later calls lives in
		/// the callers.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#57")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeCloseDoc(IntPtr hDoc); 
		// Page Setup
		[DllImport("vpex3274.dll", EntryPoint = "#58")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPageFormat(IntPtr hDoc, int page_dimension); 
		/// <summary>
		/// The page format travels as a 32-bit int both ways, with no enum declared here, so
		/// validation of the value is left to the caller or the native side.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#59")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPageFormat(IntPtr hDoc); 
		/// <summary>
		/// Page dimensions cross the boundary as 64-bit doubles, so fractional sizes pass through
		/// without rounding. The unit is not fixed by these declarations.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#60")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPageWidth(IntPtr hDoc, double page_width); 
		[DllImport("vpex3274.dll", EntryPoint = "#61")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPageHeight(IntPtr hDoc, double page_height); 
		/// <summary>
		/// Returns the width as a double by value. There is no out parameter, and no error can be
		/// told apart from a real width at this level.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#62")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetPageWidth(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#63")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetPageHeight(IntPtr hDoc); 
		/// <summary>
		/// Orientation is a plain int. Setter and getter use the same type, so a stored value can
		/// be compared with the int read back from VpeGetPageOrientation without conversion.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#64")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPageOrientation(IntPtr hDoc, int orientation); 
		[DllImport("vpex3274.dll", EntryPoint = "#65")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPageOrientation(IntPtr hDoc); 
		/// <summary>
		/// This is the page-level bin call and returns nothing. The device-level VpeSetDevPaperBin
		/// further down binds a different ordinal and returns an int, so the two are not
		/// interchangeable.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#66")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPaperBin(IntPtr hDoc, int bin); 
		[DllImport("vpex3274.dll", EntryPoint = "#67")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPaperBin(IntPtr hDoc); 
		// Layout Rectangle
		[DllImport("vpex3274.dll", EntryPoint = "#68")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDefOutRect(IntPtr hDoc, double x, double y, double x2, double y2); 
		/// <summary>
		/// The arguments go in the order x, y, x2, y2. All four are doubles, so a swapped call, for
		/// example (1, 5, 1, 3) instead of (1, 1, 5, 3), compiles and runs without any managed-side
		/// check.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#69")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetOutRect(IntPtr hDoc, double x, double y, double x2, double y2); 
		/// <summary>
		/// Both the selector and the result are doubles, unlike the int-typed getters elsewhere. An
		/// integer selector such as 3 therefore goes across as 3.0, and callers must cast the
		/// result themselves when they need an int.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#70")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGet(IntPtr hDoc, double what); 
		/// <summary>
		/// Uses the same double selector type as VpeGet. A value written here and read back through
		/// VpeGet travels as a double in both directions, with no narrowing on the managed side.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#71")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSet(IntPtr hDoc, double what, double value); 
		/// <summary>
		/// Neither this call nor VpeRestorePos carries position data across the boundary; they pass
		/// only the handle. Whatever they store is held natively for that hDoc, and callers must
		/// keep the two calls paired themselves.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#72")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeStorePos(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#73")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeRestorePos(IntPtr hDoc); 
		// Pen Drawing
		[DllImport("vpex3274.dll", EntryPoint = "#74")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPen(IntPtr hDoc, double pen_size, int pen_style, int color); 
		/// <summary>
		/// Same signature as VpePenSize below, but bound to ordinal #75 rather than #77. Each
		/// declaration resolves its own export.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#75")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPenSize(IntPtr hDoc, double pen_size); 
		[DllImport("vpex3274.dll", EntryPoint = "#76")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetPenSize(IntPtr hDoc); 
		/// <summary>
		/// Distinct import from VpeSetPenSize even though the signatures match. Editing one
		/// declaration's ordinal does not change the other.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#77")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpePenSize(IntPtr hDoc, double pen_size); 
		/// <summary>
		/// Pen style goes as an int. VpePenStyle below has the same shape under ordinal #79, and
		/// the getter VpeGetPenStyle sits much further down at #160.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#78")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPenStyle(IntPtr hDoc, int pen_style); 
		[DllImport("vpex3274.dll", EntryPoint = "#79")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpePenStyle(IntPtr hDoc, int pen_style); 
		[DllImport("vpex3274.dll", EntryPoint = "#80")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPenColor(IntPtr hDoc, int color); 
		/// <summary>
		/// Colour is passed as a 32-bit int. No colour type is involved, so callers must pack the
		/// value themselves before the call.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#81")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpePenColor(IntPtr hDoc, int color); 
		[DllImport("vpex3274.dll", EntryPoint = "#82")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeNoPen(IntPtr hDoc); 
		/// <summary>
		/// A line is given by two end points as four doubles in x, y, x2, y2 order, the same order
		/// the box, ellipse and write calls use.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#83")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeLine(IntPtr hDoc, double x, double y, double x2, double y2); 
		/// <summary>
		/// Returns an IntPtr that VpeAddPolyPoint takes as p. No other declaration produces that
		/// value for this pair, so this call must come first. The size argument is fixed here, for
		/// example VpePolyLine(hDoc, 3) followed by three VpeAddPolyPoint calls.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#84")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpePolyLine(IntPtr hDoc, int size); 
		/// <summary>
		/// Needs both the document handle and the p returned by VpePolyLine. Nothing on the managed
		/// side counts the added points against the size given at creation.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#85")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeAddPolyPoint(IntPtr hDoc, IntPtr p, double x, double y); 
		// Polygon Drawing
		[DllImport("vpex3274.dll", EntryPoint = "#86")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpePolygon(IntPtr hDoc, int size); 
		/// <summary>
		/// Pairs with VpePolygon the same way VpeAddPolyPoint pairs with VpePolyLine. The p
		/// argument must come from VpePolygon, and the points added are not counted here.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#87")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeAddPolygonPoint(IntPtr hDoc, IntPtr p, double x, double y); 
		// Background Color and Painting
		[DllImport("vpex3274.dll", EntryPoint = "#88")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBkgColor(IntPtr hDoc, int color); 
		/// <summary>
		/// The start colour is one of up to three gradient colours. The middle colour and its
		/// on/off switch are set through separate calls further down, at ordinals #253 to #258.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#89")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBkgGradientStartColor(IntPtr hDoc, int color_start); 
		[DllImport("vpex3274.dll", EntryPoint = "#90")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBkgGradientEndColor(IntPtr hDoc, int color_end); 
		/// <summary>
		/// The rotation angle is an int, so a fractional angle must be converted by the caller
		/// first. C# does not convert a double to an int implicitly.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#91")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBkgGradientRotation(IntPtr hDoc, int angle); 
		/// <summary>
		/// Print mode and the solid colour below are separate int settings. Setting one leaves the
		/// other's argument untouched on the managed side.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#92")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBkgGradientPrint(IntPtr hDoc, int mode); 
		[DllImport("vpex3274.dll", EntryPoint = "#93")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBkgGradientPrintSolidColor(IntPtr hDoc, int color); 
		// Transparent Text Drawing/Normal Text Drawing
		[DllImport("vpex3274.dll", EntryPoint = "#94")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetTransparentMode(IntPtr hDoc, int on_off); 
		/// <summary>
		/// Background mode is a bare int, separate from VpeSetTransparentMode above. Each call
		/// binds its own ordinal, and neither adjusts the other here.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#95")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBkgMode(IntPtr hDoc, int mode); 
		// Hatch Style
		[DllImport("vpex3274.dll", EntryPoint = "#96")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetHatchStyle(IntPtr hDoc, int style); 
		/// <summary>
		/// Hatch colour and hatch style are set by two separate calls. Both are plain ints read
		/// back through VpeGetHatchStyle and VpeGetHatchColor.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#97")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetHatchColor(IntPtr hDoc, int color); 
		// Box Drawing
		[DllImport("vpex3274.dll", EntryPoint = "#98")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeBox(IntPtr hDoc, double x, double y, double x2, double y2); 
		/// <summary>
		/// The ellipse's bounding rectangle uses the same x, y, x2, y2 order as VpeBox.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#99")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeEllipse(IntPtr hDoc, double x, double y, double x2, double y2); 
		/// <summary>
		/// The bounds are doubles but begin_angle and end_angle are ints. An angle such as 45.5
		/// must be rounded or truncated by the caller, since C# will not pass a double where an int
		/// is declared.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#100")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpePie(IntPtr hDoc, double x, double y, double x2, double y2, int begin_angle, int end_angle); 
		// Barcoding
		[DllImport("vpex3274.dll", EntryPoint = "#101")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBarcodeParms(IntPtr hDoc, int main_text, int add_text); 
		/// <summary>
		/// Barcode alignment is an int setting read back through VpeGetBarcodeAlignment at #183.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#102")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBarcodeAlignment(IntPtr hDoc, int alignment); 
		/// <summary>
		/// code_type is an int, and code and add_code go as ANSI strings converted with the system
		/// code page. A null string reaches native code as a null pointer. VpeBarcodeU further down
		/// sends UTF-16 instead.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#103")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeBarcode(IntPtr hDoc, double x, double y, double x2, double y2, int code_type, string code, string add_code); 
		// Image Drawing
		[DllImport("vpex3274.dll", EntryPoint = "#104")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetPictureTypes(IntPtr hDoc, StringBuilder s, int size); 
		/// <summary>
		/// Returns a double that the caller receives unchanged. The file name is marshaled as ANSI,
		/// so a path containing characters outside the code page is altered before the native side
		/// sees it.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#105")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpePicture(IntPtr hDoc, double x, double y, double x2, double y2, string file_name); 
		// Font Control
		[DllImport("vpex3274.dll", EntryPoint = "#106")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFont(IntPtr hDoc, string name, int size); 
		/// <summary>
		/// Same signature as VpeSetFont but a different ordinal (#107 against #106). Both take the
		/// font name as ANSI and the size as an int, so fractional sizes cannot be passed.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#107")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSelectFont(IntPtr hDoc, string name, int size); 
		[DllImport("vpex3274.dll", EntryPoint = "#108")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFontName(IntPtr hDoc, string name); 
		/// <summary>
		/// Font size is an int. A size such as 10.5 must be converted by the caller before the
		/// call.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#109")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFontSize(IntPtr hDoc, int size); 
		[DllImport("vpex3274.dll", EntryPoint = "#110")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetCharset(IntPtr hDoc, int charset); 
		/// <summary>
		/// Takes five ints in the fixed order alignment, bold, underlined, italic, strikeout. All
		/// five share one type, so swapping two of them compiles and runs with no warning.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#111")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFontAttr(IntPtr hDoc, int alignment, int bold, int underlined, int italic, int strikeout); 
		/// <summary>
		/// Same shape as VpeSetAlign below but bound to #112 rather than #113. They are separate
		/// imports.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#112")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetTextAlignment(IntPtr hDoc, int alignment); 
		[DllImport("vpex3274.dll", EntryPoint = "#113")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetAlign(IntPtr hDoc, int alignment); 
		[DllImport("vpex3274.dll", EntryPoint = "#114")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBold(IntPtr hDoc, int bold); 
		[DllImport("vpex3274.dll", EntryPoint = "#115")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetUnderlined(IntPtr hDoc, int underlined); 
		[DllImport("vpex3274.dll", EntryPoint = "#116")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetStrikeOut(IntPtr hDoc, int strikeout); 
		[DllImport("vpex3274.dll", EntryPoint = "#117")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetItalic(IntPtr hDoc, int italic); 
		[DllImport("vpex3274.dll", EntryPoint = "#118")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetTextColor(IntPtr hDoc, int color); 
		/// <summary>
		/// Places text at a single point x, y. The write calls below take a full rectangle instead.
		/// The double result is passed back unchanged, and nothing here reads it.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#119")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpePrint(IntPtr hDoc, double x, double y, string s); 
		[DllImport("vpex3274.dll", EntryPoint = "#120")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpePrintBox(IntPtr hDoc, double x, double y, string s); 
		/// <summary>
		/// Takes a full rectangle plus the text, which goes as ANSI. VpeWriteU further down sends
		/// the same text as UTF-16.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#121")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeWrite(IntPtr hDoc, double x, double y, double x2, double y2, string s); 
		[DllImport("vpex3274.dll", EntryPoint = "#122")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeWriteBox(IntPtr hDoc, double x, double y, double x2, double y2, string s); 
		// Header and Footer
		[DllImport("vpex3274.dll", EntryPoint = "#123")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeDefineHeader(IntPtr hDoc, double x, double y, double x2, double y2, string s); 
		/// <summary>
		/// Matches VpeDefineHeader in signature: a rectangle plus an ANSI string. The two differ
		/// only by ordinal.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#124")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeDefineFooter(IntPtr hDoc, double x, double y, double x2, double y2, string s); 
		/// <summary>
		/// The on/off switch is an int, not a bool, so no bool marshaling applies. The value goes
		/// across exactly as given.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#125")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetEmbeddedFlagParser(IntPtr hDoc, int on_off); 
		[DllImport("vpex3274.dll", EntryPoint = "#126")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetEmbeddedFlagParser(IntPtr hDoc); 
		// Page Breaks
		[DllImport("vpex3274.dll", EntryPoint = "#127")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpePageBreak(IntPtr hDoc); 
		/// <summary>
		/// The page count comes back as an int, with no overflow concern below int.MaxValue pages.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#128")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPageCount(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#129")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetCurrentPage(IntPtr hDoc); 
		/// <summary>
		/// Returns an int, unlike most setters here that return void. The result is the only
		/// feedback the native side gives for this call.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#130")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGotoPage(IntPtr hDoc, int page); 
		// Store/Use/Remove Page Sets
		[DllImport("vpex3274.dll", EntryPoint = "#131")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeStoreSet(IntPtr hDoc, int id); 
		/// <summary>
		/// The same int id links VpeStoreSet, VpeUseSet and VpeRemoveSet. Managed code keeps no
		/// record of which ids were stored, so callers must track them.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#132")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeUseSet(IntPtr hDoc, int id); 
		/// <summary>
		/// Nothing on the managed side checks that the id was stored earlier. An id that was never
		/// passed to VpeStoreSet still goes across unchanged.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#133")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeRemoveSet(IntPtr hDoc, int id); 
		// Auto Break Mode
		[DllImport("vpex3274.dll", EntryPoint = "#134")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetAutoBreak(IntPtr hDoc, int mode); 
		// Read/Write Document
		[DllImport("vpex3274.dll", EntryPoint = "#135")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeWriteDoc(IntPtr hDoc, string file_name); 
		/// <summary>
		/// Reads from a path passed as ANSI and returns an int. VpeReadDocU at #290 sends the path
		/// as UTF-16.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#136")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeReadDoc(IntPtr hDoc, string file_name); 
		// Rotation
		[DllImport("vpex3274.dll", EntryPoint = "#137")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetRotation(IntPtr hDoc, int angle); 
		// Picture Cache
		[DllImport("vpex3274.dll", EntryPoint = "#138")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPictureCacheSize(int size); 
		// Compatibility
		[DllImport("vpex3274.dll", EntryPoint = "#139")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPicCacheSize(int size); 
		/// <summary>
		/// Takes no hDoc, so the value it reports cannot belong to one document chosen by this
		/// call.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#140")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPictureCacheSize(); 
		// Compatibility
		[DllImport("vpex3274.dll", EntryPoint = "#141")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPicCacheSize(); 
		/// <summary>
		/// Also handle-free. The compatibility-named variant right after binds #143, a separate
		/// export with the same shape.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#142")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPictureCacheUsed(); 
		// Compatibility
		[DllImport("vpex3274.dll", EntryPoint = "#143")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPicCacheUsed(); 
		// Printer Offset
		[DllImport("vpex3274.dll", EntryPoint = "#144")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPrintOffset(IntPtr hDoc, double offset_x, double offset_y); 
		/// <summary>
		/// The X and Y offsets can be set together through VpeSetPrintOffset or one at a time here
		/// and below. Each binds its own ordinal.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#145")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPrintOffsetX(IntPtr hDoc, double offset_x); 
		[DllImport("vpex3274.dll", EntryPoint = "#146")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPrintOffsetY(IntPtr hDoc, double offset_y); 
		[DllImport("vpex3274.dll", EntryPoint = "#147")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetPrintOffsetX(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#148")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetPrintOffsetY(IntPtr hDoc); 
		/// <summary>
		/// SetLastError is left false on every import in this class, so Marshal.GetLastWin32Error
		/// carries nothing from these calls. Error codes reach managed code only through returned
		/// values such as this one.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#149")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetLastError(IntPtr hDoc); 
		// Render Functions
		// Normal Functions
		[DllImport("vpex3274.dll", EntryPoint = "#150")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeRenderPrint(IntPtr hDoc, double x, double y, string s); 
		/// <summary>
		/// Unlike VpePrintBox, which returns a double, this render variant returns an int. Results
		/// of the two cannot be handled the same way.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#151")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeRenderPrintBox(IntPtr hDoc, double x, double y, string s); 
		[DllImport("vpex3274.dll", EntryPoint = "#152")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeRenderWrite(IntPtr hDoc, double x, double y, double x2, double y2, string s); 
		/// <summary>
		/// Same rectangle-plus-text arguments as VpeWriteBox, but with an int result where the
		/// write call has a double.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#153")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeRenderWriteBox(IntPtr hDoc, double x, double y, double x2, double y2, string s); 
		/// <summary>
		/// Takes a width and a height instead of a rectangle, and returns nothing. The file name
		/// goes as ANSI.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#154")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeRenderPicture(IntPtr hDoc, double width, double height, string file_name); 
		// General Functions
		[DllImport("vpex3274.dll", EntryPoint = "#155")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPicturePageCount(IntPtr hDoc, string file_name); 
		/// <summary>
		/// The page number is an int and passes through unchecked. Any range check against
		/// VpeGetPicturePageCount is up to the caller.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#156")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPicturePage(IntPtr hDoc, int page_no); 
		[DllImport("vpex3274.dll", EntryPoint = "#157")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPicturePage(IntPtr hDoc); 
		/// <summary>
		/// The picture type is a bare int. The matching getter, VpeGetPictureType, binds #190
		/// further down.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#158")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPictureType(IntPtr hDoc, int picture_type); 
		// Read/Write Flags
		[DllImport("vpex3274.dll", EntryPoint = "#159")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDocFileReadOnly(IntPtr hDoc, int yes_no); 
		// Get Functions
		[DllImport("vpex3274.dll", EntryPoint = "#160")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPenStyle(IntPtr hDoc); 
		/// <summary>
		/// The pen colour getter returns the same int form that VpeSetPenColor and VpeSetPen
		/// accept.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#161")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPenColor(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#162")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBkgMode(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#163")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBkgColor(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#164")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetHatchStyle(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#165")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetHatchColor(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#166")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBkgGradientStartColor(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#167")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBkgGradientEndColor(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#168")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBkgGradientRotation(IntPtr hDoc); 
		/// <summary>
		/// Output call. First create the StringBuilder with a capacity, for example new
		/// StringBuilder(64), and pass size as 64u by ref. The marshaler hands native code a buffer
		/// of that capacity and copies the text back; any value written to size is visible
		/// afterwards. size must not exceed the capacity.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#169")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetFontName(IntPtr hDoc, StringBuilder value, ref uint size); 
		/// <summary>
		/// Returns the size as the same int type that VpeSetFontSize and VpeSetFont accept.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#170")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetFontSize(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#171")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetCharset(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#172")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetTextAlignment(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#173")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBold(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#174")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetUnderlined(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#175")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetStrikeOut(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#176")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetItalic(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#177")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetTextColor(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#178")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetRotation(IntPtr hDoc); 
		/// <summary>
		/// The main-text barcode setting can be set here alone or together with the add-text
		/// setting through VpeSetBarcodeParms, whose two ints are main_text then add_text.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#179")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBarcodeMainTextParms(IntPtr hDoc, int main_text); 
		[DllImport("vpex3274.dll", EntryPoint = "#180")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBarcodeMainTextParms(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#181")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBarcodeAddTextParms(IntPtr hDoc, int add_text); 
		[DllImport("vpex3274.dll", EntryPoint = "#182")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBarcodeAddTextParms(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#183")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBarcodeAlignment(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#184")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBarcodeAutoChecksum(IntPtr hDoc, int yes_no); 
		[DllImport("vpex3274.dll", EntryPoint = "#185")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBarcodeAutoChecksum(IntPtr hDoc); 
		/// <summary>
		/// Thin and thick bar widths are set by separate calls, both ints. No relation between the
		/// two is enforced here.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#186")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBarcodeThinBar(IntPtr hDoc, int n); 
		[DllImport("vpex3274.dll", EntryPoint = "#187")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBarcodeThinBar(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#188")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBarcodeThickBar(IntPtr hDoc, int n); 
		[DllImport("vpex3274.dll", EntryPoint = "#189")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBarcodeThickBar(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#190")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPictureType(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#191")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetTransparentMode(IntPtr hDoc); 
		/// <summary>
		/// Separate from VpeSetUnderlined (#115) despite the similar name. Each has its own ordinal
		/// and getter.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#192")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetUnderline(IntPtr hDoc, int underline); 
		[DllImport("vpex3274.dll", EntryPoint = "#193")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetUnderline(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#194")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetAutoBreak(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#195")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDocExportPictureQuality(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#196")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDocExportPictureQuality(IntPtr hDoc, int quality); 
		/// <summary>
		/// The export type is a bare int. The mail auto-attach type at #417 is another int setting
		/// with its own ordinal.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#197")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDocExportType(IntPtr hDoc, int doc_type); 
		[DllImport("vpex3274.dll", EntryPoint = "#198")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDocExportType(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#199")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDocExportPictureResolution(IntPtr hDoc); 
		/// <summary>
		/// The resolution is an int, so fractional values cannot be given. It is read back through
		/// VpeGetDocExportPictureResolution at #199.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#200")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDocExportPictureResolution(IntPtr hDoc, int dpi_resolution); 
		[DllImport("vpex3274.dll", EntryPoint = "#201")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetFastWebView(IntPtr hDoc); 
		/// <summary>
		/// yes_no is passed as a 32-bit int. The getter just above returns the same form.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#202")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFastWebView(IntPtr hDoc, int yes_no); 
		[DllImport("vpex3274.dll", EntryPoint = "#203")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetUseTempFiles(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#204")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetUseTempFiles(IntPtr hDoc, int yes_no); 
		[DllImport("vpex3274.dll", EntryPoint = "#205")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetCompression(IntPtr hDoc); 
		/// <summary>
		/// Compression is an int setting, read back through VpeGetCompression just above.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#206")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetCompression(IntPtr hDoc, int compression); 
		[DllImport("vpex3274.dll", EntryPoint = "#207")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetEmbedAllFonts(IntPtr hDoc); 
		/// <summary>
		/// Embedding and subsetting are switched by separate calls, and VpeSetFontControl sets both
		/// per font. The managed side does not reconcile them.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#208")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetEmbedAllFonts(IntPtr hDoc, int yes_no); 
		[DllImport("vpex3274.dll", EntryPoint = "#209")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetSubsetAllFonts(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#210")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetSubsetAllFonts(IntPtr hDoc, int yes_no); 
		/// <summary>
		/// Takes two ANSI font names followed by two ints, do_embed then do_subset. Swapping the
		/// ints compiles silently.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#211")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFontControl(IntPtr hDoc, string font_name, string subst_font_name, int do_embed, int do_subset); 
		[DllImport("vpex3274.dll", EntryPoint = "#212")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeResetFontControl(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#213")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetProtection(IntPtr hDoc); 
		/// <summary>
		/// The flags arrive as one int, and no flags enum is declared here, so combining values is
		/// left to the caller.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#214")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetProtection(IntPtr hDoc, int protection_flags); 
		[DllImport("vpex3274.dll", EntryPoint = "#215")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetEncryption(IntPtr hDoc); 
		/// <summary>
		/// The encryption type and key length are separate int settings, each with its own getter.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#216")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetEncryption(IntPtr hDoc, int enc_type); 
		[DllImport("vpex3274.dll", EntryPoint = "#217")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetEncryptionKeyLength(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#218")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetEncryptionKeyLength(IntPtr hDoc, int key_length); 
		/// <summary>
		/// The password is converted to ANSI with the system code page, so characters outside it
		/// change before native code sees them. VpeSetUserPasswordU at #299 sends UTF-16 instead.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#219")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetUserPassword(IntPtr hDoc, string user_password); 
		/// <summary>
		/// Same ANSI conversion as the user password above. The UTF-16 form is VpeSetOwnerPasswordU
		/// at #300.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#220")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetOwnerPassword(IntPtr hDoc, string owner_password); 
		// Document Information
		[DllImport("vpex3274.dll", EntryPoint = "#221")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetAuthor(IntPtr hDoc, string author); 
		/// <summary>
		/// Each information field is its own ANSI string call. The U variants from #301 to #305
		/// cover the same fields in UTF-16.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#222")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetTitle(IntPtr hDoc, string title); 
		[DllImport("vpex3274.dll", EntryPoint = "#223")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetSubject(IntPtr hDoc, string subject); 
		[DllImport("vpex3274.dll", EntryPoint = "#224")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetKeywords(IntPtr hDoc, string keywords); 
		[DllImport("vpex3274.dll", EntryPoint = "#225")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetCreator(IntPtr hDoc, string creator); 
		/// <summary>
		/// Takes an int switch per document handle. Nothing in managed code synchronises calls made
		/// on the same hDoc from several threads.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#226")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeEnableMultiThreading(IntPtr hDoc, int yes_no); 
		[DllImport("vpex3274.dll", EntryPoint = "#227")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPDFVersion(IntPtr hDoc); 
		/// <summary>
		/// The version is an int with no enum here, and it is read back through VpeGetPDFVersion
		/// just above.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#228")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPDFVersion(IntPtr hDoc, int version); 
		/// <summary>
		/// bkm_type comes first, then the doubles left, top, right, bottom and finally zoom_factor.
		/// This order differs from the x, y, x2, y2 naming used by the drawing calls.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#229")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBookmarkDestination(IntPtr hDoc, int bkm_type, double left, double top, double right, double bottom, double zoom_factor); 
		[DllImport("vpex3274.dll", EntryPoint = "#230")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBookmarkStyle(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#231")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBookmarkStyle(IntPtr hDoc, int style); 
		[DllImport("vpex3274.dll", EntryPoint = "#232")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBookmarkColor(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#233")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBookmarkColor(IntPtr hDoc, int color); 
		/// <summary>
		/// parent is an IntPtr of the same kind this call returns, so a returned value can be
		/// passed back as parent to nest bookmarks. The title goes as ANSI.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#234")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpeAddBookmark(IntPtr hDoc, IntPtr parent, string title); 
		[DllImport("vpex3274.dll", EntryPoint = "#235")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeExtIntDA(IntPtr hDoc, int i, int s); 
		/// <summary>
		/// Unlike the cache size calls above, which take no hDoc, this switch is given a document
		/// handle.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#236")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPictureCache(IntPtr hDoc, int on_off); 
		[DllImport("vpex3274.dll", EntryPoint = "#237")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPictureCache(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#238")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPictureX2YResolution(IntPtr hDoc, int on_off); 
		[DllImport("vpex3274.dll", EntryPoint = "#239")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPictureX2YResolution(IntPtr hDoc); 
		/// <summary>
		/// The best-fit, embed, draw-exact and keep-aspect switches are four separate int settings,
		/// each with a getter right after its setter.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#240")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPictureBestFit(IntPtr hDoc, int on_off); 
		[DllImport("vpex3274.dll", EntryPoint = "#241")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPictureBestFit(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#242")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPictureEmbedInDoc(IntPtr hDoc, int on_off); 
		[DllImport("vpex3274.dll", EntryPoint = "#243")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPictureEmbedInDoc(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#244")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPictureDrawExact(IntPtr hDoc, int on_off); 
		[DllImport("vpex3274.dll", EntryPoint = "#245")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPictureDrawExact(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#246")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPictureKeepAspect(IntPtr hDoc, int on_off); 
		[DllImport("vpex3274.dll", EntryPoint = "#247")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPictureKeepAspect(IntPtr hDoc); 
		/// <summary>
		/// Two ints in the order dpix, dpiy. Passing them swapped compiles without complaint.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#248")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPictureDefaultDPI(IntPtr hDoc, int dpix, int dpiy); 
		/// <summary>
		/// The corner radius is a double, read back through VpeGetCornerRadius just below.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#249")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetCornerRadius(IntPtr hDoc, double radius); 
		[DllImport("vpex3274.dll", EntryPoint = "#250")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetCornerRadius(IntPtr hDoc); 
		/// <summary>
		/// The factor is a double and passes through unchanged. The setter and getter pair lets
		/// callers save and restore it.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#251")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetUnitTransformation(IntPtr hDoc, double factor); 
		[DllImport("vpex3274.dll", EntryPoint = "#252")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetUnitTransformation(IntPtr hDoc); 
		/// <summary>
		/// The tri-colour switch is an int. The middle colour and its position are set by the two
		/// pairs that follow.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#253")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBkgGradientTriColor(IntPtr hDoc, int on_off); 
		[DllImport("vpex3274.dll", EntryPoint = "#254")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBkgGradientTriColor(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#255")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBkgGradientMiddleColor(IntPtr hDoc, int color_middle); 
		[DllImport("vpex3274.dll", EntryPoint = "#256")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBkgGradientMiddleColor(IntPtr hDoc); 
		/// <summary>
		/// The position is an int, so fractional positions cannot be given.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#257")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBkgGradientMiddleColorPosition(IntPtr hDoc, int position); 
		[DllImport("vpex3274.dll", EntryPoint = "#258")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBkgGradientMiddleColorPosition(IntPtr hDoc); 
		/// <summary>
		/// The delegate becomes a native function pointer for this call. The runtime keeps it alive
		/// only during the call itself, so the caller must hold a reference, for example in a
		/// field, for as long as native code may invoke it. Otherwise the garbage collector can
		/// reclaim it and a later callback fails.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#259")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMsgCallback(IntPtr hDoc, VPE_MSG_CALLBACK callback); 
		/// <summary>
		/// Both font names go as ANSI. VpePurgeFontSubstitution just below takes only the handle.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#260")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFontSubstitution(IntPtr hDoc, string original_font, string subst_font); 
		[DllImport("vpex3274.dll", EntryPoint = "#261")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpePurgeFontSubstitution(IntPtr hDoc); 
		/// <summary>
		/// Returns an IntPtr that the text block calls below take as hTextBlock, and that the write
		/// and render calls take alongside hDoc. Managed code does not track or release it;
		/// VpeTextBlockRelease is the call that takes it for that purpose.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#262")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpeCreateTextBlock(IntPtr hDoc, string text); 
		/// <summary>
		/// Returns an int rather than a bool, so callers compare against zero themselves.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#263")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeTextBlockHasText(IntPtr hTextBlock); 
		[DllImport("vpex3274.dll", EntryPoint = "#264")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeTextBlockGetWidth(IntPtr hTextBlock); 
		/// <summary>
		/// The width is a double. The height and line count queries that follow take no width, so
		/// the width is set on the block before those reads.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#265")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeTextBlockSetWidth(IntPtr hTextBlock, double width); 
		[DllImport("vpex3274.dll", EntryPoint = "#266")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeTextBlockGetHeight(IntPtr hTextBlock); 
		[DllImport("vpex3274.dll", EntryPoint = "#267")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeTextBlockGetLineCount(IntPtr hTextBlock); 
		[DllImport("vpex3274.dll", EntryPoint = "#268")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeTextBlockGetRangeHeight(IntPtr hTextBlock, int nFirstLine, int nLineCount); 
		[DllImport("vpex3274.dll", EntryPoint = "#269")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeTextBlockReset(IntPtr hTextBlock); 
		/// <summary>
		/// Takes only the block handle. Nothing here zeroes the caller's IntPtr, so it still holds
		/// the old value after this call.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#270")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeTextBlockRelease(IntPtr hTextBlock); 
		/// <summary>
		/// Needs both handles. The block goes at Left, Top, and nLineCount is an int passed
		/// unchecked. The double result is handed back as is.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#271")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeWriteTextBlock(IntPtr hDoc, IntPtr hTextBlock, double Left, double Top, int nLineCount); 
		/// <summary>
		/// Like VpeWriteTextBlock but without a position, returning a double.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#272")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeRenderTextBlock(IntPtr hDoc, IntPtr hTextBlock, int nLineCount); 
		/// <summary>
		/// Takes text as ANSI, a double width and an int mode, and returns an int. The UTF-16 form
		/// is VpeComputeSingleLineCharsU at #309.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#273")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeComputeSingleLineChars(IntPtr hDoc, string text, double width, int mode); 
		// Unicodeversionen
		[DllImport("vpex3274.dll", EntryPoint = "#274")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeLicenseU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string serial1, [MarshalAs(UnmanagedType.LPWStr)] string serial2); 
		/// <summary>
		/// LPWStr sends the title as UTF-16 with a two-byte terminator, so a 5-character title
		/// becomes 12 bytes. No code page conversion happens, unlike the ANSI open call.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#275")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpeOpenDocU(IntPtr hWndParent, [MarshalAs(UnmanagedType.LPWStr)] string title, int flags); 
		/// <summary>
		/// Both the path and the title go as UTF-16, so paths with characters outside the system
		/// code page arrive intact.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#276")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpeOpenDocFileU(IntPtr hWndParent, [MarshalAs(UnmanagedType.LPWStr)] string file_name, [MarshalAs(UnmanagedType.LPWStr)] string title, int flags); 
		[DllImport("vpex3274.dll", EntryPoint = "#277")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeBarcodeU(IntPtr hDoc, double x, double y, double x2, double y2, int code_type, [MarshalAs(UnmanagedType.LPWStr)] string code, [MarshalAs(UnmanagedType.LPWStr)] string add_code); 
		/// <summary>
		/// The buffer is UTF-16. The StringBuilder's capacity is counted in chars, and size is an
		/// int passed by value, so native code cannot report a length back through it.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#278")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetPictureTypesU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder s, int size); 
		/// <summary>
		/// The file name is UTF-16. Otherwise this matches VpePicture, including the double result.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#279")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpePictureU(IntPtr hDoc, double x, double y, double x2, double y2, [MarshalAs(UnmanagedType.LPWStr)] string file_name); 
		[DllImport("vpex3274.dll", EntryPoint = "#280")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFontU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string name, int size); 
		[DllImport("vpex3274.dll", EntryPoint = "#281")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSelectFontU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string name, int size); 
		[DllImport("vpex3274.dll", EntryPoint = "#282")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFontNameU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string name); 
		/// <summary>
		/// Matches VpePrint except that the text goes as UTF-16.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#283")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpePrintU(IntPtr hDoc, double x, double y, [MarshalAs(UnmanagedType.LPWStr)] string s); 
		[DllImport("vpex3274.dll", EntryPoint = "#284")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpePrintBoxU(IntPtr hDoc, double x, double y, [MarshalAs(UnmanagedType.LPWStr)] string s); 
		[DllImport("vpex3274.dll", EntryPoint = "#285")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeWriteU(IntPtr hDoc, double x, double y, double x2, double y2, [MarshalAs(UnmanagedType.LPWStr)] string s); 
		[DllImport("vpex3274.dll", EntryPoint = "#286")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeWriteBoxU(IntPtr hDoc, double x, double y, double x2, double y2, [MarshalAs(UnmanagedType.LPWStr)] string s); 
		[DllImport("vpex3274.dll", EntryPoint = "#287")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeDefineHeaderU(IntPtr hDoc, double x, double y, double x2, double y2, [MarshalAs(UnmanagedType.LPWStr)] string s); 
		[DllImport("vpex3274.dll", EntryPoint = "#288")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeDefineFooterU(IntPtr hDoc, double x, double y, double x2, double y2, [MarshalAs(UnmanagedType.LPWStr)] string s); 
		[DllImport("vpex3274.dll", EntryPoint = "#289")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeWriteDocU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string file_name); 
		[DllImport("vpex3274.dll", EntryPoint = "#290")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeReadDocU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string file_name); 
		[DllImport("vpex3274.dll", EntryPoint = "#291")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeRenderPrintU(IntPtr hDoc, double x, double y, [MarshalAs(UnmanagedType.LPWStr)] string s); 
		[DllImport("vpex3274.dll", EntryPoint = "#292")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeRenderPrintBoxU(IntPtr hDoc, double x, double y, [MarshalAs(UnmanagedType.LPWStr)] string s); 
		[DllImport("vpex3274.dll", EntryPoint = "#293")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeRenderWriteU(IntPtr hDoc, double x, double y, double x2, double y2, [MarshalAs(UnmanagedType.LPWStr)] string s); 
		[DllImport("vpex3274.dll", EntryPoint = "#294")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeRenderWriteBoxU(IntPtr hDoc, double x, double y, double x2, double y2, [MarshalAs(UnmanagedType.LPWStr)] string s); 
		[DllImport("vpex3274.dll", EntryPoint = "#295")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeRenderPictureU(IntPtr hDoc, double width, double height, [MarshalAs(UnmanagedType.LPWStr)] string file_name); 
		[DllImport("vpex3274.dll", EntryPoint = "#296")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPicturePageCountU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string file_name); 
		/// <summary>
		/// Same ref uint protocol as VpeGetFontName: set size to the StringBuilder capacity before
		/// the call and read size afterwards, here with a UTF-16 buffer.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#297")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetFontNameU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder value, ref uint size); 
		[DllImport("vpex3274.dll", EntryPoint = "#298")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFontControlU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string font_name, [MarshalAs(UnmanagedType.LPWStr)] string subst_font_name, int do_embed, int do_subset); 
		/// <summary>
		/// UTF-16 counterpart of VpeSetUserPassword, so characters the ANSI form would replace
		/// arrive unchanged.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#299")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetUserPasswordU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string user_password); 
		[DllImport("vpex3274.dll", EntryPoint = "#300")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetOwnerPasswordU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string owner_password); 
		[DllImport("vpex3274.dll", EntryPoint = "#301")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetAuthorU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string author); 
		[DllImport("vpex3274.dll", EntryPoint = "#302")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetTitleU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string title); 
		[DllImport("vpex3274.dll", EntryPoint = "#303")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetSubjectU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string subject); 
		[DllImport("vpex3274.dll", EntryPoint = "#304")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetKeywordsU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string keywords); 
		[DllImport("vpex3274.dll", EntryPoint = "#305")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetCreatorU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string creator); 
		/// <summary>
		/// UTF-16 counterpart of VpeAddBookmark. Its returned IntPtr can be passed back as parent,
		/// just like the ANSI form's.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#306")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpeAddBookmarkU(IntPtr hDoc, IntPtr parent, [MarshalAs(UnmanagedType.LPWStr)] string title); 
		[DllImport("vpex3274.dll", EntryPoint = "#307")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFontSubstitutionU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string original_font, [MarshalAs(UnmanagedType.LPWStr)] string subst_font); 
		/// <summary>
		/// Returns a text block handle in the same form as VpeCreateTextBlock, usable with all the
		/// VpeTextBlock calls.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#308")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpeCreateTextBlockU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string text); 
		[DllImport("vpex3274.dll", EntryPoint = "#309")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeComputeSingleLineCharsU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string text, double width, int mode); 
		// Additional Functions
		[DllImport("vpex3274.dll", EntryPoint = "#310")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpeGetWindowHandle(IntPtr hDoc); 
		/// <summary>
		/// Same signature as VpeGetWindowHandle but bound to #311. The two are separate imports.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#311")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpeWindowHandle(IntPtr hDoc); 
		// Print Preview DLL Enhanced Functions
		[DllImport("vpex3274.dll", EntryPoint = "#312")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeEnablePrintSetupDialog(IntPtr hDoc, int enabled); 
		/// <summary>
		/// The int is named in_foreground. Visibility is a separate switch in VpeSetGridVisible
		/// just below.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#313")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetGridMode(IntPtr hDoc, int in_foreground); 
		[DllImport("vpex3274.dll", EntryPoint = "#314")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetGridVisible(IntPtr hDoc, int yes_no); 
		/// <summary>
		/// The mail and close button switches are ints per document handle, set independently.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#315")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeEnableMailButton(IntPtr hDoc, int enabled); 
		[DllImport("vpex3274.dll", EntryPoint = "#316")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeEnableCloseButton(IntPtr hDoc, int enabled); 
		[DllImport("vpex3274.dll", EntryPoint = "#317")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeEnableHelpRouting(IntPtr hDoc, int enabled); 
		[DllImport("vpex3274.dll", EntryPoint = "#318")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPreviewWithScrollers(IntPtr hDoc, int yes_no); 
		[DllImport("vpex3274.dll", EntryPoint = "#319")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPaperView(IntPtr hDoc, int on_off); 
		/// <summary>
		/// Scale exists as a double here and as an int percent in VpeSetScalePercent. They are
		/// separate imports, and nothing in managed code converts between the two.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#320")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetScale(IntPtr hDoc, double scale); 
		[DllImport("vpex3274.dll", EntryPoint = "#321")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetScale(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#322")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetScalePercent(IntPtr hDoc, int scale); 
		[DllImport("vpex3274.dll", EntryPoint = "#323")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetScalePercent(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#324")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetRulersMeasure(IntPtr hDoc, int rulers_measure); 
		/// <summary>
		/// The file name goes as ANSI and dialog_control is an int. The int result is the only
		/// outcome reported. VpeSetupPrinterU at #445 takes the path as UTF-16.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#325")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetupPrinter(IntPtr hDoc, string file_name, int dialog_control); 
		[DllImport("vpex3274.dll", EntryPoint = "#326")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPrintOptions(IntPtr hDoc, int flags); 
		/// <summary>
		/// with_setup is an int switch, and the call returns nothing. VpeIsPrinting just below
		/// returns an int that callers can poll.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#327")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpePrintDoc(IntPtr hDoc, int with_setup); 
		[DllImport("vpex3274.dll", EntryPoint = "#328")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeIsPrinting(IntPtr hDoc); 
		/// <summary>
		/// RECT is passed by reference, so native code receives its address. The managed struct's
		/// field order and sizes must match what native code reads. VpePreviewDocSP below takes the
		/// same four values as separate ints instead of a struct.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#329")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpePreviewDoc(IntPtr hDoc, ref RECT rc, int show_hide); 
		/// <summary>
		/// Takes x, y, x2, y2 as ints, unlike the double coordinates of the drawing calls, plus
		/// show_hide as an int.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#330")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpePreviewDocSP(IntPtr hDoc, int x, int y, int x2, int y2, int show_hide); 
		/// <summary>
		/// Width and height are ints, and parent_window is an IntPtr passed as is.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#331")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeCenterPreview(IntPtr hDoc, int width, int height, IntPtr parent_window); 
		[DllImport("vpex3274.dll", EntryPoint = "#332")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeBringPreviewToTop(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#333")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeRefreshDoc(IntPtr hDoc); 
		/// <summary>
		/// hDIB is passed as a raw IntPtr. This class neither allocates nor frees what it points
		/// to, so the caller owns that memory and keeps it valid across the call.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#334")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpePictureDIB(IntPtr hDoc, double x, double y, double x2, double y2, IntPtr hDIB); 
		/// <summary>
		/// hInstance is a raw IntPtr and res_id an int. The by-name variant below passes the
		/// resource name as ANSI.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#335")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpePictureResID(IntPtr hDoc, double x, double y, double x2, double y2, IntPtr hInstance, int res_id); 
		[DllImport("vpex3274.dll", EntryPoint = "#336")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpePictureResName(IntPtr hDoc, double x, double y, double x2, double y2, IntPtr hInstance, string res_name); 
		[DllImport("vpex3274.dll", EntryPoint = "#337")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPrintPosMode(IntPtr hDoc, int mode); 
		[DllImport("vpex3274.dll", EntryPoint = "#338")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPageScrollerTracking(IntPtr hDoc, int on_off); 
		/// <summary>
		/// The status text goes as ANSI. VpeWriteStatusbarU at #447 sends UTF-16.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#339")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeWriteStatusbar(IntPtr hDoc, string text); 
		[DllImport("vpex3274.dll", EntryPoint = "#340")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeOpenProgressBar(IntPtr hDoc); 
		/// <summary>
		/// The percent value passes unchanged; calling with 150 sends 150. No clamping to 0 through
		/// 100 happens on the managed side.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#341")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetProgressBar(IntPtr hDoc, int percent); 
		[DllImport("vpex3274.dll", EntryPoint = "#342")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeCloseProgressBar(IntPtr hDoc); 
		/// <summary>
		/// Same raw-pointer ownership as VpePictureDIB: the caller keeps hDIB valid, and nothing
		/// here releases it.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#343")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeRenderPictureDIB(IntPtr hDoc, double width, double height, IntPtr hDIB); 
		[DllImport("vpex3274.dll", EntryPoint = "#344")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeRenderPictureResID(IntPtr hDoc, double width, double height, IntPtr hInstance, int res_id); 
		[DllImport("vpex3274.dll", EntryPoint = "#345")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeRenderPictureResName(IntPtr hDoc, double width, double height, IntPtr hInstance, string res_name); 
		/// <summary>
		/// The device name goes as ANSI and the result is an int. The UTF-16 form is VpeSetDeviceU
		/// at #449.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#346")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevice(IntPtr hDoc, string device); 
		/// <summary>
		/// size is an int passed by value, unlike the ref uint of VpeGetFontName. Create the
		/// StringBuilder with at least that capacity, for example new StringBuilder(128) with size
		/// 128.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#347")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetDevice(IntPtr hDoc, StringBuilder device, int size); 
		[DllImport("vpex3274.dll", EntryPoint = "#348")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeDevEnum(IntPtr hDoc); 
		/// <summary>
		/// The index is a plain int with no range check here. The same StringBuilder and size rule
		/// as VpeGetDevice applies.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#349")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetDevEntry(IntPtr hDoc, int index, StringBuilder device, int size); 
		/// <summary>
		/// Unlike VpeSetPageOrientation, which returns nothing, the device setters return an int.
		/// Ignoring it discards the only result native code gives.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#350")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevOrientation(IntPtr hDoc, int orientation); 
		[DllImport("vpex3274.dll", EntryPoint = "#351")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevOrientation(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#352")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevPaperFormat(IntPtr hDoc, int format); 
		[DllImport("vpex3274.dll", EntryPoint = "#353")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevPaperFormat(IntPtr hDoc); 
		/// <summary>
		/// The width is a double but the result is an int, the same pattern as
		/// VpeSetDevPaperHeight.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#354")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevPaperWidth(IntPtr hDoc, double width); 
		[DllImport("vpex3274.dll", EntryPoint = "#355")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetDevPaperWidth(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#356")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevPaperHeight(IntPtr hDoc, double height); 
		[DllImport("vpex3274.dll", EntryPoint = "#357")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetDevPaperHeight(IntPtr hDoc); 
		/// <summary>
		/// The device scale is an int percent, separate from the preview scale calls above.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#358")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevScalePercent(IntPtr hDoc, int scale); 
		[DllImport("vpex3274.dll", EntryPoint = "#359")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevScalePercent(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#360")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevPrintQuality(IntPtr hDoc, int quality); 
		[DllImport("vpex3274.dll", EntryPoint = "#361")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevPrintQuality(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#362")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevYResolution(IntPtr hDoc, int yres); 
		[DllImport("vpex3274.dll", EntryPoint = "#363")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevYResolution(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#364")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevColor(IntPtr hDoc, int color); 
		[DllImport("vpex3274.dll", EntryPoint = "#365")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevColor(IntPtr hDoc); 
		/// <summary>
		/// Duplex is a bare int with an int result, read back through VpeGetDevDuplex.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#366")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevDuplex(IntPtr hDoc, int duplex); 
		[DllImport("vpex3274.dll", EntryPoint = "#367")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevDuplex(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#368")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevTTOption(IntPtr hDoc, int option); 
		[DllImport("vpex3274.dll", EntryPoint = "#369")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevTTOption(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#370")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeDevEnumPaperBins(IntPtr hDoc); 
		/// <summary>
		/// index is a plain int, and the buffer rule matches VpeGetDevice: size must not exceed the
		/// StringBuilder capacity.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#371")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetDevPaperBinName(IntPtr hDoc, int index, StringBuilder bin_name, int size); 
		[DllImport("vpex3274.dll", EntryPoint = "#372")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevPaperBinID(IntPtr hDoc, int index); 
		/// <summary>
		/// The parameter is named bin_id, while the two calls above take an index. Passing a value
		/// from one numbering where the other is expected is not caught here.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#373")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevPaperBin(IntPtr hDoc, int bin_id); 
		[DllImport("vpex3274.dll", EntryPoint = "#374")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevPaperBin(IntPtr hDoc); 
		/// <summary>
		/// Unlike most device setters, this returns void, so there is no result to check.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#375")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDevCopies(IntPtr hDoc, int copies); 
		[DllImport("vpex3274.dll", EntryPoint = "#376")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevCopies(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#377")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDevCollate(IntPtr hDoc, int collate); 
		[DllImport("vpex3274.dll", EntryPoint = "#378")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevCollate(IntPtr hDoc); 
		/// <summary>
		/// The printer offsets and physical and printable sizes are returned as doubles by value,
		/// with no error channel beyond the value itself.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#379")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetDevPrinterOffsetX(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#380")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetDevPrinterOffsetY(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#381")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetDevPhysPageWidth(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#382")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetDevPhysPageHeight(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#383")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetDevPrintableWidth(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#384")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetDevPrintableHeight(IntPtr hDoc); 
		/// <summary>
		/// The from and to pages are set by separate calls. No check that from does not exceed to
		/// happens on the managed side.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#385")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDevFromPage(IntPtr hDoc, int from_page); 
		[DllImport("vpex3274.dll", EntryPoint = "#386")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevFromPage(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#387")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDevToPage(IntPtr hDoc, int to_page); 
		[DllImport("vpex3274.dll", EntryPoint = "#388")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevToPage(IntPtr hDoc); 
		/// <summary>
		/// to_file is an int switch. The target name is set separately through VpeSetDevFileName.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#389")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDevToFile(IntPtr hDoc, int to_file); 
		[DllImport("vpex3274.dll", EntryPoint = "#390")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevToFile(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#391")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDevFileName(IntPtr hDoc, string file_name); 
		/// <summary>
		/// The buffer rule matches the other StringBuilder getters: size is passed by value and
		/// must not exceed the capacity.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#392")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetDevFileName(IntPtr hDoc, StringBuilder file_name, int size); 
		[DllImport("vpex3274.dll", EntryPoint = "#393")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDevJobName(IntPtr hDoc, string job_name); 
		[DllImport("vpex3274.dll", EntryPoint = "#394")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetDevJobName(IntPtr hDoc, StringBuilder job_name, int size); 
		/// <summary>
		/// size is passed separately from the string. The marshaler sends the ANSI text with its
		/// own terminator, and nothing here computes size, so for "AB" in a single-byte code page
		/// the text is 2 bytes plus the terminator.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#395")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeDevSendData(IntPtr hDoc, string data, int size); 
		/// <summary>
		/// Reads and writes of printer setup take a file path as ANSI and return an int. The U
		/// variants at #458 and #459 take UTF-16.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#396")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeReadPrinterSetup(IntPtr hDoc, string file_name); 
		[DllImport("vpex3274.dll", EntryPoint = "#397")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeWritePrinterSetup(IntPtr hDoc, string file_name); 
		/// <summary>
		/// Takes four ints in the order gui_function, key_code, add_key_code1, add_key_code2. Since
		/// all share one type, a misordered call compiles.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#398")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeDefineKey(IntPtr hDoc, int gui_function, int key_code, int add_key_code1, int add_key_code2); 
		/// <summary>
		/// vkey is a plain int sent unchanged.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#399")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSendKey(IntPtr hDoc, int vkey); 
		[DllImport("vpex3274.dll", EntryPoint = "#400")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetGUILanguage(IntPtr hDoc, int language); 
		[DllImport("vpex3274.dll", EntryPoint = "#401")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPreviewCtrl(IntPtr hDoc, int setting); 
		/// <summary>
		/// yes_no is an int switch per document handle.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#402")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeEnableAutoDelete(IntPtr hDoc, int yes_no); 
		[DllImport("vpex3274.dll", EntryPoint = "#403")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeClosePreview(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#404")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeIsPreviewVisible(IntPtr hDoc); 
		/// <summary>
		/// Separate from VpeGotoPage at #130. Each returns its own int and binds its own ordinal.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#405")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGotoVisualPage(IntPtr hDoc, int page_no); 
		[DllImport("vpex3274.dll", EntryPoint = "#406")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetVisualPage(IntPtr hDoc); 
		/// <summary>
		/// Returns an int. The call takes only the handle, so it carries no message data from
		/// managed code.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#407")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeDispatchAllMessages(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#408")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBusyProgressBar(IntPtr hDoc, int visible); 
		[DllImport("vpex3274.dll", EntryPoint = "#409")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMailWithDialog(IntPtr hDoc, int yes_no); 
		/// <summary>
		/// The subject, text and sender each go as ANSI by separate calls. The U variants from #460
		/// to #462 send UTF-16.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#410")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMailSubject(IntPtr hDoc, string subject); 
		[DllImport("vpex3274.dll", EntryPoint = "#411")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMailText(IntPtr hDoc, string text); 
		[DllImport("vpex3274.dll", EntryPoint = "#412")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMailSender(IntPtr hDoc, string sender); 
		/// <summary>
		/// recip_class is an int that follows the receiver string. Each call passes one receiver.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#413")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeAddMailReceiver(IntPtr hDoc, string receiver, int recip_class); 
		[DllImport("vpex3274.dll", EntryPoint = "#414")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeClearMailReceivers(IntPtr hDoc); 
		/// <summary>
		/// Two ANSI strings, path then file_name. Swapping them compiles silently.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#415")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeAddMailAttachment(IntPtr hDoc, string path, string file_name); 
		[DllImport("vpex3274.dll", EntryPoint = "#416")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeClearMailAttachments(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#417")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMailAutoAttachDocType(IntPtr hDoc, int doc_type); 
		[DllImport("vpex3274.dll", EntryPoint = "#418")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetMailAutoAttachDocType(IntPtr hDoc); 
		/// <summary>
		/// Returns an int rather than a bool, so callers compare against zero themselves.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#419")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeIsMAPIInstalled(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#420")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetMAPIType(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#421")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMAPIType(IntPtr hDoc, int mapi_type); 
		/// <summary>
		/// The int result is the only outcome reported for sending.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#422")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeMailDoc(IntPtr hDoc); 
		/// <summary>
		/// Takes and returns an unsigned 32-bit value, so a message number such as 0x80000000 stays
		/// positive on both sides instead of wrapping to a negative int.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#423")]
		[SuppressUnmanagedCodeSecurity]
		public static extern uint VpeMapMessage(IntPtr hDoc, uint message); 
		/// <summary>
		/// The minimum and maximum scale each come in a double form and an int percent form, four
		/// separate imports with no conversion between them.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#424")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMinScale(IntPtr hDoc, double min_scale); 
		[DllImport("vpex3274.dll", EntryPoint = "#425")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMinScalePercent(IntPtr hDoc, int min_scale_percent); 
		[DllImport("vpex3274.dll", EntryPoint = "#426")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMaxScale(IntPtr hDoc, double max_scale); 
		[DllImport("vpex3274.dll", EntryPoint = "#427")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMaxScalePercent(IntPtr hDoc, int max_scale_percent); 
		/// <summary>
		/// resource_id is an int and the text goes as ANSI. VpeSetResourceStringU at #465 sends
		/// UTF-16.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#428")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetResourceString(IntPtr hDoc, int resource_id, string text); 
		[DllImport("vpex3274.dll", EntryPoint = "#429")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetGUITheme(IntPtr hDoc, int theme); 
		[DllImport("vpex3274.dll", EntryPoint = "#430")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetGUITheme(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#431")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetScaleMode(IntPtr hDoc, int mode); 
		[DllImport("vpex3274.dll", EntryPoint = "#432")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetScaleMode(IntPtr hDoc); 
		/// <summary>
		/// Takes four ints, left, top, right, bottom, in that order. Unlike VpePreviewDoc, no
		/// struct is involved.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#433")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeZoomPreview(IntPtr hDoc, int left, int top, int right, int bottom); 
		[DllImport("vpex3274.dll", EntryPoint = "#434")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPreviewPosition(IntPtr hDoc, int left, int top); 
		[DllImport("vpex3274.dll", EntryPoint = "#435")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeZoomIn(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#436")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeZoomOut(IntPtr hDoc); 
		/// <summary>
		/// Uses the same ref uint size protocol as VpeGetFontName and also returns an int, so both
		/// the return value and size may need checking after the call.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#437")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetOpenFileName(IntPtr hDoc, StringBuilder file_name, ref uint size); 
		[DllImport("vpex3274.dll", EntryPoint = "#438")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetOpenFileName(IntPtr hDoc, string file_name); 
		[DllImport("vpex3274.dll", EntryPoint = "#439")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetSaveFileName(IntPtr hDoc, StringBuilder file_name, ref uint size); 
		[DllImport("vpex3274.dll", EntryPoint = "#440")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetSaveFileName(IntPtr hDoc, string file_name); 
		/// <summary>
		/// Takes only the handle. The chosen name is read separately through VpeGetOpenFileName,
		/// and VpeSaveFileDialog pairs with VpeGetSaveFileName the same way.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#441")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeOpenFileDialog(IntPtr hDoc); 
		[DllImport("vpex3274.dll", EntryPoint = "#442")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSaveFileDialog(IntPtr hDoc); 
		/// <summary>
		/// The render mode is a bare int, read back through VpeGetEngineRenderMode.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#443")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetEngineRenderMode(IntPtr hDoc, int mode); 
		[DllImport("vpex3274.dll", EntryPoint = "#444")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetEngineRenderMode(IntPtr hDoc); 
		// Unicodeversionen
		[DllImport("vpex3274.dll", EntryPoint = "#445")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetupPrinterU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string file_name, int dialog_control); 
		/// <summary>
		/// UTF-16 counterpart of VpePictureResName. hInstance is still passed as a raw IntPtr.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#446")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpePictureResNameU(IntPtr hDoc, double x, double y, double x2, double y2, IntPtr hInstance, [MarshalAs(UnmanagedType.LPWStr)] string res_name); 
		[DllImport("vpex3274.dll", EntryPoint = "#447")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeWriteStatusbarU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string text); 
		[DllImport("vpex3274.dll", EntryPoint = "#448")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeRenderPictureResNameU(IntPtr hDoc, double width, double height, IntPtr hInstance, [MarshalAs(UnmanagedType.LPWStr)] string res_name); 
		[DllImport("vpex3274.dll", EntryPoint = "#449")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDeviceU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string device); 
		/// <summary>
		/// The buffer is UTF-16 and its capacity is counted in chars. size is passed by value, as
		/// in the ANSI form.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#450")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetDeviceU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder device, int size); 
		[DllImport("vpex3274.dll", EntryPoint = "#451")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetDevEntryU(IntPtr hDoc, int index, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder device, int size); 
		[DllImport("vpex3274.dll", EntryPoint = "#452")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetDevPaperBinNameU(IntPtr hDoc, int index, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder bin_name, int size); 
		[DllImport("vpex3274.dll", EntryPoint = "#453")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDevFileNameU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string file_name); 
		[DllImport("vpex3274.dll", EntryPoint = "#454")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetDevFileNameU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder file_name, int size); 
		[DllImport("vpex3274.dll", EntryPoint = "#455")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDevJobNameU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string job_name); 
		[DllImport("vpex3274.dll", EntryPoint = "#456")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetDevJobNameU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder job_name, int size); 
		/// <summary>
		/// The text crosses as UTF-16 at two bytes per char, so it takes twice the bytes it would
		/// through VpeDevSendData in a single-byte code page. size is still supplied by the caller.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#457")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeDevSendDataU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string data, int size); 
		[DllImport("vpex3274.dll", EntryPoint = "#458")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeReadPrinterSetupU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string file_name); 
		[DllImport("vpex3274.dll", EntryPoint = "#459")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeWritePrinterSetupU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string file_name); 
		[DllImport("vpex3274.dll", EntryPoint = "#460")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMailSubjectU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string subject); 
		[DllImport("vpex3274.dll", EntryPoint = "#461")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMailTextU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string text); 
		[DllImport("vpex3274.dll", EntryPoint = "#462")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMailSenderU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string sender); 
		/// <summary>
		/// UTF-16 counterpart of VpeAddMailReceiver, with recip_class still an int after the
		/// string.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#463")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeAddMailReceiverU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string receiver, int recip_class); 
		/// <summary>
		/// Both path and file_name go as UTF-16. Their order matches the ANSI form.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#464")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeAddMailAttachmentU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string path, [MarshalAs(UnmanagedType.LPWStr)] string file_name); 
		[DllImport("vpex3274.dll", EntryPoint = "#465")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetResourceStringU(IntPtr hDoc, int resource_id, [MarshalAs(UnmanagedType.LPWStr)] string text); 
		/// <summary>
		/// Same ref uint protocol as VpeGetOpenFileName, here with a UTF-16 buffer.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#466")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetOpenFileNameU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder file_name, ref uint size); 
		[DllImport("vpex3274.dll", EntryPoint = "#467")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetOpenFileNameU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string file_name); 
		[DllImport("vpex3274.dll", EntryPoint = "#468")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetSaveFileNameU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder file_name, ref uint size); 
		/// <summary>
		/// UTF-16 counterpart of VpeSetSaveFileName. Like every other U variant, it differs from
		/// the ANSI form only in string marshaling and ordinal.
		/// </summary>
		[DllImport("vpex3274.dll", EntryPoint = "#469")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetSaveFileNameU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string file_name); 
	} 
    
} // namespace ValbeLix.VpeWebEnhanced
