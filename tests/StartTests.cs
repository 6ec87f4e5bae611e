/*
 * Checks that a fresh form with no ini file starts with ten tabs, the default address, identity
 * and NAME fields, the first CAN baud rate, the Start button enabled, and bFormLoading cleared.
 */
using System.Windows.Forms;
using Xunit;
using static jCOM1939MonitorPro.Tests.Harness;

namespace jCOM1939MonitorPro.Tests
{
	public class StartTests
	{
		[Fact]
		public void FormStartsWithTenTabsAndTheStartupValues()
		{
			frmMain f = NewForm();
			try
			{
				TabControl tab = Get<TabControl>(f, "tabControl");
				Assert.Equal(10, tab.TabPages.Count);
				Assert.Equal("128", Get<TextBox>(f, "txtPreferredAddr").Text);
				Assert.Equal("253", Get<TextBox>(f, "txtAddrHigh").Text);
				Assert.Equal("2097151", Get<TextBox>(f, "txtIdentityNumber").Text);
				Assert.Equal("2047", Get<TextBox>(f, "txtManufacturerCode").Text);
				Assert.Equal("127", Get<TextBox>(f, "txtVehicleSystem").Text);
				Assert.Equal("0x80FEFF00FFFFFFFF", Get<Label>(f, "lblNAME").Text);
				Assert.Equal(0, Get<ComboBox>(f, "cboCANBaudRate").SelectedIndex);
				// The window title ends with the static version string.
				Assert.EndsWith(frmMain.sVersion, f.Text);
				Assert.False(frmMain.bFormLoading);
				Assert.True(Get<Button>(f, "btnStart").Enabled);
			}
			finally
			{
				Close(f);
			}
		}
	}
}
