using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;   // must add reference
using System.Threading;

namespace jCOM1939MonitorPro
{								 
	public partial class frmMain : System.Windows.Forms.Form
	{
		public frmMain()
		{
			InitializeComponent();
		}

		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// read the ini file beside the program and show its values
			SessionFile.bFctReadIniFile(sIniFileName());
			cboCOMPort.Text = COMPort.sLastUsedPort;
			cboSettingsDataView1.SelectedIndex = SessionFile.nDisplayPGN;
			cboSettingsDataView2.SelectedIndex = SessionFile.nDisplaySA;
			cboSettingsDataView3.SelectedIndex = SessionFile.nDisplayDA;
			cboSettingsDataView4.SelectedIndex = SessionFile.nDisplayData;

			// fill every tab from the tables
			RefreshAllTabs();

			// the snapshot for the unsaved-changes prompt
			SessionFile.SubCopyAppSettings();

			this.Text = this.Text + " " + sVersion;
			btnStart.Enabled = true;
			bFormLoading = false;
		}

		private void frmMain_Activated(object sender, System.EventArgs e)
		{
			if (bFormActivated == false)
			{
				// the size at the first start is the smallest size allowed
				bFormActivated = true;
				nMinWidth = this.Width;
				nMinHeight = this.Height;
				nFormWidth = this.Width;
				nFormHeight = this.Height;
				this.MinimumSize = new Size(nMinWidth, nMinHeight);
			}
		}

		private void frmMain_ResizeEnd(object sender, System.EventArgs e)
		{
			if (bDoNotResize == false)
			{
				// the receive list follows the form
				c1FlexGridReceive.Width = c1FlexGridReceive.Width + this.Width - nFormWidth;
				c1FlexGridReceive.Height = c1FlexGridReceive.Height + this.Height - nFormHeight;
				nFormWidth = this.Width;
				nFormHeight = this.Height;
			}
		}

		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (SessionFile.bFctCompareAppSettings() == true)
			{
				DialogResult dResult = MessageBox.Show("The settings have been changed." + "\n\r" + "Do you want to save them?", "jCOM1939 Monitor", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

				if (dResult == DialogResult.Cancel)
				{
					e.Cancel = true;
					return;
				}
				else if (dResult == DialogResult.Yes)
				{
					saveToolStripMenuItem_Click(sender, e);

					// not saved after all (Cancel in the Save dialog): the window stays open
					if (SessionFile.bFctCompareAppSettings() == true)
					{
						e.Cancel = true;
						return;
					}
				}
			}

			SessionFile.bFctWriteIniFile(sIniFileName());

			// a recording is ended as Stop ends it
			if (btnRecStop.Enabled == true)
			{
				btnRecStop_Click(sender, e);
			}

			// stop the link
			if (btnStop.Enabled == true)
			{
				btnStop_Click(sender, e);
			}
		}

		private string sIniFileName()
		{
			// the ini file lies beside the program and is named after it
			return System.IO.Path.ChangeExtension(Application.ExecutablePath, ".ini");
		}

		// the settings file in use: the one Open or Save As chose, "" until then
		private string sAppFileName = "";

