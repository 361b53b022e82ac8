/*
 * Numeric option codes for exporting and placing pictures, grouped into three enums.
 */
using System.Drawing.Drawing2D;

namespace ValbeLix.VpeProfessional
{
public enum PictureExportOptions
{
    WriteCompressed = 2,
    /// <summary>
    /// TIFF codes are multiples of 32 in one field at bits 5 to 7, so a value holds one of them.
    /// </summary>
    TIFF_Uncompressed = 32,
    TIFF_LZW = 64,
    TIFF_CCITT_RLE = 96,
    TIFF_CCITT_Fax3 = 128,
    TIFF_CCITT_Fax4 = 160,
    TIFF_Packbits = 192,
    TIFF_Append = 2097152, // This is a flag.
    /// <summary>
    /// JPEG qualities use bits 12 to 15, clear of the TIFF field and both flags, so they combine by
    /// bitwise OR.
    /// </summary>
    JPEG_HiQuality = 61440,
    JPEG_GoodQuality = 36864,
    JPEG_MidQuality = 12288,
    JPEG_LoQuality = 4096,
    Interlaced = 65536 // This is a flag.
} // enum PictureExportOptions

public enum PictureFlags
{
    /// <summary>
    /// Each value is a separate power of two, so flags can be OR'd together.
    /// </summary>
    Merge = 1,
    KeepImage = 2,
    DiscardDdbDraw = 4,
    KeepDdbPage = 8,
    BestFit = 16,
    InFile = 32,
    X2Yresolution = 128,
    DXF_BW = 256,
    Scale2Gray = 512,
    Scale2GrayFloat = 1024,
    Exact = 32768
} // enum PictureFlags

public enum PictureExportQuality
{
    Normal = 0,
    High = 1
} // enum PictureExportQuality
} // namespace ValbeLix.VpeProfessional
