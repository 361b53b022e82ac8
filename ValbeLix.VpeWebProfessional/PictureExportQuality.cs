/*
 * Two-level export quality setting; Normal is 0, the enum's default value.
 */
namespace ValbeLix.VpeWebProfessional
{
	public enum PictureExportQuality
	{
		Normal,
		High
	}
}
