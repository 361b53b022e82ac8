/*
 * Gives names to the integer codes for document, printing, barcode, bookmark, preview, mail,
 * export and error settings. It also defines two sequential-layout interop structs and one message
 * callback delegate signature. Almost every member has an explicit value, so the number, not the
 * member's position, decides what each name means. Reordering or inserting members therefore
 * leaves existing values alone. The enums marked [Flags] hold distinct bit values that combine
 * with |, while the others name single choices. No method logic lives here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ValbeLix.VpeCommunity
{
	public enum AutoBreakMode
	{
		On       = 0,
		Off      = 1,
		NoLimits = 2,
		Full     = 3
	}

	public enum BarcodeAlignment
	{
		Left   = 0,
		Right  = 1,
		Center = 2
	}

	public enum BarcodeParms
	{
		Bottom  = 0,
		Top     = 1,
		Hide    = 2,
		Default = 3
	}

	/// <summary>
	/// Codes are explicit and not contiguous, so casting an int that falls in a gap, such as 4 or
	/// 18, yields an unnamed BarcodeType value; Enum.IsDefined separates such values from the named
	/// ones.
	/// </summary>
	public enum BarcodeType
	{
		Ean13         = 1,
		Ean8          = 2,
		UpcA          = 3,
		Codabar       = 5,
		Code39        = 6,
		B2Of5         = 7,
		Interleaved2Of5 = 8,
		UpcE          = 9,
		Ean13_2       = 10,
		Ean13_5       = 11,
		Ean8_2        = 12,
		Ean8_5        = 13,
		UpcA2         = 14,
		UpcA5         = 15,
		UpcE2	      = 16,
		UpcE5         = 17,
		Code93        = 21,
		Postnet       = 22,
		Code128       = 26,
		Ean128        = 27,
		Ean2          = 28,
		Ean5          = 29,
		Code39Ext     = 30,
		Code93Ext     = 31,
		Rm4Scc        = 32,
		Msi           = 33,
		Isbn          = 34,
		Isbn5         = 35,
		Identcode     = 36, /* Deutsche Post Identcode         */
		Leitcode      = 37, /* Deutsche Post Leitcode          */
		Pzn           = 38, /* PZN-Code Pharmazentralnummer    */
		Code11        = 39,
		B2Of5Matrix   = 40,
		TelepenA	  = 41,
		IntelligentMail = 42
	}

	/// <summary>
	/// No values are given, so the compiler numbers the members from zero in declaration order:
	/// Auto is 0, Gradient 1 and Solid 2, and moving a member changes its number.
	/// </summary>
	public enum BkgGradientPrint
	{
		Auto,
		Gradient,
		Solid
	}
	
	public enum BkgMode
	{
		Solid           = 0,
		Transparent     = 1,
		GradientLine    = 2,
		GradientRectangle = 3,
		GradientEllipse = 4
	}

	/// <summary>
	/// Values run from 0x00 to 0x08 with no gaps.
	/// </summary>
	public enum BookmarkDestination
	{
		None                    = 0x00,
		LeftTopZoom             = 0x01,    //x, y, zoom
		Fit                     = 0x02,
		FitHorizontally         = 0x03,    //top
		FitVertically           = 0x04,    //left
		FitRectangle            = 0x05,    //left,top,right,bottom.
		FitBounding             = 0x06,
		FitBoundingHorizontally = 0x07,    //top
		FitBoundingVertically   = 0x08    //left
	}

	/// <summary>
	/// Each named member is a single bit, so members combine with |: Bold | Open is 1 + 4 = 5. None
	/// is 0, the empty combination, so HasFlag(None) is true for any value.
	/// </summary>
	[Flags()]
	public enum BookmarkStyle
	{
		None    = 0,
		Bold    = 1 << 0,  // 0x00000001
		Italic  = 1 << 1,  // 0x00000002
		Open    = 1 << 2   // 0x00000004
	}

	/// <summary>
	/// Values are explicit and listed out of numeric order: WinAnsi is 0 while Default is 1, so an
	/// uninitialized CharSet field holds WinAnsi, not Default.
	/// </summary>
	public enum CharSet
	{
		Default         = 1,
		Symbol          = 2,
		MacRoman        = 77,
		WinAnsi         = 0,
		WinHebrew       = 177,
		WinArabic       = 178,
		WinGreek        = 161,
		WinTurkish      = 162,
		WinVietnamese   = 163,
		WinThai         = 222,
		WinEastEurope   = 238,
		WinCyrillic     = 204,
		WinBaltic       = 186,
		IsoLatin1       = 50,
		IsoLatin2       = 51,
		IsoLatin3       = 52,
		IsoLatin4       = 53,
		IsoCyrillic     = 54,
		IsoArabic       = 55,
		IsoGreek        = 56,
		IsoHebrew       = 57,
		IsoLatin5       = 58,
		IsoLatin6       = 59,
		IsoThai         = 60,
		IsoLatin7       = 62,
		IsoLatin8       = 63,
		IsoLatin9       = 64
	}

	public enum Compression
	{
		None  = 0,
		Flate = 1
	}

	/// <summary>
	/// Neither value is 0, so a DevColor field left at its default value matches no member.
	/// </summary>
	public enum DevColor
	{
		Monochrome = 1,   // DMCOLOR_MONOCHROME
		Color      = 2    // DMCOLOR_COLOR
	}

	public enum DevDuplex
	{
		Simplex   = 1,    // DMDUP_SIMPLEX
		Vertical  = 2,    // DMDUP_VERTICAL
		Horizontal= 3     // DMDUP_HORIZONTAL
	}

	/// <summary>
	/// All values are negative, so 0, the default of an uninitialized field, matches no member.
	/// </summary>
	public enum DevPrintQuality
	{
		Draft  = -1,      // DMRES_DRAFT
		Low    = -2,      // DMRES_LOW
		Medium = -3,      // DMRES_MEDIUM
		High   = -4       // DMRES_HIGH
	}


	public enum DevTTOption
	{
		Bitmap   = 1,     // DMTT_BITMAP
		Download = 2,     // DMTT_DOWNLOAD
		Subdev   = 3      // DMTT_SUBDEV
	}

	public enum DocExportPictureQuality
	{
		Normal = 0,
		High = 1,
	}

	public enum DocExportType
	{
		Auto	= 0,	
		VPE     = 1,
		PDF     = 2,
		HTML	= 3,
		XML		= 4,
		ODT		= 5,
	};

	public enum EditProtection
	{
		Unprotected = 0,
		Protected = 1,
	};

	/// <summary>
	/// Values rise with declaration order from 500 to 5000, so comparing two Edition values with
	/// &lt; or &gt; follows the listed order.
	/// </summary>
	public enum Edition
	{
		Community = 500,	
		Standard = 1000,
		Enhanced = 2000,
		Professional = 3000,
		Enterprise = 4000,
		Interactive = 5000,
	};

	public enum Encryption
	{
		None			= 0,
		Stream			= 1,
	}

	public enum EngineRenderMode
	{
		Ver3			= 0,
		Ver4			= 1,
	};

	// VPE error codes
	public enum ErrorCode
	{
		/// <summary>
		/// Codes are grouped by range: 0 to 2 general, 100 memory, the 200s file and print, the
		/// 300s picture, the 400s modules and mail, the 500s zlib and Vbar2D, 1000 onward Rtf and
		/// 2000 onward Tpl.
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

		MailLoadMapi = 450,             // Es konnte MAPI nicht geladen werden.
		MailCreate = 451,               // Mail erstellen fehlgeschlagen (ev. Speicher overflow oder irgendein undefinierter fehler).
		MailUserAbort = 452,            // Der Benutzer hat abgebrochen (Abbrechen gedrueckt), kann bei den recipiens passieren oder auch bei den attachements.
		MailFailure = 453,
		MailLogonFailure = 454,         // Logon zu MAPI hat nicht funktioniert.
		MailDiskFull = 455,             // Die Festplatte ist voll, keine weitere moeglich.
		MailInsufficientMemory = 456,
		MailAccessDenied = 457,         // Beim zugriff wurde der Zugriff verweigert.
		MailReserved = 458,
		MailTooManySessions = 459,      // zu viele sessions
		MailTooManyFiles = 460,         // zu viele files geoeffnet
		MailTooManyRecipients = 461,    // zu viele empfaenger
		MailAttachmentNotFound = 462,   // Attachment file nicht gefunden.
		MailAttachmentOpenFailure = 463,// Attachment file nicht geoeffnet.
		MailAttachmentWriteFailure = 464,
		MailUnknownRecipient = 465,
		MailBadRecipType = 466,
		MailNoMessages = 467,           // Keine Mails in der queue.
		MailInvalidMessage = 468,       // Message id war ungueltig!
		MailTextTooLarge = 469,
		MailInvalidSession = 470,       // Etwas fehlt mit der Session.
		MailTypeNotSupported = 471,
		MailAmbiguousRecipient = 472,
		MailMessageInUse = 473,         // Message ist gerade im Gebrauch.
		MailNetworkFailure = 474,       // Netzwerk problem
		MailInvalidEditFields = 475,    // ungültiges Feld.
		MailInvalidRecips = 476,        // ungültiger empfängername
		MailNotSupported = 477,         // nicht unterstützt

		ZlibStream = 500,
		ZlibData = 501,
		ZlibBuffer = 502,
		ZlibVersion = 503,

		/// <summary>
		/// Members 550 through 571 are consecutive, one per Vbar2D condition, 22 in all.
		/// </summary>
		Vbar2DFormatOutOfRange =        550,
		Vbar2DUndefinedId =             551,
		Vbar2DFormatTooLong =           552,
		Vbar2DFormatOutOfMemory =       553,
		Vbar2DFormatDataInvalid =       554,
		Vbar2DFormatNotAllowed =        555,
		Vbar2DDataWrongLength =         556,
		Vbar2DDataZeroLength =          557,
		Vbar2DDataTooShort =            558,
		Vbar2DDataTooLong =             559,
		Vbar2DInvalidData =             560,
		Vbar2DSquareEdgeTooSmall =      561,
		Vbar2DSquareTooLarge =          562,
		Vbar2DEdgeOverForced =          563,
		Vbar2DSquareAspectSmall =       564,
		Vbar2DSquareAspectLarge =       565,
		Vbar2DSquareEvenOddMatch =      566,
		Vbar2DInvalidEdge =             567,
		Vbar2DSquareEdgeTooLarge =      568,
		Vbar2DInvalidEcc =              569,
		Vbar2DInvalidBorder =           570,
		Vbar2DSelfTestFailed =          571,

		/// <summary>
		/// Only the first member of this group has a value, so the compiler counts on from it:
		/// RtfOverflow is 1001, RtfFontTable 1002 and RtfColorTable 1003.
		/// </summary>
		RtfBraces = 1000,
		RtfOverflow,
		RtfFontTable,
		RtfColorTable,

		/// <summary>
		/// Same implicit numbering as the Rtf group: TplPageAlreadyDumped is 2001 and
		/// TplAuthentication 2002.
		/// </summary>
		TplOwnership = 2000,
		TplPageAlreadyDumped,
		TplAuthentication,
	};

	public enum GUILanguage
	{
		/// <summary>
		/// UserDefined sits below the language values, which run from 0 for English to 10 for
		/// Portuguese with no gaps.
		/// </summary>
		UserDefined = -1,
		English     = 0,
		German      = 1,
		French      = 2,
		Dutch       = 3,
		Spanish     = 4,
		Danish      = 5,
		Swedish     = 6,
		Finnish     = 7,
		Italian     = 8,
		Norwegian   = 9,
		Portuguese  = 10
	}

	public enum GUITheme
	{
		Office2000  = 0,
		Office2003  = 1,
		Whidbey     = 2,
	}

	public enum GridMode
	{
		InBackground = 0,
		InForeground = 1
	}

	public enum HatchStyle
	{
		None             = -1,	//don't fill the shape
		Horizontal       =  0,	//------
		Vertical         =  1,	//||||||
		ForwardDiagonal  =  2,	// ///
		BackwardDiagonal =  3,	// \\
		Cross            =  4,	//+++++
		DiagonalCross    =  5	//xxxxxx
	}

	/// <summary>
	/// Values run from 0x00 to 0x1B with no gaps, 28 members in all; the blank lines only group
	/// them visually.
	/// </summary>
	public enum KeyFunction
	{
		ScrollLeft      = 0x00,
		ScrollPageLeft  =	0x01,
		ScrollRight     =	0x02,
		ScrollPageRight =	0x03,
		ScrollUp        =	0x04,
		ScrollPageUp    =	0x05,
		ScrollDown      =	0x06,
		ScrollPageDown  =	0x07,
		ScrollTop       =	0x08,
		ScrollBottom    =	0x09,

		Print           =	0x0A,
		Mail            =	0x0B,
		FullPage        =	0x0C,
		PageWidth       =	0x0D,
		ZoomIn          =	0x0E,
		ZoomOut         =	0x0F,
		
		Grid            =	0x10,
		PageFirst       =	0x11,
		PageLeft        =	0x12,
		PageRight       =	0x13,
		PageLast        =	0x14,

		Help            =	0x15,
		Info            =	0x16,
		Close           =	0x17,

		GotoPage        =	0x18,

		Open            =	0x19,
		Save            =	0x1A,

		Escape          =	0x1B,
	}

	public enum MAPIStatus
	{
		NotInstalled = 0,
		Installed    = 1,
		Unsure       = 2
	}

	public enum MAPIType
	{
		NotInstalled = 0,
		Extended     = 1,
		Simple       = 2
	}

	/// <summary>
	/// Each member is a separate bit from 0x0001 up to 0x80000, so members combine with |:
	/// VpeNoToolbar | VpeNoStatbar is 0x0801. The largest value still fits in the int that the enum
	/// uses by default.
	/// </summary>
	[Flags()]
	public enum OpenDocFlag
	{
		VpeNoToolbar      = 0x0001,
		VpeNoPrintbutton  = 0x0008,
		VpeNoMailbutton   = 0x0010,
		VpeNoScalebtns    = 0x0020,
		VpeGridbutton     = 0x0040,
		VpeNoMovebtns     = 0x0080,
		VpeNoHelpbutton   = 0x0100,
		VpeNoInfobutton   = 0x0200,
		VpeNoUserClose    = 0x0400,
		VpeNoStatbar      = 0x0800,
		VpeNoPagescroller = 0x1000,
		VpeNoStatusseg    = 0x2000,
		VpeNoRulers       = 0x4000,
        VpeEmbedded       = 0x8000, /* Internally used */
		VpeDocfileReadonly= 0x10000,
		VpeFixedMessages  = 0x20000,
		VpeNoOpenButton	  = 0x40000,
		VpeNoSaveButton	  = 0x80000
	}

	public enum PDFALevel
	{
		LevelNone  = 0,
		Level1B    = 1
	}

	public enum PDFVersion
	{
		Acrobat4   = 1300,
		Acrobat5   = 1400
	}

	/// <summary>
	/// Sequential layout keeps X and Y in declared order as two consecutive 32-bit ints, the layout
	/// a native point structure has when marshalled.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct POINT
	{
		int X;
		int Y;
	}

	/// <summary>
	/// Named formats are negative and UserDefined is 0, so an uninitialized PageFormat field reads
	/// as UserDefined. UserDefined sits mid-list, but its explicit value, not its position, decides
	/// its number.
	/// </summary>
	public enum PageFormat
	{
		A4             = -1,
		Letter         = -2,
		Legal          = -3,
		CSheet	       = -4,
		DSheet	       = -5,
		ESheet	       = -6,
		LetterSmall    = -7,
		Tabloid        = -8,
		Ledger         = -9,
		Statement      = -10,
		Executive      = -11,
		A3             = -12,
		A4Small        = -13,
		A5             = -14,
		B4             = -15,
		B5             = -16,
		Folio          = -17,
		Quarto         = -18,
		Standard10x14  = -19,
		Standard11x17  = -20,
		Note           = -21,
		Envelope9      = -22,
		Envelope10     = -23,
		Envelope11     = -24,
		Envelope12     = -25,
		Envelope14     = -26,
		EnvelopeDL     = -27,
		EnvelopeC5     = -28,
		EnvelopeC3     = -29,
		EnvelopeC4     = -30,
		EnvelopeC6     = -31,
		EnvelopeC65    = -32,
		EnvelopeB4     = -33,
		EnvelopeB5     = -34,
		EnvelopeB6     = -35,
		EnvelopeItaly  = -36,
		EnvelopeMonarch= -37,
		EnvelopePersonal=-38,
		FanfoldUS      = -39,
		FanfoldStdGerman=-40,
		FanfoldLglGerman=-41,

		UserDefined    = 0,

		IsoB4          = -42,
		JapanesePostcard=-43,
		Standard9x11   = -44,
		Standard10x11  = -45,
		Standard15x11  = -46,
		EnvelopeInvite = -47,
		Reserved48     = -48,/* DMPAPER_RESERVED_48 */
		Reserved49     = -49,/* DMPAPER_RESERVED_49 */
		LetterExtra    = -50,/* DMPAPER_LETTER_EXTRA */
		LegalExtra     = -51,/* DMPAPER_LEGAL_EXTRA */
		TabloidExtra   = -52,/* DMPAPER_TABLOID_EXTRA */
		A4Extra        = -53,/* DMPAPER_A4_EXTRA */
		LetterTransverse= -54,/* DMPAPER_LETTER_TRANSVERSE */
		A4Transverse   = -55,/* DMPAPER_A4_TRANSVERSE */
		LetterExtraTransverse= -56,/* DMPAPER_LETTER_EXTRA_TRANSVERSE */
		APlus          = -57,/* DMPAPER_A_PLUS */
		BPlus          = -58,/* DMPAPER_B_PLUS */
		LetterPlus     = -59,/* DMPAPER_LETTER_PLUS */
		A4Plus         = -60,/* DMPAPER_A4_PLUS */
		A5Transverse   = -61,/* DMPAPER_A5_TRANSVERSE */
		B5Transverse   = -62,/* DMPAPER_B5_TRANSVERSE */
		A3Extra        = -63,/* DMPAPER_A3_EXTRA */
		A5Extra        = -64,/* DMPAPER_A5_EXTRA */
		B5Extra        = -65,/* DMPAPER_B5_EXTRA */
		A2             = -66,/* DMPAPER_A2 */
		A3Transverse   = -67,/* DMPAPER_A3_TRANSVERSE */
		A3ExtraTransverse = -68,/* DMPAPER_A3_EXTRA_TRANSVERSE */
		DblJapanesePostcard = -69,/* DMPAPER_DBL_JAPANESE_POSTCARD */
		A6             = -70,/* DMPAPER_A6 */
		JapaneseEnvelopeKaku2 = -71,/* DMPAPER_JENV_KAKU2 */
		JapaneseEnvelopeKaku3 = -72,/* DMPAPER_JENV_KAKU3 */
		JapaneseEnvelopeChou3 = -73,/* DMPAPER_JENV_CHOU3 */
		JapaneseEnvelopeChou4 = -74,/* DMPAPER_JENV_CHOU4 */
		LetterRotated  = -75,/* DMPAPER_LETTER_ROTATED */
		A3Rotated      = -76,/* DMPAPER_A3_ROTATED */
		A4Rotated      = -77,/* DMPAPER_A4_ROTATED */
		A5Rotated      = -78,/* DMPAPER_A5_ROTATED */
		B4JisRotated   = -79,/* DMPAPER_B4_JIS_ROTATED */
		B5JisRotated   = -80,/* DMPAPER_B5_JIS_ROTATED */
		JapanesePostcardRotated = -81,/* DMPAPER_JAPANESE_POSTCARD_ROTATED */
		DblJapanesePostcardRotated = -82,/* DMPAPER_DBL_JAPANESE_POSTCARD_ROTATED */
		A6Rotated      = -83,/* DMPAPER_A6_ROTATED */
		JapaneseEnvelopeKaku2Rotated = -84,/* DMPAPER_JENV_KAKU2_ROTATED */
		JapaneseEnvelopeKaku3Rotated = -85,/* DMPAPER_JENV_KAKU3_ROTATED */
		JapaneseEnvelopeChou3Rotated = -86,/* DMPAPER_JENV_CHOU3_ROTATED */
		JapaneseEnvelopeChou4Rotated = -87,/* DMPAPER_JENV_CHOU4_ROTATED */
		B6Jis          = -88,/* DMPAPER_B6_JIS */
		B6JisRotated   = -89,/* DMPAPER_B6_JIS_ROTATED */
		Standard12x11  = -90,/* DMPAPER_STANDARD_12x11 */
		JapaneseEnvelopeYou4 = -91,/* DMPAPER_JENV_YOU4 */
		JapaneseEnvelopeYou4Rotated = -92,/* DMPAPER_JENV_YOU4_ROTATED */
		Prc16K         = -93,/* DMPAPER_P16K */
		Prc32K         = -94,/* DMPAPER_P32K */
		Prc32KBig      = -95,/* DMPAPER_P32KBIG */
		PrcEnvelope1   = -96,/* DMPAPER_PENV_1 */
		PrcEnvelope2   = -97,/* DMPAPER_PENV_2 */
		PrcEnvelope3   = -98,/* DMPAPER_PENV_3 */
		PrcEnvelope4   = -99,/* DMPAPER_PENV_4 */
		PrcEnvelope5   = -100,/* DMPAPER_PENV_5 */
		PrcEnvelope6   = -101,/* DMPAPER_PENV_6 */
		PrcEnvelope7   = -102,/* DMPAPER_PENV_7 */
		PrcEnvelope8   = -103,/* DMPAPER_PENV_8 */
		PrcEnvelope9   = -104,/* DMPAPER_PENV_9 */
		PrcEnvelope10  = -105,/* DMPAPER_PENV_10 */
		Prc16KRotated  = -106,/* DMPAPER_P16K_ROTATED */
		Prc32KRotated  = -107,/* DMPAPER_P32K_ROTATED */
		Prc32KBigRotated = -108,/* DMPAPER_P32KBIG_ROTATED */
		PrcEnvelope1Rotated = -109,/* DMPAPER_PENV_1_ROTATED */
		PrcEnvelope2Rotated = -110,/* DMPAPER_PENV_2_ROTATED */
		PrcEnvelope3Rotated = -111,/* DMPAPER_PENV_3_ROTATED */
		PrcEnvelope4Rotated = -112,/* DMPAPER_PENV_4_ROTATED */
		PrcEnvelope5Rotated = -113,/* DMPAPER_PENV_5_ROTATED */
		PrcEnvelope6Rotated = -114,/* DMPAPER_PENV_6_ROTATED */
		PrcEnvelope7Rotated = -115,/* DMPAPER_PENV_7_ROTATED */
		PrcEnvelope8Rotated = -116,/* DMPAPER_PENV_8_ROTATED */
		PrcEnvelope9Rotated = -117,/* DMPAPER_PENV_9_ROTATED */
		PrcEnvelope10Rotated = -118/* DMPAPER_PENV_10_ROTATED */
	}

	/// <summary>
	/// Neither value is 0, so a PageOrientation field left at its default matches no member.
	/// </summary>
	public enum PageOrientation
	{
		Portrait  = 1,    /* DMORIENT_PORTRAIT */
		Landscape = 2     /* DMORIENT_LANDSCAPE */
	}

	/// <summary>
	/// Upper and OnlyOne share the value 1, so they are the same PaperBin at run time and ToString
	/// on 1 returns only one of the two names. Untouched (-1) lies outside the bin numbers.
	/// </summary>
	public enum PaperBin
	{
		Untouched      = -1,
		Upper = 1,
		OnlyOne        = 1,     /* DMBIN_ONLYONE */
		Lower          = 2,     /* DMBIN_LOWER */
		Middle         = 3,     /* DMBIN_MIDDLE */
		Manual         = 4,     /* DMBIN_MANUAL */
		Envelope       = 5,     /* DMBIN_ENVELOPE */
		EnvelopeManual = 6,     /* DMBIN_ENVMANUAL */
		Auto           = 7,     /* DMBIN_AUTO */
		Tractor        = 8,     /* DMBIN_TRACTOR */
		SmallFormat    = 9,     /* DMBIN_SMALLFMT */
		LargeFormat    = 10,     /* DMBIN_LARGEFMT */
		LargeCapacity  = 11,     /* DMBIN_LARGECAPACITY */
		Cassette       = 14     /* DMBIN_CASSETTE */
	}
	
	public enum PenStyle
	{
		Solid       = 0,
		Dash        = 1,
		Dot         = 2,
		DashDot     = 3,
		DashDotDot  = 4
	}

	/// <summary>
	/// Auto is written first but holds 255, above every other member; the rest ascend from BMP at
	/// 0, with a jump from EMF at 6 to TIFF at 64.
	/// </summary>
	public enum PictureType
	{
		Auto=255,

		BMP = 0,
		WMF = 5,
		EMF = 6,

		TIFF=64,
		GIF=65,
		PCX=66,
		JPEG=68,
		PNG=69,
		ICO=70,

		JNG=71,
		KOALA=72,
		IFF=73,
		MNG=74,
		PBM=75,
		PBM_RAW=76,
		PCD=77,
		PGM=78,
		PGM_RAW=79,
		PPM=80,
		PPM_RAW=81,
		RAS=82,
		TARGA=83,
		WBMP=84,
		PSD=85,
		CUT=86,
		XBM=87,
		XPM=88,
		DDS=89,
		HDR=90,
		FAX_G3=91,
		SGI=92
	}

	public enum PreviewCtrl
	{
		Stay  = 0,
		JumpTop = 1
	}

	/// <summary>
	/// Values start at 1, so a PreviewState field left at 0 matches no member.
	/// </summary>
	public enum PreviewState
	{
		Normal     = 1,
		Maximized  = 2,
		Hide       = 3
	}

	public enum PrintAction
	{
		Abort      = 0,
		Start      = 1,
		End        = 2,
		SetupAbort = 3,
		SetupStart = 4,
		SetupEnd   = 5
	}
	
	public enum PrintDialogControl
	{
		Never  = 0,
		OnFail = 1,
		Always = 2,
		Full   = 4
	}

	/// <summary>
	/// Apart from PrintAll (0), the members are distinct bits, so they can be ORed: PrintOdd |
	/// NoAbortDialog gives 6 and PrintEven | NoAutoPageDims gives 17.
	/// </summary>
	public enum PrintOptions
	{
		PrintAll           = 0,
		PrintEven          = 1,
		PrintOdd           = 2,
		NoAbortDialog      = 4,
		NoAutoPageDims     = 16
	}

	public enum PrintPosMode
	{
		Absolute           = 0,
		Relative           = 1
	}

	public enum PrintResultingAction
	{
		Ok                 = 0,
		Abort              = 1,
		Change             = 1
	}

	/// <summary>
	/// PdfAllowAll is the sum of every single-bit member, 4 + 8 + 16 + 32 + 256 + 512 + 1024 + 2048
	/// = 3900, so it equals all of them ORed together.
	/// </summary>
	[Flags()]
	public enum Protection
	{
		PdfAllowNone     = 0,
		PdfAllowPrint    = (1 << 2),         // 4
		PdfAllowModify   = (1 << 3),         // 8
		PdfAllowCopy     = (1 << 4),         // 16
		PdfAllowTaIff    = (1 << 5),         // 32
		PdfAllowFillIff  = (1 << 8),         // 256
		PdfAllowExtract  = (1 << 9),         // 512
		PdfAllowAssemble = (1 << 10),         // 1024
		PDFAllowHiQualityPrint = (1 << 11),  // 2048
		PdfAllowAll      = 3900
	}

	/// <summary>
	/// Four sequential 32-bit ints in Left, Top, Right, Bottom order, the layout a native rectangle
	/// structure has when marshalled.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct RECT
	{
		int Left;
		int Top;
		int Right;
		int Bottom;
	}

	/// <summary>
	/// ResolveName is the top bit of a 32-bit int. 0x80000000 exceeds int.MaxValue, so unchecked is
	/// needed to store it, and its value is int.MinValue (-2147483648). Being a bit of its own, it
	/// can be ORed onto To, Cc or Bcc.
	/// </summary>
	public enum RecipientClass
	{
		Orig           = 0,
		To             = 1,
		Cc             = 2,
		Bcc            = 3,
		ResolveName    = unchecked((int) 0x80000000)
	}

	public enum RenderStatus
	{
		NoPageBreak    = 0,
		PageBreak      = 1,
		SkipPageBreak  = 2
	}

	/// <summary>
	/// Values run from 0 to 34 with no gaps, 35 members in all.
	/// </summary>
	public enum ResourceId
	{
		CopyOf           = 0,
		PageOf           = 1,
		Band             = 2,
		Error            = 3,
		Warning          = 4,
		Printing         = 5,
		Cancel           = 6,
		Ok               = 7,
		PrintDoc         = 8,
		FullPage         = 9,
		PageWidth        = 10,
		ZoomIn           = 11,
		ZoomOut          = 12,
		FirstPage        = 13,
		PrevPage         = 14,
		NextPage         = 15,
		LastPage         = 16, 
		Help             = 17,
		Information      = 18,
		ClosePreview     = 19,
		Grid             = 20,
		EnterPageno      = 21, 
		ZoomFactor       = 22,
		Status           = 23,
		Ready            = 24,
		Email            = 25,
		Open             = 26,
		Save             = 27,
		ErrorOpen        = 28,
		ErrorWrite       = 29,
		Usage            = 30,
		Mouse            = 31,
		UsageMouse       = 32,
		Keyboard         = 33,
		UsageKeyboard    = 34
	}

	public enum RulersMeasure
	{
		Centimeter = 0,
		Inch       = 1
	}

	public enum ScaleMode
	{
		FullPage   = 0,
		PageWidth  = 1,
		ZoomTool   = 2,
		Free       = 3
	}
	
	public enum TextAlignment
	{
		Left       = 0,
		Right      = 1,
		Center     = 2,
		Justified  = 3,
		JustifiedAb= 5
	}

	/// <summary>
	/// The values keep fixed ratios: Inch / Centimeter = 254000 / 100000 = 2.54, the centimeters in
	/// an inch, and Mm10 is one hundredth of Centimeter.
	/// </summary>
	public enum UnitFactor
	{
		Centimeter = 100000,
		Inch       = 254000,
		Mm10       = 1000
	}

	/// <summary>
	/// Callback signature taking a VpeMessages code and two int arguments and returning an int;
	/// because the arguments are int rather than IntPtr, they are 32 bits wide on every platform.
	/// </summary>
	internal delegate int VPE_MSG_CALLBACK(VpeMessages msg, int wParam, int lParam);

	/// <summary>
	/// Each value is 0x0D00 plus the offset in its comment, from 0x0D02 (+2) to 0x0D16 (+22),
	/// rising by one per member without gaps.
	/// </summary>
	public enum VpeMessages
	{
		VpeDestroywindow    = 0x0D02,		/* +2 */
		VpePrint            = 0x0D03,		/* +3 */
		VpeAutopagebreak    = 0x0D04,		/* +4 */
		VpePrintNewpage     = 0x0D05,		/* +5 */
		VpePrintDevdata     = 0x0D06,		/* +6 */
		VpeHelp             = 0x0D07,		/* +7 */
		VpeClosewindow      = 0x0D08,		/* +8 */
		VpeObjectclicked    = 0x0D09,		/* +9 */
		VpeUdoPaint         = 0x0D0A,		/* +10 */
		VpeBeforeMail       = 0x0D0B,		/* +11 */
		VpeAfterMail        = 0x0D0C,		/* +12 */
		VpeCanclose         = 0x0D0D,		/* +13 */
		VpeCtrlAfterEnter   = 0x0D0E,		/* +14 */
		VpeCtrlCanExit      = 0x0D0F,		/* +15 */
		VpeCtrlAfterExit    = 0x0D10,		/* +16 */
		VpeCtrlAfterChange  = 0x0D11,		/* +17 */
		VpeFieldAfterChange = 0x0D12,		/* +18 */
		VpeBeforeOpenFile   = 0x0D13,		/* +19 */
		VpeAfterOpenFile    = 0x0D14,		/* +20 */
		VpeBeforeSaveFile   = 0x0D15,		/* +21 */
		VpeAfterSaveFile    = 0x0D16		/* +22 */
	}

	public enum VslcMode
	{
		ModeWord = 0,
		ModeChar = 1
	}
}
