using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid.Classic;
using Xunit;
using static jCOM1939MonitorPro.Tests.Harness;

namespace jCOM1939MonitorPro.Tests
{
	public class ReceiveFilterTests
	{
		// PGN 65280 and 61444 from SA 28, every 100 ms
		static string Traffic()
		{
			string sPath = Path.GetTempFileName();
			// Fields are interval, PGN, source, destination, priority and data bytes; 65280 has 3
			// data bytes, so in the hex view its row reads FF00h 1Ch FFh 6 3.
			File.WriteAllText(sPath, "100 65280 28 255 6 1 2 3\n100 61444 28 255 3 4 5 6 7 8 9 10 11\n");
			return sPath;
		}

		// the grid rows whose PGN (first field of column 4) is sPGN, and the count of the last one
		static int Rows(frmMain f, string sPGN, out int nCount)
		{
			C1FlexGridClassic grid = Get<C1FlexGridClassic>(f, "c1FlexGridReceive");
			int nRows = 0;
			nCount = 0;
			// Row 0 is the header and is skipped; the exact comparison of the first token keeps
			// 6528 from matching a 65280 row.
			for (int r = 1; r < grid.Rows; r++)
			{
				if (grid.get_TextMatrix(r, 4).Trim().Split(' ')[0] == sPGN)
				{
					nRows++;
					// When several rows match, nCount keeps the column 0 value of the last one; a
					// value that does not parse leaves 0.
					int.TryParse(grid.get_TextMatrix(r, 0), out nCount);
				}
			}
			return nRows;
		}

		static int Rows(frmMain f, string sPGN)
		{
			int nCount;
			return Rows(f, sPGN, out nCount);
		}

		static int Count(frmMain f, string sPGN)
		{
			int nCount;
			Rows(f, sPGN, out nCount);
			return nCount;
		}

		// Request Status: its answer comes after every frame sent before the gateway took the
		// commands before it; then the grid is cleared
		static void Settle(frmMain f)
		{
			// nGatewayLogCounter is static, so it is read through the type, and it rises once the
			// status answer is logged.
			int nLog = Get<int>(typeof(frmMain), "nGatewayLogCounter");
			Invoke(f, "btnRequestStatus_Click");
			Assert.True(WaitFor(() => Get<int>(typeof(frmMain), "nGatewayLogCounter") > nLog), "no status answer");
			Invoke(f, "btnClearReceiveList_Click");
		}

		static void SaveFilter(frmMain f, string sPGN, string sDescription)
		{
			Get<TextBox>(f, "txtFilterEntry").Text = sPGN;
			// Leave is invoked by hand because setting Text moves no focus; it checks the PGN
			// before the save.
			Invoke(f, "txtFilterEntry_Leave");
			Get<TextBox>(f, "txtFilterPGNDescription").Text = sDescription;
			Invoke(f, "btnFilterSave_Click");
		}

		[Fact]
		public void PGNViewCountsInOneRowAndTraceGivesARowPerFrame()
		{
			using (Gateway gw = new Gateway("--traffic", Traffic()))
			{
				frmMain f = NewForm();
				try
				{
					Connect(f, gw);
					// In PGN View one row per PGN holds a counter, so a counter of 2 or more in a
					// single row shows repeats are counted in place.
					Assert.True(WaitFor(() => Count(f, "65280") >= 2), "PGN View does not count");
					Assert.Equal(1, Rows(f, "65280"));

					// Switching to Trace clears the grid, swaps which view button is enabled,
					// enables auto scrolling, and gives one row per frame with # as the header of
					// column 0.
					Invoke(f, "btnPGNTrace_Click");
					Assert.Equal(0, Rows(f, "65280"));
					Assert.False(Get<Button>(f, "btnPGNTrace").Enabled);
					Assert.True(Get<Button>(f, "btnPGNView").Enabled);
					Assert.True(Get<CheckBox>(f, "chkAutoScrolling").Enabled);
					Assert.True(WaitFor(() => Rows(f, "65280") >= 2), "PGN Trace gives no row per frame");
					Assert.Equal("#", Get<C1FlexGridClassic>(f, "c1FlexGridReceive").get_TextMatrix(0, 0));
				}
				finally
				{
					Close(f);
				}
			}
		}

		[Fact]
		public void AllHexShowsPGN65280AsFF00hAndAllDecAs65280()
		{
			using (Gateway gw = new Gateway("--traffic", Traffic()))
			{
				frmMain f = NewForm();
				try
				{
					Connect(f, gw);
					// The second view button sets view index 1, the hex view; clearing the grid
					// drops the decimal rows, so only rows in the new format are read.
					Invoke(f, "btnSettingsDataView2_Click");
					Assert.Equal(1, Get<ComboBox>(f, "cboSettingsDataView1").SelectedIndex);
					Invoke(f, "btnClearReceiveList_Click");
					Assert.True(WaitFor(() => Rows(f, "FF00h") == 1), "no FF00h row");
					Assert.StartsWith("FF00h  1Ch  FFh  6  3", Get<C1FlexGridClassic>(f, "c1FlexGridReceive").get_TextMatrix(1, 4).Trim());

					Invoke(f, "btnSettingsDataView1_Click");
					Invoke(f, "btnClearReceiveList_Click");
					Assert.True(WaitFor(() => Rows(f, "65280") == 1), "no 65280 row");
					// Back in the first view, the static nDisplayData in SessionFile is 0.
					Assert.Equal(0, Get<int>(AppType("SessionFile"), "nDisplayData"));
				}
				finally
				{
					Close(f);
				}
			}
		}

