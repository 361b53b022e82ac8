/*
 * Declares the native entry points through which managed code drives the report engine DLL: open a
 * document and receive a handle, set page, pen, font and picture state, place text, shapes,
 * barcodes and pictures, then preview, print, mail or save it, and finally close the handle.
 * Nearly every export takes that IntPtr document handle first, so all state lives inside the
 * native document; the class itself holds no fields. Helper handles for poly points, text blocks
 * and bookmarks are produced by one export and consumed by others. ANSI string signatures are
 * paired with wide-string twins carrying a U suffix.
 */
using System.Runtime.InteropServices;
using System;
using System.Text;
using ValbeLix.VpeWebProfessional;


namespace ValbeLix.VpeWebCommunity
{


	// -------------------------------------------------------
	// Exported interface description
	// -------------------------------------------------------
	class VPEDLL
	{
    /// <summary>
    /// Each import binds by export ordinal, not by name: the number after the hash is the ordinal
    /// the runtime looks up on the first call. Renaming a C# method therefore changes nothing,
    /// while editing a number silently retargets the call to another export that may take different
    /// parameters. The DLL loads on first use and must match the process bitness. Here hook_proc is
    /// a raw IntPtr, so the caller must supply a native-callable pointer and keep whatever backs it
    /// alive. lParam is an Int32, which cannot carry a 64-bit pointer.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#2")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSFNH(IntPtr hDoc, /* HOOK_PROC */ IntPtr hook_proc, Int32 lParam);


    /// <summary>
    /// SuppressUnmanagedCodeSecurity appears on every import and removes the per-call permission
    /// stack walk that P/Invoke otherwise performs on .NET Framework. No CharSet is given, so plain
    /// string parameters such as these two serials are marshaled as ANSI in the system code page.
    /// The wide-string twin sits further down at its own ordinal.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#50")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeLicense(IntPtr hDoc, string serial1, string serial2);


    /// <summary>
    /// The four version queries take no document handle, so they can be called before any document
    /// is open. Each returns its own Int32, and nothing here combines them into one value.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#51")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetVersion();


