// Placeholder handlers of issue 4: they belong to that issue and go when it lands.
using System;
using System.Windows.Forms;

namespace jCOM1939MonitorPro
{
	public partial class frmMain
	{
		private void btnClearReceiveList_Click(object sender, EventArgs e)
		{
		}
		private void btnFilterDelete_Click(object sender, EventArgs e)
		{
		}
		private void btnFilterSave_Click(object sender, EventArgs e)
		{
		}
		private void btnPGNTrace_Click(object sender, EventArgs e)
		{
		}
		private void btnPGNView_Click(object sender, EventArgs e)
		{
		}
		private void btnSettingsDataView1_Click(object sender, EventArgs e)
		{
		}
		private void btnSettingsDataView2_Click(object sender, EventArgs e)
		{
		}
		private void cboSettingsDataView1_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboSettingsDataView2_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboSettingsDataView3_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboSettingsDataView4_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void listViewFilter_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void rbFilterPassAll_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void rbFilterTable_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void txtFilterEntry_Leave(object sender, EventArgs e)
		{
		}
	}
}
