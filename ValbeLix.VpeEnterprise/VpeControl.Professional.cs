/*
 * Exposes the engine's 2D barcode, memory stream, export-setting, page and font-metric functions
 * as control members; each one calls ValidateDocIsOpen and then forwards to a single VPEDLL
 * function with hDocument as the first argument. Strings pass through ConvertCodepage. Booleans go
 * out as 1 or 0 and come back true for any non-zero int, and enum properties are plain int casts
 * in both directions. No property value is cached in the control, so every read asks the engine
 * again. The two factory methods wrap a returned native handle in a managed object and throw
 * InvalidOperationException when that handle is zero.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ValbeLix.VpeCommunity;

namespace ValbeLix.VpeEnterprise
{
    public partial class VpeControl : UserControl
    {
        #region Datamatrix

        // The properties for the Datamatrix symbols

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Int32 DataMatrixRows { get { ValidateDocIsOpen(); return VPEDLL.VpeGetDataMatrixRows(hDocument); } set { ValidateDocIsOpen(); VPEDLL.VpeSetDataMatrixRows(hDocument, value); } }
        /// <summary>
        /// Columns is forwarded as an unchecked int, like Rows above, so zero or negative counts
        /// reach the engine as given.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Int32 DataMatrixColumns { get { ValidateDocIsOpen(); return VPEDLL.VpeGetDataMatrixColumns(hDocument); } set { ValidateDocIsOpen(); VPEDLL.VpeSetDataMatrixColumns(hDocument, value); } }
        /// <summary>
        /// The mirror flag is sent as 1 for true and 0 for false. The getter treats any non-zero
        /// native value, such as 2, as true, so a read always yields a plain bool.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Boolean DataMatrixMirror { get { ValidateDocIsOpen(); return VPEDLL.VpeGetDataMatrixMirror(hDocument) == 0 ? false : true; } set { ValidateDocIsOpen(); VPEDLL.VpeSetDataMatrixMirror(hDocument, value ? 1 : 0); } }
        /// <summary>
        /// The border is forwarded as an int with no range check and is read back from the engine
        /// on each access.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Int32 DataMatrixBorder { get { ValidateDocIsOpen(); return VPEDLL.VpeGetDataMatrixBorder(hDocument); } set { ValidateDocIsOpen(); VPEDLL.VpeSetDataMatrixBorder(hDocument, value); } }

        // Trigger the creation of the Datamatrix

        public void DataMatrix(Double Left, Double Top, Double Right, Double Bottom, String Text) { ValidateDocIsOpen(); VPEDLL.VpeDataMatrix(hDocument, Left, Top, Right, Bottom, ConvertCodepage(Text)); }
        /// <summary>
        /// Unlike DataMatrix, this takes no position. Only the converted text and the three size
        /// doubles go to the engine, and nothing is returned to the caller.
        /// </summary>
        public void RenderDataMatrix(String Text, Double nWidth, Double nHeight, Double nModuleWidth) { ValidateDocIsOpen(); VPEDLL.VpeRenderDataMatrix(hDocument, ConvertCodepage(Text), nWidth, nHeight, nModuleWidth); }

        #endregion

        #region Maxi code

        // Trigger the creation of the MaxiCode

        public void MaxiCode(Double Left, Double Top, Double Right, Double Bottom, String Text) { ValidateDocIsOpen(); VPEDLL.VpeMaxiCode(hDocument, Left, Top, Right, Bottom, ConvertCodepage(Text)); }
        /// <summary>
        /// Takes text only, with no size arguments, unlike RenderDataMatrix and RenderPDF417; the
        /// converted string is the sole value passed besides the handle.
        /// </summary>
        public void RenderMaxiCode(String Text) { ValidateDocIsOpen(); VPEDLL.VpeRenderMaxiCode(hDocument, ConvertCodepage(Text)); }
        /// <summary>
        /// Zip and Message are the only strings converted. Mode, CountryCode, ServiceClass,
        /// SymbolNumber and SymbolCount go out as untouched ints, so a call with SymbolNumber 4 and
        /// SymbolCount 3 is not rejected here.
        /// </summary>
        public void MaxiCodeEx(Double Left, Double Top, Double Right, Double Bottom, Int32 Mode, String Zip, Int32 CountryCode, Int32 ServiceClass, String Message, Int32 SymbolNumber, Int32 SymbolCount) { ValidateDocIsOpen(); VPEDLL.VpeMaxiCodeEx(hDocument, Left, Top, Right, Bottom, Mode, ConvertCodepage(Zip), CountryCode, ServiceClass, ConvertCodepage(Message), SymbolNumber, SymbolCount); }
        /// <summary>
        /// Takes the same structured fields as MaxiCodeEx without the rectangle, and converts Zip
        /// and Message the same way.
        /// </summary>
        public void RenderMaxiCodeEx(Int32 Mode, String Zip, Int32 CountryCode, Int32 ServiceClass, String Message, Int32 SymbolNumber, Int32 SymbolCount) { ValidateDocIsOpen(); VPEDLL.VpeRenderMaxiCodeEx(hDocument, Mode, ConvertCodepage(Zip), CountryCode, ServiceClass, ConvertCodepage(Message), SymbolNumber, SymbolCount); }

        #endregion

        #region PDF417

        // The properties for the PDF417 code

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Int32 PDF417ErrorLevel { get { ValidateDocIsOpen(); return VPEDLL.VpeGetPDF417ErrorLevel(hDocument); } set { ValidateDocIsOpen(); VPEDLL.VpeSetPDF417ErrorLevel(hDocument, value); } }
        /// <summary>
        /// The error level above and the row count here are forwarded as ints with no range check,
        /// so their limits are left to the engine.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Int32 PDF417Rows { get { ValidateDocIsOpen(); return VPEDLL.VpeGetPDF417Rows(hDocument); } set { ValidateDocIsOpen(); VPEDLL.VpeSetPDF417Rows(hDocument, value); } }
        /// <summary>
        /// Columns is read from the engine every time; a value set here is not stored in any field
        /// of the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Int32 PDF417Columns { get { ValidateDocIsOpen(); return VPEDLL.VpeGetPDF417Columns(hDocument); } set { ValidateDocIsOpen(); VPEDLL.VpeSetPDF417Columns(hDocument, value); } }

        // Trigger the creation of the PDF417 code

        public void PDF417(Double Left, Double Top, Double Right, Double Bottom, String Text) { ValidateDocIsOpen(); VPEDLL.VpePDF417(hDocument, Left, Top, Right, Bottom, ConvertCodepage(Text)); }
        /// <summary>
        /// Passes the text after ConvertCodepage, plus width, height and module width unchanged, in
        /// the same way as RenderDataMatrix.
        /// </summary>
        public void RenderPDF417(String Text, Double nWidth, Double nHeight, Double nModuleWidth) { ValidateDocIsOpen(); VPEDLL.VpeRenderPDF417(hDocument, ConvertCodepage(Text), nWidth, nHeight, nModuleWidth); }

        #endregion

        #region Aztec

        // The properties for the Aztec symbols

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Boolean AztecFlags { get { ValidateDocIsOpen(); return VPEDLL.VpeGetAztecFlags(hDocument) == 0 ? false : true; } set { ValidateDocIsOpen(); VPEDLL.VpeSetAztecFlags(hDocument, value ? 1 : 0); } }
        /// <summary>
        /// A raw int in both directions, unlike the boolean AztecFlags above, which maps any
        /// non-zero native value to true.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Int32 AztecControl { get { ValidateDocIsOpen(); return VPEDLL.VpeGetAztecControl(hDocument); } set { ValidateDocIsOpen(); VPEDLL.VpeSetAztecControl(hDocument, value); } }
        /// <summary>
        /// AztecMenu is encoded as 1 or 0 on the way out and decoded by a zero test on the way in.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Boolean AztecMenu { get { ValidateDocIsOpen(); return VPEDLL.VpeGetAztecMenu(hDocument) == 0 ? false : true; } set { ValidateDocIsOpen(); VPEDLL.VpeSetAztecMenu(hDocument, value ? 1 : 0); } }
        /// <summary>
        /// The symbol count is forwarded as an int. This wrapper does not relate it to AztecID or
        /// to any later Aztec call.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Int32 AztecMultipleSymbols { get { ValidateDocIsOpen(); return VPEDLL.VpeGetAztecMultipleSymbols(hDocument); } set { ValidateDocIsOpen(); VPEDLL.VpeSetAztecMultipleSymbols(hDocument, value); } }
        /// <summary>
        /// Write-only: the ID string passes through ConvertCodepage and cannot be read back through
        /// the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public String AztecID { set { ValidateDocIsOpen(); VPEDLL.VpeSetAztecID(hDocument, ConvertCodepage(value)); } }

        // Trigger the creation of the Aztec codes

        public void Aztec(Double Left, Double Top, Double Right, Double Bottom, String Text) { ValidateDocIsOpen(); VPEDLL.VpeAztec(hDocument, Left, Top, Right, Bottom, ConvertCodepage(Text)); }
        /// <summary>
        /// Converts the text and forwards the three size doubles, as RenderDataMatrix and
        /// RenderPDF417 do.
        /// </summary>
        public void RenderAztec(String Text, Double nWidth, Double nHeight, Double nModuleWidth) { ValidateDocIsOpen(); VPEDLL.VpeRenderAztec(hDocument, ConvertCodepage(Text), nWidth, nHeight, nModuleWidth); }

        #endregion

        #region Memory streams

        // Create a memory stream object

        public TVPEStream CreateMemoryStream(Int32 ChunkSize) { ValidateDocIsOpen(); IntPtr hTVPEStream = VPEDLL.VpeCreateMemoryStream(hDocument, ChunkSize); if (hTVPEStream == IntPtr.Zero) throw new InvalidOperationException("An underlaying VPE API routine has failed. Possible causes: Invalid arguments, conversion of datatype impossible, Out of Memory, File not Found, etc."); return new TVPEStream(hTVPEStream); }

        // Methods for working with a memory stream

        public Double PictureStream(TVPEStream Strm, Double Left, Double Top, Double Right, Double Bottom, String Identifier) { ValidateDocIsOpen(); return VPEDLL.VpePictureStream(hDocument, Strm.ObjectHandle, Left, Top, Right, Bottom, ConvertCodepage(Identifier)); }
        /// <summary>
        /// PictureStream above returns the engine's double as is, while this Render variant returns
        /// nothing. In both, a null Strm throws NullReferenceException when ObjectHandle is read,
        /// after ValidateDocIsOpen has already run.
        /// </summary>
        public void RenderPictureStream(TVPEStream Strm, Double Width, Double Height, String Identifier) { ValidateDocIsOpen(); VPEDLL.VpeRenderPictureStream(hDocument, Strm.ObjectHandle, Width, Height, ConvertCodepage(Identifier)); }
        /// <summary>
        /// Returns the engine's int unchanged; no check for a zero or negative page count is made
        /// here.
        /// </summary>
        public Int32 GetPicturePageCountStream(TVPEStream Strm) { ValidateDocIsOpen(); return VPEDLL.VpeGetPicturePageCountStream(hDocument, Strm.ObjectHandle); }
        /// <summary>
        /// This and the read and write methods below reduce the engine's int status to a bool, with
        /// 0 meaning failure, so the reason for a failure is not visible to the caller.
        /// </summary>
        public Boolean WriteDocStream(TVPEStream Strm) { ValidateDocIsOpen(); return VPEDLL.VpeWriteDocStream(hDocument, Strm.ObjectHandle) == 0 ? false : true; }
        /// <summary>
        /// FromPage and ToPage are forwarded unchecked, so a range such as 5 to 2 is neither
        /// reordered nor rejected by this wrapper.
        /// </summary>
        public Boolean WriteDocStreamPageRange(TVPEStream Strm, Int32 FromPage, Int32 ToPage) { ValidateDocIsOpen(); return VPEDLL.VpeWriteDocStreamPageRange(hDocument, Strm.ObjectHandle, FromPage, ToPage) == 0 ? false : true; }
        /// <summary>
        /// Handles the page range as the stream variant does, but the target is a file name
        /// converted with ConvertCodepage. The engine, not this wrapper, opens the file.
        /// </summary>
        public Boolean WriteDocPageRange(String FileName, Int32 FromPage, Int32 ToPage) { ValidateDocIsOpen(); return VPEDLL.VpeWriteDocPageRange(hDocument, ConvertCodepage(FileName), FromPage, ToPage) == 0 ? false : true; }
        /// <summary>
        /// Passes the stream's handle so the engine reads into the open document; the bool is
        /// decoded from its status by the zero test.
        /// </summary>
        public Boolean ReadDocStream(TVPEStream Strm) { ValidateDocIsOpen(); return VPEDLL.VpeReadDocStream(hDocument, Strm.ObjectHandle) == 0 ? false : true;}
        /// <summary>
        /// The page range is passed as given, in the same way as WriteDocStreamPageRange.
        /// </summary>
        public Boolean ReadDocStreamPageRange(TVPEStream Strm, Int32 FromPage, Int32 ToPage) { ValidateDocIsOpen(); return VPEDLL.VpeReadDocStreamPageRange(hDocument, Strm.ObjectHandle, FromPage, ToPage) == 0 ? false : true; }
        /// <summary>
        /// File-name counterpart of ReadDocStreamPageRange; only the name is converted.
        /// </summary>
        public Boolean ReadDocPageRange(String FileName, Int32 FromPage, Int32 ToPage) { ValidateDocIsOpen(); return VPEDLL.VpeReadDocPageRange(hDocument, ConvertCodepage(FileName), FromPage, ToPage) == 0 ? false : true; }
        /// <summary>
        /// PageNo is not range-checked here. A failure comes back as false rather than as an
        /// exception.
        /// </summary>
        public Boolean PictureExportPageStream(TVPEStream Strm, Int32 PageNo) { ValidateDocIsOpen(); return VPEDLL.VpePictureExportPageStream(hDocument, Strm.ObjectHandle, PageNo) == 0 ? false : true; }
        /// <summary>
        /// Adds a rectangle to PictureExportPageStream: the four doubles follow PageNo and are
        /// forwarded unchanged, and the status is decoded by the same zero test.
        /// </summary>
        public Boolean PictureExportStream(TVPEStream Strm, Int32 PageNo, Double Left, Double Top, Double Right, Double Bottom) { ValidateDocIsOpen(); return VPEDLL.VpePictureExportStream(hDocument, Strm.ObjectHandle, PageNo, Left, Top, Right, Bottom) == 0 ? false : true; }

        #endregion

        #region HTML export

        // The HTML properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Boolean PictureScale2Gray { get { ValidateDocIsOpen(); return VPEDLL.VpeGetPictureScale2Gray(hDocument) == 0? false : true; } set { ValidateDocIsOpen(); VPEDLL.VpeSetPictureScale2Gray(hDocument, value ? 1 : 0); } }
        /// <summary>
        /// The float variant is a separate native flag from PictureScale2Gray and is set and read
        /// with the same 1/0 encoding.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Boolean PictureScale2GrayFloat { get { ValidateDocIsOpen(); return VPEDLL.VpeGetPictureScale2GrayFloat(hDocument) == 0 ? false : true; } set { ValidateDocIsOpen(); VPEDLL.VpeSetPictureScale2GrayFloat(hDocument, value ? 1 : 0); } }
        /// <summary>
        /// The scale is a double forwarded unchanged, so 0 or negative values are not filtered
        /// here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Double HtmlScale { get { ValidateDocIsOpen(); return VPEDLL.VpeGetHtmlScale(hDocument); } set { ValidateDocIsOpen(); VPEDLL.VpeSetHtmlScale(hDocument, value); } }
        /// <summary>
        /// Word spacing is also an unchecked double that is read back from the engine on each
        /// access.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Double HtmlWordSpacing { get { ValidateDocIsOpen(); return VPEDLL.VpeGetHtmlWordSpacing(hDocument); } set { ValidateDocIsOpen(); VPEDLL.VpeSetHtmlWordSpacing(hDocument, value); } }
        /// <summary>
        /// This flag and the three below use the 1/0 encoding on set and the zero test on get.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Boolean HtmlRtfLineSpacing { get { ValidateDocIsOpen(); return VPEDLL.VpeGetHtmlRtfLineSpacing(hDocument) == 0 ? false : true; } set { ValidateDocIsOpen(); VPEDLL.VpeSetHtmlRtfLineSpacing(hDocument, value ? 1 : 0); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Boolean HtmlCopyImages { get { ValidateDocIsOpen(); return VPEDLL.VpeGetHtmlCopyImages(hDocument) == 0 ? false : true; } set { ValidateDocIsOpen(); VPEDLL.VpeSetHtmlCopyImages(hDocument, value ? 1 : 0); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Boolean HtmlPageBorders { get { ValidateDocIsOpen(); return VPEDLL.VpeGetHtmlPageBorders(hDocument) == 0 ? false : true; } set { ValidateDocIsOpen(); VPEDLL.VpeSetHtmlPageBorders(hDocument, value ? 1 : 0); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Boolean HtmlPageSeparators { get { ValidateDocIsOpen(); return VPEDLL.VpeGetHtmlPageSeparators(hDocument) == 0 ? false : true; } set { ValidateDocIsOpen(); VPEDLL.VpeSetHtmlPageSeparators(hDocument, value ? 1 : 0); } }

        #endregion

        #region Page operations

        // Page operations

        public void ClearPage() { ValidateDocIsOpen(); VPEDLL.VpeClearPage(hDocument); }
        /// <summary>
        /// Like ClearPage above, RemovePage takes no page number and passes only hDocument, so the
        /// engine's current state decides which page it acts on.
        /// </summary>
        public void RemovePage() { ValidateDocIsOpen(); VPEDLL.VpeRemovePage(hDocument); }
        /// <summary>
        /// InsertPage also takes no page number and returns nothing, so the caller gets no status
        /// from it.
        /// </summary>
        public void InsertPage() { ValidateDocIsOpen(); VPEDLL.VpeInsertPage(hDocument); }

        #endregion

        #region XML properties

        // Properties for XML export

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Boolean XmlPictureExport { get { ValidateDocIsOpen(); return VPEDLL.VpeGetXmlPictureExport(hDocument) == 0 ? false : true; } set { ValidateDocIsOpen(); VPEDLL.VpeSetXmlPictureExport(hDocument, value ? 1 : 0); } }

        #endregion

        #region ODT properties

        // The ODT properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Double OdtTextWidthScale { get { ValidateDocIsOpen(); return VPEDLL.VpeGetOdtTextWidthScale(hDocument); } set { ValidateDocIsOpen(); VPEDLL.VpeSetOdtTextWidthScale(hDocument, value); } }
        /// <summary>
        /// The ODT scales are unchecked doubles; OdtTextWidthScale above and this one are read back
        /// from the engine on each access.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Double OdtTextPtSizeScale { get { ValidateDocIsOpen(); return VPEDLL.VpeGetOdtTextPtSizeScale(hDocument); } set { ValidateDocIsOpen(); VPEDLL.VpeSetOdtTextPtSizeScale(hDocument, value); } }
        /// <summary>
        /// Line height is forwarded as a double with no range check.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Double OdtLineHeight { get { ValidateDocIsOpen(); return VPEDLL.VpeGetOdtLineHeight(hDocument); } set { ValidateDocIsOpen(); VPEDLL.VpeSetOdtLineHeight(hDocument, value); } }
        /// <summary>
        /// Boolean flag, sent as 1 or 0 and decoded by the zero test on read.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Boolean OdtAutoTextboxHeight { get { ValidateDocIsOpen(); return VPEDLL.VpeGetOdtAutoTextboxHeight(hDocument) == 0 ? false : true; } set { ValidateDocIsOpen(); VPEDLL.VpeSetOdtAutoTextboxHeight(hDocument, value ? 1 : 0); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Boolean OdtPositionProtect { get { ValidateDocIsOpen(); return VPEDLL.VpeGetOdtPositionProtect(hDocument) == 0 ? false : true; } set { ValidateDocIsOpen(); VPEDLL.VpeSetOdtPositionProtect(hDocument, value ? 1 : 0); } }

        #endregion

        #region ODG properties

        // Drawing specifc settings

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Boolean InsertAtBottomZOrder { get { ValidateDocIsOpen(); return VPEDLL.VpeGetInsertAtBottomZOrder(hDocument) == 0 ? false : true; } set { ValidateDocIsOpen(); VPEDLL.VpeSetInsertAtBottomZOrder(hDocument, value ? 1 : 0); } }

        #endregion

        #region QR Codes

        // The properties for the QR code symbols

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Int32 QRCodeVersion { get { ValidateDocIsOpen(); return VPEDLL.VpeGetQRCodeVersion(hDocument); } set { ValidateDocIsOpen(); VPEDLL.VpeSetQRCodeVersion(hDocument, value); } }
        /// <summary>
        /// The getter casts the native int to QRCodeEccLevel with no Enum.IsDefined check, so an
        /// undeclared value comes back as is. The setter sends the enum's underlying int.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public QRCodeEccLevel QRCodeEccLevel { get { ValidateDocIsOpen(); return (QRCodeEccLevel)VPEDLL.VpeGetQRCodeEccLevel(hDocument); } set { ValidateDocIsOpen(); VPEDLL.VpeSetQRCodeEccLevel(hDocument, (Int32)value); } }
        /// <summary>
        /// Uses the same unchecked int cast in both directions as QRCodeEccLevel.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public QRCodeMode QRCodeMode { get { ValidateDocIsOpen(); return (QRCodeMode)VPEDLL.VpeGetQRCodeMode(hDocument); } set { ValidateDocIsOpen(); VPEDLL.VpeSetQRCodeMode(hDocument, (Int32)value); } }
        /// <summary>
        /// The border is an int forwarded unchanged in both directions.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Int32 QRCodeBorder { get { ValidateDocIsOpen(); return VPEDLL.VpeGetQRCodeBorder(hDocument); } set { ValidateDocIsOpen(); VPEDLL.VpeSetQRCodeBorder(hDocument, value); } }

        // Trigger the creation of the QR code

        public void QRCode(Double Left, Double Top, Double Right, Double Bottom, String Text) { ValidateDocIsOpen(); VPEDLL.VpeQRCode(hDocument, Left, Top, Right, Bottom, ConvertCodepage(Text)); }
        /// <summary>
        /// Converts the text and forwards width, height and module width, as the other Render
        /// barcode methods here do.
        /// </summary>
        public void RenderQRCode(String Text, Double nWidth, Double nHeight, Double nModuleWidth) { ValidateDocIsOpen(); VPEDLL.VpeRenderQRCode(hDocument, ConvertCodepage(Text), nWidth, nHeight, nModuleWidth); }

        #endregion

        #region Text block and font metrics

        /// <summary>
        /// The four font metrics are read-only doubles. Each is fetched from the engine on every
        /// access and never cached, so a read reflects the engine's font state at that moment.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Double FontAscent { get { ValidateDocIsOpen(); return VPEDLL.VpeGetFontAscent(hDocument); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Double FontDescent { get { ValidateDocIsOpen(); return VPEDLL.VpeGetFontDescent(hDocument); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Double FontInternalLeading { get { ValidateDocIsOpen(); return VPEDLL.VpeGetFontInternalLeading(hDocument); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Double FontExternalLeading { get { ValidateDocIsOpen(); return VPEDLL.VpeGetFontExternalLeading(hDocument); } }
        /// <summary>
        /// Only the text is converted; the height comes back from the engine as a double,
        /// unchanged.
        /// </summary>
        public Double GetCharacterHeight(String Text) { ValidateDocIsOpen(); return VPEDLL.VpeGetCharacterHeight(hDocument, ConvertCodepage(Text)); }
        /// <summary>
        /// Unlike ChartDataCreate, which returns null on a zero handle, this throws
        /// InvalidOperationException, so callers need exception handling rather than a null check.
        /// Only a non-zero handle is wrapped in TVPETextBlock.
        /// </summary>
        public TVPETextBlock CreateTextBlockRTF(String Text) { ValidateDocIsOpen(); IntPtr hTVPETextBlock = VPEDLL.VpeCreateTextBlockRTF(hDocument, ConvertCodepage(Text)); if (hTVPETextBlock == IntPtr.Zero) throw new InvalidOperationException("An underlaying VPE API routine has failed. Possible causes: Invalid arguments, conversion of datatype impossible, Out of Memory, File not Found, etc."); return new TVPETextBlock(hTVPETextBlock); }

        #endregion

        #region PDFA conversion level

        // PDF/A conversion level

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public PDFALevel PDFALevel { get { ValidateDocIsOpen(); return (PDFALevel)VPEDLL.VpeGetPDFALevel(hDocument); } set { ValidateDocIsOpen(); VPEDLL.VpeSetPDFALevel(hDocument, (Int32)value); } }
        /// <summary>
        /// PDFALevel above is an unchecked enum cast. AddColorProfile converts each of its six
        /// strings with ConvertCodepage and returns nothing, so no status from the engine reaches
        /// the caller.
        /// </summary>
        public void AddColorProfile(String Subtype, String OutputCondition, String OutputConditionIdentifier, String RegistryName, String Info, String FileName) { ValidateDocIsOpen(); VPEDLL.VpeAddColorProfile(hDocument, ConvertCodepage(Subtype), ConvertCodepage(OutputCondition), ConvertCodepage(OutputConditionIdentifier), ConvertCodepage(RegistryName), ConvertCodepage(Info), ConvertCodepage(FileName)); }

        #endregion

        #region Chart styling functions

        /// <summary>
        /// This chart font name and the ones below are write-only strings converted with
        /// ConvertCodepage; none of them can be read back through the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public String ChartTitleFontName { set { ValidateDocIsOpen(); VPEDLL.VpeSetChartTitleFontName(hDocument, ConvertCodepage(value)); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public String ChartFootNoteFontName { set { ValidateDocIsOpen(); VPEDLL.VpeSetChartFootNoteFontName(hDocument, ConvertCodepage(value)); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public String ChartLegendFontName { set { ValidateDocIsOpen(); VPEDLL.VpeSetChartLegendFontName(hDocument, ConvertCodepage(value)); } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public String ChartLabelsFontName { set { ValidateDocIsOpen(); VPEDLL.VpeSetChartLabelsFontName(hDocument, ConvertCodepage(value)); } }
        /// <summary>
        /// The axes font name follows the same write-only pattern as the other chart font names.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public String ChartAxesFontName { set { ValidateDocIsOpen(); VPEDLL.VpeSetChartAxesFontName(hDocument, ConvertCodepage(value)); } }

        #endregion
    }
}
#pragma warning restore 1591
