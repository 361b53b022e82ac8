/*
 * Exposes settings and actions of a native document engine as members of VpeControl. Every
 * property and method first calls ValidateDocIsOpen and then forwards to a matching VPEDLL
 * function along with the control's hDocument handle, so all state lives in the native document
 * and nothing is cached here. Booleans cross the boundary as 1 or 0, enums are cast to and from
 * int, colors go through Utils.ColorToInt and Utils.IntToColor, and strings pass through
 * ConvertCodepage. The file-name getters use a size query followed by a fill call, and
 * CreateTextBlock returns a TVPETextBlock wrapper whose handle WriteTextBlock and RenderTextBlock
 * pass back to the engine.
 */
namespace ValbeLix.VpeEnterprise {
    using System;
    using System.ComponentModel;
    using System.Drawing;
	using System.Security.Permissions;
    using System.Windows.Forms;
    using ValbeLix.VpeCommunity;
    using System.Windows.Forms.Design;
    using System.Runtime.InteropServices;
    using System.Text;
	                       
	public partial class VpeControl : UserControl
	{
		/// <summary>
		/// Browsable(false) keeps this out of the Properties window, and the Hidden serialization
		/// setting stops the designer from writing it into generated initialization code, which
		/// would otherwise call these native setters during form setup. The same pair sits on every
		/// property here. This one is write-only: the color is converted by Utils.ColorToInt and
		/// cannot be read back through the control.
		/// </summary>
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public Color BkgGradientPrintSolidColor {
			set { ValidateDocIsOpen(); VPEDLL.VpeSetBkgGradientPrintSolidColor(hDocument, Utils.ColorToInt(value)); }
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public bool TransparentMode {
			// Any nonzero engine value reads as true, so a return of 2 gives true just as 1 does,
			// while the setter always sends exactly 1 or 0; every bool property in this file
			// follows this pattern.
			get { ValidateDocIsOpen(); return (!(VPEDLL.VpeGetTransparentMode(hDocument) == 0)); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetTransparentMode(hDocument, value ? 1 : 0); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public BkgMode BkgMode {
			// The int is cast straight to BkgMode, and C# does not check enum casts, so a number
			// with no matching member comes back as that raw value rather than throwing. The same
			// holds for every enum property below.
			get { ValidateDocIsOpen(); return (BkgMode)VPEDLL.VpeGetBkgMode(hDocument); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetBkgMode(hDocument, (int)value); }
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public double MinScale {
			// Write-only, and the double is forwarded unchanged with no range check on this side.
			set { ValidateDocIsOpen(); VPEDLL.VpeSetMinScale(hDocument, value); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public int MinScalePercent {
			// Takes an int rather than the double used by MinScale. It is write-only and passed
			// through untouched.
			set { ValidateDocIsOpen(); VPEDLL.VpeSetMinScalePercent(hDocument, value); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public double MaxScale {
			// Write-only double, forwarded as given; no comparison against the minimum is made
			// here.
			set { ValidateDocIsOpen(); VPEDLL.VpeSetMaxScale(hDocument, value); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public int MaxScalePercent {
			// Int counterpart of MaxScale, also write-only.
			set { ValidateDocIsOpen(); VPEDLL.VpeSetMaxScalePercent(hDocument, value); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public BarcodeParms BarcodeMainTextParms {
			// The main-text and add-text barcode settings both use the BarcodeParms enum but reach
			// separate engine functions, so setting one leaves the other as it was.
			get { ValidateDocIsOpen(); return (BarcodeParms)VPEDLL.VpeGetBarcodeMainTextParms(hDocument); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetBarcodeMainTextParms(hDocument, (int)value); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public BarcodeParms BarcodeAddTextParms {
			get { ValidateDocIsOpen(); return (BarcodeParms)VPEDLL.VpeGetBarcodeAddTextParms(hDocument); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetBarcodeAddTextParms(hDocument, (int)value); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public int BarcodeAutoChecksum {
			// Kept as a plain int rather than mapped to bool, so any value, not just 0 or 1,
			// reaches the engine unchanged and is read back the same way.
			get { ValidateDocIsOpen(); return VPEDLL.VpeGetBarcodeAutoChecksum(hDocument); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetBarcodeAutoChecksum(hDocument, value); }
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public int BarcodeThinBar {
			// Thin and thick bar sizes are independent ints; nothing here enforces any relation
			// between them.
			get { ValidateDocIsOpen(); return VPEDLL.VpeGetBarcodeThinBar(hDocument); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetBarcodeThinBar(hDocument, value); }
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public int BarcodeThickBar {
			get { ValidateDocIsOpen(); return VPEDLL.VpeGetBarcodeThickBar(hDocument); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetBarcodeThickBar(hDocument, value); }
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public double DevPrintableWidth {
			// Read-only: there is no setter, and the value comes straight from the engine on each
			// read.
			get { ValidateDocIsOpen(); return VPEDLL.VpeGetDevPrintableWidth(hDocument); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public double DevPrintableHeight {
			get { ValidateDocIsOpen(); return VPEDLL.VpeGetDevPrintableHeight(hDocument); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public DocExportPictureQuality DocExportPictureQuality {
			// The quality enum travels as an int in both directions.
			get { ValidateDocIsOpen(); return (DocExportPictureQuality)VPEDLL.VpeGetDocExportPictureQuality(hDocument); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetDocExportPictureQuality(hDocument, (int)value); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public int DocExportPictureResolution {
			// Resolution is a raw int passed through without validation.
			get { ValidateDocIsOpen(); return VPEDLL.VpeGetDocExportPictureResolution(hDocument); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetDocExportPictureResolution(hDocument, value); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public bool FastWebView {
			get { ValidateDocIsOpen(); return (!(VPEDLL.VpeGetFastWebView(hDocument) == 0)); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetFastWebView(hDocument, value ? 1 : 0); }
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public bool UseTempFiles {
			get { ValidateDocIsOpen(); return (!(VPEDLL.VpeGetUseTempFiles(hDocument) == 0)); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetUseTempFiles(hDocument, value ? 1 : 0); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public Compression Compression {
			get { ValidateDocIsOpen(); return (Compression)VPEDLL.VpeGetCompression(hDocument); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetCompression(hDocument, (int)value); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public bool EmbedAllFonts {
			get { ValidateDocIsOpen(); return (!(VPEDLL.VpeGetEmbedAllFonts(hDocument) == 0)); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetEmbedAllFonts(hDocument, value ? 1 : 0); }
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public bool SubsetAllFonts {
			get { ValidateDocIsOpen(); return (!(VPEDLL.VpeGetSubsetAllFonts(hDocument) == 0)); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetSubsetAllFonts(hDocument, value ? 1 : 0); }
		}
		/// <summary>
		/// Both font names go through ConvertCodepage before the call, and the two flags become 1
		/// or 0. All four arguments are sent in one call for the named font.
		/// </summary>
		public void SetFontControl(string FontName, string SubstFontName, bool DoEmbed, bool DoSubset)
		{
			ValidateDocIsOpen(); VPEDLL.VpeSetFontControl(hDocument, ConvertCodepage(FontName), ConvertCodepage(SubstFontName), DoEmbed ? 1 : 0, DoSubset ? 1 : 0);
		}

		/// <summary>
		/// Takes no arguments beyond the handle and returns nothing, so callers get no count or
		/// status back.
		/// </summary>
		public void ResetFontControl()
		{
			ValidateDocIsOpen(); VPEDLL.VpeResetFontControl(hDocument);
		}

		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public Protection Protection {
			// Protection and Encryption are separate enum properties with separate engine calls;
			// setting one does not touch the other here.
			get { ValidateDocIsOpen(); return (Protection)VPEDLL.VpeGetProtection(hDocument); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetProtection(hDocument, (int)value); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public Encryption Encryption {
			get { ValidateDocIsOpen(); return (Encryption)VPEDLL.VpeGetEncryption(hDocument); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetEncryption(hDocument, (int)value); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public int EncryptionKeyLength {
			// Key length is an int forwarded without checking against any allowed set of sizes.
			get { ValidateDocIsOpen(); return VPEDLL.VpeGetEncryptionKeyLength(hDocument); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetEncryptionKeyLength(hDocument, value); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public string UserPassword {
			// No getter exists, so a password set here cannot be read back through the control.
			// The text passes through ConvertCodepage first, and the same applies to
			// OwnerPassword.
			set { ValidateDocIsOpen(); VPEDLL.VpeSetUserPassword(hDocument, ConvertCodepage(value)); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public string OwnerPassword {
			set { ValidateDocIsOpen(); VPEDLL.VpeSetOwnerPassword(hDocument, ConvertCodepage(value)); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public string Author {
			// The document metadata properties Author, Title, Subject, Keywords and Creator are
			// all write-only string setters, each routed through ConvertCodepage.
			set { ValidateDocIsOpen(); VPEDLL.VpeSetAuthor(hDocument, ConvertCodepage(value)); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public string Title {
			set { ValidateDocIsOpen(); VPEDLL.VpeSetTitle(hDocument, ConvertCodepage(value)); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public string Subject {
			set { ValidateDocIsOpen(); VPEDLL.VpeSetSubject(hDocument, ConvertCodepage(value)); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public string Keywords {
			set { ValidateDocIsOpen(); VPEDLL.VpeSetKeywords(hDocument, ConvertCodepage(value)); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public string Creator {
			set { ValidateDocIsOpen(); VPEDLL.VpeSetCreator(hDocument, ConvertCodepage(value)); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public bool EnableMultiThreading {
			// Write-only, and it calls VpeEnableMultiThreading rather than a Set-named function;
			// true sends 1 and false sends 0.
			set { ValidateDocIsOpen(); VPEDLL.VpeEnableMultiThreading(hDocument, value ? 1 : 0); }
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public PDFVersion PDFVersion {
			get { ValidateDocIsOpen(); return (PDFVersion)VPEDLL.VpeGetPDFVersion(hDocument); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetPDFVersion(hDocument, (int)value); }
		}
		public void SetBookmarkDestination(BookmarkDestination BookmarkDestination, double Left, double Top, double Right, double Bottom, double ZoomFactor)
		{
			// The enum goes as an int, followed by the four edges in Left, Top, Right, Bottom
			// order and then the zoom factor. Swapping any two of them would still compile, so
			// argument order matters to callers.
			ValidateDocIsOpen(); VPEDLL.VpeSetBookmarkDestination(hDocument, (int)BookmarkDestination, Left, Top, Right, Bottom, ZoomFactor);
		}

		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public BookmarkStyle BookmarkStyle {
			get { ValidateDocIsOpen(); return (BookmarkStyle)VPEDLL.VpeGetBookmarkStyle(hDocument); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetBookmarkStyle(hDocument, (int)value); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public Color BookmarkColor {
			// Both directions convert through Utils, IntToColor on read and ColorToInt on write,
			// so the engine only ever sees an int.
			get { ValidateDocIsOpen(); return Utils.IntToColor(VPEDLL.VpeGetBookmarkColor(hDocument)); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetBookmarkColor(hDocument, Utils.ColorToInt(value)); }
		}
		public int ExtIntDA(int i, int s)
		{
			// Passes i and s with the handle and returns the engine's int as is; no check is
			// applied to the arguments or the result here.
			ValidateDocIsOpen(); return VPEDLL.VpeExtIntDA(hDocument, i, s);
		}

		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public DocExportType MailAutoAttachDocType {
			// Uses the same DocExportType enum as the DocExportType property but a different
			// engine setting, so the two can hold different values.
			get { ValidateDocIsOpen(); return (DocExportType)VPEDLL.VpeGetMailAutoAttachDocType(hDocument); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetMailAutoAttachDocType(hDocument, (int)value); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public DocExportType DocExportType {
			get { ValidateDocIsOpen(); return (DocExportType)VPEDLL.VpeGetDocExportType(hDocument); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetDocExportType(hDocument, (int)value); }
		}
		public void SetResourceString(ResourceId Id, string Text)
		{
			// Id is cast to int, and the text goes through ConvertCodepage before being stored by
			// the engine.
			ValidateDocIsOpen(); VPEDLL.VpeSetResourceString(hDocument, (int)Id, ConvertCodepage(Text));
		}

		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public GUITheme GUITheme {
			get { ValidateDocIsOpen(); return (GUITheme)VPEDLL.VpeGetGUITheme(hDocument); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetGUITheme(hDocument, (int)value); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public ScaleMode ScaleMode {
			get { ValidateDocIsOpen(); return (ScaleMode)VPEDLL.VpeGetScaleMode(hDocument); }
			// Scale mode is separate from the MinScale and MaxScale limits set above. The enum
			// round-trips as an int.
			set { ValidateDocIsOpen(); VPEDLL.VpeSetScaleMode(hDocument, (int)value); }
		}
		public void ZoomPreview(int Left, int Top, int Right, int Bottom)
		{
			// Coordinates are ints passed in Left, Top, Right, Bottom order with no normalization,
			// so a rectangle with swapped edges reaches the engine as given.
			ValidateDocIsOpen(); VPEDLL.VpeZoomPreview(hDocument, Left, Top, Right, Bottom);
		}

		public void SetPreviewPosition(int Left, int Top)
		{
			// Left and Top are forwarded as ints with no clamping to the document size.
			ValidateDocIsOpen(); VPEDLL.VpeSetPreviewPosition(hDocument, Left, Top);
		}

		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public bool PictureCache {
			// The picture flags from here through PictureKeepAspect are independent booleans, each
			// mapped to 1 or 0.
			get { ValidateDocIsOpen(); return (!(VPEDLL.VpeGetPictureCache(hDocument) == 0)); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetPictureCache(hDocument, value ? 1 : 0); }
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public bool PictureX2YResolution {
			get { ValidateDocIsOpen(); return (!(VPEDLL.VpeGetPictureX2YResolution(hDocument) == 0)); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetPictureX2YResolution(hDocument, value ? 1 : 0); }
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public bool PictureBestFit {
			get { ValidateDocIsOpen(); return (!(VPEDLL.VpeGetPictureBestFit(hDocument) == 0)); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetPictureBestFit(hDocument, value ? 1 : 0); }
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public bool PictureEmbedInDoc {
			get { ValidateDocIsOpen(); return (!(VPEDLL.VpeGetPictureEmbedInDoc(hDocument) == 0)); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetPictureEmbedInDoc(hDocument, value ? 1 : 0); }
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public bool PictureDrawExact {
			get { ValidateDocIsOpen(); return (!(VPEDLL.VpeGetPictureDrawExact(hDocument) == 0)); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetPictureDrawExact(hDocument, value ? 1 : 0); }
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public bool PictureKeepAspect {
			get { ValidateDocIsOpen(); return (!(VPEDLL.VpeGetPictureKeepAspect(hDocument) == 0)); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetPictureKeepAspect(hDocument, value ? 1 : 0); }
		}
		public void SetPictureDefaultDPI(int DPIX, int DPIY)
		{
			// X and Y DPI are sent separately, so they may differ; no check rejects zero or
			// negative values here.
			ValidateDocIsOpen(); VPEDLL.VpeSetPictureDefaultDPI(hDocument, DPIX, DPIY);
		}

		public void ZoomIn()
		{
			// ZoomIn and ZoomOut take no step size and return nothing, so the amount of each step
			// is decided entirely by the engine.
			ValidateDocIsOpen(); VPEDLL.VpeZoomIn(hDocument);
		}

		public void ZoomOut()
		{
			ValidateDocIsOpen(); VPEDLL.VpeZoomOut(hDocument);
		}

		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public string OpenFileName {
			// Reads the name in two calls: the first passes a null buffer so the engine fills only
			// cchStr with the needed size, and the second fills a buffer of that capacity.
			get {
                   ValidateDocIsOpen(); 
                   StringBuilder str;
                   uint cchStr = 0;
                    // A zero return from the size query means failure and raises
                    // InvalidOperationException before any buffer is allocated.
                    if (VPEDLL.VpeGetOpenFileName(hDocument,null, ref cchStr) == 0)
                        throw new InvalidOperationException("The value could not be retrieved. Possible causes: Field/Control not found, Datatype conversion impossible or Out of Memory.");
                    // A reported size of 0 skips the second call and yields an empty string rather
                    // than null.
                    if (cchStr > 0) {
                        // Capacity comes straight from the reported size; for example, a reported
                        // 20 creates a StringBuilder with room for 20 characters before the fill
                        // call.
                        str = new StringBuilder((int)cchStr);
                        // The fill call can fail independently of the size query, so its result is
                        // checked again and a zero also throws.
                        if (VPEDLL.VpeGetOpenFileName(hDocument,str, ref cchStr) == 0)
                            throw new InvalidOperationException("The value could not be retrieved. Possible causes: Field/Control not found, Datatype conversion impossible or Out of Memory.");
                        return str.ToString();
                    }
                    return "";
                }
			// The setter converts through ConvertCodepage and returns nothing, so unlike the
			// getter it reports no failure.
			set { ValidateDocIsOpen(); VPEDLL.VpeSetOpenFileName(hDocument, ConvertCodepage(value)); }
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public string SaveFileName {
			// Same two-call pattern as OpenFileName: a size query with a null buffer, an empty
			// string for size 0, then a fill into a buffer of the reported capacity.
			get {
                   ValidateDocIsOpen(); 
                   StringBuilder str;
                   uint cchStr = 0;
                    if (VPEDLL.VpeGetSaveFileName(hDocument,null, ref cchStr) == 0)
                        throw new InvalidOperationException("The value could not be retrieved. Possible causes: Field/Control not found, Datatype conversion impossible or Out of Memory.");
                    if (cchStr > 0) {
                        str = new StringBuilder((int)cchStr);
                        if (VPEDLL.VpeGetSaveFileName(hDocument,str, ref cchStr) == 0)
                            throw new InvalidOperationException("The value could not be retrieved. Possible causes: Field/Control not found, Datatype conversion impossible or Out of Memory.");
                        return str.ToString();
                    }
                    return "";
                }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetSaveFileName(hDocument, ConvertCodepage(value)); }
		}
		public void OpenFileDialog()
		{
			// Returns nothing, so the outcome of the dialog is not passed back through this
			// method.
			ValidateDocIsOpen(); VPEDLL.VpeOpenFileDialog(hDocument);
		}

		public void SaveFileDialog()
		{
			ValidateDocIsOpen(); VPEDLL.VpeSaveFileDialog(hDocument);
		}

		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public double CornerRadius {
			// Corner radius is a double forwarded unchanged in both directions.
			get { ValidateDocIsOpen(); return VPEDLL.VpeGetCornerRadius(hDocument); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetCornerRadius(hDocument, value); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public EngineRenderMode EngineRenderMode {
			get { ValidateDocIsOpen(); return (EngineRenderMode)VPEDLL.VpeGetEngineRenderMode(hDocument); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetEngineRenderMode(hDocument, (int)value); }
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public double UnitTransformation {
			get { ValidateDocIsOpen(); return VPEDLL.VpeGetUnitTransformation(hDocument); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetUnitTransformation(hDocument, value); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public Color BkgGradientMiddleColor {
			// Middle color, its int position and the TriColor flag are three separate engine
			// settings; setting the color alone does not turn on TriColor here.
			get { ValidateDocIsOpen(); return Utils.IntToColor(VPEDLL.VpeGetBkgGradientMiddleColor(hDocument)); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetBkgGradientMiddleColor(hDocument, Utils.ColorToInt(value)); }
		}
		
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public int BkgGradientMiddleColorPosition {
			get { ValidateDocIsOpen(); return VPEDLL.VpeGetBkgGradientMiddleColorPosition(hDocument); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetBkgGradientMiddleColorPosition(hDocument, value); }
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public bool BkgGradientTriColor {
			get { ValidateDocIsOpen(); return (!(VPEDLL.VpeGetBkgGradientTriColor(hDocument) == 0)); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetBkgGradientTriColor(hDocument, value ? 1 : 0); }
		}
		public void SetFontSubstitution(string OriginalFont, string SubstFont)
		{
			// Both font names pass through ConvertCodepage. Each call adds one
			// original-to-substitute pair, and PurgeFontSubstitution below clears them.
			ValidateDocIsOpen(); VPEDLL.VpeSetFontSubstitution(hDocument, ConvertCodepage(OriginalFont), ConvertCodepage(SubstFont));
		}

		public void PurgeFontSubstitution()
		{
			ValidateDocIsOpen(); VPEDLL.VpePurgeFontSubstitution(hDocument);
		}

		public TVPETextBlock CreateTextBlock(string Text)
		{
			// The engine returns IntPtr.Zero on failure, which is turned into
			// InvalidOperationException; any other handle is wrapped in a new TVPETextBlock.
			ValidateDocIsOpen(); IntPtr objH = VPEDLL.VpeCreateTextBlock(hDocument, ConvertCodepage(Text));
            if (objH == IntPtr.Zero)
                throw new InvalidOperationException("An underlaying VPE API routine has failed. Possible causes: Invalid arguments, conversion of datatype impossible, Out of Memory, File not Found, etc.");
            return new TVPETextBlock(objH);
		}

		public double WriteTextBlock(TVPETextBlock block, double Left, double Top, int nLineCount)
		{
			// Reads block.ObjectHandle after ValidateDocIsOpen, so a null block throws
			// NullReferenceException at that point. The engine's double result is returned
			// unchanged.
			ValidateDocIsOpen(); return VPEDLL.VpeWriteTextBlock(hDocument, block.ObjectHandle, Left, Top, nLineCount);
		}

		public double RenderTextBlock(TVPETextBlock block, int nLineCount)
		{
			// Same handle handoff as WriteTextBlock but without a position, passing only
			// nLineCount; the double result is returned as is.
			ValidateDocIsOpen(); return VPEDLL.VpeRenderTextBlock(hDocument, block.ObjectHandle, nLineCount);
		}

		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public bool EmbeddedFlagParser {
			// Booleans here follow the same nonzero-is-true rule on read and 1-or-0 on write.
			get { ValidateDocIsOpen(); return (!(VPEDLL.VpeGetEmbeddedFlagParser(hDocument) == 0)); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetEmbeddedFlagParser(hDocument, value ? 1 : 0); }
		}
		public int ComputeSingleLineChars(string Text, double Width, VslcMode Mode)
		{
			// The text goes through ConvertCodepage and Mode is cast to int. The int count from
			// the engine is returned without checking.
			ValidateDocIsOpen(); return VPEDLL.VpeComputeSingleLineChars(hDocument, ConvertCodepage(Text), Width, (int)Mode);
		}

		public void BringPreviewToTop()
		{
			// No arguments and no return value; its only input is the document handle.
			ValidateDocIsOpen(); VPEDLL.VpeBringPreviewToTop(hDocument);
		}

		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public bool Viewable {
			// Viewable and Printable are separate flags with separate engine calls, so turning one
			// off leaves the other unchanged.
			get { ValidateDocIsOpen(); return (!(VPEDLL.VpeGetViewable(hDocument) == 0)); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetViewable(hDocument, value ? 1 : 0); }
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public bool Printable {
			get { ValidateDocIsOpen(); return (!(VPEDLL.VpeGetPrintable(hDocument) == 0)); }
			set { ValidateDocIsOpen(); VPEDLL.VpeSetPrintable(hDocument, value ? 1 : 0); }
		}
	}
}
