/*
 * Tests for the Byte Data and Bit Data tabs. Each test claims an address and saves one looped
 * periodic transmit entry for PGN 65280 holding bytes 01..08. It then edits one value through the
 * tab's combo boxes, track bar, check boxes or text box. The first two tests check the value the
 * tab shows and wait until the receive grid shows a looped frame that carries the changed bytes.
 * The third test checks that a value too big for its length is refused.
 */
using System.Windows.Forms;
using C1.Win.C1FlexGrid.Classic;
using Xunit;
using static jCOM1939MonitorPro.Tests.Harness;

namespace jCOM1939MonitorPro.Tests
{
	public class ByteBitDataTests
	{
		// Claims an address, saves PGN 65280 as a looped periodic entry holding 01..08 and opens
		// the tab named.
		static void ClaimWithPeriodicEntry(frmMain f, Gateway gw, string sTab)
		{
			EcuTests.Claim(f, gw);
			int nRow = 0;
			// The arguments are PGN 65280, DA 255, priority 6, interval 100, eight data bytes,
			// length 8, a description and display on, so the entry is looped back and shows up in
			// the receive grid.
			Assert.True((bool)Invoke(f, "SaveTransmitData", 65280L, (byte)255, (byte)6, 100, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, 8, "Test", true, nRow));
			f.RefreshTransmitList(nRow);
			Set(AppType("SessionFile"), "nDisplayData", 1);
			TabControl tabControl = Get<TabControl>(f, "tabControl");
			tabControl.SelectedTab = Get<TabPage>(f, sTab);
		}

		// Waits until a row of the receive grid shows the data given.
		static bool LoopedData(frmMain f, string sData)
		{
			C1FlexGridClassic grid = Get<C1FlexGridClassic>(f, "c1FlexGridReceive");
			return WaitFor(() =>
			{
				// Row 0 is the grid's header row. Column 9 holds the data text in the "01h 02h
				// ..." form that the asserts compare with.
				for (int nRow = 1; nRow < grid.Rows; nRow++)
				{
					if ((grid.get_TextMatrix(nRow, 9) ?? "").Trim() == sData)
					{
						return true;
					}
				}
				return false;
			}, 5000);
		}

		[Fact]
		public void SliderValueAtStartByte3ArrivesLittleEndianInBytes3And4()
		{
			using (Gateway gw = new Gateway())
			{
				frmMain f = NewForm();
				try
				{
					ClaimWithPeriodicEntry(f, gw, "tabByteData");
					Get<ComboBox>(f, "cboPGN1").SelectedIndex = 0;
					Get<ComboBox>(f, "cboStartPosition1").SelectedIndex = 2;
					Get<ComboBox>(f, "cboLength1").SelectedIndex = 1;
					// Start position index 2 and length index 1 select bytes 3 and 4, which hold
					// 03 and 04. Read little-endian, they give 0x0403 = 3 + 4·256 = 1027.
					Assert.Equal("1027", Get<TextBox>(f, "txtPGNData1").Text);
					// A two-byte value reaches at most 0xFFFF = 65535.
					Assert.Equal(65535, Get<TrackBar>(f, "trackBar1").Maximum);

					Get<TrackBar>(f, "trackBar1").Value = 0x1234;
					Invoke(f, "trackBar1_Scroll");
					// 0x1234 = 4660. Written low byte first, it puts 34h into byte 3 and 12h into
					// byte 4, which is the data the next line waits for.
					Assert.Equal("4660", Get<TextBox>(f, "txtPGNData1").Text);
					Assert.True(LoopedData(f, "01h 02h 34h 12h 05h 06h 07h 08h"), "looped frames do not carry the new value");
				}
				finally
				{
					Close(f);
				}
			}
		}

		[Fact]
		public void BitsEightAndOneGive0x81()
		{
			using (Gateway gw = new Gateway())
			{
				frmMain f = NewForm();
				try
				{
					ClaimWithPeriodicEntry(f, gw, "tabBitData");
					Get<ComboBox>(f, "cboPGNBit1").SelectedIndex = 0;
					Get<ComboBox>(f, "cboPosBit1").SelectedIndex = 1;
					// Position index 1 selects byte 2, which holds 02, so the label shows 0x02 and
					// the box chkBit17 stands for the 0x02 bit.
					Assert.Equal("0x02 / 02d", Get<Label>(f, "lblBit1").Text);
					Assert.True(Get<CheckBox>(f, "chkBit17").Checked);

					Get<CheckBox>(f, "chkBit17").Checked = false;
					Get<CheckBox>(f, "chkBit11").Checked = true;
					Get<CheckBox>(f, "chkBit18").Checked = true;
					// As the asserts set it up, chkBit11 and chkBit18 give 0x80 and 0x01. With
					// chkBit17 cleared, the byte is 0x80 + 0x01 = 0x81 = 129.
					Assert.Equal("0x81 / 129d", Get<Label>(f, "lblBit1").Text);
					Assert.True(LoopedData(f, "01h 81h 03h 04h 05h 06h 07h 08h"), "looped frames do not carry the new byte");

					// the Transmit tab shows the live data, and its Save keeps it
					ListView listViewTransmit = Get<ListView>(f, "listViewTransmit");
					Get<TabControl>(f, "tabControl").SelectedTab = Get<TabPage>(f, "tabTransmit");
					listViewTransmit.Items[0].Selected = true;
					Assert.Equal("01h 81h 03h 04h 05h 06h 07h 08h", listViewTransmit.Items[0].SubItems[4].Text);
					Assert.Equal("01h 81h 03h 04h 05h 06h 07h 08h", Get<TextBox>(f, "txtTxData").Text);
					Invoke(f, "btnTxSave_Click");
					// pData[1] is the second byte, the one the Bit Data tab changed, so Save on
					// the Transmit tab must keep the live value.
					Assert.Equal(0x81, frmMain.pTransmitPGNs[0].pData[1]);
				}
				finally
				{
					Close(f);
				}
			}
		}

		[Fact]
		public void ValueTooBigForItsLengthIsRefused()
		{
			using (Gateway gw = new Gateway())
			{
				frmMain f = NewForm();
				try
				{
					ClaimWithPeriodicEntry(f, gw, "tabByteData");
					Get<ComboBox>(f, "cboPGN2").SelectedIndex = 0;
					Get<ComboBox>(f, "cboStartPosition2").SelectedIndex = 0;
					Get<ComboBox>(f, "cboLength2").SelectedIndex = 0;
					TextBox txtPGNData2 = Get<TextBox>(f, "txtPGNData2");
					txtPGNData2.Text = "256";

					var pTexts = AnswerDialogs(() => Invoke(f, "txtPGNData2_Leave"));
					Assert.Single(pTexts);
					Assert.Contains("0..255", pTexts[0]);
					// Length index 0 is one byte, so the allowed range is 0..255. The value 256 is
					// refused, and the box goes back to 1, the byte held at start position index
					// 0. The entry for this second row is not marked as changed.
					Assert.Equal("1", txtPGNData2.Text);
					Assert.False(Get<frmMain.PGNByteSubmit[]>(typeof(frmMain), "pPGNByteSubmit")[1].bChanged);
				}
				finally
				{
					Close(f);
				}
			}
		}
	}
}
