using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace ValbeLix.VpeProfessional
{
    public partial class VpeControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Sets whether the document can be printed.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Printable
        {
            get
            {
                ValidateDocIsOpen();
                if (VPEDLL.VpeGetPrintable(hDocument) == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetPrintable(hDocument, value ? 1 : 0);
            }
        }

        /// <summary>
        /// Sets whether the document can be exported to PDF. 
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Streamable
        {
            get
            {
                ValidateDocIsOpen();
                if (VPEDLL.VpeGetStreamable(hDocument) == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetStreamable(hDocument, value ? 1 : 0);
            }
        }

        /// <summary>
        /// Property which controls whether a (gray) shadow is drawn
        /// around the virtual page.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Shadowed
        {
            get
            {
                ValidateDocIsOpen();
                if (VPEDLL.VpeGetShadowed(hDocument) == 0)
                    return false;
                else
                    return true;

            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetShadowed(hDocument, value ? 1 : 0);
            }
        }

        /// <summary>
        /// Displays an entire string of RTF text within a rectangle, using
        /// word wrapping. It is used to write text which contains special
        /// formatting codes that denote font styles, font sizes and colors.
        /// </summary>
        /// <param name="Left"></param>
        /// <param name="Top"></param>
        /// <param name="Right"></param>
        /// <param name="Bottom"></param>
        /// <param name="Text">String containing RTF</param>
        /// <returns>Location of text end</returns>
        public double WriteRTF(double Left, double Top, double Right, double Bottom, string Text)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeWriteRTF(hDocument, Left, Top, Right, Bottom, ConvertCodepage(Text));
        }

        /// <summary>
        /// Displays an entire string of RTF text within a rectangle, using
        /// box formatting. Box formatting is different than regular plain
        /// text wrapping. See the online help for further explanation.
        /// </summary>
        /// <param name="Left"></param>
        /// <param name="Top"></param>
        /// <param name="Right"></param>
        /// <param name="Bottom"></param>
        /// <param name="Text"></param>
        /// <returns></returns>
        public double WriteBoxRTF(double Left, double Top, double Right, double Bottom, string Text)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeWriteBoxRTF(hDocument, Left, Top, Right, Bottom, ConvertCodepage(Text));
        }

        /// <summary>
        /// Same as WriteRTF except text is supplied via a TVPEStream.
        /// </summary>
        /// <param name="Strm"></param>
        /// <param name="Left"></param>
        /// <param name="Top"></param>
        /// <param name="Right"></param>
        /// <param name="Bottom"></param>
        /// <returns></returns>
        public double WriteRTFStream(TVPEStream Strm, double Left, double Top, double Right, double Bottom)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeWriteRTFStream(hDocument, Strm.ObjectHandle, Left, Top, Right, Bottom);
        }

        /// <summary>
        /// Same as WriteBoxRTF except text is supplied via a TVPEStream.
        /// </summary>
        /// <param name="Strm"></param>
        /// <param name="Left"></param>
        /// <param name="Top"></param>
        /// <param name="Right"></param>
        /// <param name="Bottom"></param>
        /// <returns></returns>
        public double WriteBoxRTFStream(TVPEStream Strm, double Left, double Top, double Right, double Bottom)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeWriteBoxRTFStream(hDocument, Strm.ObjectHandle, Left, Top, Right, Bottom);
        }

        /// <summary>
        /// Same as WriteRTF except text is supplied via a file.
        /// </summary>
        /// <param name="Left"></param>
        /// <param name="Top"></param>
        /// <param name="Right"></param>
        /// <param name="Bottom"></param>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public double WriteRTFFile(double Left, double Top, double Right, double Bottom, string FileName)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeWriteRTFFile(hDocument, Left, Top, Right, Bottom, ConvertCodepage(FileName));
        }

        /// <summary>
        /// Same as WriteBoxRTF except text is supplied by a file.
        /// </summary>
        /// <param name="Left"></param>
        /// <param name="Top"></param>
        /// <param name="Right"></param>
        /// <param name="Bottom"></param>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public double WriteBoxRTFFile(double Left, double Top, double Right, double Bottom, string FileName)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeWriteBoxRTFFile(hDocument, Left, Top, Right, Bottom, ConvertCodepage(FileName));
        }

        /// <summary>
        /// Sets 1st line paragraph indent during text writing and rendering,
        /// plus it overrides indentation suggested via RTF text.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double FirstIndent
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetFirstIndent(hDocument, value);
            }
        }

        /// <summary>
        /// Sets paragraph indent from left edge of rectangle
        /// during Text method and Render method calls,
        /// plus it overrides indentation suggested via RTF text.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double LeftIndent
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetLeftIndent(hDocument, value);
            }
        }

        /// <summary>
        /// Sets paragraph indent from right edge of rectangle during Text
        /// and Render method calls, plus it overrides indentation suggested
        /// via RTF text.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double RightIndent
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetRightIndent(hDocument, value);
            }
        }

        /// <summary>
        /// Sets space before paragraphs during Text and Render method calls,
        /// plus it ovverides spacing suggested via RTF text.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double SpaceBefore
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetSpaceBefore(hDocument, value);
            }
        }

        /// <summary>
        /// Sets space after paragraphs during Text and Render method calls,
        /// plus it ovverides spacing suggested via RTF text.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double SpaceAfter
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetSpaceAfter(hDocument, value);
            }
        }

        /// <summary>
        /// Sets space between lines during Text and Render method calls,
        /// plus it overrides spacing suggested via RTF text.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double SpaceBetween
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetSpaceBetween(hDocument, value);
            }
        }

        /// <summary>
        /// Sets default tab stop size during Text and Render method calls,
        /// plus it overrides tab size suggested via RTF text.
        /// Default tab stop size is 0.5 inch.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double DefaultTabSize
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetDefaultTabSize(hDocument, value);
            }
        }

        /// <summary>
        /// Sets a tab stop during Text and Render method calls.
        /// </summary>
        /// <param name="TabPosition">
        /// TabPosition is the distance in document measurements from the left edge of the entire rectangle.
        /// </param>
        public void SetTab(double TabPosition, int Reserved)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeSetTab(hDocument, TabPosition, Reserved);
        }

        /// <summary>
        /// Clears one tab stop during Text and Render method calls.
        /// </summary>
        /// <param name="TabPosition">
        /// TabPosition is the distance in document measurements
        /// from the left edge of the entire rectangle.
        /// </param>
        public void ClearTab(double TabPosition)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeClearTab(hDocument, TabPosition);
        }

        /// <summary>
        /// Clears all tab stops during Text and Render method calls.
        /// </summary>
        public void ClearAllTabs()
        {
            ValidateDocIsOpen();
            VPEDLL.VpeClearAllTabs(hDocument);
        }

        /// <summary>
        /// Forces paragraph text not to break across line or page boundaries.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool KeepLines
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetKeepLines(hDocument, value ? 1 : 0);
            }
        }

        /// <summary>
        /// Forces paragraph in Text and Render calls to stay with next paragraph.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool KeepNextParagraph
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetKeepNextParagraph(hDocument, value ? 1 : 0);
            }
        }

        /// <summary>
        /// Controls whether formatting properties in paragraph marks are retained
        /// between Text and Render calls.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ParagraphControl
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetParagraphControl(hDocument, value ? 1 : 0);
            }
        }

        /// <summary>
        /// Resets paragraph properties to their default values.
        /// </summary>
        public void ResetParagraph()
        {
            ValidateDocIsOpen();
            VPEDLL.VpeResetParagraph(hDocument);
        }

        /// <summary>
        /// This is advanced function which allows application
        /// to override font names that VPE uses to match fonts
        /// and controls. VPE has predefined mnemonic constants used with
        /// SetRTFFont. Normally, application uses these functions to
        /// globally change fonts in RTF.
        /// </summary>
        /// <param name="ID">"Selector must be 0..PLAIN_FONT_ID""</param>
        /// <param name="Name">
        /// "Name of string containing name of font which will be
        /// substituted for font 0"
        /// </param>
        public void SetRTFFont(int ID, string Name)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeSetRTFFont(hDocument, ID, ConvertCodepage(Name));
        }

        /// <summary>
        /// This is advanced function which allows application
        /// to override color values that VPE uses to color text
        /// in documents. Normally application changes default font colors
        /// here and also controls the command encoding in RTF itself to
        /// modify text color.
        /// </summary>
        /// <param name="ID">"Selector must be 0..FOREGROUND_COLOR_ID""</param>
        /// <param name="Color">Specify color value to use during rendering</param>
        public void SetRTFColor(int ID, Color Color)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeSetRTFColor(hDocument, ID, Utils.ColorToInt(Color));
        }

        public int RenderRTF(double Left, double Top, double Right, double Bottom, string Text)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeRenderRTF(hDocument, Left, Top, Right, Bottom, ConvertCodepage(Text));
        }

        public int RenderBoxRTF(double Left, double Top, double Right, double Bottom, string Text)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeRenderBoxRTF(hDocument, Left, Top, Right, Bottom, ConvertCodepage(Text));
        }

        public int RenderRTFStream(TVPEStream Strm, double Left, double Top, double Right, double Bottom)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeRenderRTFStream(hDocument, Strm.ObjectHandle, Left, Top, Right, Bottom);
        }
        public int RenderRTFFile(double Left, double Top, double Right, double Bottom, string FileName)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeRenderRTFFile(hDocument, Left, Top, Right, Bottom, ConvertCodepage(FileName));
        }

        public int RenderBoxRTFStream(TVPEStream Strm, double Left, double Top, double Right, double Bottom)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeRenderBoxRTFStream(hDocument, Strm.ObjectHandle, Left, Top, Right, Bottom);
        }

        public int RenderBoxRTFFile(double Left, double Top, double Right, double Bottom, string FileName)
        {
            ValidateDocIsOpen();
            return VPEDLL.VpeRenderBoxRTFFile(hDocument, Left, Top, Right, Bottom, ConvertCodepage(FileName));
        }

        /// <summary>
        /// Sets jpeg export options.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public JpegExportOptions JpegExportOptions
        {
            get
            {
                ValidateDocIsOpen();
                return (JpegExportOptions)VPEDLL.VpeGetJpegExportOptions(hDocument);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetJpegExportOptions(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Sets tiff export options.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TiffExportOptions TiffExportOptions
        {
            get
            {
                ValidateDocIsOpen();
                return (TiffExportOptions)VPEDLL.VpeGetTiffExportOptions(hDocument);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetTiffExportOptions(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Sets bmp export options.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BmpExportOptions BmpExportOptions
        {
            get
            {
                ValidateDocIsOpen();
                return (BmpExportOptions)VPEDLL.VpeGetBmpExportOptions(hDocument);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetBmpExportOptions(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Sets pnm export options.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PnmExportOptions PnmExportOptions
        {
            get
            {
                ValidateDocIsOpen();
                return (PnmExportOptions)VPEDLL.VpeGetPnmExportOptions(hDocument);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetPnmExportOptions(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Sets gif export options.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GifExportOptions GifExportOptions
        {
            get
            {
                ValidateDocIsOpen();
                return (GifExportOptions)VPEDLL.VpeGetGifExportOptions(hDocument);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetGifExportOptions(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Sets export color depth.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public PictureExportColorDepth PictureExportColorDepth
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetPictureExportColorDepth(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Sets dither.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PictureExportDither PictureExportDither
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetPictureExportDither(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Exports one page of the document to an image file.
        /// </summary>
        /// <param name="FileName">Name of output file.</param>
        /// <param name="PageNo">Number of page to export (first page has number 1).</param>
        public bool PictureExportPage(string FileName, int PageNo)
        {
            ValidateDocIsOpen();
            if (VPEDLL.VpePictureExportPage(hDocument, ConvertCodepage(FileName), PageNo) == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Exports an area of a page of the document to an image file.
        /// </summary>
        /// <param name="FileName">Name of output file.</param>
        /// <param name="PageNo">Number of page to export (first page has number 1).</param>
        /// <param name="Left">Left edge of export area (document coordinates).</param>
        /// <param name="Top">Top edge of export area (document coordinates).</param>
        /// <param name="Right">Right edge of export area (document coordinates).</param>
        /// <param name="Bottom">Bottom edge of export area (document coordinates).</param>
        public bool PictureExport(string FileName, int PageNo, double Left, double Top, double Right, double Bottom)
        {
            ValidateDocIsOpen();
            if (VPEDLL.VpePictureExport(hDocument, ConvertCodepage(FileName), PageNo, Left, Top, Right, Bottom) == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Controls whether VPE raises Click and DoubleClick events when the user clicks a UDO.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool EnableClickEvents
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeEnableClickEvents(hDocument, value ? 1 : 0);
            }
        }

        /// <summary>
        /// Controls the user-defined object identifier.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int ObjectID
        {
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGetObjectID(hDocument);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetObjectID(hDocument, value);
            }
        }

        /// <summary>
        /// Creates a user-defined object.
        /// </summary>
        /// <param name="Left">Left coordinate value in document space</param>
        /// <param name="Top">Top coordinate value in document space</param>
        /// <param name="Right">Right coordinate value in document space</param>
        /// <param name="Bottom">Bottom coordinate value in document space</param>
        /// <param name="lParam">
        /// User-defined value. In the UDO message handler
        /// this value will be returned back in the lParamDword parameter.
        /// </param>
        public void CreateUDO(double Left, double Top, double Right, double Bottom, int lParam)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeCreateUDO(hDocument, Left, Top, Right, Bottom, lParam);
        }

        /// <summary>
        /// Returns the value of lParam for the current UDO.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int UDOlParam
        {
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGetUDOlParam(hDocument);
            }
        }

        /// <summary>
        /// True if in UDOPaint and printing is in progress (otherwise false);
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool UDOIsPrinting
        {
            get
            {
                ValidateDocIsOpen();
                if (VPEDLL.VpeGetUDOIsPrinting(hDocument) == 0)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// True if in UDOPaint and VpePictureExport was called (otherwise false);
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool UDOIsExporting
        {
            get
            {
                ValidateDocIsOpen();
                if (VPEDLL.VpeGetUDOIsExporting(hDocument) == 0)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Returns horizontal export resolution in dpi when UDOIsExporting = True.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int UDODpiX
        {
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGetUDODpiX(hDocument);
            }
        }

        /// <summary>
        /// Returns vertical export resolution in dpi when UDOIsExporting = True.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int UDODpiY
        {
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGetUDODpiY(hDocument);
            }
        }

        /// <summary>
        /// Determines ratio of space between characters to space between lines during
        /// a Text or Render method call. Default value is 40
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double CharPlacement
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetCharPlacement(hDocument, value);
            }
        }

        /// <summary>
        /// Creates a new TVPEChartData object.
        /// </summary>
        /// <param name="Columns"></param>
        /// <param name="Rows"></param>
        /// <returns></returns>
        public TVPEChartData ChartDataCreate(int Columns, int Rows)
        {
            ValidateDocIsOpen();
            IntPtr h_Data = VPEDLL.VpeChartDataCreate(hDocument, Columns, Rows);
            if (h_Data == IntPtr.Zero)
                return null;
            return new TVPEChartData(h_Data);
        }
        /// <summary>
        /// Sets a chart title.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string ChartTitle
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartTitle(hDocument, ConvertCodepage(value));
            }
        }
        /// <summary>
        /// Sets a chart subtitle.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string ChartSubTitle
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartSubTitle(hDocument, ConvertCodepage(value));
            }
        }
        /// <summary>
        /// Sets a chart footnote.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string ChartFootNote
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartFootNote(hDocument, ConvertCodepage(value));
            }
        }
        /// <summary>
        /// Sets whether VPE should use the first row of data as a chart title.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int ChartRow
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartRow(hDocument, value);
            }
        }

        /// <summary>
        /// Sets grid background color.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color ChartGridBkgColor
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartGridBkgColor(hDocument, Utils.ColorToInt(value));
            }
        }
        /// <summary>
        /// Controls whether grid background is opaque or transparent.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BkgMode ChartGridBkgMode
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartGridBkgMode(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Controls what gridding is drawn behind chart.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ChartGridType ChartGridType
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartGridType(hDocument, (int)value);
            }
        }
        /// <summary>
        /// Sets chart grid color.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color ChartGridColor
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartGridColor(hDocument, Utils.ColorToInt(value));
            }
        }
        /// <summary>
        /// Determines how many vertical (X) gridlines VPE draws.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ChartXGridStep
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartXGridStep(hDocument, value);
            }
        }
        /// <summary>
        /// Determines distance between horizontal (Y) gridlines.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ChartYGridStep
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartYGridStep(hDocument, value);
            }
        }

        public void SetChartYAutoGridStep()
        {
            ValidateDocIsOpen();
            VPEDLL.VpeSetChartYAutoGridStep(hDocument);
        }

        /// <summary>
        /// Sets the chart legend placement.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ChartLegendPosition ChartLegendPosition
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartLegendPosition(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Controls whether a border is drawn around chart legend.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool ChartLegendBorderStat
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartLegendBorderStat(hDocument, value ? 1 : 0);
            }
        }

        /// <summary>
        /// Sets whether labels on the X axis are printed.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public ChartLabelState ChartXLabelState
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartXLabelState(hDocument, (int)value);
            }
        }
        /// <summary>
        /// Sets the angle at which text will printed on the X axis.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int ChartXLabelAngle
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartXLabelAngle(hDocument, value);
            }
        }
        /// <summary>
        /// Sets which Chart row should be printed first.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int ChartXLabelStartValue
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartXLabelStartValue(hDocument, value);

            }
        }
        /// <summary>
        /// Sets whether labels on the Y axis are printed.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public ChartLabelState ChartYLabelState
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartYLabelState(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Sets how many X label rows should be printed before a label row is printed.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int ChartXLabelStep
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartXLabelStep(hDocument, value);
            }
        }
        /// <summary>
        /// Sets how many Y labels should be drawn. A value of 3 would print every 3rd row. Default is 1.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int ChartYLabelStep
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartYLabelStep(hDocument, value);
            }
        }
        /// <summary>
        /// Controls grid axis label divisor, which determines how much the actual value of each grid line is reduced.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public double ChartYLabelDivisor
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartYLabelDivisor(hDocument, value);
            }
        }
        /// <summary>
        /// Sets grid rotation type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int ChartGridRotation
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartGridRotation(hDocument, value);
            }
        }
        /// <summary>
        /// Controls angle of text in the label layout of a YLabelState other than lsPrinted.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int ChartYAxisAngle
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartYAxisAngle(hDocument, value);
            }
        }
        /// <summary>
        /// Controls angle of text in the label layout of a XLabelState other than lsPrinted.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int ChartXAxisAngle
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartXAxisAngle(hDocument, value);
            }
        }

        /// <summary>
        /// Issues a VPE Chart function after chart attributes are configured.
        /// </summary>
        /// <param name="Left">Left edge of chart rectangle</param>
        /// <param name="Top">Top edge of chart rectangle</param>
        /// <param name="Right">Right edge of chart rectangle</param>
        /// <param name="Bottom">Bottom edge of chart rectangle</param>
        /// <param name="Data">VPE Chart data object for data being charted</param>
        /// <param name="ChartType">Enumerated value determine chart style</param>
        public void Chart(double Left, double Top, double Right, double Bottom, TVPEChartData Data, ChartType ChartType)
        {
            ValidateDocIsOpen();
            VPEDLL.VpeChart(hDocument, Left, Top, Right, Bottom, Data.ObjectHandle, (int)ChartType);
        }
        /// <summary>
        /// Sets the line width factor for VPE charting.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public double ChartLineWidthFactor
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartLineWidthFactor(hDocument, value);
            }
        }
        /// <summary>
        /// Sets width of bar type output created by VPE Chart. Default is 1.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public double ChartBarWidthFactor
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartBarWidthFactor(hDocument, value);
            }
        }
        /// <summary>
        /// Sets scale factor of legend font affecting VPE Chart method.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public double ChartLegendFontSizeFactor
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartLegendFontSizeFactor(hDocument, value);
            }

        }
        /// <summary>
        /// Sets font scale factor used for drawing X labeling text for VPE Chart method.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public double ChartXLabelFontSizeFactor
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartXLabelFontSizeFactor(hDocument, value);
            }
        }
        /// <summary>
        /// Sets font scale factor used for drawing Y labeling text for VPE Chart method.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public double ChartYLabelFontSizeFactor
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartYLabelFontSizeFactor(hDocument, value);
            }
        }
        /// <summary>
        /// Sets scale factor of title font affecting VPE Chart method.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public double ChartTitleFontSizeFactor
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartTitleFontSizeFactor(hDocument, value);
            }
        }

        /// <summary>
        /// Sets scale factor of subtitle font affecting VPE Chart method.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ChartSubTitleFontSizeFactor
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartSubTitleFontSizeFactor(hDocument, value);
            }
        }

        /// <summary>
        /// Sets scale factor of footnote font affecting VPE Chart method.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public double ChartFootNoteFontSizeFactor
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartFootNoteFontSizeFactor(hDocument, value);
            }
        }

        /// <summary>
        /// Sets scale factor of axis title font affecting VPE Chart method.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public double ChartAxisTitleFontSizeFactor
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartAxisTitleFontSizeFactor(hDocument, value);
            }
        }
        /// <summary>
        /// Forces VPE to use legend data with percentages rather than absolute values.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool ChartPieLegendWithPercent
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartPieLegendWithPercent(hDocument, value ? 1 : 0);
            }
        }
        /// <summary>
        /// Sets whether the pie data legend is in absolute or percent format.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public int ChartPieLabelType
        {
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetChartPieLabelType(hDocument, value);
            }
        }

        /// <summary>
        /// This function allows a user to set/read protections of the current document.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public EditProtection EditProtection
        {
            get
            {
                ValidateDocIsOpen();
                return (EditProtection)VPEDLL.VpeGetEditProtection(hDocument);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetEditProtection(hDocument, (int)value);
            }
        }

        /// <summary>
        /// This function allows a user to set/read print scale of the current document.<br/>Print scale affects page orientation and sizing in print jobs. 
        /// A value of 0.5 changes dimension of the printed page from 8.5" x 11" to 4.25" x 5.5". 
        /// A value of 2.0 changes dimension of the printed page 8.5 x 11 to 17 x 22. Default ratio printscale is 1.0.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public double PrintScale
        {
            get
            {
                ValidateDocIsOpen();
                return VPEDLL.VpeGetPrintScale(hDocument);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetPrintScale(hDocument, value);
            }
        }
        /// <summary>
        /// Forces VPE to export non printable objects
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool ExportNonPrintableObjects
        {
            get
            {
                ValidateDocIsOpen();
                if (VPEDLL.VpeGetExportNonPrintableObjects(hDocument) == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetExportNonPrintableObjects(hDocument, value ? 1 : 0);
            }
        }

        /// <summary>
        /// Controls how bar symbol positions text when UDOBarcode2d method is called to create them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Bar2DAlignment Bar2DAlignment
        {
            get
            {
                ValidateDocIsOpen();
                return (Bar2DAlignment)VPEDLL.VpeGetBar2DAlignment(hDocument);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetBar2DAlignment(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Controls encoding format for symbols created with UDOBarcode2d and type 12 (DataMatrix).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public DataMatrixEncodingFormat DataMatrixEncodingFormat
        {
            get
            {
                ValidateDocIsOpen();
                return (DataMatrixEncodingFormat)VPEDLL.VpeGetDataMatrixEncodingFormat(hDocument);
            }
            set
            {
                ValidateDocIsOpen();
                VPEDLL.VpeSetDataMatrixEncodingFormat(hDocument, (int)value);
            }
        }
    }
}
