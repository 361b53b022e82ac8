namespace ValbeLix.VpeWebEnterprise
{
    /// <summary>
    /// Options for exporting a picture.</summary>
    /// <remarks>When combining options with OR, make sure only one option is taken from each group.</remarks>
    public enum PictureExportOptions
    {
        /// <summary>
        /// Write compressed data<br></br>
        /// 寫入壓縮資料
        /// </summary>
        WriteCompressed = 0x2,

        #region TIFF format subset

        /// <summary>
        /// (TIFF Format subset) 01h=Only for writing uncompressed TIFF<br></br>
        /// (TIFF 格式子集) 01h=寫入未壓縮的 TIFF
        /// </summary>
        TIFF_Uncompressed = 0x20,

        /// <summary>
        /// (TIFF Format subset) 02h=Only for writing LZW compressed TIFF<br></br>
        /// (TIFF 格式子集) 02h=寫入LZW壓縮的TIFF
        /// </summary>
        TIFF_LZW = 0x40,

        /// <summary>
        /// (TIFF Format subset) 03h=Only for writing CCITT-RLE (1 bit only)<br></br>
        /// (TIFF 格式子集) 03h=寫入 CCITT-RLE（僅 1 位）
        /// </summary>
        TIFF_CCITT_RLE = 0x60,

        /// <summary>
        /// (TIFF Format subset) 04h=Only for writing CCITT Group 3 fax (1 bit only)<br></br>
        /// (TIFF 格式子集) 04h=寫入 CCITT Group 3 傳真（僅 1 位）
        /// </summary>
        TIFF_CCITT_Fax3 = 0x80,

        /// <summary>
        /// (TIFF Format subset) 05h=Only for writing CCITT Group 4 fax (1 bit only)<br></br>
        /// (TIFF 格式子集) 05h=寫入 CCITT Group 4 傳真（僅 1 位）
        /// </summary>
        TIFF_CCITT_Fax4 = 0xA0,

        /// <summary>
        /// (TIFF Format subset) 06h=Only for writing Packbits<br></br>
        /// (TIFF 格式子集) 06h=僅用於寫入 Packbits
        /// </summary>
        TIFF_Packbits = 0xC0,

        /// <summary>
        /// (TIFF Format subset) Append as a page to an existing TIFF file<br></br>
        /// (TIFF 格式子集) 附加到其他 TIFF 頁面
        /// </summary>
        TIFF_Append = 0x200000,

        #endregion

        #region JPEG format subset

        /// <summary>
        /// Ultra-High quality, maximum quality, low compression ratio<br></br>
        /// (JPEG 格式子集) 超高品质，最高品质，低压缩率
        /// </summary>
        JPEG_HiQuality = 0xF000,

        /// <summary>
        /// High quality, acceptable compression loss<br></br>
        /// (JPEG 格式子集) 高质量，可接受的压缩损失
        /// </summary>
        JPEG_GoodQuality = 0x9000,

        /// <summary>
        /// Medium quality<br></br>
        /// (JPEG 格式子集) 中等质量
        /// </summary>
        JPEG_MidQuality = 0x3000,

        /// <summary>
        /// Low quality, high compression<br></br>
        /// (JPEG 格式子集) 质量低，压缩率高
        /// </summary>
        JPEG_LoQuality = 0x1000,

        #endregion

        #region PNG format subset

        /// <summary>
        /// For PNG write interlaced (Adam7)<br></br>
        /// (PNG 格式子集) 对于 PNG 写入隔行扫描（Adam7）
        /// </summary>
        Interlaced = 0x10000,

        #endregion
    } // PictureExportOptions
}