    [DllImport("vpec3274.dll", EntryPoint = "#52")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetReleaseNumber();


    [DllImport("vpec3274.dll", EntryPoint = "#53")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetBuildNumber();


    [DllImport("vpec3274.dll", EntryPoint = "#54")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetEdition();


    /// <summary>
    /// Returns the document handle that is the hDoc argument of almost every later call. It is a
    /// bare IntPtr rather than a SafeHandle, so the runtime never releases it. The caller owns the
    /// handle and must pair this call with VpeCloseDoc, on exception paths too. flags is an Int32
    /// passed unchanged.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#55")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr VpeOpenDoc(IntPtr hWndParent, string title, Int32 flags);


    /// <summary>
    /// Takes file_name and then title, both as string, so swapping them compiles without complaint
    /// and just sends the wrong text. Returns a handle of the same kind as VpeOpenDoc.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#56")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr VpeOpenDocFile(IntPtr hWndParent, string file_name, string title, Int32 flags);


    /// <summary>
    /// Ends the handle's life from the caller's side. Nothing in this class can tell a closed
    /// handle from an open one, so the same IntPtr value must not be passed to any export after
    /// this call. The Int32 result is returned raw.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#57")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeCloseDoc(IntPtr hDoc);


    /// <summary>
    /// The page format is an integer code, while the width and height below are doubles. These
    /// signatures give no link between the two, so any coupling between a format code and the width
    /// and height values happens inside the DLL.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#58")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPageFormat(IntPtr hDoc, /* int */ Int32 page_dimension);


    [DllImport("vpec3274.dll", EntryPoint = "#59")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetPageFormat(IntPtr hDoc);


    /// <summary>
    /// Width and height are set by separate calls, so between the two calls the page has the new
    /// width with the old height. Code that reads the size back should do so after both calls.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#60")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPageWidth(IntPtr hDoc, double page_width);


    [DllImport("vpec3274.dll", EntryPoint = "#61")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPageHeight(IntPtr hDoc, double page_height);


    [DllImport("vpec3274.dll", EntryPoint = "#62")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetPageWidth(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#63")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetPageHeight(IntPtr hDoc);


    /// <summary>
    /// Orientation is an Int32 code set per document. It is a different export from
    /// VpeSetDevOrientation further down, which belongs to the printer-device group and returns an
    /// Int32.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#64")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPageOrientation(IntPtr hDoc, /* int */ Int32 orientation);


    [DllImport("vpec3274.dll", EntryPoint = "#65")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetPageOrientation(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#66")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPaperBin(IntPtr hDoc, /* int */ Int32 bin);


    [DllImport("vpec3274.dll", EntryPoint = "#67")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetPaperBin(IntPtr hDoc);


    /// <summary>
    /// Both rectangle setters take x, y, x2 and y2, a second corner rather than a width and height;
    /// the render-picture calls, by contrast, take width and height. Passing a width where x2 is
    /// expected changes the rectangle: x=2 with width 5 sent as x2=5 spans 3 units, not 5.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#68")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDefOutRect(IntPtr hDoc, double x, double y, double x2, double y2);


    [DllImport("vpec3274.dll", EntryPoint = "#69")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetOutRect(IntPtr hDoc, double x, double y, double x2, double y2);

    /// <summary>
    /// The selector what is a double, not an integer or enum, so integer selector constants are
    /// widened to double at the call. The result also comes back as a double even where the stored
    /// value is integral. A cast to int truncates toward zero, so 2.9 becomes 2.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#70")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGet(IntPtr hDoc, double what);


    /// <summary>
    /// Generic setter paired with VpeGet: the same double selector names the property, and value is
    /// written as a double.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#71")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSet(IntPtr hDoc, double what, double value);


    /// <summary>
    /// Neither VpeStorePos nor VpeRestorePos takes or returns a position. Whatever is saved stays
    /// inside the native document, and managed code cannot inspect or edit it.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#72")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeStorePos(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#73")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeRestorePos(IntPtr hDoc);


    /// <summary>
    /// Colors are declared UINT on the native side but Int32 here, so the bit pattern passes
    /// unchanged. A literal above 0x7FFFFFFF needs an unchecked cast: unchecked((int)0xFF000000) is
    /// -16777216. Values up to 0x7FFFFFFF, such as 0x0000FF = 255, need no cast.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#74")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPen(IntPtr hDoc, double pen_size, /* int */ Int32 pen_style, /* UINT */ Int32 color);


    [DllImport("vpec3274.dll", EntryPoint = "#75")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPenSize(IntPtr hDoc, double pen_size);


    [DllImport("vpec3274.dll", EntryPoint = "#76")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetPenSize(IntPtr hDoc);


    /// <summary>
    /// VpePenSize has the same parameters as VpeSetPenSize but its own ordinal. Pen style and pen
    /// color are doubled the same way, so switching between the two names changes which export
    /// runs.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#77")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpePenSize(IntPtr hDoc, double pen_size);


    [DllImport("vpec3274.dll", EntryPoint = "#78")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPenStyle(IntPtr hDoc, /* int */ Int32 pen_style);


    [DllImport("vpec3274.dll", EntryPoint = "#79")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpePenStyle(IntPtr hDoc, /* int */ Int32 pen_style);


    [DllImport("vpec3274.dll", EntryPoint = "#80")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPenColor(IntPtr hDoc, /* UINT */ Int32 color);


    [DllImport("vpec3274.dll", EntryPoint = "#81")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpePenColor(IntPtr hDoc, /* UINT */ Int32 color);


    /// <summary>
    /// Takes nothing beyond the handle, and unlike the size, style and color setters it has no
    /// matching getter in this class.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#82")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeNoPen(IntPtr hDoc);


    /// <summary>
    /// Draws between two explicit points given as four doubles. No pen argument is passed, so the
    /// line uses whatever pen state earlier calls left on the document.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#83")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeLine(IntPtr hDoc, double x, double y, double x2, double y2);


    /// <summary>
    /// Returns a point handle that VpeAddPolyPoint takes as p; the capacity goes in as size before
    /// any point exists. VpePolygon and VpeAddPolygonPoint form a second pair of the same shape.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#84")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr VpePolyLine(IntPtr hDoc, /* int */ Int32 size);


    /// <summary>
    /// Each call adds one x, y pair of doubles. The handle from the creating call is the only link
    /// between the points and their shape.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#85")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeAddPolyPoint(IntPtr hDoc, /* POINTHANDLE */ IntPtr p, double x, double y);


    [DllImport("vpec3274.dll", EntryPoint = "#86")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr VpePolygon(IntPtr hDoc, /* int */ Int32 size);


    [DllImport("vpec3274.dll", EntryPoint = "#87")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeAddPolygonPoint(IntPtr hDoc, /* POINTHANDLE */ IntPtr p, double x, double y);


    /// <summary>
    /// The background color and the gradient settings below are separate pieces of document state.
    /// The gradient calls take start, end and middle colors as Int32 and the rotation as an integer
    /// angle.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#88")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBkgColor(IntPtr hDoc, /* UINT */ Int32 color);


    [DllImport("vpec3274.dll", EntryPoint = "#89")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBkgGradientStartColor(IntPtr hDoc, /* UINT */ Int32 color_start);


    [DllImport("vpec3274.dll", EntryPoint = "#90")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBkgGradientEndColor(IntPtr hDoc, /* UINT */ Int32 color_end);


    [DllImport("vpec3274.dll", EntryPoint = "#91")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBkgGradientRotation(IntPtr hDoc, Int32 angle);


    /// <summary>
    /// The print mode and the solid print color are set apart from the gradient colors. The integer
    /// mode decides inside the DLL which of them printing uses.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#92")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBkgGradientPrint(IntPtr hDoc, Int32 mode);


    [DllImport("vpec3274.dll", EntryPoint = "#93")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBkgGradientPrintSolidColor(IntPtr hDoc, /* UINT */ Int32 color);


    /// <summary>
    /// on_off flags across this class are Int32, not bool, so C# callers pass flag ? 1 : 0 and no
    /// bool marshaling is involved.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#94")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetTransparentMode(IntPtr hDoc, /* int */ Int32 on_off);


    [DllImport("vpec3274.dll", EntryPoint = "#95")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBkgMode(IntPtr hDoc, /* int */ Int32 mode);


    /// <summary>
    /// Hatch style and hatch color are independent setters, each with a matching Int32 getter
    /// further down.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#96")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetHatchStyle(IntPtr hDoc, Int32 style);


    [DllImport("vpec3274.dll", EntryPoint = "#97")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetHatchColor(IntPtr hDoc, /* UINT */ Int32 color);


    /// <summary>
    /// Box takes two corners and draws with the pen and background state left by the earlier
    /// setters.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#98")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeBox(IntPtr hDoc, double x, double y, double x2, double y2);


    [DllImport("vpec3274.dll", EntryPoint = "#99")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeEllipse(IntPtr hDoc, double x, double y, double x2, double y2);


    /// <summary>
    /// VpePie adds two Int32 angles to the rectangle, so fractional angles are cut off before the
    /// call: 45.5 cast to int gives 45.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#100")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpePie(IntPtr hDoc, double x, double y, double x2, double y2, Int32 begin_angle, Int32 end_angle);


    /// <summary>
    /// Sets both barcode text parameters at once. VpeSetBarcodeMainTextParms and
    /// VpeSetBarcodeAddTextParms further down take the two values one at a time.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#101")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBarcodeParms(IntPtr hDoc, /* int */ Int32 main_text, /* int */ Int32 add_text);


    [DllImport("vpec3274.dll", EntryPoint = "#102")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBarcodeAlignment(IntPtr hDoc, /* int */ Int32 alignment);


    /// <summary>
    /// code and add_code are ANSI strings, and code_type is an integer code handled inside the DLL.
    /// Passing null for add_code marshals a null pointer, not an empty string.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#103")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeBarcode(IntPtr hDoc, double x, double y, double x2, double y2, /* int */ Int32 code_type, string code, string add_code);


    /// <summary>
    /// Fills a caller-owned buffer. s must be created with a capacity of at least size characters,
    /// because the marshaler sizes the native buffer from the StringBuilder and size is the only
    /// length the native side receives. Passing sb.Capacity as size keeps the two in step.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#104")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetPictureTypes(IntPtr hDoc, StringBuilder s, /* int */ Int32 size);


    /// <summary>
    /// Places a picture from a file path. The path is converted to ANSI, so file names with
    /// characters outside the code page need VpePictureU.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#105")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpePicture(IntPtr hDoc, double x, double y, double x2, double y2, string file_name);


    /// <summary>
    /// VpeSetFont and VpeSelectFont share a signature but bind to different ordinals. size is an
    /// integer, so fractional sizes such as 10.5 cannot be passed.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#106")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFont(IntPtr hDoc, string name, /* int */ Int32 size);


    [DllImport("vpec3274.dll", EntryPoint = "#107")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSelectFont(IntPtr hDoc, string name, /* int */ Int32 size);


    [DllImport("vpec3274.dll", EntryPoint = "#108")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFontName(IntPtr hDoc, string name);


    [DllImport("vpec3274.dll", EntryPoint = "#109")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFontSize(IntPtr hDoc, /* int */ Int32 size);


    /// <summary>
    /// The charset is a DWORD on the native side and is passed as Int32, so its bits go through
    /// unchanged.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#110")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetCharset(IntPtr hDoc, /* DWORD */ Int32 charset);


    /// <summary>
    /// Takes five positional integers in the order alignment, bold, underlined, italic, strikeout.
    /// All are Int32, so the compiler cannot catch two swapped flags. The separate setters run in a
    /// different ordinal order (underlined, strikeout, italic), which is easy to mirror wrongly
    /// when converting between the combined and separate forms.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#111")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFontAttr(IntPtr hDoc, /* int */ Int32 alignment, /* int */ Int32 bold, /* int */ Int32 underlined, /* int */ Int32 italic, /* int */ Int32 strikeout);


    [DllImport("vpec3274.dll", EntryPoint = "#112")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetTextAlignment(IntPtr hDoc, /* int */ Int32 alignment);


    /// <summary>
    /// VpeSetAlign duplicates VpeSetTextAlignment's signature at its own ordinal.
    /// VpeGetTextAlignment is the getter for this setting.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#113")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetAlign(IntPtr hDoc, /* int */ Int32 alignment);


    [DllImport("vpec3274.dll", EntryPoint = "#114")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBold(IntPtr hDoc, /* int */ Int32 bold);


    [DllImport("vpec3274.dll", EntryPoint = "#115")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetUnderlined(IntPtr hDoc, /* int */ Int32 underlined);


    [DllImport("vpec3274.dll", EntryPoint = "#116")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetStrikeOut(IntPtr hDoc, /* int */ Int32 strikeout);


    [DllImport("vpec3274.dll", EntryPoint = "#117")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetItalic(IntPtr hDoc, /* int */ Int32 italic);


    [DllImport("vpec3274.dll", EntryPoint = "#118")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetTextColor(IntPtr hDoc, /* UINT */ Int32 color);


    /// <summary>
    /// The Print and Write calls return a double, while their Render counterparts further down
    /// return an Int32. Code that switches between the two families has to change the type it
    /// stores the result in.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#119")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpePrint(IntPtr hDoc, double x, double y, string s);


    [DllImport("vpec3274.dll", EntryPoint = "#120")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpePrintBox(IntPtr hDoc, double x, double y, string s);


    /// <summary>
    /// The Write variants take a full rectangle (x, y, x2, y2), whereas the Print variants take
    /// only a starting point.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#121")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeWrite(IntPtr hDoc, double x, double y, double x2, double y2, string s);


    [DllImport("vpec3274.dll", EntryPoint = "#122")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeWriteBox(IntPtr hDoc, double x, double y, double x2, double y2, string s);


    /// <summary>
    /// The header and footer definitions each take a rectangle and one ANSI string and return
    /// nothing, so there is no result to check here.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#123")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeDefineHeader(IntPtr hDoc, double x, double y, double x2, double y2, string s);


    [DllImport("vpec3274.dll", EntryPoint = "#124")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeDefineFooter(IntPtr hDoc, double x, double y, double x2, double y2, string s);


    /// <summary>
    /// Switches the embedded-flag parser with an integer. VpeGetEmbeddedFlagParser reads the
    /// setting back, so a caller can save the old value, change it, and put it back afterwards.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#125")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetEmbeddedFlagParser(IntPtr hDoc, /* int */ Int32 on_off);


    [DllImport("vpec3274.dll", EntryPoint = "#126")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetEmbeddedFlagParser(IntPtr hDoc);


    /// <summary>
    /// VpeGetPageCount and VpeGetCurrentPage give the page figures a caller reads before calling
    /// VpeGotoPage. Its Int32 result is returned raw.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#127")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpePageBreak(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#128")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetPageCount(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#129")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetCurrentPage(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#130")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGotoPage(IntPtr hDoc, Int32 page);


    /// <summary>
    /// Stored sets are addressed by an Int32 id that the caller supplies. VpeStoreSet, VpeUseSet
    /// and VpeRemoveSet find the same set only when they receive the same number.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#131")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeStoreSet(IntPtr hDoc, Int32 id);


    [DllImport("vpec3274.dll", EntryPoint = "#132")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeUseSet(IntPtr hDoc, Int32 id);


    [DllImport("vpec3274.dll", EntryPoint = "#133")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeRemoveSet(IntPtr hDoc, Int32 id);


    [DllImport("vpec3274.dll", EntryPoint = "#134")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetAutoBreak(IntPtr hDoc, /* int */ Int32 mode);


    /// <summary>
    /// These file paths are ANSI. Characters the system code page cannot represent are replaced
    /// during conversion, so such a path can name a different file or none at all. VpeWriteDocU and
    /// VpeReadDocU take UTF-16 paths.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#135")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeWriteDoc(IntPtr hDoc, string file_name);


    [DllImport("vpec3274.dll", EntryPoint = "#136")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeReadDoc(IntPtr hDoc, string file_name);


    [DllImport("vpec3274.dll", EntryPoint = "#137")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetRotation(IntPtr hDoc, Int32 angle);


    /// <summary>
    /// The picture-cache size calls take no document handle, so this setting cannot be scoped to a
    /// single document.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#138")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPictureCacheSize(Int32 size);


    /// <summary>
    /// VpeSetPicCacheSize, VpeGetPicCacheSize and VpeGetPicCacheUsed repeat the longer-named cache
    /// calls with identical signatures at separate ordinals.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#139")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPicCacheSize(Int32 size);


    [DllImport("vpec3274.dll", EntryPoint = "#140")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetPictureCacheSize();


    [DllImport("vpec3274.dll", EntryPoint = "#141")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetPicCacheSize();


    [DllImport("vpec3274.dll", EntryPoint = "#142")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetPictureCacheUsed();


    [DllImport("vpec3274.dll", EntryPoint = "#143")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetPicCacheUsed();


    /// <summary>
    /// The combined offset setter and the single-axis setters take doubles, and the X and Y getters
    /// read each axis back separately.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#144")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPrintOffset(IntPtr hDoc, double offset_x, double offset_y);


    [DllImport("vpec3274.dll", EntryPoint = "#145")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPrintOffsetX(IntPtr hDoc, double offset_x);


    [DllImport("vpec3274.dll", EntryPoint = "#146")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPrintOffsetY(IntPtr hDoc, double offset_y);


    [DllImport("vpec3274.dll", EntryPoint = "#147")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetPrintOffsetX(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#148")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetPrintOffsetY(IntPtr hDoc);


    /// <summary>
    /// None of these imports sets SetLastError, so Marshal.GetLastWin32Error says nothing about
    /// them. Error state is read through this export, which works per document handle.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#149")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetLastError(IntPtr hDoc);


    /// <summary>
    /// The Render family mirrors Print and Write in its arguments but returns Int32.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#150")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeRenderPrint(IntPtr hDoc, double x, double y, string s);


    [DllImport("vpec3274.dll", EntryPoint = "#151")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeRenderPrintBox(IntPtr hDoc, double x, double y, string s);


    [DllImport("vpec3274.dll", EntryPoint = "#152")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeRenderWrite(IntPtr hDoc, double x, double y, double x2, double y2, string s);


    [DllImport("vpec3274.dll", EntryPoint = "#153")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeRenderWriteBox(IntPtr hDoc, double x, double y, double x2, double y2, string s);


    /// <summary>
    /// Takes a width and a height rather than a rectangle, and no position.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#154")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeRenderPicture(IntPtr hDoc, double width, double height, string file_name);


    /// <summary>
    /// VpeGetPicturePageCount takes a file name, while VpeSetPicturePage takes just a number and no
    /// file. The chosen page is therefore stored as document state, not bound to a file.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#155")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetPicturePageCount(IntPtr hDoc, string file_name);


    [DllImport("vpec3274.dll", EntryPoint = "#156")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPicturePage(IntPtr hDoc, Int32 page_no);


    [DllImport("vpec3274.dll", EntryPoint = "#157")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetPicturePage(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#158")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPictureType(IntPtr hDoc, Int32 picture_type);


    [DllImport("vpec3274.dll", EntryPoint = "#159")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDocFileReadOnly(IntPtr hDoc, Int32 yes_no);


    /// <summary>
    /// From here the getters return the pen, background, hatch and gradient settings as Int32.
    /// Color getters hand UINT values back through a signed type, so a stored 0x80000000 reads as
    /// -2147483648 and needs unchecked((uint)value) to compare against an unsigned literal.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#160")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetPenStyle(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#161")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetPenColor(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#162")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetBkgMode(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#163")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetBkgColor(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#164")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetHatchStyle(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#165")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetHatchColor(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#166")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetBkgGradientStartColor(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#167")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetBkgGradientEndColor(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#168")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetBkgGradientRotation(IntPtr hDoc);


    /// <summary>
    /// size is passed by reference, so the native side receives its address and can write into the
    /// caller's variable. Set it to the buffer capacity before the call, and read it afresh
    /// afterwards instead of reusing the old value. The StringBuilder must have at least that
    /// capacity.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#169")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetFontName(IntPtr hDoc, StringBuilder value, ref UInt32 size);


    [DllImport("vpec3274.dll", EntryPoint = "#170")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetFontSize(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#171")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetCharset(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#172")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetTextAlignment(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#173")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetBold(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#174")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetUnderlined(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#175")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetStrikeOut(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#176")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetItalic(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#177")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetTextColor(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#178")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetRotation(IntPtr hDoc);


    /// <summary>
    /// The barcode main and additional text parameters are Int32 values; VpeSetBarcodeParms can
    /// also set both in one call.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#179")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBarcodeMainTextParms(IntPtr hDoc, /* int */ Int32 main_text);


    [DllImport("vpec3274.dll", EntryPoint = "#180")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetBarcodeMainTextParms(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#181")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBarcodeAddTextParms(IntPtr hDoc, /* int */ Int32 add_text);


    [DllImport("vpec3274.dll", EntryPoint = "#182")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetBarcodeAddTextParms(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#183")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetBarcodeAlignment(IntPtr hDoc);


    /// <summary>
    /// The checksum, thin-bar and thick-bar settings each have a setter and an Int32 getter. The
    /// bar widths are integers, so fractional widths cannot be expressed.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#184")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBarcodeAutoChecksum(IntPtr hDoc, /* int */ Int32 yes_no);


    [DllImport("vpec3274.dll", EntryPoint = "#185")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetBarcodeAutoChecksum(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#186")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBarcodeThinBar(IntPtr hDoc, Int32 n);


    [DllImport("vpec3274.dll", EntryPoint = "#187")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetBarcodeThinBar(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#188")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBarcodeThickBar(IntPtr hDoc, Int32 n);


    [DllImport("vpec3274.dll", EntryPoint = "#189")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetBarcodeThickBar(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#190")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetPictureType(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#191")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetTransparentMode(IntPtr hDoc);


    /// <summary>
    /// VpeSetUnderline and VpeSetUnderlined differ by one letter and bind to different ordinals.
    /// Code that expects one and calls the other reaches a different export.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#192")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetUnderline(IntPtr hDoc, /* int */ Int32 underline);


    [DllImport("vpec3274.dll", EntryPoint = "#193")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetUnderline(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#194")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetAutoBreak(IntPtr hDoc);


    /// <summary>
    /// The document export settings (picture quality, type and resolution) are per-document Int32
    /// values, and the resolution parameter is named in dots per inch.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#195")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetDocExportPictureQuality(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#196")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDocExportPictureQuality(IntPtr hDoc, Int32 quality);


    [DllImport("vpec3274.dll", EntryPoint = "#197")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDocExportType(IntPtr hDoc, Int32 doc_type);


    [DllImport("vpec3274.dll", EntryPoint = "#198")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetDocExportType(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#199")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetDocExportPictureResolution(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#200")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDocExportPictureResolution(IntPtr hDoc, Int32 dpi_resolution);


    /// <summary>
    /// Fast web view, temp-file use, compression and font embedding are each a setter and getter
    /// pair on the document handle. Their yes_no arguments are integer flags.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#201")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetFastWebView(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#202")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFastWebView(IntPtr hDoc, /* int */ Int32 yes_no);


    [DllImport("vpec3274.dll", EntryPoint = "#203")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetUseTempFiles(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#204")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetUseTempFiles(IntPtr hDoc, /* int */ Int32 yes_no);


    [DllImport("vpec3274.dll", EntryPoint = "#205")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetCompression(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#206")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetCompression(IntPtr hDoc, Int32 compression);


    /// <summary>
    /// Embed-all and subset-all apply to the whole document. VpeSetFontControl below sets the same
    /// two choices for one named font, and VpeResetFontControl takes only the handle.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#207")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetEmbedAllFonts(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#208")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetEmbedAllFonts(IntPtr hDoc, /* int */ Int32 yes_no);


    [DllImport("vpec3274.dll", EntryPoint = "#209")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetSubsetAllFonts(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#210")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetSubsetAllFonts(IntPtr hDoc, /* int */ Int32 yes_no);


    /// <summary>
    /// Takes four arguments in the order font_name, subst_font_name, do_embed, do_subset. The two
    /// names are both string and the two flags both Int32, so swapped arguments still compile.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#211")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFontControl(IntPtr hDoc, string font_name, string subst_font_name, /* int */ Int32 do_embed, /* int */ Int32 do_subset);


    [DllImport("vpec3274.dll", EntryPoint = "#212")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeResetFontControl(IntPtr hDoc);


    /// <summary>
    /// Protection is a single Int32 named as flags, and its getter returns the value in the same
    /// form.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#213")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetProtection(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#214")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetProtection(IntPtr hDoc, Int32 protection_flags);


    [DllImport("vpec3274.dll", EntryPoint = "#215")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetEncryption(IntPtr hDoc);


    /// <summary>
    /// Encryption type and key length are separate Int32 settings, each with its own getter.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#216")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetEncryption(IntPtr hDoc, /* int */ Int32 enc_type);


    [DllImport("vpec3274.dll", EntryPoint = "#217")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetEncryptionKeyLength(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#218")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetEncryptionKeyLength(IntPtr hDoc, /* int */ Int32 key_length);


    /// <summary>
    /// Passwords given through this ANSI import are converted to the system code page. Characters
    /// it cannot represent are replaced, so the stored password differs from the typed one.
    /// VpeSetUserPasswordU and VpeSetOwnerPasswordU pass UTF-16 unchanged.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#219")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetUserPassword(IntPtr hDoc, string user_password);


    [DllImport("vpec3274.dll", EntryPoint = "#220")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetOwnerPassword(IntPtr hDoc, string owner_password);


    /// <summary>
    /// The metadata setters for author, title, subject, keywords and creator each take one ANSI
    /// string and return nothing. Each has a U twin further down.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#221")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetAuthor(IntPtr hDoc, string author);


    [DllImport("vpec3274.dll", EntryPoint = "#222")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetTitle(IntPtr hDoc, string title);


    [DllImport("vpec3274.dll", EntryPoint = "#223")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetSubject(IntPtr hDoc, string subject);


    [DllImport("vpec3274.dll", EntryPoint = "#224")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetKeywords(IntPtr hDoc, string keywords);


    [DllImport("vpec3274.dll", EntryPoint = "#225")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetCreator(IntPtr hDoc, string creator);


    /// <summary>
    /// Unlike most flags here, yes_no is declared as int. In C# that is the same type as Int32, so
    /// the marshaling is identical.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#226")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeEnableMultiThreading(IntPtr hDoc, int yes_no);


    /// <summary>
    /// The PDF version is passed and returned as an Int32 code.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#227")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetPDFVersion(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#228")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPDFVersion(IntPtr hDoc, Int32 version);


    /// <summary>
    /// One call carries a bookmark type, four doubles for a target area and a zoom factor. All
    /// seven are positional, so left, top, right and bottom must stay in that order.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#229")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBookmarkDestination(IntPtr hDoc, Int32 bkm_type, double left, double top, double right, double bottom, double zoom_factor);


    [DllImport("vpec3274.dll", EntryPoint = "#230")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetBookmarkStyle(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#231")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBookmarkStyle(IntPtr hDoc, Int32 style);


    [DllImport("vpec3274.dll", EntryPoint = "#232")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetBookmarkColor(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#233")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBookmarkColor(IntPtr hDoc, /* UINT */ Int32 color);


    /// <summary>
    /// Returns a bookmark handle of the same IntPtr kind that parent accepts. Nesting is built by
    /// passing an earlier result back in as the parent of its children.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#234")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr VpeAddBookmark(IntPtr hDoc, /* PDF_BOOKMARK */ IntPtr parent, string title);


    [DllImport("vpec3274.dll", EntryPoint = "#235")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeExtIntDA(IntPtr hDoc, Int32 i, Int32 s);


    /// <summary>
    /// This picture-cache switch takes the document handle, unlike the cache size calls above that
    /// take none.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#236")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPictureCache(IntPtr hDoc, Int32 on_off);


    [DllImport("vpec3274.dll", EntryPoint = "#237")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetPictureCache(IntPtr hDoc);


    /// <summary>
    /// The picture flags from here on (X2Y resolution, best fit, embed in document, draw exact,
    /// keep aspect) are independent Int32 on/off settings, each with a setter and a getter.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#238")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPictureX2YResolution(IntPtr hDoc, Int32 on_off);


    [DllImport("vpec3274.dll", EntryPoint = "#239")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetPictureX2YResolution(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#240")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPictureBestFit(IntPtr hDoc, Int32 on_off);


    [DllImport("vpec3274.dll", EntryPoint = "#241")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetPictureBestFit(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#242")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPictureEmbedInDoc(IntPtr hDoc, Int32 on_off);


    [DllImport("vpec3274.dll", EntryPoint = "#243")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetPictureEmbedInDoc(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#244")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPictureDrawExact(IntPtr hDoc, Int32 on_off);


    [DllImport("vpec3274.dll", EntryPoint = "#245")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetPictureDrawExact(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#246")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPictureKeepAspect(IntPtr hDoc, Int32 on_off);


    [DllImport("vpec3274.dll", EntryPoint = "#247")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetPictureKeepAspect(IntPtr hDoc);


    /// <summary>
    /// Horizontal and vertical DPI are passed separately as integers, so one call can set a
    /// non-square default such as 300 by 600.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#248")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPictureDefaultDPI(IntPtr hDoc, Int32 dpix, Int32 dpiy);


    /// <summary>
    /// The corner radius is a double with a matching getter.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#249")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetCornerRadius(IntPtr hDoc, double radius);


    [DllImport("vpec3274.dll", EntryPoint = "#250")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetCornerRadius(IntPtr hDoc);


    /// <summary>
    /// The unit transformation is one double factor with a getter. Coordinates elsewhere in this
    /// class are plain doubles that carry no unit of their own.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#251")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetUnitTransformation(IntPtr hDoc, double factor);


    [DllImport("vpec3274.dll", EntryPoint = "#252")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetUnitTransformation(IntPtr hDoc);


    /// <summary>
    /// The tri-color switch, the middle color and the middle-color position extend the two-color
    /// gradient settings; the position is an Int32.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#253")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBkgGradientTriColor(IntPtr hDoc, Int32 on_off);


    [DllImport("vpec3274.dll", EntryPoint = "#254")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetBkgGradientTriColor(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#255")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBkgGradientMiddleColor(IntPtr hDoc, /* UINT */ Int32 color_middle);


    [DllImport("vpec3274.dll", EntryPoint = "#256")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetBkgGradientMiddleColor(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#257")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBkgGradientMiddleColorPosition(IntPtr hDoc, Int32 position);


    [DllImport("vpec3274.dll", EntryPoint = "#258")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetBkgGradientMiddleColorPosition(IntPtr hDoc);


    /// <summary>
    /// The callback parameter is typed, so the runtime marshals it. If it is a delegate, the
    /// managed object must stay referenced for as long as the native side can call it, because the
    /// marshaled pointer does not keep it alive.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#259")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMsgCallback(IntPtr hDoc, /* VPE_MSG_CALLBACK */ VPE_MSG_CALLBACK callback);


    /// <summary>
    /// Substitution maps original_font to subst_font, in that order. VpePurgeFontSubstitution takes
    /// only the handle.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#260")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFontSubstitution(IntPtr hDoc, string original_font, string subst_font);


    [DllImport("vpec3274.dll", EntryPoint = "#261")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpePurgeFontSubstitution(IntPtr hDoc);


    /// <summary>
    /// Creates a text block and returns its handle. The TextBlock calls below take that handle
    /// alone, and only the write and render calls need both the document and block handles.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#262")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr VpeCreateTextBlock(IntPtr hDoc, string text);


    /// <summary>
    /// HasText returns an Int32 rather than a bool, so callers compare it with zero.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#263")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeTextBlockHasText(IntPtr hTextBlock);


    [DllImport("vpec3274.dll", EntryPoint = "#264")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeTextBlockGetWidth(IntPtr hTextBlock);


    /// <summary>
    /// Width is the value set in, while height and range height come back as doubles and the line
    /// count as Int32. Measuring therefore follows setting the width.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#265")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeTextBlockSetWidth(IntPtr hTextBlock, double width);


    [DllImport("vpec3274.dll", EntryPoint = "#266")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeTextBlockGetHeight(IntPtr hTextBlock);


    [DllImport("vpec3274.dll", EntryPoint = "#267")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeTextBlockGetLineCount(IntPtr hTextBlock);


    [DllImport("vpec3274.dll", EntryPoint = "#268")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeTextBlockGetRangeHeight(IntPtr hTextBlock, Int32 nFirstLine, Int32 nLineCount);


    /// <summary>
    /// Reset and Release both take only the block handle. After Release the handle is not to be
    /// passed to any TextBlock call.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#269")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeTextBlockReset(IntPtr hTextBlock);


    [DllImport("vpec3274.dll", EntryPoint = "#270")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeTextBlockRelease(IntPtr hTextBlock);



    /// <summary>
    /// Needs both handles. Left and Top place the block, and nLineCount caps how many of its lines
    /// go out in this call.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#271")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeWriteTextBlock(IntPtr hDoc, IntPtr hTextBlock, double Left, double Top, Int32 nLineCount);


    /// <summary>
    /// Like VpeWriteTextBlock but with no position; the double result is returned raw.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#272")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeRenderTextBlock(IntPtr hDoc, IntPtr hTextBlock, Int32 nLineCount);


    /// <summary>
    /// Counts characters against a double width and an integer mode. The text is converted to ANSI
    /// first, so the native side sees the converted bytes, which in a multi-byte code page can
    /// outnumber text.Length.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#273")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeComputeSingleLineChars(IntPtr hDoc, string text, double width, Int32 mode);

    //===============================================================================
    // unicode text functions

    [DllImport("vpec3274.dll", EntryPoint = "#274")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeLicenseU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string serial1, [MarshalAs(UnmanagedType.LPWStr)] string serial2);


    /// <summary>
    /// The U variants mark each string LPWStr, so text travels as UTF-16 with no code-page
    /// conversion. The handle returned here is the same IntPtr kind the ANSI calls take.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#275")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr VpeOpenDocU(IntPtr hWndParent, [MarshalAs(UnmanagedType.LPWStr)] string title, Int32 flags);


    [DllImport("vpec3274.dll", EntryPoint = "#276")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr VpeOpenDocFileU(IntPtr hWndParent, [MarshalAs(UnmanagedType.LPWStr)] string file_name, [MarshalAs(UnmanagedType.LPWStr)] string title, Int32 flags);


    /// <summary>
    /// The wide-string barcode call keeps the same argument order as VpeBarcode.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#277")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeBarcodeU(IntPtr hDoc, double x, double y, double x2, double y2, /* int */ Int32 code_type, [MarshalAs(UnmanagedType.LPWStr)] string code, [MarshalAs(UnmanagedType.LPWStr)] string add_code);


    /// <summary>
    /// A StringBuilder marked LPWStr is backed by a wide native buffer. size is still passed
    /// separately and should match the builder's capacity.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#278")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetPictureTypesU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)]StringBuilder s, /* int */ Int32 size);


    [DllImport("vpec3274.dll", EntryPoint = "#279")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpePictureU(IntPtr hDoc, double x, double y, double x2, double y2, [MarshalAs(UnmanagedType.LPWStr)] string file_name);


    [DllImport("vpec3274.dll", EntryPoint = "#280")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFontU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string name, /* int */ Int32 size);


    [DllImport("vpec3274.dll", EntryPoint = "#281")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSelectFontU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string name, /* int */ Int32 size);


    [DllImport("vpec3274.dll", EntryPoint = "#282")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFontNameU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string name);


    /// <summary>
    /// The Print and Write calls and their box forms in UTF-16 return the same double result as the
    /// ANSI forms.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#283")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpePrintU(IntPtr hDoc, double x, double y, [MarshalAs(UnmanagedType.LPWStr)] string s);


    [DllImport("vpec3274.dll", EntryPoint = "#284")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpePrintBoxU(IntPtr hDoc, double x, double y, [MarshalAs(UnmanagedType.LPWStr)] string s);


    [DllImport("vpec3274.dll", EntryPoint = "#285")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeWriteU(IntPtr hDoc, double x, double y, double x2, double y2, [MarshalAs(UnmanagedType.LPWStr)] string s);


    [DllImport("vpec3274.dll", EntryPoint = "#286")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeWriteBoxU(IntPtr hDoc, double x, double y, double x2, double y2, [MarshalAs(UnmanagedType.LPWStr)] string s);


    [DllImport("vpec3274.dll", EntryPoint = "#287")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeDefineHeaderU(IntPtr hDoc, double x, double y, double x2, double y2, [MarshalAs(UnmanagedType.LPWStr)] string s);


    [DllImport("vpec3274.dll", EntryPoint = "#288")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeDefineFooterU(IntPtr hDoc, double x, double y, double x2, double y2, [MarshalAs(UnmanagedType.LPWStr)] string s);


    /// <summary>
    /// UTF-16 path forms for saving and loading the document file; they return Int32 like the ANSI
    /// pair.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#289")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeWriteDocU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string file_name);


    [DllImport("vpec3274.dll", EntryPoint = "#290")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeReadDocU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string file_name);


    [DllImport("vpec3274.dll", EntryPoint = "#291")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeRenderPrintU(IntPtr hDoc, double x, double y, [MarshalAs(UnmanagedType.LPWStr)] string s);


    [DllImport("vpec3274.dll", EntryPoint = "#292")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeRenderPrintBoxU(IntPtr hDoc, double x, double y, [MarshalAs(UnmanagedType.LPWStr)] string s);


    [DllImport("vpec3274.dll", EntryPoint = "#293")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeRenderWriteU(IntPtr hDoc, double x, double y, double x2, double y2, [MarshalAs(UnmanagedType.LPWStr)] string s);


    [DllImport("vpec3274.dll", EntryPoint = "#294")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeRenderWriteBoxU(IntPtr hDoc, double x, double y, double x2, double y2, [MarshalAs(UnmanagedType.LPWStr)] string s);


    [DllImport("vpec3274.dll", EntryPoint = "#295")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeRenderPictureU(IntPtr hDoc, double width, double height, [MarshalAs(UnmanagedType.LPWStr)] string file_name);


    [DllImport("vpec3274.dll", EntryPoint = "#296")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetPicturePageCountU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string file_name);


    /// <summary>
    /// Same ref size contract as VpeGetFontName, but the buffer is wide.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#297")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetFontNameU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)]StringBuilder value, ref UInt32 size);


    [DllImport("vpec3274.dll", EntryPoint = "#298")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFontControlU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string font_name, [MarshalAs(UnmanagedType.LPWStr)] string subst_font_name, /* int */ Int32 do_embed, /* int */ Int32 do_subset);


    /// <summary>
    /// These password setters pass UTF-16 text, so no character replacement takes place.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#299")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetUserPasswordU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string user_password);


    [DllImport("vpec3274.dll", EntryPoint = "#300")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetOwnerPasswordU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string owner_password);


    [DllImport("vpec3274.dll", EntryPoint = "#301")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetAuthorU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string author);


    [DllImport("vpec3274.dll", EntryPoint = "#302")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetTitleU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string title);


    [DllImport("vpec3274.dll", EntryPoint = "#303")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetSubjectU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string subject);


    [DllImport("vpec3274.dll", EntryPoint = "#304")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetKeywordsU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string keywords);


    [DllImport("vpec3274.dll", EntryPoint = "#305")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetCreatorU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string creator);


    /// <summary>
    /// Bookmark call with a wide title. The parent and the returned handle are the same IntPtr kind
    /// as in VpeAddBookmark.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#306")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr VpeAddBookmarkU(IntPtr hDoc, /* PDF_BOOKMARK */ IntPtr parent, [MarshalAs(UnmanagedType.LPWStr)] string title);


    [DllImport("vpec3274.dll", EntryPoint = "#307")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFontSubstitutionU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string original_font, [MarshalAs(UnmanagedType.LPWStr)] string subst_font);


    /// <summary>
    /// The TextBlock calls have no U variants, so a block created here is measured, written and
    /// released with the same functions as one from VpeCreateTextBlock.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#308")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr VpeCreateTextBlockU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string text);


    /// <summary>
    /// Wide form of VpeComputeSingleLineChars. A .NET string counts a surrogate pair as two chars,
    /// which matters if the result is used as a substring length.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#309")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeComputeSingleLineCharsU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string text, double width, Int32 mode);
    //===============================================================================



    [DllImport("vpec3274.dll", EntryPoint = "#310")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr VpeGetWindowHandle(IntPtr hDoc);


    /// <summary>
    /// VpeWindowHandle has the same signature as VpeGetWindowHandle at a separate ordinal; both
    /// return the window as an IntPtr.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#311")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr VpeWindowHandle(IntPtr hDoc);


    /// <summary>
    /// The Enable calls for the print-setup dialog, the mail and close buttons and help routing
    /// each take an integer flag.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#312")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeEnablePrintSetupDialog(IntPtr hDoc, Int32 enabled);


    /// <summary>
    /// in_foreground is an integer flag, set apart from the grid visibility switch below.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#313")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetGridMode(IntPtr hDoc, Int32 in_foreground);


    [DllImport("vpec3274.dll", EntryPoint = "#314")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetGridVisible(IntPtr hDoc, Int32 yes_no);


    [DllImport("vpec3274.dll", EntryPoint = "#315")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeEnableMailButton(IntPtr hDoc, Int32 enabled);


    [DllImport("vpec3274.dll", EntryPoint = "#316")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeEnableCloseButton(IntPtr hDoc, Int32 enabled);


    [DllImport("vpec3274.dll", EntryPoint = "#317")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeEnableHelpRouting(IntPtr hDoc, Int32 enabled);


    /// <summary>
    /// Preview scrollers and paper view are integer on/off switches.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#318")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPreviewWithScrollers(IntPtr hDoc, Int32 yes_no);


    [DllImport("vpec3274.dll", EntryPoint = "#319")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPaperView(IntPtr hDoc, Int32 on_off);


    /// <summary>
    /// VpeSetScale takes a double, while the Percent forms take Int32 and cannot carry fractions.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#320")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetScale(IntPtr hDoc, double scale);


    [DllImport("vpec3274.dll", EntryPoint = "#321")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetScale(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#322")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetScalePercent(IntPtr hDoc, Int32 scale);


    [DllImport("vpec3274.dll", EntryPoint = "#323")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetScalePercent(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#324")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetRulersMeasure(IntPtr hDoc, /* int */ Int32 rulers_measure);


    /// <summary>
    /// Takes an ANSI file name and an integer dialog control and returns an Int32. VpeSetupPrinterU
    /// is the UTF-16 form.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#325")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeSetupPrinter(IntPtr hDoc, string file_name, Int32 dialog_control);


    [DllImport("vpec3274.dll", EntryPoint = "#326")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPrintOptions(IntPtr hDoc, Int32 flags);


    /// <summary>
    /// with_setup is declared int, the same as Int32. The call returns nothing, so any outcome has
    /// to come from other exports such as VpeIsPrinting or VpeGetLastError.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#327")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpePrintDoc(IntPtr hDoc, int with_setup);


    [DllImport("vpec3274.dll", EntryPoint = "#328")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeIsPrinting(IntPtr hDoc);


    /// <summary>
    /// rc is passed by reference, so the native side receives a pointer to the caller's RECT, whose
    /// layout must match the native one field for field. VpePreviewDocSP takes the four coordinates
    /// as separate Int32 values instead.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#329")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpePreviewDoc(IntPtr hDoc, ref RECT rc, int show_hide);


    [DllImport("vpec3274.dll", EntryPoint = "#330")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpePreviewDocSP(IntPtr hDoc, /* int */ Int32 x, Int32 y, Int32 x2, Int32 y2, Int32 show_hide);


    /// <summary>
    /// Width and height are integers, and the parent window is an IntPtr; IntPtr.Zero goes through
    /// as a null handle.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#331")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeCenterPreview(IntPtr hDoc, Int32 width, Int32 height, IntPtr /* HWND */ parent_window);


    [DllImport("vpec3274.dll", EntryPoint = "#332")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeBringPreviewToTop(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#333")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeRefreshDoc(IntPtr hDoc);


    /// <summary>
    /// hDIB is passed by value as an IntPtr, and the marshaler neither copies nor frees what it
    /// points to. The bitmap memory must therefore stay valid at least for the duration of the
    /// call.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#334")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpePictureDIB(IntPtr hDoc, double x, double y, double x2, double y2, IntPtr hDIB);


    /// <summary>
    /// hInstance names the module that holds the resource, for example one from
    /// Marshal.GetHINSTANCE. The resource is selected by Int32 id here and by string in
    /// VpePictureResName.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#335")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpePictureResID(IntPtr hDoc, double x, double y, double x2, double y2, IntPtr hInstance, Int32 res_id);


    [DllImport("vpec3274.dll", EntryPoint = "#336")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpePictureResName(IntPtr hDoc, double x, double y, double x2, double y2, IntPtr hInstance, string res_name);


    [DllImport("vpec3274.dll", EntryPoint = "#337")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPrintPosMode(IntPtr hDoc, Int32 mode);


    [DllImport("vpec3274.dll", EntryPoint = "#338")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPageScrollerTracking(IntPtr hDoc, Int32 on_off);


    /// <summary>
    /// Status bar text goes through ANSI, and VpeWriteStatusbarU sends it as UTF-16.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#339")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeWriteStatusbar(IntPtr hDoc, string text);


    /// <summary>
    /// The progress bar is driven in three steps: open, set an Int32 percentage, close. Values are
    /// integers, so 37.8 percent is sent as 37 after a cast.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#340")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeOpenProgressBar(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#341")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetProgressBar(IntPtr hDoc, /* int */ Int32 percent);


    [DllImport("vpec3274.dll", EntryPoint = "#342")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeCloseProgressBar(IntPtr hDoc);


    /// <summary>
    /// The render-picture forms for a bitmap handle and for resources are each sized by width and
    /// height instead of a rectangle.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#343")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeRenderPictureDIB(IntPtr hDoc, double width, double height, IntPtr hDIB);


    [DllImport("vpec3274.dll", EntryPoint = "#344")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeRenderPictureResID(IntPtr hDoc, double width, double height, IntPtr hInstance, Int32 res_id);


    [DllImport("vpec3274.dll", EntryPoint = "#345")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeRenderPictureResName(IntPtr hDoc, double width, double height, IntPtr hInstance, string res_name);


    /// <summary>
    /// Selects the printer by name through an ANSI string and returns an Int32. VpeGetDevice copies
    /// the current name into a caller buffer of the given size.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#346")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeSetDevice(IntPtr hDoc, string device);


    [DllImport("vpec3274.dll", EntryPoint = "#347")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetDevice(IntPtr hDoc, StringBuilder device, Int32 size);


    /// <summary>
    /// VpeDevEnum returns an Int32, and VpeGetDevEntry takes an Int32 index plus a buffer under the
    /// same buffer contract as VpeGetDevice.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#348")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeDevEnum(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#349")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetDevEntry(IntPtr hDoc, Int32 index, StringBuilder device, Int32 size);


    /// <summary>
    /// From here each device setter returns an Int32, unlike most document setters, which return
    /// nothing. The getters return the current value as Int32 or double.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#350")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeSetDevOrientation(IntPtr hDoc, /* int */ Int32 orientation);


    [DllImport("vpec3274.dll", EntryPoint = "#351")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetDevOrientation(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#352")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeSetDevPaperFormat(IntPtr hDoc, /* int */ Int32 format);


    [DllImport("vpec3274.dll", EntryPoint = "#353")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetDevPaperFormat(IntPtr hDoc);


    /// <summary>
    /// Paper width and height are doubles passed by value.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#354")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeSetDevPaperWidth(IntPtr hDoc, double width);


    [DllImport("vpec3274.dll", EntryPoint = "#355")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetDevPaperWidth(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#356")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeSetDevPaperHeight(IntPtr hDoc, double height);


    [DllImport("vpec3274.dll", EntryPoint = "#357")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetDevPaperHeight(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#358")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeSetDevScalePercent(IntPtr hDoc, Int32 scale);


    [DllImport("vpec3274.dll", EntryPoint = "#359")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetDevScalePercent(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#360")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeSetDevPrintQuality(IntPtr hDoc, /* int */ Int32 quality);


    [DllImport("vpec3274.dll", EntryPoint = "#361")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetDevPrintQuality(IntPtr hDoc);


    /// <summary>
    /// In this group only the Y resolution has a setter.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#362")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeSetDevYResolution(IntPtr hDoc, Int32 yres);


    [DllImport("vpec3274.dll", EntryPoint = "#363")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetDevYResolution(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#364")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeSetDevColor(IntPtr hDoc, /* int */ Int32 color);


    [DllImport("vpec3274.dll", EntryPoint = "#365")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetDevColor(IntPtr hDoc);


    /// <summary>
    /// Duplex and TTOption are further Int32 codes, each with a matching getter.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#366")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeSetDevDuplex(IntPtr hDoc, /* int */ Int32 duplex);


    [DllImport("vpec3274.dll", EntryPoint = "#367")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetDevDuplex(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#368")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeSetDevTTOption(IntPtr hDoc, /* int */ Int32 option);


    [DllImport("vpec3274.dll", EntryPoint = "#369")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetDevTTOption(IntPtr hDoc);


    /// <summary>
    /// VpeDevEnumPaperBins returns an Int32, and bins are then read by index through
    /// VpeGetDevPaperBinName and VpeGetDevPaperBinID. By its parameter name, VpeSetDevPaperBin
    /// takes the ID, not the index: with IDs 7 and 15 at indexes 0 and 1, the second bin is
    /// selected with 15.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#370")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeDevEnumPaperBins(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#371")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetDevPaperBinName(IntPtr hDoc, Int32 index, StringBuilder bin_name, Int32 size);


    [DllImport("vpec3274.dll", EntryPoint = "#372")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetDevPaperBinID(IntPtr hDoc, Int32 index);


    [DllImport("vpec3274.dll", EntryPoint = "#373")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeSetDevPaperBin(IntPtr hDoc, Int32 bin_id);


    [DllImport("vpec3274.dll", EntryPoint = "#374")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetDevPaperBin(IntPtr hDoc);


    /// <summary>
    /// The copies, collate, page range and to-file setters return void, unlike the Int32-returning
    /// device setters above.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#375")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDevCopies(IntPtr hDoc, Int32 copies);


    [DllImport("vpec3274.dll", EntryPoint = "#376")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetDevCopies(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#377")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDevCollate(IntPtr hDoc, Int32 collate);


    [DllImport("vpec3274.dll", EntryPoint = "#378")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetDevCollate(IntPtr hDoc);


    /// <summary>
    /// The printer offsets, physical page size and printable size are doubles with no setter in
    /// this class.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#379")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetDevPrinterOffsetX(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#380")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetDevPrinterOffsetY(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#381")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetDevPhysPageWidth(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#382")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetDevPhysPageHeight(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#383")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetDevPrintableWidth(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#384")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetDevPrintableHeight(IntPtr hDoc);


    /// <summary>
    /// The page range is set as two integers through separate calls.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#385")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDevFromPage(IntPtr hDoc, Int32 from_page);


    [DllImport("vpec3274.dll", EntryPoint = "#386")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetDevFromPage(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#387")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDevToPage(IntPtr hDoc, Int32 to_page);


    [DllImport("vpec3274.dll", EntryPoint = "#388")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetDevToPage(IntPtr hDoc);


    /// <summary>
    /// to_file is an integer flag and the file name is an ANSI string; the wide form comes further
    /// down.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#389")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDevToFile(IntPtr hDoc, Int32 to_file);


    [DllImport("vpec3274.dll", EntryPoint = "#390")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetDevToFile(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#391")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDevFileName(IntPtr hDoc, string file_name);


    [DllImport("vpec3274.dll", EntryPoint = "#392")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetDevFileName(IntPtr hDoc, StringBuilder file_name, Int32 size);


    /// <summary>
    /// The job name setter and getter follow the same ANSI-string and caller-buffer pattern as the
    /// device name.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#393")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDevJobName(IntPtr hDoc, string job_name);


    [DllImport("vpec3274.dll", EntryPoint = "#394")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetDevJobName(IntPtr hDoc, StringBuilder job_name, Int32 size);


    /// <summary>
    /// The data and its size travel separately. With this ANSI import the string is converted to
    /// the code page first, so in a multi-byte code page the converted byte count can exceed
    /// data.Length. size has to be worked out for what the native side actually receives.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#395")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeDevSendData(IntPtr hDoc, string data, Int32 size);


    /// <summary>
    /// Printer setup is read from and written to a file named by an ANSI path, and both calls
    /// return Int32.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#396")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeReadPrinterSetup(IntPtr hDoc, string file_name);


    [DllImport("vpec3274.dll", EntryPoint = "#397")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeWritePrinterSetup(IntPtr hDoc, string file_name);


    /// <summary>
    /// Binds a GUI function to a key code plus two additional codes. All four are positional Int32
    /// values.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#398")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeDefineKey(IntPtr hDoc, Int32 gui_function, Int32 key_code, Int32 add_key_code1, Int32 add_key_code2);


    /// <summary>
    /// vkey is a single Int32 key code.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#399")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSendKey(IntPtr hDoc, Int32 vkey);


    [DllImport("vpec3274.dll", EntryPoint = "#400")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetGUILanguage(IntPtr hDoc, Int32 language);


    [DllImport("vpec3274.dll", EntryPoint = "#401")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPreviewCtrl(IntPtr hDoc, Int32 setting);


    /// <summary>
    /// yes_no is an Int32 flag, and this setter has no getter in this class.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#402")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeEnableAutoDelete(IntPtr hDoc, Int32 yes_no);


    [DllImport("vpec3274.dll", EntryPoint = "#403")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeClosePreview(IntPtr hDoc);  // hide preview


    [DllImport("vpec3274.dll", EntryPoint = "#404")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeIsPreviewVisible(IntPtr hDoc);  // 1 if preview window is visible, 0 otherwise


    /// <summary>
    /// VpeGotoVisualPage is a separate export from VpeGotoPage; both take an Int32 page and return
    /// an Int32.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#405")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGotoVisualPage(IntPtr hDoc, Int32 page_no);


    [DllImport("vpec3274.dll", EntryPoint = "#406")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetVisualPage(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#407")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeDispatchAllMessages(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#408")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBusyProgressBar(IntPtr hDoc, Int32 visible);


    [DllImport("vpec3274.dll", EntryPoint = "#409")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMailWithDialog(IntPtr hDoc, int yes_no);


    [DllImport("vpec3274.dll", EntryPoint = "#410")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMailSubject(IntPtr hDoc, string subject);


    [DllImport("vpec3274.dll", EntryPoint = "#411")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMailText(IntPtr hDoc, string text);


    [DllImport("vpec3274.dll", EntryPoint = "#412")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMailSender(IntPtr hDoc, string sender);


    /// <summary>
    /// Adds one receiver per call with an integer recipient class. VpeClearMailReceivers takes only
    /// the handle.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#413")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeAddMailReceiver(IntPtr hDoc, string receiver, Int32 recip_class);


    [DllImport("vpec3274.dll", EntryPoint = "#414")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeClearMailReceivers(IntPtr hDoc);


    /// <summary>
    /// The path and the file name are passed as two separate ANSI strings, in that order.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#415")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeAddMailAttachment(IntPtr hDoc, string path, string file_name);


    [DllImport("vpec3274.dll", EntryPoint = "#416")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeClearMailAttachments(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#417")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMailAutoAttachDocType(IntPtr hDoc, /* int */ Int32 doc_type);


    [DllImport("vpec3274.dll", EntryPoint = "#418")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetMailAutoAttachDocType(IntPtr hDoc);


    /// <summary>
    /// VpeIsMAPIInstalled returns an Int32, and the MAPI type is an integer with a setter and a
    /// getter.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#419")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeIsMAPIInstalled(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#420")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetMAPIType(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#421")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMAPIType(IntPtr hDoc, Int32 mapi_type);


    /// <summary>
    /// Takes nothing but the handle and returns an Int32. The subject, text, sender, receiver and
    /// attachment calls above are the only way to supply mail content, so they have to come first.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#422")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeMailDoc(IntPtr hDoc);


    /// <summary>
    /// Both the message and the result are UInt32, so values above 0x7FFFFFFF need no unchecked
    /// cast here, unlike the color parameters.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#423")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern UInt32 VpeMapMessage(IntPtr hDoc, /*UINT*/ UInt32 message);


    /// <summary>
    /// Minimum and maximum scale come in double and Int32-percent forms, and the percent forms
    /// share VpeSetScalePercent's lack of fractions.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#424")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMinScale(IntPtr hDoc, double min_scale);


    [DllImport("vpec3274.dll", EntryPoint = "#425")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMinScalePercent(IntPtr hDoc, Int32 min_scale_percent);


    [DllImport("vpec3274.dll", EntryPoint = "#426")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMaxScale(IntPtr hDoc, double max_scale);


    [DllImport("vpec3274.dll", EntryPoint = "#427")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMaxScalePercent(IntPtr hDoc, Int32 max_scale_percent);


    /// <summary>
    /// resource_id is an Int32 and the text is ANSI; VpeSetResourceStringU is the wide form.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#428")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetResourceString(IntPtr hDoc, Int32 resource_id, string text);


    [DllImport("vpec3274.dll", EntryPoint = "#429")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetGUITheme(IntPtr hDoc, /* int */ Int32 theme);


    [DllImport("vpec3274.dll", EntryPoint = "#430")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetGUITheme(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#431")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetScaleMode(IntPtr hDoc, Int32 mode);


    [DllImport("vpec3274.dll", EntryPoint = "#432")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetScaleMode(IntPtr hDoc);


    /// <summary>
    /// VpeZoomPreview takes a rectangle as four Int32 values in the order left, top, right, bottom,
    /// not x, y, width, height. A 100 by 50 area at (10, 20) is passed as 10, 20, 110, 70.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#433")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeZoomPreview(IntPtr hDoc, Int32 left, Int32 top, Int32 right, Int32 bottom);


    [DllImport("vpec3274.dll", EntryPoint = "#434")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPreviewPosition(IntPtr hDoc, Int32 left, Int32 top);


    /// <summary>
    /// Zoom in and zoom out take only the handle, and the zoom step is not a parameter.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#435")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeZoomIn(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#436")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeZoomOut(IntPtr hDoc);


    /// <summary>
    /// Returns an Int32 and fills the buffer under the ref size contract described for
    /// VpeGetFontName.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#437")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetOpenFileName(IntPtr hDoc, StringBuilder file_name, ref UInt32 size);


    [DllImport("vpec3274.dll", EntryPoint = "#438")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetOpenFileName(IntPtr hDoc, string file_name);


    [DllImport("vpec3274.dll", EntryPoint = "#439")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetSaveFileName(IntPtr hDoc, StringBuilder file_name, ref UInt32 size);


    [DllImport("vpec3274.dll", EntryPoint = "#440")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetSaveFileName(IntPtr hDoc, string file_name);


    /// <summary>
    /// The open and save dialogs return nothing; the names are read back through the
    /// VpeGetOpenFileName and VpeGetSaveFileName exports.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#441")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeOpenFileDialog(IntPtr hDoc);


    [DllImport("vpec3274.dll", EntryPoint = "#442")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSaveFileDialog(IntPtr hDoc);


    /// <summary>
    /// The engine render mode is an Int32 setter and getter pair.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#443")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetEngineRenderMode(IntPtr hDoc, Int32 mode);


    [DllImport("vpec3274.dll", EntryPoint = "#444")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetEngineRenderMode(IntPtr hDoc);


    //===============================================================================
    // unicode text functions


    [DllImport("vpec3274.dll", EntryPoint = "#445")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeSetupPrinterU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string file_name, Int32 dialog_control);


    /// <summary>
    /// Wide resource-name picture call, with hInstance handled as in VpePictureResName.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#446")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpePictureResNameU(IntPtr hDoc, double x, double y, double x2, double y2, IntPtr hInstance, [MarshalAs(UnmanagedType.LPWStr)] string res_name);


    [DllImport("vpec3274.dll", EntryPoint = "#447")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeWriteStatusbarU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string text);


    [DllImport("vpec3274.dll", EntryPoint = "#448")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeRenderPictureResNameU(IntPtr hDoc, double width, double height, IntPtr hInstance, [MarshalAs(UnmanagedType.LPWStr)] string res_name);


    /// <summary>
    /// Selects the printer by a UTF-16 device name and returns an Int32, like VpeSetDevice.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#449")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeSetDeviceU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string device);


    /// <summary>
    /// The wide-buffer getters for the device name, device entries and bin names take size by
    /// value, and the StringBuilder capacity must be at least that size.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#450")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetDeviceU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder device, Int32 size);


    [DllImport("vpec3274.dll", EntryPoint = "#451")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetDevEntryU(IntPtr hDoc, Int32 index, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder device, Int32 size);


    [DllImport("vpec3274.dll", EntryPoint = "#452")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetDevPaperBinNameU(IntPtr hDoc, Int32 index, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder bin_name, Int32 size);


    [DllImport("vpec3274.dll", EntryPoint = "#453")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDevFileNameU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string file_name);


    [DllImport("vpec3274.dll", EntryPoint = "#454")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetDevFileNameU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder file_name, Int32 size);


    [DllImport("vpec3274.dll", EntryPoint = "#455")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDevJobNameU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string job_name);

    [DllImport("vpec3274.dll", EntryPoint = "#456")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetDevJobNameU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder job_name, Int32 size);


    /// <summary>
    /// With LPWStr each character takes two bytes in the native buffer: for 10 characters,
    /// data.Length is 10 while the buffer holds 20 bytes plus a terminator. Which of these figures
    /// size must carry is decided by the native side.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#457")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeDevSendDataU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string data, Int32 size);


    [DllImport("vpec3274.dll", EntryPoint = "#458")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeReadPrinterSetupU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string file_name);


    [DllImport("vpec3274.dll", EntryPoint = "#459")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeWritePrinterSetupU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string file_name);


    [DllImport("vpec3274.dll", EntryPoint = "#460")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMailSubjectU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string subject);


    [DllImport("vpec3274.dll", EntryPoint = "#461")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMailTextU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string text);


    [DllImport("vpec3274.dll", EntryPoint = "#462")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMailSenderU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string sender);


    /// <summary>
    /// Same argument order as VpeAddMailReceiver, with receiver passed as UTF-16.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#463")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeAddMailReceiverU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string receiver,Int32 recip_class);


    [DllImport("vpec3274.dll", EntryPoint = "#464")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeAddMailAttachmentU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string path, [MarshalAs(UnmanagedType.LPWStr)] string file_name);


    [DllImport("vpec3274.dll", EntryPoint = "#465")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetResourceStringU(IntPtr hDoc, Int32 resource_id, [MarshalAs(UnmanagedType.LPWStr)] string text);


    /// <summary>
    /// Wide forms of the open and save file-name getters; size is still passed by reference.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#466")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetOpenFileNameU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder file_name, ref UInt32 size);


    [DllImport("vpec3274.dll", EntryPoint = "#467")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetOpenFileNameU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string file_name);


    [DllImport("vpec3274.dll", EntryPoint = "#468")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern Int32 VpeGetSaveFileNameU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder file_name, ref UInt32 size);


    /// <summary>
    /// This setter and VpeSetOpenFileNameU pass the file name as UTF-16, matching the wide buffers
    /// that the getters above read back.
    /// </summary>
    [DllImport("vpec3274.dll", EntryPoint = "#469")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetSaveFileNameU(IntPtr hDoc, [MarshalAs(UnmanagedType.LPWStr)] string file_name);

	} // end class VPEDLL
} // end namespace ValbeLix.VpeWebCommunity
