// Placeholder handlers of issue 7: they belong to that issue and go when it lands.
using System;
using System.Windows.Forms;

namespace jCOM1939MonitorPro
{
	public partial class frmMain
	{
		private void cboLength1_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboLength2_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboLength3_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboLength4_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboPGN1_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboPGN2_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboPGN3_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboPGN4_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboPGNBit1_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboPGNBit2_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboPGNBit3_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboPGNBit4_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboPosBit1_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboPosBit2_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboPosBit3_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboPosBit4_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboStartPosition1_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboStartPosition2_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboStartPosition3_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void cboStartPosition4_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void chkBit11_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit12_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit13_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit14_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit15_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit16_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit17_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit18_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit21_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit22_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit23_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit24_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit25_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit26_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit27_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit28_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit31_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit32_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit33_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit34_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit35_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit36_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit37_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit38_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit41_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit42_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit43_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit44_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit45_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit46_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit47_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void chkBit48_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		private void timerSubmit_Tick(object sender, EventArgs e)
		{
		}
		private void trackBar1_Scroll(object sender, EventArgs e)
		{
		}
		private void trackBar2_Scroll(object sender, EventArgs e)
		{
		}
		private void trackBar3_Scroll(object sender, EventArgs e)
		{
		}
		private void trackBar4_Scroll(object sender, EventArgs e)
		{
		}
		private void txtPGNData1_Leave(object sender, EventArgs e)
		{
		}
		private void txtPGNData2_Leave(object sender, EventArgs e)
		{
		}
		private void txtPGNData3_Leave(object sender, EventArgs e)
		{
		}
		private void txtPGNData4_Leave(object sender, EventArgs e)
		{
		}
	}
}
