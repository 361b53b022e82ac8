/*
 * Picture option flags, each a distinct single bit, so values combine by bitwise OR.
 */
namespace ValbeLix.VpeWebProfessional
{
	public enum PictureFlags
	{
		Merge = 1,
		KeepImage = 2,
		DiscardDdbDraw = 4,
		KeepDdbPage = 8,
		BestFit = 16,
		InFile = 0x20,
		X2Yresolution = 0x80,
		DXF_BW = 0x100,
		Scale2Gray = 0x200,
		Scale2GrayFloat = 0x400,
		Exact = 0x8000
	}
}
