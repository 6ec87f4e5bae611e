using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid.Classic;
using Xunit;
using static jCOM1939MonitorPro.Tests.Harness;

namespace jCOM1939MonitorPro.Tests
{
	public class TransmitTests
	{
		/// <summary>
		/// The column 2 text of a row whose frames the form itself sent.
		/// </summary>
		const string TX = "     x";

		// The PGN View row of lPGN in the receive grid, -1 when there is none.
		static int Row(frmMain f, long lPGN)
		{
			C1FlexGridClassic grid = Get<C1FlexGridClassic>(f, "c1FlexGridReceive");
			for (int nRow = 1; nRow < grid.Rows; nRow++)
			{
				// Matches the PGN followed by a space, so PGN 6528 does not match a 65280 row.
				if (grid.get_TextMatrix(nRow, 4).Trim().StartsWith(lPGN + " "))
				{
					return nRow;
				}
			}
			return -1;
		}

		static int Count(frmMain f, long lPGN)
		{
			int nRow = Row(f, lPGN);
			// Gives 0 while the PGN has no row; otherwise gives the PGN View counter in column 0.
			return nRow < 0 ? 0 : int.Parse(Get<C1FlexGridClassic>(f, "c1FlexGridReceive").get_TextMatrix(nRow, 0));
		}

		static string Mark(frmMain f, long lPGN)
		{
			// Expects the row to exist; callers only ask after a count for the PGN has been seen.
			return Get<C1FlexGridClassic>(f, "c1FlexGridReceive").get_TextMatrix(Row(f, lPGN), 2);
		}

		// Fills the Transmit tab and saves; nRate: 0 Manually, 1 Interval, 2 On Request.
		static void Save(frmMain f, string sPGN, int nRate, string sInterval = "0", bool bDisplay = true)
		{
			Get<TabControl>(f, "tabControl").SelectedTab = Get<TabPage>(f, "tabTransmit");
			Get<TextBox>(f, "txtTxPGN").Text = sPGN;
			Get<ComboBox>(f, "cboRate").SelectedIndex = nRate;
			// The interval box is filled only for Interval; for the other rates it keeps what it
			// held.
			if (nRate == 1)
			{
				Get<TextBox>(f, "txtTxInterval").Text = sInterval;
			}
			Get<TextBox>(f, "txtTxData").Text = "1 2 3";
			Get<CheckBox>(f, "chkDisplay").Checked = bDisplay;
			// No dialog may open, so a save the form refuses fails the test here.
			Assert.Empty(AnswerDialogs(() => Invoke(f, "btnTxSave_Click")));
		}

		// No more frames of lPGN come back once those on their way are in.
		static void AssertStops(frmMain f, long lPGN)
		{
			// Frames already on their way may still raise the count during the first 300 ms; after
			// that it must stay unchanged for a full second.
			Pump(300);
			int nCount = Count(f, lPGN);
			Assert.False(WaitFor(() => Count(f, lPGN) != nCount, 1000), "PGN " + lPGN + " still comes back");
		}

		static void Claimed(string[] pArgs, System.Action<frmMain> test)
		{
			using (Gateway gw = new Gateway(pArgs))
			{
				frmMain f = NewForm();
				try
				{
					EcuTests.Claim(f, gw);
					test(f);
				}
				finally
				{
					Close(f);
				}
			}
		}

		[Fact]
		public void PeriodicEntryComesBackUntilSavedAsManually()
		{
			Claimed(new string[0], f =>
			{
				Save(f, "65280", 1, "100");
				Assert.True(WaitFor(() => Count(f, 65280) >= 3), "periodic entry not looped back");
				// Looped-back frames carry the TX mark, and sub-item 5 of the list shows the
				// interval.
				Assert.Equal(TX, Mark(f, 65280));
				Assert.Equal("100", Get<ListView>(f, "listViewTransmit").Items[0].SubItems[5].Text);

				// Saving the same PGN as Manually replaces the entry, so item 0 now shows Manually
				// and its frames stop.
				Save(f, "65280", 0);
				Assert.Equal("Manually", Get<ListView>(f, "listViewTransmit").Items[0].SubItems[5].Text);
				AssertStops(f, 65280);
			});
		}

		[Fact]
		public void EntriesAreListedByPGNAndTransmitSendsAManualOneOnce()
		{
			Claimed(new string[0], f =>
			{
				Save(f, "65300", 0);
				Save(f, "9000", 0);
				Save(f, "61444", 0);
				ListView list = Get<ListView>(f, "listViewTransmit");
				// Saved as 65300, 9000, 61444 and listed in numeric order; ordering by text would
				// put 9000 last.
				Assert.Equal(new[] { "9000", "61444", "65300" }, new[] { list.Items[0].Text, list.Items[1].Text, list.Items[2].Text });

				list.SelectedItems.Clear();
				// Entering the list with nothing selected selects its first item; selecting item 1
				// then loads its PGN into txtTxPGN and enables Transmit.
				Invoke(f, "listViewTransmit_Enter");
				Assert.True(list.Items[0].Selected);
				list.Items[1].Selected = true;
				Assert.Equal("61444", Get<TextBox>(f, "txtTxPGN").Text);
				Assert.True(Get<Button>(f, "btnTxTransmit").Enabled);

				Invoke(f, "btnTxTransmit_Click");
				Assert.True(WaitFor(() => Count(f, 61444) == 1), "no transmitted frame");
				Assert.Equal(TX, Mark(f, 61444));
				// A Manually entry goes out once per Transmit, so the counter must stay at 1 for a
				// further second.
				Assert.False(WaitFor(() => Count(f, 61444) > 1, 1000), "sent more than once");
			});
		}