		[Fact]
		public void TableModePassesTheTablePGNsAndPassAllPassesAll()
		{
			using (Gateway gw = new Gateway("--traffic", Traffic()))
			{
				frmMain f = NewForm();
				try
				{
					Connect(f, gw);
					Get<TabControl>(f, "tabControl").SelectedIndex = 1;
					Get<RadioButton>(f, "rbFilterTable").Checked = true;
					SaveFilter(f, "65280", "Proprietary B");
					// After Settle only 65280 may arrive, and a counter of 3 or more shows that it
					// keeps passing.
					Settle(f);
					Assert.True(WaitFor(() => Count(f, "65280") >= 3), "the table PGN does not pass");
					Assert.Equal(1, Rows(f, "65280"));
					Assert.Equal(0, Rows(f, "61444"));

					// deleting it takes it from the gateway's table as well
					Get<ListView>(f, "listViewFilter").Items[0].Selected = true;
					// The selection change is invoked by hand so the form sees the selection
					// before Delete; after deleting, Delete is disabled again.
					Invoke(f, "listViewFilter_SelectedIndexChanged");
					Invoke(f, "btnFilterDelete_Click");
					Assert.False(Get<Button>(f, "btnFilterDelete").Enabled);
					SaveFilter(f, "61444", "EEC1");
					Settle(f);
					Assert.True(WaitFor(() => Count(f, "61444") >= 3), "the table PGN does not pass");
					Assert.Equal(1, Rows(f, "61444"));
					// No row for 65280 shows the delete reached the gateway's table and not only
					// the list.
					Assert.Equal(0, Rows(f, "65280"));

					Get<RadioButton>(f, "rbFilterPassAll").Checked = true;
					Settle(f);
					Assert.True(WaitFor(() => Rows(f, "65280") == 1 && Rows(f, "61444") == 1), "Pass All does not pass both");
				}
				finally
				{
					Close(f);
				}
			}
		}

		[Fact]
		public void APGNSavedTwiceIsUpdatedNotDoubled()
		{
			using (Gateway gw = new Gateway())
			{
				frmMain f = NewForm();
				try
				{
					Connect(f, gw);
					SaveFilter(f, "65280", "first");
					SaveFilter(f, "65280", "second");
					ListView listViewFilter = Get<ListView>(f, "listViewFilter");
					// Saving the same PGN twice keeps one list item, whose description in sub-item
					// 1 is the later one.
					Assert.Single(listViewFilter.Items);
					Assert.Equal("second", listViewFilter.Items[0].SubItems[1].Text);
				}
				finally
				{
					Close(f);
				}
			}
		}

		[Fact]
		public void ABadPGNIsRefused()
		{
			frmMain f = NewForm();
			try
			{
				// 262144 is one past 262143, the largest PGN the message allows; Leave shows one
				// dialog and resets the box to 0.
				Get<TextBox>(f, "txtFilterEntry").Text = "262144";
				var pTexts = AnswerDialogs(() => Invoke(f, "txtFilterEntry_Leave"));
				Assert.Single(pTexts);
				Assert.Contains("0..262143", pTexts[0]);
				Assert.Equal("0", Get<TextBox>(f, "txtFilterEntry").Text);
			}
			finally
			{
				Close(f);
			}
		}

		[Fact]
		public void AddPGNToFilterTakesTheSelectedRowsPGN()
		{
			using (Gateway gw = new Gateway("--traffic", Traffic()))
			{
				frmMain f = NewForm();
				try
				{
					Connect(f, gw);
					Assert.True(WaitFor(() => Rows(f, "65280") == 1 && Rows(f, "61444") == 1), "no rows");
					C1FlexGridClassic grid = Get<C1FlexGridClassic>(f, "c1FlexGridReceive");
					ListView listViewFilter = Get<ListView>(f, "listViewFilter");

					// after Clear the cursor stands on the first data row
					Invoke(f, "btnClearReceiveList_Click");
					Assert.True(WaitFor(() => Rows(f, "65280") == 1 && Rows(f, "61444") == 1), "no rows after Clear");
					// Which PGN is in row 1 depends on which frame arrived first, so it is read
					// from the grid rather than assumed.
					string sFirst = grid.get_TextMatrix(1, 4).Trim().Split(' ')[0];
					Invoke(f, "btnAddToFilter_Click");
					Assert.Equal(sFirst, listViewFilter.Items[0].Text);

					// Moving the cursor to row 2 adds the other PGN, and adding entries leaves the
					// filter mode on Pass All.
					grid.Row = 2;
					Invoke(f, "btnAddToFilter_Click");
					Assert.Equal(2, listViewFilter.Items.Count);
					Assert.Equal(sFirst == "61444" ? "65280" : "61444", listViewFilter.Items[1].Text);
					Assert.True(Get<RadioButton>(f, "rbFilterPassAll").Checked);
				}
				finally
				{
					Close(f);
				}
			}
		}
	}
}
