/*
 * Wraps a native preview engine in a Windows Forms UserControl and declares the enumerations its
 * API takes and returns. The control keeps the engine's window sized to its own client area and
 * passes focus on to it, except when bExternalWindow is set. Engine notifications arrive as window
 * messages in WndProc, which compares each one against message ids held in fields, raises the
 * matching .NET event and, for cancelable and print messages, writes the handler's decision back
 * into the message result. Custom drawn objects are painted through a temporary Graphics that is
 * scaled for preview, print or export and disposed as soon as the UDOPaint event returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Windows.Forms;

namespace ValbeLix.VpeEnterprise
{
    public enum AutoBreakMode
    {
        On = 0,
        Off = 1,
        NoLimits = 2,
        Full = 3,
    }

    /// <summary>
    /// Horizontal values sit in the low bits (1, 2) and vertical values in higher bits (4, 8), so
    /// one of each can be combined with |, for example Right | Bottom = 10. Center, CenterH and
    /// CenterV all equal 0, so ToString on a zero value can return any of those three names.
    /// </summary>
    public enum Bar2DAlignment
    {
        Center = 0, CenterH = 0, Left = 1, Right = 2, CenterV = 0, Top = 4, Bottom = 8
    }

    public enum BarcodeAlignment
    {
        Left = 0, Right = 1, Center = 2
    }

    public enum BarcodeParms
    {
        Bottom = 0, Top = 1, Hide = 2, Default = 3
    }

    public enum BarcodeType
    {
        /// <summary>
        /// Values are not contiguous (4, 18 to 20 and 23 to 25 are unused), so looping from the
        /// lowest to the highest value would produce undefined members.
        /// </summary>
        Ean13 = 1, Ean8 = 2, UpcA = 3, Codabar = 5, Code39 = 6, B2Of5 = 7, Interleaved2Of5 = 8, UpcE = 9, Ean13_2 = 10, Ean13_5 = 11, Ean8_2 = 12, Ean8_5 = 13, UpcA2 = 14, UpcA5 = 15, UpcE2 = 16, UpcE5 = 17, Code93 = 21, Postnet = 22, Code128 = 26, Ean128 = 27, Ean2 = 28, Ean5 = 29, Code39Ext = 30, Code93Ext = 31, Rm4Scc = 32, Msi = 33, Isbn = 34, Isbn5 = 35, Identcode = 36, Leitcode = 37, Pzn = 38, Code11 = 39, B2Of5Matrix = 40, TelepenA = 41, IntelligentMail = 42
    }

    public enum BkgGradientPrint
    {
        Auto = 0,
        Gradient = 1,
        Solid = 2,
    }

    public enum BkgMode
    {
        Solid = 0,
        Transparent = 1,
        GradientLine = 2,
        GradientRectangle = 3,
        GradientEllipse = 4,
    }

    public enum BmpExportOptions
    {
        Default = 0,
        Rle = 1,
    }

    public enum BookmarkDestination
    {
        None = 0,
        LeftTopZoom = 1,
        Fit = 2,
        FitHorizontally = 3,
        FitVertically = 4,
        FitRectangle = 5,
        FitBounding = 6,
        FitBoundingHorizontally = 7,
        FitBoundingVertically = 8,
    }

    public enum BookmarkStyle
    {
        None = 0,
        Bold = 1,
        Italic = 2,
        Open = 4,
    }

    public enum CharSet
    {
        /// <summary>
        /// Members are not listed in value order: WinAnsi is 0 and Default is 1, so a
        /// zero-initialized CharSet field reads as WinAnsi, not Default.
        /// </summary>
        Default = 1,
        Symbol = 2,
        MacRoman = 77,
        WinAnsi = 0,
        WinHebrew = 177,
        WinArabic = 178,
        WinGreek = 161,
        WinTurkish = 162,
        WinVietnamese = 163,
        WinThai = 222,
        WinEastEurope = 238,
        WinCyrillic = 204,
        WinBaltic = 186,
        IsoLatin1 = 50,
        IsoLatin2 = 51,
        IsoLatin3 = 52,
        IsoLatin4 = 53,
        IsoCyrillic = 54,
        IsoArabic = 55,
        IsoGreek = 56,
        IsoHebrew = 57,
        IsoLatin5 = 58,
        IsoLatin6 = 59,
        IsoThai = 60,
        IsoLatin7 = 62,
        IsoLatin8 = 63,
        IsoLatin9 = 64,
    }

    public enum ChartGridType
    {
        /// <summary>
        /// -1 marks the absent case here and in the other chart enums, so a default(0) value is
        /// BothAxis, not None.
        /// </summary>
        None = -1,
        BothAxis = 0,
        XAxis = 1,
        YAxis = 2,
    }

    public enum ChartLabelState
    {
        None = -1,
        User = 0,
        Auto = 1,
    }

    public enum ChartLegendPosition
    {
        None = -1,
        Right = 0,
        RightTop = 1,
        RightBottom = 2,
        Left = 3,
        LeftTop = 4,
        LeftBottom = 5,
        Top = 6,
        Bottom = 7,
    }

    public enum ChartPieLabelType
    {
        None = 0,
        Percentage = 1,
        Legend = 2,
        Xlabels = 3,
    }

    public enum ChartSymbol
    {
        None = -1,
        Square = 0,
        Triangle = 1,
        Circle = 2,
        Cross = 3,
        X = 4,
        Point = 5,
    }

    public enum ChartType
    {
        Point = 0,
        Line = 1,
        Bar = 2,
        StackedBarAbsolute = 3,
        StackedBarPercent = 4,
        Bar3D = 5,
        StackedBar3DAbsolute = 6,
        StackedBar3DPercent = 7,
        Pie = 8,
        Pie3D = 9,
        AreaAbsolute = 10,
        AreaPercent = 11,
    }

    public enum Compression
    {
        None = 0,
        Flate = 1,
    }

    public enum DataMatrixEccType
    {
        /// <summary>
        /// Ecc000 to Ecc140 run 0 to 12 without gaps, while Ecc200 jumps to 26, so range checks
        /// must treat Ecc200 on its own.
        /// </summary>
        Ecc000 = 0, Ecc010 = 1, Ecc040 = 2, Ecc050 = 3, Ecc060 = 4, Ecc070 = 5, Ecc080 = 6, Ecc090 = 7, Ecc100 = 8, Ecc110 = 9, Ecc120 = 10, Ecc130 = 11, Ecc140 = 12, Ecc200 = 26
    }

    public enum DataMatrixEncodingFormat
    {
        Base11 = 1, Base27 = 2, Base41 = 3, Base37 = 4, Ascii = 5, Binary = 6
    }

    public enum DevColor
    {
        Monochrome = 1, Color = 2
    }

    public enum DevDuplex
    {
        Simplex = 1, Vertical = 2, Horizontal = 3
    }

    public enum DevPrintQuality
    {
        /// <summary>
        /// Only negative values are named; a cast positive int is still a legal enum value in C#
        /// and is passed through unchanged.
        /// </summary>
        Draft = -1, Low = -2, Medium = -3, High = -4
    }

    public enum DevTTOption
    {
        Bitmap = 1, Download = 2, Subdev = 3
    }

    public enum DividerStyle
    {
        StyleNone = 0, Style_1_4 = 1, Style_1_3 = 2, Style_1_2 = 3, Style_2_3 = 4, Style_3_4 = 5, Style_1_1 = 6
    }

    public enum DocExportPictureQuality
    {
        Normal = 0,
        High = 1,
    }

    public enum DocExportType
    {
        Auto = 0,
        VPE = 1,
        PDF = 2,
        HTML = 3,
        XML = 4,
        ODT = 5,
    }


    public enum EditProtection
    {
        Unprotected = 0,
        Protected = 1,
    }


    public enum Edition
    {
        /// <summary>
        /// The values rise with each member, so editions can be compared with &lt; or &gt;=, for
        /// example Professional (3000) &lt; Enterprise (4000).
        /// </summary>
        Community = 500,
        Standard = 1000,
        Enhanced = 2000,
        Professional = 3000,
        Enterprise = 4000,
        Interactive = 5000
    }

    public enum Encryption
    {
        None = 0,
        Stream = 1,
    }

    public enum EngineRenderMode
    {
        Ver3 = 0,
        Ver4 = 1,
    }

    public enum ErrorCode
    {
        /// <summary>
        /// Codes are grouped in numeric blocks: 100s memory, 200 to 228 file and print, 300s
        /// pictures, 400s modules, 450 to 477 mail, 500 to 503 zlib, 550 to 571 two-dimensional
        /// barcodes, 1000s RTF and 2000s templates. A maintainer can test a block by range, for
        /// example 450 &lt;= code &amp;&amp; code &lt;= 477 for mail errors.
        /// </summary>
        Ok = 0,
        Common = 1,
        Cancelled = 2,
        Memory = 100,
        FileOpen = 200,
        FileDocVersion = 201,
        FileCreate = 202,
        FileAccess = 203,
        FileRead = 204,
        FileWrite = 205,
        PrintSetupAbort = 225,
        PrintSetupInit = 226,
        PrintSys = 227,
        PrintCommon = 228,
        PicImport = 300,
        PicDXFCoord = 302,
        PicExport = 350,
        ModGraphImp = 400,
        ModGraphProc = 401,
        ModBarcode = 402,
        ModChart = 403,
        ModZlib = 404,
        ModPDF = 405,
        ModBarcode2D = 406,
        MailLoadMapi = 450,
        MailCreate = 451,
        MailUserAbort = 452,
        MailFailure = 453,
        MailLogonFailure = 454,
        MailDiskFull = 455,
        MailInsufficientMemory = 456,
        MailAccessDenied = 457,
        MailReserved = 458,
        MailTooManySessions = 459,
        MailTooManyFiles = 460,
        MailTooManyRecipients = 461,
        MailAttachmentNotFound = 462,
        MailAttachmentOpenFailure = 463,
        MailAttachmentWriteFailure = 464,
        MailUnknownRecipient = 465,
        MailBadRecipType = 466,
        MailNoMessages = 467,
        MailInvalidMessage = 468,
        MailTextTooLarge = 469,
        MailInvalidSession = 470,
        MailTypeNotSupported = 471,
        MailAmbiguousRecipient = 472,
        MailMessageInUse = 473,
        MailNetworkFailure = 474,
        MailInvalidEditFields = 475,
        MailInvalidRecips = 476,
        MailNotSupported = 477,
        ZlibStream = 500,
        ZlibData = 501,
        ZlibBuffer = 502,
        ZlibVersion = 503,
        Vbar2DFormatOutOfRange = 550,
        Vbar2DUndefinedId = 551,
        Vbar2DFormatTooLong = 552,
        Vbar2DFormatOutOfMemory = 553,
        Vbar2DFormatDataInvalid = 554,
        Vbar2DFormatNotAllowed = 555,
        Vbar2DDataWrongLength = 556,
        Vbar2DDataZeroLength = 557,
        Vbar2DDataTooShort = 558,
        Vbar2DDataTooLong = 559,
        Vbar2DInvalidData = 560,
        Vbar2DSquareEdgeTooSmall = 561,
        Vbar2DSquareTooLarge = 562,
        Vbar2DEdgeOverForced = 563,
        Vbar2DSquareAspectSmall = 564,
        Vbar2DSquareAspectLarge = 565,
        Vbar2DSquareEvenOddMatch = 566,
        Vbar2DInvalidEdge = 567,
        Vbar2DSquareEdgeTooLarge = 568,
        Vbar2DInvalidEcc = 569,
        Vbar2DInvalidBorder = 570,
        Vbar2DSelfTestFailed = 571,
        RtfBraces = 1000,
        RtfOverflow = 1001,
        RtfFontTable = 1002,
        RtfColorTable = 1003,
        TplOwnership = 2000,
        TplPageAlreadyDumped = 2001,
        TplAuthentication = 2002,
    }

    public enum FormFieldFlags
    {
        DivFirst = 1, DivLast = 2, AltFirst = 4, AltLast = 8, AutoFontSize = 16,
    }

    public enum GifExportOptions
    {
        /// <summary>
        /// Append is the single bit 2^30, so it can be ORed onto Default without touching the low
        /// bits.
        /// </summary>
        Default = 0, Append = 1073741824
    }

    public enum GridMode
    {
        InBackground = 0, InForeground = 1
    }

    public enum GUILanguage
    {
        UserDefined = -1, English = 0, German = 1, French = 2, Dutch = 3, Spanish = 4, Danish = 5, Swedish = 6, Finnish = 7, Italian = 8, Norwegian = 9, Portuguese = 10
    }

    public enum GUITheme
    {
        Office2000 = 0, Office2003 = 1, Whidbey = 2
    }

    public enum HatchStyle
    {
        None = -1, Horizontal = 0, Vertical = 1, ForwardDiagonal = 2, BackwardDiagonal = 3, Cross = 4, DiagonalCross = 5
    }

    public enum JpegExportOptions
    {
        /// <summary>
        /// Every non-default value is a separate bit (128 to 2048 for the quality levels, 8192 for
        /// Progressive), so a quality can be combined with Progressive, for example GoodQuality |
        /// Progressive = 8448.
        /// </summary>
        Default = 0, HiQuality = 128, GoodQuality = 256, MidQuality = 512, LoQuality = 1024, BadQuality = 2048, Progressive = 8192
    }

    public enum KeyFunction
    {
        ScrollLeft = 0, ScrollPageLeft = 1, ScrollRight = 2, ScrollPageRight = 3, ScrollUp = 4, ScrollPageUp = 5, ScrollDown = 6, ScrollPageDown = 7, ScrollTop = 8, ScrollBottom = 9, Print = 10, Mail = 11, FullPage = 12, PageWidth = 13, ZoomIn = 14, ZoomOut = 15, Grid = 16, PageFirst = 17, PageLeft = 18, PageRight = 19, PageLast = 20, Help = 21, Info = 22, Close = 23, GotoPage = 24, Open = 25, Save = 26, Escape = 27
    }

    public enum Kind
    {
        /// <summary>
        /// Values start at 16 and skip 30, 36 and 37, so Kind cannot be used as a zero-based array
        /// index.
        /// </summary>
        Null = 16, Line = 17, Polyline = 18, Frame = 19, Text = 20, Picture = 21, Barcode = 22, Ellipse = 23, Pie = 24, Polygon = 25, RTF = 26, Chart = 27, UDO = 28, FormField = 29, DocData = 31, CtrlFormField = 32, CtrlCheckbox = 33, CtrlRadioButton = 34, CtrlRadioButtonGroup = 35, DataMatrix = 38, MaxiCode = 39, Pdf417 = 40, Aztec = 41, Qrcode = 42,
    }

    public enum MAPIStatus
    {
        NotInstalled = 0, Installed = 1, Unsure = 2
    }

    public enum MAPIType
    {
        NotInstalled = 0, Extended = 1, Simple = 2
    }



    public enum OpenDocFlag
    {
        /// <summary>
        /// Each flag is a distinct power of two, so flags combine with |, for example VpeNoToolbar
        /// | VpeNoStatbar = 2049. The enum has no Flags attribute, so ToString on a combined value
        /// prints the number.
        /// </summary>
        VpeNoToolbar = 1,
        VpeNoPrintbutton = 8,
        VpeNoMailbutton = 16,
        VpeNoScalebtns = 32,
        VpeGridbutton = 64,
        VpeNoMovebtns = 128,
        VpeNoHelpbutton = 256,
        VpeNoInfobutton = 512,
        VpeNoUserClose = 1024,
        VpeNoStatbar = 2048,
        VpeNoPagescroller = 4096,
        VpeNoStatusseg = 8192,
        VpeNoRulers = 16384,
        VpeEmbedded = 32768,
        VpeDocfileReadonly = 65536,
        VpeFixedMessages = 131072,
        VpeNoOpenButton = 262144,
        VpeNoSaveButton = 524288,
    }

    public enum PageFormat
    {
        /// <summary>
        /// Named formats are negative ids from -1 down to -118, with UserDefined = 0 placed out of
        /// order between -41 and -42. Positive values are not named.
        /// </summary>
        A4 = -1, Letter = -2, Legal = -3, CSheet = -4, DSheet = -5, ESheet = -6, LetterSmall = -7, Tabloid = -8, Ledger = -9, Statement = -10, Executive = -11, A3 = -12, A4Small = -13, A5 = -14, B4 = -15, B5 = -16, Folio = -17, Quarto = -18, Standard10x14 = -19, Standard11x17 = -20, Note = -21, Envelope9 = -22, Envelope10 = -23, Envelope11 = -24, Envelope12 = -25, Envelope14 = -26, EnvelopeDL = -27, EnvelopeC5 = -28, EnvelopeC3 = -29, EnvelopeC4 = -30, EnvelopeC6 = -31, EnvelopeC65 = -32, EnvelopeB4 = -33, EnvelopeB5 = -34, EnvelopeB6 = -35, EnvelopeItaly = -36, EnvelopeMonarch = -37, EnvelopePersonal = -38, FanfoldUS = -39, FanfoldStdGerman = -40, FanfoldLglGerman = -41, UserDefined = 0, IsoB4 = -42, JapanesePostcard = -43, Standard9x11 = -44, Standard10x11 = -45, Standard15x11 = -46, EnvelopeInvite = -47, Reserved48 = -48, Reserved49 = -49, LetterExtra = -50, LegalExtra = -51, TabloidExtra = -52, A4Extra = -53, LetterTransverse = -54, A4Transverse = -55, LetterExtraTransverse = -56, APlus = -57, BPlus = -58, LetterPlus = -59, A4Plus = -60, A5Transverse = -61, B5Transverse = -62, A3Extra = -63, A5Extra = -64, B5Extra = -65, A2 = -66, A3Transverse = -67, A3ExtraTransverse = -68, DblJapanesePostcard = -69, A6 = -70, JapaneseEnvelopeKaku2 = -71, JapaneseEnvelopeKaku3 = -72, JapaneseEnvelopeChou3 = -73, JapaneseEnvelopeChou4 = -74, LetterRotated = -75, A3Rotated = -76, A4Rotated = -77, A5Rotated = -78, B4JisRotated = -79, B5JisRotated = -80, JapanesePostcardRotated = -81, DblJapanesePostcardRotated = -82, A6Rotated = -83, JapaneseEnvelopeKaku2Rotated = -84, JapaneseEnvelopeKaku3Rotated = -85, JapaneseEnvelopeChou3Rotated = -86, JapaneseEnvelopeChou4Rotated = -87, B6Jis = -88, B6JisRotated = -89, Standard12x11 = -90, JapaneseEnvelopeYou4 = -91, JapaneseEnvelopeYou4Rotated = -92, Prc16K = -93, Prc32K = -94, Prc32KBig = -95, PrcEnvelope1 = -96, PrcEnvelope2 = -97, PrcEnvelope3 = -98, PrcEnvelope4 = -99, PrcEnvelope5 = -100, PrcEnvelope6 = -101, PrcEnvelope7 = -102, PrcEnvelope8 = -103, PrcEnvelope9 = -104, PrcEnvelope10 = -105, Prc16KRotated = -106, Prc32KRotated = -107, Prc32KBigRotated = -108, PrcEnvelope1Rotated = -109, PrcEnvelope2Rotated = -110, PrcEnvelope3Rotated = -111, PrcEnvelope4Rotated = -112, PrcEnvelope5Rotated = -113, PrcEnvelope6Rotated = -114, PrcEnvelope7Rotated = -115, PrcEnvelope8Rotated = -116, PrcEnvelope9Rotated = -117, PrcEnvelope10Rotated = -118
    }

    public enum PageOrientation
    {
        Portrait = 1, Landscape = 2
    }

    public enum PDFALevel
    {
        LevelNone = 0, Level1B = 1
    }

    public enum PDFVersion
    {
        Acrobat4 = 1300, Acrobat5 = 1400
    }

    public enum PaperBin
    {
        /// <summary>
        /// Upper and OnlyOne share the value 1, and 12 and 13 are not defined.
        /// </summary>
        Untouched = -1, Upper = 1, OnlyOne = 1, Lower = 2, Middle = 3, Manual = 4, Envelope = 5, EnvelopeManual = 6, Auto = 7, Tractor = 8, SmallFormat = 9, LargeFormat = 10, LargeCapacity = 11, Cassette = 14
    }

    public enum PenStyle
    {
        Solid = 0, Dash = 1, Dot = 2, DashDot = 3, DashDotDot = 4
    }

    public enum PictureExportColorDepth
    {
        ColorMono = 1, Color16 = 4, Color256 = 8, ColorHi = 16, ColorTrue = 24,
    }

    public enum PictureExportDither
    {
        DitherNone = 0, DitherMono = 1, Dither256 = 3, Dither256Wu = 4
    }

    public enum PictureType
    {
        Auto = 255, BMP = 0, WMF = 5, EMF = 6, TIFF = 64, GIF = 65, PCX = 66, JPEG = 68, PNG = 69, ICO = 70, JNG = 71, KOALA = 72, IFF = 73, MNG = 74, PBM = 75, PBM_RAW = 76, PCD = 77, PGM = 78, PGM_RAW = 79, PPM = 80, PPM_RAW = 81, RAS = 82, TARGA = 83, WBMP = 84, PSD = 85, CUT = 86, XBM = 87, XPM = 88, DDS = 89, HDR = 90, FAX_G3 = 91, SGI = 92
    }

    public enum PnmExportOptions
    {
        Default = 0, Ascii = 1
    }

    public enum PreviewCtrl
    {
        Stay = 0, JumpTop = 1
    }

    public enum PreviewState
    {
        Normal = 1, Maximized = 2, Hide = 3
    }

    public enum PrintAction
    {
        Abort = 0, Start = 1, End = 2, SetupAbort = 3, SetupStart = 4, SetupEnd = 5
    }

    public enum PrintDialogControl
    {
        Never = 0, OnFail = 1, Always = 2, Full = 4
    }

    /// <summary>
    /// PrintAll is 0, so it cannot be tested with a bit mask. The remaining values are bits that
    /// can be ORed, for example PrintOdd | NoAbortDialog = 6.
    /// </summary>
    public enum PrintOptions
    {
        PrintAll = 0, PrintEven = 1, PrintOdd = 2, NoAbortDialog = 4, NoAutoPageDims = 16
    }

    public enum PrintPosMode
    {
        Absolute = 0, Relative = 1
    }


    public enum Protection
    {
        /// <summary>
        /// PdfAllowAll equals the sum of every allow bit: 4 + 8 + 16 + 32 + 256 + 512 + 1024 + 2048
        /// = 3900.
        /// </summary>
        PdfAllowNone = 0,
        PdfAllowPrint = 4,
        PdfAllowModify = 8,
        PdfAllowCopy = 16,
        PdfAllowTaIff = 32,
        PdfAllowFillIff = 256,
        PdfAllowExtract = 512,
        PdfAllowAssemble = 1024,
        PDFAllowHiQualityPrint = 2048,
        PdfAllowAll = 3900,
    }

    public enum PrintResultingAction
    {
        /// <summary>
        /// Abort and Change share the value 1, so WndProc writes the same message result for either
        /// of them.
        /// </summary>
        Ok = 0, Abort = 1, Change = 1
    }

    public enum QRCodeEccLevel
    {
        L = 0, M = 1, Q = 2, H = 3
    }

    public enum QRCodeMode
    {
        Default = 2, Kanji = 3
    }

    public enum RecipientClass
    {
        /// <summary>
        /// ResolveName is int.MinValue, the top bit alone, which leaves the low values free for the
        /// recipient classes.
        /// </summary>
        Orig = 0, To = 1, Cc = 2, Bcc = 3, ResolveName = -2147483648
    }

    public enum RenderStatus
    {
        NoPageBreak = 0, PageBreak = 1, SkipPageBreak = 2
    }

    /// <summary>
    /// A struct's default sequential layout gives four 32-bit ints in left, top, right, bottom
    /// order, 16 bytes, the same layout as the Win32 RECT.
    /// </summary>
    internal struct RECT
    {
        int Left;
        int Top;
        int Right;
        int Bottom;
    }

    /// <summary>
    /// Two sequential 32-bit ints, 8 bytes, in the layout of the Win32 POINT.
    /// </summary>
    internal struct POINT
    {
        int X;
        int Y;
    }

    public partial class VpeControl : UserControl
    {
        /// <summary>
        /// Handlers receive the clicked object's id, which WndProc obtains from the message's
        /// LParam.
        /// </summary>
        public delegate void ObjectClickedEventHandler(object sender, VpeControl.ObjectClickedEventArgs e);
        public delegate void PrintEventHandler(object sender, VpeControl.PrintEventArgs e);
        public delegate void RequestPrintEventHandler(object sender, VpeControl.RequestPrintEventArgs e);

        /// <summary>
        /// Carries a print phase to RequestPrint handlers; the handler's answer is read back from
        /// the public PrintResultingAction field after the event returns.
        /// </summary>
        public class RequestPrintEventArgs : EventArgs
        {
            PrintAction enAction;
            public PrintResultingAction PrintResultingAction;

            public PrintAction Action { get { return enAction; } }

            public RequestPrintEventArgs(PrintAction action)
            {
                enAction = action;
                // Defaults the answer to Ok, which is 0, so a handler that leaves the field alone
                // produces a message result of 0. The right-hand side resolves to the enum type
                // even though the field has the same name.
                this.PrintResultingAction = PrintResultingAction.Ok;
            }
        }

        /// <summary>
        /// Used by both BeforePrintNewPage and PrintDevData, whose message WParam supplies the page
        /// number.
        /// </summary>
        public class PrintEventArgs : EventArgs
        {
            int nPage;
            public PrintResultingAction PrintResultingAction;

            public int Page { get { return nPage; } }

            public PrintEventArgs(int page)
            {
                nPage = page;
                this.PrintResultingAction = PrintResultingAction.Ok;
            }
        }

        public class ObjectClickedEventArgs : EventArgs
        {
            int nObjectID;

            public int ObjectID { get { return nObjectID; } }

            public ObjectClickedEventArgs(int object_id)
            {
                nObjectID = object_id;
            }
        }

        /// <summary>
        /// Implements IWin32Window, so it can be passed wherever Windows Forms asks for an owner
        /// window, for example MessageBox.Show.
        /// </summary>
        public class PreviewHandle : IWin32Window
        {
            VpeControl Control;

            public PreviewHandle(VpeControl control)
            {
                Control = control;
            }

            public IntPtr Handle
            {
                get
                {
                    // Reports the engine's window while a document handle is set, and falls back
                    // to the control's own handle once the handle has been cleared, for example
                    // after the destroy message.
                    if (Control.hDocument != IntPtr.Zero)
                        return VPEDLL.VpeGetWindowHandle(Control.hDocument);
                    return Control.Handle;
                }
            }
        }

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
        /// Sequential layout of two uints followed by the 24-byte FONTSIGNATURE gives 32 bytes,
        /// matching the Win32 CHARSETINFO.
        /// </summary>
        internal struct CHARSETINFO
        {
            internal uint ciCharset;
            internal uint ciACP;
            private FONTSIGNATURE fs;
        }

        /// <summary>
        /// Six uints, 24 bytes: four Unicode subset words followed by two code page words, as in
        /// the Win32 FONTSIGNATURE.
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

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);

            // Runs only while a document is open and its window is embedded. When bExternalWindow
            // is set, the engine window keeps its own size and position.
            if (hDocument != IntPtr.Zero && !bExternalWindow)
            {
                Rectangle rect = this.ClientRectangle;
                // The border is drawn by the UserControl, so the engine window is inset by the
                // border width on every side. For example, a 200x100 client area with FixedSingle
                // becomes x = 1, y = 1, 198x98, and with Fixed3D it becomes x = 2, y = 2, 196x96.
                if (enBorderStyle == BorderStyle.FixedSingle)
                {
                    rect.Inflate(new Size(-1, -1));
                }
                else if (enBorderStyle == BorderStyle.Fixed3D)
                {
                    rect.Inflate(new Size(-2, -2));
                }
                // Because the inset is the same on both axes, rect.Top and rect.Left always hold
                // the same value here. The final 1 is passed as the last argument of MoveWindow.
                VpeControl.MoveWindow(VPEDLL.VpeGetWindowHandle(hDocument), rect.Top, rect.Left, rect.Width, rect.Height, 1);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            // Passes focus on to the embedded engine window so that keyboard input reaches it
            // rather than the empty host control.
            if (hDocument != IntPtr.Zero && !bExternalWindow)
            {
                VpeControl.WinSetFocus(VPEDLL.VpeGetWindowHandle(hDocument));
            }
        }

        /// <summary>
        /// Uses new rather than override because Control.Focus is not virtual. A call through a
        /// Control-typed reference therefore still runs base.Focus and never reaches this code.
        /// </summary>
        public new bool Focus()
        {
            // With an external window, focus goes straight to the engine window and true is
            // returned whatever the focus call did. Otherwise the base result is returned.
            if (hDocument != IntPtr.Zero && bExternalWindow)
                VpeControl.WinSetFocus(VPEDLL.VpeGetWindowHandle(hDocument));
            else
                return base.Focus();
            return true;
        }

        /// <summary>
        /// The engine message ids are fields, not constants, so a switch statement cannot be used
        /// and an if/else chain is needed. Each branch also requires a subscriber: with no handler,
        /// a message skips its branch, goes on through the later checks and reaches base.WndProc.
        /// Handled messages do not reach base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == nVpeDestroyWindow)
            {
                // The handle is cleared before the event is raised, so AfterDestroyWindow handlers
                // already see no document, and OnLayout, OnGotFocus and PreviewHandle stop using
                // the old window.
                hDocument = IntPtr.Zero;
                this.TabStop = false;

                if (AfterDestroyWindow != null)
                    AfterDestroyWindow(this, new EventArgs());
            }
            else if (m.Msg == nVpeCanClose && Closing != null)
            {
                CancelEventArgs evt = new CancelEventArgs();
                Closing(this, evt);

                // A result of 1 reports the close as cancelled and 0 allows it. The early return
                // skips the rest of the method.
                if (evt.Cancel)
                {
                    m.Result = new IntPtr(1);
                    return;
                }
                m.Result = new IntPtr(0);
            }
            else if (m.Msg == nVpeCloseWindow && AfterCloseWindow != null)
            {
                AfterCloseWindow(this, new EventArgs());
            }
            else if (m.Msg == nVpeHelp && HelpRequested != null)
            {
                // Cursor.Position is in screen coordinates, taken at the moment the message is
                // handled.
                HelpRequested(this, new HelpEventArgs(Cursor.Position));
            }
            else if (m.Msg == nVpeAutoPageBreak && AfterAutoPageBreak != null)
            {
                AfterAutoPageBreak(this, new EventArgs());
            }
            else if (m.Msg == nVpePrint && RequestPrint != null)
            {
                // WParam holds the print phase, which is cast straight to PrintAction, so values
                // outside 0 to 5 produce unnamed enum values.
                RequestPrintEventArgs evt = new RequestPrintEventArgs((PrintAction)(int)m.WParam);
                RequestPrint(this, evt);
                // The handler's PrintResultingAction becomes the message result: 0 for Ok, 1 for
                // Abort or Change.
                m.Result = new IntPtr((int)evt.PrintResultingAction);
            }
            else if (m.Msg == nVpePrintNewPage && BeforePrintNewPage != null)
            {
                PrintEventArgs evt = new PrintEventArgs((int)m.WParam);
                BeforePrintNewPage(this, evt);
                m.Result = new IntPtr((int)evt.PrintResultingAction);
            }
            else if (m.Msg == nVpePrintDevData && PrintDevData != null)
            {
                PrintEventArgs evt = new PrintEventArgs((int)m.WParam);
                PrintDevData(this, evt);
                m.Result = new IntPtr((int)evt.PrintResultingAction);
            }
            else if (m.Msg == nVpeBeforeMail && BeforeMail != null)
            {
                CancelEventArgs evt = new CancelEventArgs();
                BeforeMail(this, evt);
                // Same cancel convention as Closing: 1 cancels and 0 lets the action go ahead. The
                // open and save branches below repeat it.
                if (evt.Cancel)
                    m.Result = new IntPtr(1);
                else
                    m.Result = new IntPtr(0);
            }
            else if (m.Msg == nVpeAfterMail && AfterMail != null)
            {
                AfterMail(this, new EventArgs());
            }
            else if (m.Msg == nVpeBeforeOpenFile && BeforeOpenFile != null)
            {
                CancelEventArgs evt = new CancelEventArgs();
                BeforeOpenFile(this, evt);
                if (evt.Cancel)
                    m.Result = new IntPtr(1);
                else
                    m.Result = new IntPtr(0);
            }
            else if (m.Msg == nVpeAfterOpenFile && AfterOpenFile != null)
            {
                AfterOpenFile(this, new EventArgs());
            }
            else if (m.Msg == nVpeBeforeSaveFile && BeforeSaveFile != null)
            {
                CancelEventArgs evt = new CancelEventArgs();
                BeforeSaveFile(this, evt);
                if (evt.Cancel)
                    m.Result = new IntPtr(1);
                else
                    m.Result = new IntPtr(0);
            }
            else if (m.Msg == nVpeAfterSaveFile && AfterSaveFile != null)
            {
                AfterSaveFile(this, new EventArgs());
            }
            else if (m.Msg == nVpeObjectClicked && ObjectClicked != null)
            {
                // The object id is read from LParam through the engine call, not taken directly
                // from the message.
                ObjectClicked(this, new ObjectClickedEventArgs(VPEDLL.VpeGetObjectID(m.LParam)));
            }
            else if (m.Msg == nVpeUDOPaint && UDOPaint != null)
            {
                IntPtr hPrinter = IntPtr.Zero;
                float xScale, yScale;
                // Chooses the Graphics and scale for one of three targets: the printer, an export,
                // or the on-screen preview.
                if (VPEDLL.VpeGetUDOIsPrinting(hDocument) != 0)
                {
                    // Opens a printer handle for Device so that Graphics.FromHdc(hdc, hdevice) can
                    // build a Graphics with the printer's device information. It is closed again
                    // below only if the handle is non-zero.
                    VpeControl.OpenPrinter(Device, ref hPrinter, 0);

                    myUDOGraphics = Graphics.FromHdc(VPEDLL.VpeGetUDODC(hDocument), hPrinter);

                    xScale = yScale = (float)PrintScale;
                }
                else
                {
                    myUDOGraphics = Graphics.FromHdc(VPEDLL.VpeGetUDODC(hDocument));

                    if (VPEDLL.VpeGetUDOIsExporting(hDocument) != 0)
                    {
                        // Export scale is the target DPI relative to 96, for example UDODpiX = 300
                        // gives xScale = 3.125. The two axes can differ.
                        xScale = (float)((float)UDODpiX / 96.0);
                        yScale = (float)((float)UDODpiY / 96.0);
                    }
                    else
                    {
                        xScale = yScale = (float)PreviewScale;
                    }
                }

                // The engine reports the object's bounds in device units. Dividing by the scale
                // lets handlers draw in unscaled units once ScaleTransform is applied, for example
                // a left of 625 at scale 3.125 becomes UDOLeft = 200.
                UDOLeft = (int)((float)VPEDLL.VpeGet(hDocument, VUDO_LEFT) / xScale);
                UDORight = (int)((float)VPEDLL.VpeGet(hDocument, VUDO_RIGHT) / xScale);
                UDOTop = (int)((float)VPEDLL.VpeGet(hDocument, VUDO_TOP) / yScale);
                UDOBottom = (int)((float)VPEDLL.VpeGet(hDocument, VUDO_BOTTOM) / yScale);

                // Handlers draw in unscaled pixel coordinates and the transform maps them to the
                // target device.
                myUDOGraphics.ScaleTransform(xScale, yScale);
                myUDOGraphics.PageUnit = GraphicsUnit.Pixel;
                myUDOGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;

                UDOPaint(this, new EventArgs());

                // The Graphics exists only for the duration of the event and is disposed and set
                // to null immediately afterwards, so handlers must use myUDOGraphics only inside
                // UDOPaint and must not keep it.
                myUDOGraphics.Dispose();
                myUDOGraphics = null;
                if (hPrinter != IntPtr.Zero)
                    ClosePrinter(hPrinter);
            }
            else
                base.WndProc(ref m);
        }
    }
}
