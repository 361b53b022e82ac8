/*
 * Declares the exports of vpes3270.dll as static extern methods so that code in this assembly can
 * reach them through platform invoke. Every declaration binds by export ordinal instead of by
 * name, and each one skips the runtime's unmanaged-code permission check when it is called. The
 * declarations are tied together only by opaque handles. VpeOpenDoc, VpeOpenDocFile and their U
 * variants return an IntPtr, which is the type every hDoc parameter takes, and VpeCloseDoc accepts
 * it back. Polyline, polygon, bookmark and text-block calls return their own IntPtr values in the
 * same way, and later calls take those values. The class has no fields, so the managed side holds
 * no state between calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using ValbeLix.VpeCommunity;

namespace ValbeLix.VpeStandard
{
	/// <summary>
	/// Declaration of the VPE DLL exported functions
	/// </summary>
	/// <exclude />
	internal class VPEDLL	
	{			
		/// <summary>
		/// Each declaration uses the same pattern. EntryPoint "#n" binds by ordinal, so it depends
		/// on the library's export numbering and not on the method name. The DLL is loaded, and the
		/// export resolved, only when a method is first called. A missing library raises
		/// DllNotFoundException at that point, and a missing ordinal raises
		/// EntryPointNotFoundException. hook_proc is passed as a raw pointer with no marshaling, so
		/// whatever it points at must stay valid for as long as the native side may use it.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#2")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSFNH(IntPtr hDoc, IntPtr hook_proc, int lParam);
		/// <summary>
		/// Both serial strings use the default ANSI marshaling. A null string arrives as a null
		/// pointer. The unmanaged copy lives only for the duration of the call, so native code
		/// cannot keep the pointer it receives.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#50")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeLicense(IntPtr hDoc, string serial1, string serial2);
		/// <summary>
		/// This call and the three that follow it take no document handle, so they can be called
		/// without first opening a document. Each one simply returns an int.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#51")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetVersion();
		[DllImport("vpes3270.dll", EntryPoint = "#52")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetReleaseNumber();
		[DllImport("vpes3270.dll", EntryPoint = "#53")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBuildNumber();
		[DllImport("vpes3270.dll", EntryPoint = "#54")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetEdition();
		/// <summary>
		/// The returned IntPtr is only meaningful to the library and is never dereferenced in
		/// managed code. Passing IntPtr.Zero for hWndParent gives the native side a null parent
		/// window.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#55")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpeOpenDoc(IntPtr hWndParent, string title, int flags);
		/// <summary>
		/// file_name and title are both strings in adjacent positions, so swapping them still
		/// compiles and the mistake only shows up at run time.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#56")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpeOpenDocFile(IntPtr hWndParent, string file_name, string title, int flags);
		/// <summary>
		/// The only call here that takes an hDoc and gives nothing back to reuse. After it returns,
		/// the handle's meaning is up to the library, since the IntPtr itself is unchanged.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#57")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeCloseDoc(IntPtr hDoc);
		/// <summary>
		/// This setter and VpeGetPageFormat form a pair that carries the same int value in each
		/// direction.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#58")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPageFormat(IntPtr hDoc, int page_dimension);
		[DllImport("vpes3270.dll", EntryPoint = "#59")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPageFormat(IntPtr hDoc);
		/// <summary>
		/// Width and height are set by separate calls that each take one double. The
		/// VpeGetPageWidth and VpeGetPageHeight calls below read them back with the same type.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#60")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPageWidth(IntPtr hDoc, double page_width);
		[DllImport("vpes3270.dll", EntryPoint = "#61")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPageHeight(IntPtr hDoc, double page_height);
		[DllImport("vpes3270.dll", EntryPoint = "#62")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetPageWidth(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#63")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetPageHeight(IntPtr hDoc);
		/// <summary>
		/// Orientation goes in and comes back as a plain int through this setter and its getter.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#64")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPageOrientation(IntPtr hDoc, int orientation);
		[DllImport("vpes3270.dll", EntryPoint = "#65")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPageOrientation(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#66")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPaperBin(IntPtr hDoc, int bin);
		[DllImport("vpes3270.dll", EntryPoint = "#67")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPaperBin(IntPtr hDoc);
		/// <summary>
		/// The rectangle is passed as four positional doubles: x, y, x2 and y2. Nothing in the
		/// signature stops the corners from being swapped. VpeSetOutRect below has the identical
		/// shape under a different ordinal.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#68")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDefOutRect(IntPtr hDoc, double x, double y, double x2, double y2);
		[DllImport("vpes3270.dll", EntryPoint = "#69")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetOutRect(IntPtr hDoc, double x, double y, double x2, double y2);
		/// <summary>
		/// The selector travels as a double and not as an int. Integer selectors up to 2^53 are
		/// represented exactly, so passing whole numbers keeps them unchanged. VpeSet takes the
		/// same kind of selector followed by its value.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#70")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGet(IntPtr hDoc, double what);
		[DllImport("vpes3270.dll", EntryPoint = "#71")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSet(IntPtr hDoc, double what, double value);
		/// <summary>
		/// VpeStorePos and VpeRestorePos take only the handle. Whatever position they save and
		/// restore is kept inside the library and not in this class.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#72")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeStorePos(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#73")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeRestorePos(IntPtr hDoc);
		/// <summary>
		/// Sets size, style and colour in one call, in the order double, int, int. The single-value
		/// setters below take the same values one at a time.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#74")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPen(IntPtr hDoc, double pen_size, int pen_style, int color);
		[DllImport("vpes3270.dll", EntryPoint = "#75")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPenSize(IntPtr hDoc, double pen_size);
		[DllImport("vpes3270.dll", EntryPoint = "#76")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetPenSize(IntPtr hDoc);
		/// <summary>
		/// VpePenSize has the same parameter list as VpeSetPenSize but is bound to a different
		/// ordinal. VpePenStyle and VpePenColor have the same relationship to their Set
		/// counterparts.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#77")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpePenSize(IntPtr hDoc, double pen_size);
		[DllImport("vpes3270.dll", EntryPoint = "#78")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPenStyle(IntPtr hDoc, int pen_style);
		[DllImport("vpes3270.dll", EntryPoint = "#79")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpePenStyle(IntPtr hDoc, int pen_style);
		[DllImport("vpes3270.dll", EntryPoint = "#80")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPenColor(IntPtr hDoc, int color);
		[DllImport("vpes3270.dll", EntryPoint = "#81")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpePenColor(IntPtr hDoc, int color);
		/// <summary>
		/// Takes only the handle and returns nothing.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#82")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeNoPen(IntPtr hDoc);
		/// <summary>
		/// Four positional doubles, in the same x, y, x2, y2 order used by the box and ellipse
		/// calls.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#83")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeLine(IntPtr hDoc, double x, double y, double x2, double y2);
		/// <summary>
		/// Returns an IntPtr, which is the p parameter of VpeAddPolyPoint. Nothing on the managed
		/// side ties the size passed here to the number of points added afterwards. For example,
		/// VpePolyLine(doc, 3) followed by three VpeAddPolyPoint(doc, p, x, y) calls is the pairing
		/// the signatures suggest.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#84")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpePolyLine(IntPtr hDoc, int size);
		/// <summary>
		/// Needs both the document handle and the pointer from VpePolyLine. Both are IntPtr, so
		/// passing them in the wrong order compiles.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#85")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeAddPolyPoint(IntPtr hDoc, IntPtr p, double x, double y);
		/// <summary>
		/// This has the same handle-then-points shape as VpePolyLine. The IntPtr it returns goes to
		/// VpeAddPolygonPoint.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#86")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpePolygon(IntPtr hDoc, int size);
		[DllImport("vpes3270.dll", EntryPoint = "#87")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeAddPolygonPoint(IntPtr hDoc, IntPtr p, double x, double y);
		/// <summary>
		/// Colours throughout this class are passed and returned as plain ints.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#88")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBkgColor(IntPtr hDoc, int color);
		/// <summary>
		/// The gradient settings are split into separate setters for start colour, end colour,
		/// rotation and print behaviour. The matching getters appear further down, from
		/// VpeGetBkgGradientStartColor onwards.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#89")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBkgGradientStartColor(IntPtr hDoc, int color_start);
		[DllImport("vpes3270.dll", EntryPoint = "#90")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBkgGradientEndColor(IntPtr hDoc, int color_end);
		[DllImport("vpes3270.dll", EntryPoint = "#91")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBkgGradientRotation(IntPtr hDoc, int angle);
		[DllImport("vpes3270.dll", EntryPoint = "#92")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBkgGradientPrint(IntPtr hDoc, int mode);
		[DllImport("vpes3270.dll", EntryPoint = "#93")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBkgGradientPrintSolidColor(IntPtr hDoc, int color);
		/// <summary>
		/// on_off is an int and not a bool, so callers convert themselves, for example by passing 1
		/// or 0. The same holds for every on_off, yes_no and enabled parameter here.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#94")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetTransparentMode(IntPtr hDoc, int on_off);
		[DllImport("vpes3270.dll", EntryPoint = "#95")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBkgMode(IntPtr hDoc, int mode);
		[DllImport("vpes3270.dll", EntryPoint = "#96")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetHatchStyle(IntPtr hDoc, int style);
		[DllImport("vpes3270.dll", EntryPoint = "#97")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetHatchColor(IntPtr hDoc, int color);
		/// <summary>
		/// Box, ellipse and pie all take the same four positional doubles. VpePie adds two int
		/// angles after them.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#98")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeBox(IntPtr hDoc, double x, double y, double x2, double y2);
		[DllImport("vpes3270.dll", EntryPoint = "#99")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeEllipse(IntPtr hDoc, double x, double y, double x2, double y2);
		[DllImport("vpes3270.dll", EntryPoint = "#100")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpePie(IntPtr hDoc, double x, double y, double x2, double y2, int begin_angle, int end_angle);
		/// <summary>
		/// Sets both barcode text parameters in one call. VpeSetBarcodeMainTextParms and
		/// VpeSetBarcodeAddTextParms further down set them one at a time.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#101")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBarcodeParms(IntPtr hDoc, int main_text, int add_text);
		[DllImport("vpes3270.dll", EntryPoint = "#102")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBarcodeAlignment(IntPtr hDoc, int alignment);
		/// <summary>
		/// code_type selects the symbology as an int. code and add_code are marshaled as separate
		/// strings, and either one may be passed as null, which arrives as a null pointer.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#103")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeBarcode(IntPtr hDoc, double x, double y, double x2, double y2, int code_type, string code, string add_code);
		/// <summary>
		/// The StringBuilder is marshaled as an unmanaged buffer sized from its Capacity. On
		/// return, the text up to the first null is copied back. size is passed independently, so
		/// it must not exceed the builder's capacity, or native code may write past the buffer.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#104")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetPictureTypes(IntPtr hDoc, StringBuilder s, int size);
		/// <summary>
		/// Returns a double and takes the target rectangle followed by the file name string.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#105")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpePicture(IntPtr hDoc, double x, double y, double x2, double y2, string file_name);
		/// <summary>
		/// VpeSetFont and VpeSelectFont share a signature but use different ordinals. The name is
		/// marshaled as a temporary string copy, and size is an int.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#106")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFont(IntPtr hDoc, string name, int size);
		[DllImport("vpes3270.dll", EntryPoint = "#107")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSelectFont(IntPtr hDoc, string name, int size);
		[DllImport("vpes3270.dll", EntryPoint = "#108")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFontName(IntPtr hDoc, string name);
		[DllImport("vpes3270.dll", EntryPoint = "#109")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFontSize(IntPtr hDoc, int size);
		[DllImport("vpes3270.dll", EntryPoint = "#110")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetCharset(IntPtr hDoc, int charset);
		/// <summary>
		/// Five int arguments in a fixed order: alignment, bold, underlined, italic, strikeout. All
		/// of them are ints, so misordering them compiles silently.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#111")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFontAttr(IntPtr hDoc, int alignment, int bold, int underlined, int italic, int strikeout);
		[DllImport("vpes3270.dll", EntryPoint = "#112")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetTextAlignment(IntPtr hDoc, int alignment);
		[DllImport("vpes3270.dll", EntryPoint = "#113")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetAlign(IntPtr hDoc, int alignment);
		[DllImport("vpes3270.dll", EntryPoint = "#114")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBold(IntPtr hDoc, int bold);
		[DllImport("vpes3270.dll", EntryPoint = "#115")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetUnderlined(IntPtr hDoc, int underlined);
		[DllImport("vpes3270.dll", EntryPoint = "#116")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetStrikeOut(IntPtr hDoc, int strikeout);
		[DllImport("vpes3270.dll", EntryPoint = "#117")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetItalic(IntPtr hDoc, int italic);
		[DllImport("vpes3270.dll", EntryPoint = "#118")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetTextColor(IntPtr hDoc, int color);
		/// <summary>
		/// Print and PrintBox take a single position, while Write and WriteBox take a rectangle.
		/// All four return a double.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#119")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpePrint(IntPtr hDoc, double x, double y, string s);
		[DllImport("vpes3270.dll", EntryPoint = "#120")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpePrintBox(IntPtr hDoc, double x, double y, string s);
		[DllImport("vpes3270.dll", EntryPoint = "#121")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeWrite(IntPtr hDoc, double x, double y, double x2, double y2, string s);
		[DllImport("vpes3270.dll", EntryPoint = "#122")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeWriteBox(IntPtr hDoc, double x, double y, double x2, double y2, string s);
		/// <summary>
		/// Header and footer take a rectangle and a string but return nothing, unlike the Write
		/// calls, which return a double.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#123")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeDefineHeader(IntPtr hDoc, double x, double y, double x2, double y2, string s);
		[DllImport("vpes3270.dll", EntryPoint = "#124")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeDefineFooter(IntPtr hDoc, double x, double y, double x2, double y2, string s);
		/// <summary>
		/// This setter and the getter below it exchange the same int flag.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#125")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetEmbeddedFlagParser(IntPtr hDoc, int on_off);
		[DllImport("vpes3270.dll", EntryPoint = "#126")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetEmbeddedFlagParser(IntPtr hDoc);
		/// <summary>
		/// Page calls return ints. VpeGotoPage takes a page number as an int and also returns an
		/// int.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#127")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpePageBreak(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#128")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPageCount(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#129")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetCurrentPage(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#130")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGotoPage(IntPtr hDoc, int page);
		/// <summary>
		/// VpeStoreSet, VpeUseSet and VpeRemoveSet take the same int id. Only the library links a
		/// stored id to a later use or removal.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#131")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeStoreSet(IntPtr hDoc, int id);
		[DllImport("vpes3270.dll", EntryPoint = "#132")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeUseSet(IntPtr hDoc, int id);
		[DllImport("vpes3270.dll", EntryPoint = "#133")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeRemoveSet(IntPtr hDoc, int id);
		[DllImport("vpes3270.dll", EntryPoint = "#134")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetAutoBreak(IntPtr hDoc, int mode);
		/// <summary>
		/// VpeWriteDoc and VpeReadDoc take a file name string and return an int that the caller is
		/// left to check.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#135")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeWriteDoc(IntPtr hDoc, string file_name);
		[DllImport("vpes3270.dll", EntryPoint = "#136")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeReadDoc(IntPtr hDoc, string file_name);
		/// <summary>
		/// The rotation angle is an int here. VpeGetRotation further down reads it back.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#137")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetRotation(IntPtr hDoc, int angle);
		/// <summary>
		/// The picture cache size calls take no document handle. VpeSetPictureCacheSize and
		/// VpeSetPicCacheSize, like the three getter pairs that follow, share signatures but use
		/// distinct ordinals.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#138")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPictureCacheSize(int size);
		[DllImport("vpes3270.dll", EntryPoint = "#139")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPicCacheSize(int size);
		[DllImport("vpes3270.dll", EntryPoint = "#140")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPictureCacheSize();
		[DllImport("vpes3270.dll", EntryPoint = "#141")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPicCacheSize();
		[DllImport("vpes3270.dll", EntryPoint = "#142")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPictureCacheUsed();
		[DllImport("vpes3270.dll", EntryPoint = "#143")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPicCacheUsed();
		/// <summary>
		/// The offset can be set as an x and y pair in one call, or one axis at a time through the
		/// next two setters. Both getters return double.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#144")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPrintOffset(IntPtr hDoc, double offset_x, double offset_y);
		[DllImport("vpes3270.dll", EntryPoint = "#145")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPrintOffsetX(IntPtr hDoc, double offset_x);
		[DllImport("vpes3270.dll", EntryPoint = "#146")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPrintOffsetY(IntPtr hDoc, double offset_y);
		[DllImport("vpes3270.dll", EntryPoint = "#147")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetPrintOffsetX(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#148")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetPrintOffsetY(IntPtr hDoc);
		/// <summary>
		/// The library reports errors through this call rather than the Win32 last-error value.
		/// SetLastError is not enabled on any declaration, so Marshal.GetLastWin32Error is not
		/// meaningful after these calls.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#149")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetLastError(IntPtr hDoc);
		/// <summary>
		/// The Render text calls take the same arguments as Print, PrintBox, Write and WriteBox,
		/// but return an int where those return a double.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#150")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeRenderPrint(IntPtr hDoc, double x, double y, string s);
		[DllImport("vpes3270.dll", EntryPoint = "#151")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeRenderPrintBox(IntPtr hDoc, double x, double y, string s);
		[DllImport("vpes3270.dll", EntryPoint = "#152")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeRenderWrite(IntPtr hDoc, double x, double y, double x2, double y2, string s);
		[DllImport("vpes3270.dll", EntryPoint = "#153")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeRenderWriteBox(IntPtr hDoc, double x, double y, double x2, double y2, string s);
		/// <summary>
		/// Takes a width and a height rather than a rectangle, and the file name comes last.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#154")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeRenderPicture(IntPtr hDoc, double width, double height, string file_name);
		/// <summary>
		/// Takes a file name and returns an int. VpeSetPicturePage and VpeGetPicturePage then carry
		/// a page number as an int.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#155")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPicturePageCount(IntPtr hDoc, string file_name);
		[DllImport("vpes3270.dll", EntryPoint = "#156")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPicturePage(IntPtr hDoc, int page_no);
		[DllImport("vpes3270.dll", EntryPoint = "#157")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPicturePage(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#158")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPictureType(IntPtr hDoc, int picture_type);
		/// <summary>
		/// yes_no is an int flag.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#159")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDocFileReadOnly(IntPtr hDoc, int yes_no);
		/// <summary>
		/// From here, getters that mirror earlier setters return the same int type the setter took.
		/// This makes a get-then-restore round trip type-compatible.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#160")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPenStyle(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#161")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPenColor(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#162")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBkgMode(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#163")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBkgColor(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#164")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetHatchStyle(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#165")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetHatchColor(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#166")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBkgGradientStartColor(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#167")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBkgGradientEndColor(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#168")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBkgGradientRotation(IntPtr hDoc);
		/// <summary>
		/// Unlike the other StringBuilder getters, size is passed by reference as a uint, so the
		/// native side receives its address and can both read it and write it back. The caller's
		/// variable may change after the call.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#169")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetFontName(IntPtr hDoc, StringBuilder value, ref uint size);
		[DllImport("vpes3270.dll", EntryPoint = "#170")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetFontSize(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#171")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetCharset(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#172")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetTextAlignment(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#173")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBold(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#174")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetUnderlined(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#175")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetStrikeOut(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#176")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetItalic(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#177")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetTextColor(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#178")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetRotation(IntPtr hDoc);
		/// <summary>
		/// Main and additional barcode text parameters each have their own setter and getter. Both
		/// are int values.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#179")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBarcodeMainTextParms(IntPtr hDoc, int main_text);
		[DllImport("vpes3270.dll", EntryPoint = "#180")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBarcodeMainTextParms(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#181")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBarcodeAddTextParms(IntPtr hDoc, int add_text);
		[DllImport("vpes3270.dll", EntryPoint = "#182")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBarcodeAddTextParms(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#183")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBarcodeAlignment(IntPtr hDoc);
		/// <summary>
		/// Auto checksum, thin bar and thick bar each follow the same int setter and int getter
		/// pattern.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#184")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBarcodeAutoChecksum(IntPtr hDoc, int yes_no);
		[DllImport("vpes3270.dll", EntryPoint = "#185")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBarcodeAutoChecksum(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#186")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBarcodeThinBar(IntPtr hDoc, int n);
		[DllImport("vpes3270.dll", EntryPoint = "#187")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBarcodeThinBar(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#188")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBarcodeThickBar(IntPtr hDoc, int n);
		[DllImport("vpes3270.dll", EntryPoint = "#189")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBarcodeThickBar(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#190")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPictureType(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#191")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetTransparentMode(IntPtr hDoc);
		/// <summary>
		/// VpeSetUnderline and VpeSetUnderlined, declared earlier, take one int each under
		/// different ordinals. VpeGetUnderline and VpeGetUnderlined are separate in the same way.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#192")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetUnderline(IntPtr hDoc, int underline);
		[DllImport("vpes3270.dll", EntryPoint = "#193")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetUnderline(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#194")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetAutoBreak(IntPtr hDoc);
		/// <summary>
		/// The export picture quality and resolution settings are ints. dpi_resolution is passed
		/// unchanged as a plain int.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#195")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDocExportPictureQuality(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#196")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDocExportPictureQuality(IntPtr hDoc, int quality);
		/// <summary>
		/// The export type travels as an int. VpeGetDocExportType returns the same int type.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#197")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDocExportType(IntPtr hDoc, int doc_type);
		[DllImport("vpes3270.dll", EntryPoint = "#198")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDocExportType(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#199")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDocExportPictureResolution(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#200")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDocExportPictureResolution(IntPtr hDoc, int dpi_resolution);
		/// <summary>
		/// Fast web view, temp files, compression and font embedding follow the int getter and int
		/// setter pattern.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#201")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetFastWebView(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#202")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFastWebView(IntPtr hDoc, int yes_no);
		[DllImport("vpes3270.dll", EntryPoint = "#203")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetUseTempFiles(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#204")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetUseTempFiles(IntPtr hDoc, int yes_no);
		[DllImport("vpes3270.dll", EntryPoint = "#205")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetCompression(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#206")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetCompression(IntPtr hDoc, int compression);
		[DllImport("vpes3270.dll", EntryPoint = "#207")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetEmbedAllFonts(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#208")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetEmbedAllFonts(IntPtr hDoc, int yes_no);
		[DllImport("vpes3270.dll", EntryPoint = "#209")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetSubsetAllFonts(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#210")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetSubsetAllFonts(IntPtr hDoc, int yes_no);
		/// <summary>
		/// Takes two font name strings followed by two int flags. A null subst_font_name arrives as
		/// a null pointer.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#211")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFontControl(IntPtr hDoc, string font_name, string subst_font_name, int do_embed, int do_subset);
		/// <summary>
		/// Takes only the handle, so it applies to whatever state VpeSetFontControl built up for
		/// that document.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#212")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeResetFontControl(IntPtr hDoc);
		/// <summary>
		/// Protection flags, encryption type and key length are each exchanged as ints.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#213")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetProtection(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#214")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetProtection(IntPtr hDoc, int protection_flags);
		[DllImport("vpes3270.dll", EntryPoint = "#215")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetEncryption(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#216")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetEncryption(IntPtr hDoc, int enc_type);
		[DllImport("vpes3270.dll", EntryPoint = "#217")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetEncryptionKeyLength(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#218")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetEncryptionKeyLength(IntPtr hDoc, int key_length);
		/// <summary>
		/// Passwords are marshaled like every other string here, through a temporary unmanaged copy
		/// made for the call. The managed string itself is not cleared.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#219")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetUserPassword(IntPtr hDoc, string user_password);
		[DllImport("vpes3270.dll", EntryPoint = "#220")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetOwnerPassword(IntPtr hDoc, string owner_password);
		/// <summary>
		/// The author, title, subject, keywords and creator setters each take one string and return
		/// nothing, and none of them has a getter.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#221")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetAuthor(IntPtr hDoc, string author);
		[DllImport("vpes3270.dll", EntryPoint = "#222")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetTitle(IntPtr hDoc, string title);
		[DllImport("vpes3270.dll", EntryPoint = "#223")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetSubject(IntPtr hDoc, string subject);
		[DllImport("vpes3270.dll", EntryPoint = "#224")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetKeywords(IntPtr hDoc, string keywords);
		[DllImport("vpes3270.dll", EntryPoint = "#225")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetCreator(IntPtr hDoc, string creator);
		/// <summary>
		/// yes_no is an int flag. The call takes the handle, so it applies per document as far as
		/// the signature shows.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#226")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeEnableMultiThreading(IntPtr hDoc, int yes_no);
		/// <summary>
		/// The version is exchanged as an int in both directions.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#227")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPDFVersion(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#228")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPDFVersion(IntPtr hDoc, int version);
		/// <summary>
		/// The bookmark type is an int, followed by four positional doubles and a zoom factor,
		/// which is also a double. That makes six consecutive doubles whose order nothing checks.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#229")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBookmarkDestination(IntPtr hDoc, int bkm_type, double left, double top, double right, double bottom, double zoom_factor);
		/// <summary>
		/// Bookmark style and colour each have an int getter and an int setter.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#230")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBookmarkStyle(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#231")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBookmarkStyle(IntPtr hDoc, int style);
		[DllImport("vpes3270.dll", EntryPoint = "#232")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBookmarkColor(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#233")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBookmarkColor(IntPtr hDoc, int color);
		/// <summary>
		/// Returns an IntPtr that can later be passed as parent to build nested entries. Passing
		/// IntPtr.Zero as parent gives the native side a null parent.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#234")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpeAddBookmark(IntPtr hDoc, IntPtr parent, string title);
		/// <summary>
		/// Takes the handle plus two ints and returns an int.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#235")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeExtIntDA(IntPtr hDoc, int i, int s);
		/// <summary>
		/// The picture options from here down to VpeGetPictureKeepAspect all follow the int on_off
		/// setter and int getter pattern.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#236")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPictureCache(IntPtr hDoc, int on_off);
		[DllImport("vpes3270.dll", EntryPoint = "#237")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPictureCache(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#238")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPictureX2YResolution(IntPtr hDoc, int on_off);
		[DllImport("vpes3270.dll", EntryPoint = "#239")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPictureX2YResolution(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#240")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPictureBestFit(IntPtr hDoc, int on_off);
		[DllImport("vpes3270.dll", EntryPoint = "#241")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPictureBestFit(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#242")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPictureEmbedInDoc(IntPtr hDoc, int on_off);
		[DllImport("vpes3270.dll", EntryPoint = "#243")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPictureEmbedInDoc(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#244")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPictureDrawExact(IntPtr hDoc, int on_off);
		[DllImport("vpes3270.dll", EntryPoint = "#245")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPictureDrawExact(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#246")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPictureKeepAspect(IntPtr hDoc, int on_off);
		[DllImport("vpes3270.dll", EntryPoint = "#247")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPictureKeepAspect(IntPtr hDoc);
		/// <summary>
		/// The horizontal and vertical values are separate ints, dpix first and dpiy second.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#248")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPictureDefaultDPI(IntPtr hDoc, int dpix, int dpiy);
		/// <summary>
		/// The corner radius is a double, and the getter below returns the same type.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#249")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetCornerRadius(IntPtr hDoc, double radius);
		[DllImport("vpes3270.dll", EntryPoint = "#250")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetCornerRadius(IntPtr hDoc);
		/// <summary>
		/// The transformation factor is a single double that the library keeps per handle.
		/// VpeGetUnitTransformation reads it back.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#251")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetUnitTransformation(IntPtr hDoc, double factor);
		[DllImport("vpes3270.dll", EntryPoint = "#252")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetUnitTransformation(IntPtr hDoc);
		/// <summary>
		/// The tri-colour flag, middle colour and middle colour position are each exchanged as
		/// ints.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#253")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBkgGradientTriColor(IntPtr hDoc, int on_off);
		[DllImport("vpes3270.dll", EntryPoint = "#254")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBkgGradientTriColor(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#255")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBkgGradientMiddleColor(IntPtr hDoc, int color_middle);
		[DllImport("vpes3270.dll", EntryPoint = "#256")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBkgGradientMiddleColor(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#257")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBkgGradientMiddleColorPosition(IntPtr hDoc, int position);
		[DllImport("vpes3270.dll", EntryPoint = "#258")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetBkgGradientMiddleColorPosition(IntPtr hDoc);
		/// <summary>
		/// The delegate is marshaled into an unmanaged function pointer. The runtime keeps that
		/// pointer valid only while the delegate object itself is alive. The caller must therefore
		/// hold a managed reference to it for as long as the library may call it, or the garbage
		/// collector can reclaim the delegate and leave a dangling pointer.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#259")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMsgCallback(IntPtr hDoc, VPE_MSG_CALLBACK callback);
		/// <summary>
		/// Both font names are strings, and the original font comes first. VpePurgeFontSubstitution
		/// below takes only the handle.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#260")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFontSubstitution(IntPtr hDoc, string original_font, string subst_font);
		[DllImport("vpes3270.dll", EntryPoint = "#261")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpePurgeFontSubstitution(IntPtr hDoc);
		/// <summary>
		/// Returns an IntPtr text-block handle, which the VpeTextBlock calls take instead of hDoc.
		/// A plain IntPtr has no finalizer, so nothing frees the block when it goes out of scope.
		/// VpeTextBlockRelease has to be called explicitly.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#262")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpeCreateTextBlock(IntPtr hDoc, string text);
		/// <summary>
		/// Returns an int rather than a bool, so callers compare it against zero themselves.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#263")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeTextBlockHasText(IntPtr hTextBlock);
		[DllImport("vpes3270.dll", EntryPoint = "#264")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeTextBlockGetWidth(IntPtr hTextBlock);
		/// <summary>
		/// The width is set and read as a double. Height and line count can only be read.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#265")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeTextBlockSetWidth(IntPtr hTextBlock, double width);
		[DllImport("vpes3270.dll", EntryPoint = "#266")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeTextBlockGetHeight(IntPtr hTextBlock);
		[DllImport("vpes3270.dll", EntryPoint = "#267")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeTextBlockGetLineCount(IntPtr hTextBlock);
		/// <summary>
		/// Takes a starting line index and a line count, both ints, and returns a double.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#268")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeTextBlockGetRangeHeight(IntPtr hTextBlock, int nFirstLine, int nLineCount);
		/// <summary>
		/// VpeTextBlockReset and VpeTextBlockRelease both take only the text-block handle. Only the
		/// second appears paired with VpeCreateTextBlock by name.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#269")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeTextBlockReset(IntPtr hTextBlock);
		[DllImport("vpes3270.dll", EntryPoint = "#270")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeTextBlockRelease(IntPtr hTextBlock);
		/// <summary>
		/// Takes both handles as IntPtr, document first and text block second. Swapping them
		/// compiles. Left and Top are doubles, and nLineCount is an int.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#271")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeWriteTextBlock(IntPtr hDoc, IntPtr hTextBlock, double Left, double Top, int nLineCount);
		/// <summary>
		/// Takes both handles and a line count, but no position. It returns a double.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#272")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeRenderTextBlock(IntPtr hDoc, IntPtr hTextBlock, int nLineCount);
		/// <summary>
		/// Takes the text, a width as a double and a mode as an int, and returns an int.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#273")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeComputeSingleLineChars(IntPtr hDoc, string text, double width, int mode);
		/// <summary>
		/// From here the U-suffixed declarations repeat the parameter lists of their counterparts
		/// exactly, but each is bound to its own ordinal. Any difference in behaviour lies in the
		/// library.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#274")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeLicenseU(IntPtr hDoc, string serial1, string serial2);
		/// <summary>
		/// Same shape as VpeOpenDoc. The returned IntPtr is used as hDoc in the same way.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#275")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpeOpenDocU(IntPtr hWndParent, string title, int flags);
		[DllImport("vpes3270.dll", EntryPoint = "#276")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpeOpenDocFileU(IntPtr hWndParent, string file_name, string title, int flags);
		[DllImport("vpes3270.dll", EntryPoint = "#277")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeBarcodeU(IntPtr hDoc, double x, double y, double x2, double y2, int code_type, string code, string add_code);
		/// <summary>
		/// Same buffer rule as VpeGetPictureTypes: size must not exceed the StringBuilder's
		/// capacity.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#278")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetPictureTypesU(IntPtr hDoc, StringBuilder s, int size);
		[DllImport("vpes3270.dll", EntryPoint = "#279")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpePictureU(IntPtr hDoc, double x, double y, double x2, double y2, string file_name);
		[DllImport("vpes3270.dll", EntryPoint = "#280")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFontU(IntPtr hDoc, string name, int size);
		[DllImport("vpes3270.dll", EntryPoint = "#281")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSelectFontU(IntPtr hDoc, string name, int size);
		[DllImport("vpes3270.dll", EntryPoint = "#282")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFontNameU(IntPtr hDoc, string name);
		/// <summary>
		/// Same position and string shape as VpePrint, returning a double.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#283")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpePrintU(IntPtr hDoc, double x, double y, string s);
		[DllImport("vpes3270.dll", EntryPoint = "#284")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpePrintBoxU(IntPtr hDoc, double x, double y, string s);
		[DllImport("vpes3270.dll", EntryPoint = "#285")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeWriteU(IntPtr hDoc, double x, double y, double x2, double y2, string s);
		[DllImport("vpes3270.dll", EntryPoint = "#286")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeWriteBoxU(IntPtr hDoc, double x, double y, double x2, double y2, string s);
		[DllImport("vpes3270.dll", EntryPoint = "#287")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeDefineHeaderU(IntPtr hDoc, double x, double y, double x2, double y2, string s);
		[DllImport("vpes3270.dll", EntryPoint = "#288")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeDefineFooterU(IntPtr hDoc, double x, double y, double x2, double y2, string s);
		/// <summary>
		/// Same shape as VpeWriteDoc and VpeReadDoc, returning an int status.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#289")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeWriteDocU(IntPtr hDoc, string file_name);
		[DllImport("vpes3270.dll", EntryPoint = "#290")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeReadDocU(IntPtr hDoc, string file_name);
		/// <summary>
		/// Same int-returning Render shape as the non-U Render calls.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#291")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeRenderPrintU(IntPtr hDoc, double x, double y, string s);
		[DllImport("vpes3270.dll", EntryPoint = "#292")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeRenderPrintBoxU(IntPtr hDoc, double x, double y, string s);
		[DllImport("vpes3270.dll", EntryPoint = "#293")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeRenderWriteU(IntPtr hDoc, double x, double y, double x2, double y2, string s);
		[DllImport("vpes3270.dll", EntryPoint = "#294")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeRenderWriteBoxU(IntPtr hDoc, double x, double y, double x2, double y2, string s);
		[DllImport("vpes3270.dll", EntryPoint = "#295")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeRenderPictureU(IntPtr hDoc, double width, double height, string file_name);
		[DllImport("vpes3270.dll", EntryPoint = "#296")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetPicturePageCountU(IntPtr hDoc, string file_name);
		/// <summary>
		/// As with VpeGetFontName, size is passed by reference and can be rewritten by the native
		/// side.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#297")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetFontNameU(IntPtr hDoc, StringBuilder value, ref uint size);
		[DllImport("vpes3270.dll", EntryPoint = "#298")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFontControlU(IntPtr hDoc, string font_name, string subst_font_name, int do_embed, int do_subset);
		[DllImport("vpes3270.dll", EntryPoint = "#299")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetUserPasswordU(IntPtr hDoc, string user_password);
		[DllImport("vpes3270.dll", EntryPoint = "#300")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetOwnerPasswordU(IntPtr hDoc, string owner_password);
		[DllImport("vpes3270.dll", EntryPoint = "#301")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetAuthorU(IntPtr hDoc, string author);
		[DllImport("vpes3270.dll", EntryPoint = "#302")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetTitleU(IntPtr hDoc, string title);
		[DllImport("vpes3270.dll", EntryPoint = "#303")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetSubjectU(IntPtr hDoc, string subject);
		[DllImport("vpes3270.dll", EntryPoint = "#304")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetKeywordsU(IntPtr hDoc, string keywords);
		[DllImport("vpes3270.dll", EntryPoint = "#305")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetCreatorU(IntPtr hDoc, string creator);
		/// <summary>
		/// Same nesting pattern as VpeAddBookmark. The returned IntPtr can be passed as parent to a
		/// later call.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#306")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpeAddBookmarkU(IntPtr hDoc, IntPtr parent, string title);
		[DllImport("vpes3270.dll", EntryPoint = "#307")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetFontSubstitutionU(IntPtr hDoc, string original_font, string subst_font);
		/// <summary>
		/// Returns a text-block handle just like VpeCreateTextBlock. It needs the same explicit
		/// VpeTextBlockRelease, since nothing frees it automatically.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#308")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpeCreateTextBlockU(IntPtr hDoc, string text);
		[DllImport("vpes3270.dll", EntryPoint = "#309")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeComputeSingleLineCharsU(IntPtr hDoc, string text, double width, int mode);
		/// <summary>
		/// VpeGetWindowHandle and VpeWindowHandle both map a document handle to an IntPtr, under
		/// different ordinals.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#310")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpeGetWindowHandle(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#311")]
		[SuppressUnmanagedCodeSecurity]
		public static extern IntPtr VpeWindowHandle(IntPtr hDoc);
		/// <summary>
		/// The preview UI switches from here through VpeSetPaperView each take one int flag.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#312")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeEnablePrintSetupDialog(IntPtr hDoc, int enabled);
		[DllImport("vpes3270.dll", EntryPoint = "#313")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetGridMode(IntPtr hDoc, int in_foreground);
		[DllImport("vpes3270.dll", EntryPoint = "#314")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetGridVisible(IntPtr hDoc, int yes_no);
		[DllImport("vpes3270.dll", EntryPoint = "#315")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeEnableMailButton(IntPtr hDoc, int enabled);
		[DllImport("vpes3270.dll", EntryPoint = "#316")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeEnableCloseButton(IntPtr hDoc, int enabled);
		[DllImport("vpes3270.dll", EntryPoint = "#317")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeEnableHelpRouting(IntPtr hDoc, int enabled);
		[DllImport("vpes3270.dll", EntryPoint = "#318")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPreviewWithScrollers(IntPtr hDoc, int yes_no);
		[DllImport("vpes3270.dll", EntryPoint = "#319")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPaperView(IntPtr hDoc, int on_off);
		/// <summary>
		/// Scale is exchanged as a double here and as an int percentage in the next pair. Both
		/// forms are available.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#320")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetScale(IntPtr hDoc, double scale);
		[DllImport("vpes3270.dll", EntryPoint = "#321")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetScale(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#322")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetScalePercent(IntPtr hDoc, int scale);
		[DllImport("vpes3270.dll", EntryPoint = "#323")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetScalePercent(IntPtr hDoc);
		/// <summary>
		/// rulers_measure is an int.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#324")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetRulersMeasure(IntPtr hDoc, int rulers_measure);
		/// <summary>
		/// Takes a file name and a dialog_control int, and returns an int that the caller is left
		/// to check.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#325")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetupPrinter(IntPtr hDoc, string file_name, int dialog_control);
		/// <summary>
		/// Takes the flags as one int.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#326")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPrintOptions(IntPtr hDoc, int flags);
		/// <summary>
		/// with_setup is an int flag. The call returns nothing, and VpeIsPrinting below is a
		/// separate int query.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#327")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpePrintDoc(IntPtr hDoc, int with_setup);
		[DllImport("vpes3270.dll", EntryPoint = "#328")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeIsPrinting(IntPtr hDoc);
		/// <summary>
		/// The RECT is passed by reference, so the native side receives the address of the caller's
		/// variable and may write to it. Its managed layout must match what the library expects.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#329")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpePreviewDoc(IntPtr hDoc, ref RECT rc, int show_hide);
		/// <summary>
		/// The same operation as VpePreviewDoc, but the rectangle is passed as four ints by value
		/// instead of a struct by reference.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#330")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpePreviewDocSP(IntPtr hDoc, int x, int y, int x2, int y2, int show_hide);
		/// <summary>
		/// Width and height are ints, and parent_window is a raw IntPtr that is passed through
		/// unchanged.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#331")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeCenterPreview(IntPtr hDoc, int width, int height, IntPtr parent_window);
		/// <summary>
		/// Takes only the handle.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#332")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeRefreshDoc(IntPtr hDoc);
		/// <summary>
		/// hDIB is passed as a raw IntPtr. This declaration does not transfer or release it, so the
		/// caller keeps responsibility for that memory.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#333")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpePictureDIB(IntPtr hDoc, double x, double y, double x2, double y2, IntPtr hDIB);
		/// <summary>
		/// hInstance is an int here. The resource is picked by an int id in VpePictureResID and by
		/// a string name in VpePictureResName.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#334")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpePictureResID(IntPtr hDoc, double x, double y, double x2, double y2, int hInstance, int res_id);
		[DllImport("vpes3270.dll", EntryPoint = "#335")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpePictureResName(IntPtr hDoc, double x, double y, double x2, double y2, int hInstance, string res_name);
		/// <summary>
		/// The mode is an int. The scroller tracking flag below is also an int.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#336")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPrintPosMode(IntPtr hDoc, int mode);
		[DllImport("vpes3270.dll", EntryPoint = "#337")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPageScrollerTracking(IntPtr hDoc, int on_off);
		/// <summary>
		/// Takes the text as a string and returns nothing.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#338")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeWriteStatusbar(IntPtr hDoc, string text);
		/// <summary>
		/// Open, set and close form an ordered trio around a progress display. percent is an int
		/// passed unchanged.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#339")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeOpenProgressBar(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#340")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetProgressBar(IntPtr hDoc, int percent);
		[DllImport("vpes3270.dll", EntryPoint = "#341")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeCloseProgressBar(IntPtr hDoc);
		/// <summary>
		/// The DIB and resource variants of VpeRenderPicture take width and height first, then the
		/// picture source.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#342")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeRenderPictureDIB(IntPtr hDoc, double width, double height, IntPtr hDIB);
		[DllImport("vpes3270.dll", EntryPoint = "#343")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeRenderPictureResID(IntPtr hDoc, double width, double height, int hInstance, int res_id);
		[DllImport("vpes3270.dll", EntryPoint = "#344")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeRenderPictureResName(IntPtr hDoc, double width, double height, int hInstance, string res_name);
		/// <summary>
		/// VpeSetDevice takes a device name and returns an int. VpeGetDevice fills a StringBuilder
		/// whose capacity must be at least size.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#345")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevice(IntPtr hDoc, string device);
		[DllImport("vpes3270.dll", EntryPoint = "#346")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetDevice(IntPtr hDoc, StringBuilder device, int size);
		/// <summary>
		/// Returns an int. VpeGetDevEntry then takes an int index plus a StringBuilder buffer, with
		/// the same capacity rule as the other text getters.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#347")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeDevEnum(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#348")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetDevEntry(IntPtr hDoc, int index, StringBuilder device, int size);
		/// <summary>
		/// Each VpeSetDev setter from here returns an int, unlike most setters in this class, so
		/// callers can inspect the result.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#349")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevOrientation(IntPtr hDoc, int orientation);
		[DllImport("vpes3270.dll", EntryPoint = "#350")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevOrientation(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#351")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevPaperFormat(IntPtr hDoc, int format);
		[DllImport("vpes3270.dll", EntryPoint = "#352")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevPaperFormat(IntPtr hDoc);
		/// <summary>
		/// Paper width and height are set as doubles and returned as doubles.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#353")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevPaperWidth(IntPtr hDoc, double width);
		[DllImport("vpes3270.dll", EntryPoint = "#354")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetDevPaperWidth(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#355")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevPaperHeight(IntPtr hDoc, double height);
		[DllImport("vpes3270.dll", EntryPoint = "#356")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetDevPaperHeight(IntPtr hDoc);
		/// <summary>
		/// The scale percentage, print quality, y resolution, colour, duplex and TT option calls
		/// all carry a single int.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#357")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevScalePercent(IntPtr hDoc, int scale);
		[DllImport("vpes3270.dll", EntryPoint = "#358")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevScalePercent(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#359")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevPrintQuality(IntPtr hDoc, int quality);
		[DllImport("vpes3270.dll", EntryPoint = "#360")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevPrintQuality(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#361")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevYResolution(IntPtr hDoc, int yres);
		[DllImport("vpes3270.dll", EntryPoint = "#362")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevYResolution(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#363")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevColor(IntPtr hDoc, int color);
		[DllImport("vpes3270.dll", EntryPoint = "#364")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevColor(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#365")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevDuplex(IntPtr hDoc, int duplex);
		[DllImport("vpes3270.dll", EntryPoint = "#366")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevDuplex(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#367")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevTTOption(IntPtr hDoc, int option);
		[DllImport("vpes3270.dll", EntryPoint = "#368")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevTTOption(IntPtr hDoc);
		/// <summary>
		/// Returns an int. The next two calls take an int index, one yielding a bin name into a
		/// StringBuilder and the other a bin id as an int.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#369")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeDevEnumPaperBins(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#370")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetDevPaperBinName(IntPtr hDoc, int index, StringBuilder bin_name, int size);
		[DllImport("vpes3270.dll", EntryPoint = "#371")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevPaperBinID(IntPtr hDoc, int index);
		/// <summary>
		/// Takes a bin_id, the value VpeGetDevPaperBinID returns, not an index from
		/// VpeDevEnumPaperBins. Both are ints, so confusing the two compiles.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#372")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDevPaperBin(IntPtr hDoc, int bin_id);
		[DllImport("vpes3270.dll", EntryPoint = "#373")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevPaperBin(IntPtr hDoc);
		/// <summary>
		/// Copies and collate are set without a return value, unlike the other device setters, and
		/// read back as ints.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#374")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDevCopies(IntPtr hDoc, int copies);
		[DllImport("vpes3270.dll", EntryPoint = "#375")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevCopies(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#376")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDevCollate(IntPtr hDoc, int collate);
		[DllImport("vpes3270.dll", EntryPoint = "#377")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevCollate(IntPtr hDoc);
		/// <summary>
		/// These metrics only have getters and all return doubles.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#378")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetDevPrinterOffsetX(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#379")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetDevPrinterOffsetY(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#380")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetDevPhysPageWidth(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#381")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetDevPhysPageHeight(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#382")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetDevPrintableWidth(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#383")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpeGetDevPrintableHeight(IntPtr hDoc);
		/// <summary>
		/// The page range is set as two separate ints, from_page and to_page, each with its own
		/// getter.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#384")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDevFromPage(IntPtr hDoc, int from_page);
		[DllImport("vpes3270.dll", EntryPoint = "#385")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevFromPage(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#386")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDevToPage(IntPtr hDoc, int to_page);
		[DllImport("vpes3270.dll", EntryPoint = "#387")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevToPage(IntPtr hDoc);
		/// <summary>
		/// to_file is an int flag. The file name for it is set by the next declaration.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#388")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDevToFile(IntPtr hDoc, int to_file);
		[DllImport("vpes3270.dll", EntryPoint = "#389")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetDevToFile(IntPtr hDoc);
		/// <summary>
		/// The setters take a string. The matching getters fill a StringBuilder limited by size, so
		/// the builder's capacity must be at least size.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#390")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDevFileName(IntPtr hDoc, string file_name);
		[DllImport("vpes3270.dll", EntryPoint = "#391")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetDevFileName(IntPtr hDoc, StringBuilder file_name, int size);
		[DllImport("vpes3270.dll", EntryPoint = "#392")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDevJobName(IntPtr hDoc, string job_name);
		[DllImport("vpes3270.dll", EntryPoint = "#393")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetDevJobName(IntPtr hDoc, StringBuilder job_name, int size);
		/// <summary>
		/// The data string goes through the usual string marshaling. size is passed as given and is
		/// not derived from the string.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#394")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeDevSendData(IntPtr hDoc, string data, int size);
		/// <summary>
		/// VpeReadPrinterSetup and VpeWritePrinterSetup each take a file name and return an int
		/// status.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#395")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeReadPrinterSetup(IntPtr hDoc, string file_name);
		[DllImport("vpes3270.dll", EntryPoint = "#396")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeWritePrinterSetup(IntPtr hDoc, string file_name);
		/// <summary>
		/// Takes a function id plus three int key codes, in this order. All four are ints.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#397")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeDefineKey(IntPtr hDoc, int gui_function, int key_code, int add_key_code1, int add_key_code2);
		/// <summary>
		/// vkey is an int passed unchanged.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#398")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSendKey(IntPtr hDoc, int vkey);
		/// <summary>
		/// The language is an int. VpeSetPreviewCtrl below takes a single int setting.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#399")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetGUILanguage(IntPtr hDoc, int language);
		[DllImport("vpes3270.dll", EntryPoint = "#400")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPreviewCtrl(IntPtr hDoc, int setting);
		/// <summary>
		/// yes_no is an int flag.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#401")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeEnableAutoDelete(IntPtr hDoc, int yes_no);
		/// <summary>
		/// VpeClosePreview takes only the handle. VpeIsPreviewVisible reports as an int and not a
		/// bool.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#402")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeClosePreview(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#403")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeIsPreviewVisible(IntPtr hDoc);
		/// <summary>
		/// The visual page number is an int both ways, and the goto call also returns an int.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#404")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGotoVisualPage(IntPtr hDoc, int page_no);
		[DllImport("vpes3270.dll", EntryPoint = "#405")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetVisualPage(IntPtr hDoc);
		/// <summary>
		/// Returns an int and takes only the handle.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#406")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeDispatchAllMessages(IntPtr hDoc);
		/// <summary>
		/// visible is an int flag.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#407")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetBusyProgressBar(IntPtr hDoc, int visible);
		/// <summary>
		/// The mail settings are one int flag plus three string setters.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#408")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMailWithDialog(IntPtr hDoc, int yes_no);
		[DllImport("vpes3270.dll", EntryPoint = "#409")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMailSubject(IntPtr hDoc, string subject);
		[DllImport("vpes3270.dll", EntryPoint = "#410")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMailText(IntPtr hDoc, string text);
		[DllImport("vpes3270.dll", EntryPoint = "#411")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMailSender(IntPtr hDoc, string sender);
		/// <summary>
		/// Receivers and attachments are each built up by Add calls and reset by a Clear call that
		/// takes only the handle. recip_class is an int.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#412")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeAddMailReceiver(IntPtr hDoc, string receiver, int recip_class);
		[DllImport("vpes3270.dll", EntryPoint = "#413")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeClearMailReceivers(IntPtr hDoc);
		/// <summary>
		/// path and file_name are adjacent strings, so swapping them compiles.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#414")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeAddMailAttachment(IntPtr hDoc, string path, string file_name);
		[DllImport("vpes3270.dll", EntryPoint = "#415")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeClearMailAttachments(IntPtr hDoc);
		/// <summary>
		/// The doc type is an int in both the setter and the getter.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#416")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMailAutoAttachDocType(IntPtr hDoc, int doc_type);
		[DllImport("vpes3270.dll", EntryPoint = "#417")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetMailAutoAttachDocType(IntPtr hDoc);
		/// <summary>
		/// Both queries return an int. VpeSetMAPIType takes an int type.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#418")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeIsMAPIInstalled(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#419")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetMAPIType(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#420")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMAPIType(IntPtr hDoc, int mapi_type);
		/// <summary>
		/// Returns an int status after sending.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#421")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeMailDoc(IntPtr hDoc);
		/// <summary>
		/// The message id goes in and comes back as a uint.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#422")]
		[SuppressUnmanagedCodeSecurity]
		public static extern uint VpeMapMessage(IntPtr hDoc, uint message);
		/// <summary>
		/// Minimum and maximum scale each come as a double form and an int percent form, matching
		/// the VpeSetScale and VpeSetScalePercent pair.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#423")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMinScale(IntPtr hDoc, double min_scale);
		[DllImport("vpes3270.dll", EntryPoint = "#424")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMinScalePercent(IntPtr hDoc, int min_scale_percent);
		[DllImport("vpes3270.dll", EntryPoint = "#425")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMaxScale(IntPtr hDoc, double max_scale);
		[DllImport("vpes3270.dll", EntryPoint = "#426")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMaxScalePercent(IntPtr hDoc, int max_scale_percent);
		/// <summary>
		/// resource_id is an int, and the text is marshaled as a string.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#427")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetResourceString(IntPtr hDoc, int resource_id, string text);
		/// <summary>
		/// The theme and scale mode each use an int setter and an int getter.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#428")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetGUITheme(IntPtr hDoc, int theme);
		[DllImport("vpes3270.dll", EntryPoint = "#429")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetGUITheme(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#430")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetScaleMode(IntPtr hDoc, int mode);
		[DllImport("vpes3270.dll", EntryPoint = "#431")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetScaleMode(IntPtr hDoc);
		/// <summary>
		/// The zoom rectangle is four ints in left, top, right, bottom order. VpeSetPreviewPosition
		/// takes only left and top.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#432")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeZoomPreview(IntPtr hDoc, int left, int top, int right, int bottom);
		[DllImport("vpes3270.dll", EntryPoint = "#433")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetPreviewPosition(IntPtr hDoc, int left, int top);
		/// <summary>
		/// Both zoom calls take only the handle.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#434")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeZoomIn(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#435")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeZoomOut(IntPtr hDoc);
		/// <summary>
		/// Returns an int and fills the StringBuilder. size is passed by reference as a uint, so
		/// its value after the call may differ from the one passed in. The save-file getter below
		/// uses the same scheme.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#436")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetOpenFileName(IntPtr hDoc, StringBuilder file_name, ref uint size);
		/// <summary>
		/// The file name setters take a plain string. The dialogs below take only the handle.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#437")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetOpenFileName(IntPtr hDoc, string file_name);
		[DllImport("vpes3270.dll", EntryPoint = "#438")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetSaveFileName(IntPtr hDoc, StringBuilder file_name, ref uint size);
		[DllImport("vpes3270.dll", EntryPoint = "#439")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetSaveFileName(IntPtr hDoc, string file_name);
		[DllImport("vpes3270.dll", EntryPoint = "#440")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeOpenFileDialog(IntPtr hDoc);
		[DllImport("vpes3270.dll", EntryPoint = "#441")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSaveFileDialog(IntPtr hDoc);
		/// <summary>
		/// The engine render mode is an int in both directions.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#442")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetEngineRenderMode(IntPtr hDoc, int mode);
		[DllImport("vpes3270.dll", EntryPoint = "#443")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetEngineRenderMode(IntPtr hDoc);
		/// <summary>
		/// The U variants from here to the end mirror the setup, picture, status bar, device, mail,
		/// resource and file-name calls above with identical parameter lists, each under its own
		/// ordinal.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#444")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetupPrinterU(IntPtr hDoc, string file_name, int dialog_control);
		[DllImport("vpes3270.dll", EntryPoint = "#445")]
		[SuppressUnmanagedCodeSecurity]
		public static extern double VpePictureResNameU(IntPtr hDoc, double x, double y, double x2, double y2, int hInstance, string res_name);
		[DllImport("vpes3270.dll", EntryPoint = "#446")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeWriteStatusbarU(IntPtr hDoc, string text);
		[DllImport("vpes3270.dll", EntryPoint = "#447")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeRenderPictureResNameU(IntPtr hDoc, double width, double height, int hInstance, string res_name);
		[DllImport("vpes3270.dll", EntryPoint = "#448")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeSetDeviceU(IntPtr hDoc, string device);
		/// <summary>
		/// The buffer rule is the same as VpeGetDevice: size must not exceed the StringBuilder's
		/// capacity.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#449")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetDeviceU(IntPtr hDoc, StringBuilder device, int size);
		[DllImport("vpes3270.dll", EntryPoint = "#450")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetDevEntryU(IntPtr hDoc, int index, StringBuilder device, int size);
		[DllImport("vpes3270.dll", EntryPoint = "#451")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetDevPaperBinNameU(IntPtr hDoc, int index, StringBuilder bin_name, int size);
		[DllImport("vpes3270.dll", EntryPoint = "#452")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDevFileNameU(IntPtr hDoc, string file_name);
		[DllImport("vpes3270.dll", EntryPoint = "#453")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetDevFileNameU(IntPtr hDoc, StringBuilder file_name, int size);
		[DllImport("vpes3270.dll", EntryPoint = "#454")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetDevJobNameU(IntPtr hDoc, string job_name);
		[DllImport("vpes3270.dll", EntryPoint = "#455")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeGetDevJobNameU(IntPtr hDoc, StringBuilder job_name, int size);
		/// <summary>
		/// As with VpeDevSendData, size is passed independently of the data string.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#456")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeDevSendDataU(IntPtr hDoc, string data, int size);
		[DllImport("vpes3270.dll", EntryPoint = "#457")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeReadPrinterSetupU(IntPtr hDoc, string file_name);
		[DllImport("vpes3270.dll", EntryPoint = "#458")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeWritePrinterSetupU(IntPtr hDoc, string file_name);
		[DllImport("vpes3270.dll", EntryPoint = "#459")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMailSubjectU(IntPtr hDoc, string subject);
		[DllImport("vpes3270.dll", EntryPoint = "#460")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMailTextU(IntPtr hDoc, string text);
		[DllImport("vpes3270.dll", EntryPoint = "#461")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetMailSenderU(IntPtr hDoc, string sender);
		/// <summary>
		/// recip_class is an int, as in VpeAddMailReceiver.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#462")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeAddMailReceiverU(IntPtr hDoc, string receiver, int recip_class);
		[DllImport("vpes3270.dll", EntryPoint = "#463")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeAddMailAttachmentU(IntPtr hDoc, string path, string file_name);
		[DllImport("vpes3270.dll", EntryPoint = "#464")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetResourceStringU(IntPtr hDoc, int resource_id, string text);
		/// <summary>
		/// size is passed by reference as a uint, exactly as in VpeGetOpenFileName.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#465")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetOpenFileNameU(IntPtr hDoc, StringBuilder file_name, ref uint size);
		[DllImport("vpes3270.dll", EntryPoint = "#466")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetOpenFileNameU(IntPtr hDoc, string file_name);
		/// <summary>
		/// size is passed by reference, so the caller's variable may be updated by the call.
		/// </summary>
		[DllImport("vpes3270.dll", EntryPoint = "#467")]
		[SuppressUnmanagedCodeSecurity]
		public static extern int VpeGetSaveFileNameU(IntPtr hDoc, StringBuilder file_name, ref uint size);
		[DllImport("vpes3270.dll", EntryPoint = "#468")]
		[SuppressUnmanagedCodeSecurity]
		public static extern void VpeSetSaveFileNameU(IntPtr hDoc, string file_name);
	}
}
