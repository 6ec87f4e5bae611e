/*
 * Adds the PGN of the receive grid's selected row to the filter table by filling the filter tab's
 * entry box and calling the save handler, skipping PGNs already filtered; also disposes the form's
 * components.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;


namespace jCOM1939MonitorPro
{
    public partial class frmMain : Form
    {
		#region event handlers

		#region Filter

		private void btnAddToFilter_Click(object sender, EventArgs e)
		{
			// Subtracts one so grid row 1 maps to pDataDisplay index 0.
			int selectedRow = c1FlexGridReceive.Row - 1;
			bool bPGNExist = false;
			bool bPassAll = false;
			long lPGN = 0;
			if (nDataDisplayCounter > 0)
			{
				lPGN = pDataDisplay[selectedRow].lPGN;
				// Scans only the first nFilterEntries entries; a match leaves the filter
				// unchanged.
				for (int i = 0; i < nFilterEntries; i++)
				{
					if (pFilterPGNs[i].lPGN == lPGN)
					{
						bPGNExist = true;
						break;
					}
				}
				if (!bPGNExist)
				{
					tabControl.SelectTab(1);
					txtFilterEntry.Text = pDataDisplay[selectedRow].lPGN.ToString();
					txtFilterPGNDescription.Text = "";
					// The save runs with table mode selected, and pass-all mode is restored once
					// it returns.
					if (rbFilterPassAll.Checked)
					{
						bPassAll = true;
						rbFilterTable.Checked = true;
					}

					btnFilterSave_Click(sender, e);

					if (bPassAll)
					{
						rbFilterPassAll.Checked = true;
					}
				}
			}
		}
		#endregion
		#endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
