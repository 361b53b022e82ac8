/*
 * Declares the managed entry points into the native vpex3261.dll library so that code in this
 * assembly can call its exports as static methods of VPEDLL. Every method is bound by export
 * ordinal through an EntryPoint of the form "#N" rather than by name. Most methods take an IntPtr
 * document handle as their first argument, which comes from VpeOpenDoc, VpeOpenDocFile or their U
 * forms and is later passed to VpeCloseDoc. A few calls take no handle at all: the version queries
 * and the picture cache size calls. Return values and out buffers pass straight back to the
 * caller, and nothing on the managed side checks them, tracks handles or keeps state.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace ValbeLix.VpeWebEnhanced
{
  /// <summary>
  /// This class defines the VPE API. For details look into the API documentation.
  /// </summary>    
  internal class VPEDLL 
  {
    
    /// <summary>
    /// Bound by ordinal 2, not by name, so the C# method name plays no part in finding the export.
    /// Changing the number after # rebinds the method to a different native function. A number the
    /// DLL does not export raises EntryPointNotFoundException on the first call, and a missing DLL
    /// raises DllNotFoundException. Each argument is passed by value and nothing is returned.
    /// SuppressUnmanagedCodeSecurity, which appears on every declaration here, removes the
    /// runtime's per-call security stack walk for unmanaged code permission.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#2")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSFNH(IntPtr hDoc, int hook_proc, int lParam);

    /// <summary>
    /// Strings in this declaration, and in every declaration without a CharSet setting, use the
    /// DllImport default of ANSI marshalling. Each String becomes a temporary null-terminated byte
    /// string in the system code page for the duration of the call. Characters that the page cannot
    /// hold are best-fit mapped or replaced. A null String arrives as a null pointer, while an
    /// empty String arrives as a pointer to a lone terminator.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#50")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeLicense(IntPtr hDoc, String serial1, String serial2);
    
    /// <summary>
    /// Needs no document handle, so the value it returns cannot depend on any opened document. The
    /// int32_t annotation matches C# int, which is always 32 bits.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#51")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetVersion();
    /// <summary>
    /// Handle-free query like VpeGetVersion. The 32-bit result passes through unchanged.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#52")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetReleaseNumber();
    /// <summary>
    /// Handle-free, with the same signature as the two queries above. Only the ordinal, 53, decides
    /// which export answers.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#53")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetBuildNumber();
    /// <summary>
    /// Also handle-free. The int result is not mapped to any enum on the managed side, so callers
    /// compare raw numbers.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#54")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetEdition();
    
    /// <summary>
    /// Returns the document handle that most other methods here take as hDoc. The IntPtr comes back
    /// unchecked: if the native call yields a null pointer, the caller gets IntPtr.Zero and no
    /// exception, so the result has to be tested before it is passed on. flags travels as one
    /// 32-bit int.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#55")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr /* VPE_DOC */ VpeOpenDoc(IntPtr /* HWND */ hWndParent, String title, int /* int32_t */ flags);
    /// <summary>
    /// Has the same return contract as VpeOpenDoc, with a file name marshalled ahead of the title.
    /// Both are String, so swapping file_name and title compiles silently and only the argument
    /// order tells them apart.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#56")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr /* VPE_DOC */ VpeOpenDocFile(IntPtr /* HWND */ hWndParent, String file_name, String title, int /* int32_t */ flags);
    /// <summary>
    /// Takes a handle produced by one of the open calls and returns the native int as is. Nothing
    /// in this class clears or records the handle, so the caller owns it and must stop passing it
    /// to other methods once it has been closed.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#57")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeCloseDoc(IntPtr /* VPE_DOC */ hDoc);
  
    /// <summary>
    /// The page format is a single 32-bit int. VpeGetPageFormat at ordinal 59 returns the same
    /// type, and no translation happens on either side.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#58")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPageFormat(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ page_dimension);
    [DllImport("vpex3261.dll", EntryPoint = "#59")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetPageFormat(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Width and height are set by two separate calls, each with one double. Changing both
    /// therefore takes two calls with the same handle.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#60")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPageWidth(IntPtr /* VPE_DOC */ hDoc, double page_width);
    [DllImport("vpex3261.dll", EntryPoint = "#61")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPageHeight(IntPtr /* VPE_DOC */ hDoc, double page_height);
    /// <summary>
    /// Returns the native double unchanged; no unit conversion happens on the managed side.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#62")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetPageWidth(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#63")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetPageHeight(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Orientation travels as a plain int. Its getter at ordinal 65 returns one.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#64")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPageOrientation(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ orientation);
    [DllImport("vpex3261.dll", EntryPoint = "#65")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetPageOrientation(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// This page-level bin setter returns nothing. The device-level VpeSetDevPaperBin at ordinal
    /// 356 has the same parameter types but returns an int.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#66")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPaperBin(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ bin);
    [DllImport("vpex3261.dll", EntryPoint = "#67")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetPaperBin(IntPtr /* VPE_DOC */ hDoc);
    
    /// <summary>
    /// Four doubles are passed in the order x, y, x2, y2. VpeSetOutRect at ordinal 69 has an
    /// identical signature, so the compiler cannot catch a call to the wrong one.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#68")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDefOutRect(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2);
    [DllImport("vpex3261.dll", EntryPoint = "#69")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetOutRect(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2);
    /// <summary>
    /// The selector is a double, not an int, so an integer code passed here is widened by C#; for
    /// example 5 arrives as 5.0 in eight bytes of floating-point form. The result is returned
    /// unchanged.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#70")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGet(IntPtr /* VPE_DOC */ hDoc, double what);
    /// <summary>
    /// Mirror of VpeGet with a second double for the value. Both arguments are doubles, so passing
    /// them in the wrong order compiles silently.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#71")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSet(IntPtr /* VPE_DOC */ hDoc, double what, double value);
    /// <summary>
    /// Takes only the handle. Whatever it records lives on the native side, because this
    /// declaration holds no managed state.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#72")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeStorePos(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Pairs by name with VpeStorePos and likewise passes nothing but the handle.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#73")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeRestorePos(IntPtr /* VPE_DOC */ hDoc);
  
    /// <summary>
    /// Sets size, style and colour in one call, with the size as a double and the other two as
    /// 32-bit ints. VpeSetPenSize, VpeSetPenStyle and VpeSetPenColor take the same parameter types
    /// one at a time.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#74")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPen(IntPtr /* VPE_DOC */ hDoc, double pen_size, int /* int32_t */ pen_style, int /* int32_t */ color);
    /// <summary>
    /// Single-value pen size setter. The double passes by value, and its getter at ordinal 76
    /// returns one.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#75")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPenSize(IntPtr /* VPE_DOC */ hDoc, double pen_size);
    [DllImport("vpex3261.dll", EntryPoint = "#76")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetPenSize(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Has the same signature as VpeSetPenSize but binds ordinal 77 instead of 75, so each name
    /// reaches its own export.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#77")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpePenSize(IntPtr /* VPE_DOC */ hDoc, double pen_size);
    [DllImport("vpex3261.dll", EntryPoint = "#78")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPenStyle(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ pen_style);
    /// <summary>
    /// Same parameter list as VpeSetPenStyle at ordinal 78, bound separately at ordinal 79.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#79")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpePenStyle(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ pen_style);
    [DllImport("vpex3261.dll", EntryPoint = "#80")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPenColor(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ color);
    /// <summary>
    /// Same parameter list as VpeSetPenColor at ordinal 80, bound separately at ordinal 81. Colours
    /// throughout this class are 32-bit ints.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#81")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpePenColor(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ color);
    /// <summary>
    /// Passes only the handle and returns nothing.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#82")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeNoPen(IntPtr /* VPE_DOC */ hDoc);
    
    /// <summary>
    /// Coordinates are doubles in the order x, y, x2, y2, matching the other two-point shape calls.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#83")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeLine(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2);
    /// <summary>
    /// Takes a 32-bit count and returns an IntPtr, which the source annotates as VPE_DOC.
    /// VpeAddPolyPoint takes a pointer of the same IntPtr type as p, and nothing in the managed
    /// types ties that pointer to this return value.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#84")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr /* VPE_DOC */ VpePolyLine(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ size);
    /// <summary>
    /// Takes the document handle, the pointer p and one point as two doubles. Adding five points
    /// therefore takes five calls.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#85")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeAddPolyPoint(IntPtr /* VPE_DOC */ hDoc, IntPtr p, double x, double y);
    /// <summary>
    /// Same shape as VpePolyLine: an int count in and an IntPtr out, with no managed check on
    /// either.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#86")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr /* VPE_DOC */ VpePolygon(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ size);
    /// <summary>
    /// Adds one point per call, with the same argument layout as VpeAddPolyPoint but a different
    /// ordinal (87 instead of 85).
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#87")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeAddPolygonPoint(IntPtr /* VPE_DOC */ hDoc, IntPtr p, double x, double y);
  
    /// <summary>
    /// The background colour is a single 32-bit int. VpeGetBkgColor at ordinal 161 returns the same
    /// type.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#88")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBkgColor(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ color);
    /// <summary>
    /// Start and end gradient colours are set by separate calls, each taking one int.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#89")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBkgGradientStartColor(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ color_start);
    [DllImport("vpex3261.dll", EntryPoint = "#90")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBkgGradientEndColor(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ color_end);
    /// <summary>
    /// The gradient angle is an int, unlike coordinates, so a double argument needs an explicit
    /// cast to compile.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#91")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBkgGradientRotation(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ angle);
    /// <summary>
    /// Both mode and colour in the two print-related gradient setters are plain ints.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#92")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBkgGradientPrint(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ mode);
    [DllImport("vpex3261.dll", EntryPoint = "#93")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBkgGradientPrintSolidColor(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ color);
    /// <summary>
    /// On/off flags in this class are ints, not bool, so the native side receives exactly the
    /// 32-bit value passed and no true/false marshalling takes place.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#94")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetTransparentMode(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ on_off);
    /// <summary>
    /// Mode values are plain ints. VpeGetBkgMode at ordinal 160's neighbour range, ordinal 160
    /// itself, reads them back as ints.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#95")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBkgMode(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ mode);
    /// <summary>
    /// Hatch style and hatch colour are separate int setters, with getters at ordinals 162 and 163.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#96")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetHatchStyle(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ style);
    [DllImport("vpex3261.dll", EntryPoint = "#97")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetHatchColor(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ color);
  
    /// <summary>
    /// Four doubles in the same x, y, x2, y2 order as VpeLine. The native side decides how the two
    /// points are used.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#98")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeBox(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2);
    /// <summary>
    /// Same argument layout as VpeBox, bound to ordinal 99.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#99")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeEllipse(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2);
    /// <summary>
    /// Two int angles follow the four double coordinates. C# widens int to double implicitly but
    /// not the reverse, so int coordinates compile while double angles do not without a cast.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#100")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpePie(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2, int /* int32_t */ begin_angle, int /* int32_t */ end_angle);
  
    /// <summary>
    /// Sets both barcode text values in one call. VpeSetBarcodeMainTextParms and
    /// VpeSetBarcodeAddTextParms, at ordinals 177 and 179, take them one at a time.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#101")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBarcodeParms(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ main_text, int /* int32_t */ add_text);
    /// <summary>
    /// Alignment is an int, read back by VpeGetBarcodeAlignment at ordinal 181.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#102")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBarcodeAlignment(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ alignment);
    /// <summary>
    /// Four double coordinates, an int code type, then two ANSI strings. A null add_code reaches
    /// the native side as a null pointer, while an empty string reaches it as a pointer to a lone
    /// terminator.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#103")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeBarcode(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2, int /* int32_t */ code_type, /* const VPE_CHAR* */ String code, /* const VPE_CHAR* */ String add_code);
    
    /// <summary>
    /// The StringBuilder is marshalled as a writable native buffer sized from its Capacity, and the
    /// text written there up to the first null is copied back into it after the call. size is
    /// passed separately and is not checked against that Capacity, so the caller has to allocate
    /// the builder with at least that much room.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#104")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetPictureTypes(IntPtr /* VPE_DOC */ hDoc, StringBuilder s, int size);
    /// <summary>
    /// Returns a double straight from the native call. The file name goes out as an ANSI string.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#105")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpePicture(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2, /* const VPE_CHAR* */ String file_name);
  
    /// <summary>
    /// Font size is an int, so fractional point sizes cannot be passed through this declaration.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#106")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFont(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String name, int /* int32_t */ size);
    /// <summary>
    /// Identical signature to VpeSetFont but bound to ordinal 107, so each reaches a separate
    /// export.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#107")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSelectFont(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String name, int /* int32_t */ size);
    /// <summary>
    /// Name-only and size-only setters let one font property change without repeating the other.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#108")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFontName(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String name);
    [DllImport("vpex3261.dll", EntryPoint = "#109")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFontSize(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ size);
    /// <summary>
    /// The character set is a single 32-bit int.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#110")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetCharset(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ charset);
    /// <summary>
    /// Takes five ints in the fixed order alignment, bold, underlined, italic, strikeout. Because
    /// all five are int, swapping any two compiles silently. The single setters that follow take
    /// each value on its own.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#111")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFontAttr(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ alignment, int /* int32_t */ bold, int /* int32_t */ underlined, int /* int32_t */ italic, int /* int32_t */ strikeout);
    /// <summary>
    /// VpeSetTextAlignment and VpeSetAlign share this signature but bind ordinals 112 and 113.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#112")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetTextAlignment(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ alignment);
    [DllImport("vpex3261.dll", EntryPoint = "#113")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetAlign(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ alignment);
    /// <summary>
    /// Bold, underline, strikeout and italic each have their own int setter, with int getters at
    /// ordinals 171 to 174.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#114")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBold(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ bold);
    [DllImport("vpex3261.dll", EntryPoint = "#115")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetUnderlined(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ underlined);
    [DllImport("vpex3261.dll", EntryPoint = "#116")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetStrikeOut(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ strikeout);
    [DllImport("vpex3261.dll", EntryPoint = "#117")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetItalic(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ italic);
    /// <summary>
    /// Text colour is a 32-bit int. VpeGetTextColor at ordinal 175 returns it.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#118")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetTextColor(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ color);
  
    /// <summary>
    /// Text output calls return a double that is passed back unchanged. The Render variants at
    /// ordinals 148 to 151 take the same arguments but return an int.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#119")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpePrint(IntPtr /* VPE_DOC */ hDoc, double x, double y, String s);
    /// <summary>
    /// Same arguments as VpePrint: a start point and an ANSI string.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#120")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpePrintBox(IntPtr /* VPE_DOC */ hDoc, double x, double y, String s);
    /// <summary>
    /// Takes a full rectangle of four doubles before the string, unlike VpePrint, which takes a
    /// single point.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#121")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeWrite(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2, String s);
    /// <summary>
    /// Same argument list and double result as VpeWrite, bound to ordinal 122.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#122")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeWriteBox(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2, String s);
    
    /// <summary>
    /// Same argument list as VpeWrite but returns nothing. The string is copied for the duration of
    /// the call only.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#123")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeDefineHeader(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2, String s);
    /// <summary>
    /// Mirror of VpeDefineHeader, bound to ordinal 124.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#124")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeDefineFooter(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2, String s);
    /// <summary>
    /// Returns a raw 32-bit int. No exception is raised on any value, so callers must read the
    /// result themselves.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#125")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpePageBreak(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Page count and current page are read through separate handle-only calls, each returning an
    /// int.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#126")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetPageCount(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#127")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetCurrentPage(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Takes an int page number and returns an int, both passed without checks.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#128")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGotoPage(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ page);
    /// <summary>
    /// Sets are named by an int id supplied by the caller. The same int goes to VpeUseSet and
    /// VpeRemoveSet, and nothing on the managed side tracks which ids exist.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#129")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeStoreSet(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ id);
    [DllImport("vpex3261.dll", EntryPoint = "#130")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeUseSet(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ id);
    [DllImport("vpex3261.dll", EntryPoint = "#131")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeRemoveSet(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ id);
    /// <summary>
    /// The mode is an int. VpeGetAutoBreak at ordinal 192 reads it back.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#132")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetAutoBreak(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ mode);
    
    /// <summary>
    /// Returns an int status as is, and a failure raises no exception, so the result has to be
    /// checked. The file name is marshalled as ANSI.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#133")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeWriteDoc(IntPtr /* VPE_DOC */ hDoc, String file_name);
    /// <summary>
    /// Same shape as VpeWriteDoc: a handle and a path in, a raw int out.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#134")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int  /* int32_t */ VpeReadDoc(IntPtr /* VPE_DOC */ hDoc, String file_name);
  
    /// <summary>
    /// The angle is an int. VpeGetRotation at ordinal 176 returns it.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#135")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetRotation(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ angle);
    
    /// <summary>
    /// Takes no document handle, so the setting is not scoped to any document. VpeSetPicCacheSize
    /// at ordinal 137 has the same signature and binds separately.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#136")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPictureCacheSize(int /* int32_t */ size);
    [DllImport("vpex3261.dll", EntryPoint = "#137")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPicCacheSize(int /* int32_t */ size);
    /// <summary>
    /// Handle-free query returning an int. VpeGetPicCacheSize at ordinal 139 shares its signature
    /// but not its ordinal.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#138")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetPictureCacheSize();
    [DllImport("vpex3261.dll", EntryPoint = "#139")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetPicCacheSize();
    /// <summary>
    /// The usage queries at ordinals 140 and 141 are also handle-free and return ints.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#140")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetPictureCacheUsed();
    [DllImport("vpex3261.dll", EntryPoint = "#141")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetPicCacheUsed();
    
    /// <summary>
    /// Sets both offsets at once as doubles. The X and Y setters after it take them one at a time.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#142")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPrintOffset(IntPtr /* VPE_DOC */ hDoc, double offset_x, double offset_y);
    [DllImport("vpex3261.dll", EntryPoint = "#143")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPrintOffsetX(IntPtr /* VPE_DOC */ hDoc, double offset_x);
    [DllImport("vpex3261.dll", EntryPoint = "#144")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPrintOffsetY(IntPtr /* VPE_DOC */ hDoc, double offset_y);
    /// <summary>
    /// The offset getters return doubles unchanged, one axis per call.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#145")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetPrintOffsetX(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#146")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetPrintOffsetY(IntPtr /* VPE_DOC */ hDoc);
    
    /// <summary>
    /// Takes a document handle, so the code it returns is looked up through that handle. None of
    /// these declarations sets SetLastError, so Marshal.GetLastWin32Error does not capture anything
    /// after these calls.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#147")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetLastError(IntPtr /* VPE_DOC */ hDoc);
    
    /// <summary>
    /// Returns an int, unlike VpePrint with the same arguments, which returns a double.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#148")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeRenderPrint(IntPtr /* VPE_DOC */ hDoc, double x, double y, /* const VPE_CHAR* */ String s);
    /// <summary>
    /// Int-returning counterpart of VpePrintBox.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#149")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeRenderPrintBox(IntPtr /* VPE_DOC */ hDoc, double x, double y, /* const VPE_CHAR* */ String s);
    /// <summary>
    /// Int-returning counterpart of VpeWrite, with the same rectangle and string.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#150")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeRenderWrite(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2, /* const VPE_CHAR* */ String s);
    /// <summary>
    /// Int-returning counterpart of VpeWriteBox.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#151")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeRenderWriteBox(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2, /* const VPE_CHAR* */ String s);
    /// <summary>
    /// Width and height come as doubles, followed by an ANSI file name. Nothing is returned.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#152")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeRenderPicture(IntPtr /* VPE_DOC */ hDoc, double width, double height, /* const VPE_CHAR* */ String file_name);

    /// <summary>
    /// Takes a file name rather than relying on any prior picture call and returns an int count
    /// straight from the native side.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#153")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetPicturePageCount(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String file_name);
    /// <summary>
    /// The page number is an int. VpeGetPicturePage at ordinal 155 reads it back.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#154")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPicturePage(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ page_no);
    [DllImport("vpex3261.dll", EntryPoint = "#155")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetPicturePage(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// The picture type is an int. VpeGetPictureType at ordinal 188 reads it back.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#156")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPictureType(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ picture_type);
  
    /// <summary>
    /// yes_no is a 32-bit int like every flag here, not a marshalled bool.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#157")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDocFileReadOnly(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ yes_no);
  
    /// <summary>
    /// The getters from here to VpeGetBkgGradientRotation each return the int counterpart of a
    /// setter declared above and add nothing on the managed side.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#158")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetPenStyle(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#159")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetPenColor(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#160")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetBkgMode(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#161")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetBkgColor(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#162")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetHatchStyle(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#163")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetHatchColor(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#164")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetBkgGradientStartColor(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#165")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetBkgGradientEndColor(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#166")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetBkgGradientRotation(IntPtr /* VPE_DOC */ hDoc);
    
    /// <summary>
    /// size is passed by reference, so the native side receives a pointer to a uint32, and any
    /// value it writes there is copied back into the caller's variable. The StringBuilder is an
    /// ANSI buffer sized from its Capacity, so the incoming size should not exceed that Capacity.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#167")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetFontName(IntPtr /* VPE_DOC */ hDoc, StringBuilder value, ref uint size /* uint32_t */);
    /// <summary>
    /// Font getters return plain ints. Bold, underline and similar flags come back as ints, not
    /// bools.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#168")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetFontSize(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#169")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetCharset(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#170")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetTextAlignment(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#171")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetBold(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#172")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetUnderlined(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#173")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetStrikeOut(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#174")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetItalic(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#175")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetTextColor(IntPtr /* VPE_DOC */ hDoc);
    
    /// <summary>
    /// Returns the int angle set through VpeSetRotation.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#176")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetRotation(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Single-value form of one half of VpeSetBarcodeParms, bound to ordinal 177.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#177")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBarcodeMainTextParms(IntPtr /* VPE_DOC */ hDoc,int /* int32_t */  main_text);
    [DllImport("vpex3261.dll", EntryPoint = "#178")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetBarcodeMainTextParms(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Sets the other half of VpeSetBarcodeParms, bound to ordinal 179. The getter at ordinal 180
    /// returns it.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#179")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBarcodeAddTextParms(IntPtr /* VPE_DOC */ hDoc,int /* int32_t */  add_text);
    [DllImport("vpex3261.dll", EntryPoint = "#180")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetBarcodeAddTextParms(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#181")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetBarcodeAlignment(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// The flag is an int. VpeGetBarcodeAutoChecksum at ordinal 183 returns the stored int.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#182")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBarcodeAutoChecksum(IntPtr /* VPE_DOC */ hDoc,int /* int32_t */ yes_no);
    [DllImport("vpex3261.dll", EntryPoint = "#183")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetBarcodeAutoChecksum(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Thin and thick bar widths are whole ints. Set and get are separate exports at ordinals 184
    /// to 187.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#184")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBarcodeThinBar(IntPtr /* VPE_DOC */ hDoc,int /* int32_t */ n);
    [DllImport("vpex3261.dll", EntryPoint = "#185")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetBarcodeThinBar(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#186")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBarcodeThickBar(IntPtr /* VPE_DOC */ hDoc,int /* int32_t */ n);
    [DllImport("vpex3261.dll", EntryPoint = "#187")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetBarcodeThickBar(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Returns the int set through VpeSetPictureType.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#188")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetPictureType(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Returns the int set through VpeSetTransparentMode.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#189")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetTransparentMode(IntPtr /* VPE_DOC */ hDoc);
  
    /// <summary>
    /// Differs from VpeSetUnderlined in this declaration only by name and ordinal (190 instead of
    /// 115). Its getter is at ordinal 191.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#190")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetUnderline(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ underline);
    [DllImport("vpex3261.dll", EntryPoint = "#191")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetUnderline(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Returns the int set through VpeSetAutoBreak.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#192")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetAutoBreak(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Quality, type and resolution for document export are all ints, with a getter and a setter
    /// for each.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#193")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetDocExportPictureQuality(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#194")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDocExportPictureQuality(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ quality);
    [DllImport("vpex3261.dll", EntryPoint = "#195")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDocExportType(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ doc_type);
    [DllImport("vpex3261.dll", EntryPoint = "#196")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetDocExportType(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#197")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetDocExportPictureResolution(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#198")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDocExportPictureResolution(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ dpi_resolution);
    /// <summary>
    /// Each of the int-flag pairs from here through the font embedding settings binds its getter
    /// and setter to adjacent ordinals.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#199")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetFastWebView(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#200")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFastWebView(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ yes_no);
    [DllImport("vpex3261.dll", EntryPoint = "#201")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetUseTempFiles(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#202")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetUseTempFiles(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ yes_no);
    /// <summary>
    /// Compression is a single int level or mode. It is passed through without range checks.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#203")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetCompression(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#204")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetCompression(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ compression);
    [DllImport("vpex3261.dll", EntryPoint = "#205")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetEmbedAllFonts(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#206")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetEmbedAllFonts(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ yes_no);
    [DllImport("vpex3261.dll", EntryPoint = "#207")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetSubsetAllFonts(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#208")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetSubsetAllFonts(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ yes_no);
    /// <summary>
    /// Two ANSI strings followed by two int flags. Both strings are String, so swapping font_name
    /// and subst_font_name compiles silently.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#209")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFontControl(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String font_name, /* const VPE_CHAR* */ String subst_font_name, int /* int32_t */ do_embed, int /* int32_t */ do_subset);
    /// <summary>
    /// Passes only the handle and returns nothing.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#210")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeResetFontControl(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// The protection value is carried as one 32-bit int in both directions.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#211")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetProtection(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#212")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetProtection(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ protection_flags);
    [DllImport("vpex3261.dll", EntryPoint = "#213")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetEncryption(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// The encryption type and the key length are separate int setters, each with its own getter.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#214")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetEncryption(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ enc_type);
    [DllImport("vpex3261.dll", EntryPoint = "#215")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetEncryptionKeyLength(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#216")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetEncryptionKeyLength(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ key_length);
    /// <summary>
    /// The password goes out as a temporary ANSI copy that exists only during the call; the managed
    /// String itself is left as it was.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#217")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetUserPassword(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String user_password);
    [DllImport("vpex3261.dll", EntryPoint = "#218")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetOwnerPassword(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String owner_password);
    /// <summary>
    /// The document information setters from here to VpeSetCreator each take one ANSI string and
    /// return nothing.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#219")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetAuthor(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String author);
    [DllImport("vpex3261.dll", EntryPoint = "#220")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetTitle(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String title);
    [DllImport("vpex3261.dll", EntryPoint = "#221")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetSubject(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String subject);
    [DllImport("vpex3261.dll", EntryPoint = "#222")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetKeywords(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String keywords);
    [DllImport("vpex3261.dll", EntryPoint = "#223")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetCreator(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String creator);
    
    /// <summary>
    /// A single int flag for the whole document handle.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#224")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeEnableMultiThreading(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ yes_no);
  
    /// <summary>
    /// The version is an int in both directions, with no mapping on the managed side.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#225")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetPDFVersion(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#226")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPDFVersion(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ version);
    
    /// <summary>
    /// An int type is followed by five doubles in the order left, top, right, bottom, zoom_factor.
    /// All five are doubles, so an ordering slip compiles silently.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#227")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBookmarkDestination(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ bkm_type, double left, double top, double right, double bottom, double zoom_factor);
    [DllImport("vpex3261.dll", EntryPoint = "#228")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetBookmarkStyle(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#229")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBookmarkStyle(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ style);
    [DllImport("vpex3261.dll", EntryPoint = "#230")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetBookmarkColor(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#231")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBookmarkColor(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ color);
    /// <summary>
    /// Returns an IntPtr of the same type as parent, so a value returned here can be passed as
    /// parent to a later call. IntPtr.Zero as parent passes a null pointer.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#232")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr /* HVPBKMK */ VpeAddBookmark(IntPtr /* VPE_DOC */ hDoc, IntPtr parent, /* const VPE_CHAR* */ String title);
  
    /// <summary>
    /// Two plain ints, i and s, follow the handle, and the int result is returned unchanged.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#233")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeExtIntDA(IntPtr /* VPE_DOC */ hDoc, int i, int s);
    
    /// <summary>
    /// The picture option pairs from here to VpeGetPictureKeepAspect each pair an int on_off setter
    /// with an int getter at the next ordinal.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#234")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPictureCache(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ on_off);
    [DllImport("vpex3261.dll", EntryPoint = "#235")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetPictureCache(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#236")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPictureX2YResolution(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ on_off);
    [DllImport("vpex3261.dll", EntryPoint = "#237")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetPictureX2YResolution(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#238")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPictureBestFit(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ on_off);
    [DllImport("vpex3261.dll", EntryPoint = "#239")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetPictureBestFit(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#240")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPictureEmbedInDoc(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ on_off);
    [DllImport("vpex3261.dll", EntryPoint = "#241")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetPictureEmbedInDoc(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#242")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPictureDrawExact(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ on_off);
    [DllImport("vpex3261.dll", EntryPoint = "#243")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetPictureDrawExact(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#244")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPictureKeepAspect(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ on_off);
    [DllImport("vpex3261.dll", EntryPoint = "#245")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetPictureKeepAspect(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Takes two ints, horizontal then vertical. There is no getter for them in this class.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#246")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPictureDefaultDPI(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ dpix, int /* int32_t */ dpiy);
    
    /// <summary>
    /// The radius is a double, read back through VpeGetCornerRadius at ordinal 248.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#247")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetCornerRadius(IntPtr /* VPE_DOC */ hDoc, double radius);
    [DllImport("vpex3261.dll", EntryPoint = "#248")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetCornerRadius(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// The factor passes as a double, and its getter at ordinal 250 returns the same type.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#249")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetUnitTransformation(IntPtr /* VPE_DOC */ hDoc, double factor);
    [DllImport("vpex3261.dll", EntryPoint = "#250")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetUnitTransformation(IntPtr /* VPE_DOC */ hDoc);
    
    /// <summary>
    /// An int flag turns on the middle colour. The middle colour and its position have their own
    /// int setters and getters.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#251")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBkgGradientTriColor(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ on_off);
    [DllImport("vpex3261.dll", EntryPoint = "#252")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetBkgGradientTriColor(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#253")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBkgGradientMiddleColor(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ color_middle);
    [DllImport("vpex3261.dll", EntryPoint = "#254")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetBkgGradientMiddleColor(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// The position is an int, not a double, unlike the coordinates used elsewhere.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#255")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBkgGradientMiddleColorPosition(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ position);
    [DllImport("vpex3261.dll", EntryPoint = "#256")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetBkgGradientMiddleColorPosition(IntPtr /* VPE_DOC */ hDoc);
    
    /// <summary>
    /// The delegate is marshalled as a native function pointer that stays valid only while the
    /// managed delegate is still reachable. The caller must keep a reference to it, for example in
    /// a field, for as long as the native side may call it; otherwise the garbage collector can
    /// free the thunk.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#257")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMsgCallback(IntPtr /* VPE_DOC */ hDoc, VPE_MSG_CALLBACK callback);
    
    /// <summary>
    /// Two strings give the original and substitute font names. VpePurgeFontSubstitution takes only
    /// the handle.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#258")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFontSubstitution(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String original_font, /* const VPE_CHAR* */ String subst_font);
    [DllImport("vpex3261.dll", EntryPoint = "#259")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpePurgeFontSubstitution(IntPtr /* VPE_DOC */ hDoc);

    /// <summary>
    /// Same parameter types as VpeLicense, but bound to ordinal 260 instead of 50.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#260")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeLicenseU(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String serial1, /* const VPE_CHAR* */ String serial2);
    /// <summary>
    /// Same return contract as VpeOpenDoc: an IntPtr that may be IntPtr.Zero, with no exception
    /// raised.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#261")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr /* VPE_DOC */ VpeOpenDocU(IntPtr /* HWND */ hWndParent, /* const VPE_CHAR* */ String title, int /* int32_t */ flags);
    /// <summary>
    /// Counterpart of VpeOpenDocFile at ordinal 262, with the same parameter order and the same
    /// unchecked IntPtr result.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#262")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr /* VPE_DOC */ VpeOpenDocFileU(IntPtr /* HWND */ hWndParent, /* const VPE_CHAR* */ String file_name, /* const VPE_CHAR* */ String title, int /* int32_t */ flags);
    /// <summary>
    /// Same argument layout as VpeBarcode, bound to ordinal 263.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#263")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeBarcodeU(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2, int /* int32_t */ code_type, /* VPE_CHAR* */ String code, /* VPE_CHAR* */ String add_code);
    /// <summary>
    /// Uses the same StringBuilder rule as VpeGetPictureTypes: allocate a Capacity at least as
    /// large as size.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#264")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetPictureTypesU(IntPtr /* VPE_DOC */ hDoc, StringBuilder s, int size);
    /// <summary>
    /// Same rectangle and file name as VpePicture, returning a double.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#265")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpePictureU(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2, /* const VPE_CHAR* */ String file_name);
    /// <summary>
    /// The U font setters from here to VpeSetFontNameU mirror VpeSetFont, VpeSelectFont and
    /// VpeSetFontName at ordinals 266 to 268.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#266")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFontU(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String name, int /* int32_t */ size);
    [DllImport("vpex3261.dll", EntryPoint = "#267")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSelectFontU(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String name, int /* int32_t */ size);
    [DllImport("vpex3261.dll", EntryPoint = "#268")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFontNameU(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String name);
    /// <summary>
    /// Same arguments and double result as VpePrint, bound to ordinal 269.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#269")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpePrintU(IntPtr /* VPE_DOC */ hDoc, double x, double y, String s);
    [DllImport("vpex3261.dll", EntryPoint = "#270")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpePrintBoxU(IntPtr /* VPE_DOC */ hDoc, double x, double y, String s);
    /// <summary>
    /// CharSet.Unicode makes the String marshal as a null-terminated UTF-16 string with no
    /// code-page conversion. For example, "Ab" reaches the native side as the units 0x0041, 0x0062
    /// and 0x0000.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#271", CharSet = CharSet.Unicode)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeWriteU(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2, String s);
    /// <summary>
    /// Same argument list and double result as VpeWriteBox, bound to ordinal 272.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#272")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeWriteBoxU(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2, String s);
    /// <summary>
    /// Header and footer U forms keep the rectangle-then-string layout and return nothing.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#273")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeDefineHeaderU(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2, String s);
    [DllImport("vpex3261.dll", EntryPoint = "#274")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeDefineFooterU(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2, String s);
    /// <summary>
    /// Returns an int status, and no exception is raised on failure, as with VpeWriteDoc.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#275")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeWriteDocU(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String file_name);
    /// <summary>
    /// Same shape as VpeReadDoc: a handle and a path in, an int out.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#276")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeReadDocU(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String file_name);
    /// <summary>
    /// The Render U forms at ordinals 277 to 280 return int, matching their non-U counterparts.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#277")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeRenderPrintU(IntPtr /* VPE_DOC */ hDoc, double x, double y, /* const VPE_CHAR* */ String s);
    [DllImport("vpex3261.dll", EntryPoint = "#278")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeRenderPrintBoxU(IntPtr /* VPE_DOC */ hDoc, double x, double y, /* const VPE_CHAR* */ String s);
    [DllImport("vpex3261.dll", EntryPoint = "#279")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeRenderWriteU(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2, /* const VPE_CHAR* */ String s);
    [DllImport("vpex3261.dll", EntryPoint = "#280")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeRenderWriteBoxU(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2, /* const VPE_CHAR* */ String s);
    /// <summary>
    /// Width and height are doubles followed by a file name. Nothing is returned.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#281")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeRenderPictureU(IntPtr /* VPE_DOC */ hDoc, double width, double height, /* const VPE_CHAR* */ String file_name);
    /// <summary>
    /// Returns an int count for the named file, like VpeGetPicturePageCount.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#282")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetPicturePageCountU(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String file_name);
    /// <summary>
    /// CharSet.Unicode makes the StringBuilder a UTF-16 buffer sized from its Capacity in
    /// characters. size is by reference, so any value the native side writes there is copied back
    /// after the call.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#283", CharSet = CharSet.Unicode)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetFontNameU(IntPtr /* VPE_DOC */ hDoc, StringBuilder value, ref uint size /* uint32_t */);
    /// <summary>
    /// Same two strings and two int flags as VpeSetFontControl, bound to ordinal 284.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#284")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFontControlU(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String font_name, /* const VPE_CHAR* */ String subst_font_name, int /* int32_t */ do_embed, int /* int32_t */ do_subset);
    /// <summary>
    /// The password and document information U setters through VpeSetCreatorU each take one String
    /// and return nothing.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#285")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetUserPasswordU(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String user_password);
    [DllImport("vpex3261.dll", EntryPoint = "#286")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetOwnerPasswordU(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String owner_password);
    [DllImport("vpex3261.dll", EntryPoint = "#287")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetAuthorU(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String author);
    [DllImport("vpex3261.dll", EntryPoint = "#288")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetTitleU(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String title);
    [DllImport("vpex3261.dll", EntryPoint = "#289")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetSubjectU(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String subject);
    [DllImport("vpex3261.dll", EntryPoint = "#290")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetKeywordsU(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String keywords);
    [DllImport("vpex3261.dll", EntryPoint = "#291")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetCreatorU(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String creator);
    /// <summary>
    /// Same return and parent typing as VpeAddBookmark, bound to ordinal 292.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#292")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr /* HVPBKMK */ VpeAddBookmarkU(IntPtr /* VPE_DOC */ hDoc, IntPtr parent, /* const VPE_CHAR* */ String title);

    /// <summary>
    /// Same two-string layout as VpeSetFontSubstitution, bound to ordinal 293.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#293")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetFontSubstitutionU(IntPtr /* VPE_DOC */ hDoc, /* const VPE_CHAR* */ String original_font, /* const VPE_CHAR* */ String subst_font);

    /// <summary>
    /// Returns a window handle as IntPtr, unchecked. IntPtr.Zero comes back without an exception.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#294")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr /* HWND */ VpeGetWindowHandle(IntPtr /* VPE_DOC */ hDoc);
    
    /// <summary>
    /// Same signature as VpeGetWindowHandle but a separate export at ordinal 295.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#295")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern IntPtr /* HWND */ VpeWindowHandle(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// The preview window flags from here to VpeSetPaperView are each one int passed straight
    /// through.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#296")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeEnablePrintSetupDialog(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ enabled);

    [DllImport("vpex3261.dll", EntryPoint = "#297")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetGridMode(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ in_foreground);
    [DllImport("vpex3261.dll", EntryPoint = "#298")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetGridVisible(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ yes_no);
    [DllImport("vpex3261.dll", EntryPoint = "#299")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeEnableMailButton(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ enabled);
    [DllImport("vpex3261.dll", EntryPoint = "#300")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeEnableCloseButton(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ enabled);
    [DllImport("vpex3261.dll", EntryPoint = "#301")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeEnableHelpRouting(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ enabled);
    [DllImport("vpex3261.dll", EntryPoint = "#302")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPreviewWithScrollers(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ yes_no);
    [DllImport("vpex3261.dll", EntryPoint = "#303")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPaperView(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ on_off);
    /// <summary>
    /// The scale can be set two ways: as a double here, or as an int percent at ordinal 306. The
    /// managed side does no conversion between the two.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#304")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetScale(IntPtr /* VPE_DOC */ hDoc, double scale);
    [DllImport("vpex3261.dll", EntryPoint = "#305")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetScale(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#306")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetScalePercent(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ scale);
    [DllImport("vpex3261.dll", EntryPoint = "#307")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetScalePercent(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// The ruler measure is a single int.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#308")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetRulersMeasure(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ rulers_measure);
    /// <summary>
    /// An ANSI file name and an int control value go out, and an int comes back as is.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#309")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeSetupPrinter(IntPtr /* VPE_DOC */ hDoc, String file_name, int /* int32_t */ dialog_control);
    /// <summary>
    /// The options are one 32-bit int, passed without validation.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#310")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPrintOptions(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ flags);
    /// <summary>
    /// with_setup is an int flag. Nothing is returned, so this declaration reports no outcome to
    /// the caller.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#311")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpePrintDoc(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ with_setup);
    /// <summary>
    /// Returns an int flag rather than a bool, so callers test against zero or a specific value.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#312")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeIsPrinting(IntPtr /* VPE_DOC */ hDoc);

    /// <summary>
    /// rc is passed by reference, so the native side gets a pointer to the caller's RECT, and the
    /// struct layout has to match the native one field for field. Any changes the native side makes
    /// are visible to the caller afterwards.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#313")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpePreviewDoc(IntPtr /* VPE_DOC */ hDoc, ref RECT rc, int /* int32_t */ show_hide);
    /// <summary>
    /// Takes four ints instead of a RECT, so no struct layout is involved; only the order of x, y,
    /// x2, y2 matters.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#314")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpePreviewDocSP(IntPtr /* VPE_DOC */ hDoc, int x, int y, int x2, int y2, int /* int32_t */ show_hide);
    /// <summary>
    /// Width and height are ints, and the parent window is passed as a raw IntPtr.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#315")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeCenterPreview(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ width, int /* int32_t */ height, IntPtr /* HWND */ parent_window);
    /// <summary>
    /// Passes only the handle and returns nothing.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#316")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeRefreshDoc(IntPtr /* VPE_DOC */ hDoc);

    /// <summary>
    /// hDIB is passed as a raw pointer-sized value. The marshaller neither copies nor frees what it
    /// points to.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#317")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpePictureDIB(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2, IntPtr hDIB);

    /// <summary>
    /// Two ints follow the four double coordinates. The double result is returned unchanged.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#318")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpePictureResID(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2, int /* int32_t */ hInstance, int /* int32_t */ res_id);
    /// <summary>
    /// Same as VpePictureResID except the last argument is an ANSI string instead of an int.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#319")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpePictureResName(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2, int /* int32_t */ hInstance, String res_name);
    /// <summary>
    /// The mode is a single int.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#320")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPrintPosMode(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ mode);
    [DllImport("vpex3261.dll", EntryPoint = "#321")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPageScrollerTracking(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ on_off);
    /// <summary>
    /// The text goes out as a temporary ANSI string. Nothing comes back.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#322")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeWriteStatusbar(IntPtr /* VPE_DOC */ hDoc, String text);
   
    /// <summary>
    /// Open, set and close are separate handle calls. The percent passed to VpeSetProgressBar is an
    /// int with no managed range check.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#323")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeOpenProgressBar(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#324")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetProgressBar(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ percent);
    [DllImport("vpex3261.dll", EntryPoint = "#325")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeCloseProgressBar(IntPtr /* VPE_DOC */ hDoc);
   
    /// <summary>
    /// Width and height come as doubles before the raw DIB pointer, and the marshaller does not
    /// take ownership of that pointer.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#326")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeRenderPictureDIB(IntPtr /* VPE_DOC */ hDoc, double width, double height, IntPtr hDIB);
    /// <summary>
    /// Resource forms of VpeRenderPicture take two ints at ordinal 327, or an int and an ANSI
    /// string at ordinal 328.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#327")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeRenderPictureResID(IntPtr /* VPE_DOC */ hDoc, double width, double height, int /* int32_t */ hInstance, int /* int32_t */ res_id);
    [DllImport("vpex3261.dll", EntryPoint = "#328")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeRenderPictureResName(IntPtr /* VPE_DOC */ hDoc, double width, double height, int /* int32_t */ hInstance, String res_name);
    
    /// <summary>
    /// Returns an int for the named device, passed back unchecked.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#329")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeSetDevice(IntPtr /* VPE_DOC */ hDoc, String device);
    /// <summary>
    /// The device name is written into the StringBuilder. size must not exceed the builder's
    /// Capacity.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#330")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetDevice(IntPtr /* VPE_DOC */ hDoc, StringBuilder device, int size);
    /// <summary>
    /// Returns an int. VpeGetDevEntry then takes a 32-bit index and a buffer.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#331")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeDevEnum(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Uses the same buffer rule as VpeGetDevice: the builder's Capacity must cover size.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#332")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetDevEntry(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ index, StringBuilder device, int size);
    /// <summary>
    /// Unlike most setters in this class, the device setters from here on return an int, which is
    /// passed back unchanged for the caller to inspect.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#333")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeSetDevOrientation(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ orientation);
    [DllImport("vpex3261.dll", EntryPoint = "#334")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetDevOrientation(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#335")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeSetDevPaperFormat(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ format);
    [DllImport("vpex3261.dll", EntryPoint = "#336")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetDevPaperFormat(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Paper width and height are doubles in both directions, while the other device settings here
    /// are ints.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#337")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeSetDevPaperWidth(IntPtr /* VPE_DOC */ hDoc, double width);
    [DllImport("vpex3261.dll", EntryPoint = "#338")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetDevPaperWidth(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#339")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeSetDevPaperHeight(IntPtr /* VPE_DOC */ hDoc, double height);
    [DllImport("vpex3261.dll", EntryPoint = "#340")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetDevPaperHeight(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// The scale is an int percent. The getter at ordinal 342 returns it.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#341")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeSetDevScalePercent(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ scale);
    [DllImport("vpex3261.dll", EntryPoint = "#342")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetDevScalePercent(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#343")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeSetDevPrintQuality(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ quality);
    [DllImport("vpex3261.dll", EntryPoint = "#344")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetDevPrintQuality(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#345")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeSetDevYResolution(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ yres);
    [DllImport("vpex3261.dll", EntryPoint = "#346")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetDevYResolution(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#347")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeSetDevColor(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ color);
    [DllImport("vpex3261.dll", EntryPoint = "#348")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetDevColor(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#349")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeSetDevDuplex(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ duplex);
    [DllImport("vpex3261.dll", EntryPoint = "#350")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetDevDuplex(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#351")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeSetDevTTOption(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ option);
    [DllImport("vpex3261.dll", EntryPoint = "#352")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetDevTTOption(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Returns an int. The bin name and bin ID calls that follow each take a 32-bit index.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#353")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeDevEnumPaperBins(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// The bin name is written into the StringBuilder, which must have a Capacity of at least size.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#354")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetDevPaperBinName(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ index, StringBuilder bin_name, int size);
    [DllImport("vpex3261.dll", EntryPoint = "#355")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetDevPaperBinID(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ index);
    /// <summary>
    /// Takes an int bin id and returns an int.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#356")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeSetDevPaperBin(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ bin_id);
    [DllImport("vpex3261.dll", EntryPoint = "#357")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetDevPaperBin(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Copies and collate are set through void calls, unlike the int-returning device setters
    /// above.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#358")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDevCopies(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ copies);
    [DllImport("vpex3261.dll", EntryPoint = "#359")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetDevCopies(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#360")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDevCollate(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ collate);
    [DllImport("vpex3261.dll", EntryPoint = "#361")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetDevCollate(IntPtr /* VPE_DOC */ hDoc);

    /// <summary>
    /// The printer offsets and page measures from here to VpeGetDevPrintableHeight are read-only
    /// doubles, each with its own ordinal.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#362")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetDevPrinterOffsetX(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#363")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetDevPrinterOffsetY(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#364")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetDevPhysPageWidth(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#365")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetDevPhysPageHeight(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#366")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetDevPrintableWidth(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#367")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpeGetDevPrintableHeight(IntPtr /* VPE_DOC */ hDoc);

    /// <summary>
    /// The from and to page numbers are set through void int setters, with an int getter for each.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#368")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDevFromPage(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ from_page);
    [DllImport("vpex3261.dll", EntryPoint = "#369")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetDevFromPage(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#370")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDevToPage(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ to_page);
    [DllImport("vpex3261.dll", EntryPoint = "#371")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetDevToPage(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// to_file is an int flag, with its getter at ordinal 373.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#372")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDevToFile(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ to_file);
    [DllImport("vpex3261.dll", EntryPoint = "#373")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetDevToFile(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// The file name goes out as ANSI. VpeGetDevFileName returns it through a StringBuilder of at
    /// least size Capacity.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#374")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDevFileName(IntPtr /* VPE_DOC */ hDoc, String file_name);
    [DllImport("vpex3261.dll", EntryPoint = "#375")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetDevFileName(IntPtr /* VPE_DOC */ hDoc, StringBuilder file_name, int size);
    /// <summary>
    /// The job name has a setter taking a String and a getter filling a StringBuilder, under the
    /// same Capacity rule.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#376")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDevJobName(IntPtr /* VPE_DOC */ hDoc, String job_name);
    [DllImport("vpex3261.dll", EntryPoint = "#377")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetDevJobName(IntPtr /* VPE_DOC */ hDoc, StringBuilder job_name, int size);
    /// <summary>
    /// size is passed separately and is not derived from data. Under a double-byte code page one
    /// character can become two bytes, so a character count and a byte count can differ.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#378")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeDevSendData(IntPtr /* VPE_DOC */ hDoc, String data, int size);
    /// <summary>
    /// Reading and writing the printer setup each take an ANSI file name and return an int.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#379")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeReadPrinterSetup(IntPtr /* VPE_DOC */ hDoc, String file_name);
    [DllImport("vpex3261.dll", EntryPoint = "#380")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeWritePrinterSetup(IntPtr /* VPE_DOC */ hDoc, String file_name);
    
    /// <summary>
    /// Takes four ints in the order gui_function, key_code, add_key_code1, add_key_code2. All four
    /// are int, so a swap compiles silently.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#381")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeDefineKey(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ gui_function, int /* int32_t */ key_code, int /* int32_t */ add_key_code1, int /* int32_t */ add_key_code2);
    /// <summary>
    /// vkey is a plain int and is passed unchanged.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#382")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSendKey(IntPtr /* VPE_DOC */ hDoc, int vkey);
    /// <summary>
    /// Language, preview control and auto-delete are each set through one int.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#383")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetGUILanguage(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ language);
    [DllImport("vpex3261.dll", EntryPoint = "#384")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPreviewCtrl(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ setting);
    [DllImport("vpex3261.dll", EntryPoint = "#385")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeEnableAutoDelete(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ yes_no);
  
    /// <summary>
    /// Passes only the handle. VpeIsPreviewVisible returns an int flag.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#386")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeClosePreview(IntPtr /* VPE_DOC */ hDoc); 
    [DllImport("vpex3261.dll", EntryPoint = "#387")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeIsPreviewVisible(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Takes and returns an int. It is a separate export from VpeGotoPage at ordinal 128.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#388")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGotoVisualPage(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ page_no);
    [DllImport("vpex3261.dll", EntryPoint = "#389")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetVisualPage(IntPtr /* VPE_DOC */ hDoc);    
    /// <summary>
    /// Returns an int. The call runs on whatever thread invokes it, since P/Invoke does no thread
    /// switching.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#390")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeDispatchAllMessages(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// visible is an int flag passed straight through.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#391")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetBusyProgressBar(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ visible);
    
    /// <summary>
    /// The mail setters from here on take ANSI strings or int flags and return nothing.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#392")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMailWithDialog(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ yes_no);
    [DllImport("vpex3261.dll", EntryPoint = "#393")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMailSubject(IntPtr /* VPE_DOC */ hDoc, String subject);
    [DllImport("vpex3261.dll", EntryPoint = "#394")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMailText(IntPtr /* VPE_DOC */ hDoc, String text);
    [DllImport("vpex3261.dll", EntryPoint = "#395")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMailSender(IntPtr /* VPE_DOC */ hDoc, String sender);
    /// <summary>
    /// An ANSI address and an int class per receiver. Adding three receivers takes three calls, and
    /// VpeClearMailReceivers takes only the handle.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#396")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeAddMailReceiver(IntPtr /* VPE_DOC */ hDoc, String receiver, int /* int32_t */ recip_class);
    [DllImport("vpex3261.dll", EntryPoint = "#397")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeClearMailReceivers(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Two ANSI strings, path then file_name, both String, so their order is not checked by the
    /// compiler.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#398")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeAddMailAttachment(IntPtr /* VPE_DOC */ hDoc, String path, String file_name);
    [DllImport("vpex3261.dll", EntryPoint = "#399")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeClearMailAttachments(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// The document type is an int, read back by VpeGetMailAutoAttachDocType at ordinal 401.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#400")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMailAutoAttachDocType(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ doc_type);
    [DllImport("vpex3261.dll", EntryPoint = "#401")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetMailAutoAttachDocType(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// The MAPI queries return ints rather than bools.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#402")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeIsMAPIInstalled(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#403")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetMAPIType(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Returns an int status, and no exception is raised on any value.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#404")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeMailDoc(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Unsigned in both directions, so a value such as 0xC000 arrives as 49152 without a cast.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#405")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint /* uint32_t */ VpeMapMessage(IntPtr /* VPE_DOC */ hDoc, uint /* uint32_t */ message);

    /// <summary>
    /// Minimum and maximum scale each come in a double form and an int percent form at separate
    /// ordinals.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#406")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMinScale(IntPtr /* VPE_DOC */ hDoc, double min_scale);
    [DllImport("vpex3261.dll", EntryPoint = "#407")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMinScalePercent(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ min_scale_percent);
    [DllImport("vpex3261.dll", EntryPoint = "#408")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMaxScale(IntPtr /* VPE_DOC */ hDoc, double max_scale);
    [DllImport("vpex3261.dll", EntryPoint = "#409")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMaxScalePercent(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ max_scale_percent);

    /// <summary>
    /// An int resource id followed by an ANSI text string.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#410")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetResourceString(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ resource_id, String text);
    /// <summary>
    /// The theme is an int, with its getter at ordinal 412.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#411")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetGUITheme(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ theme);
    [DllImport("vpex3261.dll", EntryPoint = "#412")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetGUITheme(IntPtr /* VPE_DOC */ hDoc);

    /// <summary>
    /// The scale mode is an int, with its getter at ordinal 414.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#413")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetScaleMode(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ mode);
    [DllImport("vpex3261.dll", EntryPoint = "#414")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetScaleMode(IntPtr /* VPE_DOC */ hDoc);
    /// <summary>
    /// Takes four ints in the order left, top, right, bottom. These are whole numbers, not the
    /// double coordinates used for drawing.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#415")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeZoomPreview(IntPtr /* VPE_DOC */ hDoc, int left, int top, int right, int bottom);
    /// <summary>
    /// Two ints, left then top.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#416")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetPreviewPosition(IntPtr /* VPE_DOC */ hDoc, int left, int top);
    /// <summary>
    /// VpeZoomIn and VpeZoomOut each pass only the handle.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#417")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeZoomIn(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#418")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeZoomOut(IntPtr /* VPE_DOC */ hDoc);
    
    /// <summary>
    /// Returns an int and writes the name into the StringBuilder. size is by reference, so any
    /// value the native side writes back is visible to the caller afterwards.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#419")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetOpenFileName(IntPtr /* VPE_DOC */ hDoc, StringBuilder file_name, ref uint size /* uint32_t */);
    /// <summary>
    /// The name is sent as an ANSI string.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#420")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetOpenFileName(IntPtr /* VPE_DOC */ hDoc, String file_name);
    /// <summary>
    /// Follows the same buffer and by-reference size rules as VpeGetOpenFileName.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#421")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetSaveFileName(IntPtr /* VPE_DOC */ hDoc, StringBuilder file_name, ref uint size /* uint32_t */);
    [DllImport("vpex3261.dll", EntryPoint = "#422")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetSaveFileName(IntPtr /* VPE_DOC */ hDoc, String file_name);
    /// <summary>
    /// The file dialog calls take only the handle and return nothing, so the chosen names are read
    /// back through the getters above.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#423")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeOpenFileDialog(IntPtr /* VPE_DOC */ hDoc);
    [DllImport("vpex3261.dll", EntryPoint = "#424")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSaveFileDialog(IntPtr /* VPE_DOC */ hDoc);
    
    /// <summary>
    /// The render mode is an int, with its getter at ordinal 426.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#425")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetEngineRenderMode(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ mode);
    [DllImport("vpex3261.dll", EntryPoint = "#426")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetEngineRenderMode(IntPtr /* VPE_DOC */ hDoc);
    
    /// <summary>
    /// Same parameter order as VpeSetupPrinter: a file name string, then an int, with an int
    /// returned.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#427")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeSetupPrinterU(IntPtr /* VPE_DOC */ hDoc, /* VPE_UNICODE* */ String file_name, int /* int32_t */ dialog_control);
    /// <summary>
    /// Same shape as VpePictureResName, bound to ordinal 428.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#428")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern double VpePictureResNameU(IntPtr /* VPE_DOC */ hDoc, double x, double y, double x2, double y2, int /* int32_t */ hInstance, /* VPE_UNICODE* */ String res_name);
    [DllImport("vpex3261.dll", EntryPoint = "#429")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeWriteStatusbarU(IntPtr /* VPE_DOC */ hDoc, /* VPE_UNICODE* */ String text);
    [DllImport("vpex3261.dll", EntryPoint = "#430")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeRenderPictureResNameU(IntPtr /* VPE_DOC */ hDoc, double width, double height, int /* int32_t */ hInstance, /* VPE_UNICODE* */ String res_name);
    /// <summary>
    /// Returns an int for the named device, like VpeSetDevice.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#431")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeSetDeviceU(IntPtr /* VPE_DOC */ hDoc, /* VPE_UNICODE* */ String device);
    /// <summary>
    /// The device name is written into the StringBuilder, whose Capacity must cover size.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#432")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetDeviceU(IntPtr /* VPE_DOC */ hDoc, StringBuilder device, int size);
    /// <summary>
    /// The entry and bin name getters take an int index and a StringBuilder buffer, with the same
    /// Capacity rule.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#433")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetDevEntryU(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ index, StringBuilder device, int size);
    [DllImport("vpex3261.dll", EntryPoint = "#434")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetDevPaperBinNameU(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ index, StringBuilder bin_name, int size);
    /// <summary>
    /// The device file name U setter and getter bind ordinals 435 and 436.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#435")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDevFileNameU(IntPtr /* VPE_DOC */ hDoc, /* VPE_UNICODE* */ String file_name);
    [DllImport("vpex3261.dll", EntryPoint = "#436")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetDevFileNameU(IntPtr /* VPE_DOC */ hDoc, StringBuilder file_name, int size);
    /// <summary>
    /// The job name U setter and getter bind ordinals 437 and 438.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#437")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetDevJobNameU(IntPtr /* VPE_DOC */ hDoc, /* VPE_UNICODE* */ String job_name);
    [DllImport("vpex3261.dll", EntryPoint = "#438")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeGetDevJobNameU(IntPtr /* VPE_DOC */ hDoc, StringBuilder job_name, int size);
    /// <summary>
    /// size is passed separately from the string and is not computed from it.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#439")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeDevSendDataU(IntPtr /* VPE_DOC */ hDoc, /* VPE_UNICODE* */ String data, int size);
    /// <summary>
    /// Reading and writing the printer setup return ints unchanged.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#440")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeReadPrinterSetupU(IntPtr /* VPE_DOC */ hDoc, /* VPE_UNICODE* */ String file_name);
    [DllImport("vpex3261.dll", EntryPoint = "#441")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeWritePrinterSetupU(IntPtr /* VPE_DOC */ hDoc, /* VPE_UNICODE* */ String file_name);
    /// <summary>
    /// The mail U setters each take one String and return nothing, mirroring the mail calls at
    /// ordinals 393 to 398.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#442")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMailSubjectU(IntPtr /* VPE_DOC */ hDoc, /* VPE_UNICODE* */ String subject);
    [DllImport("vpex3261.dll", EntryPoint = "#443")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMailTextU(IntPtr /* VPE_DOC */ hDoc, /* VPE_UNICODE* */ String text);
    [DllImport("vpex3261.dll", EntryPoint = "#444")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetMailSenderU(IntPtr /* VPE_DOC */ hDoc, /* VPE_UNICODE* */ String sender);
    [DllImport("vpex3261.dll", EntryPoint = "#445")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeAddMailReceiverU(IntPtr /* VPE_DOC */ hDoc, /* VPE_UNICODE* */ String receiver, int /* int32_t */ recip_class);
    [DllImport("vpex3261.dll", EntryPoint = "#446")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeAddMailAttachmentU(IntPtr /* VPE_DOC */ hDoc, /* VPE_UNICODE* */ String path, /* VPE_UNICODE* */ String file_name);
    /// <summary>
    /// An int resource id followed by a string, as in VpeSetResourceString.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#447")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetResourceStringU(IntPtr /* VPE_DOC */ hDoc, int /* int32_t */ resource_id, /* VPE_UNICODE* */ String text);
    /// <summary>
    /// Returns an int. The StringBuilder and the by-reference size work as in VpeGetOpenFileName.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#448")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetOpenFileNameU(IntPtr /* VPE_DOC */ hDoc, StringBuilder file_name, ref uint size /* uint32_t */);
    [DllImport("vpex3261.dll", EntryPoint = "#449")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetOpenFileNameU(IntPtr /* VPE_DOC */ hDoc, /* VPE_UNICODE* */ String file_name);
    /// <summary>
    /// Same buffer and size rules as VpeGetOpenFileNameU.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#450")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern int /* int32_t */ VpeGetSaveFileNameU(IntPtr /* VPE_DOC */ hDoc, StringBuilder file_name, ref uint size /* uint32_t */);
    /// <summary>
    /// Sets the save file name from one String and returns nothing.
    /// </summary>
    [DllImport("vpex3261.dll", EntryPoint = "#451")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void VpeSetSaveFileNameU(IntPtr /* VPE_DOC */ hDoc, /* VPE_UNICODE* */ String file_name);
  }
}
