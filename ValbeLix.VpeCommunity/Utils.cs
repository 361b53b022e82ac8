/*
 * Converts a Color to and from an int holding red in the low byte, then green, then blue.
 */
namespace ValbeLix.VpeCommunity
{
	using System.Drawing;

	class Utils
	{
		public static int ColorToInt(Color color)
		{
			return color.R | (color.G << 8) | (color.B << 16);
		}

		public static Color IntToColor(int value)
		{
			int r = ((value) & 0xFF);
			int g = ((value) & 0xFF00);
			int b = (((value) >> 16) & 0xFF);

			// For example, 0x030201 becomes the opaque ARGB value 0xFF010203.
			return System.Drawing.Color.FromArgb(unchecked((int)0xFF000000) | (r << 16) | g | b); 
		}
	}
}
