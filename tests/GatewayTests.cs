using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid.Classic;
using Xunit;
using static jCOM1939MonitorPro.Tests.Harness;

namespace jCOM1939MonitorPro.Tests
{
	public class GatewayTests
	{
		[Fact]
		public void StartConnectsAndStopReturnsToNotConnected()
		{
			using (Gateway gw = new Gateway())
			{
				frmMain f = NewForm();
				try
				{
					Connect(f, gw);
					Label lblHeartbeat = Get<Label>(f, "lblHeartbeat");
					string sFirst = lblHeartbeat.Text;
					Assert.True(WaitFor(() => lblHeartbeat.Text != sFirst, 3000), "heartbeat label does not toggle");
					Assert.Equal("1.00.00", Get<Label>(f, "lblHWVersion").Text);
					Assert.Equal("0.01.00", Get<Label>(f, "lblSWVersion").Text);
					Assert.True(Get<Button>(f, "btnStop").Enabled);
					Assert.True(Get<ComboBox>(f, "cboCANBaudRate").Enabled);

					Invoke(f, "btnStop_Click");
					Assert.False(Get<Button>(f, "btnStop").Enabled);
					Assert.True(Get<Button>(f, "btnStart").Enabled);
					Assert.False(Get<System.Windows.Forms.Timer>(f, "timerLoop").Enabled);
					Assert.False(Get<bool>(AppType("COMPort"), "IsOpen"));
				}
				finally
				{
					Close(f);
				}
			}
		}

		[Fact]
		public void PortThatDoesNotOpenGivesAMessage()
		{
			frmMain f = NewForm();
			try
			{
				Get<ComboBox>(f, "cboCOMPort").Text = "/nonexistent/tty";
				var pTexts = AnswerDialogs(() => Invoke(f, "btnStart_Click"));
				Assert.Single(pTexts);
				Assert.Contains("could not be opened", pTexts[0]);
				Assert.False(Get<Button>(f, "btnStop").Enabled);
				Assert.True(Get<Button>(f, "btnStart").Enabled);
			}
			finally
			{
				Close(f);
			}
		}
	}
}
