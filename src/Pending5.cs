// Placeholder handlers of issue 5: they belong to that issue and go when it lands.
using System;
using System.Windows.Forms;

namespace jCOM1939MonitorPro
{
	public partial class frmMain
	{
		private void btnNAMEDefault_Click(object sender, EventArgs e)
		{
		}
		private void txtAddrHigh_Leave(object sender, EventArgs e)
		{
		}
		private void txtAddrLow_Leave(object sender, EventArgs e)
		{
		}
		private void txtArbitraryAddressCapable_Leave(object sender, EventArgs e)
		{
		}
		private void txtECUInstance_Leave(object sender, EventArgs e)
		{
		}
		private void txtFunctionInstance_Leave(object sender, EventArgs e)
		{
		}
		private void txtFunction_Leave(object sender, EventArgs e)
		{
		}
		private void txtIdentityNumber_Leave(object sender, EventArgs e)
		{
		}
		private void txtIndustryGroup_Leave(object sender, EventArgs e)
		{
		}
		private void txtManufacturerCode_Leave(object sender, EventArgs e)
		{
		}
		private void txtPreferredAddr_Leave(object sender, EventArgs e)
		{
		}
		private void txtVehicleInstance_Leave(object sender, EventArgs e)
		{
		}
		private void txtVehicleSystem_Leave(object sender, EventArgs e)
		{
		}
		private void TimerControl()
		{
		}
	}
}
