// Placeholder handlers of issue 6: they belong to that issue and go when it lands.
using System;
using System.Windows.Forms;

namespace jCOM1939MonitorPro
{
	public partial class frmMain
	{
		private void btnRequest_Click(object sender, EventArgs e)
		{
		}
		private void btnTxDelete_Click(object sender, EventArgs e)
		{
		}
		private void btnTxSave_Click(object sender, EventArgs e)
		{
		}
		private void btnTxTransmit_Click(object sender, EventArgs e)
		{
		}
		private void cboRate_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void listViewTransmit_Enter(object sender, EventArgs e)
		{
		}
		private void listViewTransmit_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void rbDisableAll_Click(object sender, EventArgs e)
		{
		}
		private void rbEnableAll_Click(object sender, EventArgs e)
		{
		}
		private void rbTxIndividual_Click(object sender, EventArgs e)
		{
		}
		private void txtTxDA_Leave(object sender, EventArgs e)
		{
		}
		private void txtTxData_Leave(object sender, EventArgs e)
		{
		}
		private void txtTxInterval_Leave(object sender, EventArgs e)
		{
		}
		private void txtTxPGN_Leave(object sender, EventArgs e)
		{
		}
		private void txtTxPriority_Leave(object sender, EventArgs e)
		{
		}
		private bool ConvertToByte(string sText, ref byte nByte)
		{
			return false;
		}
		private void ProcessRequestMessage(byte[] pData, int nLength)
		{
		}
	}
}
