/*
 * Declares static extern P/Invoke entry points into vpee3273.dll, each bound by export ordinal
 * ("#N") instead of by name, so the managed method names play no part in finding the native
 * function. The class has no fields and caches nothing: every read or write is a fresh native
 * call, and all state lives behind IntPtr handles that the caller keeps. Handles come out of
 * creating or lookup calls and go back in as arguments to later ones; TVPEChartData, TVPEStream,
 * TVPETemplate and TVPEObject can hold such a handle and return it unchanged from ObjectHandle.
 * The runtime loads the library and resolves each ordinal lazily, on that method's first call.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace ValbeLix.VpeEnterprise
{
    unsafe partial class VPEDLL
    {
        /// <summary>
        /// hook_proc crosses as a raw IntPtr, so nothing in this declaration keeps its target
        /// alive. If it is built with Marshal.GetFunctionPointerForDelegate, the caller must keep
        /// the delegate reachable for as long as the library may call through the pointer. lParam
        /// is a 32-bit int on both 32-bit and 64-bit processes.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSFNH(IntPtr hDoc, IntPtr hook_proc, int lParam);

        /// <summary>
        /// Both strings are marshaled by value as null-terminated native strings; a null reference
        /// arrives as a null pointer, not as an empty string. The method is void, so this call
        /// itself reports no status back to the caller.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#50")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeLicense(IntPtr hDoc, string serial1, string serial2);

        /// <summary>
        /// Takes no handle, so it can be called before any document exists, which makes it a cheap
        /// first call: if vpee3273.dll or this ordinal cannot be resolved, the runtime throws
        /// DllNotFoundException or EntryPointNotFoundException here rather than at class load.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#51")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetVersion();


        /// <summary>
        /// A separate export from VpeGetVersion and VpeGetBuildNumber; the three ints come back
        /// independently and nothing in this class joins them into one version value.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#52")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetReleaseNumber();


        [DllImport("vpee3273.dll", EntryPoint = "#53")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetBuildNumber();


        /// <summary>
        /// Handle-free like the version calls; the int is returned without interpretation, so any
        /// mapping of edition codes to names is left to the caller.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#54")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetEdition();


        /// <summary>
        /// The returned IntPtr is the only reference to the new document that managed code
        /// receives. Because this class stores nothing, the caller must keep it, pass it as hDoc to
        /// the other calls and finally hand it to VpeCloseDoc. flags is passed bit for bit, and a
        /// null title becomes a null pointer.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#55")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeOpenDoc(IntPtr hWndParent, string title, 
                                               int flags);


        /// <summary>
        /// Same shape as VpeOpenDoc with a file_name string inserted before title; the returned
        /// handle carries the same ownership duty, ending with VpeCloseDoc.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#56")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeOpenDocFile(IntPtr hWndParent, string file_name, 
                                                   string title, int flags);


        /// <summary>
        /// Nothing here clears the caller's copy of hDoc, so after this call the IntPtr still holds
        /// the old value; the caller has to stop passing it on. The int result is returned as the
        /// library produced it.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#57")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeCloseDoc(IntPtr hDoc);


        /// <summary>
        /// page_dimension is an int code handed over unchanged; reading it back needs
        /// VpeGetPageFormat, a separate native call, because this class caches nothing.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#58")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPageFormat(IntPtr hDoc, int page_dimension);


        [DllImport("vpee3273.dll", EntryPoint = "#59")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPageFormat(IntPtr hDoc);


        /// <summary>
        /// Width and height are set by two separate calls, so resizing a page takes both
        /// VpeSetPageWidth and VpeSetPageHeight, and each value crosses as an 8-byte double.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#60")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPageWidth(IntPtr hDoc, double page_width);


        [DllImport("vpee3273.dll", EntryPoint = "#61")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPageHeight(IntPtr hDoc, double page_height);


        [DllImport("vpee3273.dll", EntryPoint = "#62")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetPageWidth(IntPtr hDoc);


        /// <summary>
        /// Reads the height through its own ordinal; VpeGetPageWidth is needed for the other
        /// dimension, and nothing here returns both together.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#63")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetPageHeight(IntPtr hDoc);


        /// <summary>
        /// orientation is a plain int; VpeGetPageOrientation reads the current value back through
        /// another ordinal.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#64")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPageOrientation(IntPtr hDoc, int orientation);


        [DllImport("vpee3273.dll", EntryPoint = "#65")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPageOrientation(IntPtr hDoc);


        /// <summary>
        /// bin is an int code passed unchanged. The VpeSetDevPaperBin family further down also
        /// deals with paper bins but takes a bin_id and returns an int.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#66")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPaperBin(IntPtr hDoc, int bin);


        [DllImport("vpee3273.dll", EntryPoint = "#67")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPaperBin(IntPtr hDoc);


        /// <summary>
        /// The area is passed as four separate doubles rather than a struct; taking x2 and y2 as
        /// the far corner, a 10 by 5 area at (2, 3) is passed as 2, 3, 12, 8.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#68")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDefOutRect(IntPtr hDoc, double x, double y, double x2, double y2);


        /// <summary>
        /// Takes the same four doubles as VpeSetDefOutRect but binds a different export, so the two
        /// calls are not interchangeable at the binding level.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#69")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetOutRect(IntPtr hDoc, double x, double y, double x2, double y2);


        /// <summary>
        /// The selector what is a double, not an int, and both it and the double result pass
        /// through untouched. VpeSet takes the same kind of selector plus a value.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#70")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGet(IntPtr hDoc, double what);


        /// <summary>
        /// Write-side partner of VpeGet: what selects the setting and value is the new number, both
        /// as doubles, and no result is returned.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#71")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSet(IntPtr hDoc, double what, double value);


        /// <summary>
        /// Takes only hDoc; whatever position is saved lives inside the library, not in this class.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#72")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeStorePos(IntPtr hDoc);


        /// <summary>
        /// Takes only hDoc, so no slot or key is passed; which saved position comes back is decided
        /// entirely inside the library.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#73")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRestorePos(IntPtr hDoc);


        /// <summary>
        /// Sets size, style and color in one call; VpeSetPenSize, VpeSetPenStyle and VpeSetPenColor
        /// set the same three values one at a time.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#74")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPen(IntPtr hDoc, double pen_size, int pen_style, int color);


        [DllImport("vpee3273.dll", EntryPoint = "#75")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPenSize(IntPtr hDoc, double pen_size);


        /// <summary>
        /// Each pen property has its own getter (size here, style at #160, color at #161); there is
        /// no single call that returns all three.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#76")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetPenSize(IntPtr hDoc);


        /// <summary>
        /// Same signature as VpeSetPenSize but bound to a different ordinal, so each name reaches
        /// its own export.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#77")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpePenSize(IntPtr hDoc, double pen_size);


        [DllImport("vpee3273.dll", EntryPoint = "#78")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPenStyle(IntPtr hDoc, int pen_style);


        /// <summary>
        /// Same shape as VpeSetPenStyle on a separate ordinal; pen_style is a raw int code in both.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#79")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpePenStyle(IntPtr hDoc, int pen_style);


        [DllImport("vpee3273.dll", EntryPoint = "#80")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPenColor(IntPtr hDoc, int color);


        /// <summary>
        /// Mirrors VpeSetPenColor with its own ordinal; color is a 32-bit int passed bit for bit.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#81")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpePenColor(IntPtr hDoc, int color);


        /// <summary>
        /// Takes no style, size or color arguments, unlike VpeSetPen which sets all three at once.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#82")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeNoPen(IntPtr hDoc);


        /// <summary>
        /// One segment from (x, y) to (x2, y2), all four coordinates passed by value as doubles;
        /// the call returns nothing.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#83")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeLine(IntPtr hDoc, double x, double y, double x2, double y2);


        /// <summary>
        /// The IntPtr result is the value that VpeAddPolyPoint takes as p. size is an int given at
        /// creation, so the point count is decided before any point is added.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#84")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpePolyLine(IntPtr hDoc, int size);


        /// <summary>
        /// Each call adds one (x, y) pair to the p handle from VpePolyLine. With size counting
        /// points, a three-point line is one VpePolyLine(hDoc, 3) followed by three VpeAddPolyPoint
        /// calls.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#85")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeAddPolyPoint(IntPtr hDoc, IntPtr p, double x, double y);


        /// <summary>
        /// Polygon counterpart of VpePolyLine: returns the p handle used by VpeAddPolygonPoint,
        /// with size given up front.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#86")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpePolygon(IntPtr hDoc, int size);


        /// <summary>
        /// Adds one vertex to the p handle from VpePolygon; using a handle from VpePolyLine here
        /// mixes the two families, which the shared IntPtr type does not prevent.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#87")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeAddPolygonPoint(IntPtr hDoc, IntPtr p, double x, double y);


        /// <summary>
        /// color is a 32-bit int passed bit for bit; how channels are packed into it is the
        /// library's convention, and this declaration enforces nothing.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#88")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBkgColor(IntPtr hDoc, int color);


        /// <summary>
        /// Start and end colors of the gradient are set by separate calls;
        /// VpeGetBkgGradientStartColor reads this one back.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#89")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBkgGradientStartColor(IntPtr hDoc, int color_start);


        /// <summary>
        /// Partner of VpeSetBkgGradientStartColor; a two-color gradient needs both calls.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#90")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBkgGradientEndColor(IntPtr hDoc, int color_end);


        /// <summary>
        /// angle is an int, so fractional angles cannot be passed through this declaration.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#91")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBkgGradientRotation(IntPtr hDoc, int angle);


        /// <summary>
        /// mode is an int code; VpeSetBkgGradientPrintSolidColor supplies the color that goes with
        /// it through a separate call.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#92")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBkgGradientPrint(IntPtr hDoc, int mode);


        [DllImport("vpee3273.dll", EntryPoint = "#93")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBkgGradientPrintSolidColor(IntPtr hDoc, int color);


        /// <summary>
        /// on_off is an int rather than a bool, so a C# bool has to be turned into an int by the
        /// caller.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#94")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTransparentMode(IntPtr hDoc, int on_off);


        /// <summary>
        /// The background mode is one int; VpeGetBkgMode reads it back later by a separate native
        /// call.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#95")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBkgMode(IntPtr hDoc, int mode);


        /// <summary>
        /// Style and color of the hatch are set separately here and read back separately by
        /// VpeGetHatchStyle and VpeGetHatchColor.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#96")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetHatchStyle(IntPtr hDoc, int style);


        [DllImport("vpee3273.dll", EntryPoint = "#97")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetHatchColor(IntPtr hDoc, int color);


        /// <summary>
        /// Takes the same four-double rectangle as VpeLine; nothing here checks that x2 is larger
        /// than x or y2 larger than y.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#98")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeBox(IntPtr hDoc, double x, double y, double x2, double y2);


        /// <summary>
        /// Same rectangle arguments as VpeBox, passed by value, with no result returned.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#99")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeEllipse(IntPtr hDoc, double x, double y, double x2, double y2);


        /// <summary>
        /// The bounding rectangle is four doubles, while begin_angle and end_angle are ints, so pie
        /// angles can only be whole numbers.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#100")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpePie(IntPtr hDoc, double x, double y, double x2, double y2, 
                                         int begin_angle, int end_angle);


        /// <summary>
        /// Sets main_text and add_text together; VpeSetBarcodeMainTextParms and
        /// VpeSetBarcodeAddTextParms set them one at a time and have matching getters.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#101")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBarcodeParms(IntPtr hDoc, int main_text, int add_text);


        [DllImport("vpee3273.dll", EntryPoint = "#102")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBarcodeAlignment(IntPtr hDoc, int alignment);


        /// <summary>
        /// The rectangle comes first, then code_type as an int code, then two strings; each string
        /// is marshaled by value and a null reference becomes a null pointer.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#103")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeBarcode(IntPtr hDoc, double x, double y, double x2, double y2, int code_type, string code, string add_code);


        /// <summary>
        /// The marshaler sizes the native buffer from the StringBuilder's Capacity, not from size,
        /// so the caller should pass a builder with Capacity at least size, e.g. new
        /// StringBuilder(256) with size 256.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#104")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetPictureTypes(IntPtr hDoc, StringBuilder s, int size);


        /// <summary>
        /// Unlike most drawing calls here it returns a double, which is passed back unchanged;
        /// file_name is marshaled by value.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#105")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpePicture(IntPtr hDoc, double x, double y, double x2, double y2, string file_name);


        /// <summary>
        /// name and size go in one call; VpeSetFontName and VpeSetFontSize change them one at a
        /// time.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#106")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetFont(IntPtr hDoc, string name, int size);


        /// <summary>
        /// Same signature as VpeSetFont but bound to its own ordinal, so the two names reach
        /// different exports.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#107")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSelectFont(IntPtr hDoc, string name, int size);


        [DllImport("vpee3273.dll", EntryPoint = "#108")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetFontName(IntPtr hDoc, string name);


        /// <summary>
        /// size is an int, so fractional font sizes cannot be passed through this declaration.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#109")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetFontSize(IntPtr hDoc, int size);


        /// <summary>
        /// charset is a plain int; VpeGetCharset reads it back.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#110")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetCharset(IntPtr hDoc, int charset);


        /// <summary>
        /// Sets alignment plus the four style flags in one call, each as an int; the single setters
        /// such as VpeSetBold and VpeSetItalic change one flag at a time.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#111")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetFontAttr(IntPtr hDoc, int alignment, int bold, int underlined, int italic, int strikeout);


        [DllImport("vpee3273.dll", EntryPoint = "#112")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTextAlignment(IntPtr hDoc, int alignment);


        /// <summary>
        /// Same signature as VpeSetTextAlignment on a separate ordinal.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#113")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetAlign(IntPtr hDoc, int alignment);


        /// <summary>
        /// Each style flag has its own int setter and getter pair (bold, underlined, strikeout,
        /// italic), and none of them returns the previous value.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#114")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBold(IntPtr hDoc, int bold);


        /// <summary>
        /// Note that VpeSetUnderline (#192) also exists with the same shape; they are bound to
        /// different exports.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#115")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetUnderlined(IntPtr hDoc, int underlined);


        [DllImport("vpee3273.dll", EntryPoint = "#116")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetStrikeOut(IntPtr hDoc, int strikeout);


        [DllImport("vpee3273.dll", EntryPoint = "#117")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetItalic(IntPtr hDoc, int italic);


        /// <summary>
        /// The text color is a 32-bit int; VpeGetTextColor reads it back through its own ordinal.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#118")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTextColor(IntPtr hDoc, int color);


        /// <summary>
        /// Takes one anchor point and the text; the double result is returned unchanged to the
        /// caller.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#119")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpePrint(IntPtr hDoc, double x, double y, string s);


        /// <summary>
        /// Same arguments and result type as VpePrint, bound to another export.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#120")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpePrintBox(IntPtr hDoc, double x, double y, string s);


        /// <summary>
        /// Takes a full four-double rectangle plus the text, unlike VpePrint which takes only a
        /// point; the result is a double.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#121")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeWrite(IntPtr hDoc, double x, double y, double x2, double y2, string s);


        /// <summary>
        /// Same parameter list as VpeWrite on a separate ordinal, also returning a double.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#122")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeWriteBox(IntPtr hDoc, double x, double y, double x2, double y2, string s);


        /// <summary>
        /// Rectangle plus string like VpeWrite, but void, so nothing about the placed text comes
        /// back from this call.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#123")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeDefineHeader(IntPtr hDoc, double x, double y, double x2, double y2, string s);


        /// <summary>
        /// Footer counterpart of VpeDefineHeader with identical parameters.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#124")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeDefineFooter(IntPtr hDoc, double x, double y, double x2, double y2, string s);


        /// <summary>
        /// on_off is an int; VpeGetEmbeddedFlagParser returns the current state as an int.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#125")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetEmbeddedFlagParser(IntPtr hDoc, int on_off);


        [DllImport("vpee3273.dll", EntryPoint = "#126")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetEmbeddedFlagParser(IntPtr hDoc);


        /// <summary>
        /// Returns an int that is passed through uninterpreted; the page count can be checked
        /// afterwards with VpeGetPageCount.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#127")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpePageBreak(IntPtr hDoc);


        /// <summary>
        /// The count is an int, read fresh from the library on every call since nothing is cached.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#128")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPageCount(IntPtr hDoc);


        /// <summary>
        /// Works with VpeGotoPage: one reports the current page, the other changes it.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#129")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetCurrentPage(IntPtr hDoc);


        /// <summary>
        /// page is a plain int with no range check on the managed side, and the int result is
        /// returned as is.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#130")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGotoPage(IntPtr hDoc, int page);


        /// <summary>
        /// id is an int key chosen by the caller; VpeUseSet and VpeRemoveSet take the same kind of
        /// key, so one id links the three calls.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#131")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeStoreSet(IntPtr hDoc, int id);


        /// <summary>
        /// Passes the id used with VpeStoreSet; nothing here verifies that a set with that id was
        /// stored.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#132")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeUseSet(IntPtr hDoc, int id);


        /// <summary>
        /// Takes the same id as VpeStoreSet and VpeUseSet; after it, further VpeUseSet calls with
        /// that id rely on the library's handling.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#133")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRemoveSet(IntPtr hDoc, int id);


        /// <summary>
        /// mode is an int code; VpeGetAutoBreak reads it back.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#134")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetAutoBreak(IntPtr hDoc, int mode);


        /// <summary>
        /// The file name is marshaled by value; the int result is returned unchanged.
        /// VpeWriteDocStream and VpeWriteDocPageRange take a stream or a page range instead.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#135")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeWriteDoc(IntPtr hDoc, string file_name);


        /// <summary>
        /// Read counterpart of VpeWriteDoc; the stream and page-range forms are VpeReadDocStream
        /// and VpeReadDocPageRange.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#136")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeReadDoc(IntPtr hDoc, string file_name);


        /// <summary>
        /// angle is an int; VpeGetRotation reads it back.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#137")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetRotation(IntPtr hDoc, int angle);


        /// <summary>
        /// Takes no document handle, so the value set here is not tied to any hDoc passed in.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#138")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPictureCacheSize(int size);


        /// <summary>
        /// Same signature as VpeSetPictureCacheSize on a separate ordinal.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#139")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPicCacheSize(int size);


        [DllImport("vpee3273.dll", EntryPoint = "#140")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPictureCacheSize();


        /// <summary>
        /// Handle-free getter with a twin, VpeGetPictureCacheSize, on another ordinal.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#141")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPicCacheSize();


        [DllImport("vpee3273.dll", EntryPoint = "#142")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPictureCacheUsed();


        /// <summary>
        /// Like VpeGetPictureCacheUsed, takes no handle and returns an int as the library reports
        /// it.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#143")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPicCacheUsed();


        /// <summary>
        /// Sets both offsets at once; VpeSetPrintOffsetX and VpeSetPrintOffsetY set one axis each,
        /// and each axis has its own getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#144")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPrintOffset(IntPtr hDoc, double offset_x, double offset_y);


        [DllImport("vpee3273.dll", EntryPoint = "#145")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPrintOffsetX(IntPtr hDoc, double offset_x);


        [DllImport("vpee3273.dll", EntryPoint = "#146")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPrintOffsetY(IntPtr hDoc, double offset_y);


        [DllImport("vpee3273.dll", EntryPoint = "#147")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetPrintOffsetX(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#148")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetPrintOffsetY(IntPtr hDoc);


        /// <summary>
        /// Errors from this library are read through this call, not Marshal.GetLastWin32Error: none
        /// of these DllImport attributes set SetLastError, so the runtime does not capture the
        /// Win32 last-error value after any call.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#149")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetLastError(IntPtr hDoc);


        /// <summary>
        /// Same arguments as VpePrint but returns an int rather than a double.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#150")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeRenderPrint(IntPtr hDoc, double x, double y, string s);


        /// <summary>
        /// Same arguments as VpePrintBox, int result instead of double.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#151")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeRenderPrintBox(IntPtr hDoc, double x, double y, string s);


        /// <summary>
        /// Rectangle-and-text form like VpeWrite, again returning an int where VpeWrite returns a
        /// double.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#152")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeRenderWrite(IntPtr hDoc, double x, double y, double x2, double y2, string s);


        [DllImport("vpee3273.dll", EntryPoint = "#153")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeRenderWriteBox(IntPtr hDoc, double x, double y, double x2, double y2, string s);


        /// <summary>
        /// Takes a width and height but no position, unlike VpePicture, and returns nothing.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#154")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRenderPicture(IntPtr hDoc, double width, double height, string file_name);


        /// <summary>
        /// Needs hDoc as well as the file name, and returns the int count unchanged.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#155")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPicturePageCount(IntPtr hDoc, string file_name);


        /// <summary>
        /// page_no is an int; VpeGetPicturePage reads the current value back.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#156")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPicturePage(IntPtr hDoc, int page_no);


        [DllImport("vpee3273.dll", EntryPoint = "#157")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPicturePage(IntPtr hDoc);


        /// <summary>
        /// picture_type is an int code; VpeGetPictureType is its getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#158")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPictureType(IntPtr hDoc, int picture_type);


        /// <summary>
        /// yes_no is an int flag, so a C# bool must be converted by the caller.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#159")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDocFileReadOnly(IntPtr hDoc, int yes_no);


        /// <summary>
        /// Getter for the style set by VpeSetPenStyle or VpeSetPen.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#160")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPenStyle(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#161")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPenColor(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#162")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetBkgMode(IntPtr hDoc);


        /// <summary>
        /// Reads the color set by VpeSetBkgColor; it returns the 32-bit int as the library stores
        /// it.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#163")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetBkgColor(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#164")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetHatchStyle(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#165")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetHatchColor(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#166")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetBkgGradientStartColor(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#167")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetBkgGradientEndColor(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#168")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetBkgGradientRotation(IntPtr hDoc);


        /// <summary>
        /// size goes by reference, so the library receives a pointer to the caller's uint and can
        /// write a new value into it; read size after the call. The StringBuilder's Capacity must
        /// be at least the size passed in.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#169")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetFontName(IntPtr hDoc, StringBuilder value, ref uint size);


        /// <summary>
        /// An int getter, so it matches the int taken by VpeSetFontSize and VpeSetFont.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#170")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetFontSize(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#171")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetCharset(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#172")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTextAlignment(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#173")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetBold(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#174")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetUnderlined(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#175")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetStrikeOut(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#176")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetItalic(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#177")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTextColor(IntPtr hDoc);


        /// <summary>
        /// Reads back the angle set by VpeSetRotation as an int.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#178")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetRotation(IntPtr hDoc);


        /// <summary>
        /// Sets only the main text parameter; VpeSetBarcodeParms sets it together with the
        /// additional one.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#179")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBarcodeMainTextParms(IntPtr hDoc, int main_text);


        [DllImport("vpee3273.dll", EntryPoint = "#180")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetBarcodeMainTextParms(IntPtr hDoc);


        /// <summary>
        /// Partner of VpeSetBarcodeMainTextParms for the additional text.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#181")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBarcodeAddTextParms(IntPtr hDoc, int add_text);


        [DllImport("vpee3273.dll", EntryPoint = "#182")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetBarcodeAddTextParms(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#183")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetBarcodeAlignment(IntPtr hDoc);


        /// <summary>
        /// yes_no is an int; VpeGetBarcodeAutoChecksum returns the current value.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#184")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBarcodeAutoChecksum(IntPtr hDoc, int yes_no);


        [DllImport("vpee3273.dll", EntryPoint = "#185")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetBarcodeAutoChecksum(IntPtr hDoc);


        /// <summary>
        /// n is an int, so thin-bar values can only be whole numbers; VpeGetBarcodeThinBar reads it
        /// back.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#186")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBarcodeThinBar(IntPtr hDoc, int n);


        [DllImport("vpee3273.dll", EntryPoint = "#187")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetBarcodeThinBar(IntPtr hDoc);


        /// <summary>
        /// Same int form as the thin-bar setter; the two widths are set by separate calls.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#188")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBarcodeThickBar(IntPtr hDoc, int n);


        [DllImport("vpee3273.dll", EntryPoint = "#189")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetBarcodeThickBar(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#190")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPictureType(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#191")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTransparentMode(IntPtr hDoc);


        /// <summary>
        /// Same signature as VpeSetUnderlined but bound to its own export, with its own getter
        /// VpeGetUnderline.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#192")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetUnderline(IntPtr hDoc, int underline);


        [DllImport("vpee3273.dll", EntryPoint = "#193")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetUnderline(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#194")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetAutoBreak(IntPtr hDoc);


        /// <summary>
        /// Returns an int quality value; VpeSetDocExportPictureQuality takes the same type.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#195")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDocExportPictureQuality(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#196")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDocExportPictureQuality(IntPtr hDoc, int quality);


        /// <summary>
        /// doc_type is an int code read back by VpeGetDocExportType.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#197")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDocExportType(IntPtr hDoc, int doc_type);


        [DllImport("vpee3273.dll", EntryPoint = "#198")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDocExportType(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#199")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDocExportPictureResolution(IntPtr hDoc);


        /// <summary>
        /// dpi_resolution is an int, so a value such as 300 is passed as 300 with no fractional
        /// part.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#200")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDocExportPictureResolution(IntPtr hDoc, int dpi_resolution);


        /// <summary>
        /// Getter and setter for this flag use separate ordinals and int values.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#201")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetFastWebView(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#202")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetFastWebView(IntPtr hDoc, int yes_no);


        /// <summary>
        /// Returns an int; the matching setter VpeSetUseTempFiles takes yes_no as an int.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#203")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetUseTempFiles(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#204")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetUseTempFiles(IntPtr hDoc, int yes_no);


        [DllImport("vpee3273.dll", EntryPoint = "#205")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetCompression(IntPtr hDoc);


        /// <summary>
        /// compression is a plain int code passed through untouched.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#206")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetCompression(IntPtr hDoc, int compression);


        [DllImport("vpee3273.dll", EntryPoint = "#207")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetEmbedAllFonts(IntPtr hDoc);


        /// <summary>
        /// One int flag for the whole document; per-font choices go through VpeSetFontControl
        /// instead.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#208")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetEmbedAllFonts(IntPtr hDoc, int yes_no);


        [DllImport("vpee3273.dll", EntryPoint = "#209")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetSubsetAllFonts(IntPtr hDoc);


        /// <summary>
        /// Paired with VpeGetSubsetAllFonts; each call reads or writes the library's state
        /// directly.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#210")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetSubsetAllFonts(IntPtr hDoc, int yes_no);


        /// <summary>
        /// Names a font, a substitute and two int flags; VpeResetFontControl takes only hDoc, with
        /// no per-font argument.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#211")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetFontControl(IntPtr hDoc, string font_name, string subst_font_name, int do_embed, int do_subset);


        /// <summary>
        /// Takes no font name, so per-font choices cannot be removed selectively through this
        /// declaration.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#212")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeResetFontControl(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#213")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetProtection(IntPtr hDoc);


        /// <summary>
        /// protection_flags is an int bit set passed through as is; VpeGetProtection returns it as
        /// an int.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#214")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetProtection(IntPtr hDoc, int protection_flags);


        [DllImport("vpee3273.dll", EntryPoint = "#215")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetEncryption(IntPtr hDoc);


        /// <summary>
        /// enc_type is an int code; the key length is set separately with
        /// VpeSetEncryptionKeyLength.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#216")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetEncryption(IntPtr hDoc, int enc_type);


        [DllImport("vpee3273.dll", EntryPoint = "#217")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetEncryptionKeyLength(IntPtr hDoc);


        /// <summary>
        /// key_length is an int passed unchanged; no range is checked on the managed side.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#218")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetEncryptionKeyLength(IntPtr hDoc, int key_length);


        /// <summary>
        /// The password is marshaled as a by-value native string; a null reference becomes a null
        /// pointer.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#219")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetUserPassword(IntPtr hDoc, string user_password);


        /// <summary>
        /// Same marshaling as VpeSetUserPassword, through a separate export.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#220")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetOwnerPassword(IntPtr hDoc, string owner_password);


        /// <summary>
        /// Each metadata field (author, title, subject, keywords, creator) has its own setter
        /// taking one string, and none has a getter in this class.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#221")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetAuthor(IntPtr hDoc, string author);


        [DllImport("vpee3273.dll", EntryPoint = "#222")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTitle(IntPtr hDoc, string title);


        [DllImport("vpee3273.dll", EntryPoint = "#223")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetSubject(IntPtr hDoc, string subject);


        [DllImport("vpee3273.dll", EntryPoint = "#224")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetKeywords(IntPtr hDoc, string keywords);


        [DllImport("vpee3273.dll", EntryPoint = "#225")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetCreator(IntPtr hDoc, string creator);


        /// <summary>
        /// yes_no is an int, and the setting is given per hDoc rather than globally.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#226")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeEnableMultiThreading(IntPtr hDoc, int yes_no);


        [DllImport("vpee3273.dll", EntryPoint = "#227")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPDFVersion(IntPtr hDoc);


        /// <summary>
        /// version is an int code; VpeGetPDFVersion reads it back.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#228")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPDFVersion(IntPtr hDoc, int version);


        /// <summary>
        /// bkm_type is an int code followed by four edges and a zoom factor, all doubles; the call
        /// returns nothing.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#229")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBookmarkDestination(IntPtr hDoc, int bkm_type, double left, double top, double right, double bottom, double zoom_factor);


        [DllImport("vpee3273.dll", EntryPoint = "#230")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetBookmarkStyle(IntPtr hDoc);


        /// <summary>
        /// style is an int; VpeGetBookmarkStyle reads it back.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#231")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBookmarkStyle(IntPtr hDoc, int style);


        [DllImport("vpee3273.dll", EntryPoint = "#232")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetBookmarkColor(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#233")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBookmarkColor(IntPtr hDoc, int color);


        /// <summary>
        /// The result is an IntPtr of the same type as parent, so one call's result can be fed into
        /// a later call as parent to build nested bookmarks; the parent value that means top level
        /// is the library's rule.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#234")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeAddBookmark(IntPtr hDoc, IntPtr parent, string title);


        [DllImport("vpee3273.dll", EntryPoint = "#235")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeExtIntDA(IntPtr hDoc, int i, int s);


        /// <summary>
        /// on_off is an int, per document, with VpeGetPictureCache as its getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#236")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPictureCache(IntPtr hDoc, int on_off);


        [DllImport("vpee3273.dll", EntryPoint = "#237")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPictureCache(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#238")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPictureX2YResolution(IntPtr hDoc, int on_off);


        [DllImport("vpee3273.dll", EntryPoint = "#239")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPictureX2YResolution(IntPtr hDoc);


        /// <summary>
        /// Each picture option in this run (best fit, embed, exact drawing, keep aspect) is an int
        /// set and read through its own pair of ordinals.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#240")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPictureBestFit(IntPtr hDoc, int on_off);


        [DllImport("vpee3273.dll", EntryPoint = "#241")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPictureBestFit(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#242")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPictureEmbedInDoc(IntPtr hDoc, int on_off);


        [DllImport("vpee3273.dll", EntryPoint = "#243")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPictureEmbedInDoc(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#244")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPictureDrawExact(IntPtr hDoc, int on_off);


        [DllImport("vpee3273.dll", EntryPoint = "#245")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPictureDrawExact(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#246")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPictureKeepAspect(IntPtr hDoc, int on_off);


        [DllImport("vpee3273.dll", EntryPoint = "#247")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPictureKeepAspect(IntPtr hDoc);


        /// <summary>
        /// Both resolutions are ints given separately, e.g. 300 and 300 for equal horizontal and
        /// vertical density; there is no getter for them in this class.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#248")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPictureDefaultDPI(IntPtr hDoc, int dpix, int dpiy);


        /// <summary>
        /// radius is a double; VpeGetCornerRadius reads it back.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#249")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetCornerRadius(IntPtr hDoc, double radius);


        [DllImport("vpee3273.dll", EntryPoint = "#250")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetCornerRadius(IntPtr hDoc);


        /// <summary>
        /// factor is a double passed through; VpeGetUnitTransformation returns the current one.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#251")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetUnitTransformation(IntPtr hDoc, double factor);


        [DllImport("vpee3273.dll", EntryPoint = "#252")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetUnitTransformation(IntPtr hDoc);


        /// <summary>
        /// on_off is an int; the middle color and its position are set by the next calls.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#253")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBkgGradientTriColor(IntPtr hDoc, int on_off);


        [DllImport("vpee3273.dll", EntryPoint = "#254")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetBkgGradientTriColor(IntPtr hDoc);


        /// <summary>
        /// Middle color for the three-color gradient, an int, with VpeGetBkgGradientMiddleColor as
        /// its getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#255")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBkgGradientMiddleColor(IntPtr hDoc, int color_middle);


        [DllImport("vpee3273.dll", EntryPoint = "#256")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetBkgGradientMiddleColor(IntPtr hDoc);


        /// <summary>
        /// position is an int, so positions can only be whole numbers.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#257")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBkgGradientMiddleColorPosition(IntPtr hDoc, int position);


        [DllImport("vpee3273.dll", EntryPoint = "#258")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetBkgGradientMiddleColorPosition(IntPtr hDoc);


        /// <summary>
        /// The marshaler builds a native function pointer for the callback during this call but
        /// does not keep the delegate alive afterwards; if VPE_MSG_CALLBACK is a delegate type, the
        /// caller must store it, for example in a field, for as long as the library may call it.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#259")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetMsgCallback(IntPtr hDoc, VPE_MSG_CALLBACK callback);


        /// <summary>
        /// Maps one font name to another; VpePurgeFontSubstitution takes no names.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#260")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetFontSubstitution(IntPtr hDoc, string original_font, string subst_font);


        /// <summary>
        /// Takes only hDoc, so individual mappings made with VpeSetFontSubstitution cannot be
        /// targeted through this declaration.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#261")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpePurgeFontSubstitution(IntPtr hDoc);


        /// <summary>
        /// Returns an IntPtr; the VpeTextBlock* calls below take an IntPtr hTextBlock, and
        /// VpeTextBlockRelease takes the same kind of handle for the end of its life.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#262")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeCreateTextBlock(IntPtr hDoc, string text);


        /// <summary>
        /// Takes only the text block handle, not hDoc, and returns an int.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#263")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeTextBlockHasText(IntPtr hTextBlock);


        /// <summary>
        /// Width getter and setter use doubles; VpeTextBlockSetWidth changes the width
        /// independently of the text.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#264")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeTextBlockGetWidth(IntPtr hTextBlock);


        [DllImport("vpee3273.dll", EntryPoint = "#265")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeTextBlockSetWidth(IntPtr hTextBlock, double width);


        /// <summary>
        /// Read-only from the managed side: there is no height setter in this class.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#266")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeTextBlockGetHeight(IntPtr hTextBlock);


        /// <summary>
        /// The line count is an int; VpeTextBlockGetRangeHeight and VpeWriteTextBlock take line
        /// counts of the same type.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#267")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeTextBlockGetLineCount(IntPtr hTextBlock);


        /// <summary>
        /// nFirstLine and nLineCount pick a range of lines, e.g. 0 and 5 or 1 and 5 depending on
        /// the library's numbering; no range check happens on the managed side.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#268")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeTextBlockGetRangeHeight(IntPtr hTextBlock, int nFirstLine, int nLineCount);


        /// <summary>
        /// Takes only the handle; the block is not released here, which is VpeTextBlockRelease's
        /// job.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#269")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeTextBlockReset(IntPtr hTextBlock);


        /// <summary>
        /// After this the caller's IntPtr still holds the old value, since nothing here clears it;
        /// it should not be passed to the other VpeTextBlock* calls again.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#270")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeTextBlockRelease(IntPtr hTextBlock);


        /// <summary>
        /// Takes both hDoc and hTextBlock plus Left, Top and nLineCount; the double result is
        /// returned unchanged.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#271")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeWriteTextBlock(IntPtr hDoc, IntPtr hTextBlock, double Left, double Top, int nLineCount);


        /// <summary>
        /// Like VpeWriteTextBlock but with no position arguments, only a line count.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#272")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeRenderTextBlock(IntPtr hDoc, IntPtr hTextBlock, int nLineCount);


        /// <summary>
        /// text, width and mode are passed by value; the int result comes back as is.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#273")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeComputeSingleLineChars(IntPtr hDoc, string text, double width, int mode);


        /// <summary>
        /// Same parameter list as VpeLicense, bound to its own export.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#274")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeLicenseU(IntPtr hDoc, string serial1, string serial2);


        /// <summary>
        /// title carries MarshalAs(UnmanagedType.LPWStr), so it reaches the library as a
        /// null-terminated UTF-16 string, two bytes per code unit; hWndParent and flags behave as
        /// in VpeOpenDoc, and the returned handle carries the same ownership.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#275")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeOpenDocU(IntPtr hWndParent, [MarshalAs(UnmanagedType.LPWStr)] string title, int flags);


        /// <summary>
        /// Same shape as VpeOpenDocFile; the returned handle has the same ownership, ending with
        /// VpeCloseDoc.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#276")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeOpenDocFileU(IntPtr hWndParent, string file_name, string title, int flags);


        /// <summary>
        /// Same parameter list as VpeBarcode, bound to a different export.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#277")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeBarcodeU(IntPtr hDoc, double x, double y, double x2, double y2, 
                                              int code_type, string code, string add_code);


        /// <summary>
        /// Follows the same buffer rule as VpeGetPictureTypes: the builder's Capacity must cover
        /// size.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#278")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetPictureTypesU(IntPtr hDoc, StringBuilder s, int size);


        [DllImport("vpee3273.dll", EntryPoint = "#279")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpePictureU(IntPtr hDoc, double x, double y, double x2, double y2, string file_name);


        [DllImport("vpee3273.dll", EntryPoint = "#280")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetFontU(IntPtr hDoc, string name, int size);


        [DllImport("vpee3273.dll", EntryPoint = "#281")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSelectFontU(IntPtr hDoc, string name, int size);


        [DllImport("vpee3273.dll", EntryPoint = "#282")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetFontNameU(IntPtr hDoc, string name);


        /// <summary>
        /// Matches VpePrint's arguments and double result on its own export.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#283")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpePrintU(IntPtr hDoc, double x, double y, string s);


        [DllImport("vpee3273.dll", EntryPoint = "#284")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpePrintBoxU(IntPtr hDoc, double x, double y, string s);


        /// <summary>
        /// Same parameters as VpeWrite; only the binding differs.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#285")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeWriteU(IntPtr hDoc, double x, double y, double x2, double y2, string s);


        [DllImport("vpee3273.dll", EntryPoint = "#286")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeWriteBoxU(IntPtr hDoc, double x, double y, double x2, double y2, string s);


        [DllImport("vpee3273.dll", EntryPoint = "#287")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeDefineHeaderU(IntPtr hDoc, double x, double y, double x2, double y2, string s);


        [DllImport("vpee3273.dll", EntryPoint = "#288")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeDefineFooterU(IntPtr hDoc, double x, double y, double x2, double y2, string s);


        /// <summary>
        /// Same shape as VpeWriteDoc, int result included.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#289")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeWriteDocU(IntPtr hDoc, string file_name);


        [DllImport("vpee3273.dll", EntryPoint = "#290")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeReadDocU(IntPtr hDoc, string file_name);


        [DllImport("vpee3273.dll", EntryPoint = "#291")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeRenderPrintU(IntPtr hDoc, double x, double y, string s);


        [DllImport("vpee3273.dll", EntryPoint = "#292")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeRenderPrintBoxU(IntPtr hDoc, double x, double y, string s);


        [DllImport("vpee3273.dll", EntryPoint = "#293")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeRenderWriteU(IntPtr hDoc, double x, double y, double x2, double y2, string s);


        [DllImport("vpee3273.dll", EntryPoint = "#294")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeRenderWriteBoxU(IntPtr hDoc, double x, double y, double x2, double y2, string s);


        [DllImport("vpee3273.dll", EntryPoint = "#295")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRenderPictureU(IntPtr hDoc, double width, double height, string file_name);


        [DllImport("vpee3273.dll", EntryPoint = "#296")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPicturePageCountU(IntPtr hDoc, string file_name);


        /// <summary>
        /// Same rule as VpeGetFontName: size is passed by reference and should be read again after
        /// the call.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#297")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetFontNameU(IntPtr hDoc, StringBuilder value, ref uint size);


        [DllImport("vpee3273.dll", EntryPoint = "#298")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetFontControlU(IntPtr hDoc, string font_name, string subst_font_name, int do_embed, int do_subset);


        [DllImport("vpee3273.dll", EntryPoint = "#299")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetUserPasswordU(IntPtr hDoc, string user_password);


        [DllImport("vpee3273.dll", EntryPoint = "#300")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetOwnerPasswordU(IntPtr hDoc, string owner_password);


        [DllImport("vpee3273.dll", EntryPoint = "#301")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetAuthorU(IntPtr hDoc, string author);


        [DllImport("vpee3273.dll", EntryPoint = "#302")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTitleU(IntPtr hDoc, string title);


        [DllImport("vpee3273.dll", EntryPoint = "#303")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetSubjectU(IntPtr hDoc, string subject);


        [DllImport("vpee3273.dll", EntryPoint = "#304")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetKeywordsU(IntPtr hDoc, string keywords);


        [DllImport("vpee3273.dll", EntryPoint = "#305")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetCreatorU(IntPtr hDoc, string creator);


        /// <summary>
        /// Returns a bookmark IntPtr like VpeAddBookmark, so its result can serve as a later
        /// parent.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#306")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeAddBookmarkU(IntPtr hDoc, IntPtr parent, string title);


        [DllImport("vpee3273.dll", EntryPoint = "#307")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetFontSubstitutionU(IntPtr hDoc, string original_font, string subst_font);


        /// <summary>
        /// Returns an IntPtr like VpeCreateTextBlock, and that handle goes to the same
        /// VpeTextBlock* calls and to VpeTextBlockRelease.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#308")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeCreateTextBlockU(IntPtr hDoc, string text);


        [DllImport("vpee3273.dll", EntryPoint = "#309")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeComputeSingleLineCharsU(IntPtr hDoc, string text, double width, int mode);


        /// <summary>
        /// Identical signature to VpeWindowHandle on another export; the IntPtr is returned raw and
        /// is not wrapped in any TVPE class.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#310")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeGetWindowHandle(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#311")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeWindowHandle(IntPtr hDoc);


        /// <summary>
        /// enabled is an int; this run of calls (print setup dialog, mail, close, help routing) has
        /// setters only, with no getters in this class.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#312")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeEnablePrintSetupDialog(IntPtr hDoc, int enabled);


        /// <summary>
        /// in_foreground is an int; grid visibility is set separately by VpeSetGridVisible.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#313")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetGridMode(IntPtr hDoc, int in_foreground);


        [DllImport("vpee3273.dll", EntryPoint = "#314")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetGridVisible(IntPtr hDoc, int yes_no);


        [DllImport("vpee3273.dll", EntryPoint = "#315")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeEnableMailButton(IntPtr hDoc, int enabled);


        [DllImport("vpee3273.dll", EntryPoint = "#316")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeEnableCloseButton(IntPtr hDoc, int enabled);


        [DllImport("vpee3273.dll", EntryPoint = "#317")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeEnableHelpRouting(IntPtr hDoc, int enabled);


        /// <summary>
        /// yes_no is an int flag, so a C# bool has to be converted before the call.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#318")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPreviewWithScrollers(IntPtr hDoc, int yes_no);


        [DllImport("vpee3273.dll", EntryPoint = "#319")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPaperView(IntPtr hDoc, int on_off);


        /// <summary>
        /// scale is a double; VpeSetScalePercent sets a related value as an int, and each has its
        /// own getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#320")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetScale(IntPtr hDoc, double scale);


        [DllImport("vpee3273.dll", EntryPoint = "#321")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetScale(IntPtr hDoc);


        /// <summary>
        /// The int form of the scale setting, read back through VpeGetScalePercent rather than
        /// VpeGetScale.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#322")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetScalePercent(IntPtr hDoc, int scale);


        [DllImport("vpee3273.dll", EntryPoint = "#323")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetScalePercent(IntPtr hDoc);


        /// <summary>
        /// rulers_measure is an int code passed unchanged and has no getter here.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#324")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetRulersMeasure(IntPtr hDoc, int rulers_measure);


        /// <summary>
        /// file_name and dialog_control go in, an int comes back; VpeSetupPrinterU has the same
        /// shape.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#325")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetupPrinter(IntPtr hDoc, string file_name, int dialog_control);


        [DllImport("vpee3273.dll", EntryPoint = "#326")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPrintOptions(IntPtr hDoc, int flags);


        /// <summary>
        /// with_setup is an int flag; the call is void, while VpeIsPrinting reports state
        /// separately.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#327")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpePrintDoc(IntPtr hDoc, int with_setup);


        /// <summary>
        /// Returns an int read fresh from the library each time, since nothing is cached here.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#328")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeIsPrinting(IntPtr hDoc);


        /// <summary>
        /// rc is passed by reference, so the library gets a pointer to the caller's RECT and may
        /// read or overwrite it; VpePreviewDocSP takes the same four edges as separate ints
        /// instead.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#329")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpePreviewDoc(IntPtr hDoc, ref RECT rc, int show_hide);


        /// <summary>
        /// The struct-free form of VpePreviewDoc: four int edges and show_hide, all by value.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#330")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpePreviewDocSP(IntPtr hDoc, int x, int y, int x2, int y2, int show_hide);


        /// <summary>
        /// width and height are ints and parent_window is a raw IntPtr; nothing in this class
        /// checks that the handle is valid.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#331")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeCenterPreview(IntPtr hDoc, int width, int height, IntPtr parent_window);


        [DllImport("vpee3273.dll", EntryPoint = "#332")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeBringPreviewToTop(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#333")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRefreshDoc(IntPtr hDoc);


        /// <summary>
        /// hDIB is passed as a raw IntPtr; this declaration neither takes over nor frees that
        /// memory, so the caller keeps responsibility for it.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#334")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpePictureDIB(IntPtr hDoc, double x, double y, double x2, double y2, IntPtr hDIB);


        /// <summary>
        /// hInstance and res_id pass through unchanged as IntPtr and int, after the usual
        /// four-double rectangle.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#335")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpePictureResID(IntPtr hDoc, double x, double y, double x2, double y2, IntPtr hInstance, int res_id);


        /// <summary>
        /// Like VpePictureResID but names the resource by string; VpePictureResNameU has the same
        /// shape.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#336")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpePictureResName(IntPtr hDoc, double x, double y, double x2, double y2, IntPtr hInstance, string res_name);


        [DllImport("vpee3273.dll", EntryPoint = "#337")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPrintPosMode(IntPtr hDoc, int mode);


        [DllImport("vpee3273.dll", EntryPoint = "#338")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPageScrollerTracking(IntPtr hDoc, int on_off);


        /// <summary>
        /// text is a by-value string; the call is void.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#339")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeWriteStatusbar(IntPtr hDoc, string text);


        /// <summary>
        /// Progress bar calls come in three: open, set with an int percent, and close, each taking
        /// only hDoc plus at most one int.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#340")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeOpenProgressBar(IntPtr hDoc);


        /// <summary>
        /// percent is an int, so 37.5 cannot be passed; the nearest is 37 or 38.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#341")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetProgressBar(IntPtr hDoc, int percent);


        [DllImport("vpee3273.dll", EntryPoint = "#342")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeCloseProgressBar(IntPtr hDoc);


        /// <summary>
        /// Width and height only, with hDIB as a raw IntPtr like in VpePictureDIB.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#343")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRenderPictureDIB(IntPtr hDoc, double width, double height, IntPtr hDIB);


        [DllImport("vpee3273.dll", EntryPoint = "#344")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRenderPictureResID(IntPtr hDoc, double width, double height, IntPtr hInstance, int res_id);


        [DllImport("vpee3273.dll", EntryPoint = "#345")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRenderPictureResName(IntPtr hDoc, double width, double height, IntPtr hInstance, string res_name);


        /// <summary>
        /// device is passed by value and an int comes back; VpeGetDevice reads the name into a
        /// buffer.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#346")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetDevice(IntPtr hDoc, string device);


        /// <summary>
        /// The builder's Capacity must be at least size, because the native buffer is sized from
        /// Capacity, not from size.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#347")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetDevice(IntPtr hDoc, StringBuilder device, int size);


        /// <summary>
        /// Returns an int; VpeGetDevEntry takes an int index, so enumeration is a loop over indices
        /// that the caller drives.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#348")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeDevEnum(IntPtr hDoc);


        /// <summary>
        /// index, a StringBuilder and size; the same Capacity rule as VpeGetDevice applies.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#349")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetDevEntry(IntPtr hDoc, int index, StringBuilder device, int size);


        /// <summary>
        /// Device settings in this run all return ints, even the setters, and each value has its
        /// own getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#350")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetDevOrientation(IntPtr hDoc, int orientation);


        [DllImport("vpee3273.dll", EntryPoint = "#351")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDevOrientation(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#352")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetDevPaperFormat(IntPtr hDoc, int format);


        [DllImport("vpee3273.dll", EntryPoint = "#353")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDevPaperFormat(IntPtr hDoc);


        /// <summary>
        /// width is a double, while the matching setter's result is an int passed back
        /// uninterpreted.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#354")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetDevPaperWidth(IntPtr hDoc, double width);


        [DllImport("vpee3273.dll", EntryPoint = "#355")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetDevPaperWidth(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#356")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetDevPaperHeight(IntPtr hDoc, double height);


        [DllImport("vpee3273.dll", EntryPoint = "#357")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetDevPaperHeight(IntPtr hDoc);


        /// <summary>
        /// scale is an int percent code here, separate from the preview scale calls.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#358")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetDevScalePercent(IntPtr hDoc, int scale);


        [DllImport("vpee3273.dll", EntryPoint = "#359")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDevScalePercent(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#360")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetDevPrintQuality(IntPtr hDoc, int quality);


        [DllImport("vpee3273.dll", EntryPoint = "#361")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDevPrintQuality(IntPtr hDoc);


        /// <summary>
        /// yres is an int, and VpeGetDevYResolution returns the current one.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#362")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetDevYResolution(IntPtr hDoc, int yres);


        [DllImport("vpee3273.dll", EntryPoint = "#363")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDevYResolution(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#364")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetDevColor(IntPtr hDoc, int color);


        [DllImport("vpee3273.dll", EntryPoint = "#365")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDevColor(IntPtr hDoc);


        /// <summary>
        /// duplex is an int code passed through; VpeGetDevDuplex reads it back.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#366")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetDevDuplex(IntPtr hDoc, int duplex);


        [DllImport("vpee3273.dll", EntryPoint = "#367")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDevDuplex(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#368")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetDevTTOption(IntPtr hDoc, int option);


        [DllImport("vpee3273.dll", EntryPoint = "#369")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDevTTOption(IntPtr hDoc);


        /// <summary>
        /// Returns an int; VpeGetDevPaperBinName and VpeGetDevPaperBinID then take an int index.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#370")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeDevEnumPaperBins(IntPtr hDoc);


        /// <summary>
        /// Same buffer rule as the other StringBuilder-with-size calls: Capacity of at least size.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#371")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetDevPaperBinName(IntPtr hDoc, int index, StringBuilder bin_name, int size);


        /// <summary>
        /// Takes the same index as VpeGetDevPaperBinName and returns an int ID, which is the type
        /// VpeSetDevPaperBin accepts.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#372")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDevPaperBinID(IntPtr hDoc, int index);


        /// <summary>
        /// bin_id is an int, such as one read by VpeGetDevPaperBinID; the int result comes back
        /// unchanged.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#373")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetDevPaperBin(IntPtr hDoc, int bin_id);


        [DllImport("vpee3273.dll", EntryPoint = "#374")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDevPaperBin(IntPtr hDoc);


        /// <summary>
        /// copies is an int, and no negative or zero check happens on the managed side.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#375")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDevCopies(IntPtr hDoc, int copies);


        [DllImport("vpee3273.dll", EntryPoint = "#376")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDevCopies(IntPtr hDoc);


        /// <summary>
        /// collate is an int flag with VpeGetDevCollate as its getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#377")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDevCollate(IntPtr hDoc, int collate);


        [DllImport("vpee3273.dll", EntryPoint = "#378")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDevCollate(IntPtr hDoc);


        /// <summary>
        /// The offsets, physical page size and printable area are read-only here: each is a double
        /// getter with no setter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#379")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetDevPrinterOffsetX(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#380")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetDevPrinterOffsetY(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#381")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetDevPhysPageWidth(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#382")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetDevPhysPageHeight(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#383")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetDevPrintableWidth(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#384")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetDevPrintableHeight(IntPtr hDoc);


        /// <summary>
        /// from_page and to_page are set by two separate int calls and read back by two getters.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#385")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDevFromPage(IntPtr hDoc, int from_page);


        [DllImport("vpee3273.dll", EntryPoint = "#386")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDevFromPage(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#387")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDevToPage(IntPtr hDoc, int to_page);


        [DllImport("vpee3273.dll", EntryPoint = "#388")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDevToPage(IntPtr hDoc);


        /// <summary>
        /// to_file is an int; the output name is set separately with VpeSetDevFileName.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#389")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDevToFile(IntPtr hDoc, int to_file);


        [DllImport("vpee3273.dll", EntryPoint = "#390")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDevToFile(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#391")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDevFileName(IntPtr hDoc, string file_name);


        /// <summary>
        /// Reads the device file name into a caller buffer sized by Capacity; size is a plain int
        /// here, not by reference.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#392")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetDevFileName(IntPtr hDoc, StringBuilder file_name, int size);


        [DllImport("vpee3273.dll", EntryPoint = "#393")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDevJobName(IntPtr hDoc, string job_name);


        /// <summary>
        /// Same buffer pattern as VpeGetDevFileName for the job name.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#394")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetDevJobName(IntPtr hDoc, StringBuilder job_name, int size);


        /// <summary>
        /// data goes as a null-terminated native string while size is a separate int; the marshaler
        /// does not derive one from the other, so keeping them consistent is the caller's job.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#395")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeDevSendData(IntPtr hDoc, string data, int size);


        /// <summary>
        /// Read and write of printer setup each take a file name and return an int;
        /// VpeReadPrinterSetupU and VpeWritePrinterSetupU mirror them.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#396")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeReadPrinterSetup(IntPtr hDoc, string file_name);


        [DllImport("vpee3273.dll", EntryPoint = "#397")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeWritePrinterSetup(IntPtr hDoc, string file_name);


        /// <summary>
        /// Four ints by value: the function code and up to three key codes.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#398")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeDefineKey(IntPtr hDoc, int gui_function, int key_code, int add_key_code1, int add_key_code2);


        /// <summary>
        /// vkey is an int passed unchanged.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#399")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSendKey(IntPtr hDoc, int vkey);


        [DllImport("vpee3273.dll", EntryPoint = "#400")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetGUILanguage(IntPtr hDoc, int language);


        /// <summary>
        /// setting is an int code with no getter in this class.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#401")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPreviewCtrl(IntPtr hDoc, int setting);


        /// <summary>
        /// yes_no is an int, so a C# bool must be turned into an int first.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#402")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeEnableAutoDelete(IntPtr hDoc, int yes_no);


        [DllImport("vpee3273.dll", EntryPoint = "#403")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeClosePreview(IntPtr hDoc);


        /// <summary>
        /// Returns an int state read fresh from the library; nothing is cached on the managed side.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#404")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeIsPreviewVisible(IntPtr hDoc);


        /// <summary>
        /// page_no is an int; VpeGetVisualPage returns the page as an int.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#405")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGotoVisualPage(IntPtr hDoc, int page_no);


        [DllImport("vpee3273.dll", EntryPoint = "#406")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetVisualPage(IntPtr hDoc);


        /// <summary>
        /// Takes only hDoc and returns an int passed back as is.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#407")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeDispatchAllMessages(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#408")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBusyProgressBar(IntPtr hDoc, int visible);


        /// <summary>
        /// yes_no is an int; the other mail settings follow as separate calls.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#409")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetMailWithDialog(IntPtr hDoc, int yes_no);


        [DllImport("vpee3273.dll", EntryPoint = "#410")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetMailSubject(IntPtr hDoc, string subject);


        [DllImport("vpee3273.dll", EntryPoint = "#411")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetMailText(IntPtr hDoc, string text);


        [DllImport("vpee3273.dll", EntryPoint = "#412")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetMailSender(IntPtr hDoc, string sender);


        /// <summary>
        /// receiver is a string and recip_class an int code; receivers build up over repeated calls
        /// until VpeClearMailReceivers.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#413")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeAddMailReceiver(IntPtr hDoc, string receiver, int recip_class);


        /// <summary>
        /// Takes only hDoc, so individual receivers cannot be removed through this declaration.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#414")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeClearMailReceivers(IntPtr hDoc);


        /// <summary>
        /// path and file_name are two separate strings; VpeClearMailAttachments removes attachments
        /// with no name argument.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#415")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeAddMailAttachment(IntPtr hDoc, string path, string file_name);


        [DllImport("vpee3273.dll", EntryPoint = "#416")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeClearMailAttachments(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#417")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetMailAutoAttachDocType(IntPtr hDoc, int doc_type);


        [DllImport("vpee3273.dll", EntryPoint = "#418")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetMailAutoAttachDocType(IntPtr hDoc);


        /// <summary>
        /// Returns an int; it needs hDoc even though no document data is passed.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#419")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeIsMAPIInstalled(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#420")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetMAPIType(IntPtr hDoc);


        /// <summary>
        /// mapi_type is an int code with VpeGetMAPIType as its getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#421")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetMAPIType(IntPtr hDoc, int mapi_type);


        /// <summary>
        /// Returns an int status as produced by the library; the mail settings above are taken from
        /// the library's state rather than passed here.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#422")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeMailDoc(IntPtr hDoc);


        /// <summary>
        /// message goes in as a uint and a uint comes back; both are 32 bits in every process
        /// bitness.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#423")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern uint VpeMapMessage(IntPtr hDoc, uint message);


        /// <summary>
        /// min_scale is a double; VpeSetMinScalePercent takes the same bound as an int.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#424")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetMinScale(IntPtr hDoc, double min_scale);


        [DllImport("vpee3273.dll", EntryPoint = "#425")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetMinScalePercent(IntPtr hDoc, int min_scale_percent);


        /// <summary>
        /// Upper bound counterpart of VpeSetMinScale, also with an int-percent twin.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#426")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetMaxScale(IntPtr hDoc, double max_scale);


        [DllImport("vpee3273.dll", EntryPoint = "#427")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetMaxScalePercent(IntPtr hDoc, int max_scale_percent);


        /// <summary>
        /// resource_id is an int and text a by-value string; VpeSetResourceStringU has the same
        /// shape.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#428")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetResourceString(IntPtr hDoc, int resource_id, string text);


        /// <summary>
        /// theme is an int code; VpeGetGUITheme reads it back.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#429")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetGUITheme(IntPtr hDoc, int theme);


        [DllImport("vpee3273.dll", EntryPoint = "#430")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetGUITheme(IntPtr hDoc);


        /// <summary>
        /// mode is an int; VpeGetScaleMode is its getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#431")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetScaleMode(IntPtr hDoc, int mode);


        [DllImport("vpee3273.dll", EntryPoint = "#432")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetScaleMode(IntPtr hDoc);


        /// <summary>
        /// Four int edges by value, not a RECT.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#433")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeZoomPreview(IntPtr hDoc, int left, int top, int right, int bottom);


        /// <summary>
        /// left and top are ints, so the position is given in whole units.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#434")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPreviewPosition(IntPtr hDoc, int left, int top);


        /// <summary>
        /// Takes only hDoc; the zoom step is not a parameter here.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#435")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeZoomIn(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#436")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeZoomOut(IntPtr hDoc);


        /// <summary>
        /// Returns an int and updates size by reference; the StringBuilder's Capacity must cover
        /// the size passed in.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#437")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetOpenFileName(IntPtr hDoc, StringBuilder file_name, ref uint size);


        /// <summary>
        /// The name is marshaled by value; VpeGetOpenFileName reads it back into a buffer.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#438")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetOpenFileName(IntPtr hDoc, string file_name);


        /// <summary>
        /// Same pattern as VpeGetOpenFileName, for the save name.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#439")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetSaveFileName(IntPtr hDoc, StringBuilder file_name, ref uint size);


        [DllImport("vpee3273.dll", EntryPoint = "#440")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetSaveFileName(IntPtr hDoc, string file_name);


        /// <summary>
        /// Takes only hDoc and returns nothing, so any result shows up through VpeGetOpenFileName
        /// afterwards.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#441")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeOpenFileDialog(IntPtr hDoc);


        [DllImport("vpee3273.dll", EntryPoint = "#442")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSaveFileDialog(IntPtr hDoc);


        /// <summary>
        /// mode is an int code with VpeGetEngineRenderMode as its getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#443")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetEngineRenderMode(IntPtr hDoc, int mode);


        [DllImport("vpee3273.dll", EntryPoint = "#444")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetEngineRenderMode(IntPtr hDoc);


        /// <summary>
        /// Same parameters and int result as VpeSetupPrinter on a separate export.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#445")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetupPrinterU(IntPtr hDoc, string file_name, int dialog_control);


        [DllImport("vpee3273.dll", EntryPoint = "#446")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpePictureResNameU(IntPtr hDoc, double x, double y, double x2, double y2, IntPtr hInstance, string res_name);


        [DllImport("vpee3273.dll", EntryPoint = "#447")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeWriteStatusbarU(IntPtr hDoc, string text);


        [DllImport("vpee3273.dll", EntryPoint = "#448")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRenderPictureResNameU(IntPtr hDoc, double width, double height, IntPtr hInstance, string res_name);


        [DllImport("vpee3273.dll", EntryPoint = "#449")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetDeviceU(IntPtr hDoc, string device);


        /// <summary>
        /// Same buffer rule as VpeGetDevice: the builder's Capacity must be at least size.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#450")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetDeviceU(IntPtr hDoc, StringBuilder device, int size);


        [DllImport("vpee3273.dll", EntryPoint = "#451")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetDevEntryU(IntPtr hDoc, int index, StringBuilder device, int size);


        [DllImport("vpee3273.dll", EntryPoint = "#452")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetDevPaperBinNameU(IntPtr hDoc, int index, StringBuilder bin_name, int size);


        [DllImport("vpee3273.dll", EntryPoint = "#453")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDevFileNameU(IntPtr hDoc, string file_name);


        [DllImport("vpee3273.dll", EntryPoint = "#454")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetDevFileNameU(IntPtr hDoc, StringBuilder file_name, int size);


        [DllImport("vpee3273.dll", EntryPoint = "#455")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDevJobNameU(IntPtr hDoc, string job_name);


        [DllImport("vpee3273.dll", EntryPoint = "#456")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetDevJobNameU(IntPtr hDoc, StringBuilder job_name, int size);


        /// <summary>
        /// Same arguments as VpeDevSendData, so data and size must still be kept consistent by the
        /// caller.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#457")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeDevSendDataU(IntPtr hDoc, string data, int size);


        [DllImport("vpee3273.dll", EntryPoint = "#458")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeReadPrinterSetupU(IntPtr hDoc, string file_name);


        [DllImport("vpee3273.dll", EntryPoint = "#459")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeWritePrinterSetupU(IntPtr hDoc, string file_name);


        [DllImport("vpee3273.dll", EntryPoint = "#460")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetMailSubjectU(IntPtr hDoc, string subject);


        [DllImport("vpee3273.dll", EntryPoint = "#461")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetMailTextU(IntPtr hDoc, string text);


        [DllImport("vpee3273.dll", EntryPoint = "#462")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetMailSenderU(IntPtr hDoc, string sender);


        /// <summary>
        /// Same shape as VpeAddMailReceiver; receivers still accumulate until
        /// VpeClearMailReceivers.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#463")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeAddMailReceiverU(IntPtr hDoc, string receiver, int recip_class);
        

        [DllImport("vpee3273.dll", EntryPoint = "#464")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeAddMailAttachmentU(IntPtr hDoc, string path, string file_name);


        [DllImport("vpee3273.dll", EntryPoint = "#465")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetResourceStringU(IntPtr hDoc, int resource_id, string text);


        /// <summary>
        /// Returns an int and updates size by reference, as VpeGetOpenFileName does.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#466")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetOpenFileNameU(IntPtr hDoc, StringBuilder file_name, ref uint size);


        [DllImport("vpee3273.dll", EntryPoint = "#467")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetOpenFileNameU(IntPtr hDoc, string file_name);


        [DllImport("vpee3273.dll", EntryPoint = "#468")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetSaveFileNameU(IntPtr hDoc, StringBuilder file_name, ref uint size);


        [DllImport("vpee3273.dll", EntryPoint = "#469")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetSaveFileNameU(IntPtr hDoc, string file_name);



        
        /// <summary>
        /// yes_no is an int; VpeGetViewable reads the flag back.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1000")]
        [System.Security.SuppressUnmanagedCodeSecurity]
            public static extern void VpeSetViewable(IntPtr hDoc, int yes_no);

        /// <summary>
        /// Set through its own ordinal; VpeGetPrintable is the matching getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1001")]
        [System.Security.SuppressUnmanagedCodeSecurity]
            public static extern void VpeSetPrintable(IntPtr hDoc, int yes_no);

        /// <summary>
        /// yes_no is an int with VpeGetStreamable as its getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1002")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetStreamable(IntPtr hDoc, int yes_no);

        /// <summary>
        /// Paired with VpeGetShadowed; the value crosses as an int both ways.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1003")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetShadowed(IntPtr hDoc, int yes_no);

        /// <summary>
        /// Takes the same rectangle-and-string arguments as VpeWrite; s is marshaled by value and
        /// the double result comes back unchanged.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1004")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeWriteRTF(IntPtr hDoc, double x, double y, double x2, double y2, string s);
        
        /// <summary>
        /// Same shape as VpeWriteRTF on a separate ordinal.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1005")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeWriteBoxRTF(IntPtr hDoc, double x, double y, double x2, double y2, string s);

        /// <summary>
        /// Same rectangle but the string is a file name rather than content.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1006")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeWriteRTFFile(IntPtr hDoc, double x, double y, double x2, double y2, string file_name);

        [DllImport("vpee3273.dll", EntryPoint = "#1007")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeWriteBoxRTFFile(IntPtr hDoc, double x, double y, double x2, double y2, string file_name);

        /// <summary>
        /// Indents and paragraph spacing are set one value per call, each as a double, with no
        /// getters in this class.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1008")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetFirstIndent(IntPtr hDoc, double indent);

        [DllImport("vpee3273.dll", EntryPoint = "#1009")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetLeftIndent(IntPtr hDoc, double indent);

        [DllImport("vpee3273.dll", EntryPoint = "#1010")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetRightIndent(IntPtr hDoc, double indent);

        /// <summary>
        /// space is a double; VpeSetSpaceAfter and VpeSetSpaceBetween take the same type.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1011")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetSpaceBefore(IntPtr hDoc, double space);

        [DllImport("vpee3273.dll", EntryPoint = "#1012")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetSpaceAfter(IntPtr hDoc, double space);

        [DllImport("vpee3273.dll", EntryPoint = "#1013")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetSpaceBetween(IntPtr hDoc, double space);

        /// <summary>
        /// default_tab_size is a double; explicit tabs come from VpeSetTab.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1014")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDefaultTabSize(IntPtr hDoc, double default_tab_size);

        /// <summary>
        /// tab_position is a double and reserved an int passed through unchanged.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1015")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTab(IntPtr hDoc, double tab_position, int reserved);

        /// <summary>
        /// Removes by position, so the double given should match one used with VpeSetTab.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1016")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeClearTab(IntPtr hDoc, double tab_position);

        /// <summary>
        /// Takes only hDoc, so it needs no positions.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1017")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeClearAllTabs(IntPtr hDoc);

        /// <summary>
        /// yes_no is an int; the keep and paragraph-control flags are set by separate calls.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1018")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetKeepLines(IntPtr hDoc, int yes_no);

        [DllImport("vpee3273.dll", EntryPoint = "#1019")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetKeepNextParagraph(IntPtr hDoc, int yes_no);

        [DllImport("vpee3273.dll", EntryPoint = "#1020")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetParagraphControl(IntPtr hDoc, int yes_no);

        /// <summary>
        /// Takes only hDoc; no paragraph setting is named in this call.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1021")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeResetParagraph(IntPtr hDoc);

        /// <summary>
        /// ID is an int key and name a by-value string, so each font is registered against its own
        /// number.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1022")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetRTFFont(IntPtr hDoc, int ID, string name);

        /// <summary>
        /// Same int-keyed pattern as VpeSetRTFFont, with an int color.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1023")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetRTFColor(IntPtr hDoc, int ID, int color);

        /// <summary>
        /// Same arguments as VpeWriteRTF, returning an int instead of a double.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1024")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeRenderRTF(IntPtr hDoc, double x, double y, double x2, double y2, string s);

        [DllImport("vpee3273.dll", EntryPoint = "#1025")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeRenderBoxRTF(IntPtr hDoc, double x, double y, double x2, double y2, string s);

        /// <summary>
        /// Same parameter list as VpeRenderRTF, but the string is named s here even though the file
        /// variant VpeWriteRTFFile calls it file_name.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1026")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeRenderRTFFile(IntPtr hDoc, double x, double y, double x2, double y2, string s);

        [DllImport("vpee3273.dll", EntryPoint = "#1027")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeRenderBoxRTFFile(IntPtr hDoc, double x, double y, double x2, double y2, string s);

        /// <summary>
        /// distance is a double passed unchanged.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1028")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetCharPlacement(IntPtr hDoc, double distance);

        /// <summary>
        /// Returns an IntPtr that TVPEChartData's constructor can hold and whose ObjectHandle
        /// returns it unchanged; the VpeChartData* calls take it as hChartData and VpeChart
        /// consumes it.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1029")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeChartDataCreate(IntPtr hDoc, int columns, int rows);

        /// <summary>
        /// Takes both hDoc and hChartData; no row values are passed, so values follow through
        /// VpeChartDataAddValue.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1030")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeChartDataAddRow(IntPtr hDoc, IntPtr hChartData);

        /// <summary>
        /// Same two handles as VpeChartDataAddRow, with no column data.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1031")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeChartDataAddColumn(IntPtr hDoc, IntPtr hChartData);

        /// <summary>
        /// column is an int index and value a double; a gap instead of a value uses
        /// VpeChartDataAddGap.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1032")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeChartDataAddValue(IntPtr hDoc, IntPtr hChartData, int column, double value);

        /// <summary>
        /// Same column argument as VpeChartDataAddValue but no value.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1033")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeChartDataAddGap(IntPtr hDoc, IntPtr hChartData, int column);

        /// <summary>
        /// legend is a by-value string; VpeChartDataAddLegendU has the same shape.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1034")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeChartDataAddLegend(IntPtr hDoc, IntPtr hChartData, string legend);

        [DllImport("vpee3273.dll", EntryPoint = "#1035")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeChartDataAddXLabel(IntPtr hDoc, IntPtr hChartData, string xlabel);

        [DllImport("vpee3273.dll", EntryPoint = "#1036")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeChartDataAddYLabel(IntPtr hDoc, IntPtr hChartData, string ylabel);

        /// <summary>
        /// Axis titles are set per chart data handle, unlike VpeSetChartTitle, which takes only
        /// hDoc.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1037")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeChartDataSetXAxisTitle(IntPtr hDoc, IntPtr hChartData, string x_axis_title);

        [DllImport("vpee3273.dll", EntryPoint = "#1038")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeChartDataSetYAxisTitle(IntPtr hDoc, IntPtr hChartData, string y_axis_title);

        /// <summary>
        /// column picks which series; color is an int passed bit for bit.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1039")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeChartDataSetColor(IntPtr hDoc, IntPtr hChartData, int column, int color);

        [DllImport("vpee3273.dll", EntryPoint = "#1040")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeChartDataSetLineStyle(IntPtr hDoc, IntPtr hChartData, int column, int pen_style);

        /// <summary>
        /// style is an int code for the given column.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1041")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeChartDataSetHatchStyle(IntPtr hDoc, IntPtr hChartData, int column, int style);

        [DllImport("vpee3273.dll", EntryPoint = "#1042")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeChartDataSetPointType(IntPtr hDoc, IntPtr hChartData, int column, int pointtype);

        /// <summary>
        /// maximum is a double set on the chart data; VpeChartDataSetMinimum sets the other end.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1043")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeChartDataSetMaximum(IntPtr hDoc, IntPtr hChartData, double maximum);

        [DllImport("vpee3273.dll", EntryPoint = "#1044")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeChartDataSetMinimum(IntPtr hDoc, IntPtr hChartData, double minimum);

        /// <summary>
        /// Takes only hDoc, not hChartData, so this title is a document-side setting rather than
        /// part of the chart data object.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1045")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartTitle(IntPtr hDoc, string title);

        [DllImport("vpee3273.dll", EntryPoint = "#1046")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartSubTitle(IntPtr hDoc, string subtitle);

        [DllImport("vpee3273.dll", EntryPoint = "#1047")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartFootNote(IntPtr hDoc, string footnote);

        /// <summary>
        /// row is an int; like the other VpeSetChart* calls, it is tied to hDoc only.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1048")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartRow(IntPtr hDoc, int row);

        /// <summary>
        /// bkgcolor is an int; the grid background mode is set by VpeSetChartGridBkgMode.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1049")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartGridBkgColor(IntPtr hDoc, int bkgcolor);

        [DllImport("vpee3273.dll", EntryPoint = "#1050")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartGridBkgMode(IntPtr hDoc, int mode);

        [DllImport("vpee3273.dll", EntryPoint = "#1051")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartGridType(IntPtr hDoc, int gridtype);

        [DllImport("vpee3273.dll", EntryPoint = "#1052")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartGridColor(IntPtr hDoc, int gridcolor);

        /// <summary>
        /// The X grid step is an int while the Y step is a double, so only whole X steps can be
        /// passed.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1053")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartXGridStep(IntPtr hDoc, int gridstepx);

        /// <summary>
        /// gridstepy is a double; VpeSetChartYAutoGridStep takes no value at all.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1054")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartYGridStep(IntPtr hDoc, double gridstepy);

        /// <summary>
        /// Takes only hDoc, with no step argument.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1055")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartYAutoGridStep(IntPtr hDoc);

        /// <summary>
        /// legendpos is an int code passed unchanged.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1056")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartLegendPosition(IntPtr hDoc, int legendpos);

        [DllImport("vpee3273.dll", EntryPoint = "#1057")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartLegendBorderStat(IntPtr hDoc, int legendborderstat);

        [DllImport("vpee3273.dll", EntryPoint = "#1058")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartXLabelState(IntPtr hDoc, int xlabelstate);

        /// <summary>
        /// xlabelangle is an int, so fractional angles cannot be expressed.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1059")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartXLabelAngle(IntPtr hDoc, int xlabelangle);

        [DllImport("vpee3273.dll", EntryPoint = "#1060")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartYLabelState(IntPtr hDoc, int ylabelstate);

        /// <summary>
        /// Start value and step for X labels are both ints set by separate calls.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1061")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartXLabelStartValue(IntPtr hDoc, int xlabelstartvalue);

        [DllImport("vpee3273.dll", EntryPoint = "#1062")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartXLabelStep(IntPtr hDoc, int xlabelstep);

        [DllImport("vpee3273.dll", EntryPoint = "#1063")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartYLabelStep(IntPtr hDoc, int ylabelstep);

        /// <summary>
        /// ylabeldivisor is a double.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1064")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartYLabelDivisor(IntPtr hDoc, double ylabeldivisor);

        /// <summary>
        /// axisangle is an int; the X and Y axis angles are set by the next two calls.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1065")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartGridRotation(IntPtr hDoc, int axisangle);

        [DllImport("vpee3273.dll", EntryPoint = "#1066")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartYAxisAngle(IntPtr hDoc, int angleyzaxis);

        [DllImport("vpee3273.dll", EntryPoint = "#1067")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartXAxisAngle(IntPtr hDoc, int anglexzaxis);

        /// <summary>
        /// Each chart text area has its own font-name setter taking one by-value string.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1068")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartTitleFontName(IntPtr hDoc, string font_name);

        [DllImport("vpee3273.dll", EntryPoint = "#1069")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartFootNoteFontName(IntPtr hDoc, string font_name);

        [DllImport("vpee3273.dll", EntryPoint = "#1070")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartLegendFontName(IntPtr hDoc, string font_name);

        [DllImport("vpee3273.dll", EntryPoint = "#1071")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartLabelsFontName(IntPtr hDoc, string font_name);

        [DllImport("vpee3273.dll", EntryPoint = "#1072")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartAxesFontName(IntPtr hDoc, string font_name);

        /// <summary>
        /// Brings the data and the document together: the rectangle and chart_type are given here,
        /// hChartData names the data built with the VpeChartData* calls, and the VpeSetChart*
        /// settings are read from hDoc's state.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1073")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeChart(IntPtr hDoc, double x, double y, double x2, double y2, IntPtr hChartData, int chart_type);

        /// <summary>
        /// The factor calls in this run each take one double for one chart element.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1074")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartBarWidthFactor(IntPtr hDoc, double factor);

        [DllImport("vpee3273.dll", EntryPoint = "#1075")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartLineWidthFactor(IntPtr hDoc, double factor);

        [DllImport("vpee3273.dll", EntryPoint = "#1076")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartLegendFontSizeFactor(IntPtr hDoc, double factor);

        [DllImport("vpee3273.dll", EntryPoint = "#1077")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartXLabelFontSizeFactor(IntPtr hDoc, double factor);

        [DllImport("vpee3273.dll", EntryPoint = "#1078")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartYLabelFontSizeFactor(IntPtr hDoc, double factor);

        [DllImport("vpee3273.dll", EntryPoint = "#1079")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartTitleFontSizeFactor(IntPtr hDoc, double factor);

        [DllImport("vpee3273.dll", EntryPoint = "#1080")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartSubTitleFontSizeFactor(IntPtr hDoc, double factor);

        [DllImport("vpee3273.dll", EntryPoint = "#1081")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartFootNoteFontSizeFactor(IntPtr hDoc, double factor);

        [DllImport("vpee3273.dll", EntryPoint = "#1082")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartAxisTitleFontSizeFactor(IntPtr hDoc, double factor);

        /// <summary>
        /// yes_no is an int; VpeSetChartPieLabelType takes an int code.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1083")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartPieLegendWithPercent(IntPtr hDoc, int yes_no);

        [DllImport("vpee3273.dll", EntryPoint = "#1084")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartPieLabelType(IntPtr hDoc, int label_type);

        /// <summary>
        /// reserved is an int passed through unchanged; VpeGetEditProtection returns an int.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1085")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetEditProtection(IntPtr hDoc, int reserved);

        [DllImport("vpee3273.dll", EntryPoint = "#1086")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetEditProtection(IntPtr hDoc);

        /// <summary>
        /// Getter for the flag set by VpeSetViewable, returned as an int.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1087")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetViewable(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1088")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPrintable(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1089")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetStreamable(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1090")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetShadowed(IntPtr hDoc);

        /// <summary>
        /// yes_no is an int; VpeGetExportNonPrintableObjects is the getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1091")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetExportNonPrintableObjects(IntPtr hDoc, int yes_no);

        [DllImport("vpee3273.dll", EntryPoint = "#1092")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetExportNonPrintableObjects(IntPtr hDoc);

        /// <summary>
        /// alignment is an int with VpeGetBar2DAlignment as its getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1093")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBar2DAlignment(IntPtr hDoc, int alignment);

        [DllImport("vpee3273.dll", EntryPoint = "#1094")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetBar2DAlignment(IntPtr hDoc);

        /// <summary>
        /// Each DataMatrix option here (format, ECC type, rows, columns, mirror, border) is an int
        /// with its own setter and getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1095")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDataMatrixEncodingFormat(IntPtr hDoc, int format);

        [DllImport("vpee3273.dll", EntryPoint = "#1096")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDataMatrixEncodingFormat(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1097")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDataMatrixEccType(IntPtr hDoc, int ecc_type);

        [DllImport("vpee3273.dll", EntryPoint = "#1098")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDataMatrixEccType(IntPtr hDoc);

        /// <summary>
        /// rows is an int; columns is set separately by VpeSetDataMatrixColumns.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1099")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDataMatrixRows(IntPtr hDoc, int rows);

        [DllImport("vpee3273.dll", EntryPoint = "#1100")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDataMatrixRows(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1101")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDataMatrixColumns(IntPtr hDoc, int columns);

        [DllImport("vpee3273.dll", EntryPoint = "#1102")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDataMatrixColumns(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1103")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDataMatrixMirror(IntPtr hDoc, int mirror);

        [DllImport("vpee3273.dll", EntryPoint = "#1104")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDataMatrixMirror(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1105")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDataMatrixBorder(IntPtr hDoc, int border);

        [DllImport("vpee3273.dll", EntryPoint = "#1106")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDataMatrixBorder(IntPtr hDoc);

        /// <summary>
        /// Takes a rectangle and lpszText; the options above are read from hDoc's state rather than
        /// passed here.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1107")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeDataMatrix(IntPtr hDoc, double x, double y, double x2, double y2, string lpszText);

        /// <summary>
        /// No position: text, width, height and module width, the last three as doubles.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1108")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRenderDataMatrix(IntPtr hDoc, string lpszText, double nWidth, double nHeight, double nModuleWidth);

        /// <summary>
        /// Rectangle plus text, void.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1109")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeMaxiCode(IntPtr hDoc, double x, double y, double x2, double y2, string lpszText);

        /// <summary>
        /// Takes only the text, with no size arguments, unlike VpeRenderDataMatrix.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1110")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRenderMaxiCode(IntPtr hDoc, string lpszText);

        /// <summary>
        /// Rectangle, then nMode, a zip string, country code, service class, a message string, and
        /// symbol number and count, all by value.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1111")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeMaxiCodeEx(IntPtr hDoc, double x, double y, double x2, double y2,
                                                     int nMode, string lpszZip, int nCountryCode, int nServiceClass,
                                                     string lpszMessage, int nSymbolNumber, int nSymbolCount);

        /// <summary>
        /// Same trailing arguments as VpeMaxiCodeEx but with no rectangle.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1112")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRenderMaxiCodeEx(IntPtr hDoc, 
                                                           int nMode, string lpszZip, int nCountryCode, int nServiceClass,
                                                           string lpszMessage, int nSymbolNumber, int nSymbolCount);

        /// <summary>
        /// level is an int; rows and columns are the next two settings.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1113")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPDF417ErrorLevel(IntPtr hDoc, int level);

        [DllImport("vpee3273.dll", EntryPoint = "#1114")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPDF417ErrorLevel(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1115")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPDF417Rows(IntPtr hDoc, int rows);

        [DllImport("vpee3273.dll", EntryPoint = "#1116")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPDF417Rows(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1117")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPDF417Columns(IntPtr hDoc, int columns);

        [DllImport("vpee3273.dll", EntryPoint = "#1118")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPDF417Columns(IntPtr hDoc);

        /// <summary>
        /// Rectangle plus text; the PDF417 settings come from hDoc's state.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1119")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpePDF417(IntPtr hDoc, double x, double y, double x2, double y2, string lpszText);

        /// <summary>
        /// Same render parameters as VpeRenderDataMatrix.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1120")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRenderPDF417(IntPtr hDoc, string lpszText, double nWidth, double nHeight, double nModuleWidth);

        /// <summary>
        /// flags is an int; control, menu, multiple symbols and ID follow as separate settings.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1121")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetAztecFlags(IntPtr hDoc, int flags);

        [DllImport("vpee3273.dll", EntryPoint = "#1122")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetAztecFlags(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1123")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetAztecControl(IntPtr hDoc, int control);

        [DllImport("vpee3273.dll", EntryPoint = "#1124")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetAztecControl(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1125")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetAztecMenu(IntPtr hDoc, int yes_no);

        [DllImport("vpee3273.dll", EntryPoint = "#1126")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetAztecMenu(IntPtr hDoc);

        /// <summary>
        /// count is an int, read back by VpeGetAztecMultipleSymbols.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1127")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetAztecMultipleSymbols(IntPtr hDoc, int count);

        [DllImport("vpee3273.dll", EntryPoint = "#1128")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetAztecMultipleSymbols(IntPtr hDoc);

        /// <summary>
        /// id is a by-value string; VpeSetAztecIDU has the same shape.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1129")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetAztecID(IntPtr hDoc, string id);

        /// <summary>
        /// Rectangle plus text; the Aztec settings come from hDoc's state.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1130")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeAztec(IntPtr hDoc, double x, double y, double x2, double y2, string lpszText);

        [DllImport("vpee3273.dll", EntryPoint = "#1131")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRenderAztec(IntPtr hDoc, string lpszText, double nWidth, double nHeight, double nModuleWidth);

        /// <summary>
        /// version, ECC level, mode and border are each an int with its own getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1132")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetQRCodeVersion(IntPtr hDoc, int version);

        [DllImport("vpee3273.dll", EntryPoint = "#1133")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetQRCodeVersion(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1134")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetQRCodeEccLevel(IntPtr hDoc, int ecc_level);

        [DllImport("vpee3273.dll", EntryPoint = "#1135")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetQRCodeEccLevel(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1136")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetQRCodeMode(IntPtr hDoc, int mode);

        [DllImport("vpee3273.dll", EntryPoint = "#1137")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetQRCodeMode(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1138")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetQRCodeBorder(IntPtr hDoc, int border);

        [DllImport("vpee3273.dll", EntryPoint = "#1139")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetQRCodeBorder(IntPtr hDoc);

        /// <summary>
        /// Rectangle plus text, void.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1140")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeQRCode(IntPtr hDoc, double x, double y, double x2, double y2, string lpszText);

        /// <summary>
        /// Same render parameters as the other two-dimensional code renderers: text, width, height
        /// and module width.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1141")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRenderQRCode(IntPtr hDoc, string lpszText, double nWidth, double nHeight, double nModuleWidth);

        /// <summary>
        /// on_off is an int; the float variant has its own pair of ordinals.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1142")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPictureScale2Gray(IntPtr hDoc, int on_off);

        [DllImport("vpee3273.dll", EntryPoint = "#1143")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPictureScale2Gray(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1144")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPictureScale2GrayFloat(IntPtr hDoc, int on_off);

        [DllImport("vpee3273.dll", EntryPoint = "#1145")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPictureScale2GrayFloat(IntPtr hDoc);

        /// <summary>
        /// Returns an IntPtr that TVPEStream can hold and give back through ObjectHandle;
        /// chunk_size is an int. The VpeStream* calls take it as hStream, and VpeCloseStream ends
        /// it.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1146")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeCreateMemoryStream(IntPtr hDoc, int chunk_size);

        /// <summary>
        /// byte is blittable, so the array is pinned and a pointer to its first element is passed;
        /// native writes land directly in it. The marshaler does not compare size with
        /// buffer.Length, so keeping size at most buffer.Length, e.g. 4096 for byte[4096], is up to
        /// the caller.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1147")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeStreamRead(IntPtr hStream, byte[] buffer, int size);

        /// <summary>
        /// Same buffer rule as VpeStreamRead: size must not exceed buffer.Length, since nothing
        /// checks it on the way in.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1148")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeStreamWrite(IntPtr hStream, byte[] buffer, int size);

        /// <summary>
        /// The size comes back as an int, so it cannot represent more than 2,147,483,647 bytes.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1149")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetStreamSize(IntPtr hStream);

        /// <summary>
        /// Returns an int; together with VpeStreamRead it lets a caller loop until end of stream.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1150")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeStreamIsEof(IntPtr hStream);

        [DllImport("vpee3273.dll", EntryPoint = "#1151")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetStreamState(IntPtr hStream);

        /// <summary>
        /// Position is an int, limited to the same 2,147,483,647 as the size.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1152")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetStreamPosition(IntPtr hStream);

        /// <summary>
        /// pos is an int absolute position, the value VpeGetStreamPosition reports.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1153")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeStreamSeek(IntPtr hStream, int pos);

        /// <summary>
        /// pos is an int and is measured from the end here.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1154")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeStreamSeekEnd(IntPtr hStream, int pos);

        /// <summary>
        /// offset is a signed int, so negative values such as -16 can be passed to move backwards.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1155")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeStreamSeekRel(IntPtr hStream, int offset);

        /// <summary>
        /// Nothing clears the caller's IntPtr or any TVPEStream holding it; ObjectHandle keeps
        /// returning the old value, which should not be used again.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1156")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeCloseStream(IntPtr hStream);

        /// <summary>
        /// hStream comes second, after hDoc; otherwise it matches VpeWriteRTF's rectangle.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1157")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeWriteRTFStream(IntPtr hDoc, IntPtr hStream, double x, double y, double x2, double y2);

        [DllImport("vpee3273.dll", EntryPoint = "#1158")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeWriteBoxRTFStream(IntPtr hDoc, IntPtr hStream, double x, double y, double x2, double y2);

        /// <summary>
        /// Stream form of VpeRenderRTF, returning an int.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1159")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeRenderRTFStream(IntPtr hDoc, IntPtr hStream, double x, double y, double x2, double y2);

        [DllImport("vpee3273.dll", EntryPoint = "#1160")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeRenderBoxRTFStream(IntPtr hDoc, IntPtr hStream, double x, double y, double x2, double y2);

        /// <summary>
        /// identifier is a by-value string passed alongside the stream.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1161")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpePictureStream(IntPtr hDoc, IntPtr hStream, double x, double y, double x2, double y2, string identifier);

        [DllImport("vpee3273.dll", EntryPoint = "#1162")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRenderPictureStream(IntPtr hDoc, IntPtr hStream, double width, double height, string identifier);

        /// <summary>
        /// Takes both handles and returns an int.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1163")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPicturePageCountStream(IntPtr hDoc, IntPtr hStream);

        /// <summary>
        /// Stream form of VpeWriteDoc; the stream handle must come from VpeCreateMemoryStream or
        /// another source of the same type.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1164")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeWriteDocStream(IntPtr hDoc, IntPtr hStream);

        /// <summary>
        /// from_page and to_page are ints; no check on the managed side that from_page is not
        /// larger than to_page.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1165")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeWriteDocStreamPageRange(IntPtr hDoc, IntPtr hStream, int from_page, int to_page);

        [DllImport("vpee3273.dll", EntryPoint = "#1166")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeWriteDocPageRange(IntPtr hDoc, string file_name, int from_page, int to_page);

        /// <summary>
        /// Read counterpart of VpeWriteDocStream, int result.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1167")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeReadDocStream(IntPtr hDoc, IntPtr hStream);

        [DllImport("vpee3273.dll", EntryPoint = "#1168")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeReadDocStreamPageRange(IntPtr hDoc, IntPtr hStream, int from_page, int to_page);

        /// <summary>
        /// File form of VpeReadDocStreamPageRange with the same page arguments.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1169")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeReadDocPageRange(IntPtr hDoc, string file_name, int from_page, int to_page);

        /// <summary>
        /// scale is a double; VpeGetHtmlScale reads it back.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1170")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetHtmlScale(IntPtr hDoc, double scale);

        [DllImport("vpee3273.dll", EntryPoint = "#1171")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetHtmlScale(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1172")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetHtmlWordSpacing(IntPtr hDoc, double word_spacing);

        [DllImport("vpee3273.dll", EntryPoint = "#1173")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetHtmlWordSpacing(IntPtr hDoc);

        /// <summary>
        /// yes_no is an int; each HTML flag in this run has its own setter and getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1174")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetHtmlRtfLineSpacing(IntPtr hDoc, int yes_no);

        [DllImport("vpee3273.dll", EntryPoint = "#1175")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetHtmlRtfLineSpacing(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1176")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetHtmlCopyImages(IntPtr hDoc, int yes_no);

        [DllImport("vpee3273.dll", EntryPoint = "#1177")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetHtmlCopyImages(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1178")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetHtmlPageBorders(IntPtr hDoc, int yes_no);

        [DllImport("vpee3273.dll", EntryPoint = "#1179")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetHtmlPageBorders(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1180")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetHtmlPageSeparators(IntPtr hDoc, int yes_no);

        [DllImport("vpee3273.dll", EntryPoint = "#1181")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetHtmlPageSeparators(IntPtr hDoc);

        /// <summary>
        /// Int flag with VpeGetXmlPictureExport as its getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1182")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetXmlPictureExport(IntPtr hDoc, int yes_no);

        [DllImport("vpee3273.dll", EntryPoint = "#1183")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetXmlPictureExport(IntPtr hDoc);

        /// <summary>
        /// The ODT width and point-size scales are separate doubles.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1184")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetOdtTextWidthScale(IntPtr hDoc, double scale);

        [DllImport("vpee3273.dll", EntryPoint = "#1185")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetOdtTextWidthScale(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1186")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetOdtTextPtSizeScale(IntPtr hDoc, double scale);

        [DllImport("vpee3273.dll", EntryPoint = "#1187")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetOdtTextPtSizeScale(IntPtr hDoc);

        /// <summary>
        /// line_height is a double.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1188")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetOdtLineHeight(IntPtr hDoc, double line_height);

        [DllImport("vpee3273.dll", EntryPoint = "#1189")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetOdtLineHeight(IntPtr hDoc);

        /// <summary>
        /// Int flags follow for automatic text box height and position protection, each with a
        /// getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1190")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetOdtAutoTextboxHeight(IntPtr hDoc, int yes_no);

        [DllImport("vpee3273.dll", EntryPoint = "#1191")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetOdtAutoTextboxHeight(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1192")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetOdtPositionProtect(IntPtr hDoc, int yes_no);

        [DllImport("vpee3273.dll", EntryPoint = "#1193")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetOdtPositionProtect(IntPtr hDoc);

        /// <summary>
        /// No page number is passed, so the affected page is picked by state inside the library;
        /// VpeGotoPage and VpeGetCurrentPage are the calls here that deal with a current page.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1194")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeClearPage(IntPtr hDoc);

        /// <summary>
        /// Like VpeClearPage it takes only hDoc; VpeGetPageCount can be read again afterwards.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1195")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRemovePage(IntPtr hDoc);

        /// <summary>
        /// Takes no page argument, as with VpeRemovePage.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1196")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeInsertPage(IntPtr hDoc);

        /// <summary>
        /// yes_no is an int with VpeGetInsertAtBottomZOrder as its getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1197")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetInsertAtBottomZOrder(IntPtr hDoc, int yes_no);

        [DllImport("vpee3273.dll", EntryPoint = "#1198")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetInsertAtBottomZOrder(IntPtr hDoc);

        /// <summary>
        /// Ascent, descent and the two leadings are read by four separate double getters.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1199")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetFontAscent(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1200")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetFontDescent(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1201")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetFontInternalLeading(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1202")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetFontExternalLeading(IntPtr hDoc);

        /// <summary>
        /// Returns a text block IntPtr like VpeCreateTextBlock, usable with the same VpeTextBlock*
        /// calls.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1203")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeCreateTextBlockRTF(IntPtr hDoc, string text);

        /// <summary>
        /// level is an int code; VpeGetPDFALevel reads it back.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1204")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPDFALevel(IntPtr hDoc, int level);

        [DllImport("vpee3273.dll", EntryPoint = "#1205")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPDFALevel(IntPtr hDoc);

        /// <summary>
        /// Six by-value strings in a fixed order; any of them passed as null arrives as a null
        /// pointer.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1206")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeAddColorProfile(IntPtr hDoc, string Subtype, string OutputCondition, string OutputConditionIdentifier,
                                                     string RegistryName, string Info, string FileName);

        /// <summary>
        /// Same parameter list as VpeWriteRTF on a separate export.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1207")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeWriteRTFU(IntPtr hDoc, double x, double y, double x2, double y2, string s);
        
        [DllImport("vpee3273.dll", EntryPoint = "#1208")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeWriteBoxRTFU(IntPtr hDoc, double x, double y, double x2, double y2, string s);

        [DllImport("vpee3273.dll", EntryPoint = "#1209")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeWriteRTFFileU(IntPtr hDoc, double x, double y, double x2, double y2, string file_name);

        [DllImport("vpee3273.dll", EntryPoint = "#1210")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeWriteBoxRTFFileU(IntPtr hDoc, double x, double y, double x2, double y2, string file_name);

        [DllImport("vpee3273.dll", EntryPoint = "#1211")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetRTFFontU(IntPtr hDoc, int ID, string name);

        /// <summary>
        /// Same shape as VpeRenderRTF, int result.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1212")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeRenderRTFU(IntPtr hDoc, double x, double y, double x2, double y2, string s);

        [DllImport("vpee3273.dll", EntryPoint = "#1213")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeRenderBoxRTFU(IntPtr hDoc, double x, double y, double x2, double y2, string s);

        [DllImport("vpee3273.dll", EntryPoint = "#1214")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeRenderRTFFileU(IntPtr hDoc, double x, double y, double x2, double y2, string s);

        [DllImport("vpee3273.dll", EntryPoint = "#1215")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeRenderBoxRTFFileU(IntPtr hDoc, double x, double y, double x2, double y2, string s);
        
        /// <summary>
        /// Same arguments as VpeChartDataAddLegend, so it also needs both hDoc and hChartData.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1216")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeChartDataAddLegendU(IntPtr hDoc, IntPtr hChartData, string legend);

        [DllImport("vpee3273.dll", EntryPoint = "#1217")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeChartDataAddXLabelU(IntPtr hDoc, IntPtr hChartData, string xlabel);

        [DllImport("vpee3273.dll", EntryPoint = "#1218")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeChartDataAddYLabelU(IntPtr hDoc, IntPtr hChartData, string ylabel);

        [DllImport("vpee3273.dll", EntryPoint = "#1219")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeChartDataSetXAxisTitleU(IntPtr hDoc, IntPtr hChartData, string x_axis_title);

        [DllImport("vpee3273.dll", EntryPoint = "#1220")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeChartDataSetYAxisTitleU(IntPtr hDoc, IntPtr hChartData, string y_axis_title);

        /// <summary>
        /// Takes only hDoc like VpeSetChartTitle.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1221")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartTitleU(IntPtr hDoc, string title);

        [DllImport("vpee3273.dll", EntryPoint = "#1222")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartSubTitleU(IntPtr hDoc, string subtitle);

        [DllImport("vpee3273.dll", EntryPoint = "#1223")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartFootNoteU(IntPtr hDoc, string footnote);

        [DllImport("vpee3273.dll", EntryPoint = "#1224")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartTitleFontNameU(IntPtr hDoc, string font_name);

        [DllImport("vpee3273.dll", EntryPoint = "#1225")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartFootNoteFontNameU(IntPtr hDoc, string font_name);

        [DllImport("vpee3273.dll", EntryPoint = "#1226")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartLegendFontNameU(IntPtr hDoc, string font_name);

        [DllImport("vpee3273.dll", EntryPoint = "#1227")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartLabelsFontNameU(IntPtr hDoc, string font_name);

        [DllImport("vpee3273.dll", EntryPoint = "#1228")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetChartAxesFontNameU(IntPtr hDoc, string font_name);

        /// <summary>
        /// Same parameters as VpeDataMatrix.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1229")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeDataMatrixU(IntPtr hDoc, double x, double y, double x2, double y2, string lpszText);

        [DllImport("vpee3273.dll", EntryPoint = "#1230")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRenderDataMatrixU(IntPtr hDoc, string lpszText, double nWidth, double nHeight, double nModuleWidth);

        [DllImport("vpee3273.dll", EntryPoint = "#1231")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeMaxiCodeU(IntPtr hDoc, double x, double y, double x2, double y2, string lpszText);

        [DllImport("vpee3273.dll", EntryPoint = "#1232")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRenderMaxiCodeU(IntPtr hDoc, string lpszText);

        /// <summary>
        /// Same long argument list as VpeMaxiCodeEx.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1233")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeMaxiCodeExU(IntPtr hDoc, double x, double y, double x2, double y2,
                                                     int nMode, string lpszZip, int nCountryCode, int nServiceClass,
                                                     string lpszMessage, int nSymbolNumber, int nSymbolCount);

        [DllImport("vpee3273.dll", EntryPoint = "#1234")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRenderMaxiCodeExU(IntPtr hDoc,
                                                           int nMode, string lpszZip, int nCountryCode, int nServiceClass,
                                                           string lpszMessage, int nSymbolNumber, int nSymbolCount);

        [DllImport("vpee3273.dll", EntryPoint = "#1235")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpePDF417U(IntPtr hDoc, double x, double y, double x2, double y2, string lpszText);

        [DllImport("vpee3273.dll", EntryPoint = "#1236")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRenderPDF417U(IntPtr hDoc, string lpszText, double nWidth, double nHeight, double nModuleWidth);

        [DllImport("vpee3273.dll", EntryPoint = "#1237")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetAztecIDU(IntPtr hDoc, string id);

        [DllImport("vpee3273.dll", EntryPoint = "#1238")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeAztecU(IntPtr hDoc, double x, double y, double x2, double y2, string lpszText);

        [DllImport("vpee3273.dll", EntryPoint = "#1239")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRenderAztecU(IntPtr hDoc, string lpszText, double nWidth, double nHeight, double nModuleWidth);

        [DllImport("vpee3273.dll", EntryPoint = "#1240")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeQRCodeU(IntPtr hDoc, double x, double y, double x2, double y2, string lpszText);

        [DllImport("vpee3273.dll", EntryPoint = "#1241")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRenderQRCodeU(IntPtr hDoc, string lpszText, double nWidth, double nHeight, double nModuleWidth);

        /// <summary>
        /// Same shape as VpePictureStream, double result.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1242")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpePictureStreamU(IntPtr hDoc, IntPtr hStream, double x, double y, double x2, double y2, string identifier);

        [DllImport("vpee3273.dll", EntryPoint = "#1243")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeRenderPictureStreamU(IntPtr hDoc, IntPtr hStream, double width, double height, string identifier);

        /// <summary>
        /// Same page-range arguments as VpeWriteDocPageRange.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1244")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeWriteDocPageRangeU(IntPtr hDoc, string file_name, int from_page, int to_page);

        [DllImport("vpee3273.dll", EntryPoint = "#1245")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeReadDocPageRangeU(IntPtr hDoc, string file_name, int from_page, int to_page);

        /// <summary>
        /// Returns a text block IntPtr like VpeCreateTextBlockRTF.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1246")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeCreateTextBlockRTFU(IntPtr hDoc, string text);

        /// <summary>
        /// Same six strings in the same order as VpeAddColorProfile.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1247")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeAddColorProfileU(IntPtr hDoc, string Subtype, string OutputCondition, string OutputConditionIdentifier,
                                                     string RegistryName, string Info, string FileName);

        /// <summary>
        /// Each export format in this run (JPEG, TIFF, GIF, BMP, PNM) has an int options setter and
        /// getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1248")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetJpegExportOptions(IntPtr hDoc, int options);

        [DllImport("vpee3273.dll", EntryPoint = "#1249")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetJpegExportOptions(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1250")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTiffExportOptions(IntPtr hDoc, int options);

        [DllImport("vpee3273.dll", EntryPoint = "#1251")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTiffExportOptions(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1252")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetGifExportOptions(IntPtr hDoc, int options);

        [DllImport("vpee3273.dll", EntryPoint = "#1253")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetGifExportOptions(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1254")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBmpExportOptions(IntPtr hDoc, int options);

        [DllImport("vpee3273.dll", EntryPoint = "#1255")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetBmpExportOptions(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1256")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPnmExportOptions(IntPtr hDoc, int options);

        [DllImport("vpee3273.dll", EntryPoint = "#1257")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetPnmExportOptions(IntPtr hDoc);

        /// <summary>
        /// depth and dither are set by separate int calls with no getters in this class.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1258")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPictureExportColorDepth(IntPtr hDoc, int depth);

        [DllImport("vpee3273.dll", EntryPoint = "#1259")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPictureExportDither(IntPtr hDoc, int dither);

        /// <summary>
        /// file_name plus an int page_no; the int result is returned unchanged.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1260")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpePictureExportPage(IntPtr hDoc, string file_name, int page_no);

        /// <summary>
        /// Adds a four-double rectangle to VpePictureExportPage's arguments.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1261")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpePictureExport(IntPtr hDoc, string file_name, int page_no, double x, double y, double x2, double y2);

        /// <summary>
        /// Stream form: hStream replaces file_name.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1262")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpePictureExportPageStream(IntPtr hDoc, IntPtr hStream, int page_no);

        [DllImport("vpee3273.dll", EntryPoint = "#1263")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpePictureExportStream(IntPtr hDoc, IntPtr hStream, int page_no, double x, double y, double x2, double y2);

        /// <summary>
        /// s is a by-value string and the height comes back as a double.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1264")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetCharacterHeight(IntPtr hDoc, string s);

        /// <summary>
        /// yes_no is an int; VpeGetClickedObject reads the object handle later.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1265")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeEnableClickEvents(IntPtr hDoc, int yes_no);

        /// <summary>
        /// id is an int set before creating objects; VpeGetObjectID reads it back.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1266")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetObjectID(IntPtr hDoc, int id);

        [DllImport("vpee3273.dll", EntryPoint = "#1267")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetObjectID(IntPtr hDoc);

        /// <summary>
        /// lParam is a 32-bit int in every process bitness; VpeGetUDOlParam returns it, and
        /// VpeSetUDOlParam changes it through an object handle.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1268")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeCreateUDO(IntPtr hDoc, double x, double y, double x2, double y2, int lParam);

        [DllImport("vpee3273.dll", EntryPoint = "#1269")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetUDOlParam(IntPtr hDoc);

        /// <summary>
        /// The IntPtr is returned raw; nothing here releases it.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1270")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeGetUDODC(IntPtr hDoc);

        /// <summary>
        /// rc is passed by reference, so the library writes into the caller's RECT.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1271")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetUDODrawRect(IntPtr hDoc, ref RECT rc);

        /// <summary>
        /// Returns an int; the exporting flag and DPI values come from separate getters.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1272")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetUDOIsPrinting(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1273")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetUDOIsExporting(IntPtr hDoc);

        /// <summary>
        /// DPI is an int per axis, e.g. 300 for X and 300 for Y, read by two calls.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1274")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetUDODpiX(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1275")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetUDODpiY(IntPtr hDoc);

        /// <summary>
        /// scale is a double; VpeGetPrintScale returns it.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#1276")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetPrintScale(IntPtr hDoc, double scale);

        [DllImport("vpee3273.dll", EntryPoint = "#1277")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetPrintScale(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#1278")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpePictureExportPageU(IntPtr hDoc, string file_name, int page_no);

        [DllImport("vpee3273.dll", EntryPoint = "#1279")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpePictureExportU(IntPtr hDoc, string file_name, int page_no, double x, double y, double x2, double y2);

        [DllImport("vpee3273.dll", EntryPoint = "#1280")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetCharacterHeightU(IntPtr hDoc, string s);


        /// <summary>
        /// Returns an IntPtr that TVPETemplate can hold and give back via ObjectHandle; the
        /// VpeGetTpl* and VpeSetTpl* calls take it as hTemplate.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2000")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeLoadTemplate(IntPtr hDoc, string file_name);
        
        /// <summary>
        /// Four int keys follow the file name, passed by value unchanged.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2001")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeLoadTemplateAuthKey(IntPtr hDoc, string file_name, int key1, int key2, int key3, int key4);

        /// <summary>
        /// Needs both hDoc and hTemplate plus an int page, tying a template page to the document.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2002")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeUseTemplateSettings(IntPtr hDoc, IntPtr hTemplate, int page);

        /// <summary>
        /// Same three arguments as VpeUseTemplateSettings.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2003")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeUseTemplateMargins(IntPtr hDoc, IntPtr hTemplate, int page);

        /// <summary>
        /// yes_no is an int; VpeGetDateTimeIsUTC reads it back.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2004")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDateTimeIsUTC(IntPtr hDoc, int yes_no);

        [DllImport("vpee3273.dll", EntryPoint = "#2005")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDateTimeIsUTC(IntPtr hDoc);

        /// <summary>
        /// Takes both handles and returns an int; the page form adds an int page.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2006")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeDumpTemplate(IntPtr hDoc, IntPtr hTemplate);

        [DllImport("vpee3273.dll", EntryPoint = "#2007")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeDumpTemplatePage(IntPtr hDoc, IntPtr hTemplate, int page);

        /// <summary>
        /// Returns an object IntPtr that TVPEObject can hold; the VpeGetObj* calls take an hObject
        /// of this type.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2008")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeGetLastInsertedObject(IntPtr hDoc);

        /// <summary>
        /// Rectangle plus string, double result, like VpeWrite.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2009")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeFormField(IntPtr hDoc, double x, double y, double x2, double y2, string s);

        /// <summary>
        /// Same arguments as VpeFormField, int result.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2010")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeRenderFormField(IntPtr hDoc, double x, double y, double x2, double y2, string s);

        /// <summary>
        /// count is an int; VpeGetCharCount reads it back.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2011")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetCharCount(IntPtr hDoc, int count);

        [DllImport("vpee3273.dll", EntryPoint = "#2012")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetCharCount(IntPtr hDoc);

        /// <summary>
        /// Divider, alternate divider and bottom line each have their own pen size as a double and
        /// pen color as an int, with getters.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2013")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDividerPenSize(IntPtr hDoc, double pen_size);

        [DllImport("vpee3273.dll", EntryPoint = "#2014")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetDividerPenSize(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#2015")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDividerPenColor(IntPtr hDoc, int pen_color);

        [DllImport("vpee3273.dll", EntryPoint = "#2016")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDividerPenColor(IntPtr hDoc);

        /// <summary>
        /// position is an int with VpeGetAltDividerNPosition as its getter.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2017")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetAltDividerNPosition(IntPtr hDoc, int position);

        [DllImport("vpee3273.dll", EntryPoint = "#2018")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetAltDividerNPosition(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#2019")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetAltDividerPenSize(IntPtr hDoc, double pen_size);

        [DllImport("vpee3273.dll", EntryPoint = "#2020")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetAltDividerPenSize(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#2021")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetAltDividerPenColor(IntPtr hDoc, int pen_color);

        [DllImport("vpee3273.dll", EntryPoint = "#2022")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetAltDividerPenColor(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#2023")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBottomLinePenSize(IntPtr hDoc, double pen_size);

        [DllImport("vpee3273.dll", EntryPoint = "#2024")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetBottomLinePenSize(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#2025")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetBottomLinePenColor(IntPtr hDoc, int pen_color);

        [DllImport("vpee3273.dll", EntryPoint = "#2026")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetBottomLinePenColor(IntPtr hDoc);

        /// <summary>
        /// style is an int code; the alternate divider style is separate.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2027")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetDividerStyle(IntPtr hDoc, int style);

        [DllImport("vpee3273.dll", EntryPoint = "#2028")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDividerStyle(IntPtr hDoc);

        [DllImport("vpee3273.dll", EntryPoint = "#2029")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetAltDividerStyle(IntPtr hDoc, int style);

        [DllImport("vpee3273.dll", EntryPoint = "#2030")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetAltDividerStyle(IntPtr hDoc);

        /// <summary>
        /// flags is an int bit set passed through unchanged.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2031")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetFormFieldFlags(IntPtr hDoc, int flags);

        [DllImport("vpee3273.dll", EntryPoint = "#2032")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetFormFieldFlags(IntPtr hDoc);

        /// <summary>
        /// Takes an object handle rather than hDoc, so lParam is changed on one object;
        /// VpeGetUDOlParam reads through hDoc instead.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2033")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetUDOlParam(IntPtr hObject, int lParam);

        /// <summary>
        /// Takes both handles; the caller's hObject and any TVPEObject holding it keep the old
        /// value afterwards.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2034")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeDeleteObject(IntPtr hDoc, IntPtr hObject);

        /// <summary>
        /// Start of an object walk: feed each result into VpeGetNextObject. This class supplies no
        /// end marker of its own.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2035")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeGetFirstObject(IntPtr hDoc);

        /// <summary>
        /// Returns an object IntPtr; click reporting is switched with VpeEnableClickEvents.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2036")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeGetClickedObject(IntPtr hDoc);

        /// <summary>
        /// Takes only the template handle; no hDoc is involved.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2037")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTplMaster(IntPtr hTemplate, int yes_no);

        /// <summary>
        /// Takes only hTemplate, so no field is named.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2038")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeClearTplFields(IntPtr hTemplate);

        /// <summary>
        /// Field named by prefix and name; size is passed by reference and the builder's Capacity
        /// must cover it.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2039")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplFieldAsString(IntPtr hTemplate, string data_source_prefix, string field_name, StringBuilder value, ref uint size);

        /// <summary>
        /// Same prefix and name pair, with the value as a by-value string.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2040")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetTplFieldAsString(IntPtr hTemplate, string data_source_prefix, string field_name, string value);

        /// <summary>
        /// value is ref, not out, so C# requires it to be assigned before the call; if the library
        /// leaves it unwritten, the caller's initial value remains.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2041")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplFieldAsInteger(IntPtr hTemplate, string data_source_prefix, string field_name, ref int value);

        [DllImport("vpee3273.dll", EntryPoint = "#2042")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetTplFieldAsInteger(IntPtr hTemplate, string data_source_prefix, string field_name, int value);

        /// <summary>
        /// Same ref rule as VpeGetTplFieldAsInteger, with a double.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2043")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplFieldAsNumber(IntPtr hTemplate, string data_source_prefix, string field_name, ref double value);

        [DllImport("vpee3273.dll", EntryPoint = "#2044")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetTplFieldAsNumber(IntPtr hTemplate, string data_source_prefix, string field_name, double value);

        /// <summary>
        /// Seven ref ints, from year to msec, must each be assigned before the call because they
        /// are ref rather than out.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2045")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplFieldAsDateTime(IntPtr hTemplate, string data_source_prefix, string field_name, 
                                                     ref int year, ref int month, ref int day, ref int hour, ref int minute, ref int second, ref int msec);

        /// <summary>
        /// The seven parts are passed by value in the same order as the getter's ref parameters.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2046")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetTplFieldAsDateTime(IntPtr hTemplate, string data_source_prefix, string field_name,
                                                           int year, int month, int day, int hour, int minute, int second, int msec);

        /// <summary>
        /// The value is a double passed by reference, so it also needs an initial assignment.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2047")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplFieldAsOleDateTime(IntPtr hTemplate, string data_source_prefix, string field_name, ref double value);

        [DllImport("vpee3273.dll", EntryPoint = "#2048")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetTplFieldAsOleDateTime(IntPtr hTemplate, string data_source_prefix, string field_name, double value);

        /// <summary>
        /// Same shape as the OLE variant on its own ordinal.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2049")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplFieldAsJavaDateTime(IntPtr hTemplate, string data_source_prefix, string field_name, ref double value);

        [DllImport("vpee3273.dll", EntryPoint = "#2050")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetTplFieldAsJavaDateTime(IntPtr hTemplate, string data_source_prefix, string field_name, double value);

        /// <summary>
        /// Boolean travels as ref int, so the caller converts the result to bool.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2051")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplFieldAsBoolean(IntPtr hTemplate, string data_source_prefix, string field_name, ref int value);

        [DllImport("vpee3273.dll", EntryPoint = "#2052")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetTplFieldAsBoolean(IntPtr hTemplate, string data_source_prefix, string field_name, int value);

        /// <summary>
        /// Returns an int; the prefix and name pair picks the field.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2053")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplFieldIsNull(IntPtr hTemplate, string data_source_prefix, string field_name);

        [DllImport("vpee3273.dll", EntryPoint = "#2054")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetTplFieldToNull(IntPtr hTemplate, string data_source_prefix, string field_name);

        /// <summary>
        /// Buffer and ref size follow the same rule as VpeGetTplFieldAsString.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2055")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplFieldNullValueText(IntPtr hTemplate, string data_source_prefix, string field_name, StringBuilder text, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2056")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetTplFieldNullValueText(IntPtr hTemplate, string data_source_prefix, string field_name, string text);

        /// <summary>
        /// Returns an int; the per-page getters and setters below take an int page.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2057")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplPageCount(IntPtr hTemplate);

        /// <summary>
        /// Width and height are read and written per page as doubles through separate calls.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2058")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetTplPageWidth(IntPtr hTemplate, int page);

        [DllImport("vpee3273.dll", EntryPoint = "#2059")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTplPageWidth(IntPtr hTemplate, int page, double width);

        [DllImport("vpee3273.dll", EntryPoint = "#2060")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetTplPageHeight(IntPtr hTemplate, int page);

        [DllImport("vpee3273.dll", EntryPoint = "#2061")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTplPageHeight(IntPtr hTemplate, int page, double height);

        [DllImport("vpee3273.dll", EntryPoint = "#2062")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplPageOrientation(IntPtr hTemplate, int page);

        [DllImport("vpee3273.dll", EntryPoint = "#2063")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTplPageOrientation(IntPtr hTemplate, int page, int orientation);

        [DllImport("vpee3273.dll", EntryPoint = "#2064")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplPaperBin(IntPtr hTemplate, int page);

        [DllImport("vpee3273.dll", EntryPoint = "#2065")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTplPaperBin(IntPtr hTemplate, int page, int bin);

        /// <summary>
        /// Each of the four margins has a getter and setter taking an int page and a double.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2066")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetTplLeftMargin(IntPtr hTemplate, int page);

        [DllImport("vpee3273.dll", EntryPoint = "#2067")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTplLeftMargin(IntPtr hTemplate, int page, double margin);

        [DllImport("vpee3273.dll", EntryPoint = "#2068")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetTplRightMargin(IntPtr hTemplate, int page);

        [DllImport("vpee3273.dll", EntryPoint = "#2069")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTplRightMargin(IntPtr hTemplate, int page, double margin);

        [DllImport("vpee3273.dll", EntryPoint = "#2070")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetTplTopMargin(IntPtr hTemplate, int page);

        [DllImport("vpee3273.dll", EntryPoint = "#2071")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTplTopMargin(IntPtr hTemplate, int page, double margin);

        [DllImport("vpee3273.dll", EntryPoint = "#2072")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetTplBottomMargin(IntPtr hTemplate, int page);

        [DllImport("vpee3273.dll", EntryPoint = "#2073")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTplBottomMargin(IntPtr hTemplate, int page, double margin);

        /// <summary>
        /// Returns an int; VpeGetTplDataSourceObject takes an index.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2074")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplDataSourceCount(IntPtr hTemplate);

        /// <summary>
        /// Returns a data source IntPtr usable with the VpeGetDataSource* calls.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2075")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeGetTplDataSourceObject(IntPtr hTemplate, int data_source_index);

        [DllImport("vpee3273.dll", EntryPoint = "#2076")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetTplDataSourceFileName(IntPtr hTemplate, int data_source_index, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2077")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetTplDataSourcePrefix(IntPtr hTemplate, int data_source_index, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2078")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetTplDataSourceDescription(IntPtr hTemplate, int data_source_index, StringBuilder value, ref uint size);

        /// <summary>
        /// Needs a data source index, then VpeGetTplFieldObject takes a field index too.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2079")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplFieldCount(IntPtr hTemplate, int data_source_index);

        /// <summary>
        /// Returns a field IntPtr usable as hField in the VpeGetField* and VpeSetField* calls.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2080")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeGetTplFieldObject(IntPtr hTemplate, int data_source_index, int field_index);

        [DllImport("vpee3273.dll", EntryPoint = "#2081")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetTplFieldName(IntPtr hTemplate, int data_source_index, int field_index, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2082")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetTplFieldDescription(IntPtr hTemplate, int data_source_index, int field_index, StringBuilder value, ref uint size);

        /// <summary>
        /// Looks up by prefix and name instead of by indices, returning a field IntPtr.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2083")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeFindTplFieldObject(IntPtr hTemplate, string data_source_prefix, string field_name);

        /// <summary>
        /// Count of objects on a page; VpeGetTplVpeObject takes page and index.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2084")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplVpeObjectCount(IntPtr hTemplate, int page);

        [DllImport("vpee3273.dll", EntryPoint = "#2085")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeGetTplVpeObject(IntPtr hTemplate, int page, int index);

        /// <summary>
        /// Looks up by name, returning an object IntPtr.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2086")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeFindTplVpeObject(IntPtr hTemplate, string object_name);

        
        
        
        /// <summary>
        /// Field-handle form of VpeGetTplFieldAsString; the same buffer and ref size rule applies.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2087")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetFieldAsString(IntPtr hField, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2088")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetFieldAsString(IntPtr hField, string value);

        /// <summary>
        /// ref int value, so it must be assigned before the call.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2089")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetFieldAsInteger(IntPtr hField, ref int value);

        [DllImport("vpee3273.dll", EntryPoint = "#2090")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetFieldAsInteger(IntPtr hField, int value);

        [DllImport("vpee3273.dll", EntryPoint = "#2091")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetFieldAsNumber(IntPtr hField, ref double value);

        [DllImport("vpee3273.dll", EntryPoint = "#2092")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetFieldAsNumber(IntPtr hField, double value);

        /// <summary>
        /// Seven ref ints again, each assigned before the call.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2093")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetFieldAsDateTime(IntPtr hField, ref int year, ref int month, ref int day, ref int hour, ref int minute, ref int second, ref int msec);

        [DllImport("vpee3273.dll", EntryPoint = "#2094")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetFieldAsDateTime(IntPtr hField, int year, int month, int day, int hour, int minute, int second, int msec);

        [DllImport("vpee3273.dll", EntryPoint = "#2095")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetFieldAsOleDateTime(IntPtr hField, ref double value);

        [DllImport("vpee3273.dll", EntryPoint = "#2096")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetFieldAsOleDateTime(IntPtr hField, double value);

        [DllImport("vpee3273.dll", EntryPoint = "#2097")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetFieldAsJavaDateTime(IntPtr hField, ref double value);

        [DllImport("vpee3273.dll", EntryPoint = "#2098")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetFieldAsJavaDateTime(IntPtr hField, double value);

        [DllImport("vpee3273.dll", EntryPoint = "#2099")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetFieldAsBoolean(IntPtr hField, ref int value);

        [DllImport("vpee3273.dll", EntryPoint = "#2100")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetFieldAsBoolean(IntPtr hField, int value);

        /// <summary>
        /// Takes only hField and returns an int.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2101")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetFieldIsNull(IntPtr hField);

        [DllImport("vpee3273.dll", EntryPoint = "#2102")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetFieldToNull(IntPtr hField);

        [DllImport("vpee3273.dll", EntryPoint = "#2103")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetFieldNullValueText(IntPtr hField, StringBuilder text, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2104")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetFieldNullValueText(IntPtr hField, string text);

        [DllImport("vpee3273.dll", EntryPoint = "#2105")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetFieldName(IntPtr hField, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2106")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetFieldDescription(IntPtr hField, StringBuilder value, ref uint size);

        /// <summary>
        /// Returns a data source IntPtr, the hDataSource type used below.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2107")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeGetFieldDataSourceObject(IntPtr hField);

        [DllImport("vpee3273.dll", EntryPoint = "#2108")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetDataSourceFileName(IntPtr hDataSource, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2109")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetDataSourcePrefix(IntPtr hDataSource, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2110")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetDataSourceDescription(IntPtr hDataSource, StringBuilder value, ref uint size);

        /// <summary>
        /// Returns an int; VpeGetDataSourceFieldObject takes an index below it.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2111")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetDataSourceFieldCount(IntPtr hDataSource);

        [DllImport("vpee3273.dll", EntryPoint = "#2112")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeGetDataSourceFieldObject(IntPtr hDataSource, int field_index);

        /// <summary>
        /// Takes a template object handle; VpeGetInsertedVpeObject and
        /// VpeGetInsertedVpeObjectPageNo take an index.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2113")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetInsertedVpeObjectCount(IntPtr hTplVpeObject);

        [DllImport("vpee3273.dll", EntryPoint = "#2114")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeGetInsertedVpeObject(IntPtr hTplVpeObject, int index);

        /// <summary>
        /// Same index as VpeGetInsertedVpeObject, returning the page as an int.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2115")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetInsertedVpeObjectPageNo(IntPtr hTplVpeObject, int index);

        [DllImport("vpee3273.dll", EntryPoint = "#2116")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetObjName(IntPtr hObject, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2117")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeGetObjTemplateObject(IntPtr hObject);

        /// <summary>
        /// Returns an int kind code read fresh each time.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2118")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetObjKind(IntPtr hObject);

        [DllImport("vpee3273.dll", EntryPoint = "#2119")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetObjText(IntPtr hObject, StringBuilder value, ref uint size);

        /// <summary>
        /// Same buffer and ref size pattern as VpeGetObjText.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2120")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetObjResolvedText(IntPtr hObject, StringBuilder value, ref uint size);

        /// <summary>
        /// Left, top, right and bottom come from four separate double getters.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2121")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetObjLeft(IntPtr hObject);

        [DllImport("vpee3273.dll", EntryPoint = "#2122")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetObjTop(IntPtr hObject);

        [DllImport("vpee3273.dll", EntryPoint = "#2123")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetObjRight(IntPtr hObject);

        [DllImport("vpee3273.dll", EntryPoint = "#2124")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetObjBottom(IntPtr hObject);

        [DllImport("vpee3273.dll", EntryPoint = "#2125")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetObjPictureFileName(IntPtr hObject, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2126")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetObjPictureFileName(IntPtr hObject, string value);

        /// <summary>
        /// Takes the current object and returns the next IntPtr; the walk starts at
        /// VpeGetFirstObject.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2127")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeGetNextObject(IntPtr hObject);


        /// <summary>
        /// Returns a page IntPtr; the VpeGetTplPageObj* calls take it as hPage.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2128")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeGetTplPageObject(IntPtr hTemplate, int index);

        /// <summary>
        /// Page-object forms of the width and height calls, taking hPage instead of a template and
        /// page number.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2129")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetTplPageObjWidth(IntPtr hPage);

        [DllImport("vpee3273.dll", EntryPoint = "#2130")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTplPageObjWidth(IntPtr hPage, double width);

        [DllImport("vpee3273.dll", EntryPoint = "#2131")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetTplPageObjHeight(IntPtr hPage);

        [DllImport("vpee3273.dll", EntryPoint = "#2132")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTplPageObjHeight(IntPtr hPage, double height);

        [DllImport("vpee3273.dll", EntryPoint = "#2133")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplPageObjOrientation(IntPtr hPage);

        [DllImport("vpee3273.dll", EntryPoint = "#2134")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTplPageObjOrientation(IntPtr hPage, int orientation);

        [DllImport("vpee3273.dll", EntryPoint = "#2135")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplPageObjPaperBin(IntPtr hPage);

        [DllImport("vpee3273.dll", EntryPoint = "#2136")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTplPageObjPaperBin(IntPtr hPage, int bin);

        /// <summary>
        /// Margins on a page object are doubles, one pair of calls per side.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2137")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetTplPageObjLeftMargin(IntPtr hPage);

        [DllImport("vpee3273.dll", EntryPoint = "#2138")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTplPageObjLeftMargin(IntPtr hPage, double margin);

        [DllImport("vpee3273.dll", EntryPoint = "#2139")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetTplPageObjRightMargin(IntPtr hPage);

        [DllImport("vpee3273.dll", EntryPoint = "#2140")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTplPageObjRightMargin(IntPtr hPage, double margin);

        [DllImport("vpee3273.dll", EntryPoint = "#2141")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetTplPageObjTopMargin(IntPtr hPage);

        [DllImport("vpee3273.dll", EntryPoint = "#2142")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTplPageObjTopMargin(IntPtr hPage, double margin);

        [DllImport("vpee3273.dll", EntryPoint = "#2143")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeGetTplPageObjBottomMargin(IntPtr hPage);

        [DllImport("vpee3273.dll", EntryPoint = "#2144")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetTplPageObjBottomMargin(IntPtr hPage, double margin);

        /// <summary>
        /// Returns an int; VpeGetTplPageObjVpeObject takes an index.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2145")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplPageObjVpeObjectCount(IntPtr hPage);

        [DllImport("vpee3273.dll", EntryPoint = "#2146")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeGetTplPageObjVpeObject(IntPtr hPage, int index);

        //Unicode functions

        [DllImport("vpee3273.dll", EntryPoint = "#2147")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeLoadTemplateU(IntPtr hDoc, string file_name);
        
        /// <summary>
        /// Same arguments as VpeLoadTemplateAuthKey, returning a template IntPtr.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2148")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeLoadTemplateAuthKeyU(IntPtr hDoc, string file_name, int key1, int key2, int key3, int key4);

        [DllImport("vpee3273.dll", EntryPoint = "#2149")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern double VpeFormFieldU(IntPtr hDoc, double x, double y, double x2, double y2, string s);
        
        [DllImport("vpee3273.dll", EntryPoint = "#2150")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeRenderFormFieldU(IntPtr hDoc, double x, double y, double x2, double y2, string s);

        /// <summary>
        /// Same buffer and ref size rule as VpeGetTplFieldAsString.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2151")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplFieldAsStringU(IntPtr hTemplate, string data_source_prefix, string field_name, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2152")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetTplFieldAsStringU(IntPtr hTemplate, string data_source_prefix, string field_name, string value);

        [DllImport("vpee3273.dll", EntryPoint = "#2153")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplFieldAsIntegerU(IntPtr hTemplate, string data_source_prefix, string field_name, ref int value);

        [DllImport("vpee3273.dll", EntryPoint = "#2154")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetTplFieldAsIntegerU(IntPtr hTemplate, string data_source_prefix, string field_name, int value);

        [DllImport("vpee3273.dll", EntryPoint = "#2155")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplFieldAsNumberU(IntPtr hTemplate, string data_source_prefix, string field_name, ref double value);

        [DllImport("vpee3273.dll", EntryPoint = "#2156")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetTplFieldAsNumberU(IntPtr hTemplate, string data_source_prefix, string field_name, double value);

        /// <summary>
        /// Same seven ref ints as VpeGetTplFieldAsDateTime, each assigned before the call.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2157")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplFieldAsDateTimeU(IntPtr hTemplate, string data_source_prefix, string field_name, 
                                                     ref int year, ref int month, ref int day, ref int hour, ref int minute, ref int second, ref int msec);

        [DllImport("vpee3273.dll", EntryPoint = "#2158")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetTplFieldAsDateTimeU(IntPtr hTemplate, string data_source_prefix, string field_name,
                                                           int year, int month, int day, int hour, int minute, int second, int msec);

        [DllImport("vpee3273.dll", EntryPoint = "#2159")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplFieldAsOleDateTimeU(IntPtr hTemplate, string data_source_prefix, string field_name, ref double value);

        [DllImport("vpee3273.dll", EntryPoint = "#2160")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetTplFieldAsOleDateTimeU(IntPtr hTemplate, string data_source_prefix, string field_name, double value);

        [DllImport("vpee3273.dll", EntryPoint = "#2161")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplFieldAsJavaDateTimeU(IntPtr hTemplate, string data_source_prefix, string field_name, ref double value);

        [DllImport("vpee3273.dll", EntryPoint = "#2162")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetTplFieldAsJavaDateTimeU(IntPtr hTemplate, string data_source_prefix, string field_name, double value);

        [DllImport("vpee3273.dll", EntryPoint = "#2163")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplFieldAsBooleanU(IntPtr hTemplate, string data_source_prefix, string field_name, ref int value);

        [DllImport("vpee3273.dll", EntryPoint = "#2164")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetTplFieldAsBooleanU(IntPtr hTemplate, string data_source_prefix, string field_name, int value);

        [DllImport("vpee3273.dll", EntryPoint = "#2165")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplFieldIsNullU(IntPtr hTemplate, string data_source_prefix, string field_name);

        [DllImport("vpee3273.dll", EntryPoint = "#2166")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetTplFieldToNullU(IntPtr hTemplate, string data_source_prefix, string field_name);

        /// <summary>
        /// Buffer and ref size as in VpeGetTplFieldNullValueText.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2167")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetTplFieldNullValueTextU(IntPtr hTemplate, string data_source_prefix, string field_name, StringBuilder text, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2168")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetTplFieldNullValueTextU(IntPtr hTemplate, string data_source_prefix, string field_name, string text);

        [DllImport("vpee3273.dll", EntryPoint = "#2169")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetTplDataSourceFileNameU(IntPtr hTemplate, int data_source_index, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2170")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetTplDataSourcePrefixU(IntPtr hTemplate, int data_source_index, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2171")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetTplDataSourceDescriptionU(IntPtr hTemplate, int data_source_index, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2172")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetTplFieldNameU(IntPtr hTemplate, int data_source_index, int field_index, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2173")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetTplFieldDescriptionU(IntPtr hTemplate, int data_source_index, int field_index, StringBuilder value, ref uint size);

        /// <summary>
        /// Returns a field IntPtr like VpeFindTplFieldObject.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2174")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeFindTplFieldObjectU(IntPtr hTemplate, string data_source_prefix, string field_name);

        [DllImport("vpee3273.dll", EntryPoint = "#2175")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern IntPtr VpeFindTplVpeObjectU(IntPtr hTemplate, string object_name);
        
        /// <summary>
        /// Field-handle buffer read; size is passed by reference and should be read after the call.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2176")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetFieldAsStringU(IntPtr hField, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2177")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetFieldAsStringU(IntPtr hField, string value);

        [DllImport("vpee3273.dll", EntryPoint = "#2178")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetFieldNameU(IntPtr hField, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2179")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetFieldDescriptionU(IntPtr hField, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2180")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeGetFieldNullValueTextU(IntPtr hField, StringBuilder text, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2181")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern int VpeSetFieldNullValueTextU(IntPtr hField, string text);

        [DllImport("vpee3273.dll", EntryPoint = "#2182")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetDataSourceFileNameU(IntPtr hDataSource, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2183")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetDataSourcePrefixU(IntPtr hDataSource, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2184")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetDataSourceDescriptionU(IntPtr hDataSource, StringBuilder value, ref uint size);

        /// <summary>
        /// Same buffer pattern as VpeGetObjName.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2185")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetObjNameU(IntPtr hObject, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2186")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetObjTextU(IntPtr hObject, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2187")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetObjResolvedTextU(IntPtr hObject, StringBuilder value, ref uint size);

        [DllImport("vpee3273.dll", EntryPoint = "#2188")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeGetObjPictureFileNameU(IntPtr hObject, StringBuilder value, ref uint size);

        /// <summary>
        /// Sets the name with a by-value string and returns nothing.
        /// </summary>
        [DllImport("vpee3273.dll", EntryPoint = "#2189")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public static extern void VpeSetObjPictureFileNameU(IntPtr hObject, string value);



    }
}
