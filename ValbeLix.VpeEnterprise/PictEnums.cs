namespace ValbeLix.VpeEnterprise
{
    /// <summary>
    /// Flags for OnFile, and ll_extra parameters functions 
    /// </summary>
    public enum PictureExportOptions
    {
        /// <summary>
        /// General compression option: write color data compressed (slower) as far as possible
        /// </summary>
        WriteCompressed = 0x2,

        /// <summary>
        /// TIFF compression option: Do not compress. images are written without compression (faster)
        /// </summary>
        TIFF_Uncompressed = 0x20,

        /// <summary>
        /// TIFF compression option: Use LZW algorithm for compression (methods like zip) (slower)
        /// </summary>
        TIFF_LZW = 0x40,

        /// <summary>
        /// TIFF compression option: Use CCITT RLE algorithm (ITU-T.2) for compression (ITU-T.2)(faster for black&white)
        /// </summary>
        TIFF_CCITT_RLE = 0x60,

        /// <summary>
        /// TIFF compression option: Use CCITT3 algorithm for compression (FAX, black&white) (faster for black&white)
        /// </summary>
        TIFF_CCITT_Fax3 = 0x80,

        /// <summary>
        /// TIFF compression option: Use CCITT4 algorithm for compression (FAX, black&white)(faster for black&white)
        /// </summary>
        TIFF_CCITT_Fax4 = 0xA0,

        /// <summary>
        /// TIFF compression option: Use PackBits algorithm for compression (Macintosh Standard)
        /// for single bitmaps
        /// </summary>
        TIFF_Packbits = 0xC0,

        /// <summary>
        /// TIFF option: append to an existing file
        /// </summary>
        TIFF_Append = 0x200000,

        /// <summary>
        /// JPEG compression option: Use high quality. JPEG compression options
        /// </summary>
        JPEG_HiQuality = 0xF000,

        /// <summary>
        /// JPEG compression option: Use good quality
        /// </summary>
        JPEG_GoodQuality = 0x9000,

        /// <summary>
        /// JPEG compression option: Use medium quality
        /// </summary>
        JPEG_MidQuality = 0x3000,

        /// <summary>
        /// JPEG compression option: Use low quality (better compression)
        /// </summary>
        JPEG_LoQuality = 0x1000,

        /// <summary>
        /// GIF compression option: Write interlaced GIFs
        /// </summary>
        Interlaced = 0x10000,

    }
    /// <summary>
    /// Quality for recolor bitmaps to new palette and "scale to (gray) color task"  
    /// </summary>
    public enum PictureExportQuality
    {
        /// <summary>
        /// Normal Quality Color reduction to target palette
        /// </summary>
        Normal = 0,  
        
        /// <summary>
        /// High Quality Color reduction to target palette
        /// </summary>
        High = 1  //  for recoloring to new palette           
    }
    /// <summary>
    /// Besonders Optionen für picture functions
    /// </summary>
    public enum PictureFlags
    {
        Merge = 0x0001,

        KeepImage = 0x0002,

        DiscardDdbDraw = 0x0004,

        KeepDdbPage = 0x008,

        /// <summary>
        /// Picure fills all client area of target windows
        /// </summary>
        BestFit = 0x0010,

        /// <summary>
        /// Load data in DDB (GDI Plus) after draw operations to bitmap
        /// </summary>
        InFile = 0x0020,

        X2Yresolution = 0x0080,

        /// <summary>
        /// Conversion Option for Export Picture
        /// </summary>
        DXF_BW = 0x0100,

        /// <summary>
        /// Conversion Option for Export Picture
        /// </summary>
        Scale2Gray = 0x0200,

        /// <summary>
        /// Conversion Option for Export Picture
        /// </summary>
        Scale2GrayFloat = 0x0400,

        Exact = 0x8000
    }
}
