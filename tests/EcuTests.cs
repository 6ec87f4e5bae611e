/*
 * Tests for address claiming, the NAME fields and the network scan against a simulated gateway.
 * Claim connects, chooses ECU Simulation Mode, clicks claim and waits for an address.
 * ByteBitDataTests reuses it. Gateway arguments "--node addr:NAME" place other nodes on the bus,
 * which take addresses away from the form or answer the scan.
 */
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
			// In J1939, 254 is the null address, shown while no address is claimed. The wait
			// therefore ends only on a real claim.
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
					// 128 is the preferred address when nothing was changed; a form reset by New
					// also shows 128 in FileRecorderTests.
					Assert.Equal("128", Claim(f, gw));
					Assert.True(Get<Button>(f, "btnRequest").Enabled);
					Assert.True(Get<Button>(f, "btnScanNetwork").Enabled);
					Assert.Equal("128", Get<Label>(f, "lblTxECUAddress").Text);

					// Monitoring Mode takes the address from the Transmit and Network tabs
					Get<RadioButton>(f, "rbListenOnly").Checked = true;
					Assert.Equal("Not Available.", Get<Label>(f, "lblTxECUAddress").Text);
					Assert.Equal("Not Available.", Get<Label>(f, "lblScanStatus").Text);
					Assert.False(Get<Button>(f, "btnRequest").Enabled);
					Assert.False(Get<Button>(f, "btnScanNetwork").Enabled);
				}
				finally
				{
					Close(f);
				}
			}
		}
		[Fact]
		public void ClaimTakesTheLowestFreeAddressOrFailsBackToMonitoring()
		{
			// the preferred address is held: the lowest free one in the range is taken
			using (Gateway gw = new Gateway("--node", "128:0x8000FF00FFE0FFFF", "--node", "129:0x8000FF00FFE0FFFE"))
			{
				frmMain f = NewForm();
				try
				{
					// The nodes hold 128 and 129, so the lowest free address in the range is 130.
					Assert.Equal("130", Claim(f, gw));
				}
				finally
				{
					Close(f);
				}
			}

			// the whole range is held: the claim fails and the form is back in Monitoring Mode
			using (Gateway gw = new Gateway("--node", "128:0x8000FF00FFE0FFFF"))
			{
				frmMain f = NewForm();
				try
				{
					Connect(f, gw);
					Get<RadioButton>(f, "rbFullNetworkComm").Checked = true;
					// A high end of 128 shrinks the range to 128 alone. That address is held by
					// the node, so no address can be claimed.
					Get<TextBox>(f, "txtAddrHigh").Text = "128";
					Invoke(f, "txtAddrHigh_Leave");
					var pTexts = AnswerDialogs(() =>
					{
						Invoke(f, "btnClaimAddr_Click");
						WaitFor(() => Get<RadioButton>(f, "rbListenOnly").Checked, 5000);
					});
					Assert.Contains("Address Claim Failed!", pTexts[0]);
					Assert.True(Get<RadioButton>(f, "rbListenOnly").Checked);
					Assert.False(Get<Button>(f, "btnClaimAddr").Enabled);
					// After the failed claim, the label falls back to 254, the null address.
					Assert.True(WaitFor(() => Get<Label>(f, "lblClaimedAddr").Text == "254", 3000));
				}
				finally
				{
					Close(f);
				}
			}
		}

		[Fact]
		public void NAMEFieldsAreCheckedByBitWidthAndDecodeBack()
		{
			frmMain f = NewForm();
			try
			{
				string[] pFields = { "txtArbitraryAddressCapable", "txtIndustryGroup", "txtVehicleInstance", "txtVehicleSystem", "txtFunction", "txtFunctionInstance", "txtECUInstance", "txtManufacturerCode", "txtIdentityNumber" };
				// Each value fits its field's bit width, so every value is accepted and must
				// decode back unchanged.
				string[] pValues = { "0", "5", "9", "100", "130", "17", "3", "1234", "987654" };
				for (int i = 0; i < pFields.Length; i++)
				{
					Get<TextBox>(f, pFields[i]).Text = pValues[i];
					Invoke(f, pFields[i] + "_Leave");
				}

				// lblNAME read back, least significant byte first, through GetNAMERowString
				string sNAME = Get<Label>(f, "lblNAME").Text;
				byte[] pNAME = new byte[8];
				for (int n = 0; n < 8; n++)
				{
					// lblNAME reads "0x" followed by 16 hex digits, most significant byte first.
					// Reversing them puts the least significant byte in pNAME[0]; for
					// "0x80FEFF00FFFFFFFF", pNAME[7] is 0x80 and pNAME[0] is 0xFF.
					pNAME[7 - n] = System.Convert.ToByte(sNAME.Substring(2 + 2 * n, 2), 16);
				}
				for (int i = 0; i < pFields.Length; i++)
				{
					Assert.Equal(pValues[i], f.GetNAMERowString(i, pNAME));
				}

				// out of its bit width: refused, the old value stays
				TextBox txtECUInstance = Get<TextBox>(f, "txtECUInstance");
				// The ECU instance is a 3-bit field (0..7), so 8 is one too many.
				txtECUInstance.Text = "8";
				var pTexts = AnswerDialogs(() => Invoke(f, "txtECUInstance_Leave"));
				Assert.Single(pTexts);
				Assert.Equal("3", txtECUInstance.Text);
				Assert.Equal(3L, frmMain.lECUInstance);
				Assert.Equal(sNAME, Get<Label>(f, "lblNAME").Text);

				Invoke(f, "btnNAMEDefault_Click");
				Assert.Equal("0x80FEFF00FFFFFFFF", Get<Label>(f, "lblNAME").Text);
			}
			finally
			{
				Close(f);
			}
		}

		[Fact]
		public void ScanListsTheNodesAndEndsByItself()
		{
			// 0x90 is 144 and 0x91 is 145, so Items[1] is the node at 145.
			using (Gateway gw = new Gateway("--node", "0x90:0x8000FF00FFE0FFFF", "--node", "0x91:0x1203040506070809"))
			{
				frmMain f = NewForm();
				try
				{
					Claim(f, gw);
					Button btnScanNetwork = Get<Button>(f, "btnScanNetwork");
					ListView listViewScanNetwork = Get<ListView>(f, "listViewScanNetwork");
					Invoke(f, "btnScanNetwork_Click");
					Assert.False(btnScanNetwork.Enabled);
					Assert.True(WaitFor(() => btnScanNetwork.Enabled, 10000), "the scan does not end");
					Assert.Equal(2, listViewScanNetwork.Items.Count);
					ListViewItem lItem = listViewScanNetwork.Items[1];
					Assert.Equal("145", lItem.SubItems[0].Text);
					Assert.Equal("0x1203040506070809", lItem.SubItems[1].Text);
					// AAC, industry group, vehicle system instance, vehicle system, function
					Assert.Equal("0", lItem.SubItems[2].Text);
					Assert.Equal("1", lItem.SubItems[3].Text);
					Assert.Equal("2", lItem.SubItems[4].Text);
					Assert.Equal("Veh.Sys.Inst.", listViewScanNetwork.Columns[4].Text);
					Assert.Equal("1", lItem.SubItems[5].Text);
					Assert.Equal("Veh. Sys.", listViewScanNetwork.Columns[5].Text);
					Assert.Equal("4", lItem.SubItems[6].Text);
				}
				finally
				{
					Close(f);
				}
			}
		}
	}
}
