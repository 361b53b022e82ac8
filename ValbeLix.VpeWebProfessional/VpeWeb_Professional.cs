/*
 * Declares the message codes, the callback delegate, two int-only structs and the option enums
 * used across the VpeWeb wrapper. No logic runs here, so every member's meaning lies in its
 * numeric value, and renumbering or reordering a member changes what any code handling the raw
 * integers receives. Several enums use distinct bit values, some give one value two names, and
 * PageFormat uses negative numbers for its predefined sizes.
 */
namespace ValbeLix.VpeWebProfessional
{
/// <summary>
/// The 21 codes run without gaps from 3330 to 3350, so a code's position is its value minus 3330;
/// for example, VpeCanclose at 3341 is the twelfth.
/// </summary>
public enum VpeMessages
{
	VpeDestroywindow = 3330,  // Anforderung eines Destroy des Fensters
	VpePrint = 3331,          // Wird beim Drucken eines Reports ausgelöst
	VpeAutopagebreak = 3332,  // Wird bei einem Seitenumbruch im Report ausgelöst
	VpePrintNewpage = 3333,   // Neue Druckseite
	VpePrintDevdata = 3334,   // fordert Informationen über den Drucker an
	VpeHelp = 3335,           // Hilfe anfordern
	VpeClosewindow = 3336,    // Fensterende
	VpeObjectclicked = 3337,  // Anklicken eines Druckobjekts
	VpeUdoPaint = 3338,       // User Objekt wird gezeichnet
	VpeBeforeMail = 3339,    // Es wird gleich eine EMail verschickt werden
	VpeAfterMail = 3340,      // Es wurde gerade eine EMail verschickt
	VpeCanclose = 3341,       // Fensterende angefordert - kann/soll das Fenster geschlossen werden?
	VpeCtrlAfterEnter = 3342, // Nach dem Sprung in ein neues Control
	VpeCtrlCanExit = 3343,    // Is there any reason against exiting the control
	VpeCtrlAfterExit = 3344,  // After exit from control
	VpeCtrlAfterChange = 3345,// Nach einer Änderung des Ctrl-Wertes
	VpeFieldAfterChange = 3346,// Nach einer Änderung eines Feldes
	VpeBeforeOpenFile = 3347, // Before VPE opens a Document
	VpeAfterOpenFile = 3348,  // After VPE opened a Document
	VpeBeforeSaveFile = 3349, // Before VPE saves a Document
	VpeAfterSaveFile = 3350,  // After VPE saved a Document
};

/// <summary>
/// Takes one VpeMessages code and two int parameters and returns an int; being internal, it can
/// only be used inside this assembly.
/// </summary>
internal delegate int VPE_MSG_CALLBACK(VpeMessages msg, int wParam, int lParam);

/// <summary>
/// C# structs lay out their fields in sequence by default, so X before Y fixes an 8-byte layout,
/// and reordering or adding fields changes it.
/// </summary>
internal struct POINT
{
   private int X;
   private int Y;
}

/// <summary>
/// Four ints in Left, Top, Right, Bottom order give a 16-byte sequential layout that is set by
/// field order alone.
/// </summary>
internal struct RECT
{
   private int Left;
   private int Top;
   private int Right;
   private int Bottom;
}

/// <summary>
/// Values run 0 to 34 without gaps, 35 ids in all, so inserting a member in the middle shifts every
/// later id.
/// </summary>
public enum ResourceId // Strings für diverse Meldungen
{
 CopyOf= 0,
 PageOf= 1,
 Band= 2,
 Error= 3,
 Warning= 4,
 Printing= 5,
 Cancel= 6,
 Ok= 7,
 PrintDoc= 8,
 FullPage= 9,
 PageWidth= 10,
 ZoomIn= 11,
 ZoomOut= 12,
 FirstPage= 13,
 PrevPage= 14,
 NextPage= 15,
 LastPage= 16,
 Help= 17,
 Information= 18,
 ClosePreview= 19,
 Grid= 20,
 EnterPageno= 21,
 ZoomFactor= 22,
 Status= 23,
 Ready= 24,
 Email= 25,
 Open= 26,
 Save= 27,
 ErrorOpen= 28,
 ErrorWrite= 29,
 Usage= 30,
 Mouse= 31,
 UsageMouse= 32,
 Keyboard= 33,
 UsageKeyboard= 34
};

/// <summary>
/// Each value is the number of bits per pixel: 2 to the power 4 gives 16 colors, 2 to the power 8
/// gives 256, and mono uses 1 bit.
/// </summary>
public enum PictureExportColorDepth
{ 
	ColorMono= 1,
	Color16= 4,
	Color256= 8,
	ColorHi= 16,
	ColorTrue= 24
}

public enum MAPIStatus
{
	NotInstalled=0,
	Installed=1,
	Unsure=2
};

public enum GridMode
{
	InBackground=0,
	InForeground=1
};

public enum VslcMode
{
	ModeWord=0,
	ModeChar=1
};

public enum PreviewCtrl
{
	/// <summary>
	/// Stay is 0, so it is also default(PreviewCtrl).
	/// </summary>
	Stay=0,             // Mit der Vorschau auf der aktuellen Seite bleiben
	JumpTop=1
};

/// <summary>
/// Values start at 1, so default(PreviewState) is 0, which has no name.
/// </summary>
public enum PreviewState
{
	Normal=1,
	Maximized=2,
	Hide=3
};

public enum ScaleMode
{
	FullPage=0,
	PageWidth=1,
	ZoomTool=2,
	Free=3
};

public enum PageOrientation
{
	Portrait=1,
	Landscape=2
};

/// <summary>
/// Every predefined size is negative and UserDefined is the only zero. Declaration order differs
/// from value order, because -42 onward follows UserDefined, and -48 and -49 are named Reserved.
/// </summary>
public enum PageFormat
{
	A4=-1,
	Letter=-2,
	Legal=-3,
	CSheet=-4,
	DSheet=-5,
	ESheet=-6,
	LetterSmall=-7,
	Tabloid=-8,
	Ledger=-9,
	Statement=-10,
	Executive=-11,
	A3=-12,
	A4Small=-13,
	A5=-14,
	B4=-15,
	B5=-16,
	Folio=-17,
	Quarto=-18,
	Standard10x14=-19,
	Standard11x17=-20,
	Note=-21,
	Envelope9=-22,
	Envelope10=-23,
	Envelope11=-24,
	Envelope12=-25,
	Envelope14=-26,
	EnvelopeDL=-27,
	EnvelopeC5=-28,
	EnvelopeC3=-29,
	EnvelopeC4=-30,
	EnvelopeC6=-31,
	EnvelopeC65=-32,
	EnvelopeB4=-33,
	EnvelopeB5=-34,
	EnvelopeB6=-35,
	EnvelopeItaly=-36,
	EnvelopeMonarch=-37,
	EnvelopePersonal=-38,
	FanfoldUS=-39,
	FanfoldStdGerman=-40,
	FanfoldLglGerman=-41,