		private void newToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// take back the periodic messages, then the startup values and empty tables
			LoadAllPeriodicMessages(true);
			lPreferredAddress = 128;
			lAddrLow = 128;
			lAddrHigh = 253;
			lCANBaudrateIndex = 0;
			SetDefaultNAME();
			nFilterEntries = 0;
			nTransmitEntries = 0;
			sAppFileName = "";
			RefreshAllTabs();
		}

		private void openToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			openFileDialog.FileName = sAppFileName;

			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				// take back the old periodic messages, load (this takes the snapshot), show and send the new ones
				LoadAllPeriodicMessages(true);
				SessionFile.bFctReadAppFile(openFileDialog.FileName);
				sAppFileName = openFileDialog.FileName;
				RefreshAllTabs();
				LoadAllPeriodicMessages(false);
			}
		}

		private void saveToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (sAppFileName == "")
			{
				saveAsToolStripMenuItem_Click(sender, e);
			}
			else
			{
				SaveAppFile(sAppFileName);
			}
		}

		private void saveAsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			saveFileDialog.FileName = sAppFileName;

			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				SaveAppFile(saveFileDialog.FileName);
			}
		}

		private void SaveAppFile(string sFileName)
		{
			if (SessionFile.bFctWriteAppFile(sFileName) == true)
			{
				// the file in use from now on, and the snapshot again, so no prompt follows
				sAppFileName = sFileName;
				SessionFile.SubCopyAppSettings();
			}
			else
			{
				MessageBox.Show("The file " + sFileName + " could not be written.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// frmMain_FormClosing asks for unsaved settings and stops the link
			this.Close();
		}

		private void btnRecRecord_Click(object sender, System.EventArgs e)
		{
			saveFileDialog.FileName = Recorder.sDefaultRecFileName + Recorder.sRecFileExtension;

			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				if (Recorder.FileInit(saveFileDialog.FileName) == false)
				{
					MessageBox.Show("The file " + saveFileDialog.FileName + " could not be created.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}

				// from now on timerLoop_Tick stores every received frame
				nRecordings = 0;
				lblRecordings.Text = "0";
				lblRecordings.Visible = true;
				bRecSessionOn = true;
				btnRecRecord.Enabled = false;
				btnRecPause.Enabled = true;
				btnRecStop.Enabled = true;
			}
		}

		private void btnRecPause_Click(object sender, System.EventArgs e)
		{
			// while paused no frame is stored; the same button resumes
			bRecSessionOn = !bRecSessionOn;

			if (bRecSessionOn == true)
			{
				btnRecPause.Text = "Pause";
			}
			else
			{
				btnRecPause.Text = "Resume";
			}
		}

		private void btnRecStop_Click(object sender, System.EventArgs e)
		{
			// Stop is enabled only after a good FileInit, which FileClose needs
			bRecSessionOn = false;
			Recorder.FileClose();
			btnRecPause.Text = "Pause";
			btnRecPause.Enabled = false;
			btnRecStop.Enabled = false;
			btnRecRecord.Enabled = COMPort.IsOpen;
		}

		public void RefreshAllTabs()
		{
			// ECU setup
			txtPreferredAddr.Text = lPreferredAddress.ToString();
			txtAddrLow.Text = lAddrLow.ToString();
			txtAddrHigh.Text = lAddrHigh.ToString();
			txtIdentityNumber.Text = lIdentityNumber.ToString();
			txtManufacturerCode.Text = lManufacturerCode.ToString();
			txtFunctionInstance.Text = lFunctionInstance.ToString();
			txtECUInstance.Text = lECUInstance.ToString();
			txtFunction.Text = lFunction.ToString();
			txtVehicleSystem.Text = lVehicleSystem.ToString();
			txtVehicleInstance.Text = lVehicleSystemInstance.ToString();
			txtIndustryGroup.Text = lIndustryGroup.ToString();
			txtArbitraryAddressCapable.Text = lArbitraryAddressCapable.ToString();
			UpdateNAMELabel();
			cboCANBaudRate.SelectedIndex = (int)lCANBaudrateIndex;

			// filter and transmit lists
			RefreshFilterList();
			RefreshTransmitList(-1);
		}

		public byte[] GetNAME()
		{
			// The inverse of GetNAMERowString: the 64-bit NAME, least significant byte first.
			byte[] pNAME = new byte[8];

			pNAME[0] = (byte)(lIdentityNumber & 0xFF);
			pNAME[1] = (byte)((lIdentityNumber >> 8) & 0xFF);
			pNAME[2] = (byte)(((lIdentityNumber >> 16) & 0x1F) + ((lManufacturerCode & 0x07) << 5));
			pNAME[3] = (byte)((lManufacturerCode >> 3) & 0xFF);
			pNAME[4] = (byte)((lECUInstance & 0x07) + ((lFunctionInstance & 0x1F) << 3));
			pNAME[5] = (byte)(lFunction & 0xFF);
			pNAME[6] = (byte)((lVehicleSystem & 0x7F) << 1);
			pNAME[7] = (byte)((lVehicleSystemInstance & 0x0F) + ((lIndustryGroup & 0x07) << 4) + ((lArbitraryAddressCapable & 0x01) << 7));

			return pNAME;
		}

		public void UpdateNAMELabel()
		{
			// NAME as 0x and 16 hex digits, most significant byte first, as the scan list shows it
			byte[] pNAME = GetNAME();
			string s = "0x";

			for (int n = 7; n >= 0; n--)
			{
				s += pNAME[n].ToString("X2");
			}

			lblNAME.Text = s;
		}

		public void RefreshFilterList()
		{
			listViewFilter.Items.Clear();

			for (int i = 0; i < nFilterEntries; i++)
			{
				ListViewItem lItem = new ListViewItem(new string[] { pFilterPGNs[i].lPGN.ToString(), pFilterPGNs[i].sDescription });
				lItem.Tag = i;
				listViewFilter.Items.Add(lItem);
			}

			// the refreshed list has no selection (Mono raises no SelectedIndexChanged on Clear)
			btnFilterDelete.Enabled = false;
		}

		private void btnPGNTrace_Click(object sender, System.EventArgs e)
		{
			SetReceiveView(true, sender, e);
		}

		private void btnPGNView_Click(object sender, System.EventArgs e)
		{
			SetReceiveView(false, sender, e);
		}

		private void SetReceiveView(bool bTrace, object sender, System.EventArgs e)
		{
			// trace: every frame a row; view: a row per PGN with its count
			bRecordingView = bTrace;
			btnPGNTrace.Enabled = !bTrace;
			btnPGNView.Enabled = bTrace;

			// auto scrolling only in the trace
			chkAutoScrolling.Enabled = bTrace;
			if (bTrace == false)
			{
				chkAutoScrolling.Checked = false;
			}

			btnClearReceiveList_Click(sender, e);
		}

		private void btnClearReceiveList_Click(object sender, System.EventArgs e)
		{
			// only the header row stays, then about one screen of empty rows as the receive loop makes them
			c1FlexGridReceive.Rows = 1;
			c1FlexGridReceive.Rows = c1FlexGridReceive.Height / 19;

			nReceivedMessagesCounter = 0;
			nDataDisplayCounter = 0;
		}

		private void cboSettingsDataView1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// 0 dec, 1 hex
			SessionFile.nDisplayPGN = cboSettingsDataView1.SelectedIndex;
		}

		private void cboSettingsDataView2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SessionFile.nDisplaySA = cboSettingsDataView2.SelectedIndex;
		}

		private void cboSettingsDataView3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SessionFile.nDisplayDA = cboSettingsDataView3.SelectedIndex;
		}

		private void cboSettingsDataView4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SessionFile.nDisplayData = cboSettingsDataView4.SelectedIndex;
		}

		private void btnSettingsDataView1_Click(object sender, System.EventArgs e)
		{
			// all dec
			SetAllDataViews(0);
		}

		private void btnSettingsDataView2_Click(object sender, System.EventArgs e)
		{
			// all hex
			SetAllDataViews(1);
		}

		private void SetAllDataViews(int nIndex)
		{
			// the combos' handlers store the values
			cboSettingsDataView1.SelectedIndex = nIndex;
			cboSettingsDataView2.SelectedIndex = nIndex;
			cboSettingsDataView3.SelectedIndex = nIndex;
			cboSettingsDataView4.SelectedIndex = nIndex;
		}

		private void rbFilterPassAll_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbFilterPassAll.Checked == true)
			{
				// the gateway lets all PGNs pass
				jCOM1939.MM_J1939(2);
			}
		}

		private void rbFilterTable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbFilterTable.Checked == true)
			{
				// the gateway lets only the PGNs of the table pass
				for (int n = 0; n < nFilterEntries; n++)
				{
					jCOM1939.FA_J1939(pFilterPGNs[n].lPGN);
				}

				jCOM1939.MM_J1939(0);
			}
		}

		private void txtFilterEntry_Leave(object sender, System.EventArgs e)
		{
			CheckEntry(txtFilterEntry, "PGN", 262143, "0");
		}

		private void btnFilterSave_Click(object sender, System.EventArgs e)
		{
			int n = 0;

			if (CheckEntry(txtFilterEntry, "PGN", 262143, "0") == false)
			{
				return;
			}

			long lPGN = Convert.ToInt64(txtFilterEntry.Text);

			// a PGN already in the table is updated, else it is added at the end
			for (n = 0; n < nFilterEntries; n++)
			{
				if (pFilterPGNs[n].lPGN == lPGN)
				{
					break;
				}
			}

			if (n == nFilterEntries)
			{
				// the filter table holds at most 50 PGNs
				if (nFilterEntries >= 50)
				{
					MessageBox.Show("The filter table is full (50 PGNs).", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}

				nFilterEntries++;
			}

			pFilterPGNs[n].nRow = n;
			pFilterPGNs[n].lPGN = lPGN;
			pFilterPGNs[n].sDescription = txtFilterPGNDescription.Text;
			RefreshFilterList();

			// in table mode the gateway lets the PGN pass from now on
			if (rbFilterTable.Checked == true)
			{
				jCOM1939.FA_J1939(lPGN);
			}
		}

		private void btnFilterDelete_Click(object sender, System.EventArgs e)
		{
			int nIndex = (int)listViewFilter.SelectedItems[0].Tag;

			if (COMPort.IsOpen)
			{
				jCOM1939.FD_J1939(pFilterPGNs[nIndex].lPGN);
			}

			// the entries behind it move up one place
			for (int n = nIndex; n < nFilterEntries - 1; n++)
			{
				pFilterPGNs[n] = pFilterPGNs[n + 1];
				pFilterPGNs[n].nRow = n;
			}

			nFilterEntries--;
			RefreshFilterList();
		}

		private void listViewFilter_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (listViewFilter.SelectedItems.Count > 0)
			{
				int nIndex = (int)listViewFilter.SelectedItems[0].Tag;

				txtFilterEntry.Text = pFilterPGNs[nIndex].lPGN.ToString();
				txtFilterPGNDescription.Text = pFilterPGNs[nIndex].sDescription;
			}

			// Delete is for a selected entry
			btnFilterDelete.Enabled = (listViewFilter.SelectedItems.Count > 0);
		}

		public void RefreshTransmitList(int nSelectRow)
		{
			listViewTransmit.Items.Clear();

			// the entries are listed in nRow order, that is by PGN
			for (int nRow = 0; nRow < nTransmitEntries; nRow++)
			{
				for (int n = 0; n < nTransmitEntries; n++)
				{
					if (pTransmitPGNs[n].nRow == nRow)
					{
						string sInterval = pTransmitPGNs[n].nInterval.ToString();
						if (pTransmitPGNs[n].nInterval == 0)
						{
							sInterval = "Manually";
						}
						else if (pTransmitPGNs[n].nInterval < 0)
						{
							sInterval = "On Request";
						}

						ListViewItem lItem = new ListViewItem(new string[] { pTransmitPGNs[n].lPGN.ToString(), pTransmitPGNs[n].cDestAddr.ToString(), pTransmitPGNs[n].cPriority.ToString(), pTransmitPGNs[n].nDataLen.ToString(), sFctTxData(n), sInterval, pTransmitPGNs[n].bDisplay ? "Yes" : "No", pTransmitPGNs[n].sDescription });
						lItem.Tag = n;
						listViewTransmit.Items.Add(lItem);

						if (nRow == nSelectRow)
						{
							lItem.Selected = true;
						}
						break;
					}
				}
			}
		}

		private string sFctTxData(int n)
		{
			// the data of the entry n, decimal or hex as the data view is set
			string sData = "";

			for (int k = 0; k < pTransmitPGNs[n].nDataLen; k++)
			{
				if (SessionFile.nDisplayData == 0)
				{
					sData += pTransmitPGNs[n].pData[k].ToString() + " ";
				}
				else
				{
					sData += pTransmitPGNs[n].pData[k].ToString("X2") + "h ";
				}
			}

			return sData.Trim();
		}

		public bool SaveTransmitData(long lPGN, byte cDestAddr, byte cPriority, int nInterval, byte[] pData, int nDataLen, string sDescription, bool bDisplay, ref int nRow)
		{
			bool bRetVal = false;
			bool bOverwriteData = false;
			// check if the PGN is already in the transmit buffer. If yes, then overwrite it
			int n = 0;

			// the next routine just checks, where the PGN is allocated
			for (n = 0; n < nTransmitEntries; n++)
			{
				if (pTransmitPGNs[n].lPGN == lPGN)
				{
					bOverwriteData = true;
					break;
				}
			}
	
			// now modify the buffer for further processing
			if(bOverwriteData == true)
			{
				// overwrite data
				pTransmitPGNs[n].lPGN = lPGN;
				pTransmitPGNs[n].cDestAddr = cDestAddr;
				pTransmitPGNs[n].cPriority = cPriority;
				pTransmitPGNs[n].nDataLen = nDataLen;
				pTransmitPGNs[n].nInterval = nInterval;
				pTransmitPGNs[n].sDescription = sDescription;
				pTransmitPGNs[n].bDisplay = bDisplay;
				// A fresh array is allocated, so the entry never shares the caller's buffer. pData
				// must hold at least nDataLen bytes.
				pTransmitPGNs[n].pData = new byte[nDataLen];

				for(int m=0; m < nDataLen; m++)
				{
					pTransmitPGNs[n].pData[m] = pData[m];
				}

				pTransmitPGNs[n].nTimer = 0;
				pTransmitPGNs[n].nCounter = 0;
				
				// now also transmit the new data
				bool bDisplayTX;

				// The master radio buttons override the display flag of each entry. The flag
				// stored on the entry is used only when neither button is checked.
				if(rbDisableAll.Checked == true)
				{
					// disable all
					bDisplayTX = false;
				}
				else if (rbEnableAll.Checked == true)
				{
					// enable all
					bDisplayTX = true;
				} 
				else
				{
					if (pTransmitPGNs[n].bDisplay == false)
						bDisplayTX = false;
					else
						bDisplayTX = true;
				}
				
				// now send the periodic message to the gateway:
				jCOM1939.TXP_J1939(pTransmitPGNs[n].lPGN, pTransmitPGNs[n].cDestAddr, nJ1939NegotiatedAddress, pTransmitPGNs[n].cPriority, pTransmitPGNs[n].pData, pTransmitPGNs[n].nDataLen, pTransmitPGNs[n].nInterval, bDisplayTX);

				bRetVal = true;

			}
			else
			{
				// The transmit table holds at most 50 PGNs. When it is full, a new PGN is rejected
				// and false is returned.
				if(nTransmitEntries < 50)
				{
					// second rest of the function: PGN does not yet exist in the transmit buffer
					// attach data to end of transmit buffer
					pTransmitPGNs[nTransmitEntries].lPGN = lPGN;
					pTransmitPGNs[nTransmitEntries].cDestAddr = cDestAddr;
					pTransmitPGNs[nTransmitEntries].cPriority = cPriority;
					pTransmitPGNs[nTransmitEntries].nDataLen = nDataLen;
					pTransmitPGNs[nTransmitEntries].nInterval = nInterval;
					pTransmitPGNs[nTransmitEntries].sDescription = sDescription;
					pTransmitPGNs[nTransmitEntries].bDisplay = bDisplay;
					pTransmitPGNs[nTransmitEntries].pData = new byte[nDataLen];

					for(int m=0; m < nDataLen; m++)
					{
						pTransmitPGNs[nTransmitEntries].pData[m] = pData[m];
					}

					pTransmitPGNs[nTransmitEntries].nTimer = 0;
					pTransmitPGNs[nTransmitEntries].nCounter = 0;

					// A new entry with an interval of 0 or less is only stored and not sent. An
					// existing entry is always resent, whatever its interval.
					if (pTransmitPGNs[nTransmitEntries].nInterval > 0)
					{
						// now also transmit the new data
						bool bDisplayTX;

						if(rbDisableAll.Checked == true)
						{
							// disable all
							bDisplayTX = false;
						}
						else if (rbEnableAll.Checked == true)
						{
							// enable all
							bDisplayTX = true;
						} 
						else
						{
							if (pTransmitPGNs[nTransmitEntries].bDisplay == false)
								bDisplayTX = false;
							else
								bDisplayTX = true;

						}


						// now send the periodic message to the gateway:
						jCOM1939.TXP_J1939(pTransmitPGNs[nTransmitEntries].lPGN, pTransmitPGNs[nTransmitEntries].cDestAddr, nJ1939NegotiatedAddress, pTransmitPGNs[nTransmitEntries].cPriority, pTransmitPGNs[nTransmitEntries].pData, pTransmitPGNs[nTransmitEntries].nDataLen, pTransmitPGNs[nTransmitEntries].nInterval, bDisplayTX);

					}

					nTransmitEntries++;
					bRetVal = true;				
				}
			}


			if (bRetVal == true)
			{
				// The next code sorts the table according to PGN size
				//--------------------------------------------------------------------------
				// The PGNs need to be displayed from low to high
				// for that out reason, clear the sorting pointer first
				for(n=0; n < nTransmitEntries; n++) 
				{
					// Setting nRow to -1 marks every entry as not yet placed, so the sort below
					// can tell which entries are still free.
					pTransmitPGNs[n].nRow = -1;
				}
				
				// now resort
				for(n=0; n < nTransmitEntries; n++) 
				{
					// find next lowest in unsorted index
					long lLowestPGN = 2097152L;
					int nLowestPointer = 0;
					
					for (int  k=0; k < nTransmitEntries; k++)
					{
						if (pTransmitPGNs[k].lPGN < lLowestPGN)
						{
							if (pTransmitPGNs[k].nRow == -1)
							{
								lLowestPGN = pTransmitPGNs[k].lPGN;
								nLowestPointer = k;
							}
						}
					}
					
					pTransmitPGNs[nLowestPointer].nRow = n;

					// check, where the PGN is allocated in the transmit buffer
					if(pTransmitPGNs[nLowestPointer].lPGN == lPGN)
					{
						// nRow returns the display row of the PGN that was just saved, after
						// sorting. It is left unchanged when the save fails.
						nRow = n;
					}
				}
			}

			return bRetVal;
		}

		public void LoadAllPeriodicMessages(bool bClear)
		{
			// 0xFE means no address has been claimed yet. Nothing is sent until an address exists.
			if(nJ1939NegotiatedAddress != 0xfe) // Means not targeted
			{

				// Clear all transmit buffer and transmit
				for (int n=0; n < nTransmitEntries; n++)
				{
					// clear values. necessary, when loading a new session file
					pTransmitPGNs[n].nTimer = 0;
					pTransmitPGNs[n].nCounter = 0;

					// set the data to be displayed according to master button

					bool bDisplayTX;

					if(rbDisableAll.Checked == true)
					{
						// disable all
						bDisplayTX = false;
					}
					else if (rbEnableAll.Checked == true)
					{
						// enable all
						bDisplayTX = true;
					} 
					else
					{
						if (pTransmitPGNs[n].bDisplay == false)
							bDisplayTX = false;
						else
							bDisplayTX = true;
					}
					
					// When bClear is set, nRate stays 0, which stops the periodic message at the
					// gateway. The test against -1 below never fails for the clear case.
					int nRate = 0; //nRate means "disable" here

					if (bClear == true)
					{
						// Clear the periodic rate by setting it to 0
						// that means, the periodic rate is taken back
						bDisplayTX = false;
					}
					else
					{
						// Set a periodic rate
						// that means a periodic rate is set
						nRate = pTransmitPGNs[n].nInterval;
					}
					
					if (nRate != -1)
					{
						// from that point onwards, send the periodic message
						jCOM1939.TXP_J1939(pTransmitPGNs[n].lPGN, pTransmitPGNs[n].cDestAddr, nJ1939NegotiatedAddress, pTransmitPGNs[n].cPriority, pTransmitPGNs[n].pData, pTransmitPGNs[n].nDataLen, nRate, bDisplayTX);
					}

					// A short pause between commands so the gateway is not flooded while the whole
					// table is reloaded.
					Thread.Sleep(5);
				}
			}
		}

		public bool CheckTxDataEntries(ref long lPGN, ref byte cDestAddr, ref byte cPriority, ref int nInterval, ref byte[] pData, ref int nDataLen, bool bCheckDataField)
		{
			bool bRetVal = false;

			try 
			{
				// Check form data formats
				lPGN = Convert.ToInt32(txtTxPGN.Text);
				cDestAddr = Convert.ToByte(txtTxDA.Text);
				cPriority = Convert.ToByte(txtTxPriority.Text);
				nInterval = Convert.ToInt16(txtTxInterval.Text);
				string s = txtTxData.Text.Trim(' ');


				if (bCheckDataField == true)
				{
					// convert string to number of bytes
					string[] sBytes = s.Split(' ');
					nDataLen = sBytes.Length;
					pData	= new byte[nDataLen];

					// convert any string to decimal, if format is correct.
					int p = 0;
					foreach (string sByte in sBytes)
					{
						// The loop stops at the first invalid byte. The remaining bytes of pData
						// stay 0.
						bRetVal = ConvertToByte(sByte, ref pData[p++]);
						if (!bRetVal)
							break;
					}
				}
				else
					bRetVal = true;

			} 
			catch 
			{
				bRetVal = false;
			}
	
			return bRetVal;
		}

		public void TabEnableTransmit(bool bEnable, bool bDel, bool bSave, bool bTransmit)
		{
			btnTxTransmit.Enabled = bTransmit;
			btnRequest.Enabled = bEnable;
		}

		private bool CheckEntry(TextBox txtEntry, string sName, int nMax, string sStartValue)
		{
			int nValue = -1;

			// a bad entry gets a message and the field its startup value
			if ((int.TryParse(txtEntry.Text, out nValue) == false) || (nValue < 0) || (nValue > nMax))
			{
				MessageBox.Show("The " + sName + " must be 0.." + nMax.ToString() + ".", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtEntry.Text = sStartValue;
				return false;
			}

			return true;
		}

		private void txtTxPGN_Leave(object sender, System.EventArgs e)
		{
			CheckEntry(txtTxPGN, "PGN", 262143, "65280");
		}

		private void txtTxDA_Leave(object sender, System.EventArgs e)
		{
			CheckEntry(txtTxDA, "destination address", 255, "255");
		}

		private void txtTxPriority_Leave(object sender, System.EventArgs e)
		{
			CheckEntry(txtTxPriority, "priority", 7, "6");
		}

		private void txtTxInterval_Leave(object sender, System.EventArgs e)
		{
			// the range that CheckTxDataEntries takes (Int16)
			CheckEntry(txtTxInterval, "interval", 32767, "0");
		}

		private void txtTxData_Leave(object sender, System.EventArgs e)
		{
			// up to 8 bytes, each decimal 0..255 or hex as the program shows it (1Fh)
			string[] sBytes = txtTxData.Text.Trim(' ').Split(' ');
			byte nByte = 0;
			bool bValid = (sBytes.Length <= 8);

			foreach (string sByte in sBytes)
			{
				bValid = bValid && ConvertToByte(sByte, ref nByte);
			}

			if (bValid == false)
			{
				MessageBox.Show("The data must be 1 to 8 bytes, each 0..255 or hex as 1Fh, divided by a space.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtTxData.Text = "0";
			}
		}

		private bool ConvertToByte(string sText, ref byte nByte)
		{
			// hex is written as the program shows it, e.g. 1Fh; else decimal
			if (sText.EndsWith("h", StringComparison.OrdinalIgnoreCase))
			{
				return byte.TryParse(sText.Substring(0, sText.Length - 1), System.Globalization.NumberStyles.AllowHexSpecifier, null, out nByte);
			}

			return byte.TryParse(sText, System.Globalization.NumberStyles.None, null, out nByte);
		}

		private void cboRate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Manually: interval 0, Interval: the ms to be typed, On Request: -1
			if (cboRate.SelectedIndex == 0)
			{
				txtTxInterval.Text = "0";
			}
			else if (cboRate.SelectedIndex == 1)
			{
				txtTxInterval.Text = "";
			}
			else if (cboRate.SelectedIndex == 2)
			{
				txtTxInterval.Text = "-1";
			}

			txtTxInterval.Enabled = (cboRate.SelectedIndex == 1);

			// Transmit sends manual messages, once an address is claimed
			btnTxTransmit.Enabled = (cboRate.SelectedIndex == 0) && (nJ1939NegotiatedAddress <= 253);
		}

		private bool bFctReadTxEntries(ref TransmitData pEntry, bool bCheckDataField)
		{
			// the entry as the fields show it, read by CheckTxDataEntries, with 8 data bytes at the most
			pEntry.sDescription = txtTxDescr.Text;
			pEntry.bDisplay = chkDisplay.Checked;

			if ((CheckTxDataEntries(ref pEntry.lPGN, ref pEntry.cDestAddr, ref pEntry.cPriority, ref pEntry.nInterval, ref pEntry.pData, ref pEntry.nDataLen, bCheckDataField) == true) && (pEntry.nDataLen <= 8))
			{
				return true;
			}

			MessageBox.Show("Please check the entries: PGN, destination address, priority, interval and 1 to 8 data bytes.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return false;
		}

		private bool bFctDisplayTX(bool bDisplay)
		{
			// the master radio buttons override the display flag of the entry
			return rbEnableAll.Checked || ((rbDisableAll.Checked == false) && bDisplay);
		}

		private void TransmitOnce(TransmitData pEntry)
		{
			jCOM1939.TX_J1939(pEntry.lPGN, pEntry.cDestAddr, nJ1939NegotiatedAddress, pEntry.cPriority, pEntry.pData, pEntry.nDataLen, bFctDisplayTX(pEntry.bDisplay));
		}

		private void btnTxSave_Click(object sender, System.EventArgs e)
		{
			TransmitData pEntry = new TransmitData();
			int nRow = 0;

			if (bFctReadTxEntries(ref pEntry, true) == true)
			{
				if (SaveTransmitData(pEntry.lPGN, pEntry.cDestAddr, pEntry.cPriority, pEntry.nInterval, pEntry.pData, pEntry.nDataLen, pEntry.sDescription, pEntry.bDisplay, ref nRow) == true)
				{
					RefreshTransmitList(nRow);
				}
				else
				{
					MessageBox.Show("The transmit table is full: it holds 50 PGNs.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		private void btnTxTransmit_Click(object sender, System.EventArgs e)
		{
			TransmitData pEntry = new TransmitData();

			if (bFctReadTxEntries(ref pEntry, true) == true)
			{
				TransmitOnce(pEntry);
			}
		}

		private void btnTxDelete_Click(object sender, System.EventArgs e)
		{
			if (listViewTransmit.SelectedItems.Count > 0)
			{
				int n = (int)listViewTransmit.SelectedItems[0].Tag;

				// a periodic entry is stopped at the gateway (interval 0)
				if (pTransmitPGNs[n].nInterval > 0)
				{
					jCOM1939.TXP_J1939(pTransmitPGNs[n].lPGN, pTransmitPGNs[n].cDestAddr, nJ1939NegotiatedAddress, pTransmitPGNs[n].cPriority, pTransmitPGNs[n].pData, pTransmitPGNs[n].nDataLen, 0, false);
				}

				// the rows behind it move up one, and so do the entries behind it in the table
				for (int k = 0; k < nTransmitEntries; k++)
				{
					if (pTransmitPGNs[k].nRow > pTransmitPGNs[n].nRow)
					{
						pTransmitPGNs[k].nRow--;
					}
				}

				for (int k = n; k < nTransmitEntries - 1; k++)
				{
					pTransmitPGNs[k] = pTransmitPGNs[k + 1];
				}

				nTransmitEntries--;
				RefreshTransmitList(-1);
			}
		}

		private void btnRequest_Click(object sender, System.EventArgs e)
		{
			TransmitData pEntry = new TransmitData();

			if (bFctReadTxEntries(ref pEntry, false) == true)
			{
				// a Request (PGN 59904) to the DA: the PGN, 3 bytes, least significant byte first. As in
				// the network scan it is not looped back: it would come back as a request to this ECU.
				byte[] pRequestData = new byte[3] { (byte)(pEntry.lPGN & 0xFF), (byte)((pEntry.lPGN >> 8) & 0xFF), (byte)((pEntry.lPGN >> 16) & 0xFF) };
				jCOM1939.TX_J1939(PGNRequest, pEntry.cDestAddr, nJ1939NegotiatedAddress, pEntry.cPriority, pRequestData, 3, false);
			}
		}

		private void listViewTransmit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (listViewTransmit.SelectedItems.Count > 0)
			{
				int n = (int)listViewTransmit.SelectedItems[0].Tag;

				txtTxPGN.Text = pTransmitPGNs[n].lPGN.ToString();
				txtTxDA.Text = pTransmitPGNs[n].cDestAddr.ToString();
				txtTxPriority.Text = pTransmitPGNs[n].cPriority.ToString();
				txtTxData.Text = sFctTxData(n);
				txtTxDescr.Text = pTransmitPGNs[n].sDescription;
				chkDisplay.Checked = pTransmitPGNs[n].bDisplay;

				// the rate (and Transmit) also when it stays the same, then the entry's interval
				if (pTransmitPGNs[n].nInterval == 0)
				{
					cboRate.SelectedIndex = 0;
				}
				else if (pTransmitPGNs[n].nInterval < 0)
				{
					cboRate.SelectedIndex = 2;
				}
				else
				{
					cboRate.SelectedIndex = 1;
				}

				cboRate_SelectedIndexChanged(sender, e);
				txtTxInterval.Text = pTransmitPGNs[n].nInterval.ToString();
			}
		}

		private void listViewTransmit_Enter(object sender, System.EventArgs e)
		{
			if ((listViewTransmit.SelectedItems.Count == 0) && (listViewTransmit.Items.Count > 0))
			{
				listViewTransmit.Items[0].Selected = true;
			}
		}

		private void rbDisableAll_Click(object sender, System.EventArgs e)
		{
			// resend the periodic messages with the new display rule
			LoadAllPeriodicMessages(false);
		}

		private void rbEnableAll_Click(object sender, System.EventArgs e)
		{
			LoadAllPeriodicMessages(false);
		}

		private void rbTxIndividual_Click(object sender, System.EventArgs e)
		{
			LoadAllPeriodicMessages(false);
		}

		private void ProcessRequestMessage(byte[] pData, int nLength)
		{
			// a Request carries the requested PGN, 3 bytes, least significant byte first
			long lPGN = pData[0] + (pData[1] << 8) + (pData[2] << 16);

			// only an ECU with a claimed address answers
			if ((nLength >= 3) && (nJ1939NegotiatedAddress <= 253))
			{
				for (int n = 0; n < nTransmitEntries; n++)
				{
					// a PGN of the transmit table is answered by sending its entry once
					if (pTransmitPGNs[n].lPGN == lPGN)
					{
						TransmitOnce(pTransmitPGNs[n]);
						break;
					}
				}
			}
		}

		private void btnScanNetwork_Click(object sender, System.EventArgs e)
		{
			// The payload is the requested PGN, least significant byte first: 0x00EE00, which is
			// the address-claimed PGN.
			byte[] pRequestData = new byte[3]{0x00, 0xEE, 0x00}; 

			if(nJ1939NegotiatedAddress != 0xfe) // Means not targeted
			{

				listViewScanNetwork.Items.Clear();
	
				// lock all address in the range of 0 - 255
				jCOM1939.FA_J1939(PGNAddressClaimed);
	
				// Let the gateway a little break, before transmitting...
				Thread.Sleep(200);

				// transmit the message
				jCOM1939.TX_J1939(PGNRequest, 255, nJ1939NegotiatedAddress, 6, pRequestData, 3, false);
	
				// Now all messages order their address claim BUT because they lost the bus arbitration, only the device
				// with the highest priority will get the claim
				// So to prevent loosing this arbitration, lock all addresses in the COM1939 device

				// Start the Timer
				TimerScanNetwork.nCount = SCAN_TIMEOUT;
				// timerLoop_Tick collects address-claim replies only while bStart is set. When the
				// timer sets bExpired, the lock is released and the scan button is enabled again.
				TimerScanNetwork.bStart = true;
				TimerScanNetwork.bExpired = false;

				// The scan button stays disabled until the scan timer has expired, so scans cannot
				// overlap.
				btnScanNetwork.Enabled = false;

			}
		} // end btnScanNetwork_Click

		public string GetNAMERowString(int nRow, byte[] pNAME)
		{
			string s = "";

			switch (nRow)
			{
				case (0):   // Arbitrary Address Capable (1)
					// The NAME is 64 bits, least significant byte first. Each case pulls one field
					// out of it; the number in brackets is the field width in bits.
					int nAAC = (pNAME[7] & (0x80)) >> 7;
					s = nAAC.ToString();
					break;
				case (1):   // Industry Group (3)
					int nIND = (pNAME[7] & (0x70)) >> 4; 
					s = nIND.ToString();
					break;
				case (2):   // Vehicle System Instance (4)
					int nVSI = (pNAME[7] & (0x0f));
					s = nVSI.ToString();
					break;
				case (3):   // Vehicle System (7)
					int nVS = (pNAME[6] & (0xFE)) >> 1;
					s = nVS.ToString();
					break;
				case (4):   // device function (Bit 2-8) (8)
					int nFUNC = pNAME[5];
					s = nFUNC.ToString();
					break;
				case (5):   // device_function_instance byte 4 (Bit bit 4-8) (5)
					int nFUNCINST = (pNAME[4] & (0xF8)) >> 3;
					s = nFUNCINST.ToString();
					break;
				case (6):   // ECU_Instance byte 4 (bit 7-1) (3)
					int nECUINST = pNAME[4] & (0x07);
					s = nECUINST.ToString();
					break;
				case (7):   // Manufacturer code byte 4-3 (bit 8-1) (11)
					// The manufacturer code has 11 bits: 8 bits from byte 3 as the high part, and
					// the top 3 bits of byte 2 as the low part. Example: byte 3 = 0x01 and byte 2
					// = 0x20 give 9.
					int nMANCODE = ((pNAME[3] << 3) & 0x7f8) + ((pNAME[2] & 0xe0) >> 5);
					s = nMANCODE.ToString();
					break;
				case (8):   // identity number byte 2-0 (bit 5-1) (21)
					// The identity number has 21 bits: the low 5 bits of byte 2, followed by bytes
					// 1 and 0.
					int nIDNUM = ((pNAME[2] & 0x1F) << 16) + (pNAME[1] << 8) + pNAME[0];
					s = nIDNUM.ToString();
					break;

			}

			return s;
		}

		private void rbFullNetworkComm_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbFullNetworkComm.Checked == true)
			{
				// ECU simulation: the NAME and the addresses can be set and claimed
				EnableECUSetup(true);
			}
		}

		private void rbListenOnly_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbListenOnly.Checked == true)
			{
				// monitoring only: the gateway listens and holds no address
				jCOM1939.SP_J1939(0, (int)lPreferredAddress, (int)lAddrLow, (int)lAddrHigh, GetNAME());
				EnableECUSetup(false);
				ClearClaimedAddress();
			}
		}

		private void EnableECUSetup(bool bEnable)
		{
			grpECUAddress.Enabled = bEnable;
			grpSAESettings.Enabled = bEnable;
			grpManuSettings.Enabled = bEnable;
			btnNAMEDefault.Enabled = bEnable;
			btnClaimAddr.Enabled = bEnable;
		}

		private void btnClaimAddr_Click(object sender, System.EventArgs e)
		{
			// SETPARAM mode 1: the gateway claims the preferred address, else a free one in the range;
			// its status answer is handled in timerLoop_Tick
			jCOM1939.SP_J1939(1, (int)lPreferredAddress, (int)lAddrLow, (int)lAddrHigh, GetNAME());
		}

		private bool CheckECUEntry(TextBox txtEntry, ref long lValue, long lMax, string sName)
		{
			long lEntry = 0;

			if (long.TryParse(txtEntry.Text, out lEntry) && (lEntry >= 0) && (lEntry <= lMax))
			{
				lValue = lEntry;
				UpdateNAMELabel();
				return true;
			}

			// a bad entry gets its old value back
			MessageBox.Show(sName + " must be 0.." + lMax.ToString() + ".", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			txtEntry.Text = lValue.ToString();
			return false;
		}

		private void txtPreferredAddr_Leave(object sender, System.EventArgs e)
		{
			CheckECUEntry(txtPreferredAddr, ref lPreferredAddress, 253, "The preferred address");
		}

		private void txtAddrLow_Leave(object sender, System.EventArgs e)
		{
			CheckECUEntry(txtAddrLow, ref lAddrLow, 253, "The address range low");
		}

		private void txtAddrHigh_Leave(object sender, System.EventArgs e)
		{
			CheckECUEntry(txtAddrHigh, ref lAddrHigh, 253, "The address range high");
		}

		// The NAME fields are checked by their bit width.
		private void txtIdentityNumber_Leave(object sender, System.EventArgs e)
		{
			CheckECUEntry(txtIdentityNumber, ref lIdentityNumber, 2097151, "The identity number");
		}

		private void txtManufacturerCode_Leave(object sender, System.EventArgs e)
		{
			CheckECUEntry(txtManufacturerCode, ref lManufacturerCode, 2047, "The manufacturer code");
		}

		private void txtFunctionInstance_Leave(object sender, System.EventArgs e)
		{
			CheckECUEntry(txtFunctionInstance, ref lFunctionInstance, 31, "The function instance");
		}

		private void txtECUInstance_Leave(object sender, System.EventArgs e)
		{
			CheckECUEntry(txtECUInstance, ref lECUInstance, 7, "The ECU instance");
		}

		private void txtFunction_Leave(object sender, System.EventArgs e)
		{
			CheckECUEntry(txtFunction, ref lFunction, 255, "The function");
		}

		private void txtVehicleSystem_Leave(object sender, System.EventArgs e)
		{
			CheckECUEntry(txtVehicleSystem, ref lVehicleSystem, 127, "The vehicle system");
		}

		private void txtVehicleInstance_Leave(object sender, System.EventArgs e)
		{
			CheckECUEntry(txtVehicleInstance, ref lVehicleSystemInstance, 15, "The vehicle system instance");
		}

		private void txtIndustryGroup_Leave(object sender, System.EventArgs e)
		{
			CheckECUEntry(txtIndustryGroup, ref lIndustryGroup, 7, "The industry group");
		}

		private void txtArbitraryAddressCapable_Leave(object sender, System.EventArgs e)
		{
			CheckECUEntry(txtArbitraryAddressCapable, ref lArbitraryAddressCapable, 1, "Arbitrary address capable");
		}

		private void btnNAMEDefault_Click(object sender, System.EventArgs e)
		{
			SetDefaultNAME();
			RefreshAllTabs();
		}

		public void SetDefaultNAME()
		{
			// the startup values of JCOMMonitorMain.cs
			lIdentityNumber = 2097151;
			lManufacturerCode = 2047;
			lFunctionInstance = 0;
			lECUInstance = 0;
			lFunction = 255;
			lVehicleSystem = 127;
			lVehicleSystemInstance = 0;
			lIndustryGroup = 0;
			lArbitraryAddressCapable = 1;
		}

		private void TimerControl()
		{
			// the network scan waits SCAN_TIMEOUT ticks of timerLoop for the replies
			if (TimerScanNetwork.bStart == true)
			{
				TimerScanNetwork.nCount--;

				if (TimerScanNetwork.nCount <= 0)
				{
					TimerScanNetwork.bStart = false;
					TimerScanNetwork.bExpired = true;
				}
			}
		}

		private void btnGatewayReset_Click(object sender, System.EventArgs e)
		{
			bGatewayResetAtProgramStart = true;

			// the form as the board is after the reset: all PGNs pass, no ACK, listen only, no address
			rbFilterPassAll.Checked = true;
			chkACKEnable.Checked = false;
			rbListenOnly.Checked = true;

			jCOM1939.RESET_J1939((int)lCANBaudrateIndex);

			// tell the gateway to lock all addresses (otherwise Address Claim will take to long)
			jCOM1939.FA_J1939(PGNRequest);
			Thread.Sleep(10);

			// set message mode
			jCOM1939.MM_J1939(2); // This commands sets the Message mode. Address filtering is enabled and 
									// proprietary messages are received properly.
			Thread.Sleep(10);

			// set ACK
			jCOM1939.SA_J1939(0); // Set ACK: 0 = acknowledgement is disabled : messages will not be ack’ed on the CAN bus. 1 = acknowledgement is enabled
			Thread.Sleep(10);

		}

		private void btnClearGatewayLog_Click(object sender, System.EventArgs e)
		{
			timerLoop.Enabled = false;	// This might take a while, avoid a thread overlap by disabling the timer after the data was read

			// Clear the log and set all internal counters to 0
			nGatewayLogCounter = 0;                            // <- VERY IMPORTANT !!!
			nNumberOfGatewayRows = 100;

			c1FlexGridGatewayLog.Rows = nNumberOfGatewayRows;
			for (int i = 0; i < nNumberOfGatewayRows; i++)
				c1FlexGridGatewayLog.set_TextMatrix(i, 0, "");

			c1FlexGridGatewayLog.Row = 0;

			timerLoop.Enabled = true;
		}

		private void btnRequestStatus_Click(object sender, System.EventArgs e)
		{
			// Request update on own Status, check if device is connected
			jCOM1939.RQ_J1939(9);
		}

		private void chkACKEnable_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkACKEnable.Checked == true) 
			{
				// set acknowledge
				jCOM1939.SA_J1939(1);
			}
			else
			{
				// reset acknowledge
				jCOM1939.SA_J1939(0);
			}
		}

		private void btnHeartbeat_Click(object sender, System.EventArgs e)
		{
			jCOM1939.SH_J1939(Convert.ToInt32(txtHeartbeat.Text));
		}

		private void txtHeartbeat_Leave(object sender, System.EventArgs e)
		{
			// in ms; a bad entry goes back to the gateway's heartbeat after a reset
			CheckEntry(txtHeartbeat, "heartbeat interval", 65535, "1000");
		}

		private void UpdateGatewayLog(string sText)
		{
			// when the log is full, it grows by 100 rows
			if (nGatewayLogCounter >= nNumberOfGatewayRows)
			{
				nNumberOfGatewayRows += 100;
				c1FlexGridGatewayLog.Rows = nNumberOfGatewayRows;
			}

			c1FlexGridGatewayLog.set_TextMatrix(nGatewayLogCounter, 0, sText);

			// the newest row in view
			c1FlexGridGatewayLog.Row = nGatewayLogCounter;
			nGatewayLogCounter++;
		}

		private void cboCOMPort_DropDown(object sender, System.EventArgs e)
		{
			// list the serial ports of this machine; a name can also be typed
			cboCOMPort.Items.Clear();
			cboCOMPort.Items.AddRange(SerialPort.GetPortNames());
		}

		private void btnStart_Click(object sender, System.EventArgs e)
		{
			if (COMPort.bFctOpen(cboCOMPort.Text.Trim()) == false)
			{
				MessageBox.Show("The port " + cboCOMPort.Text + " could not be opened.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// the versions are read again from the first heartbeat
			bGatewayVersionUpdated = false;
			btnGatewayReset_Click(sender, e);
			timerLoop.Enabled = true;
			EnableConnected(true);
		}

		private void btnStop_Click(object sender, System.EventArgs e)
		{
			// take back the periodic messages, then stop the link
			LoadAllPeriodicMessages(true);
			rbListenOnly.Checked = true;
			timerLoop.Enabled = false;
			COMPort.Close();

			// no address without a link
			ClearClaimedAddress();
			EnableConnected(false);
		}

		private void ClearClaimedAddress()
		{
			// Transmit, Request and Scan wait for a claimed address
			nJ1939NegotiatedAddress = 0xFE;
			lblClaimedAddr.Text = "";
			TabEnableTransmit(false, false, false, false);
			lblTxECUAddress.Text = "Not Available.";
			lblTxECUAddress.ForeColor = Color.Red;
			btnScanNetwork.Enabled = false;
			lblScanStatus.Text = "Not Available.";
			lblScanStatus.ForeColor = Color.Red;
		}

		private void EnableConnected(bool bConnected)
		{
			// what a live link allows
			btnStart.Enabled = !bConnected;
			cboCOMPort.Enabled = !bConnected;
			btnStop.Enabled = bConnected;
			cboCANBaudRate.Enabled = bConnected;
			rbListenOnly.Enabled = bConnected;
			rbFullNetworkComm.Enabled = bConnected;
			rbFilterPassAll.Enabled = bConnected;
			rbFilterTable.Enabled = bConnected;
			btnFilterSave.Enabled = bConnected;
			btnRequestStatus.Enabled = bConnected;
			btnHeartbeat.Enabled = bConnected;
			chkACKEnable.Enabled = bConnected;
			txtHeartbeat.Enabled = bConnected;
			// not while a recording runs (its Stop is enabled)
			btnRecRecord.Enabled = bConnected && !btnRecStop.Enabled;
		}

		private void cboCANBaudRate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (bFormLoading == false)
			{
				lCANBaudrateIndex = cboCANBaudRate.SelectedIndex;

				// reset the gateway at the new rate
				if (COMPort.IsOpen)
				{
					btnGatewayReset_Click(sender, e);
				}
			}
		}

	
		private void timerLoop_Tick(object sender, System.EventArgs e)
		{
			long lPGN = 0;
			int nDA = 0;
			int nSA = 0;
			int nPrio = 0;
			byte[] pData = new byte[8];
			int nLength = 0;
			int nRetVal = 0;

			// This runs before the receive loop, so the address lock is released before the next
			// batch of frames is handled.
			if(TimerScanNetwork.bExpired)
			{
				// lock all address from 0-255 (release 255 for scanning)
				jCOM1939.FD_J1939(PGNAddressClaimed);

				btnScanNetwork.Enabled = true;
	
				// Clear the Expire Flag
				TimerScanNetwork.bExpired = false;
			}

			// continous read or until FIFO is empty
			while ((nRetVal = jCOM1939.RX_J1939(ref lPGN, ref nDA, ref nSA, ref nPrio, ref pData, ref nLength)) != 1)
			{
				switch (nRetVal)
				{
					case (2) :
							nErrorCounter++;
							lblErrorCount.Text = nErrorCounter.ToString();
					break;

					case (0) :
					{
						bool bDisplayMessage = true;
						bool bReceivedMessage = true;
						#region ReceivedMessagesCounter

						//Check if Message is transmit message
						for (int n=0; n < nTransmitEntries; n++)
						{
							// A PGN that is in the transmit table counts as one sent by this tool.
							// Such frames are marked TX and get a different column marker.
							if (pTransmitPGNs[n].lPGN == lPGN)
							{
								bReceivedMessage = false;
								break;
							}
						}
						//Save the data in the Recorder
						if (bRecSessionOn)
						{
							 if (bReceivedMessage) 
								   Recorder.pJ1939DataFrames[Recorder.nJ1939DataFrameEntries].sModus = "RX";
							 else
								   Recorder.pJ1939DataFrames[Recorder.nJ1939DataFrameEntries].sModus = "TX";
							 // Copy frame PGN and Data to frame pointer
							 Recorder.pJ1939DataFrames[Recorder.nJ1939DataFrameEntries].lPGN = lPGN;
							 Recorder.pJ1939DataFrames[Recorder.nJ1939DataFrameEntries].dtTime = DateTime.Now;
							 Recorder.pJ1939DataFrames[Recorder.nJ1939DataFrameEntries].nDest = nDA;
							 Recorder.pJ1939DataFrames[Recorder.nJ1939DataFrameEntries].nSrc = nSA;
							 Recorder.pJ1939DataFrames[Recorder.nJ1939DataFrameEntries].nPriority = nPrio;
							 Recorder.pJ1939DataFrames[Recorder.nJ1939DataFrameEntries].nDataLen = nLength;
							 Recorder.pJ1939DataFrames[Recorder.nJ1939DataFrameEntries].pData = new byte[nLength];
						 
							 for (int i = 0; i < nLength; i++)
							 {
								 Recorder.pJ1939DataFrames[Recorder.nJ1939DataFrameEntries].pData[i] = pData[i];
							 }

							 Recorder.pJ1939DataFrames[Recorder.nJ1939DataFrameEntries].sDescription = CreatePGNSDescription(lPGN, pData);

							 Recorder.nJ1939DataFrameEntries++;

							 // Every 100 frames the recorder buffer is handed to
							 // StoreDataFrameList. The entry count has to be reset there, or the
							 // array index overflows.
							 if (Recorder.nJ1939DataFrameEntries >= Recorder.MAX_J1939DataFrames)
							 {
								 Recorder.StoreDataFrameList();
							 }

							 // Update recording entries
							 nRecordings++;
							 lblRecordings.Text = nRecordings.ToString();
						} 

						if (chkRXData.Checked == true)
						{
							UpdateGatewayLog("RXDATA");
						}

						// if Address Claim: update claim list

						if (TimerScanNetwork.bStart && (lPGN == PGNAddressClaimed))
						{
							string[] sSubItems = new string[11];
							sSubItems[0] = nSA.ToString();
							sSubItems[1] = "0x";

							// The NAME is shown most significant byte first, so the bytes are read
							// in reverse order, from 7 down to 0.
							for (int n=7; n >= 0; n--)
							{
								string sByte = String.Format("{0:X}", pData[n]);
								if (sByte.Length == 1)
									sByte = "0" + sByte;

								sSubItems[1] += sByte;
							}

							// The nine NAME fields go into columns 2 to 10.
							for (int k = 0; k <= 8; k++)
							{
								sSubItems[k+2] = GetNAMERowString(k, pData);
							}

							ListViewItem lItem = new ListViewItem(sSubItems);
							listViewScanNetwork.Items.Add(lItem);

							// DO NOT Display
							bDisplayMessage = false;
						}
                                       

						if(lPGN == PGNRequest)
						{
							// check for destination address
                            if ((nDA == nJ1939NegotiatedAddress) || (nDA == 0xFF))
							{
								ProcessRequestMessage(pData, nLength);
							}
							else
								bDisplayMessage = false;
						}

						bool bNewPGN = false;
						int nPGNIndex = 0;

						if(bDisplayMessage == true)
						{
							if (bRecordingView == true)
							{
								// > if more data received as rows are available, delete complete Display and set data pointer to 0
								// >> limit display rate, otherwise there could appear lots of problems
								c1FlexGridReceive.set_TextMatrix(0, 0, "#");

								nReceivedMessagesCounter ++;

								// When the row limit is reached, the grid shrinks to about one
								// screen of rows (19 pixels each) and numbering starts again at 1.
								if(nReceivedMessagesCounter >= MAXGRIDROWS)
								{
									c1FlexGridReceive.Rows = c1FlexGridReceive.Height / 19;
									for(int o = 1; o < c1FlexGridReceive.Rows; o++)
									{
										for(int p = 0; p < VIEWCOLCOUNT_Receive; p++)
										{
											// NOTE: speed improvement able when clearing only those items, which contains data
											c1FlexGridReceive.set_TextMatrix(o, p, "");
										}
									}

									c1FlexGridReceive.Row = 1;
									nReceivedMessagesCounter = 1;
								}


								// if data pointer is greater than rows, add rows in "steps" instead of adding one by one
								// >> this adding process "slows down" data reception!!
								if(nReceivedMessagesCounter >= c1FlexGridReceive.Rows)
								{
									// increase number of rows in the display by stepsize
									c1FlexGridReceive.Rows = c1FlexGridReceive.Rows + 500; 
								}

								// place the index of reception order
								c1FlexGridReceive.set_TextMatrix(nReceivedMessagesCounter, 0, nReceivedMessagesCounter.ToString());

								// if received message was generated in the gateway or from outside
								if (bReceivedMessage == true)
								{
									c1FlexGridReceive.set_TextMatrix(nReceivedMessagesCounter, 2, " x");
								}
								else
								{
									c1FlexGridReceive.set_TextMatrix(nReceivedMessagesCounter, 2, "     x");
								}

								// place the PGN into the display
								string sArrangedFieldEntry = "";
								string sTotalOutputString = "";

								if (SessionFile.nDisplayPGN == 0)
								{
									sArrangedFieldEntry = lPGN.ToString();
								}
								else
								{
									sArrangedFieldEntry = String.Format("{0:X}", lPGN);

									while (sArrangedFieldEntry.Length < 4)
									{
										sArrangedFieldEntry = "0" + sArrangedFieldEntry;
									}

									sArrangedFieldEntry = sArrangedFieldEntry + "h";
								}


								while (sArrangedFieldEntry.Length < 6)
								{
									sArrangedFieldEntry = " " + sArrangedFieldEntry;
								}

								// Put the PGN in the field
								sTotalOutputString = sTotalOutputString + sArrangedFieldEntry;

								// place source address in the display
								if (SessionFile.nDisplaySA == 0)
								{
									sArrangedFieldEntry = nSA.ToString();
								}
								else
								{
									sArrangedFieldEntry = String.Format("{0:X}", nSA);
									while (sArrangedFieldEntry.Length < 2)
									{
										sArrangedFieldEntry = "0" + sArrangedFieldEntry;
									}
									sArrangedFieldEntry = sArrangedFieldEntry + "h";
								}
	
								while (sArrangedFieldEntry.Length < 5)
								{
									sArrangedFieldEntry = " " + sArrangedFieldEntry;
								}

								// Put the SA in the field
								sTotalOutputString = sTotalOutputString + sArrangedFieldEntry;

								// place destination address in the display
								if(SessionFile.nDisplayDA == 0)
								{
									sArrangedFieldEntry = nDA.ToString();
								}
								else
								{
									sArrangedFieldEntry = String.Format("{0:X}", nDA);
									
									while (sArrangedFieldEntry.Length < 2)
									{
										sArrangedFieldEntry = "0" + sArrangedFieldEntry;
									}
							
									sArrangedFieldEntry = sArrangedFieldEntry + "h";						
								}

								while (sArrangedFieldEntry.Length < 5)
								{
									sArrangedFieldEntry = " " + sArrangedFieldEntry;
								}

								// Put the DA in the field
								sTotalOutputString = sTotalOutputString + sArrangedFieldEntry;

								// next puts the priority and data length into the output string
								sArrangedFieldEntry = nPrio.ToString();
								
								while (sArrangedFieldEntry.Length < 3)
								{
									sArrangedFieldEntry = " " + sArrangedFieldEntry;
								}

								sTotalOutputString = sTotalOutputString + sArrangedFieldEntry;

								sArrangedFieldEntry = nLength.ToString();

								while (sArrangedFieldEntry.Length < 3)
								{
									sArrangedFieldEntry = " " + sArrangedFieldEntry;
								}

								sTotalOutputString = sTotalOutputString + sArrangedFieldEntry;

								// put the complete output string into the display
								c1FlexGridReceive.set_TextMatrix(nReceivedMessagesCounter, 4, sTotalOutputString);

								//finally put data into the output string
								string sData1 = "";
								string sData2 = "";

								for (int k = 0; k < nLength; k++)
								{
									if(SessionFile.nDisplayData == 0)
									{
											sData1 = sData1 + pData[k].ToString() + " ";
									} 
									else
									{
										sData2 = String.Format("{0:X}", pData[k]);
										if(sData2.Length == 1)
										{
											sData2 = "0" + sData2;
										}
										sData1 = sData1 + sData2 + "h ";
									}
								}

								// put the data into the output string
								c1FlexGridReceive.set_TextMatrix(nReceivedMessagesCounter, 9, sData1);

								// now generate the description string
								sData1 = CreatePGNSDescription(lPGN, pData);

								// put the description string into the output string
								c1FlexGridReceive.set_TextMatrix(nReceivedMessagesCounter, VIEWCOL_Receive_Descr, sData1);

								if(chkAutoScrolling.Checked == true)
								{
									c1FlexGridReceive.Row = nReceivedMessagesCounter;
								}
							}
							else
							{
								// VIEW: Only latest PGNs and their occurance
								c1FlexGridReceive.set_TextMatrix(0, 0, "Count");

								// check, if the currently received PGN was already received before
								bNewPGN = false;
									 
								nPGNIndex = 0;

								// In the "latest PGN" view, each distinct PGN has a fixed row,
								// nPGNIndex + 1, and only its counter and data are updated. A new
								// row is counted only for a PGN seen for the first time.
								if(nDataDisplayCounter == 0)
								{
									pDataDisplay[nDataDisplayCounter].lPGN = lPGN;
									pDataDisplay[nDataDisplayCounter].lCounter = 1;
									nPGNIndex = 0;
									nDataDisplayCounter = 1;
									bNewPGN = true;
									nReceivedMessagesCounter ++;
								}
								else
								{
									for (int i = 0; i < nDataDisplayCounter; i ++)
									{
										// check, if the currently received PGN is already in the list and increase counter
										if(lPGN == pDataDisplay[i].lPGN)
										{
											pDataDisplay[i].lCounter ++;

											// memorize the index for later usage
											nPGNIndex = i;

											bNewPGN = true;
											break;
										}
									}
									
									if(bNewPGN == false)
									{
										// since no PGN was found until now, generate a new entry in the display data list
										pDataDisplay[nDataDisplayCounter].lPGN = lPGN;
										pDataDisplay[nDataDisplayCounter].lCounter = 1;

										// memorize the index for later usage
										nPGNIndex = nDataDisplayCounter;

										nDataDisplayCounter++;

										bNewPGN = true;
										nReceivedMessagesCounter ++;
									}
								}

								// if > than could be displayed, delete complete display and set data pointer to 0
								if(nReceivedMessagesCounter >= MAXGRIDROWS)
								{
									c1FlexGridReceive.Rows = c1FlexGridReceive.Height / 19;
									for(int o = 1; o < c1FlexGridReceive.Rows; o++)
									{
										for(int p = 0; p < VIEWCOLCOUNT_Receive; p++)
										{
											// NOTE: speed improvement able when clearing only those items, which contains data
											c1FlexGridReceive.set_TextMatrix(o, p, "");
										}
									}	
								
									c1FlexGridReceive.Row = 1;
									nReceivedMessagesCounter = 1;
								}

								// if data pointer is greater than rows, add rows in "steps" instead of adding one by one
								// >> this adding process "slows down" data reception!!
								if(nReceivedMessagesCounter >= c1FlexGridReceive.Rows)
								{
									// increase number of rows in the display by stepsize
									c1FlexGridReceive.Rows = c1FlexGridReceive.Rows + 500; 
								}

								// If the received message was generated in the gateway or from outside
								if(bReceivedMessage == true)
								{
									c1FlexGridReceive.set_TextMatrix(nPGNIndex + 1, 2, " x");
								}
								else
								{
									c1FlexGridReceive.set_TextMatrix(nPGNIndex + 1, 2, "     x");
								}

								// write the counter into the first column
								c1FlexGridReceive.set_TextMatrix(nPGNIndex + 1, 0, pDataDisplay[nPGNIndex].lCounter.ToString());

								// place the PGN into the display
								string sArrangedFieldEntry = "";
								string sTotalOutputString = "";

								if (SessionFile.nDisplayPGN == 0)
								{
									sArrangedFieldEntry = lPGN.ToString();
								}
								else
								{
									sArrangedFieldEntry = String.Format("{0:X}", lPGN);

									while (sArrangedFieldEntry.Length < 4)
									{
										sArrangedFieldEntry = "0" + sArrangedFieldEntry;
									}

									sArrangedFieldEntry = sArrangedFieldEntry + "h";
								}

								while (sArrangedFieldEntry.Length < 6)
								{
									sArrangedFieldEntry = " " + sArrangedFieldEntry;
								}

								// put the PGN into the output string
								sTotalOutputString = sTotalOutputString + sArrangedFieldEntry;

								// place source address in the display
								if(SessionFile.nDisplaySA == 0)
								{
									sArrangedFieldEntry = nSA.ToString();
								}
								else
								{
									sArrangedFieldEntry = String.Format("{0:X}", nSA);
									while (sArrangedFieldEntry.Length < 2)
									{
										sArrangedFieldEntry = "0" + sArrangedFieldEntry;
									}

									sArrangedFieldEntry = sArrangedFieldEntry + "h";
								}

								while (sArrangedFieldEntry.Length < 5)
								{
									sArrangedFieldEntry = " " + sArrangedFieldEntry;
								}

								// put the SA into the output string
								sTotalOutputString = sTotalOutputString + sArrangedFieldEntry;

								// place destination address in the display
								if (SessionFile.nDisplayDA == 0)
								{
									sArrangedFieldEntry = nDA.ToString();
								}
								else
								{
									sArrangedFieldEntry = String.Format("{0:X}", nDA);
									while (sArrangedFieldEntry.Length < 2)
									{
										sArrangedFieldEntry = "0" + sArrangedFieldEntry;
									}
									sArrangedFieldEntry = sArrangedFieldEntry + "h";
								}

								while (sArrangedFieldEntry.Length < 5)
								{
									sArrangedFieldEntry = " " + sArrangedFieldEntry;
								}

								// put the DA in the field
								sTotalOutputString = sTotalOutputString + sArrangedFieldEntry;

								// next puts the priority and data length into the output string
								sArrangedFieldEntry = nPrio.ToString();

								while (sArrangedFieldEntry.Length < 3)
								{
									sArrangedFieldEntry = " " + sArrangedFieldEntry;
								}

								sTotalOutputString = sTotalOutputString + sArrangedFieldEntry;
								sArrangedFieldEntry = nLength.ToString();

								while (sArrangedFieldEntry.Length < 3)
								{
									sArrangedFieldEntry = " " + sArrangedFieldEntry;
								}

								sTotalOutputString = sTotalOutputString + sArrangedFieldEntry;

								//finally put complete output string into display
								c1FlexGridReceive.set_TextMatrix(nPGNIndex + 1, 4, sTotalOutputString);

								// next output the data portion
								string sData1 = "";
								string sData2 = "";

								for (int k = 0; k < nLength; k++)
								{
									if (SessionFile.nDisplayData == 0)
									{
										sData1 = sData1 + pData[k].ToString() + " ";
									} 
										else
									{
										sData2 = String.Format("{0:X}", pData[k]);
										if(sData2.Length == 1)
										{
											sData2 = "0" + sData2;
										}
										sData1 = sData1 + sData2 + "h ";
									}
								}

								// put the data into the output string
								c1FlexGridReceive.set_TextMatrix(nPGNIndex + 1, 9, sData1);

								// now generate the description string
								sData1 = CreatePGNSDescription(lPGN, pData);

								// put the description string into the output string
								c1FlexGridReceive.set_TextMatrix(nPGNIndex + 1, VIEWCOL_Receive_Descr, sData1);

								if(chkAutoScrolling.Checked == true)
								{
									c1FlexGridReceive.Row = nDataDisplayCounter;
								}
							}
						}
						#endregion
					}
				break;

					case (10) :
					{
						string sTemp = "";
						bool bTakeAddress = true;

						// Status will continue to be given after sucessful claim
						switch(pData[0])
						{
							case (1) :
								sTemp = "Address Claim in Progress.";
								break;

							case (2) :
								sTemp = "Address Claim Successful. SA = " + pData[1].ToString();
								break;

							case (3) :
								sTemp = "Address Claim Failed.";
								bTakeAddress = false;
								break;

							case (4) :
								sTemp = "Listen-Only Mode.";
								break;

						}

						// update gateway log
						UpdateGatewayLog("REPSTATUS - " + sTemp);
						
						// bTakeAddress also stays true for pData[0] values not listed above, so
						// pData[1] is taken as the address in that case as well.
						if (bTakeAddress) 
						{
							nJ1939NegotiatedAddress = pData[1];
							lblClaimedAddr.Text = pData[1].ToString();
							btnClaimAddr.Enabled = false;
                            // 0 to 253 are usable addresses. 254 and 255 leave transmit and scan
                            // disabled.
                            if (nJ1939NegotiatedAddress >= 0 && nJ1939NegotiatedAddress <= 253)
							{
								TabEnableTransmit(true, true, true, false);
								lblTxECUAddress.Text = nJ1939NegotiatedAddress.ToString();
								lblTxECUAddress.ForeColor = Color.Black;
								LoadAllPeriodicMessages(false);
								btnScanNetwork.Enabled = true;
								listViewScanNetwork.Enabled = true;
								lblScanStatus.Text = nJ1939NegotiatedAddress.ToString();
								lblScanStatus.ForeColor = Color.Black;
							}
						}
						else 
						{
							MessageBox.Show("Address Claim Failed!" + "\n\r\n\r" + "Please check the following:" + "\n\r" + "- Proper Wiring" + "\n\r" + "- Termination Resistor" + "\n\r" + "- Baud rates must be consistent between all nodes, 250k or 500k."
								, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							// Address claim error, allow to view traffic only
							rbListenOnly.Checked = true;
						}

					}
					break;

					case (3) :
					{
						// check for device connected
						if (lblHeartbeat.Text == "/")
						{
							lblHeartbeat.Text = "\\";
							lblHeartbeat.BackColor = Color.Red;
						}
						else
						{
							lblHeartbeat.Text = "/";
							lblHeartbeat.BackColor = Color.DarkOrange;
						}

						if (chkHeartbeat.Checked == true)
						{
							UpdateGatewayLog("HEART");
						}
						
						// The hardware and software versions are read only from the first
						// heartbeat. Bytes 6 and 7 update on every heartbeat.
						if(bGatewayVersionUpdated == false)
						{
							string sTemp = pData[0].ToString();
							string sTemp2 = pData[1].ToString();
							if(sTemp2.Length == 1)
							{
								sTemp2 = "0" + sTemp2;
							}

							string sTemp3 = pData[2].ToString();
							if(sTemp3.Length == 1)
							{
								sTemp3 = "0" + sTemp3;
							}
	
							lblHWVersion.Text = sTemp + "." + sTemp2 + "." + sTemp3;

							sTemp = pData[3].ToString();
							sTemp2 = pData[4].ToString();

							if(sTemp2.Length == 1)
							{
								sTemp2 = "0" + sTemp2;
							}

							sTemp3 = pData[5].ToString();
							if(sTemp3.Length == 1)
							{
								sTemp3 = "0" + sTemp3;
							}
	
							lblSWVersion.Text = sTemp + "." + sTemp2 + "." + sTemp3;

							bGatewayVersionUpdated = true;
						}

						lblChecksumErrors.Text = pData[6].ToString();
						lblStuffByteErrors.Text = pData[7].ToString();
	
					}
					break;

					case (4) :
					{
						// update log
						UpdateGatewayLog("ADDFILTER - ACK");
					}
					break;

					case (5) :
					{
						// update log
						UpdateGatewayLog("DELFILTER - ACK");
					}
					break;

					case (6) :
					{
						// update log
						UpdateGatewayLog("TXDATA - ACK");
					}
					break;

					case (7) :
					{
						// update log
						UpdateGatewayLog("RESET - ACK");
					}
					break;

					case (8) :
					{
						// update log
						UpdateGatewayLog("SETPARAM - ACK");
					}
					break;

					case (9) :
					{
						// update log
						UpdateGatewayLog("SETPARAM1 - ACK");
					}
					break;

					case (11) :
					{
						// update log
						UpdateGatewayLog("SETMSGMODE - ACK");
					}
					break;

					case (12) :
					{
						// update log
						UpdateGatewayLog("TXDATA LOOPBACK - ACK");
					}
					break;

					case (17) :
					{
						// update log
						UpdateGatewayLog("TXDATAP LOOPBACK - ACK");
					}
					break;

					case (18) :
					{
						// update log
						UpdateGatewayLog("TXDATAPL LOOPBACK - ACK");
					}
					break;

					case (14) :
					{
						// update log
						UpdateGatewayLog("SETACK - ACK");
					}
					break;

					case (15) :
					{
						// update log
						UpdateGatewayLog("SETHEART - ACK");
					}
					break;

					case (16) :
					{
						// update log
						UpdateGatewayLog("FLASH - ACK");
					}
					break;

					case (19) :
					{
						// update log
						string sTemp = "GETRTC: 20";
						// The year byte is the last two digits of the year and gets the "20"
						// prefix in front of it.
						sTemp = sTemp + pData[0].ToString() + "-";
						sTemp = sTemp + FormatTo2Digits(pData[1]) + "-";
						sTemp = sTemp + FormatTo2Digits(pData[2]) + " ";
						sTemp = sTemp + FormatTo2Digits(pData[3]) + ":";
						sTemp = sTemp + FormatTo2Digits(pData[4]) + ":";
						sTemp = sTemp + FormatTo2Digits(pData[5]);

						UpdateGatewayLog(sTemp);
					}
					break;
				}
			}//end while (continous read)

			TimerControl();
		}

		private string FormatTo2Digits(byte nIn)
		{
			string sOut = "";
			
			// Values below 10 get a leading zero.
			if(nIn >= 10)
			{
				sOut = nIn.ToString();
			}
			else
			{
				sOut = "0" + nIn.ToString();
			}

			return sOut;
		}

		#region Byte Data and Bit Data

		// true while BitDataChanged sets the check boxes from the entry, so they are not sent back
		private bool bBitDataShowing = false;

		private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// the PGN boxes of the Byte Data and Bit Data tabs list the transmit table
			string[] sPGNs = new string[nTransmitEntries];

			for (int n = 0; n < nTransmitEntries; n++)
			{
				sPGNs[n] = pTransmitPGNs[n].lPGN.ToString();
			}

			for (int nGroup = 1; nGroup <= 4; nGroup++)
			{
				FillBox((ComboBox)GroupControl("cboPGN", nGroup), sPGNs);
				FillBox((ComboBox)GroupControl("cboPGNBit", nGroup), sPGNs);
				ByteDataChanged(nGroup, 0);
				BitDataChanged(nGroup, false);
			}
		}

		private void FillBox(ComboBox cboBox, string[] sItems)
		{
			// the items anew; the one chosen stays chosen while it is among them
			string sChosen = Convert.ToString(cboBox.SelectedItem);

			cboBox.Items.Clear();
			cboBox.Text = "";
			cboBox.Items.AddRange(sItems);
			cboBox.SelectedIndex = cboBox.Items.IndexOf(sChosen);
		}

		private string[] sFctNumbers(int nCount)
		{
			// the items "1" .. nCount
			string[] sItems = new string[nCount];

			for (int n = 0; n < nCount; n++)
			{
				sItems[n] = (n + 1).ToString();
			}

			return sItems;
		}

		private Control GroupControl(string sName, int nGroup)
		{
			// a control of the group nGroup (1..4), e.g. "trackBar" and 2 give trackBar2
			return tabControl.Controls.Find(sName + nGroup.ToString(), true)[0];
		}

		private int SelectedTransmitIndex(ComboBox cboPGN)
		{
			// the transmit entry of the PGN chosen in the box, -1 when none
			for (int n = 0; n < nTransmitEntries; n++)
			{
				if (pTransmitPGNs[n].lPGN.ToString() == Convert.ToString(cboPGN.SelectedItem))
				{
					return n;
				}
			}

			return -1;
		}

		private void ByteDataChanged(int nGroup, int nStep)
		{
			// nStep: 0 a PGN, 1 a start byte, 2 a length was chosen; 3 the slider moved, 4 a value was typed
			ComboBox cboPGN = (ComboBox)GroupControl("cboPGN", nGroup);
			ComboBox cboStartPosition = (ComboBox)GroupControl("cboStartPosition", nGroup);
			ComboBox cboLength = (ComboBox)GroupControl("cboLength", nGroup);
			TrackBar trackBar = (TrackBar)GroupControl("trackBar", nGroup);
			TextBox txtPGNData = (TextBox)GroupControl("txtPGNData", nGroup);
			int nIndex = SelectedTransmitIndex(cboPGN);
			int nDataLen = (nIndex >= 0) ? pTransmitPGNs[nIndex].nDataLen : 0;

			if (nStep == 0)
			{
				// the start byte: 1..DataLen
				FillBox(cboStartPosition, sFctNumbers(nDataLen));
			}

			if (nStep <= 1)
			{
				// the length: 1..4 bytes that fit from the start byte
				FillBox(cboLength, sFctNumbers((cboStartPosition.SelectedIndex < 0) ? 0 : Math.Min(4, nDataLen - cboStartPosition.SelectedIndex)));
			}

			int nStartPos = cboStartPosition.SelectedIndex + 1;
			int nLength = cboLength.SelectedIndex + 1;
			bool bShow = (nLength > 0) && (nStartPos + nLength - 1 <= nDataLen);
			// the largest value of that length
			long lMax = (1L << (8 * nLength)) - 1;
			long lValue = 0;

			if (nStep == 3)
			{
				lValue = trackBar.Value;
			}
			else if ((nStep == 4) && ((long.TryParse(txtPGNData.Text, out lValue) == false) || (lValue < 0) || (lValue > lMax)))
			{
				MessageBox.Show("The value of " + nLength.ToString() + " byte(s) must be 0.." + lMax.ToString() + ".", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// the old value back
				nStep = 2;
			}

			if ((nStep <= 2) || (bShow == false))
			{
				// a choice (or an edit of one that no longer fits the entry): the value the entry holds
				// there, least significant byte first
				lValue = 0;
				if (bShow == true)
				{
					for (int k = 0; k < nLength; k++)
					{
						lValue += (long)pTransmitPGNs[nIndex].pData[nStartPos - 1 + k] << (8 * k);
					}
				}

				// the slider stays within int
				trackBar.Maximum = bShow ? (int)Math.Min(lMax, int.MaxValue) : 0;
				trackBar.Enabled = bShow;
				txtPGNData.Enabled = bShow;
			}
			else
			{
				// an edit, written into the entry and sent by timerSubmit_Tick
				pPGNByteEdit[nGroup - 1].lPGN = pTransmitPGNs[nIndex].lPGN;
				pPGNByteEdit[nGroup - 1].nStartPos = nStartPos;
				pPGNByteEdit[nGroup - 1].nLength = nLength;
				pPGNByteSubmit[nGroup - 1].lData = lValue;
				pPGNByteSubmit[nGroup - 1].nPGNIndex = nIndex;
				pPGNByteSubmit[nGroup - 1].nStartPos = nStartPos;
				pPGNByteSubmit[nGroup - 1].nLength = nLength;
				pPGNByteSubmit[nGroup - 1].bChanged = true;
				timerSubmit.Enabled = true;
			}

			trackBar.Value = (int)Math.Min(lValue, int.MaxValue);
			txtPGNData.Text = lValue.ToString();
		}

		private void BitDataChanged(int nGroup, bool bBoxChanged)
		{
			// bBoxChanged: a check box changed, else the PGN or the byte was chosen
			if (bBitDataShowing == true)
			{
				return;
			}

			ComboBox cboPGNBit = (ComboBox)GroupControl("cboPGNBit", nGroup);
			ComboBox cboPosBit = (ComboBox)GroupControl("cboPosBit", nGroup);
			int nIndex = SelectedTransmitIndex(cboPGNBit);
			int nStartPos = cboPosBit.SelectedIndex + 1;
			bool bShow = (nIndex >= 0) && (nStartPos > 0) && (nStartPos <= pTransmitPGNs[nIndex].nDataLen);
			byte nData = 0;

			if ((bBoxChanged == false) && (bShow == true))
			{
				// the byte of the entry; chkBitn1 is bit 8 (0x80), chkBitn8 is bit 1 (0x01)
				bBitDataShowing = true;
				for (int k = 1; k <= 8; k++)
				{
					((CheckBox)GroupControl("chkBit" + nGroup.ToString(), k)).Checked = (pTransmitPGNs[nIndex].pData[nStartPos - 1] & (0x80 >> (k - 1))) != 0;
				}
				bBitDataShowing = false;
			}

			for (int k = 1; k <= 8; k++)
			{
				if (((CheckBox)GroupControl("chkBit" + nGroup.ToString(), k)).Checked == true)
				{
					nData |= (byte)(0x80 >> (k - 1));
				}
			}

			GroupControl("lblBit", nGroup).Text = String.Format("0x{0:X2} / {0:D2}d", nData);

			if ((bBoxChanged == true) && (bShow == true))
			{
				// an edit, written into the entry and sent by timerSubmit_Tick
				pPGNBitEdit[nGroup - 1].lPGN = pTransmitPGNs[nIndex].lPGN;
				pPGNBitEdit[nGroup - 1].nStartPos = nStartPos;
				pPGNBitSubmit[nGroup - 1].nData = nData;
				pPGNBitSubmit[nGroup - 1].nPGNIndex = nIndex;
				pPGNBitSubmit[nGroup - 1].nStartPos = nStartPos;
				pPGNBitSubmit[nGroup - 1].bChanged = true;
				timerSubmit.Enabled = true;
			}
		}

		private void timerSubmit_Tick(object sender, System.EventArgs e)
		{
			bool bWritten = false;

			for (int n = 0; n < 4; n++)
			{
				if (pPGNByteSubmit[n].bChanged == true)
				{
					// the value into its bytes, least significant first
					for (int k = 0; k < pPGNByteSubmit[n].nLength; k++)
					{
						pTransmitPGNs[pPGNByteSubmit[n].nPGNIndex].pData[pPGNByteSubmit[n].nStartPos - 1 + k] = (byte)(pPGNByteSubmit[n].lData >> (8 * k));
					}
					pPGNByteSubmit[n].bChanged = false;
					ResendTransmitEntry(pPGNByteSubmit[n].nPGNIndex);
					bWritten = true;
				}

				if (pPGNBitSubmit[n].bChanged == true)
				{
					pTransmitPGNs[pPGNBitSubmit[n].nPGNIndex].pData[pPGNBitSubmit[n].nStartPos - 1] = pPGNBitSubmit[n].nData;
					pPGNBitSubmit[n].bChanged = false;
					ResendTransmitEntry(pPGNBitSubmit[n].nPGNIndex);
					bWritten = true;
				}
			}

			if (bWritten == true)
			{
				// the Transmit list, and the Data field of its selected entry, show the new data
				foreach (ListViewItem lItem in listViewTransmit.Items)
				{
					lItem.SubItems[4].Text = sFctTxData((int)lItem.Tag);

					if (lItem.Selected == true)
					{
						txtTxData.Text = lItem.SubItems[4].Text;
					}
				}
			}
		}

		private void ResendTransmitEntry(int n)
		{
			// a periodic entry goes to the gateway again with its new data once an address is claimed;
			// the others take it at their next send
			if ((nJ1939NegotiatedAddress != 0xFE) && (pTransmitPGNs[n].nInterval > 0))
			{
				jCOM1939.TXP_J1939(pTransmitPGNs[n].lPGN, pTransmitPGNs[n].cDestAddr, nJ1939NegotiatedAddress, pTransmitPGNs[n].cPriority, pTransmitPGNs[n].pData, pTransmitPGNs[n].nDataLen, pTransmitPGNs[n].nInterval, bFctDisplayTX(pTransmitPGNs[n].bDisplay));
			}
		}

		private void cboPGN1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ByteDataChanged(1, 0);
		}

		private void cboPGN2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ByteDataChanged(2, 0);
		}

		private void cboPGN3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ByteDataChanged(3, 0);
		}

		private void cboPGN4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ByteDataChanged(4, 0);
		}

		private void cboStartPosition1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ByteDataChanged(1, 1);
		}

		private void cboStartPosition2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ByteDataChanged(2, 1);
		}

		private void cboStartPosition3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ByteDataChanged(3, 1);
		}

		private void cboStartPosition4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ByteDataChanged(4, 1);
		}

		private void cboLength1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ByteDataChanged(1, 2);
		}

		private void cboLength2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ByteDataChanged(2, 2);
		}

		private void cboLength3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ByteDataChanged(3, 2);
		}

		private void cboLength4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ByteDataChanged(4, 2);
		}

		private void trackBar1_Scroll(object sender, System.EventArgs e)
		{
			ByteDataChanged(1, 3);
		}

		private void trackBar2_Scroll(object sender, System.EventArgs e)
		{
			ByteDataChanged(2, 3);
		}

		private void trackBar3_Scroll(object sender, System.EventArgs e)
		{
			ByteDataChanged(3, 3);
		}

		private void trackBar4_Scroll(object sender, System.EventArgs e)
		{
			ByteDataChanged(4, 3);
		}

		private void txtPGNData1_Leave(object sender, System.EventArgs e)
		{
			ByteDataChanged(1, 4);
		}

		private void txtPGNData2_Leave(object sender, System.EventArgs e)
		{
			ByteDataChanged(2, 4);
		}

		private void txtPGNData3_Leave(object sender, System.EventArgs e)
		{
			ByteDataChanged(3, 4);
		}

		private void txtPGNData4_Leave(object sender, System.EventArgs e)
		{
			ByteDataChanged(4, 4);
		}

		private void cboPGNBit1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(1, false);
		}

		private void cboPGNBit2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(2, false);
		}

		private void cboPGNBit3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(3, false);
		}

		private void cboPGNBit4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(4, false);
		}

		private void cboPosBit1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(1, false);
		}

		private void cboPosBit2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(2, false);
		}

		private void cboPosBit3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(3, false);
		}

		private void cboPosBit4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(4, false);
		}

		private void chkBit11_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(1, true);
		}

		private void chkBit12_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(1, true);
		}

		private void chkBit13_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(1, true);
		}

		private void chkBit14_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(1, true);
		}

		private void chkBit15_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(1, true);
		}

		private void chkBit16_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(1, true);
		}

		private void chkBit17_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(1, true);
		}

		private void chkBit18_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(1, true);
		}

		private void chkBit21_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(2, true);
		}

		private void chkBit22_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(2, true);
		}

		private void chkBit23_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(2, true);
		}

		private void chkBit24_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(2, true);
		}

		private void chkBit25_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(2, true);
		}

		private void chkBit26_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(2, true);
		}

		private void chkBit27_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(2, true);
		}

		private void chkBit28_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(2, true);
		}

		private void chkBit31_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(3, true);
		}

		private void chkBit32_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(3, true);
		}

		private void chkBit33_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(3, true);
		}

		private void chkBit34_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(3, true);
		}

		private void chkBit35_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(3, true);
		}

		private void chkBit36_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(3, true);
		}

		private void chkBit37_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(3, true);
		}

		private void chkBit38_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(3, true);
		}

		private void chkBit41_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(4, true);
		}

		private void chkBit42_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(4, true);
		}

		private void chkBit43_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(4, true);
		}

		private void chkBit44_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(4, true);
		}

		private void chkBit45_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(4, true);
		}

		private void chkBit46_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(4, true);
		}

		private void chkBit47_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(4, true);
		}

		private void chkBit48_CheckedChanged(object sender, System.EventArgs e)
		{
			BitDataChanged(4, true);
		}

		#endregion

		public string CreatePGNSDescription(long lPGN, byte[] pData)
		{
			string sDescription = "";
			bool bFound = false;

			// Loop through the filter buffer to see is PGN is found
			for (int i = 0; i < nFilterEntries; i ++)
			{
				if (pFilterPGNs[i].lPGN == lPGN)
				{
					sDescription = pFilterPGNs[i].sDescription;
					bFound = true;
					break;
				}
			}

			// if PGN was not found in filter buffer, search in the transmit buffer
			if (bFound == false)
			{
				// Loop through the transmit buffer to see is PGN is found
				for (int i = 0; i < nTransmitEntries; i ++)
				{
					if (pTransmitPGNs[i].lPGN == lPGN)
					{
						sDescription = pTransmitPGNs[i].sDescription;
						bFound = true;
						break;
					}
				}
			}

			if (bFound == false)
			{
				// Built-in decoding indexes pData directly; the position case reads all 8 bytes,
				// and the other cases read up to byte 5.
				sDescription = "";

				// Check if PGN is one of the predefined
				switch(lPGN)
				{
					case (PGNRequest) :
					{
						// note: this is the RQST-PGN
						long lRequestPGN = pData[0] + (pData[1] << 8) + (pData[2] << 16);
						sDescription = "Requesting PGN " + lRequestPGN.ToString();

					} break;

					case (PGN_TimeAndDate) :
					{
						sDescription = "Time & Date: ";

						// Year byte 5
						int nTD = 1985 + pData[5];
						sDescription = sDescription + nTD.ToString() + "-";

						// Month = byte 3 
						string sTD = pData[3].ToString();
						if (sTD.Length == 1)
						{
							sTD = "0" + sTD;
						}
						sDescription = sDescription + sTD + "-";

						// day = byte 4
						nTD = (pData[4] / 4) + 1;
						sTD = nTD.ToString();
						if (sTD.Length == 1)
						{
							sTD = "0" + sTD;
						}
						sDescription = sDescription + sTD + " ";


						// hh:mm:ss.ss (local) byte 2 - 0
						sTD = pData[2].ToString();
						if (sTD.Length == 1)
						{
							sTD = "0" + sTD;
						}
						sDescription = sDescription + sTD + ":";

						sTD = pData[1].ToString();
						if (sTD.Length == 1)
						{
							sTD = "0" + sTD;
						}
						sDescription = sDescription + sTD + ".";

						// Seconds are kept in quarter-second steps, so raw 100 gives 25.
						nTD = (pData[0] / 4);
						sTD = nTD.ToString();
						if (sTD.Length == 1)
						{
							sTD = "0" + sTD;
						}
						sDescription = sDescription + sTD + " (GMT)";
					} break;

					case (PGN_VehicleSpeedDirection) :
					{
						sDescription = "Compass Bearing: ";
						// The heading is a 16-bit little-endian value in units of 1/128 degree.
						// Example: 0x2D00 = 11520 gives 90 deg.
						int n = pData[0] + (pData[1] << 8);



                        // resolution heading = 1/128 deg; range = 0-360
                        if (n == 0)
                        {
                            sDescription += "0";
                        }
                        else
                        {
                            // The "###.##" format prints nothing before the point for values below
                            // 1, so the zero case is handled separately above.
                            double d = n / 128.0;
                            sDescription += d.ToString("###.##");
                        }

                        sDescription += " deg. - Vehicle Speed: ";

                        // resolution vehicle speed = 1/256 km/h; range 0 to 250.996 km/h
                        int m = pData[2] + (pData[3] << 8);

                        if (m == 0)
                        {
                            sDescription += "0";
                        }
                        else
                        {
                            double d = m / 256.0;
                            string sTemp = d.ToString("###.##");

                            // Results below 1 such as ".5" get a leading zero, so 0.5 km/h shows
                            // as "0.5".
                            if (sTemp.StartsWith("."))
                            {
                                sTemp = "0" + sTemp;
                            }

                            sDescription += sTemp;
                        }

                        sDescription += " km/h";
                    } break;

					case (PGN_VehiclePosition): 
					{
						if (sDescription.Length == 0)
						{
							sDescription = "Vehicle Position: ";
						}

						sDescription = sDescription + " ";

						// Latitude: Data 0 - 3
						double d = (pData[0] + (((ulong)pData[1]) << 8) + (((ulong)pData[2]) << 16) + (((ulong)pData[3]) << 24)) / 10000000.0;
						d = d - 210.0;
						string sTemp = d.ToString("##.#######");

						if (d < 0.0)
						{
							sTemp = sTemp + "(S)";
						}
						else
						{
							sTemp = sTemp + "(N)";
						}				
						
						// Longitude: Data 4 - 7
						double d2 = (pData[4] + (((ulong)pData[5]) << 8) + (((ulong)pData[6]) << 16) + (((ulong)pData[7]) << 24)) / 10000000.0;
						d2 = d2 - 210.0;
						string sTemp2 = d2.ToString("##.#######");

						if (d2 < 0.0)
						{
							sTemp2 = sTemp2 + "(W)";
						}
						else
						{
							sTemp2 = sTemp2 + "(E)";
						}	

						// Offsets beyond +/-90 latitude or +/-180 longitude are shown as invalid
						// instead of as a position.
						if ((Math.Abs(d) > 90.0) || (Math.Abs(d2) > 180.0))
						{
							// display not valid reading
							sDescription = sDescription + "Reading Not Valid.";
						}
						else
						{
							// attach lat and lon to description
							sDescription = sDescription + sTemp + " " + sTemp2;
						}

					} break;
				}
			}

			return sDescription;
		}
	}
}
