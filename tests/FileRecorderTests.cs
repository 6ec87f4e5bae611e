/*
 * Tests for the recorder and the session file. For recording, the gateway replays a traffic file.
 * The tests start recording through the form's Record button, answering the file dialog with
 * InFileDialog, and then check the counters while running and paused and the CSV lines written.
 * The session tests fill the form's static settings, save, reset, reopen and compare a Settings
 * snapshot. ClosePrompts counts the save prompts that closing would show, without closing the
 * form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static jCOM1939MonitorPro.Tests.Harness;

namespace jCOM1939MonitorPro.Tests
{
	public class FileRecorderTests
	{
		[Fact]
		public void RecordingWritesHeaderAndOneLinePerFrameAndPauseKeepsFramesOut()
		{
			string sDir = TempDir();
			// The traffic line's fields after the first reappear in the recorded rows as PGN
			// 61444, SA 0, DA 255 and P 3. Its eight bytes reappear as LEN 8 and as the DATA text.
			File.WriteAllText(Path.Combine(sDir, "traffic.txt"), "50 61444 0 255 3 0xF0 0xA0 0xA0 0xE0 0x2E 0x00 0xF0 0xA0\n");
			using (Gateway gw = new Gateway("--traffic", Path.Combine(sDir, "traffic.txt")))
			{
				frmMain f = NewForm();
				try
				{
					Connect(f, gw);
					InFileDialog(() => Invoke(f, "btnRecRecord_Click"), Path.Combine(sDir, "rec.csv"));
					Assert.True(WaitFor(() => frmMain.nRecordings >= 3), "nothing recorded");

					Invoke(f, "btnRecPause_Click");
					int nPaused = frmMain.nRecordings;
					// While paused, frames must still arrive, which the receive counter shows by
					// rising by 3. The recording count must stay unchanged.
					long lReceived = frmMain.pDataDisplay[0].lCounter;
					Assert.True(WaitFor(() => frmMain.pDataDisplay[0].lCounter >= lReceived + 3));
					Assert.Equal(nPaused, frmMain.nRecordings);

					Invoke(f, "btnRecPause_Click");
					Assert.True(WaitFor(() => frmMain.nRecordings >= nPaused + 3), "not resumed");
					Assert.Equal(frmMain.nRecordings.ToString(), Get<Label>(f, "lblRecordings").Text);

					// closing the program ends the recording as Stop does
					Close(f);
					string[] pLines = File.ReadAllLines(Path.Combine(sDir, "rec.csv"));
					Assert.Equal("M,PGN,SA,DA,P,LEN,DATA,DESCR", pLines[0]);
					// The file holds one header line plus one line per counted recording.
					Assert.Equal(frmMain.nRecordings + 1, pLines.Length);
					Assert.All(pLines.Skip(1), s => Assert.Equal("RX,61444,0,255,3,8,F0 A0 A0 E0 2E 00 F0 A0,-", s));
				}
				finally
				{
					Close(f);
				}
			}
		}

		[Fact]
		public void WithTheRealTimeClockEveryRowBeginsWithItsTimeUnderTheHeader()
		{
			string sDir = TempDir();
			File.WriteAllText(Path.Combine(sDir, "traffic.txt"), "50 61444 0 255 3 0xF0 0xA0\n");
			using (Gateway gw = new Gateway("--traffic", Path.Combine(sDir, "traffic.txt")))
			{
				frmMain f = NewForm();
				try
				{
					// The flag is set before connecting and recording, so the file gets the TIME
					// column from its header on.
					frmMain.bRTCPresent = true;
					Connect(f, gw);
					InFileDialog(() => Invoke(f, "btnRecRecord_Click"), Path.Combine(sDir, "rec.csv"));
					Assert.True(WaitFor(() => frmMain.nRecordings >= 2), "nothing recorded");
					Invoke(f, "btnRecStop_Click");

					string[] pLines = File.ReadAllLines(Path.Combine(sDir, "rec.csv"));
					Assert.Equal("TIME,M,PGN,SA,DA,P,LEN,DATA,DESCR", pLines[0]);
					// Each row starts with a date and a time with milliseconds. With two data
					// bytes, LEN is 2.
					Assert.All(pLines.Skip(1), s => Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3},RX,61444,0,255,3,2,F0 A0,-$", s));
				}
				finally
				{
					Close(f);
				}
			}
		}

		[Fact]
		public void SaveAsNewOpenRoundTripTheSettingsAndOnlyEditsAskToSave()
		{
			string sFile = Path.Combine(TempDir(), "session.ini");
			frmMain f = NewForm();
			try
			{
				int nRow = 0;
				frmMain.lCANBaudrateIndex = 1;
				frmMain.lPreferredAddress = 140;
				frmMain.lIdentityNumber = 12345;
				frmMain.lArbitraryAddressCapable = 0;
				frmMain.pFilterPGNs[0] = new frmMain.FilterData { nRow = 0, lPGN = 65226, sDescription = "DM1" };
				frmMain.nFilterEntries = 1;
				f.SaveTransmitData(65280, 0x20, 6, 0, new byte[] { 1, 2, 3 }, 3, "Proprietary B", false, ref nRow);
				f.SaveTransmitData(61444, 255, 3, 100, new byte[] { 0xAB, 0xCD }, 2, "EEC1", true, ref nRow);
				// A snapshot of the settings before saving, compared with the one taken after Open
				// to prove the round trip.
				string sSettings = Settings();
				Assert.NotEmpty(ClosePrompts(f));

				// Yes at the prompt, then the Save dialog closed unsaved: the window stays open
				Assert.Equal(2, AnswerDialogs(() => f.Close(), DialogResult.Yes).Count);
				Assert.False(f.IsDisposed);

				InFileDialog(() => Invoke(f, "saveAsToolStripMenuItem_Click"), sFile);
				Assert.Empty(ClosePrompts(f));

				Invoke(f, "newToolStripMenuItem_Click");
				// New puts the preferred address back to 128 and empties the transmit list.
				Assert.Equal("128", Get<TextBox>(f, "txtPreferredAddr").Text);
				Assert.Empty(Get<ListView>(f, "listViewTransmit").Items);

				InFileDialog(() => Invoke(f, "openToolStripMenuItem_Click"), sFile);
				Assert.Equal(sSettings, Settings());
				Assert.Equal("140", Get<TextBox>(f, "txtPreferredAddr").Text);
				Assert.Equal(1, Get<ComboBox>(f, "cboCANBaudRate").SelectedIndex);
				Assert.Equal(new[] { "65226" }, Get<ListView>(f, "listViewFilter").Items.Cast<ListViewItem>().Select(i => i.Text));
				// 61444 is listed ahead of 65280, although 65280 was saved first.
				Assert.Equal(new[] { "61444", "65280" }, Get<ListView>(f, "listViewTransmit").Items.Cast<ListViewItem>().Select(i => i.Text));
				Assert.Empty(ClosePrompts(f));

				// an edit asks again; Save writes it to the file in use
				frmMain.lFunction = 7;
				Assert.NotEmpty(ClosePrompts(f));
				Invoke(f, "saveToolStripMenuItem_Click");
				Assert.Empty(ClosePrompts(f));
				// The ini file keeps the setting as a "Function=value" line.
				Assert.Contains("Function=7" + Environment.NewLine, File.ReadAllText(sFile));
			}
			finally
			{
				Close(f);
			}
		}

		[Fact]
		public void ExitKeepsTheCOMPortAndDataViewInTheIniFile()
		{
			using (Gateway gw = new Gateway())
			{
				frmMain f = NewForm();
				try
				{
					Connect(f, gw);
					Set(AppType("SessionFile"), "nDisplayPGN", 1);
					// The list is empty, so exit shows no dialog here. Connecting and changing
					// nDisplayPGN do not count as edits that ask to save.
					Assert.Empty(AnswerDialogs(() => Invoke(f, "exitToolStripMenuItem_Click"), DialogResult.No));
					Assert.True(f.IsDisposed);

					f = NewForm(true);
					// The new form must come up with the port and data view kept at exit.
					Assert.Equal(gw.sPort, Get<ComboBox>(f, "cboCOMPort").Text);
					Assert.Equal(1, Get<ComboBox>(f, "cboSettingsDataView1").SelectedIndex);
				}
				finally
				{
					Close(f);
				}
			}
		}

		static string TempDir()
		{
			// Eight hex digits of a new GUID keep the folders of different runs apart.
			string sDir = Path.Combine(Path.GetTempPath(), "filerec-" + Guid.NewGuid().ToString("N").Substring(0, 8));
			Directory.CreateDirectory(sDir);
			return sDir;
		}

		// The ECU settings, filters and transmit entries as one text.
		static string Settings()
		{
			// The values are joined in a fixed order, so two snapshots are equal only when every
			// setting, filter and transmit field matches.
			string s = string.Join(",", frmMain.lCANBaudrateIndex, frmMain.lPreferredAddress, frmMain.lAddrLow, frmMain.lAddrHigh, frmMain.lIdentityNumber, frmMain.lManufacturerCode, frmMain.lFunctionInstance, frmMain.lECUInstance, frmMain.lFunction, frmMain.lVehicleSystem, frmMain.lVehicleSystemInstance, frmMain.lIndustryGroup, frmMain.lArbitraryAddressCapable);
			for (int i = 0; i < frmMain.nFilterEntries; i++)
			{
				s += "|" + frmMain.pFilterPGNs[i].lPGN + " " + frmMain.pFilterPGNs[i].sDescription;
			}
			for (int i = 0; i < frmMain.nTransmitEntries; i++)
			{
				frmMain.TransmitData t = frmMain.pTransmitPGNs[i];
				s += "|" + string.Join(" ", t.nRow, t.lPGN, t.cDestAddr, t.cPriority, BitConverter.ToString(t.pData), t.nInterval, t.bDisplay, t.sDescription);
			}
			return s;
		}

		// The prompts that closing the form shows now, answered Cancel; the form stays open.
		static List<string> ClosePrompts(frmMain f)
		{
			// Closing is always cancelled here, so the form survives even when every prompt lets
			// the close go ahead.
			FormClosingEventHandler keepOpen = (sender, e) => e.Cancel = true;
			f.FormClosing += keepOpen;
			try
			{
				return AnswerDialogs(() => f.Close(), DialogResult.Cancel);
			}
			finally
			{
				f.FormClosing -= keepOpen;
			}
		}

		// Runs an action that opens a file dialog, types the file name into it and presses Save or
		// Open, as a user does (Mono's dialog answers Cancel when it is only closed).
		static void InFileDialog(Action action, string sFileName)
		{
			EventHandler onIdle = delegate
			{
				// The modal form that has an AcceptButton is taken to be the file dialog, which is
				// open while the action waits in its modal loop.
				Form dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(g => g.Modal && g.AcceptButton != null);
				if (dlg != null)
				{
					// the file name box; the file type box is a drop-down list
					dlg.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = sFileName;
					((Button)dlg.AcceptButton).PerformClick();
				}
			};
			// Idle is raised while the dialog's modal loop waits for input, so the handler runs
			// with the dialog open.
			Application.Idle += onIdle;
			try
			{
				action();
			}
			finally
			{
				Application.Idle -= onIdle;
			}
		}
	}
}