	UserDefined=0,

	IsoB4=-42,
	JapanesePostcard=-43,
	Standard9x11=-44,
	Standard10x11=-45,
	Standard15x11=-46,
	EnvelopeInvite=-47,
	Reserved48=-48,
	Reserved49=-49,

	LetterExtra=-50,
	LegalExtra=-51,
	TabloidExtra=-52,
	A4Extra=-53,
	LetterTransverse=-54,
	A4Transverse=-55,
	LetterExtraTransverse=-56,
	APlus=-57,
	BPlus=-58,
	LetterPlus=-59,
	A4Plus=-60,
	A5Transverse=-61,
	B5Transverse=-62,
	A3Extra=-63,
	A5Extra=-64,
	B5Extra=-65,
	A2=-66,
	A3Transverse=-67,
	A3ExtraTransverse=-68,

	DblJapanesePostcard=-69,
	A6=-70,
	JapaneseEnvelopeKaku2=-71,
	JapaneseEnvelopeKaku3=-72,
	JapaneseEnvelopeChou3=-73,
	JapaneseEnvelopeChou4=-74,
	LetterRotated=-75,
	A3Rotated=-76,
	A4Rotated=-77,
	A5Rotated=-78,
	B4JisRotated=-79,
	B5JisRotated=-80,
	JapanesePostcardRotated=-81,
	DblJapanesePostcardRotated=-82,
	A6Rotated=-83,
	JapaneseEnvelopeKaku2Rotated=-84,
	JapaneseEnvelopeKaku3Rotated=-85,
	JapaneseEnvelopeChou3Rotated=-86,
	JapaneseEnvelopeChou4Rotated=-87,
	B6Jis=-88,
	B6JisRotated=-89,
	Standard12x11=-90,
	JapaneseEnvelopeYou4=-91,
	JapaneseEnvelopeYou4Rotated=-92,
	Prc16K=-93,
	Prc32K=-94,
	Prc32KBig=-95,
	PrcEnvelope1=-96,
	PrcEnvelope2=-97,
	PrcEnvelope3=-98,
	PrcEnvelope4=-99,
	PrcEnvelope5=-100,
	PrcEnvelope6=-101,
	PrcEnvelope7=-102,
	PrcEnvelope8=-103,
	PrcEnvelope9=-104,
	PrcEnvelope10=-105,
	Prc16KRotated=-106,
	Prc32KRotated=-107,
	Prc32KBigRotated=-108,
	PrcEnvelope1Rotated=-109,
	PrcEnvelope2Rotated=-110,
	PrcEnvelope3Rotated=-111,
	PrcEnvelope4Rotated=-112,
	PrcEnvelope5Rotated=-113,
	PrcEnvelope6Rotated=-114,
	PrcEnvelope7Rotated=-115,
	PrcEnvelope8Rotated=-116,
	PrcEnvelope9Rotated=-117,
	PrcEnvelope10Rotated=-118
};

/// <summary>
/// Apart from PrintAll at 0, each value is a distinct bit, so ORing values gives unique sums; for
/// example, PrintOdd with NoAbortDialog is 6. Without a Flags attribute, such a sum prints as a
/// plain number.
/// </summary>
public enum PrintOptions
{
	PrintAll=0,
	PrintEven=1,
	PrintOdd=2,
	NoAbortDialog=4,
	NoAutoPageDims=16
};

public enum AutoBreakMode
{
	On=0,
	Off=1,
	NoLimits=2,
	Full=3
};

/// <summary>
/// Upper and OnlyOne share 1, so the runtime cannot tell them apart and a name lookup for 1 may
/// return either name; 12 and 13 have no name.
/// </summary>
public enum PaperBin
{
	Untouched=-1,
	Upper  =1,
	OnlyOne=1,
	Lower=2,
	Middle=3,
	Manual=4,
	Envelope=5,
	EnvelopeManual=6,
	Auto=7,
	Tractor=8,
	SmallFormat=9,
	LargeFormat=10,
	LargeCapacity=11,
	Cassette=14
};

public enum EditProtection
{
	Unprotected=0,
	Protected=1
};

/// <summary>
/// Default is declared first but holds 3, so default(BarcodeParms) is 0, which is Bottom.
/// </summary>
public enum BarcodeParms
{
	Default=3,
	Bottom=0,
	Top=1,
	Hide=2
};

public enum BarcodeAlignment
{
	Left=0,
	Right=1,
	Center=2
};

public enum BookmarkDestination
{
	None=0,
	LeftTopZoom=1,
	Fit=2,
	FitHorizontally=3,
	FitVertically=4,
	FitRectangle=5,
	FitBounding=6,
	FitBoundingHorizontally=7,
	FitBoundingVertically=8
};

/// <summary>
/// 1, 2 and 4 are separate bits, so Bold with Italic is 3, and adding Open gives 7.
/// </summary>
public enum BookmarkStyle
{
	None=0,
	Bold=1,
	Italic=2,
	Open=4
};

public enum Encryption
{
	None=0,
	Stream=1
};

public enum Compression
{
	None=0,
	Flate=1
};

public enum PDFVersion
{
	Acrobat4=1300,
	Acrobat5=1400
};

public enum RecipientClass
{
	Orig=0,
	To=1,
	Cc=2,
	Bcc=3,
	/// <summary>
	/// 0x80000000 does not fit in an int, so unchecked is required for the cast. The result is
	/// int.MinValue, the sign bit alone, and ORed with To it gives 0x80000001.
	/// </summary>
	ResolveName=unchecked((int)0x80000000)
};

/// <summary>
/// The compression choices take single bits from 0x100 through 0x8000, and Append sits at
/// 0x40000000, so Lzw with Append is 0x40004000.
/// </summary>
public enum TiffExportOptions 
{
	Default=0,
	Packbits=0x100,
	Deflate=0x200,
	AdobeDeflate=0x400,
	None=0x800,
	Ccittfax3=0x1000,
	Ccittfax4=0x2000,
	Lzw=0x4000,
	Jpeg=0x8000,
	Append=0x40000000
};

/// <summary>
/// Inch divided by Centimeter is 254000 / 100000 = 2.54, the number of centimeters in an inch, and
/// Mm10 is one hundredth of Centimeter.
/// </summary>
public enum UnitFactor
{
	Centimeter=100000,
	Inch=254000,
	Mm10=1000
};

public enum RenderStatus
{
	NoPageBreak=0,
	PageBreak=1,
	SkipPageBreak=2
};

public enum PrintPosMode
{
	Absolute=0,
	Relative=1
};

public enum DevDuplex
{
	Simplex=1,
	Vertical=2,
	Horizontal=3
};

public enum DevColor
{
	Monochrome=1,
	Color=2
};

public enum DevTTOption
{
	Bitmap=1,
	Download=2,
	Subdev=3
};

/// <summary>
/// Qualities are negative, running from -1 for Draft down to -4 for High.
/// </summary>
public enum DevPrintQuality
{
	Draft=-1,
	Low=-2,
	Medium=-3,
	High=-4
};

public enum PrintAction
{
    Abort=0,
    Start=1,
    End=2,
    SetupAbort=3,
    SetupStart=4,
    SetupEnd=5
};

/// <summary>
/// Abort and Change both equal 1, so a value of 1 matches both names, and a switch cannot list them
/// as separate cases.
/// </summary>
public enum PrintResultingAction
{
           Ok=0,
	   Abort=1,
	   Change=1
};

/// <summary>
/// Never, OnFail and Always run 0 to 2, while Full is 4, a bit separate from all three.
/// </summary>
public enum PrintDialogControl
{
	Never=0,
	OnFail=1, 
	Always=2,
	Full=4
};

public enum ChartType
{
    Point=0,
    Line=1,
    Bar=2,
    StackedBarAbsolute=3,
    StackedBarPercent=4,
    Bar3D=5,
    StackedBar3DAbsolute=6,
    StackedBar3DPercent=7,
    Pie=8,
    Pie3D=9,
    AreaAbsolute=10,
    AreaPercent=11
};

public enum ChartLegendPosition
{
    /// <summary>
    /// None uses -1 so the positions can start at 0, which makes Right the value of
    /// default(ChartLegendPosition).
    /// </summary>
    None=-1,
    Right=0,
    RightTop=1,
    RightBottom=2,
    Left=3,
    LeftTop=4,
    LeftBottom=5,
    Top=6,
    Bottom=7
};

public enum ChartLabelState
{
    None=-1,
    User=0,
    Auto=1
};

public enum ChartSymbol
{
    None=-1,
    Square=0,
    Triangle=1,
    Circle=2,
    Cross=3,
    X=4,
    Point=5
};

public enum ChartGridType
{
    None=-1,
    BothAxis=0,
    XAxis=1,
    YAxis=2
};

public enum ChartPieLabelType
{
    None=0,
    Percentage=1,
    Legend=2,
    Xlabels=3
};

public enum HatchStyle
{
    None=-1,
    Horizontal=0,
    Vertical=1,
    ForwardDiagonal=2,
    BackwardDiagonal=3,
    Cross=4,
    DiagonalCross=5
};

public enum PenStyle
{
    Solid=0,
    Dash=1,
    Dot=2,
    DashDot=3,
    DashDotDot=4
};

public enum BkgMode
{
    Solid=0,
    Transparent=1,
    GradientLine=2,
    GradientRectangle=3,
    GradientEllipse=4
};

public enum BkgGradientPrint
{
    Auto=0,
    Gradient=1,
    Solid=2
};

public enum TextAlignment
{
   Left=0,
   Right=1,
   Center=2,
   Justified=3,
   /// <summary>
   /// 4 is skipped, so JustifiedAb is 5 and the value 4 has no name.
   /// </summary>
   JustifiedAb=5
};

public enum RulersMeasure { // Mass-Behandlung
   Centimeter=0,
   Inch=1
};
}
