/*
 * ColorToInt puts red lowest and blue highest, so 12, 34, 56 hex gives 0x563412, and IntToColor
 * reverses it.
 */
using System.Drawing;
using Xunit;
using ValbeLix.VpeCommunity;

namespace ValbeLix.Tests
{
	public class UtilsTests
	{
		[Fact]
		public void ColorCrossesAsWin32ColorrefAndBack()
		{
			Color c = Color.FromArgb(0x12, 0x34, 0x56);
			int v = Utils.ColorToInt(c);
			Assert.Equal(0x563412, v);
			Assert.Equal(c.ToArgb(), Utils.IntToColor(v).ToArgb());
		}
	}
}
