/*
 * Sends registered window messages to controls shown on forms and checks that each message raises
 * the matching event and returns the Closing answer.
 */
using System.Windows.Forms;
using Xunit;
using Community = ValbeLix.VpeCommunity;
using Enterprise = ValbeLix.VpeEnterprise;

namespace ValbeLix.Tests
{
	public class WindowMessageTests
	{
		[Fact]
		public void CommunityControlRaisesTheEventOfARegisteredMessage()
		{
			var vpe = new Community.VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				int breaks = 0;
				vpe.AfterAutoPageBreak += (s, e) => breaks++;
				vpe.Closing += (s, e) => e.Cancel = true;
				Hosting.Send(vpe, "VpeAutoPageBreak");
				Assert.Equal(1, breaks);
				// A cancelled Closing makes the control answer VpeCanClose with 1.
				Assert.Equal(1, Hosting.Send(vpe, "VpeCanClose"));
			}
		}

		[Fact]
		public void EnterpriseControlRaisesTheEventOfARegisteredMessage()
		{
			var vpe = new Enterprise.VpeControl();
			using (Form form = Hosting.Show(vpe))
			{
				int breaks = 0;
				bool cancel = true;
				vpe.AfterAutoPageBreak += (s, e) => breaks++;
				vpe.Closing += (s, e) => e.Cancel = cancel;
				Hosting.Send(vpe, "VpeAutoPageBreak");
				Assert.Equal(1, breaks);
				Assert.Equal(1, Hosting.Send(vpe, "VpeCanClose"));
				cancel = false;
				// Once Closing is no longer cancelled, the same message is answered with 0.
				Assert.Equal(0, Hosting.Send(vpe, "VpeCanClose"));
			}
		}
	}
}
