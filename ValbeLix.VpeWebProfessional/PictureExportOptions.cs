/*
 * Names picture export settings as integer codes; TIFF compression values reuse bits 0x20–0xE0, so
 * TIFF_CCITT_RLE 0x60 equals Uncompressed|LZW.
 */
namespace ValbeLix.VpeWebProfessional
{
	public enum PictureExportOptions
	{
		WriteCompressed = 2,
		TIFF_Uncompressed = 32,
		TIFF_LZW = 0x40,
		TIFF_CCITT_RLE = 0x60,
		TIFF_CCITT_Fax3 = 0x80,
		TIFF_CCITT_Fax4 = 160,
		TIFF_Packbits = 0xC0,
		TIFF_Append = 0x200000,
		JPEG_HiQuality = 61440,
		JPEG_GoodQuality = 36864,
		JPEG_MidQuality = 12288,
		JPEG_LoQuality = 4096,
		Interlaced = 0x10000
	}
}
