// Placeholder handlers of issue 8: they belong to that issue and go when it lands.
using System;
using System.Windows.Forms;

namespace jCOM1939MonitorPro
{
	public partial class frmMain
	{
		private void btnRecPause_Click(object sender, EventArgs e)
		{
		}
		private void btnRecRecord_Click(object sender, EventArgs e)
		{
		}
		private void btnRecStop_Click(object sender, EventArgs e)
		{
		}
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		private void openToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
		}
	}
}
