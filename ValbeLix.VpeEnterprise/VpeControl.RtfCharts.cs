/*
 * Wraps a native report engine behind a Windows Forms control: each property accessor and method
 * forwards to a VPEDLL function, passing the control's hDocument handle first. ValidateDocIsOpen
 * is called before every native call, so the open-document check always comes before the handle
 * reaches the engine. Most settings are write-only and are kept in the engine's per-document
 * state, where later drawing and export calls such as WriteRTF, RenderRTF, Chart and
 * PictureExportPage read them, so the order of calls on one document matters. Before crossing into
 * native code, strings go through ConvertCodepage, colors through Utils.ColorToInt and enums
 * through an int cast. Integer flags coming back are turned into booleans by comparing them with
 * zero.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ValbeLix.VpeCommunity;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Drawing.Design;


namespace ValbeLix.VpeEnterprise
{
    public partial class VpeControl : UserControl
    {
        /**<summary>
      Gets/Sets stream mode for VPE document. Stream mode should be set after opening of the document
      and before objects are added to it.
       </summary>
       <remarks>This property should be set after opening VPE document</remarks>*/
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Streamable
        {
            get 
            {
                // The getter reads the flag from the engine as an int. Zero maps to false and any
                // non-zero value, such as 1 or -1, maps to true, so the caller only ever sees
                // those two values.
                ValidateDocIsOpen();
                if (VPEDLL.VpeGetStreamable(hDocument) == 0)
                    return false;
                else
                    return true;
            }
            set
            {
                // The setter encodes true as 1 and false as 0, which the getter's zero test
                // decodes back to the same bool. No copy is kept in the control, so the engine's
                // value is the only one.
                ValidateDocIsOpen();
                VPEDLL.VpeSetStreamable(hDocument, value ? 1 : 0);
            }
        }
        /// <summary>
        /// Sets "Shadowed" flag for the VPE document.
        /// This property should  be set after opening VPE document.
        /// [true] - Document shadowing turned on
        /// [false] - Document shadowing turned off
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Shadowed
        {
            get 
            {
                // Uses the same zero/non-zero decoding as Streamable: a native 0 gives false and
                // anything else gives true.
                ValidateDocIsOpen();
                if (VPEDLL.VpeGetShadowed(hDocument) == 0)
                    return false;
                else
                    return true;
            }
            set
            { 
                // The bool is sent as 1 or 0, and this setter keeps nothing locally. Reading
                // Shadowed afterwards asks the engine again rather than returning a cached value.
                ValidateDocIsOpen();
                VPEDLL.VpeSetShadowed(hDocument, value ? 1 : 0);
            }
        }

        /// <summary>
        /// Writes text in RTF markup language.
        /// </summary>
        /// <param name="Left">X left coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Top">Y top coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Right">X right coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="Bottom">Y bottom coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="Text">Text to write</param>
        /// <returns>Line height</returns>
        public double WriteRTF(double Left, double Top, double Right, double Bottom, string Text)
        {
            // Text goes through ConvertCodepage before the native call, while the four coordinates
            // pass unchanged. A box from Left=10, Top=20 to Right=100, Bottom=50 reaches the
            // engine as exactly those doubles. The engine's double result is returned as is.
            ValidateDocIsOpen();
            return VPEDLL.VpeWriteRTF(hDocument, Left, Top, Right, Bottom, ConvertCodepage(Text));
        }

        /// <summary>
        /// Like WriteRTF , but with housed box.
        /// </summary>
        /// <param name="Left">X left coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Top">Y top coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Right">X right coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="Bottom">Y bottom coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="Text">Text to write</param>
        /// <returns>Line height</returns>
        public double WriteBoxRTF(double Left, double Top, double Right, double Bottom, string Text)
        {
            // Handles its arguments exactly as WriteRTF does and differs only in the native entry
            // point. The double result comes back unchanged.
            ValidateDocIsOpen();
            return VPEDLL.VpeWriteBoxRTF(hDocument, Left, Top, Right, Bottom, ConvertCodepage(Text));
        }

        /// <summary>
        /// Like WriteRTF, but accepts already open streamer object as first parameter.
        /// </summary>
        /// <param name="Strm">Streamer</param>
        /// <param name="Left">X left coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Top">Y top coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Right">X right coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="Bottom">Y bottom coordinate of the object in millimeters (can be less than 0)</param>
        /// <returns>Line height</returns>
        public double WriteRTFStream(TVPEStream Strm, double Left, double Top, double Right, double Bottom)
        {
            // Content comes from the stream object rather than from a string, so there is no
            // ConvertCodepage step. Only Strm.ObjectHandle and the coordinates are handed to the
            // engine.
            ValidateDocIsOpen();
            return VPEDLL.VpeWriteRTFStream(hDocument, Strm.ObjectHandle, Left, Top, Right, Bottom);
        }


        /// <summary>
        /// Like WriteBoxRTF , but accepts already open streamer object as first parameter.
        /// </summary>
        /// <param name="Strm">Streamer</param>
        /// <param name="Left">X left coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Top">Y top coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Right">X right coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="Bottom">Y bottom coordinate of the object in millimeters (can be less than 0)</param>
        /// <returns>Line height</returns>
        public double WriteBoxRTFStream(TVPEStream Strm, double Left, double Top, double Right, double Bottom)
        {
            // Handles the stream as WriteRTFStream does: only Strm.ObjectHandle crosses into
            // native code, with no text conversion in this wrapper.
            ValidateDocIsOpen();
            return VPEDLL.VpeWriteBoxRTFStream(hDocument, Strm.ObjectHandle, Left, Top, Right, Bottom);
        }

        /// <summary>
        /// Like WriteRTF , but accepts file name as the last parameter.
        /// </summary>
        /// <param name="Left">X left coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Top">Y top coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Right">X right coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="Bottom">Y bottom coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="FileName">File to read ( with full path )</param>
        /// <returns>Line height</returns>
        public double WriteRTFFile(double Left, double Top, double Right, double Bottom, string FileName)
        {
            // Only the file name, not the file's content, goes through ConvertCodepage. The
            // wrapper never opens the file itself, so reading it, and any failure to find it,
            // happens inside the engine, and the engine's result is returned as is.
            ValidateDocIsOpen();
            return VPEDLL.VpeWriteRTFFile(hDocument, Left, Top, Right, Bottom, ConvertCodepage(FileName));
        }

        /// <summary>
        /// Like WriteBoxRTF, but accepts file name as the last parameter.
        /// </summary>
        /// <param name="Left">X left coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Top">Y top coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Right">X right coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="Bottom">Y bottom coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="FileName">File to read ( with full path )</param>
        /// <returns>Line height</returns>
        public double WriteBoxRTFFile(double Left, double Top, double Right, double Bottom, string FileName)
        {
            // Treats the file name as WriteRTFFile does; only the native entry point differs.
            ValidateDocIsOpen();
            return VPEDLL.VpeWriteBoxRTFFile(hDocument, Left, Top, Right, Bottom, ConvertCodepage(FileName));
        }
	

        /// <summary>
        /// Sets first line indent for paragraph. Use &lt;ResetParagraph&gt; after to reset paragraph format back.
        /// </summary>
        /// <remarks>this property should be set after opening VPE document</remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double FirstIndent
        {
            set
            {
                // Write-only: without a getter, code that needs the current first-line indent must
                // track it itself. The double is not range-checked here, so negative values also
                // reach the engine.
                ValidateDocIsOpen();
                VPEDLL.VpeSetFirstIndent(hDocument, value);
            }
        }

        /// <summary>
        /// Sets paragraph left indent. 
        /// </summary>
        /// <remarks>this property should be set after opening VPE document</remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double LeftIndent
        {
            set
            {
                // The left indent is forwarded unchanged. Like the other paragraph setters, it has
                // no getter and no local copy in the control.
                ValidateDocIsOpen();
                VPEDLL.VpeSetLeftIndent(hDocument, value);
            }
        }

        /// <summary>
        /// Sets paragraph right indent. 
        /// </summary>        
        /// <remarks>this property should be set after opening VPE document</remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double RightIndent
        {
            set
            {
                // Passed straight through with no range check. Paragraph indents set here cannot
                // be read back through this class.
                ValidateDocIsOpen();
                VPEDLL.VpeSetRightIndent(hDocument, value);
            }
        }

        /// <summary>
        /// Sets paragraph space above. 
        /// </summary>
        /// <remarks>this property should be set after opening VPE document</remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double SpaceBefore
        {
            set
            {
                // The space-before value goes to the engine untouched. Being write-only, it is
                // invisible to callers once set.
                ValidateDocIsOpen();
                VPEDLL.VpeSetSpaceBefore(hDocument, value);
            }
        }

        /// <summary>
        /// Sets paragraph space after text.
        /// </summary>
        /// <remarks>this property should be set after opening VPE document</remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double SpaceAfter
        {
            set
            {
                // Forwarded as given. Like SpaceBefore, it changes only engine state and keeps no
                // field in the control.
                ValidateDocIsOpen();
                VPEDLL.VpeSetSpaceAfter(hDocument, value);
            }
        }

        /// <summary>
        /// Sets paragraph space between lines. 
        /// </summary>
        /// <remarks>this property should be set after opening VPE document</remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double SpaceBetween
        {
            set
            {
                // The double is passed through without conversion or validation, so zero and
                // negative values are sent as they are.
                ValidateDocIsOpen();
                VPEDLL.VpeSetSpaceBetween(hDocument, value);
            }
        }

        /// <summary>
        /// Sets paragraph default tab size. 
        /// </summary>
        /// <remarks>this property should be set after opening VPE document</remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double DefaultTabSize
        {
            set
            {
                // The default tab size is set separately from explicit stops added with SetTab. It
                // is forwarded unchanged and cannot be queried here.
                ValidateDocIsOpen();
                VPEDLL.VpeSetDefaultTabSize(hDocument, value);
            }
        }

        /// <summary>
        /// Sets paragraph tab stop
        /// </summary>
        /// <param name="TabPosition">Tab stop position from the start of line (in millimeters)</param>
        /// <param name="Reserved">Reserved, should be 0</param>
        public void SetTab(double TabPosition, int Reserved)
        {
            // Reserved is forwarded as given rather than forced to 0, so passing 0 is up to the
            // caller. TabPosition goes to the engine unchanged.
            ValidateDocIsOpen();
            VPEDLL.VpeSetTab(hDocument, TabPosition, Reserved);
        }

        /// <summary>
        /// Clears position tab stop
        /// </summary>
        /// <param name="TabPosition">Tab stop position from the start of line (in millimeters)</param>
        public void ClearTab(double TabPosition)
        {
            // No lookup of existing stops happens in this wrapper; the position goes to the engine
            // as is. To remove the stop set by SetTab(25.4, 0), pass the same 25.4 here.
            ValidateDocIsOpen();
            VPEDLL.VpeClearTab(hDocument, TabPosition);
        }

        /// <summary>
        /// Clears all paragraph tab stops.
        /// </summary>
        public void ClearAllTabs()
        {
            // Takes no position argument and passes only the document handle, unlike ClearTab,
            // which needs one call per stop.
            ValidateDocIsOpen();
            VPEDLL.VpeClearAllTabs(hDocument);
        }

        /// <summary>
        /// Sets "keep together" flag for paragraph. If true whole paragraph should not be split between 
        /// pages.
        /// </summary>
        /// <remarks>this property should be set after opening VPE document</remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool KeepLines
        {
            set
            {
                // true is sent as 1 and false as 0. With no getter, the keep-together flag cannot
                // be read back through this class.
                ValidateDocIsOpen();
                VPEDLL.VpeSetKeepLines(hDocument, value ? 1 : 0);
            }
        }

        /// <summary>
        /// Sets "must be printed with the next paragraph" flag.
        /// </summary>
        /// <remarks>this property should be set after opening VPE document</remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool KeepNextParagraph
        {
            set
            {
                // Encodes the bool as 1 or 0 for the engine. The flag is write-only here and kept
                // only in the engine's document state.
                ValidateDocIsOpen();
                VPEDLL.VpeSetKeepNextParagraph(hDocument, value ? 1 : 0);
            }
        }

        /// <summary>
        /// If true paragraph is control paragraph for KeepNextParagraph.
        /// </summary>
        /// <remarks>this property should be set after opening VPE document</remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ParagraphControl
        {
            set
            {
                // Same 1/0 encoding as KeepNextParagraph. It is write-only, so the current setting
                // cannot be queried through the control.
                ValidateDocIsOpen();
                VPEDLL.VpeSetParagraphControl(hDocument, value ? 1 : 0);
            }
        }        
                        
        /// <summary>
        /// Resets paragraph format back.
        /// </summary>
        public void ResetParagraph()
        {
            // Only the document handle is passed. The paragraph values set through FirstIndent,
            // SetTab and similar members are never cached in this control, so there is nothing
            // local to clear alongside the engine reset.
            ValidateDocIsOpen();
            VPEDLL.VpeResetParagraph(hDocument);
        }

        /// <summary>
        /// Associates specified ID of RTF font (\fN ) with a font name.
        /// </summary>
        /// <remarks>this function should called after opening document</remarks>
        /// <param name="ID">Font ID</param>
        /// <param name="Name">Font name</param>
        public void SetRTFFont(int ID, string Name)
        {
            // The font name goes through ConvertCodepage while the ID is forwarded as is. For RTF
            // text containing \f2, the matching call is SetRTFFont(2, name).
            ValidateDocIsOpen();
            VPEDLL.VpeSetRTFFont(hDocument, ID, ConvertCodepage(Name));
        }

        /// <summary>
        /// Associates specified ID of RTF color (\colorN ) with a real Color 
        /// </summary>
        /// <remarks>this function should called after opening document</remarks>
        /// <param name="ID">RTF color ID</param>
        /// <param name="Color">Color</param>
        public void SetRTFColor(int ID, Color Color)
        {
            // Utils.ColorToInt packs the Color into an int before the native call. The ID pairs
            // with the N of a \colorN control word, so \color3 needs SetRTFColor(3, someColor).
            ValidateDocIsOpen();
            VPEDLL.VpeSetRTFColor(hDocument, ID, Utils.ColorToInt(Color));
        }

        /// <summary>
        /// Prints RTF (Rich Text Format) text. Fonts and colors are controlled by SetRTFFont and SetRTFColor.
        /// </summary>
        /// <param name="Left">X left coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Top">Y top coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Right">X right coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="Bottom">Y bottom coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="Text">Text to write</param>
        /// <returns>Line height</returns>
        public int RenderRTF(double Left, double Top, double Right, double Bottom, string Text)
        {
            // Converts its arguments as WriteRTF does, but the engine's result comes back as int
            // rather than double. Code switching between the Write and Render families must allow
            // for the different return type.
            ValidateDocIsOpen();
            return VPEDLL.VpeRenderRTF(hDocument, Left, Top, Right, Bottom, ConvertCodepage(Text));
        }

        /// <summary>
        /// Like RenderRTF , but with housed box.
        /// </summary>
        /// <param name="Left">X left coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Top">Y top coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Right">X right coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="Bottom">Y bottom coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="Text">Text to write</param>
        /// <returns>Line height</returns>
        public int RenderBoxRTF(double Left, double Top, double Right, double Bottom, string Text)
        {
            // Passes its arguments as RenderRTF does: the text goes through ConvertCodepage and
            // the coordinates are forwarded unchanged. The int result is returned as is.
            ValidateDocIsOpen();
            return VPEDLL.VpeRenderBoxRTF(hDocument, Left, Top, Right, Bottom, ConvertCodepage(Text));
        }

        /// <summary>
        /// Like RenderRTF, but accepts already open streamer object as first parameter.
        /// </summary>
        /// <param name="Strm">Streamer</param>
        /// <param name="Left">X left coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Top">Y top coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Right">X right coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="Bottom">Y bottom coordinate of the object in millimeters (can be less than 0)</param>
        /// <returns>Line height</returns>
        public int RenderRTFStream(TVPEStream Strm, double Left, double Top, double Right, double Bottom)
        {
            // Only Strm.ObjectHandle and the coordinates reach the engine, with no text
            // conversion. The int result is returned directly.
            ValidateDocIsOpen();
            return VPEDLL.VpeRenderRTFStream(hDocument, Strm.ObjectHandle, Left, Top, Right, Bottom);
        }

        /// <summary>
        /// Like RenderRTF , but accepts file name as the last parameter.
        /// </summary>
        /// <param name="Left">X left coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Top">Y top coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Right">X right coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="Bottom">Y bottom coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="FileName">File to read ( with full path )</param>
        /// <returns>Line height</returns>
        public int RenderRTFFile(double Left, double Top, double Right, double Bottom, string FileName)
        {
            // The file name goes through ConvertCodepage and the file is opened by the engine, not
            // here. The int result is returned unchanged.
            ValidateDocIsOpen();
            return VPEDLL.VpeRenderRTFFile(hDocument, Left, Top, Right, Bottom, ConvertCodepage(FileName));
        }

        /// <summary>
        /// Like RenderBoxRTF, but accepts already open streamer object as first parameter.
        /// </summary>
        /// <param name="Strm">Streamer</param>
        /// <param name="Left">X left coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Top">Y top coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Right">X right coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="Bottom">Y bottom coordinate of the object in millimeters (can be less than 0)</param>
        /// <returns>Line height</returns>
        public int RenderBoxRTFStream(TVPEStream Strm, double Left, double Top, double Right, double Bottom)
        {
            // The stream variant of RenderBoxRTF: it passes the stream's ObjectHandle and returns
            // the engine's int result.
            ValidateDocIsOpen();
            return VPEDLL.VpeRenderBoxRTFStream(hDocument, Strm.ObjectHandle, Left, Top, Right, Bottom);
        }

        /// <summary>
        /// Like RenderBoxRTF, but accepts file name as the last parameter.
        /// </summary>
        /// <param name="Left">X left coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Top">Y top coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Right">X right coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="Bottom">Y bottom coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="FileName">File to read ( with full path )</param>
        /// <returns>Line height</returns>
        public int RenderBoxRTFFile(double Left, double Top, double Right, double Bottom, string FileName)
        {
            // Handles the file name as RenderRTFFile does, calling the box entry point instead.
            ValidateDocIsOpen();
            return VPEDLL.VpeRenderBoxRTFFile(hDocument, Left, Top, Right, Bottom, ConvertCodepage(FileName));
        }

        /// <summary>
        /// Gets/Sets JPEG export options.
        /// </summary>
       [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public JpegExportOptions JpegExportOptions
        {
            get 
            {
               // The native int is cast straight to the enum with no Enum.IsDefined check. A value
               // the enum does not name still comes back, as an undeclared enum value.
               ValidateDocIsOpen();
               return (JpegExportOptions)VPEDLL.VpeGetJpegExportOptions(hDocument);
            }
            set 
            {
                // Sends the enum's underlying int without checking it, so any value the enum type
                // can hold, named or not, reaches the engine.
                ValidateDocIsOpen();
                VPEDLL.VpeSetJpegExportOptions(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Gets/Sets TIFF export options.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TiffExportOptions TiffExportOptions
        {
            get
            {
                // Casts the engine's int directly to TiffExportOptions. Nothing here validates it,
                // so unknown values pass through.
                ValidateDocIsOpen();
                return (TiffExportOptions)VPEDLL.VpeGetTiffExportOptions(hDocument);
            }
            set 
            {
                // The TIFF option value is forwarded as its underlying int, with no filtering in
                // this wrapper.
                ValidateDocIsOpen();
                VPEDLL.VpeSetTiffExportOptions(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Gets/Sets BMP Export options
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BmpExportOptions BmpExportOptions
        {
           get
            {
                // Reads the BMP option int from the engine on every access and casts it without
                // validation; nothing is cached.
                ValidateDocIsOpen();
               return (BmpExportOptions)VPEDLL.VpeGetBmpExportOptions(hDocument);
            }
            set 
            {
                // Sends the enum as an int. Like the other export-option setters, it changes only
                // engine state.
                ValidateDocIsOpen();
                VPEDLL.VpeSetBmpExportOptions(hDocument, (int)value);
            }
        }

        /// <summary>
        ///  Gets/Sets PNM export options
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PnmExportOptions PnmExportOptions
        {
            get 
            {
                // Casts the native int to PnmExportOptions each time the property is read, without
                // checking that the value is defined.
                ValidateDocIsOpen();
                return (PnmExportOptions) VPEDLL.VpeGetPnmExportOptions(hDocument);
            }
            set
            {
                // The PNM options are forwarded as their underlying int, unchecked.
                ValidateDocIsOpen();
                VPEDLL.VpeSetPnmExportOptions(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Gets/Sets GIF Export Options
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GifExportOptions GifExportOptions
        {
            get 
            {
                // The GIF option int from the engine is cast straight to the enum; undeclared
                // values are not rejected.
                ValidateDocIsOpen();
                return (GifExportOptions)VPEDLL.VpeGetGifExportOptions(hDocument);
            }
            set 
            {
                // Sends the enum's int value to the engine without validation.
                ValidateDocIsOpen();
                VPEDLL.VpeSetGifExportOptions(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Sets color depth for picture export.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PictureExportColorDepth PictureExportColorDepth
        {
            set 
            {
                // Write-only: the depth goes out as its underlying int and cannot be read back
                // through this class. PictureExportPage and PictureExport rely on this engine-side
                // setting.
                ValidateDocIsOpen();
                VPEDLL.VpeSetPictureExportColorDepth(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Sets dithering for picture export.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PictureExportDither PictureExportDither
        {
            set 
            {
                // The dither mode is sent as an int with no getter. Set it before exporting,
                // because the export calls take it from the engine's state rather than as a
                // parameter.
                ValidateDocIsOpen();
                VPEDLL.VpeSetPictureExportDither(hDocument, (int)value);
            }
        }

       /// <summary>
        /// Exports one page of VPE document to a picture file. Export is controlled by the picture export options,
        ///  PictureExportDither , PictureExportColorDepth 
        /// </summary>
        /// <param name="FileName">Name of the picture (with full path and extension)</param>
        /// <param name="PageNo">The ordinal number of the page to be exported</param>
        /// <returns>true - successfully exported, false - error</returns>
        public bool PictureExportPage(string FileName, int PageNo)
        {
            // FileName goes through ConvertCodepage and PageNo is forwarded with no range check
            // here. The engine's int status is reduced to a bool, 0 meaning failure and any
            // non-zero value success, so the cause of a failure is not available from the return
            // value.
            ValidateDocIsOpen();
            if (VPEDLL.VpePictureExportPage(hDocument, ConvertCodepage(FileName), PageNo) == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// This function works as PictureExportPage(see it), but provides option to export specified rectangle.
        /// </summary>
        /// <param name="FileName">Name of the picture (with full path and extension)</param>
        /// <param name="PageNo">The ordinal number of the page to be exported</param>
        /// <param name="Left">X Position of left upper corner picture to export relative to left upper corner page</param>
        /// <param name="Top">Y Position of left upper corner picture to export relative to left upper corner page</param>
        /// <param name="Right">X Position of right lower corner picture to export relative to left upper corner page</param>
        /// <param name="Bottom">Y Position of right lower corner picture to export relative to left upper corner page</param>
        /// <returns>true - successfully exported, false - error</returns>
        public bool PictureExport(string FileName, int PageNo, double Left, double Top, double Right, double Bottom)
        {
            // Decodes the status as PictureExportPage does. The four doubles select a rectangle
            // measured from the page's upper-left corner: Left=0, Top=0, Right=105, Bottom=148.5
            // exports the area between (0,0) and (105,148.5).
            ValidateDocIsOpen();
            if (VPEDLL.VpePictureExport(hDocument, ConvertCodepage(FileName), PageNo, Left, Top, Right, Bottom) == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Turns click events processing on or off.
        ///  To disable events set to false.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EnableClickEvents
        {
            set 
            {
                // Sends 1 or 0 to the engine. No .NET event handlers are attached or removed here,
                // and the setting cannot be read back.
                ValidateDocIsOpen();
                VPEDLL.VpeEnableClickEvents(hDocument, value ? 1 : 0);
            }
        }

        /// <summary>
        /// Gets/Sets the object ID.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ObjectID
        {
            get
            {
                // Reads the ID from the engine on every access instead of keeping a field in the
                // control.
                ValidateDocIsOpen();
                return VPEDLL.VpeGetObjectID(hDocument);
            }
            set 
            {
                // Forwards the int unchanged; the engine holds the value.
                ValidateDocIsOpen();
                VPEDLL.VpeSetObjectID(hDocument, value);
            }
        }

        
        /// <summary>
        /// This function puts a user-defined object on the page
       /// </summary>
        /// <param name="Left">X left coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Top">Y top coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Right">X right coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="Bottom">Y bottom coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="lParam">User-defined value to be stored in the object (returned by UDOlParam)</param>
       public void CreateUDO(double Left, double Top, double Right, double Bottom, int lParam)
        {
            // lParam is forwarded with the rectangle and, per UDOlParam, can be read back later.
            // The method returns nothing, so the caller gets no handle to the new object.
            ValidateDocIsOpen();
            VPEDLL.VpeCreateUDO(hDocument, Left, Top, Right, Bottom, lParam);
        }

        /// <summary>
        /// This function returns value stored in the object by CreateUDO function.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int UDOlParam
        {
            get 
            {
                // Only hDocument is passed, so the value returned is whatever the engine holds for
                // the document at the time of the call. No argument selects a particular object.
                ValidateDocIsOpen();
                return VPEDLL.VpeGetUDOlParam(hDocument);
            }
        }

        /// <summary>
        /// This function returns true if the user-defined object is printed.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool UDOIsPrinting
        {
            get 
            {
                // A native zero gives false and any other value true. Like UDOlParam, the call
                // names no object, only the document.
                ValidateDocIsOpen();
                if (VPEDLL.VpeGetUDOIsPrinting(hDocument) == 0)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
         /// This function returns true if the user-defined object is exported.
       /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool UDOIsExporting
        {
            get 
            {
                // Decoded with the same zero test as UDOIsPrinting. The result reflects the
                // engine's document state at the moment it is read.
                ValidateDocIsOpen();
                if (VPEDLL.VpeGetUDOIsExporting(hDocument) == 0)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Retrieves the user-defined object resolution in DPI (HORIZONTALLY)
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int UDODpiX
        {
            get 
            {
                // Returned as the engine's int without conversion. With UDODpiY, drawing code can
                // turn millimeters into device pixels: 25.4 mm at 300 DPI is 300 pixels.
                ValidateDocIsOpen();
                return VPEDLL.VpeGetUDODpiX(hDocument);
            }
        }

        /// <summary>
        /// Retrieves the user-defined object resolution in DPI (VERTICALLY)
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int UDODpiY
        {
            get 
            {
                // Read from the engine on every access. The vertical value is kept apart from
                // UDODpiX, so code drawing for devices with unequal resolutions should use each on
                // its own axis.
                ValidateDocIsOpen();
                return VPEDLL.VpeGetUDODpiY(hDocument);
            }
        }
	  
	/// <summary>
        /// Sets character placement.
        /// </summary>
       /// <remarks>this property should be set after opening document </remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double CharPlacement
        {
            set 
            {
                // Write-only double, passed through unchanged with no range check.
                ValidateDocIsOpen();
                VPEDLL.VpeSetCharPlacement(hDocument, value);
            }
        }

        /// <summary>
        /// Creates empty chart data of given size
        /// </summary>
        /// <param name="Columns">The number of columns</param>
        /// <param name="Rows">The number of rows in chart ( number of values in each data series)</param>
        /// <returns>TVPEChartData object in case of success, null if creation failed</returns>
        public TVPEChartData ChartDataCreate(int Columns, int Rows)
        {
            // The open-document check runs before the engine is asked to allocate chart data.
            ValidateDocIsOpen();
            
            // Columns and Rows go to the engine as given. For example, 3 columns by 12 rows
            // requests three columns of twelve values each, with no size check in this wrapper.
            IntPtr TmpHandle =VPEDLL.VpeChartDataCreate(hDocument, Columns, Rows);
            // A zero handle is the engine's failure signal and becomes a null return. Callers must
            // check for null before passing the result to Chart, where reading Data.ObjectHandle
            // on null would throw NullReferenceException.
            if (TmpHandle == (IntPtr)0)
                return null;
            // Only a non-zero handle is wrapped, so every TVPEChartData returned here carries a
            // non-zero native handle.
            return new TVPEChartData(TmpHandle);

        }

        /// <summary>
        ///  Sets title string to be printed as part of chart.
        /// </summary>
        /// <remarks>Should be set before Chart call</remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ChartTitle
        {
            set 
            {
                ValidateDocIsOpen();
                // The title goes through ConvertCodepage. No getter exists, so the title cannot be
                // read back from the control.
                VPEDLL.VpeSetChartTitle(hDocument, ConvertCodepage(value));
            }
        }

        /// <summary>
        /// Sets subtitle string to be printed as part of chart.
        /// </summary>
        /// <remarks>Should be set before Chart call</remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ChartSubTitle
        {
            set 
            {
                ValidateDocIsOpen();
                // Converts the subtitle as ChartTitle does and keeps no copy locally.
                VPEDLL.VpeSetChartSubTitle(hDocument, ConvertCodepage(value));
            }
        }

        /// <summary>
        /// Sets Footnote string to be printed as part of chart.
        /// </summary>
        /// <remarks>Should be set before Chart call</remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ChartFootNote
        {
            set 
            {
                ValidateDocIsOpen();
                // The footnote string goes through ConvertCodepage and is stored only in the
                // engine's document state.
                VPEDLL.VpeSetChartFootNote(hDocument, ConvertCodepage(value));
            }
        }

        /// <summary>
        /// Defines which row in the chart is shown by default
        /// Should be set before Chart call
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ChartRow
        {
            set 
            {
                ValidateDocIsOpen();
                // The row index is forwarded as is. This wrapper does not compare it with the Rows
                // count given to ChartDataCreate.
                VPEDLL.VpeSetChartRow(hDocument, value);
            }
        }

        /// <summary>
        /// Sets Color of the chart grid background
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color ChartGridBkgColor
        {
            set 
            {
                ValidateDocIsOpen();
                // Utils.ColorToInt turns the Color into the int the native call expects.
                VPEDLL.VpeSetChartGridBkgColor(hDocument, Utils.ColorToInt(value));
            }
        }

        /// <summary>
        /// Sets chart grid background mode.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BkgMode ChartGridBkgMode
        {
            set 
            {
                ValidateDocIsOpen();
                // The background mode enum is sent as its underlying int without validation.
                VPEDLL.VpeSetChartGridBkgMode(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Sets chart grid type.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ChartGridType ChartGridType
        {
            set 
            {
                ValidateDocIsOpen();
                // The grid type goes out as an int, and being write-only it cannot be queried
                // back.
                VPEDLL.VpeSetChartGridType(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Sets color of the grid lines
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color ChartGridColor
        {
            set 
            {
                ValidateDocIsOpen();
                // Grid line color is converted with Utils.ColorToInt, as the other color setters
                // do.
                VPEDLL.VpeSetChartGridColor(hDocument, Utils.ColorToInt(value));
            }
        }

        /// <summary>
        /// Sets X grid step in rows of the chart
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ChartXGridStep
        {
            set 
            {
                ValidateDocIsOpen();
                // The step is counted in chart rows: with a step of 2 over 12 rows, X grid lines
                // fall on every second row. It is forwarded unchanged.
                VPEDLL.VpeSetChartXGridStep(hDocument, value);
            }
        }


        /// <summary>
        /// Sets  Y grid step in value
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ChartYGridStep
        {
            set 
            {
                ValidateDocIsOpen();
                // Sets an explicit Y step as a double in value units. With no getter, the way back
                // to automatic stepping is SetChartYAutoGridStep.
                VPEDLL.VpeSetChartYGridStep(hDocument, value);
            }
        }

        /// <summary>
        /// Resets Y grid step back to automatic calculation
        /// </summary>
        public void SetChartYAutoGridStep()
        {
            ValidateDocIsOpen();
            // Takes no value; only the document handle is passed.
            VPEDLL.VpeSetChartYAutoGridStep(hDocument);
        }

        /// <summary>
        /// Sets position of the legend
        /// </summary>
        /// <remarks>this property should be set before Chart call</remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ChartLegendPosition ChartLegendPosition
        {
            set 
            {
                ValidateDocIsOpen();
                // The legend position enum is sent as an int with no check that it is defined.
                VPEDLL.VpeSetChartLegendPosition(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Turns on/off border around legend
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ChartLegendBorderStat
        {
            set 
            {
                ValidateDocIsOpen();
                // Encodes the border flag as 1 or 0; it cannot be read back.
                VPEDLL.VpeSetChartLegendBorderStat(hDocument, value? 1 : 0);
            }
        }

        /// <summary>
        /// Sets print mode of X labels.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ChartLabelState ChartXLabelState
        {
            set 
            {
                ValidateDocIsOpen();
                // The X label mode goes out as its underlying int.
                VPEDLL.VpeSetChartXLabelState(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Sets the angle of X labels.
	/// Should be set before Chart call
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ChartXLabelAngle
        {
            set 
            {
                ValidateDocIsOpen();
                // The angle is passed as an int with no normalisation, so values such as 450 or
                // -90 reach the engine as given.
                VPEDLL.VpeSetChartXLabelAngle(hDocument, value);
            }
        }

        /// <summary>
        /// Defines the start value for X labels
        /// Should be set before Chart call.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ChartXLabelStartValue
        {
            set 
            {
                ValidateDocIsOpen();
                // The start value is forwarded unchanged as an int.
                VPEDLL.VpeSetChartXLabelStartValue(hDocument, value);
            }
        }

        /// <summary>
        /// Sets print mode of Y labels.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ChartLabelState ChartYLabelState
        {
            set {
                ValidateDocIsOpen();
                // Casts the Y label mode to int for the engine, as ChartXLabelState does for X.
                VPEDLL.VpeSetChartYLabelState(hDocument, (int)value);
            }
        }

        /// <summary>
        /// X Label step for step label mode.
        /// Should be set before Chart call.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ChartXLabelStep
        {
            set 
            {
                ValidateDocIsOpen();
                // The X label step is forwarded unchanged. For example, a step of 3 labels every
                // third row when the label state uses step mode.
                VPEDLL.VpeSetChartXLabelStep(hDocument, value);
            }
        }

        /// <summary>
        /// Y Label step for step label mode.
        /// Should be set before Chart call
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ChartYLabelStep
        {
            set 
            {
                ValidateDocIsOpen();
                // The Y label step goes to the engine as given, with no validation here.
                VPEDLL.VpeSetChartYLabelStep(hDocument, value);
            }
        }

        /// <summary>
        /// Divisor applied to values printed as Y labels, to print long values more compactly.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ChartYLabelDivisor
        {
            set 
            {
                ValidateDocIsOpen();
                // The divisor is passed through unchanged. With a divisor of 1000, a value of
                // 25000 is shown as a label of 25.
                VPEDLL.VpeSetChartYLabelDivisor(hDocument, value);
            }
        }

        /// <summary>
        /// Sets grid rotation - angle in degrees
        /// should be set before Chart call
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ChartGridRotation
        {
            set 
            {
                ValidateDocIsOpen();
                // The rotation angle in degrees is forwarded as an int, with no wrapping into a
                // 0-360 range here.
                VPEDLL.VpeSetChartGridRotation(hDocument, value);
            }
        }

        /// <summary>
        /// Should be set before Chart call
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ChartYAxisAngle
        {
            set 
            {
                ValidateDocIsOpen();
                // The angle is passed through unchanged; nothing in this wrapper constrains it.
                VPEDLL.VpeSetChartYAxisAngle(hDocument, value);
            }
        }

        /// <summary>
        /// Should be set before Chart call
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ChartXAxisAngle
        {
            set 
            {
                ValidateDocIsOpen();
                // Forwarded as given, as ChartYAxisAngle is.
                VPEDLL.VpeSetChartXAxisAngle(hDocument, value);
            }
        }
        /// <summary>
        /// Prints chart on the VPE document.
        /// Requires that chart data is created with ChartDataCreate and filled with data. 
        /// </summary>
        /// <param name="Left">X left coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Top">Y top coordinate of the left upper corner of object in millimeters (can be less than 0)</param>
        /// <param name="Right">X right coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="Bottom">Y bottom coordinate of the object in millimeters (can be less than 0)</param>
        /// <param name="Data">TVPEChartData object holding all chart data</param>
        /// <param name="ChartType"> Type of the chart to be printed</param>
        public void Chart(double Left, double Top, double Right, double Bottom, TVPEChartData Data, ChartType ChartType)
        {
            // Data is a reference type, since ChartDataCreate can return null, so a null Data
            // throws NullReferenceException when ObjectHandle is read, after ValidateDocIsOpen has
            // run. ChartType goes out as its int value, and the Chart* settings already sent to
            // the engine apply to this call.
            ValidateDocIsOpen();
            VPEDLL.VpeChart(hDocument, Left, Top, Right, Bottom, Data.ObjectHandle, (int)ChartType);
        }

        /// <summary>
        /// Sets the line width factor for line charts.
        /// </summary>
        /// <remarks>Should be called before Chart call</remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ChartLineWidthFactor
        {
            set 
            {
                ValidateDocIsOpen();
                // The factor is forwarded as a double with no range check, so zero or negative
                // factors reach the engine unchanged.
                VPEDLL.VpeSetChartLineWidthFactor(hDocument, value);
            }
        }

        /// <summary>
        /// Sets the bar width factor for bar charts.
        /// Should be set before Chart call
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ChartBarWidthFactor
        {
            set 
            {
                ValidateDocIsOpen();
                // The bar width factor is passed through unchanged and cannot be read back.
                VPEDLL.VpeSetChartBarWidthFactor(hDocument, value);
            }
        }
        
        /// <summary>
        /// Defines the font size factor for legend print.
        /// Should be set before Chart call
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ChartLegendFontSizeFactor
        {
            set 
            {
                ValidateDocIsOpen();
                // The legend font size factor goes to the engine as given.
                VPEDLL.VpeSetChartLegendFontSizeFactor(hDocument, value);
            }
        }

        /// <summary>
        /// Defines the font size factor for X labels print.
        /// Should be set before Chart call
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ChartXLabelFontSizeFactor
        {
            set 
            {
                ValidateDocIsOpen();
                // The X label font size factor is forwarded without validation.
                VPEDLL.VpeSetChartXLabelFontSizeFactor(hDocument, value);
            }
        }

        /// <summary>
        /// Defines the font size factor for Y labels print.
        /// Should be set before Chart call
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ChartYLabelFontSizeFactor
        {
            set 
            {
                ValidateDocIsOpen();
                // The Y label font size factor is forwarded unchanged, as for the X labels.
                VPEDLL.VpeSetChartYLabelFontSizeFactor(hDocument, value);
            }
        }

        /// <summary>
        /// Defines the font size factor for title print.
        /// Should be set before Chart call
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ChartTitleFontSizeFactor
        {
            set 
            {
                ValidateDocIsOpen();
                // Scales the title font by the given factor inside the engine; the double is sent
                // as is.
                VPEDLL.VpeSetChartTitleFontSizeFactor(hDocument, value);
            }
        }

        /// <summary>
        /// Defines the font size factor for subtitle print.
        /// Should be set before Chart call
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ChartSubTitleFontSizeFactor
        {
            set 
            {
                ValidateDocIsOpen();
                // The subtitle font size factor is passed straight through.
                VPEDLL.VpeSetChartSubTitleFontSizeFactor(hDocument, value);
            }
        }

        /// <summary>
        /// Defines the font size factor for footnote print.
        /// Should be set before Chart call
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ChartFootNoteFontSizeFactor
        {
            set 
            {
                ValidateDocIsOpen();
                // The footnote font size factor is forwarded without checks.
                VPEDLL.VpeSetChartFootNoteFontSizeFactor(hDocument, value);
            }
        }
        
        /// <summary>
        /// Defines the font size factor for axis titles print.
        /// Should be set before Chart call
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ChartAxisTitleFontSizeFactor
        {
            set 
            {
                ValidateDocIsOpen();
                // The axis title font size factor goes to the engine unchanged.
                VPEDLL.VpeSetChartAxisTitleFontSizeFactor(hDocument, value);
            }
        }
        
        /// <summary>
        /// Turns on printing of percent in pie chart legend
        /// Should be set before Chart call
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ChartPieLegendWithPercent
        {
            set 
            {
                ValidateDocIsOpen();
                // Encodes the bool as 1 or 0. The flag is write-only and held only by the engine.
                VPEDLL.VpeSetChartPieLegendWithPercent(hDocument, value? 1: 0);
            }
        }
        
        /// <summary>
        /// Sets print mode of Pie chart sector labels.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ChartPieLabelType
        {
            set 
            {
                ValidateDocIsOpen();
                // Unlike the other mode setters, this one takes a plain int rather than an enum,
                // so any integer reaches the engine unchecked.
                VPEDLL.VpeSetChartPieLabelType(hDocument, value);
            }
        }

        /// <summary>
        /// Gets/Sets the edit protection of the VPE document.
        /// </summary>
        /// <remarks>Should be called after opening the document</remarks>
         [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EditProtection EditProtection
        {
            get 
            {
                ValidateDocIsOpen();
                 // Casts the native int to EditProtection with no Enum.IsDefined check, so
                 // undeclared values come back as they are.
                 return (EditProtection)VPEDLL.VpeGetEditProtection(hDocument);
            }
            set 
            {
                ValidateDocIsOpen();
                // The protection level is sent as its underlying int; the getter reads it from the
                // engine again rather than from a cache.
                VPEDLL.VpeSetEditProtection(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Gets/Sets the print scale.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double PrintScale
        {
            get 
            {
                ValidateDocIsOpen();
                // Reads the scale from the engine as a double on every access.
                return VPEDLL.VpeGetPrintScale(hDocument);
            }
            set 
            {
                ValidateDocIsOpen();
                // The scale is forwarded unchanged, with no range check, so 0 and negative values
                // are sent as well.
                VPEDLL.VpeSetPrintScale(hDocument, value);
            }
        }

        /// <summary>
        /// Controls whether non-printable objects are exported on export of the document
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ExportNonPrintableObjects
        {
            get 
            {
                ValidateDocIsOpen();
                // A native zero gives false and any other value true, the same decoding used by
                // Streamable and Shadowed.
                if (VPEDLL.VpeGetExportNonPrintableObjects(hDocument) == 0)
                    return false;
                else
                    return true;
            }
            set 
            {
                ValidateDocIsOpen();
                // Encodes the bool as 1 or 0 to match the getter's zero test.
                VPEDLL.VpeSetExportNonPrintableObjects(hDocument, value? 1 : 0);
            }
        }

        /// <summary>
        /// Defines 2D barcode alignment in box 
        /// </summary>
        /// <remarks>Should be called after opening document</remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Bar2DAlignment Bar2DAlignment
        {
            get 
            {
                ValidateDocIsOpen();
                // The engine's int is cast to Bar2DAlignment without validation.
                return (Bar2DAlignment)VPEDLL.VpeGetBar2DAlignment(hDocument);
            }
            set 
            {
                ValidateDocIsOpen();
                // The alignment is sent as its underlying int; any value the enum can hold is
                // passed along.
                VPEDLL.VpeSetBar2DAlignment(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Gets/Sets DataMatrix encoding format
        /// </summary>
        /// <remarks>Should be called after opening document</remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataMatrixEncodingFormat DataMatrixEncodingFormat
        {
           get 
            {
                ValidateDocIsOpen();
                // Casts the native encoding value straight to DataMatrixEncodingFormat on every
                // read, with nothing cached.
                return (DataMatrixEncodingFormat)VPEDLL.VpeGetDataMatrixEncodingFormat(hDocument);
            }
            set 
            {
                ValidateDocIsOpen();
                // The encoding format goes to the engine as an int, unchecked.
                VPEDLL.VpeSetDataMatrixEncodingFormat(hDocument, (int)value);
            }
        }

        /// <summary>
        /// Gets/Sets DataMatrix error correction type
        /// </summary>
        /// <remarks>Should be called after opening document</remarks>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataMatrixEccType DataMatrixEccType
        {
            get
            {
                ValidateDocIsOpen();
                // Reads the error correction type from the engine and casts it without checking
                // that it is defined.
                return (DataMatrixEccType)VPEDLL.VpeGetDataMatrixEccType(hDocument);
            }
            set 
            {
                ValidateDocIsOpen();
                // The error correction type is sent as its underlying int; it is stored only in
                // the engine's document state.
                VPEDLL.VpeSetDataMatrixEccType(hDocument, (int)value);
            }
     
        
        }
        

        
    }
}
