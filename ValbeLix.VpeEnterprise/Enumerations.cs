/*
 * Named option values for preview scaling, measurement units, localized resource indexes, ruler
 * units, text alignment, line-break mode and TIFF export settings.
 */
namespace ValbeLix.VpeEnterprise
{
    public enum ScaleMode
    {
        FullPage,
        PageWidth,
        ZoomTool,
        Free
    }

    /// <summary>
    /// The values share one scale where a centimetre is 100000: an inch is 2.54 times that
    /// (254000), and Mm10, at 1000, is one hundredth of a centimetre.
    /// </summary>
    public enum UnitFactor
    {
        Centimeter = 100000,
        Inch = 254000,
        Mm10=1000
    }

    /// <summary>
    /// Members take implicit values 0 to 46 in declaration order, as the trailing comments record,
    /// so inserting or reordering a member shifts every later value.
    /// </summary>
    public enum ResourceId
    {
        CopyOf,             //0
        PageOf,             //1
        Band,               //2
        Error,              //3
        Warning,            //4
        Printing,           //5
        Cancel,             //6
        Ok,                 //7
        PdTitle,            //8
        PdPrinter,          //9
        PdProperties,      //10
        PdName,            //11
        PdRange,           //12
        PdAll,             //13
        PdPages,           //14
        PdFrom,            //15
        PdTo,              //16
        PdCopies,          //17
        PdNumCopies,       //18
        PdCollate,         //19
        PrintDoc,          //20
        FullPage,          //21
        PageWidth,         //22
        ZoomIn,            //23
        ZoomOut,           //24
        FirstPage,         //25
        PrevPage,          //26
        NextPage,          //27
        LastPage,          //28
        Help,              //29
        Information,       //30
        ClosePreview,      //31
        Grid,              //32
        EnterPageno,       //33
        ZoomFactor,        //34
        Status,            //35
        Ready,             //36
        Email,             //37
        Open,              //38
        Save,              // 39
        ErrorOpen,         // 40
        ErrorWrite,        // 41
        Usage,             // 42
        Mouse,             // 43
        UsageMouse,        // 44
        Keyboard,          // 45
        UsageKeyboard      // 46
    }

    public enum RulersMeasure
    {
        Centimeter,
        Inch
    }

    public enum TextAlignment
    {
        Left,
        Right,
        Center,
        /// <summary>
        /// Justified restates its implicit value 3, while JustifiedAb jumps to 5, so no member has
        /// the value 4.
        /// </summary>
        Justified = 3,
        JustifiedAb = 5
    }

    public enum VslcMode
    {
        ModeWord,
        ModeChar
    }

    /// <summary>
    /// Each compression value has its own bit from 0x100 to 0x8000, and Append's bit lies far above
    /// them, so the two can be combined by bitwise OR, e.g. Lzw | Append = 0x40004000.
    /// </summary>
    public enum TiffExportOptions
    {
        Default = 0,
        Packbits = 0x00000100,
        Deflate = 0x00000200,
        AdobeDeflate = 0x00000400,
        None = 0x00000800,
        Ccittfax3 = 0x00001000,
        Ccittfax4 = 0x00002000,
        Lzw = 0x00004000,
        Jpeg = 0x00008000,
        Append = 0x40000000
    }
}