		[Fact]
		public void DeleteStopsAPeriodicEntry()
		{
			Claimed(new string[0], f =>
			{
				Save(f, "65280", 1, "100");
				Assert.True(WaitFor(() => Count(f, 65280) >= 3), "periodic entry not looped back");
				Invoke(f, "btnTxDelete_Click");
				Assert.Empty(Get<ListView>(f, "listViewTransmit").Items);
				AssertStops(f, 65280);
			});
		}

		[Fact]
		public void DisableAllStopsTheLoopBackAndIndividualRestoresEachFlag()
		{
			Claimed(new string[0], f =>
			{
				Save(f, "65280", 1, "100");
				// 65281 is saved with Display off.
				Save(f, "65281", 1, "100", false);
				Assert.True(WaitFor(() => Count(f, 65280) >= 3), "periodic entry not looped back");

				Get<RadioButton>(f, "rbDisableAll").Checked = true;
				// Setting Checked raises no Click, so the Click handler is invoked after it.
				Invoke(f, "rbDisableAll_Click");
				AssertStops(f, 65280);

				Get<RadioButton>(f, "rbTxIndividual").Checked = true;
				Invoke(f, "rbTxIndividual_Click");
				int nCount = Count(f, 65280);
				Assert.True(WaitFor(() => Count(f, 65280) >= nCount + 3), "display not restored");
				// With Individual back, 65280 shows again, while 65281 keeps its own Display flag
				// off and never gets a row.
				Assert.Equal(-1, Row(f, 65281));
			});
		}

		[Fact]
		public void RequestFromTheBusIsAnsweredOnceAndRequestAsksTheBus()
		{
			// node 0x90 asks the claimed address 128 for PGN 65280 every 300 ms
			string sTraffic = Path.GetTempFileName();
			File.WriteAllText(sTraffic, "300 59904 0x90 128 6 0x00 0xFF 0x00\n");
			Claimed(new[] { "--node", "0x90:0x8000FF00FFE0FFFF", "--traffic", sTraffic }, f =>
			{
				Save(f, "65280", 2);
				int nRequests = Count(f, 59904);
				// Requests counted before the save are subtracted, so each later request of 59904
				// must get exactly one 65280 answer, and at least three must come in.
				Assert.True(WaitFor(() => Count(f, 59904) >= nRequests + 3 && Count(f, 65280) == Count(f, 59904) - nRequests), "requests not answered once each");
				Assert.Equal(TX, Mark(f, 65280));

				// Request asks node 0x90 for its Address Claimed
				Get<TextBox>(f, "txtTxPGN").Text = "60928";
				Get<TextBox>(f, "txtTxDA").Text = "144";
				Invoke(f, "btnRequest_Click");
				Assert.True(WaitFor(() => Row(f, 60928) > 0), "no answer to the Request");
			});
		}

		[Fact]
		public void DataWithAByteOver255OrNineBytesOrAnIntervalOver32767IsRefused()
		{
			frmMain f = NewForm();
			try
			{
				// Interval after On Request: the box waits for the ms, which Save takes as Int16
				ComboBox cboRate = Get<ComboBox>(f, "cboRate");
				TextBox txtTxInterval = Get<TextBox>(f, "txtTxInterval");
				// Choosing On Request and then Interval leaves the interval box empty.
				cboRate.SelectedIndex = 2;
				cboRate.SelectedIndex = 1;
				Assert.Equal("", txtTxInterval.Text);
				// 40000 is over 32767, the largest Int16; Leave shows one dialog and resets the
				// box to 0.
				txtTxInterval.Text = "40000";
				Assert.Single(AnswerDialogs(() => Invoke(f, "txtTxInterval_Leave")));
				Assert.Equal("0", txtTxInterval.Text);

				TextBox txtTxData = Get<TextBox>(f, "txtTxData");
				// A byte may be written in hex with an h suffix; 1Fh and 255 both pass without a
				// dialog.
				txtTxData.Text = "1Fh 255";
				Assert.Empty(AnswerDialogs(() => Invoke(f, "txtTxData_Leave")));

				txtTxData.Text = "1 256";
				Assert.Single(AnswerDialogs(() => Invoke(f, "txtTxData_Leave")));
				Assert.Equal("0", txtTxData.Text);

				// Nine data bytes are refused by Save with one dialog, leaving nTransmitEntries at
				// 0.
				txtTxData.Text = "1 2 3 4 5 6 7 8 9";
				Assert.Single(AnswerDialogs(() => Invoke(f, "btnTxSave_Click")));
				Assert.Equal(0, frmMain.nTransmitEntries);
			}
			finally
			{
				Close(f);
			}
		}
	}
}
