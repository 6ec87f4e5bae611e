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
					// The label text must change from its first value within 3 s; a change shows
					// heartbeats keep arriving after the first one that Connect waited for.
					Assert.True(WaitFor(() => lblHeartbeat.Text != sFirst, 3000), "heartbeat label does not toggle");
					Assert.Equal("1.00.00", Get<Label>(f, "lblHWVersion").Text);
					Assert.Equal("0.01.00", Get<Label>(f, "lblSWVersion").Text);
					Assert.True(Get<Button>(f, "btnStop").Enabled);
					Assert.True(Get<ComboBox>(f, "cboCANBaudRate").Enabled);

					// a new CAN baud rate resets the gateway: the form shows the board as a reset leaves it
					Get<CheckBox>(f, "chkACKEnable").Checked = true;
					// Each control is first moved away from the state asserted below, so those
					// asserts can only pass if the baud-rate change put the controls back.
					Get<RadioButton>(f, "rbFilterTable").Checked = true;
					Get<RadioButton>(f, "rbFullNetworkComm").Checked = true;
					Get<ComboBox>(f, "cboCANBaudRate").SelectedIndex = 1;
					Assert.True(Get<RadioButton>(f, "rbFilterPassAll").Checked);
					Assert.False(Get<CheckBox>(f, "chkACKEnable").Checked);
					Assert.True(Get<RadioButton>(f, "rbListenOnly").Checked);

					// Stop must disable itself, re-enable Start, halt timerLoop and close the port
					// held by the static COMPort type, whose IsOpen is read by reflection.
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
				// A path with no device behind it makes opening fail, and AnswerDialogs answers
				// the modal box so it does not block the test.
				Get<ComboBox>(f, "cboCOMPort").Text = "/nonexistent/tty";
				var pTexts = AnswerDialogs(() => Invoke(f, "btnStart_Click"));
				Assert.Single(pTexts);
				Assert.Contains("could not be opened", pTexts[0]);
				// After the failure the buttons stay as they were before Start: Stop disabled,
				// Start enabled.
				Assert.False(Get<Button>(f, "btnStop").Enabled);
				Assert.True(Get<Button>(f, "btnStart").Enabled);
			}
			finally
			{
				Close(f);
			}
		}
		[Fact]
		public void GatewayLogShowsACKsGrowsAndClearsEveryRow()
		{
			using (Gateway gw = new Gateway())
			{
				frmMain f = NewForm();
				try
				{
					Connect(f, gw);
					C1FlexGridClassic c1FlexGridGatewayLog = Get<C1FlexGridClassic>(f, "c1FlexGridGatewayLog");
					Get<CheckBox>(f, "chkACKEnable").Checked = true;
					Assert.True(WaitFor(() => LogHas(c1FlexGridGatewayLog, "SETACK - ACK")), "no ACK line");
					Invoke(f, "btnRequestStatus_Click");
					Assert.True(WaitFor(() => LogHas(c1FlexGridGatewayLog, "REPSTATUS - Listen-Only Mode.")), "no status line");

					// UpdateGatewayLog is called directly 120 times; together with the lines
					// already logged, the grid ends at 200 rows.
					for (int i = 0; i < 120; i++)
					{
						Invoke(f, "UpdateGatewayLog", "line " + i);
					}
					Assert.Equal(200, c1FlexGridGatewayLog.Rows);

					// Clear drops every logged line, the test lines included, and leaves 100 rows.
					Invoke(f, "btnClearGatewayLog_Click");
					Assert.Equal(100, c1FlexGridGatewayLog.Rows);
					Assert.False(LogHas(c1FlexGridGatewayLog, "line"));
				}
				finally
				{
					Close(f);
				}
			}
		}

		/// <summary>
		/// Scans column 0 of every row, the first one included, and matches by prefix, so a logged
		/// line with more text after sText still counts.
		/// </summary>
		static bool LogHas(C1FlexGridClassic grid, string sText)
		{
			for (int i = 0; i < grid.Rows; i++)
			{
				if (grid.get_TextMatrix(i, 0).StartsWith(sText))
				{
					return true;
				}
			}
			return false;
		}

		[Fact]
		public void TrafficReachesTheReceiveGridDecodedAndStuffedBytesSurvive()
		{
			// The traffic file holds one frame per line: interval in ms, PGN, source, destination,
			// priority and data bytes. Here one frame comes every 200 ms from 0x20, which is shown
			// below as source 32 with 8 data bytes.
			string sTraffic = Path.GetTempFileName();
			File.WriteAllText(sTraffic, "200 65256 0x20 255 6 0x00 0x2D 0x80 0x19 0 0 0 0\n");
			using (Gateway gw = new Gateway("--traffic", sTraffic))
			{
				frmMain f = NewForm();
				try
				{
					Connect(f, gw);
					C1FlexGridClassic grid = Get<C1FlexGridClassic>(f, "c1FlexGridReceive");
					// Column 10 of the first data row holds the decoded text, and the test waits
					// until it is filled.
					Assert.True(WaitFor(() => grid.get_TextMatrix(1, 10) != ""), "no traffic in the grid");
					Assert.Equal("Compass Bearing: 90 deg. - Vehicle Speed: 25.5 km/h", grid.get_TextMatrix(1, 10));
					Assert.StartsWith(" 65256   32  255  6  8", grid.get_TextMatrix(1, 4));

					// 0xC0 and 0xDB in PGN and data go through the stuffing both ways
					Invoke(AppType("jCOM1939"), "TX_J1939", 0xC0DBL, 255, 0, 6, new byte[] { 0xC0, 0xDB, 0x01 }, 3, true);
					// The loop-back of the TX_J1939 frame lands in row 2. PGN 0xC0DB reads 49371
					// in column 4, and the data column shows the three bytes as they were sent.
					Assert.True(WaitFor(() => grid.get_TextMatrix(2, 9) != ""), "no loop-back frame");
					Assert.StartsWith(" 49371", grid.get_TextMatrix(2, 4));
					Assert.Equal("C0h DBh 01h ", grid.get_TextMatrix(2, 9));
				}
				finally
				{
					Close(f);
				}
			}
		}

		[Fact]
		public void BadChecksumAndBadStuffByteCountAsCOMErrors()
		{
			// socat links two raw pseudo-terminals: the form opens sLink and the test writes into
			// sLink.board; the process id keeps the name apart from other runs.
			string sLink = Path.Combine(Path.GetTempPath(), "j1939raw-" + Process.GetCurrentProcess().Id);
			Process socat = Process.Start("socat", "pty,raw,echo=0,link=" + sLink + " pty,raw,echo=0,link=" + sLink + ".board");
			frmMain f = NewForm();
			try
			{
				// The links exist only once socat is running, so the test waits for both before
				// the form opens one.
				Assert.True(WaitFor(() => File.Exists(sLink) && File.Exists(sLink + ".board")));
				Get<ComboBox>(f, "cboCOMPort").Text = sLink;
				Invoke(f, "btnStart_Click");

				// HEART 1.02.03 / 4.05.06: with a bad checksum, with a bad stuff byte, then good
				byte[] pBytes = {
					0xC0, 0x09, 0x03, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x00, 0x00, 0xDE,
					0xC0, 0x09, 0x03, 0xDB, 0x00, 0x02, 0x03, 0x04, 0x05, 0x06, 0x00, 0x00, 0xDF,
					0xC0, 0x09, 0x03, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x00, 0x00, 0xDF };
				// All three frames go out in one write, so the reader must get past each bad frame
				// within the same buffer.
				using (FileStream fs = new FileStream(sLink + ".board", FileMode.Open, FileAccess.Write))
				{
					fs.Write(pBytes, 0, pBytes.Length);
				}
				Label lblHWVersion = Get<Label>(f, "lblHWVersion");
				Assert.True(WaitFor(() => lblHWVersion.Text == "1.02.03"), "the good frame after the bad ones is lost");
				// Each of the two bad frames counts once as a COM error, giving 2.
				Assert.Equal("2", Get<Label>(f, "lblErrorCount").Text);
				Assert.Equal("4.05.06", Get<Label>(f, "lblSWVersion").Text);
			}
			finally
			{
				Close(f);
				socat.Kill();
			}
		}
	}
}
