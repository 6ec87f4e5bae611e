using System.Windows.Forms;
using Xunit;
using static jCOM1939MonitorPro.Tests.Harness;

namespace jCOM1939MonitorPro.Tests
{
	public class EcuTests
	{
		// Connects, switches to ECU Simulation Mode and claims; returns the claimed address label.
		internal static string Claim(frmMain f, Gateway gw)
		{
			Connect(f, gw);
			Get<RadioButton>(f, "rbFullNetworkComm").Checked = true;
			Label lblClaimedAddr = Get<Label>(f, "lblClaimedAddr");
			Invoke(f, "btnClaimAddr_Click");
			Assert.True(WaitFor(() => lblClaimedAddr.Text != "" && lblClaimedAddr.Text != "254", 5000), "no claim answer");
			return lblClaimedAddr.Text;
		}

		[Fact]
		public void ClaimOfAFreePreferredAddressEnablesTransmitAndScan()
		{
			using (Gateway gw = new Gateway())
			{
				frmMain f = NewForm();
				try
				{
					Assert.Equal("128", Claim(f, gw));
					Assert.True(Get<Button>(f, "btnRequest").Enabled);
					Assert.True(Get<Button>(f, "btnScanNetwork").Enabled);
					Assert.Equal("128", Get<Label>(f, "lblTxECUAddress").Text);
				}
				finally
				{
					Close(f);
				}
			}
		}
	}
}
