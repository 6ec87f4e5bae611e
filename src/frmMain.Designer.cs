using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace jCOM1939MonitorPro
{
    public partial class frmMain
    {
        private void InitializeComponent()
        {
      		this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.rbDisableAll = new System.Windows.Forms.RadioButton();
			this.rbEnableAll = new System.Windows.Forms.RadioButton();
			this.rbTxIndividual = new System.Windows.Forms.RadioButton();
			this.label15 = new System.Windows.Forms.Label();
			this.chkAutoScrolling = new System.Windows.Forms.CheckBox();
			this.btnClearReceiveList = new System.Windows.Forms.Button();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabECUSetup = new System.Windows.Forms.TabPage();
			this.btnNAMEDefault = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.grpManuSettings = new System.Windows.Forms.GroupBox();
			this.txtIdentityNumber = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.txtECUInstance = new System.Windows.Forms.TextBox();
			this.txtFunctionInstance = new System.Windows.Forms.TextBox();
			this.txtVehicleInstance = new System.Windows.Forms.TextBox();
			this.txtArbitraryAddressCapable = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.grpSAESettings = new System.Windows.Forms.GroupBox();
			this.txtManufacturerCode = new System.Windows.Forms.TextBox();
			this.txtFunction = new System.Windows.Forms.TextBox();
			this.txtVehicleSystem = new System.Windows.Forms.TextBox();
			this.txtIndustryGroup = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.rbFullNetworkComm = new System.Windows.Forms.RadioButton();
			this.rbListenOnly = new System.Windows.Forms.RadioButton();
			this.grpECUAddress = new System.Windows.Forms.GroupBox();
			this.lblClaimedAddr = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.btnClaimAddr = new System.Windows.Forms.Button();
			this.txtAddrHigh = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtAddrLow = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtPreferredAddr = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.lblNAME = new System.Windows.Forms.Label();
			this.tabFilter = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.rbFilterPassAll = new System.Windows.Forms.RadioButton();
			this.rbFilterTable = new System.Windows.Forms.RadioButton();
			this.btnFilterDelete = new System.Windows.Forms.Button();
			this.listViewFilter = new System.Windows.Forms.ListView();
			this.colPGN = new System.Windows.Forms.ColumnHeader();
			this.colFilterDescription = new System.Windows.Forms.ColumnHeader();
			this.txtFilterPGNDescription = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.btnFilterSave = new System.Windows.Forms.Button();
			this.label21 = new System.Windows.Forms.Label();
			this.txtFilterEntry = new System.Windows.Forms.TextBox();
			this.tabTransmit = new System.Windows.Forms.TabPage();
			this.btnRequest = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.cboRate = new System.Windows.Forms.ComboBox();
			this.chkDisplay = new System.Windows.Forms.CheckBox();
			this.lblTxECUAddress = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.listViewTransmit = new System.Windows.Forms.ListView();
			this.colTXPGN = new System.Windows.Forms.ColumnHeader();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.btnTxDelete = new System.Windows.Forms.Button();
			this.btnTxTransmit = new System.Windows.Forms.Button();
			this.btnTxSave = new System.Windows.Forms.Button();
			this.txtTxDescr = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtTxInterval = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtTxData = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.txtTxPriority = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.txtTxDA = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.txtTxPGN = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.tabSimulator = new System.Windows.Forms.TabPage();
			this.label46 = new System.Windows.Forms.Label();
			this.cboSimuRate = new System.Windows.Forms.ComboBox();
			this.chkSimuDisplay = new System.Windows.Forms.CheckBox();
			this.listViewSimu = new System.Windows.Forms.ListView();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
			this.btnSimuDelete = new System.Windows.Forms.Button();
			this.btnSimuTransmit = new System.Windows.Forms.Button();
			this.btnSimuSave = new System.Windows.Forms.Button();
			this.txtSimuDescr = new System.Windows.Forms.TextBox();
			this.label64 = new System.Windows.Forms.Label();
			this.txtSimuInterval = new System.Windows.Forms.TextBox();
			this.label77 = new System.Windows.Forms.Label();
			this.txtSimuData = new System.Windows.Forms.TextBox();
			this.label78 = new System.Windows.Forms.Label();
			this.txtSimuPriority = new System.Windows.Forms.TextBox();
			this.label79 = new System.Windows.Forms.Label();
			this.txtSimuSA = new System.Windows.Forms.TextBox();
			this.label80 = new System.Windows.Forms.Label();
			this.txtSimuPGN = new System.Windows.Forms.TextBox();
			this.label81 = new System.Windows.Forms.Label();
			this.tabByteData = new System.Windows.Forms.TabPage();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.txtPGNData4 = new System.Windows.Forms.TextBox();
			this.label55 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.cboLength4 = new System.Windows.Forms.ComboBox();
			this.label57 = new System.Windows.Forms.Label();
			this.cboStartPosition4 = new System.Windows.Forms.ComboBox();
			this.label58 = new System.Windows.Forms.Label();
			this.cboPGN4 = new System.Windows.Forms.ComboBox();
			this.trackBar4 = new System.Windows.Forms.TrackBar();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.txtPGNData3 = new System.Windows.Forms.TextBox();
			this.label51 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.cboLength3 = new System.Windows.Forms.ComboBox();
			this.label53 = new System.Windows.Forms.Label();
			this.cboStartPosition3 = new System.Windows.Forms.ComboBox();
			this.label54 = new System.Windows.Forms.Label();
			this.cboPGN3 = new System.Windows.Forms.ComboBox();
			this.trackBar3 = new System.Windows.Forms.TrackBar();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.txtPGNData2 = new System.Windows.Forms.TextBox();
			this.label44 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.cboLength2 = new System.Windows.Forms.ComboBox();
			this.label49 = new System.Windows.Forms.Label();
			this.cboStartPosition2 = new System.Windows.Forms.ComboBox();
			this.label50 = new System.Windows.Forms.Label();
			this.cboPGN2 = new System.Windows.Forms.ComboBox();
			this.trackBar2 = new System.Windows.Forms.TrackBar();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.txtPGNData1 = new System.Windows.Forms.TextBox();
			this.label48 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.cboLength1 = new System.Windows.Forms.ComboBox();
			this.label42 = new System.Windows.Forms.Label();
			this.cboStartPosition1 = new System.Windows.Forms.ComboBox();
			this.label40 = new System.Windows.Forms.Label();
			this.cboPGN1 = new System.Windows.Forms.ComboBox();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.tabBitData = new System.Windows.Forms.TabPage();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.lblBit4 = new System.Windows.Forms.Label();
			this.label76 = new System.Windows.Forms.Label();
			this.label70 = new System.Windows.Forms.Label();
			this.chkBit48 = new System.Windows.Forms.CheckBox();
			this.chkBit47 = new System.Windows.Forms.CheckBox();
			this.chkBit46 = new System.Windows.Forms.CheckBox();
			this.chkBit45 = new System.Windows.Forms.CheckBox();
			this.chkBit44 = new System.Windows.Forms.CheckBox();
			this.chkBit43 = new System.Windows.Forms.CheckBox();
			this.chkBit42 = new System.Windows.Forms.CheckBox();
			this.chkBit41 = new System.Windows.Forms.CheckBox();
			this.label71 = new System.Windows.Forms.Label();
			this.cboPosBit4 = new System.Windows.Forms.ComboBox();
			this.label72 = new System.Windows.Forms.Label();
			this.cboPGNBit4 = new System.Windows.Forms.ComboBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.lblBit2 = new System.Windows.Forms.Label();
			this.label74 = new System.Windows.Forms.Label();
			this.label67 = new System.Windows.Forms.Label();
			this.chkBit28 = new System.Windows.Forms.CheckBox();
			this.chkBit27 = new System.Windows.Forms.CheckBox();
			this.chkBit26 = new System.Windows.Forms.CheckBox();
			this.chkBit25 = new System.Windows.Forms.CheckBox();
			this.chkBit24 = new System.Windows.Forms.CheckBox();
			this.chkBit23 = new System.Windows.Forms.CheckBox();
			this.chkBit22 = new System.Windows.Forms.CheckBox();
			this.chkBit21 = new System.Windows.Forms.CheckBox();
			this.label68 = new System.Windows.Forms.Label();
			this.cboPosBit2 = new System.Windows.Forms.ComboBox();
			this.label69 = new System.Windows.Forms.Label();
			this.cboPGNBit2 = new System.Windows.Forms.ComboBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.lblBit3 = new System.Windows.Forms.Label();
			this.label75 = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.chkBit38 = new System.Windows.Forms.CheckBox();
			this.chkBit37 = new System.Windows.Forms.CheckBox();
			this.chkBit36 = new System.Windows.Forms.CheckBox();
			this.chkBit35 = new System.Windows.Forms.CheckBox();
			this.chkBit34 = new System.Windows.Forms.CheckBox();
			this.chkBit33 = new System.Windows.Forms.CheckBox();
			this.chkBit32 = new System.Windows.Forms.CheckBox();
			this.chkBit31 = new System.Windows.Forms.CheckBox();
			this.label65 = new System.Windows.Forms.Label();
			this.cboPosBit3 = new System.Windows.Forms.ComboBox();
			this.label66 = new System.Windows.Forms.Label();
			this.cboPGNBit3 = new System.Windows.Forms.ComboBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.lblBit1 = new System.Windows.Forms.Label();
			this.label73 = new System.Windows.Forms.Label();
			this.label59 = new System.Windows.Forms.Label();
			this.chkBit18 = new System.Windows.Forms.CheckBox();
			this.chkBit17 = new System.Windows.Forms.CheckBox();
			this.chkBit16 = new System.Windows.Forms.CheckBox();
			this.chkBit15 = new System.Windows.Forms.CheckBox();
			this.chkBit14 = new System.Windows.Forms.CheckBox();
			this.chkBit13 = new System.Windows.Forms.CheckBox();
			this.chkBit12 = new System.Windows.Forms.CheckBox();
			this.chkBit11 = new System.Windows.Forms.CheckBox();
			this.label61 = new System.Windows.Forms.Label();
			this.cboPosBit1 = new System.Windows.Forms.ComboBox();
			this.label62 = new System.Windows.Forms.Label();
			this.cboPGNBit1 = new System.Windows.Forms.ComboBox();
			this.tabRecorder = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.rbAttachData = new System.Windows.Forms.RadioButton();
			this.rbOverrideData = new System.Windows.Forms.RadioButton();
			this.btnNewRecFile = new System.Windows.Forms.Button();
			this.label39 = new System.Windows.Forms.Label();
			this.lblRecFileName = new System.Windows.Forms.Label();
			this.lblRecFolder = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.grpDataDisplay = new System.Windows.Forms.GroupBox();
			this.label36 = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.button1 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.grpRecorder = new System.Windows.Forms.GroupBox();
			this.lblRecordings = new System.Windows.Forms.Label();
			this.btnRecDisplay = new System.Windows.Forms.Button();
			this.btnRecPause = new System.Windows.Forms.Button();
			this.btnRecStop = new System.Windows.Forms.Button();
			this.btnRecRecord = new System.Windows.Forms.Button();
			this.tabNetwork = new System.Windows.Forms.TabPage();
			this.lblScanStatus = new System.Windows.Forms.Label();
			this.listViewScanNetwork = new System.Windows.Forms.ListView();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
			this.label17 = new System.Windows.Forms.Label();
			this.btnScanNetwork = new System.Windows.Forms.Button();
			this.tabGateway = new System.Windows.Forms.TabPage();
			this.lblStatusMsg = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.c1FlexGridGatewayLog = new C1.Win.C1FlexGrid.Classic.C1FlexGridClassic();
			this.chkRXData = new System.Windows.Forms.CheckBox();
			this.lblStuffByteErrors = new System.Windows.Forms.Label();
			this.lblChecksumErrors = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.btnRequestStatus = new System.Windows.Forms.Button();
			this.btnFlash = new System.Windows.Forms.Button();
			this.btnHeartbeat = new System.Windows.Forms.Button();
			this.chkACKEnable = new System.Windows.Forms.CheckBox();
			this.lblHWVersion = new System.Windows.Forms.Label();
			this.lblSWVersion = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.txtHeartbeat = new System.Windows.Forms.TextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.btnClearGatewayLog = new System.Windows.Forms.Button();
			this.chkHeartbeat = new System.Windows.Forms.CheckBox();
			this.tabSettings = new System.Windows.Forms.TabPage();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.btnSettingsDataView2 = new System.Windows.Forms.Button();
			this.btnSettingsDataView1 = new System.Windows.Forms.Button();
			this.cboSettingsDataView4 = new System.Windows.Forms.ComboBox();
			this.cboSettingsDataView3 = new System.Windows.Forms.ComboBox();
			this.cboSettingsDataView2 = new System.Windows.Forms.ComboBox();
			this.label82 = new System.Windows.Forms.Label();
			this.label63 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.cboSettingsDataView1 = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label31 = new System.Windows.Forms.Label();
			this.cboCANBaudRate = new System.Windows.Forms.ComboBox();
			this.lblErrorCount = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblHeartbeat = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btnStop = new System.Windows.Forms.Button();
			this.btnStart = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.cboCOMPort = new System.Windows.Forms.ComboBox();
			this.timerLoop = new System.Windows.Forms.Timer(this.components);
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.c1FlexGridReceive = new C1.Win.C1FlexGrid.Classic.C1FlexGridClassic();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.saveRecFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.timerSubmit = new System.Windows.Forms.Timer(this.components);
			this.btnPGNTrace = new System.Windows.Forms.Button();
			this.btnPGNView = new System.Windows.Forms.Button();
			this.btnAddToFilter = new System.Windows.Forms.Button();
			this.tabControl.SuspendLayout();
			this.tabECUSetup.SuspendLayout();
			this.grpManuSettings.SuspendLayout();
			this.grpSAESettings.SuspendLayout();
			this.grpECUAddress.SuspendLayout();
			this.tabFilter.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tabTransmit.SuspendLayout();
			this.tabSimulator.SuspendLayout();
			this.tabByteData.SuspendLayout();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar4)).BeginInit();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			this.tabBitData.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.tabRecorder.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.grpDataDisplay.SuspendLayout();
			this.grpRecorder.SuspendLayout();
			this.tabNetwork.SuspendLayout();
			this.tabGateway.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGridGatewayLog)).BeginInit();
			this.tabSettings.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGridReceive)).BeginInit();
			this.SuspendLayout();
			// 
			// rbDisableAll
			// 
			this.rbDisableAll.AutoSize = true;
			this.rbDisableAll.Location = new System.Drawing.Point(495, 352);
			this.rbDisableAll.Name = "rbDisableAll";
			this.rbDisableAll.Size = new System.Drawing.Size(74, 17);
			this.rbDisableAll.TabIndex = 121;
			this.rbDisableAll.Text = "Disable All";
			this.rbDisableAll.UseVisualStyleBackColor = true;
			this.rbDisableAll.Click += new System.EventHandler(this.rbDisableAll_Click);
			// 
			// rbEnableAll
			// 
			this.rbEnableAll.AutoSize = true;
			this.rbEnableAll.Location = new System.Drawing.Point(417, 352);
			this.rbEnableAll.Name = "rbEnableAll";
			this.rbEnableAll.Size = new System.Drawing.Size(72, 17);
			this.rbEnableAll.TabIndex = 120;
			this.rbEnableAll.Text = "Enable All";
			this.rbEnableAll.UseVisualStyleBackColor = true;
			this.rbEnableAll.Click += new System.EventHandler(this.rbEnableAll_Click);
			// 
			// rbTxIndividual
			// 
			this.rbTxIndividual.AutoSize = true;
			this.rbTxIndividual.Checked = true;
			this.rbTxIndividual.Location = new System.Drawing.Point(344, 352);
			this.rbTxIndividual.Name = "rbTxIndividual";
			this.rbTxIndividual.Size = new System.Drawing.Size(70, 17);
			this.rbTxIndividual.TabIndex = 119;
			this.rbTxIndividual.TabStop = true;
			this.rbTxIndividual.Text = "Individual";
			this.rbTxIndividual.UseVisualStyleBackColor = true;
			this.rbTxIndividual.Click += new System.EventHandler(this.rbTxIndividual_Click);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(228, 353);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(110, 13);
			this.label15.TabIndex = 118;
			this.label15.Text = "Display Tx Messages:";
			// 
			// chkAutoScrolling
			// 
			this.chkAutoScrolling.AutoSize = true;
			this.chkAutoScrolling.Enabled = false;
			this.chkAutoScrolling.Location = new System.Drawing.Point(131, 352);
			this.chkAutoScrolling.Name = "chkAutoScrolling";
			this.chkAutoScrolling.Size = new System.Drawing.Size(91, 17);
			this.chkAutoScrolling.TabIndex = 117;
			this.chkAutoScrolling.Text = "Auto Scrolling";
			this.chkAutoScrolling.UseVisualStyleBackColor = true;
			// 
			// btnClearReceiveList
			// 
			this.btnClearReceiveList.Location = new System.Drawing.Point(12, 349);
			this.btnClearReceiveList.Name = "btnClearReceiveList";
			this.btnClearReceiveList.Size = new System.Drawing.Size(103, 20);
			this.btnClearReceiveList.TabIndex = 116;
			this.btnClearReceiveList.Text = "Clear";
			this.btnClearReceiveList.UseVisualStyleBackColor = true;
			this.btnClearReceiveList.Click += new System.EventHandler(this.btnClearReceiveList_Click);
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabECUSetup);
			this.tabControl.Controls.Add(this.tabFilter);
			this.tabControl.Controls.Add(this.tabTransmit);
			this.tabControl.Controls.Add(this.tabSimulator);
			this.tabControl.Controls.Add(this.tabByteData);
			this.tabControl.Controls.Add(this.tabBitData);
			this.tabControl.Controls.Add(this.tabRecorder);
			this.tabControl.Controls.Add(this.tabNetwork);
			this.tabControl.Controls.Add(this.tabGateway);
			this.tabControl.Controls.Add(this.tabSettings);
			this.tabControl.Location = new System.Drawing.Point(12, 92);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(968, 249);
			this.tabControl.TabIndex = 115;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
			// 
			// tabECUSetup
			// 
			this.tabECUSetup.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabECUSetup.Controls.Add(this.btnNAMEDefault);
			this.tabECUSetup.Controls.Add(this.label13);
			this.tabECUSetup.Controls.Add(this.grpManuSettings);
			this.tabECUSetup.Controls.Add(this.grpSAESettings);
			this.tabECUSetup.Controls.Add(this.rbFullNetworkComm);
			this.tabECUSetup.Controls.Add(this.rbListenOnly);
			this.tabECUSetup.Controls.Add(this.grpECUAddress);
			this.tabECUSetup.Controls.Add(this.lblNAME);
			this.tabECUSetup.Location = new System.Drawing.Point(4, 22);
			this.tabECUSetup.Name = "tabECUSetup";
			this.tabECUSetup.Size = new System.Drawing.Size(960, 223);
			this.tabECUSetup.TabIndex = 7;
			this.tabECUSetup.Text = "ECU Setup";
			// 
			// btnNAMEDefault
			// 
			this.btnNAMEDefault.Enabled = false;
			this.btnNAMEDefault.Location = new System.Drawing.Point(630, 14);
			this.btnNAMEDefault.Name = "btnNAMEDefault";
			this.btnNAMEDefault.Size = new System.Drawing.Size(103, 20);
			this.btnNAMEDefault.TabIndex = 32;
			this.btnNAMEDefault.Text = "Set Default";
			this.btnNAMEDefault.UseVisualStyleBackColor = true;
			this.btnNAMEDefault.Click += new System.EventHandler(this.btnNAMEDefault_Click);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(323, 17);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(41, 13);
			this.label13.TabIndex = 30;
			this.label13.Text = "NAME:";
			// 
			// grpManuSettings
			// 
			this.grpManuSettings.Controls.Add(this.txtIdentityNumber);
			this.grpManuSettings.Controls.Add(this.label30);
			this.grpManuSettings.Controls.Add(this.txtECUInstance);
			this.grpManuSettings.Controls.Add(this.txtFunctionInstance);
			this.grpManuSettings.Controls.Add(this.txtVehicleInstance);
			this.grpManuSettings.Controls.Add(this.txtArbitraryAddressCapable);
			this.grpManuSettings.Controls.Add(this.label22);
			this.grpManuSettings.Controls.Add(this.label23);
			this.grpManuSettings.Controls.Add(this.label24);
			this.grpManuSettings.Controls.Add(this.label29);
			this.grpManuSettings.Enabled = false;
			this.grpManuSettings.Location = new System.Drawing.Point(630, 51);
			this.grpManuSettings.Name = "grpManuSettings";
			this.grpManuSettings.Size = new System.Drawing.Size(320, 158);
			this.grpManuSettings.TabIndex = 29;
			this.grpManuSettings.TabStop = false;
			this.grpManuSettings.Text = "Manufacturer Settings";
			// 
			// txtIdentityNumber
			// 
			this.txtIdentityNumber.Location = new System.Drawing.Point(116, 128);
			this.txtIdentityNumber.Name = "txtIdentityNumber";
			this.txtIdentityNumber.Size = new System.Drawing.Size(161, 20);
			this.txtIdentityNumber.TabIndex = 27;
			this.txtIdentityNumber.Leave += new System.EventHandler(this.txtIdentityNumber_Leave);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(19, 131);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(84, 13);
			this.label30.TabIndex = 26;
			this.label30.Text = "Identity Number:";
			// 
			// txtECUInstance
			// 
			this.txtECUInstance.Location = new System.Drawing.Point(194, 100);
			this.txtECUInstance.Name = "txtECUInstance";
			this.txtECUInstance.Size = new System.Drawing.Size(83, 20);
			this.txtECUInstance.TabIndex = 25;
			this.txtECUInstance.Leave += new System.EventHandler(this.txtECUInstance_Leave);
			// 
			// txtFunctionInstance
			// 
			this.txtFunctionInstance.Location = new System.Drawing.Point(194, 74);
			this.txtFunctionInstance.Name = "txtFunctionInstance";
			this.txtFunctionInstance.Size = new System.Drawing.Size(83, 20);
			this.txtFunctionInstance.TabIndex = 24;
			this.txtFunctionInstance.Leave += new System.EventHandler(this.txtFunctionInstance_Leave);
			// 
			// txtVehicleInstance
			// 
			this.txtVehicleInstance.Location = new System.Drawing.Point(194, 48);
			this.txtVehicleInstance.Name = "txtVehicleInstance";
			this.txtVehicleInstance.Size = new System.Drawing.Size(83, 20);
			this.txtVehicleInstance.TabIndex = 23;
			this.txtVehicleInstance.Leave += new System.EventHandler(this.txtVehicleInstance_Leave);
			// 
			// txtArbitraryAddressCapable
			// 
			this.txtArbitraryAddressCapable.Location = new System.Drawing.Point(194, 22);
			this.txtArbitraryAddressCapable.Name = "txtArbitraryAddressCapable";
			this.txtArbitraryAddressCapable.Size = new System.Drawing.Size(83, 20);
			this.txtArbitraryAddressCapable.TabIndex = 22;
			this.txtArbitraryAddressCapable.Leave += new System.EventHandler(this.txtArbitraryAddressCapable_Leave);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(19, 103);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(76, 13);
			this.label22.TabIndex = 21;
			this.label22.Text = "ECU Instance:";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(19, 77);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(95, 13);
			this.label23.TabIndex = 20;
			this.label23.Text = "Function Instance:";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(19, 51);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(126, 13);
			this.label24.TabIndex = 19;
			this.label24.Text = "Vehicle System Instance:";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(19, 25);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(125, 13);
			this.label29.TabIndex = 18;
			this.label29.Text = "Arbitrary Adress Capable:";
			// 
			// grpSAESettings
			// 
			this.grpSAESettings.Controls.Add(this.txtManufacturerCode);
			this.grpSAESettings.Controls.Add(this.txtFunction);
			this.grpSAESettings.Controls.Add(this.txtVehicleSystem);
			this.grpSAESettings.Controls.Add(this.txtIndustryGroup);
			this.grpSAESettings.Controls.Add(this.label19);
			this.grpSAESettings.Controls.Add(this.label18);
			this.grpSAESettings.Controls.Add(this.label5);
			this.grpSAESettings.Controls.Add(this.label3);
			this.grpSAESettings.Enabled = false;
			this.grpSAESettings.Location = new System.Drawing.Point(304, 51);
			this.grpSAESettings.Name = "grpSAESettings";
			this.grpSAESettings.Size = new System.Drawing.Size(320, 158);
			this.grpSAESettings.TabIndex = 28;
			this.grpSAESettings.TabStop = false;
			this.grpSAESettings.Text = "SAE Settings";
			// 
			// txtManufacturerCode
			// 
			this.txtManufacturerCode.Location = new System.Drawing.Point(194, 100);
			this.txtManufacturerCode.Name = "txtManufacturerCode";
			this.txtManufacturerCode.Size = new System.Drawing.Size(83, 20);
			this.txtManufacturerCode.TabIndex = 25;
			this.txtManufacturerCode.Leave += new System.EventHandler(this.txtManufacturerCode_Leave);
			// 
			// txtFunction
			// 
			this.txtFunction.Location = new System.Drawing.Point(194, 74);
			this.txtFunction.Name = "txtFunction";
			this.txtFunction.Size = new System.Drawing.Size(83, 20);
			this.txtFunction.TabIndex = 24;
			this.txtFunction.Leave += new System.EventHandler(this.txtFunction_Leave);
			// 
			// txtVehicleSystem
			// 
			this.txtVehicleSystem.Location = new System.Drawing.Point(194, 48);
			this.txtVehicleSystem.Name = "txtVehicleSystem";
			this.txtVehicleSystem.Size = new System.Drawing.Size(83, 20);
			this.txtVehicleSystem.TabIndex = 23;
			this.txtVehicleSystem.Leave += new System.EventHandler(this.txtVehicleSystem_Leave);
			// 
			// txtIndustryGroup
			// 
			this.txtIndustryGroup.Location = new System.Drawing.Point(194, 22);
			this.txtIndustryGroup.Name = "txtIndustryGroup";
			this.txtIndustryGroup.Size = new System.Drawing.Size(83, 20);
			this.txtIndustryGroup.TabIndex = 22;
			this.txtIndustryGroup.Leave += new System.EventHandler(this.txtIndustryGroup_Leave);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(19, 103);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(101, 13);
			this.label19.TabIndex = 21;
			this.label19.Text = "Manufacturer Code:";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(19, 77);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(51, 13);
			this.label18.TabIndex = 20;
			this.label18.Text = "Function:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(19, 51);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(82, 13);
			this.label5.TabIndex = 19;
			this.label5.Text = "Vehicle System:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(19, 25);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(79, 13);
			this.label3.TabIndex = 18;
			this.label3.Text = "Industry Group:";
			// 
			// rbFullNetworkComm
			// 
			this.rbFullNetworkComm.AutoSize = true;
			this.rbFullNetworkComm.Enabled = false;
			this.rbFullNetworkComm.Location = new System.Drawing.Point(126, 13);
			this.rbFullNetworkComm.Name = "rbFullNetworkComm";
			this.rbFullNetworkComm.Size = new System.Drawing.Size(128, 17);
			this.rbFullNetworkComm.TabIndex = 27;
			this.rbFullNetworkComm.Text = "ECU Simulation Mode";
			this.rbFullNetworkComm.UseVisualStyleBackColor = true;
			this.rbFullNetworkComm.CheckedChanged += new System.EventHandler(this.rbFullNetworkComm_CheckedChanged);
			// 
			// rbListenOnly
			// 
			this.rbListenOnly.AutoSize = true;
			this.rbListenOnly.Checked = true;
			this.rbListenOnly.Enabled = false;
			this.rbListenOnly.Location = new System.Drawing.Point(13, 13);
			this.rbListenOnly.Name = "rbListenOnly";
			this.rbListenOnly.Size = new System.Drawing.Size(104, 17);
			this.rbListenOnly.TabIndex = 26;
			this.rbListenOnly.TabStop = true;
			this.rbListenOnly.Text = "Monitoring Mode";
			this.rbListenOnly.UseVisualStyleBackColor = true;
			this.rbListenOnly.CheckedChanged += new System.EventHandler(this.rbListenOnly_CheckedChanged);
			// 
			// grpECUAddress
			// 
			this.grpECUAddress.Controls.Add(this.lblClaimedAddr);
			this.grpECUAddress.Controls.Add(this.label6);
			this.grpECUAddress.Controls.Add(this.btnClaimAddr);
			this.grpECUAddress.Controls.Add(this.txtAddrHigh);
			this.grpECUAddress.Controls.Add(this.label12);
			this.grpECUAddress.Controls.Add(this.txtAddrLow);
			this.grpECUAddress.Controls.Add(this.label11);
			this.grpECUAddress.Controls.Add(this.txtPreferredAddr);
			this.grpECUAddress.Controls.Add(this.label10);
			this.grpECUAddress.Enabled = false;
			this.grpECUAddress.Location = new System.Drawing.Point(13, 51);
			this.grpECUAddress.Name = "grpECUAddress";
			this.grpECUAddress.Size = new System.Drawing.Size(285, 158);
			this.grpECUAddress.TabIndex = 25;
			this.grpECUAddress.TabStop = false;
			this.grpECUAddress.Text = " ECU Address ";
			// 
			// lblClaimedAddr
			// 
			this.lblClaimedAddr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblClaimedAddr.Location = new System.Drawing.Point(154, 101);
			this.lblClaimedAddr.Name = "lblClaimedAddr";
			this.lblClaimedAddr.Size = new System.Drawing.Size(83, 20);
			this.lblClaimedAddr.TabIndex = 32;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(17, 102);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(88, 13);
			this.label6.TabIndex = 31;
			this.label6.Text = "Claimed Address:";
			// 
			// btnClaimAddr
			// 
			this.btnClaimAddr.Enabled = false;
			this.btnClaimAddr.Location = new System.Drawing.Point(154, 129);
			this.btnClaimAddr.Name = "btnClaimAddr";
			this.btnClaimAddr.Size = new System.Drawing.Size(83, 20);
			this.btnClaimAddr.TabIndex = 30;
			this.btnClaimAddr.Text = "Claim Address";
			this.btnClaimAddr.UseVisualStyleBackColor = true;
			this.btnClaimAddr.Click += new System.EventHandler(this.btnClaimAddr_Click);
			// 
			// txtAddrHigh
			// 
			this.txtAddrHigh.Location = new System.Drawing.Point(154, 74);
			this.txtAddrHigh.Name = "txtAddrHigh";
			this.txtAddrHigh.Size = new System.Drawing.Size(83, 20);
			this.txtAddrHigh.TabIndex = 29;
			this.txtAddrHigh.Text = "254";
			this.txtAddrHigh.Leave += new System.EventHandler(this.txtAddrHigh_Leave);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(17, 79);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(108, 13);
			this.label12.TabIndex = 28;
			this.label12.Text = "Address Range High:";
			// 
			// txtAddrLow
			// 
			this.txtAddrLow.Location = new System.Drawing.Point(154, 48);
			this.txtAddrLow.Name = "txtAddrLow";
			this.txtAddrLow.Size = new System.Drawing.Size(83, 20);
			this.txtAddrLow.TabIndex = 27;
			this.txtAddrLow.Text = "254";
			this.txtAddrLow.Leave += new System.EventHandler(this.txtAddrLow_Leave);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(17, 53);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(106, 13);
			this.label11.TabIndex = 26;
			this.label11.Text = "Address Range Low:";
			// 
			// txtPreferredAddr
			// 
			this.txtPreferredAddr.Location = new System.Drawing.Point(154, 22);
			this.txtPreferredAddr.Name = "txtPreferredAddr";
			this.txtPreferredAddr.Size = new System.Drawing.Size(83, 20);
			this.txtPreferredAddr.TabIndex = 25;
			this.txtPreferredAddr.Leave += new System.EventHandler(this.txtPreferredAddr_Leave);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(17, 25);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(94, 13);
			this.label10.TabIndex = 24;
			this.label10.Text = "Preferred Address:";
			// 
			// lblNAME
			// 
			this.lblNAME.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNAME.Location = new System.Drawing.Point(417, 16);
			this.lblNAME.Name = "lblNAME";
			this.lblNAME.Size = new System.Drawing.Size(164, 18);
			this.lblNAME.TabIndex = 24;
			// 
			// tabFilter
			// 
			this.tabFilter.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabFilter.Controls.Add(this.groupBox2);
			this.tabFilter.Controls.Add(this.btnFilterDelete);
			this.tabFilter.Controls.Add(this.listViewFilter);
			this.tabFilter.Controls.Add(this.txtFilterPGNDescription);
			this.tabFilter.Controls.Add(this.label20);
			this.tabFilter.Controls.Add(this.btnFilterSave);
			this.tabFilter.Controls.Add(this.label21);
			this.tabFilter.Controls.Add(this.txtFilterEntry);
			this.tabFilter.Location = new System.Drawing.Point(4, 22);
			this.tabFilter.Name = "tabFilter";
			this.tabFilter.Padding = new System.Windows.Forms.Padding(3);
			this.tabFilter.Size = new System.Drawing.Size(960, 223);
			this.tabFilter.TabIndex = 0;
			this.tabFilter.Text = "Filter";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.rbFilterPassAll);
			this.groupBox2.Controls.Add(this.rbFilterTable);
			this.groupBox2.Location = new System.Drawing.Point(609, 34);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(171, 71);
			this.groupBox2.TabIndex = 107;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = " Apply Filter PGNs ";
			// 
			// rbFilterPassAll
			// 
			this.rbFilterPassAll.AutoSize = true;
			this.rbFilterPassAll.Checked = true;
			this.rbFilterPassAll.Enabled = false;
			this.rbFilterPassAll.Location = new System.Drawing.Point(6, 42);
			this.rbFilterPassAll.Name = "rbFilterPassAll";
			this.rbFilterPassAll.Size = new System.Drawing.Size(62, 17);
			this.rbFilterPassAll.TabIndex = 108;
			this.rbFilterPassAll.TabStop = true;
			this.rbFilterPassAll.Text = "Pass All";
			this.rbFilterPassAll.UseVisualStyleBackColor = true;
			this.rbFilterPassAll.CheckedChanged += new System.EventHandler(this.rbFilterPassAll_CheckedChanged);
			// 
			// rbFilterTable
			// 
			this.rbFilterTable.AutoSize = true;
			this.rbFilterTable.Enabled = false;
			this.rbFilterTable.Location = new System.Drawing.Point(6, 19);
			this.rbFilterTable.Name = "rbFilterTable";
			this.rbFilterTable.Size = new System.Drawing.Size(119, 17);
			this.rbFilterTable.TabIndex = 107;
			this.rbFilterTable.Text = "As Defined In Table";
			this.rbFilterTable.UseVisualStyleBackColor = true;
			this.rbFilterTable.CheckedChanged += new System.EventHandler(this.rbFilterTable_CheckedChanged);
			// 
			// btnFilterDelete
			// 
			this.btnFilterDelete.Enabled = false;
			this.btnFilterDelete.Location = new System.Drawing.Point(701, 7);
			this.btnFilterDelete.Name = "btnFilterDelete";
			this.btnFilterDelete.Size = new System.Drawing.Size(79, 21);
			this.btnFilterDelete.TabIndex = 104;
			this.btnFilterDelete.Text = "Delete";
			this.btnFilterDelete.UseVisualStyleBackColor = true;
			this.btnFilterDelete.Click += new System.EventHandler(this.btnFilterDelete_Click);
			// 
			// listViewFilter
			// 
			this.listViewFilter.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPGN,
            this.colFilterDescription});
			this.listViewFilter.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listViewFilter.FullRowSelect = true;
			this.listViewFilter.GridLines = true;
			this.listViewFilter.HideSelection = false;
			this.listViewFilter.Location = new System.Drawing.Point(6, 34);
			this.listViewFilter.MultiSelect = false;
			this.listViewFilter.Name = "listViewFilter";
			this.listViewFilter.Size = new System.Drawing.Size(586, 186);
			this.listViewFilter.TabIndex = 13;
			this.listViewFilter.UseCompatibleStateImageBehavior = false;
			this.listViewFilter.View = System.Windows.Forms.View.Details;
			this.listViewFilter.SelectedIndexChanged += new System.EventHandler(this.listViewFilter_SelectedIndexChanged);
			// 
			// colPGN
			// 
			this.colPGN.Text = "PGN";
			this.colPGN.Width = 65;
			// 
			// colFilterDescription
			// 
			this.colFilterDescription.Text = "Description";
			this.colFilterDescription.Width = 515;
			// 
			// txtFilterPGNDescription
			// 
			this.txtFilterPGNDescription.Location = new System.Drawing.Point(184, 7);
			this.txtFilterPGNDescription.MaxLength = 120;
			this.txtFilterPGNDescription.Name = "txtFilterPGNDescription";
			this.txtFilterPGNDescription.Size = new System.Drawing.Size(408, 20);
			this.txtFilterPGNDescription.TabIndex = 101;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(115, 10);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(63, 13);
			this.label20.TabIndex = 9;
			this.label20.Text = "Description:";
			// 
			// btnFilterSave
			// 
			this.btnFilterSave.Enabled = false;
			this.btnFilterSave.Location = new System.Drawing.Point(609, 7);
			this.btnFilterSave.Name = "btnFilterSave";
			this.btnFilterSave.Size = new System.Drawing.Size(86, 21);
			this.btnFilterSave.TabIndex = 102;
			this.btnFilterSave.Text = "Save";
			this.btnFilterSave.UseVisualStyleBackColor = true;
			this.btnFilterSave.Click += new System.EventHandler(this.btnFilterSave_Click);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(6, 11);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(33, 13);
			this.label21.TabIndex = 7;
			this.label21.Text = "PGN:";
			// 
			// txtFilterEntry
			// 
			this.txtFilterEntry.Location = new System.Drawing.Point(45, 8);
			this.txtFilterEntry.MaxLength = 6;
			this.txtFilterEntry.Name = "txtFilterEntry";
			this.txtFilterEntry.Size = new System.Drawing.Size(64, 20);
			this.txtFilterEntry.TabIndex = 100;
			this.txtFilterEntry.Text = "0";
			this.txtFilterEntry.Leave += new System.EventHandler(this.txtFilterEntry_Leave);
			// 
			// tabTransmit
			// 
			this.tabTransmit.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabTransmit.Controls.Add(this.btnRequest);
			this.tabTransmit.Controls.Add(this.label16);
			this.tabTransmit.Controls.Add(this.cboRate);
			this.tabTransmit.Controls.Add(this.chkDisplay);
			this.tabTransmit.Controls.Add(this.lblTxECUAddress);
			this.tabTransmit.Controls.Add(this.label35);
			this.tabTransmit.Controls.Add(this.listViewTransmit);
			this.tabTransmit.Controls.Add(this.btnTxDelete);
			this.tabTransmit.Controls.Add(this.btnTxTransmit);
			this.tabTransmit.Controls.Add(this.btnTxSave);
			this.tabTransmit.Controls.Add(this.txtTxDescr);
			this.tabTransmit.Controls.Add(this.label7);
			this.tabTransmit.Controls.Add(this.txtTxInterval);
			this.tabTransmit.Controls.Add(this.label8);
			this.tabTransmit.Controls.Add(this.txtTxData);
			this.tabTransmit.Controls.Add(this.label25);
			this.tabTransmit.Controls.Add(this.txtTxPriority);
			this.tabTransmit.Controls.Add(this.label26);
			this.tabTransmit.Controls.Add(this.txtTxDA);
			this.tabTransmit.Controls.Add(this.label27);
			this.tabTransmit.Controls.Add(this.txtTxPGN);
			this.tabTransmit.Controls.Add(this.label28);
			this.tabTransmit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tabTransmit.Location = new System.Drawing.Point(4, 22);
			this.tabTransmit.Name = "tabTransmit";
			this.tabTransmit.Padding = new System.Windows.Forms.Padding(3);
			this.tabTransmit.Size = new System.Drawing.Size(960, 223);
			this.tabTransmit.TabIndex = 1;
			this.tabTransmit.Text = "Transmit";
			// 
			// btnRequest
			// 
			this.btnRequest.Location = new System.Drawing.Point(121, 6);
			this.btnRequest.Name = "btnRequest";
			this.btnRequest.Size = new System.Drawing.Size(90, 21);
			this.btnRequest.TabIndex = 39;
			this.btnRequest.Text = "Request";
			this.btnRequest.UseVisualStyleBackColor = true;
			this.btnRequest.Click += new System.EventHandler(this.btnRequest_Click);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(595, 10);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(97, 13);
			this.label16.TabIndex = 38;
			this.label16.Text = "Transmission Rate:";
			// 
			// cboRate
			// 
			this.cboRate.FormattingEnabled = true;
			this.cboRate.Items.AddRange(new object[] {
            "Manually",
            "Interval",
            "On Request"});
			this.cboRate.Location = new System.Drawing.Point(698, 8);
			this.cboRate.Name = "cboRate";
			this.cboRate.Size = new System.Drawing.Size(102, 21);
			this.cboRate.TabIndex = 37;
			this.cboRate.SelectedIndexChanged += new System.EventHandler(this.cboRate_SelectedIndexChanged);
			// 
			// chkDisplay
			// 
			this.chkDisplay.AutoSize = true;
			this.chkDisplay.Checked = true;
			this.chkDisplay.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDisplay.Location = new System.Drawing.Point(396, 65);
			this.chkDisplay.Name = "chkDisplay";
			this.chkDisplay.Size = new System.Drawing.Size(60, 17);
			this.chkDisplay.TabIndex = 36;
			this.chkDisplay.Text = "Display";
			this.chkDisplay.UseVisualStyleBackColor = true;
			// 
			// lblTxECUAddress
			// 
			this.lblTxECUAddress.AutoSize = true;
			this.lblTxECUAddress.ForeColor = System.Drawing.Color.Red;
			this.lblTxECUAddress.Location = new System.Drawing.Point(287, 10);
			this.lblTxECUAddress.Name = "lblTxECUAddress";
			this.lblTxECUAddress.Size = new System.Drawing.Size(73, 13);
			this.lblTxECUAddress.TabIndex = 35;
			this.lblTxECUAddress.Text = "Not Available.";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(217, 10);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(73, 13);
			this.label35.TabIndex = 34;
			this.label35.Text = "ECU Address:";
			// 
			// listViewTransmit
			// 
			this.listViewTransmit.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTXPGN,
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader30,
            this.columnHeader4,
            this.columnHeader2,
            this.columnHeader6,
            this.columnHeader5});
			this.listViewTransmit.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listViewTransmit.FullRowSelect = true;
			this.listViewTransmit.GridLines = true;
			this.listViewTransmit.HideSelection = false;
			this.listViewTransmit.Location = new System.Drawing.Point(6, 88);
			this.listViewTransmit.MultiSelect = false;
			this.listViewTransmit.Name = "listViewTransmit";
			this.listViewTransmit.Size = new System.Drawing.Size(948, 131);
			this.listViewTransmit.TabIndex = 33;
			this.listViewTransmit.UseCompatibleStateImageBehavior = false;
			this.listViewTransmit.View = System.Windows.Forms.View.Details;
			this.listViewTransmit.SelectedIndexChanged += new System.EventHandler(this.listViewTransmit_SelectedIndexChanged);
			this.listViewTransmit.Enter += new System.EventHandler(this.listViewTransmit_Enter);
			// 
			// colTXPGN
			// 
			this.colTXPGN.Text = "PGN";
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "DA";
			this.columnHeader1.Width = 40;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "P";
			this.columnHeader3.Width = 40;
			// 
			// columnHeader30
			// 
			this.columnHeader30.Text = "Len";
			this.columnHeader30.Width = 50;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Data";
			this.columnHeader4.Width = 200;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Interval";
			this.columnHeader2.Width = 70;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Display";
			this.columnHeader6.Width = 70;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Description";
			this.columnHeader5.Width = 390;
			// 
			// btnTxDelete
			// 
			this.btnTxDelete.Location = new System.Drawing.Point(654, 61);
			this.btnTxDelete.Name = "btnTxDelete";
			this.btnTxDelete.Size = new System.Drawing.Size(90, 21);
			this.btnTxDelete.TabIndex = 32;
			this.btnTxDelete.Text = "Delete";
			this.btnTxDelete.UseVisualStyleBackColor = true;
			this.btnTxDelete.Click += new System.EventHandler(this.btnTxDelete_Click);
			// 
			// btnTxTransmit
			// 
			this.btnTxTransmit.Enabled = false;
			this.btnTxTransmit.Location = new System.Drawing.Point(558, 62);
			this.btnTxTransmit.Name = "btnTxTransmit";
			this.btnTxTransmit.Size = new System.Drawing.Size(90, 21);
			this.btnTxTransmit.TabIndex = 31;
			this.btnTxTransmit.Text = "Transmit";
			this.btnTxTransmit.UseVisualStyleBackColor = true;
			this.btnTxTransmit.Click += new System.EventHandler(this.btnTxTransmit_Click);
			// 
			// btnTxSave
			// 
			this.btnTxSave.Location = new System.Drawing.Point(462, 62);
			this.btnTxSave.Name = "btnTxSave";
			this.btnTxSave.Size = new System.Drawing.Size(90, 21);
			this.btnTxSave.TabIndex = 30;
			this.btnTxSave.Text = "Save";
			this.btnTxSave.UseVisualStyleBackColor = true;
			this.btnTxSave.Click += new System.EventHandler(this.btnTxSave_Click);
			// 
			// txtTxDescr
			// 
			this.txtTxDescr.Location = new System.Drawing.Point(62, 63);
			this.txtTxDescr.Name = "txtTxDescr";
			this.txtTxDescr.Size = new System.Drawing.Size(328, 20);
			this.txtTxDescr.TabIndex = 29;
			this.txtTxDescr.Text = "Sample PGN";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(11, 66);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(41, 13);
			this.label7.TabIndex = 28;
			this.label7.Text = "Descr.:";
			// 
			// txtTxInterval
			// 
			this.txtTxInterval.Location = new System.Drawing.Point(891, 8);
			this.txtTxInterval.MaxLength = 5;
			this.txtTxInterval.Name = "txtTxInterval";
			this.txtTxInterval.Size = new System.Drawing.Size(60, 20);
			this.txtTxInterval.TabIndex = 27;
			this.txtTxInterval.Text = "0";
			this.txtTxInterval.Leave += new System.EventHandler(this.txtTxInterval_Leave);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(806, 10);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(79, 13);
			this.label8.TabIndex = 26;
			this.label8.Text = "Interval [msec]:";
			// 
			// txtTxData
			// 
			this.txtTxData.Location = new System.Drawing.Point(62, 34);
			this.txtTxData.Name = "txtTxData";
			this.txtTxData.Size = new System.Drawing.Size(889, 20);
			this.txtTxData.TabIndex = 25;
			this.txtTxData.Text = "0";
			this.txtTxData.Leave += new System.EventHandler(this.txtTxData_Leave);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(11, 37);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(36, 13);
			this.label25.TabIndex = 24;
			this.label25.Text = "Data: ";
			// 
			// txtTxPriority
			// 
			this.txtTxPriority.Location = new System.Drawing.Point(550, 7);
			this.txtTxPriority.MaxLength = 1;
			this.txtTxPriority.Name = "txtTxPriority";
			this.txtTxPriority.Size = new System.Drawing.Size(37, 20);
			this.txtTxPriority.TabIndex = 23;
			this.txtTxPriority.Text = "6";
			this.txtTxPriority.Leave += new System.EventHandler(this.txtTxPriority_Leave);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(503, 10);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(41, 13);
			this.label26.TabIndex = 22;
			this.label26.Text = "Priority:";
			// 
			// txtTxDA
			// 
			this.txtTxDA.Location = new System.Drawing.Point(448, 7);
			this.txtTxDA.MaxLength = 3;
			this.txtTxDA.Name = "txtTxDA";
			this.txtTxDA.Size = new System.Drawing.Size(44, 20);
			this.txtTxDA.TabIndex = 21;
			this.txtTxDA.Text = "255";
			this.txtTxDA.Leave += new System.EventHandler(this.txtTxDA_Leave);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(366, 10);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(76, 13);
			this.label27.TabIndex = 20;
			this.label27.Text = "Dest. Address:";
			// 
			// txtTxPGN
			// 
			this.txtTxPGN.Location = new System.Drawing.Point(62, 6);
			this.txtTxPGN.MaxLength = 6;
			this.txtTxPGN.Name = "txtTxPGN";
			this.txtTxPGN.Size = new System.Drawing.Size(53, 20);
			this.txtTxPGN.TabIndex = 19;
			this.txtTxPGN.Text = "65280";
			this.txtTxPGN.Leave += new System.EventHandler(this.txtTxPGN_Leave);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(11, 8);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(33, 13);
			this.label28.TabIndex = 18;
			this.label28.Text = "PGN:";
			// 
			// tabSimulator
			// 
			this.tabSimulator.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabSimulator.Controls.Add(this.label46);
			this.tabSimulator.Controls.Add(this.cboSimuRate);
			this.tabSimulator.Controls.Add(this.chkSimuDisplay);
			this.tabSimulator.Controls.Add(this.listViewSimu);
			this.tabSimulator.Controls.Add(this.btnSimuDelete);
			this.tabSimulator.Controls.Add(this.btnSimuTransmit);
			this.tabSimulator.Controls.Add(this.btnSimuSave);
			this.tabSimulator.Controls.Add(this.txtSimuDescr);
			this.tabSimulator.Controls.Add(this.label64);
			this.tabSimulator.Controls.Add(this.txtSimuInterval);
			this.tabSimulator.Controls.Add(this.label77);
			this.tabSimulator.Controls.Add(this.txtSimuData);
			this.tabSimulator.Controls.Add(this.label78);
			this.tabSimulator.Controls.Add(this.txtSimuPriority);
			this.tabSimulator.Controls.Add(this.label79);
			this.tabSimulator.Controls.Add(this.txtSimuSA);
			this.tabSimulator.Controls.Add(this.label80);
			this.tabSimulator.Controls.Add(this.txtSimuPGN);
			this.tabSimulator.Controls.Add(this.label81);
			this.tabSimulator.Location = new System.Drawing.Point(4, 22);
			this.tabSimulator.Name = "tabSimulator";
			this.tabSimulator.Size = new System.Drawing.Size(960, 223);
			this.tabSimulator.TabIndex = 11;
			this.tabSimulator.Text = "Simulator";
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(595, 9);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(97, 13);
			this.label46.TabIndex = 60;
			this.label46.Text = "Transmission Rate:";
			// 
			// cboSimuRate
			// 
			this.cboSimuRate.FormattingEnabled = true;
			this.cboSimuRate.Items.AddRange(new object[] {
            "Manually",
            "Interval",
            "On Request"});
			this.cboSimuRate.Location = new System.Drawing.Point(698, 7);
			this.cboSimuRate.Name = "cboSimuRate";
			this.cboSimuRate.Size = new System.Drawing.Size(102, 21);
			this.cboSimuRate.TabIndex = 59;
			// 
			// chkSimuDisplay
			// 
			this.chkSimuDisplay.AutoSize = true;
			this.chkSimuDisplay.Checked = true;
			this.chkSimuDisplay.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSimuDisplay.Location = new System.Drawing.Point(396, 64);
			this.chkSimuDisplay.Name = "chkSimuDisplay";
			this.chkSimuDisplay.Size = new System.Drawing.Size(60, 17);
			this.chkSimuDisplay.TabIndex = 58;
			this.chkSimuDisplay.Text = "Display";
			this.chkSimuDisplay.UseVisualStyleBackColor = true;
			// 
			// listViewSimu
			// 
			this.listViewSimu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader25});
			this.listViewSimu.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listViewSimu.FullRowSelect = true;
			this.listViewSimu.GridLines = true;
			this.listViewSimu.HideSelection = false;
			this.listViewSimu.Location = new System.Drawing.Point(6, 87);
			this.listViewSimu.MultiSelect = false;
			this.listViewSimu.Name = "listViewSimu";
			this.listViewSimu.Size = new System.Drawing.Size(948, 131);
			this.listViewSimu.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listViewSimu.TabIndex = 55;
			this.listViewSimu.UseCompatibleStateImageBehavior = false;
			this.listViewSimu.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "PGN";
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "SA";
			this.columnHeader8.Width = 40;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "P";
			this.columnHeader9.Width = 40;
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "Len";
			this.columnHeader10.Width = 50;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "Data";
			this.columnHeader11.Width = 200;
			// 
			// columnHeader23
			// 
			this.columnHeader23.Text = "Interval";
			this.columnHeader23.Width = 70;
			// 
			// columnHeader24
			// 
			this.columnHeader24.Text = "Display";
			this.columnHeader24.Width = 70;
			// 
			// columnHeader25
			// 
			this.columnHeader25.Text = "Description";
			this.columnHeader25.Width = 390;
			// 
			// btnSimuDelete
			// 
			this.btnSimuDelete.Location = new System.Drawing.Point(654, 60);
			this.btnSimuDelete.Name = "btnSimuDelete";
			this.btnSimuDelete.Size = new System.Drawing.Size(90, 21);
			this.btnSimuDelete.TabIndex = 54;
			this.btnSimuDelete.Text = "Delete";
			this.btnSimuDelete.UseVisualStyleBackColor = true;
			// 
			// btnSimuTransmit
			// 
			this.btnSimuTransmit.Enabled = false;
			this.btnSimuTransmit.Location = new System.Drawing.Point(558, 61);
			this.btnSimuTransmit.Name = "btnSimuTransmit";
			this.btnSimuTransmit.Size = new System.Drawing.Size(90, 21);
			this.btnSimuTransmit.TabIndex = 53;
			this.btnSimuTransmit.Text = "Transmit";
			this.btnSimuTransmit.UseVisualStyleBackColor = true;
			// 
			// btnSimuSave
			// 
			this.btnSimuSave.Location = new System.Drawing.Point(462, 61);
			this.btnSimuSave.Name = "btnSimuSave";
			this.btnSimuSave.Size = new System.Drawing.Size(90, 21);
			this.btnSimuSave.TabIndex = 52;
			this.btnSimuSave.Text = "Save";
			this.btnSimuSave.UseVisualStyleBackColor = true;
			// 
			// txtSimuDescr
			// 
			this.txtSimuDescr.Location = new System.Drawing.Point(62, 62);
			this.txtSimuDescr.Name = "txtSimuDescr";
			this.txtSimuDescr.Size = new System.Drawing.Size(328, 20);
			this.txtSimuDescr.TabIndex = 51;
			this.txtSimuDescr.Text = "Sample PGN";
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(11, 65);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(41, 13);
			this.label64.TabIndex = 50;
			this.label64.Text = "Descr.:";
			// 
			// txtSimuInterval
			// 
			this.txtSimuInterval.Location = new System.Drawing.Point(891, 7);
			this.txtSimuInterval.MaxLength = 5;
			this.txtSimuInterval.Name = "txtSimuInterval";
			this.txtSimuInterval.Size = new System.Drawing.Size(60, 20);
			this.txtSimuInterval.TabIndex = 49;
			this.txtSimuInterval.Text = "0";
			// 
			// label77
			// 
			this.label77.AutoSize = true;
			this.label77.Location = new System.Drawing.Point(806, 9);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(79, 13);
			this.label77.TabIndex = 48;
			this.label77.Text = "Interval [msec]:";
			// 
			// txtSimuData
			// 
			this.txtSimuData.Location = new System.Drawing.Point(62, 33);
			this.txtSimuData.Name = "txtSimuData";
			this.txtSimuData.Size = new System.Drawing.Size(889, 20);
			this.txtSimuData.TabIndex = 47;
			this.txtSimuData.Text = "0";
			// 
			// label78
			// 
			this.label78.AutoSize = true;
			this.label78.Location = new System.Drawing.Point(11, 36);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(36, 13);
			this.label78.TabIndex = 46;
			this.label78.Text = "Data: ";
			// 
			// txtSimuPriority
			// 
			this.txtSimuPriority.Location = new System.Drawing.Point(182, 5);
			this.txtSimuPriority.MaxLength = 1;
			this.txtSimuPriority.Name = "txtSimuPriority";
			this.txtSimuPriority.Size = new System.Drawing.Size(37, 20);
			this.txtSimuPriority.TabIndex = 45;
			this.txtSimuPriority.Text = "6";
			// 
			// label79
			// 
			this.label79.AutoSize = true;
			this.label79.Location = new System.Drawing.Point(135, 8);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(41, 13);
			this.label79.TabIndex = 44;
			this.label79.Text = "Priority:";
			// 
			// txtSimuSA
			// 
			this.txtSimuSA.Location = new System.Drawing.Point(351, 5);
			this.txtSimuSA.MaxLength = 3;
			this.txtSimuSA.Name = "txtSimuSA";
			this.txtSimuSA.Size = new System.Drawing.Size(44, 20);
			this.txtSimuSA.TabIndex = 43;
			this.txtSimuSA.Text = "255";
			// 
			// label80
			// 
			this.label80.AutoSize = true;
			this.label80.Location = new System.Drawing.Point(245, 9);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(100, 13);
			this.label80.TabIndex = 42;
			this.label80.Text = "Node Address (SA):";
			// 
			// txtSimuPGN
			// 
			this.txtSimuPGN.Location = new System.Drawing.Point(62, 5);
			this.txtSimuPGN.MaxLength = 5;
			this.txtSimuPGN.Name = "txtSimuPGN";
			this.txtSimuPGN.Size = new System.Drawing.Size(53, 20);
			this.txtSimuPGN.TabIndex = 41;
			this.txtSimuPGN.Text = "65280";
			// 
			// label81
			// 
			this.label81.AutoSize = true;
			this.label81.Location = new System.Drawing.Point(11, 8);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(33, 13);
			this.label81.TabIndex = 40;
			this.label81.Text = "PGN:";
			// 
			// tabByteData
			// 
			this.tabByteData.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabByteData.Controls.Add(this.groupBox7);
			this.tabByteData.Controls.Add(this.groupBox6);
			this.tabByteData.Controls.Add(this.groupBox5);
			this.tabByteData.Controls.Add(this.groupBox4);
			this.tabByteData.Location = new System.Drawing.Point(4, 22);
			this.tabByteData.Name = "tabByteData";
			this.tabByteData.Size = new System.Drawing.Size(960, 223);
			this.tabByteData.TabIndex = 9;
			this.tabByteData.Text = "Byte Data";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.txtPGNData4);
			this.groupBox7.Controls.Add(this.label55);
			this.groupBox7.Controls.Add(this.label56);
			this.groupBox7.Controls.Add(this.cboLength4);
			this.groupBox7.Controls.Add(this.label57);
			this.groupBox7.Controls.Add(this.cboStartPosition4);
			this.groupBox7.Controls.Add(this.label58);
			this.groupBox7.Controls.Add(this.cboPGN4);
			this.groupBox7.Controls.Add(this.trackBar4);
			this.groupBox7.Location = new System.Drawing.Point(485, 119);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(461, 100);
			this.groupBox7.TabIndex = 39;
			this.groupBox7.TabStop = false;
			// 
			// txtPGNData4
			// 
			this.txtPGNData4.Enabled = false;
			this.txtPGNData4.Location = new System.Drawing.Point(45, 45);
			this.txtPGNData4.MaxLength = 10;
			this.txtPGNData4.Name = "txtPGNData4";
			this.txtPGNData4.Size = new System.Drawing.Size(108, 20);
			this.txtPGNData4.TabIndex = 26;
			this.txtPGNData4.Text = "0";
			this.txtPGNData4.Leave += new System.EventHandler(this.txtPGNData4_Leave);
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(6, 48);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(33, 13);
			this.label55.TabIndex = 25;
			this.label55.Text = "Data:";
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(288, 20);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(43, 13);
			this.label56.TabIndex = 8;
			this.label56.Text = "Length:";
			// 
			// cboLength4
			// 
			this.cboLength4.FormattingEnabled = true;
			this.cboLength4.Location = new System.Drawing.Point(337, 17);
			this.cboLength4.Name = "cboLength4";
			this.cboLength4.Size = new System.Drawing.Size(41, 21);
			this.cboLength4.TabIndex = 7;
			this.cboLength4.SelectedIndexChanged += new System.EventHandler(this.cboLength4_SelectedIndexChanged);
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(163, 20);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(72, 13);
			this.label57.TabIndex = 6;
			this.label57.Text = "Start Position:";
			// 
			// cboStartPosition4
			// 
			this.cboStartPosition4.FormattingEnabled = true;
			this.cboStartPosition4.Location = new System.Drawing.Point(241, 17);
			this.cboStartPosition4.Name = "cboStartPosition4";
			this.cboStartPosition4.Size = new System.Drawing.Size(41, 21);
			this.cboStartPosition4.TabIndex = 5;
			this.cboStartPosition4.SelectedIndexChanged += new System.EventHandler(this.cboStartPosition4_SelectedIndexChanged);
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Location = new System.Drawing.Point(6, 20);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(33, 13);
			this.label58.TabIndex = 4;
			this.label58.Text = "PGN:";
			// 
			// cboPGN4
			// 
			this.cboPGN4.FormattingEnabled = true;
			this.cboPGN4.Location = new System.Drawing.Point(45, 17);
			this.cboPGN4.Name = "cboPGN4";
			this.cboPGN4.Size = new System.Drawing.Size(108, 21);
			this.cboPGN4.Sorted = true;
			this.cboPGN4.TabIndex = 3;
			this.cboPGN4.SelectedIndexChanged += new System.EventHandler(this.cboPGN4_SelectedIndexChanged);
			// 
			// trackBar4
			// 
			this.trackBar4.Enabled = false;
			this.trackBar4.Location = new System.Drawing.Point(159, 45);
			this.trackBar4.Maximum = 255;
			this.trackBar4.Name = "trackBar4";
			this.trackBar4.Size = new System.Drawing.Size(296, 45);
			this.trackBar4.TabIndex = 2;
			this.trackBar4.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBar4.Scroll += new System.EventHandler(this.trackBar4_Scroll);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.txtPGNData3);
			this.groupBox6.Controls.Add(this.label51);
			this.groupBox6.Controls.Add(this.label52);
			this.groupBox6.Controls.Add(this.cboLength3);
			this.groupBox6.Controls.Add(this.label53);
			this.groupBox6.Controls.Add(this.cboStartPosition3);
			this.groupBox6.Controls.Add(this.label54);
			this.groupBox6.Controls.Add(this.cboPGN3);
			this.groupBox6.Controls.Add(this.trackBar3);
			this.groupBox6.Location = new System.Drawing.Point(12, 119);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(461, 100);
			this.groupBox6.TabIndex = 38;
			this.groupBox6.TabStop = false;
			// 
			// txtPGNData3
			// 
			this.txtPGNData3.Enabled = false;
			this.txtPGNData3.Location = new System.Drawing.Point(45, 45);
			this.txtPGNData3.MaxLength = 10;
			this.txtPGNData3.Name = "txtPGNData3";
			this.txtPGNData3.Size = new System.Drawing.Size(108, 20);
			this.txtPGNData3.TabIndex = 26;
			this.txtPGNData3.Text = "0";
			this.txtPGNData3.Leave += new System.EventHandler(this.txtPGNData3_Leave);
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(6, 48);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(33, 13);
			this.label51.TabIndex = 25;
			this.label51.Text = "Data:";
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(288, 20);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(43, 13);
			this.label52.TabIndex = 8;
			this.label52.Text = "Length:";
			// 
			// cboLength3
			// 
			this.cboLength3.FormattingEnabled = true;
			this.cboLength3.Location = new System.Drawing.Point(337, 17);
			this.cboLength3.Name = "cboLength3";
			this.cboLength3.Size = new System.Drawing.Size(41, 21);
			this.cboLength3.TabIndex = 7;
			this.cboLength3.SelectedIndexChanged += new System.EventHandler(this.cboLength3_SelectedIndexChanged);
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(163, 20);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(72, 13);
			this.label53.TabIndex = 6;
			this.label53.Text = "Start Position:";
			// 
			// cboStartPosition3
			// 
			this.cboStartPosition3.FormattingEnabled = true;
			this.cboStartPosition3.Location = new System.Drawing.Point(241, 17);
			this.cboStartPosition3.Name = "cboStartPosition3";
			this.cboStartPosition3.Size = new System.Drawing.Size(41, 21);
			this.cboStartPosition3.TabIndex = 5;
			this.cboStartPosition3.SelectedIndexChanged += new System.EventHandler(this.cboStartPosition3_SelectedIndexChanged);
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(6, 20);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(33, 13);
			this.label54.TabIndex = 4;
			this.label54.Text = "PGN:";
			// 
			// cboPGN3
			// 
			this.cboPGN3.FormattingEnabled = true;
			this.cboPGN3.Location = new System.Drawing.Point(45, 17);
			this.cboPGN3.Name = "cboPGN3";
			this.cboPGN3.Size = new System.Drawing.Size(108, 21);
			this.cboPGN3.Sorted = true;
			this.cboPGN3.TabIndex = 3;
			this.cboPGN3.SelectedIndexChanged += new System.EventHandler(this.cboPGN3_SelectedIndexChanged);
			// 
			// trackBar3
			// 
			this.trackBar3.Enabled = false;
			this.trackBar3.Location = new System.Drawing.Point(159, 45);
			this.trackBar3.Maximum = 255;
			this.trackBar3.Name = "trackBar3";
			this.trackBar3.Size = new System.Drawing.Size(296, 45);
			this.trackBar3.TabIndex = 2;
			this.trackBar3.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBar3.Scroll += new System.EventHandler(this.trackBar3_Scroll);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.txtPGNData2);
			this.groupBox5.Controls.Add(this.label44);
			this.groupBox5.Controls.Add(this.label45);
			this.groupBox5.Controls.Add(this.cboLength2);
			this.groupBox5.Controls.Add(this.label49);
			this.groupBox5.Controls.Add(this.cboStartPosition2);
			this.groupBox5.Controls.Add(this.label50);
			this.groupBox5.Controls.Add(this.cboPGN2);
			this.groupBox5.Controls.Add(this.trackBar2);
			this.groupBox5.Location = new System.Drawing.Point(485, 13);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(461, 100);
			this.groupBox5.TabIndex = 28;
			this.groupBox5.TabStop = false;
			// 
			// txtPGNData2
			// 
			this.txtPGNData2.Enabled = false;
			this.txtPGNData2.Location = new System.Drawing.Point(45, 45);
			this.txtPGNData2.MaxLength = 10;
			this.txtPGNData2.Name = "txtPGNData2";
			this.txtPGNData2.Size = new System.Drawing.Size(108, 20);
			this.txtPGNData2.TabIndex = 26;
			this.txtPGNData2.Text = "0";
			this.txtPGNData2.Leave += new System.EventHandler(this.txtPGNData2_Leave);
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(6, 48);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(33, 13);
			this.label44.TabIndex = 25;
			this.label44.Text = "Data:";
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(288, 20);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(43, 13);
			this.label45.TabIndex = 8;
			this.label45.Text = "Length:";
			// 
			// cboLength2
			// 
			this.cboLength2.FormattingEnabled = true;
			this.cboLength2.Location = new System.Drawing.Point(337, 17);
			this.cboLength2.Name = "cboLength2";
			this.cboLength2.Size = new System.Drawing.Size(41, 21);
			this.cboLength2.TabIndex = 7;
			this.cboLength2.SelectedIndexChanged += new System.EventHandler(this.cboLength2_SelectedIndexChanged);
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(163, 20);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(72, 13);
			this.label49.TabIndex = 6;
			this.label49.Text = "Start Position:";
			// 
			// cboStartPosition2
			// 
			this.cboStartPosition2.FormattingEnabled = true;
			this.cboStartPosition2.Location = new System.Drawing.Point(241, 17);
			this.cboStartPosition2.Name = "cboStartPosition2";
			this.cboStartPosition2.Size = new System.Drawing.Size(41, 21);
			this.cboStartPosition2.TabIndex = 5;
			this.cboStartPosition2.SelectedIndexChanged += new System.EventHandler(this.cboStartPosition2_SelectedIndexChanged);
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(6, 20);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(33, 13);
			this.label50.TabIndex = 4;
			this.label50.Text = "PGN:";
			// 
			// cboPGN2
			// 
			this.cboPGN2.FormattingEnabled = true;
			this.cboPGN2.Location = new System.Drawing.Point(45, 17);
			this.cboPGN2.Name = "cboPGN2";
			this.cboPGN2.Size = new System.Drawing.Size(108, 21);
			this.cboPGN2.Sorted = true;
			this.cboPGN2.TabIndex = 3;
			this.cboPGN2.SelectedIndexChanged += new System.EventHandler(this.cboPGN2_SelectedIndexChanged);
			// 
			// trackBar2
			// 
			this.trackBar2.Enabled = false;
			this.trackBar2.Location = new System.Drawing.Point(159, 45);
			this.trackBar2.Maximum = 255;
			this.trackBar2.Name = "trackBar2";
			this.trackBar2.Size = new System.Drawing.Size(296, 45);
			this.trackBar2.TabIndex = 2;
			this.trackBar2.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBar2.Scroll += new System.EventHandler(this.trackBar2_Scroll);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.txtPGNData1);
			this.groupBox4.Controls.Add(this.label48);
			this.groupBox4.Controls.Add(this.label43);
			this.groupBox4.Controls.Add(this.cboLength1);
			this.groupBox4.Controls.Add(this.label42);
			this.groupBox4.Controls.Add(this.cboStartPosition1);
			this.groupBox4.Controls.Add(this.label40);
			this.groupBox4.Controls.Add(this.cboPGN1);
			this.groupBox4.Controls.Add(this.trackBar1);
			this.groupBox4.Location = new System.Drawing.Point(12, 13);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(461, 100);
			this.groupBox4.TabIndex = 2;
			this.groupBox4.TabStop = false;
			// 
			// txtPGNData1
			// 
			this.txtPGNData1.Enabled = false;
			this.txtPGNData1.Location = new System.Drawing.Point(45, 45);
			this.txtPGNData1.MaxLength = 10;
			this.txtPGNData1.Name = "txtPGNData1";
			this.txtPGNData1.Size = new System.Drawing.Size(108, 20);
			this.txtPGNData1.TabIndex = 26;
			this.txtPGNData1.Text = "0";
			this.txtPGNData1.Leave += new System.EventHandler(this.txtPGNData1_Leave);
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(6, 48);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(33, 13);
			this.label48.TabIndex = 25;
			this.label48.Text = "Data:";
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(288, 20);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(43, 13);
			this.label43.TabIndex = 8;
			this.label43.Text = "Length:";
			// 
			// cboLength1
			// 
			this.cboLength1.FormattingEnabled = true;
			this.cboLength1.Location = new System.Drawing.Point(337, 17);
			this.cboLength1.Name = "cboLength1";
			this.cboLength1.Size = new System.Drawing.Size(41, 21);
			this.cboLength1.TabIndex = 7;
			this.cboLength1.SelectedIndexChanged += new System.EventHandler(this.cboLength1_SelectedIndexChanged);
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(163, 20);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(72, 13);
			this.label42.TabIndex = 6;
			this.label42.Text = "Start Position:";
			// 
			// cboStartPosition1
			// 
			this.cboStartPosition1.FormattingEnabled = true;
			this.cboStartPosition1.Location = new System.Drawing.Point(241, 17);
			this.cboStartPosition1.Name = "cboStartPosition1";
			this.cboStartPosition1.Size = new System.Drawing.Size(41, 21);
			this.cboStartPosition1.TabIndex = 5;
			this.cboStartPosition1.SelectedIndexChanged += new System.EventHandler(this.cboStartPosition1_SelectedIndexChanged);
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(6, 20);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(33, 13);
			this.label40.TabIndex = 4;
			this.label40.Text = "PGN:";
			// 
			// cboPGN1
			// 
			this.cboPGN1.FormattingEnabled = true;
			this.cboPGN1.Location = new System.Drawing.Point(45, 17);
			this.cboPGN1.Name = "cboPGN1";
			this.cboPGN1.Size = new System.Drawing.Size(108, 21);
			this.cboPGN1.Sorted = true;
			this.cboPGN1.TabIndex = 3;
			this.cboPGN1.SelectedIndexChanged += new System.EventHandler(this.cboPGN1_SelectedIndexChanged);
			// 
			// trackBar1
			// 
			this.trackBar1.Enabled = false;
			this.trackBar1.Location = new System.Drawing.Point(159, 45);
			this.trackBar1.Maximum = 0;
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Size = new System.Drawing.Size(296, 45);
			this.trackBar1.TabIndex = 2;
			this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
			// 
			// tabBitData
			// 
			this.tabBitData.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabBitData.Controls.Add(this.groupBox11);
			this.tabBitData.Controls.Add(this.groupBox10);
			this.tabBitData.Controls.Add(this.groupBox9);
			this.tabBitData.Controls.Add(this.groupBox8);
			this.tabBitData.Location = new System.Drawing.Point(4, 22);
			this.tabBitData.Name = "tabBitData";
			this.tabBitData.Size = new System.Drawing.Size(960, 223);
			this.tabBitData.TabIndex = 10;
			this.tabBitData.Text = "Bit Data";
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.lblBit4);
			this.groupBox11.Controls.Add(this.label76);
			this.groupBox11.Controls.Add(this.label70);
			this.groupBox11.Controls.Add(this.chkBit48);
			this.groupBox11.Controls.Add(this.chkBit47);
			this.groupBox11.Controls.Add(this.chkBit46);
			this.groupBox11.Controls.Add(this.chkBit45);
			this.groupBox11.Controls.Add(this.chkBit44);
			this.groupBox11.Controls.Add(this.chkBit43);
			this.groupBox11.Controls.Add(this.chkBit42);
			this.groupBox11.Controls.Add(this.chkBit41);
			this.groupBox11.Controls.Add(this.label71);
			this.groupBox11.Controls.Add(this.cboPosBit4);
			this.groupBox11.Controls.Add(this.label72);
			this.groupBox11.Controls.Add(this.cboPGNBit4);
			this.groupBox11.Location = new System.Drawing.Point(485, 119);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(461, 100);
			this.groupBox11.TabIndex = 42;
			this.groupBox11.TabStop = false;
			// 
			// lblBit4
			// 
			this.lblBit4.AutoSize = true;
			this.lblBit4.Location = new System.Drawing.Point(240, 63);
			this.lblBit4.Name = "lblBit4";
			this.lblBit4.Size = new System.Drawing.Size(59, 13);
			this.lblBit4.TabIndex = 40;
			this.lblBit4.Text = "0x00 / 00d";
			// 
			// label76
			// 
			this.label76.AutoSize = true;
			this.label76.Location = new System.Drawing.Point(10, 48);
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size(160, 13);
			this.label76.TabIndex = 39;
			this.label76.Text = "8     7     6     5     4     3     2     1";
			// 
			// label70
			// 
			this.label70.AutoSize = true;
			this.label70.Location = new System.Drawing.Point(200, 64);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(33, 13);
			this.label70.TabIndex = 36;
			this.label70.Text = "Data:";
			// 
			// chkBit48
			// 
			this.chkBit48.AutoSize = true;
			this.chkBit48.Location = new System.Drawing.Point(158, 63);
			this.chkBit48.Name = "chkBit48";
			this.chkBit48.Size = new System.Drawing.Size(15, 14);
			this.chkBit48.TabIndex = 35;
			this.chkBit48.UseVisualStyleBackColor = true;
			this.chkBit48.CheckedChanged += new System.EventHandler(this.chkBit48_CheckedChanged);
			// 
			// chkBit47
			// 
			this.chkBit47.AutoSize = true;
			this.chkBit47.Location = new System.Drawing.Point(137, 63);
			this.chkBit47.Name = "chkBit47";
			this.chkBit47.Size = new System.Drawing.Size(15, 14);
			this.chkBit47.TabIndex = 34;
			this.chkBit47.UseVisualStyleBackColor = true;
			this.chkBit47.CheckedChanged += new System.EventHandler(this.chkBit47_CheckedChanged);
			// 
			// chkBit46
			// 
			this.chkBit46.AutoSize = true;
			this.chkBit46.Location = new System.Drawing.Point(116, 63);
			this.chkBit46.Name = "chkBit46";
			this.chkBit46.Size = new System.Drawing.Size(15, 14);
			this.chkBit46.TabIndex = 33;
			this.chkBit46.UseVisualStyleBackColor = true;
			this.chkBit46.CheckedChanged += new System.EventHandler(this.chkBit46_CheckedChanged);
			// 
			// chkBit45
			// 
			this.chkBit45.AutoSize = true;
			this.chkBit45.Location = new System.Drawing.Point(95, 63);
			this.chkBit45.Name = "chkBit45";
			this.chkBit45.Size = new System.Drawing.Size(15, 14);
			this.chkBit45.TabIndex = 32;
			this.chkBit45.UseVisualStyleBackColor = true;
			this.chkBit45.CheckedChanged += new System.EventHandler(this.chkBit45_CheckedChanged);
			// 
			// chkBit44
			// 
			this.chkBit44.AutoSize = true;
			this.chkBit44.Location = new System.Drawing.Point(74, 63);
			this.chkBit44.Name = "chkBit44";
			this.chkBit44.Size = new System.Drawing.Size(15, 14);
			this.chkBit44.TabIndex = 31;
			this.chkBit44.UseVisualStyleBackColor = true;
			this.chkBit44.CheckedChanged += new System.EventHandler(this.chkBit44_CheckedChanged);
			// 
			// chkBit43
			// 
			this.chkBit43.AutoSize = true;
			this.chkBit43.Location = new System.Drawing.Point(53, 63);
			this.chkBit43.Name = "chkBit43";
			this.chkBit43.Size = new System.Drawing.Size(15, 14);
			this.chkBit43.TabIndex = 30;
			this.chkBit43.UseVisualStyleBackColor = true;
			this.chkBit43.CheckedChanged += new System.EventHandler(this.chkBit43_CheckedChanged);
			// 
			// chkBit42
			// 
			this.chkBit42.AutoSize = true;
			this.chkBit42.Location = new System.Drawing.Point(32, 63);
			this.chkBit42.Name = "chkBit42";
			this.chkBit42.Size = new System.Drawing.Size(15, 14);
			this.chkBit42.TabIndex = 29;
			this.chkBit42.UseVisualStyleBackColor = true;
			this.chkBit42.CheckedChanged += new System.EventHandler(this.chkBit42_CheckedChanged);
			// 
			// chkBit41
			// 
			this.chkBit41.AutoSize = true;
			this.chkBit41.Location = new System.Drawing.Point(11, 63);
			this.chkBit41.Name = "chkBit41";
			this.chkBit41.Size = new System.Drawing.Size(15, 14);
			this.chkBit41.TabIndex = 28;
			this.chkBit41.UseVisualStyleBackColor = true;
			this.chkBit41.CheckedChanged += new System.EventHandler(this.chkBit41_CheckedChanged);
			// 
			// label71
			// 
			this.label71.AutoSize = true;
			this.label71.Location = new System.Drawing.Point(165, 22);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(71, 13);
			this.label71.TabIndex = 6;
			this.label71.Text = "Byte Position:";
			// 
			// cboPosBit4
			// 
			this.cboPosBit4.FormattingEnabled = true;
			this.cboPosBit4.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
			this.cboPosBit4.Location = new System.Drawing.Point(243, 19);
			this.cboPosBit4.Name = "cboPosBit4";
			this.cboPosBit4.Size = new System.Drawing.Size(41, 21);
			this.cboPosBit4.TabIndex = 5;
			this.cboPosBit4.SelectedIndexChanged += new System.EventHandler(this.cboPosBit4_SelectedIndexChanged);
			// 
			// label72
			// 
			this.label72.AutoSize = true;
			this.label72.Location = new System.Drawing.Point(8, 22);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(33, 13);
			this.label72.TabIndex = 4;
			this.label72.Text = "PGN:";
			// 
			// cboPGNBit4
			// 
			this.cboPGNBit4.FormattingEnabled = true;
			this.cboPGNBit4.Location = new System.Drawing.Point(47, 19);
			this.cboPGNBit4.Name = "cboPGNBit4";
			this.cboPGNBit4.Size = new System.Drawing.Size(108, 21);
			this.cboPGNBit4.Sorted = true;
			this.cboPGNBit4.TabIndex = 3;
			this.cboPGNBit4.SelectedIndexChanged += new System.EventHandler(this.cboPGNBit4_SelectedIndexChanged);
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.lblBit2);
			this.groupBox10.Controls.Add(this.label74);
			this.groupBox10.Controls.Add(this.label67);
			this.groupBox10.Controls.Add(this.chkBit28);
			this.groupBox10.Controls.Add(this.chkBit27);
			this.groupBox10.Controls.Add(this.chkBit26);
			this.groupBox10.Controls.Add(this.chkBit25);
			this.groupBox10.Controls.Add(this.chkBit24);
			this.groupBox10.Controls.Add(this.chkBit23);
			this.groupBox10.Controls.Add(this.chkBit22);
			this.groupBox10.Controls.Add(this.chkBit21);
			this.groupBox10.Controls.Add(this.label68);
			this.groupBox10.Controls.Add(this.cboPosBit2);
			this.groupBox10.Controls.Add(this.label69);
			this.groupBox10.Controls.Add(this.cboPGNBit2);
			this.groupBox10.Location = new System.Drawing.Point(485, 13);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(461, 100);
			this.groupBox10.TabIndex = 41;
			this.groupBox10.TabStop = false;
			// 
			// lblBit2
			// 
			this.lblBit2.AutoSize = true;
			this.lblBit2.Location = new System.Drawing.Point(240, 64);
			this.lblBit2.Name = "lblBit2";
			this.lblBit2.Size = new System.Drawing.Size(59, 13);
			this.lblBit2.TabIndex = 40;
			this.lblBit2.Text = "0x00 / 00d";
			// 
			// label74
			// 
			this.label74.AutoSize = true;
			this.label74.Location = new System.Drawing.Point(10, 47);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(160, 13);
			this.label74.TabIndex = 39;
			this.label74.Text = "8     7     6     5     4     3     2     1";
			// 
			// label67
			// 
			this.label67.AutoSize = true;
			this.label67.Location = new System.Drawing.Point(200, 64);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(33, 13);
			this.label67.TabIndex = 36;
			this.label67.Text = "Data:";
			// 
			// chkBit28
			// 
			this.chkBit28.AutoSize = true;
			this.chkBit28.Location = new System.Drawing.Point(158, 63);
			this.chkBit28.Name = "chkBit28";
			this.chkBit28.Size = new System.Drawing.Size(15, 14);
			this.chkBit28.TabIndex = 35;
			this.chkBit28.UseVisualStyleBackColor = true;
			this.chkBit28.CheckedChanged += new System.EventHandler(this.chkBit28_CheckedChanged);
			// 
			// chkBit27
			// 
			this.chkBit27.AutoSize = true;
			this.chkBit27.Location = new System.Drawing.Point(137, 63);
			this.chkBit27.Name = "chkBit27";
			this.chkBit27.Size = new System.Drawing.Size(15, 14);
			this.chkBit27.TabIndex = 34;
			this.chkBit27.UseVisualStyleBackColor = true;
			this.chkBit27.CheckedChanged += new System.EventHandler(this.chkBit27_CheckedChanged);
			// 
			// chkBit26
			// 
			this.chkBit26.AutoSize = true;
			this.chkBit26.Location = new System.Drawing.Point(116, 63);
			this.chkBit26.Name = "chkBit26";
			this.chkBit26.Size = new System.Drawing.Size(15, 14);
			this.chkBit26.TabIndex = 33;
			this.chkBit26.UseVisualStyleBackColor = true;
			this.chkBit26.CheckedChanged += new System.EventHandler(this.chkBit26_CheckedChanged);
			// 
			// chkBit25
			// 
			this.chkBit25.AutoSize = true;
			this.chkBit25.Location = new System.Drawing.Point(95, 63);
			this.chkBit25.Name = "chkBit25";
			this.chkBit25.Size = new System.Drawing.Size(15, 14);
			this.chkBit25.TabIndex = 32;
			this.chkBit25.UseVisualStyleBackColor = true;
			this.chkBit25.CheckedChanged += new System.EventHandler(this.chkBit25_CheckedChanged);
			// 
			// chkBit24
			// 
			this.chkBit24.AutoSize = true;
			this.chkBit24.Location = new System.Drawing.Point(74, 63);
			this.chkBit24.Name = "chkBit24";
			this.chkBit24.Size = new System.Drawing.Size(15, 14);
			this.chkBit24.TabIndex = 31;
			this.chkBit24.UseVisualStyleBackColor = true;
			this.chkBit24.CheckedChanged += new System.EventHandler(this.chkBit24_CheckedChanged);
			// 
			// chkBit23
			// 
			this.chkBit23.AutoSize = true;
			this.chkBit23.Location = new System.Drawing.Point(53, 63);
			this.chkBit23.Name = "chkBit23";
			this.chkBit23.Size = new System.Drawing.Size(15, 14);
			this.chkBit23.TabIndex = 30;
			this.chkBit23.UseVisualStyleBackColor = true;
			this.chkBit23.CheckedChanged += new System.EventHandler(this.chkBit23_CheckedChanged);
			// 
			// chkBit22
			// 
			this.chkBit22.AutoSize = true;
			this.chkBit22.Location = new System.Drawing.Point(32, 63);
			this.chkBit22.Name = "chkBit22";
			this.chkBit22.Size = new System.Drawing.Size(15, 14);
			this.chkBit22.TabIndex = 29;
			this.chkBit22.UseVisualStyleBackColor = true;
			this.chkBit22.CheckedChanged += new System.EventHandler(this.chkBit22_CheckedChanged);
			// 
			// chkBit21
			// 
			this.chkBit21.AutoSize = true;
			this.chkBit21.Location = new System.Drawing.Point(11, 63);
			this.chkBit21.Name = "chkBit21";
			this.chkBit21.Size = new System.Drawing.Size(15, 14);
			this.chkBit21.TabIndex = 28;
			this.chkBit21.UseVisualStyleBackColor = true;
			this.chkBit21.CheckedChanged += new System.EventHandler(this.chkBit21_CheckedChanged);
			// 
			// label68
			// 
			this.label68.AutoSize = true;
			this.label68.Location = new System.Drawing.Point(165, 22);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(71, 13);
			this.label68.TabIndex = 6;
			this.label68.Text = "Byte Position:";
			// 
			// cboPosBit2
			// 
			this.cboPosBit2.FormattingEnabled = true;
			this.cboPosBit2.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
			this.cboPosBit2.Location = new System.Drawing.Point(243, 19);
			this.cboPosBit2.Name = "cboPosBit2";
			this.cboPosBit2.Size = new System.Drawing.Size(41, 21);
			this.cboPosBit2.TabIndex = 5;
			this.cboPosBit2.SelectedIndexChanged += new System.EventHandler(this.cboPosBit2_SelectedIndexChanged);
			// 
			// label69
			// 
			this.label69.AutoSize = true;
			this.label69.Location = new System.Drawing.Point(8, 22);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(33, 13);
			this.label69.TabIndex = 4;
			this.label69.Text = "PGN:";
			// 
			// cboPGNBit2
			// 
			this.cboPGNBit2.FormattingEnabled = true;
			this.cboPGNBit2.Location = new System.Drawing.Point(47, 19);
			this.cboPGNBit2.Name = "cboPGNBit2";
			this.cboPGNBit2.Size = new System.Drawing.Size(108, 21);
			this.cboPGNBit2.Sorted = true;
			this.cboPGNBit2.TabIndex = 3;
			this.cboPGNBit2.SelectedIndexChanged += new System.EventHandler(this.cboPGNBit2_SelectedIndexChanged);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.lblBit3);
			this.groupBox9.Controls.Add(this.label75);
			this.groupBox9.Controls.Add(this.label60);
			this.groupBox9.Controls.Add(this.chkBit38);
			this.groupBox9.Controls.Add(this.chkBit37);
			this.groupBox9.Controls.Add(this.chkBit36);
			this.groupBox9.Controls.Add(this.chkBit35);
			this.groupBox9.Controls.Add(this.chkBit34);
			this.groupBox9.Controls.Add(this.chkBit33);
			this.groupBox9.Controls.Add(this.chkBit32);
			this.groupBox9.Controls.Add(this.chkBit31);
			this.groupBox9.Controls.Add(this.label65);
			this.groupBox9.Controls.Add(this.cboPosBit3);
			this.groupBox9.Controls.Add(this.label66);
			this.groupBox9.Controls.Add(this.cboPGNBit3);
			this.groupBox9.Location = new System.Drawing.Point(12, 119);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(461, 100);
			this.groupBox9.TabIndex = 39;
			this.groupBox9.TabStop = false;
			// 
			// lblBit3
			// 
			this.lblBit3.AutoSize = true;
			this.lblBit3.Location = new System.Drawing.Point(240, 63);
			this.lblBit3.Name = "lblBit3";
			this.lblBit3.Size = new System.Drawing.Size(59, 13);
			this.lblBit3.TabIndex = 40;
			this.lblBit3.Text = "0x00 / 00d";
			// 
			// label75
			// 
			this.label75.AutoSize = true;
			this.label75.Location = new System.Drawing.Point(10, 47);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(160, 13);
			this.label75.TabIndex = 39;
			this.label75.Text = "8     7     6     5     4     3     2     1";
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.Location = new System.Drawing.Point(200, 64);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(33, 13);
			this.label60.TabIndex = 36;
			this.label60.Text = "Data:";
			// 
			// chkBit38
			// 
			this.chkBit38.AutoSize = true;
			this.chkBit38.Location = new System.Drawing.Point(158, 63);
			this.chkBit38.Name = "chkBit38";
			this.chkBit38.Size = new System.Drawing.Size(15, 14);
			this.chkBit38.TabIndex = 35;
			this.chkBit38.UseVisualStyleBackColor = true;
			this.chkBit38.CheckedChanged += new System.EventHandler(this.chkBit38_CheckedChanged);
			// 
			// chkBit37
			// 
			this.chkBit37.AutoSize = true;
			this.chkBit37.Location = new System.Drawing.Point(137, 63);
			this.chkBit37.Name = "chkBit37";
			this.chkBit37.Size = new System.Drawing.Size(15, 14);
			this.chkBit37.TabIndex = 34;
			this.chkBit37.UseVisualStyleBackColor = true;
			this.chkBit37.CheckedChanged += new System.EventHandler(this.chkBit37_CheckedChanged);
			// 
			// chkBit36
			// 
			this.chkBit36.AutoSize = true;
			this.chkBit36.Location = new System.Drawing.Point(116, 63);
			this.chkBit36.Name = "chkBit36";
			this.chkBit36.Size = new System.Drawing.Size(15, 14);
			this.chkBit36.TabIndex = 33;
			this.chkBit36.UseVisualStyleBackColor = true;
			this.chkBit36.CheckedChanged += new System.EventHandler(this.chkBit36_CheckedChanged);
			// 
			// chkBit35
			// 
			this.chkBit35.AutoSize = true;
			this.chkBit35.Location = new System.Drawing.Point(95, 63);
			this.chkBit35.Name = "chkBit35";
			this.chkBit35.Size = new System.Drawing.Size(15, 14);
			this.chkBit35.TabIndex = 32;
			this.chkBit35.UseVisualStyleBackColor = true;
			this.chkBit35.CheckedChanged += new System.EventHandler(this.chkBit35_CheckedChanged);
			// 
			// chkBit34
			// 
			this.chkBit34.AutoSize = true;
			this.chkBit34.Location = new System.Drawing.Point(74, 63);
			this.chkBit34.Name = "chkBit34";
			this.chkBit34.Size = new System.Drawing.Size(15, 14);
			this.chkBit34.TabIndex = 31;
			this.chkBit34.UseVisualStyleBackColor = true;
			this.chkBit34.CheckedChanged += new System.EventHandler(this.chkBit34_CheckedChanged);
			// 
			// chkBit33
			// 
			this.chkBit33.AutoSize = true;
			this.chkBit33.Location = new System.Drawing.Point(53, 63);
			this.chkBit33.Name = "chkBit33";
			this.chkBit33.Size = new System.Drawing.Size(15, 14);
			this.chkBit33.TabIndex = 30;
			this.chkBit33.UseVisualStyleBackColor = true;
			this.chkBit33.CheckedChanged += new System.EventHandler(this.chkBit33_CheckedChanged);
			// 
			// chkBit32
			// 
			this.chkBit32.AutoSize = true;
			this.chkBit32.Location = new System.Drawing.Point(32, 63);
			this.chkBit32.Name = "chkBit32";
			this.chkBit32.Size = new System.Drawing.Size(15, 14);
			this.chkBit32.TabIndex = 29;
			this.chkBit32.UseVisualStyleBackColor = true;
			this.chkBit32.CheckedChanged += new System.EventHandler(this.chkBit32_CheckedChanged);
			// 
			// chkBit31
			// 
			this.chkBit31.AutoSize = true;
			this.chkBit31.Location = new System.Drawing.Point(11, 63);
			this.chkBit31.Name = "chkBit31";
			this.chkBit31.Size = new System.Drawing.Size(15, 14);
			this.chkBit31.TabIndex = 28;
			this.chkBit31.UseVisualStyleBackColor = true;
			this.chkBit31.CheckedChanged += new System.EventHandler(this.chkBit31_CheckedChanged);
			// 
			// label65
			// 
			this.label65.AutoSize = true;
			this.label65.Location = new System.Drawing.Point(165, 22);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(71, 13);
			this.label65.TabIndex = 6;
			this.label65.Text = "Byte Position:";
			// 
			// cboPosBit3
			// 
			this.cboPosBit3.FormattingEnabled = true;
			this.cboPosBit3.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
			this.cboPosBit3.Location = new System.Drawing.Point(243, 19);
			this.cboPosBit3.Name = "cboPosBit3";
			this.cboPosBit3.Size = new System.Drawing.Size(41, 21);
			this.cboPosBit3.TabIndex = 5;
			this.cboPosBit3.SelectedIndexChanged += new System.EventHandler(this.cboPosBit3_SelectedIndexChanged);
			// 
			// label66
			// 
			this.label66.AutoSize = true;
			this.label66.Location = new System.Drawing.Point(8, 22);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(33, 13);
			this.label66.TabIndex = 4;
			this.label66.Text = "PGN:";
			// 
			// cboPGNBit3
			// 
			this.cboPGNBit3.FormattingEnabled = true;
			this.cboPGNBit3.Location = new System.Drawing.Point(47, 19);
			this.cboPGNBit3.Name = "cboPGNBit3";
			this.cboPGNBit3.Size = new System.Drawing.Size(108, 21);
			this.cboPGNBit3.Sorted = true;
			this.cboPGNBit3.TabIndex = 3;
			this.cboPGNBit3.SelectedIndexChanged += new System.EventHandler(this.cboPGNBit3_SelectedIndexChanged);
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.lblBit1);
			this.groupBox8.Controls.Add(this.label73);
			this.groupBox8.Controls.Add(this.label59);
			this.groupBox8.Controls.Add(this.chkBit18);
			this.groupBox8.Controls.Add(this.chkBit17);
			this.groupBox8.Controls.Add(this.chkBit16);
			this.groupBox8.Controls.Add(this.chkBit15);
			this.groupBox8.Controls.Add(this.chkBit14);
			this.groupBox8.Controls.Add(this.chkBit13);
			this.groupBox8.Controls.Add(this.chkBit12);
			this.groupBox8.Controls.Add(this.chkBit11);
			this.groupBox8.Controls.Add(this.label61);
			this.groupBox8.Controls.Add(this.cboPosBit1);
			this.groupBox8.Controls.Add(this.label62);
			this.groupBox8.Controls.Add(this.cboPGNBit1);
			this.groupBox8.Location = new System.Drawing.Point(12, 13);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(461, 100);
			this.groupBox8.TabIndex = 38;
			this.groupBox8.TabStop = false;
			// 
			// lblBit1
			// 
			this.lblBit1.AutoSize = true;
			this.lblBit1.Location = new System.Drawing.Point(240, 64);
			this.lblBit1.Name = "lblBit1";
			this.lblBit1.Size = new System.Drawing.Size(59, 13);
			this.lblBit1.TabIndex = 39;
			this.lblBit1.Text = "0x00 / 00d";
			// 
			// label73
			// 
			this.label73.AutoSize = true;
			this.label73.Location = new System.Drawing.Point(10, 47);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(160, 13);
			this.label73.TabIndex = 38;
			this.label73.Text = "8     7     6     5     4     3     2     1";
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Location = new System.Drawing.Point(200, 64);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(33, 13);
			this.label59.TabIndex = 36;
			this.label59.Text = "Data:";
			// 
			// chkBit18
			// 
			this.chkBit18.AutoSize = true;
			this.chkBit18.Location = new System.Drawing.Point(158, 63);
			this.chkBit18.Name = "chkBit18";
			this.chkBit18.Size = new System.Drawing.Size(15, 14);
			this.chkBit18.TabIndex = 35;
			this.chkBit18.UseVisualStyleBackColor = true;
			this.chkBit18.CheckedChanged += new System.EventHandler(this.chkBit18_CheckedChanged);
			// 
			// chkBit17
			// 
			this.chkBit17.AutoSize = true;
			this.chkBit17.Location = new System.Drawing.Point(137, 63);
			this.chkBit17.Name = "chkBit17";
			this.chkBit17.Size = new System.Drawing.Size(15, 14);
			this.chkBit17.TabIndex = 34;
			this.chkBit17.UseVisualStyleBackColor = true;
			this.chkBit17.CheckedChanged += new System.EventHandler(this.chkBit17_CheckedChanged);
			// 
			// chkBit16
			// 
			this.chkBit16.AutoSize = true;
			this.chkBit16.Location = new System.Drawing.Point(116, 63);
			this.chkBit16.Name = "chkBit16";
			this.chkBit16.Size = new System.Drawing.Size(15, 14);
			this.chkBit16.TabIndex = 33;
			this.chkBit16.UseVisualStyleBackColor = true;
			this.chkBit16.CheckedChanged += new System.EventHandler(this.chkBit16_CheckedChanged);
			// 
			// chkBit15
			// 
			this.chkBit15.AutoSize = true;
			this.chkBit15.Location = new System.Drawing.Point(95, 63);
			this.chkBit15.Name = "chkBit15";
			this.chkBit15.Size = new System.Drawing.Size(15, 14);
			this.chkBit15.TabIndex = 32;
			this.chkBit15.UseVisualStyleBackColor = true;
			this.chkBit15.CheckedChanged += new System.EventHandler(this.chkBit15_CheckedChanged);
			// 
			// chkBit14
			// 
			this.chkBit14.AutoSize = true;
			this.chkBit14.Location = new System.Drawing.Point(74, 63);
			this.chkBit14.Name = "chkBit14";
			this.chkBit14.Size = new System.Drawing.Size(15, 14);
			this.chkBit14.TabIndex = 31;
			this.chkBit14.UseVisualStyleBackColor = true;
			this.chkBit14.CheckedChanged += new System.EventHandler(this.chkBit14_CheckedChanged);
			// 
			// chkBit13
			// 
			this.chkBit13.AutoSize = true;
			this.chkBit13.Location = new System.Drawing.Point(53, 63);
			this.chkBit13.Name = "chkBit13";
			this.chkBit13.Size = new System.Drawing.Size(15, 14);
			this.chkBit13.TabIndex = 30;
			this.chkBit13.UseVisualStyleBackColor = true;
			this.chkBit13.CheckedChanged += new System.EventHandler(this.chkBit13_CheckedChanged);
			// 
			// chkBit12
			// 
			this.chkBit12.AutoSize = true;
			this.chkBit12.Location = new System.Drawing.Point(32, 63);
			this.chkBit12.Name = "chkBit12";
			this.chkBit12.Size = new System.Drawing.Size(15, 14);
			this.chkBit12.TabIndex = 29;
			this.chkBit12.UseVisualStyleBackColor = true;
			this.chkBit12.CheckedChanged += new System.EventHandler(this.chkBit12_CheckedChanged);
			// 
			// chkBit11
			// 
			this.chkBit11.AutoSize = true;
			this.chkBit11.Location = new System.Drawing.Point(11, 63);
			this.chkBit11.Name = "chkBit11";
			this.chkBit11.Size = new System.Drawing.Size(15, 14);
			this.chkBit11.TabIndex = 28;
			this.chkBit11.UseVisualStyleBackColor = true;
			this.chkBit11.CheckedChanged += new System.EventHandler(this.chkBit11_CheckedChanged);
			// 
			// label61
			// 
			this.label61.AutoSize = true;
			this.label61.Location = new System.Drawing.Point(165, 22);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(71, 13);
			this.label61.TabIndex = 6;
			this.label61.Text = "Byte Position:";
			// 
			// cboPosBit1
			// 
			this.cboPosBit1.FormattingEnabled = true;
			this.cboPosBit1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
			this.cboPosBit1.Location = new System.Drawing.Point(243, 19);
			this.cboPosBit1.Name = "cboPosBit1";
			this.cboPosBit1.Size = new System.Drawing.Size(41, 21);
			this.cboPosBit1.TabIndex = 5;
			this.cboPosBit1.SelectedIndexChanged += new System.EventHandler(this.cboPosBit1_SelectedIndexChanged);
			// 
			// label62
			// 
			this.label62.AutoSize = true;
			this.label62.Location = new System.Drawing.Point(8, 22);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(33, 13);
			this.label62.TabIndex = 4;
			this.label62.Text = "PGN:";
			// 
			// cboPGNBit1
			// 
			this.cboPGNBit1.FormattingEnabled = true;
			this.cboPGNBit1.Location = new System.Drawing.Point(47, 19);
			this.cboPGNBit1.Name = "cboPGNBit1";
			this.cboPGNBit1.Size = new System.Drawing.Size(108, 21);
			this.cboPGNBit1.Sorted = true;
			this.cboPGNBit1.TabIndex = 3;
			this.cboPGNBit1.SelectedIndexChanged += new System.EventHandler(this.cboPGNBit1_SelectedIndexChanged);
			// 
			// tabRecorder
			// 
			this.tabRecorder.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabRecorder.Controls.Add(this.groupBox3);
			this.tabRecorder.Controls.Add(this.grpDataDisplay);
			this.tabRecorder.Controls.Add(this.grpRecorder);
			this.tabRecorder.Location = new System.Drawing.Point(4, 22);
			this.tabRecorder.Name = "tabRecorder";
			this.tabRecorder.Padding = new System.Windows.Forms.Padding(3);
			this.tabRecorder.Size = new System.Drawing.Size(960, 223);
			this.tabRecorder.TabIndex = 8;
			this.tabRecorder.Text = "Recorder";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.rbAttachData);
			this.groupBox3.Controls.Add(this.rbOverrideData);
			this.groupBox3.Controls.Add(this.btnNewRecFile);
			this.groupBox3.Controls.Add(this.label39);
			this.groupBox3.Controls.Add(this.lblRecFileName);
			this.groupBox3.Controls.Add(this.lblRecFolder);
			this.groupBox3.Controls.Add(this.label38);
			this.groupBox3.Location = new System.Drawing.Point(341, 6);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(607, 211);
			this.groupBox3.TabIndex = 9;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = " File Management ";
			this.groupBox3.Visible = false;
			// 
			// rbAttachData
			// 
			this.rbAttachData.AutoSize = true;
			this.rbAttachData.Location = new System.Drawing.Point(210, 74);
			this.rbAttachData.Name = "rbAttachData";
			this.rbAttachData.Size = new System.Drawing.Size(82, 17);
			this.rbAttachData.TabIndex = 130;
			this.rbAttachData.Text = "Attach Data";
			this.rbAttachData.UseVisualStyleBackColor = true;
			// 
			// rbOverrideData
			// 
			this.rbOverrideData.AutoSize = true;
			this.rbOverrideData.Checked = true;
			this.rbOverrideData.Location = new System.Drawing.Point(113, 74);
			this.rbOverrideData.Name = "rbOverrideData";
			this.rbOverrideData.Size = new System.Drawing.Size(91, 17);
			this.rbOverrideData.TabIndex = 129;
			this.rbOverrideData.TabStop = true;
			this.rbOverrideData.Text = "Override Data";
			this.rbOverrideData.UseVisualStyleBackColor = true;
			// 
			// btnNewRecFile
			// 
			this.btnNewRecFile.Location = new System.Drawing.Point(10, 72);
			this.btnNewRecFile.Name = "btnNewRecFile";
			this.btnNewRecFile.Size = new System.Drawing.Size(90, 21);
			this.btnNewRecFile.TabIndex = 128;
			this.btnNewRecFile.Text = "New File...";
			this.btnNewRecFile.UseVisualStyleBackColor = true;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(7, 53);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(26, 13);
			this.label39.TabIndex = 127;
			this.label39.Text = "File:";
			// 
			// lblRecFileName
			// 
			this.lblRecFileName.AutoSize = true;
			this.lblRecFileName.Location = new System.Drawing.Point(51, 53);
			this.lblRecFileName.Name = "lblRecFileName";
			this.lblRecFileName.Size = new System.Drawing.Size(16, 13);
			this.lblRecFileName.TabIndex = 126;
			this.lblRecFileName.Text = "...";
			// 
			// lblRecFolder
			// 
			this.lblRecFolder.AutoSize = true;
			this.lblRecFolder.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblRecFolder.Location = new System.Drawing.Point(51, 27);
			this.lblRecFolder.Name = "lblRecFolder";
			this.lblRecFolder.Size = new System.Drawing.Size(16, 13);
			this.lblRecFolder.TabIndex = 125;
			this.lblRecFolder.Text = "...";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(6, 27);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(39, 13);
			this.label38.TabIndex = 124;
			this.label38.Text = "Folder:";
			// 
			// grpDataDisplay
			// 
			this.grpDataDisplay.Controls.Add(this.label36);
			this.grpDataDisplay.Controls.Add(this.textBox2);
			this.grpDataDisplay.Controls.Add(this.label32);
			this.grpDataDisplay.Controls.Add(this.textBox1);
			this.grpDataDisplay.Controls.Add(this.radioButton2);
			this.grpDataDisplay.Controls.Add(this.radioButton1);
			this.grpDataDisplay.Controls.Add(this.button1);
			this.grpDataDisplay.Controls.Add(this.button3);
			this.grpDataDisplay.Location = new System.Drawing.Point(11, 93);
			this.grpDataDisplay.Name = "grpDataDisplay";
			this.grpDataDisplay.Size = new System.Drawing.Size(324, 124);
			this.grpDataDisplay.TabIndex = 8;
			this.grpDataDisplay.TabStop = false;
			this.grpDataDisplay.Text = " Data Display ";
			this.grpDataDisplay.Visible = false;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Enabled = false;
			this.label36.Location = new System.Drawing.Point(116, 102);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(23, 13);
			this.label36.TabIndex = 125;
			this.label36.Text = "To:";
			// 
			// textBox2
			// 
			this.textBox2.Enabled = false;
			this.textBox2.Location = new System.Drawing.Point(164, 97);
			this.textBox2.MaxLength = 6;
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(75, 20);
			this.textBox2.TabIndex = 126;
			this.textBox2.Text = "0";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Enabled = false;
			this.label32.Location = new System.Drawing.Point(116, 79);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(33, 13);
			this.label32.TabIndex = 123;
			this.label32.Text = "From:";
			// 
			// textBox1
			// 
			this.textBox1.Enabled = false;
			this.textBox1.Location = new System.Drawing.Point(164, 74);
			this.textBox1.MaxLength = 6;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(75, 20);
			this.textBox1.TabIndex = 124;
			this.textBox1.Text = "0";
			// 
			// radioButton2
			// 
			this.radioButton2.AutoSize = true;
			this.radioButton2.Enabled = false;
			this.radioButton2.Location = new System.Drawing.Point(16, 77);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(90, 17);
			this.radioButton2.TabIndex = 122;
			this.radioButton2.Text = "Select Range";
			this.radioButton2.UseVisualStyleBackColor = true;
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Checked = true;
			this.radioButton1.Enabled = false;
			this.radioButton1.Location = new System.Drawing.Point(16, 54);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(99, 17);
			this.radioButton1.TabIndex = 121;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "Select All Rows";
			this.radioButton1.UseVisualStyleBackColor = true;
			// 
			// button1
			// 
			this.button1.AutoSize = true;
			this.button1.Enabled = false;
			this.button1.Image = global::jCOM1939MonitorPro.Properties.Resources.Play_Recording;
			this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button1.Location = new System.Drawing.Point(88, 19);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(79, 29);
			this.button1.TabIndex = 10;
			this.button1.Text = "Resume";
			this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button1.UseVisualStyleBackColor = true;
			// 
			// button3
			// 
			this.button3.AutoSize = true;
			this.button3.Enabled = false;
			this.button3.Image = global::jCOM1939MonitorPro.Properties.Resources.Stop_Recording;
			this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button3.Location = new System.Drawing.Point(11, 19);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(70, 29);
			this.button3.TabIndex = 8;
			this.button3.Text = "Stop";
			this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.button3.UseVisualStyleBackColor = true;
			// 
			// grpRecorder
			// 
			this.grpRecorder.Controls.Add(this.lblRecordings);
			this.grpRecorder.Controls.Add(this.btnRecDisplay);
			this.grpRecorder.Controls.Add(this.btnRecPause);
			this.grpRecorder.Controls.Add(this.btnRecStop);
			this.grpRecorder.Controls.Add(this.btnRecRecord);
			this.grpRecorder.Location = new System.Drawing.Point(11, 6);
			this.grpRecorder.Name = "grpRecorder";
			this.grpRecorder.Size = new System.Drawing.Size(324, 81);
			this.grpRecorder.TabIndex = 7;
			this.grpRecorder.TabStop = false;
			this.grpRecorder.Text = " Data Recorder ";
			// 
			// lblRecordings
			// 
			this.lblRecordings.Location = new System.Drawing.Point(13, 53);
			this.lblRecordings.Name = "lblRecordings";
			this.lblRecordings.Size = new System.Drawing.Size(225, 13);
			this.lblRecordings.TabIndex = 11;
			this.lblRecordings.Text = "0";
			this.lblRecordings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblRecordings.Visible = false;
			// 
			// btnRecDisplay
			// 
			this.btnRecDisplay.AutoSize = true;
			this.btnRecDisplay.Enabled = false;
			this.btnRecDisplay.Image = global::jCOM1939MonitorPro.Properties.Resources.Play_Recording;
			this.btnRecDisplay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRecDisplay.Location = new System.Drawing.Point(249, 19);
			this.btnRecDisplay.Name = "btnRecDisplay";
			this.btnRecDisplay.Size = new System.Drawing.Size(70, 29);
			this.btnRecDisplay.TabIndex = 10;
			this.btnRecDisplay.Text = "Display";
			this.btnRecDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnRecDisplay.UseVisualStyleBackColor = true;
			this.btnRecDisplay.Visible = false;
			// 
			// btnRecPause
			// 
			this.btnRecPause.AutoSize = true;
			this.btnRecPause.Enabled = false;
			this.btnRecPause.Image = global::jCOM1939MonitorPro.Properties.Resources.Pause_Recording;
			this.btnRecPause.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRecPause.Location = new System.Drawing.Point(11, 19);
			this.btnRecPause.Name = "btnRecPause";
			this.btnRecPause.Size = new System.Drawing.Size(76, 29);
			this.btnRecPause.TabIndex = 9;
			this.btnRecPause.Text = "Pause";
			this.btnRecPause.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnRecPause.UseVisualStyleBackColor = true;
			this.btnRecPause.Click += new System.EventHandler(this.btnRecPause_Click);
			// 
			// btnRecStop
			// 
			this.btnRecStop.AutoSize = true;
			this.btnRecStop.Enabled = false;
			this.btnRecStop.Image = global::jCOM1939MonitorPro.Properties.Resources.Stop_Recording;
			this.btnRecStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRecStop.Location = new System.Drawing.Point(169, 19);
			this.btnRecStop.Name = "btnRecStop";
			this.btnRecStop.Size = new System.Drawing.Size(70, 29);
			this.btnRecStop.TabIndex = 8;
			this.btnRecStop.Text = "Stop";
			this.btnRecStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnRecStop.UseVisualStyleBackColor = true;
			this.btnRecStop.Click += new System.EventHandler(this.btnRecStop_Click);
			// 
			// btnRecRecord
			// 
			this.btnRecRecord.AutoSize = true;
			this.btnRecRecord.Enabled = false;
			this.btnRecRecord.Image = global::jCOM1939MonitorPro.Properties.Resources.Start_Recording1;
			this.btnRecRecord.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRecRecord.Location = new System.Drawing.Point(93, 19);
			this.btnRecRecord.Name = "btnRecRecord";
			this.btnRecRecord.Size = new System.Drawing.Size(70, 29);
			this.btnRecRecord.TabIndex = 7;
			this.btnRecRecord.Text = "Record";
			this.btnRecRecord.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnRecRecord.UseVisualStyleBackColor = true;
			this.btnRecRecord.Click += new System.EventHandler(this.btnRecRecord_Click);
			// 
			// tabNetwork
			// 
			this.tabNetwork.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabNetwork.Controls.Add(this.lblScanStatus);
			this.tabNetwork.Controls.Add(this.listViewScanNetwork);
			this.tabNetwork.Controls.Add(this.label17);
			this.tabNetwork.Controls.Add(this.btnScanNetwork);
			this.tabNetwork.Location = new System.Drawing.Point(4, 22);
			this.tabNetwork.Name = "tabNetwork";
			this.tabNetwork.Size = new System.Drawing.Size(960, 223);
			this.tabNetwork.TabIndex = 3;
			this.tabNetwork.Text = "Network";
			// 
			// lblScanStatus
			// 
			this.lblScanStatus.AutoSize = true;
			this.lblScanStatus.ForeColor = System.Drawing.Color.Red;
			this.lblScanStatus.Location = new System.Drawing.Point(176, 18);
			this.lblScanStatus.Name = "lblScanStatus";
			this.lblScanStatus.Size = new System.Drawing.Size(73, 13);
			this.lblScanStatus.TabIndex = 15;
			this.lblScanStatus.Text = "Not Available.";
			// 
			// listViewScanNetwork
			// 
			this.listViewScanNetwork.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader22});
			this.listViewScanNetwork.Enabled = false;
			this.listViewScanNetwork.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listViewScanNetwork.FullRowSelect = true;
			this.listViewScanNetwork.GridLines = true;
			this.listViewScanNetwork.HideSelection = false;
			this.listViewScanNetwork.Location = new System.Drawing.Point(6, 41);
			this.listViewScanNetwork.MultiSelect = false;
			this.listViewScanNetwork.Name = "listViewScanNetwork";
			this.listViewScanNetwork.Size = new System.Drawing.Size(951, 179);
			this.listViewScanNetwork.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listViewScanNetwork.TabIndex = 14;
			this.listViewScanNetwork.UseCompatibleStateImageBehavior = false;
			this.listViewScanNetwork.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "Addr";
			this.columnHeader12.Width = 40;
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = "NAME";
			this.columnHeader13.Width = 140;
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = "AAC";
			this.columnHeader14.Width = 40;
			// 
			// columnHeader15
			// 
			this.columnHeader15.Text = "Ind. Grp.";
			this.columnHeader15.Width = 80;
			// 
			// columnHeader16
			// 
			this.columnHeader16.Text = "Veh.Sys.Inst.";
			this.columnHeader16.Width = 110;
			// 
			// columnHeader17
			// 
			this.columnHeader17.Text = "Veh. Sys.";
			this.columnHeader17.Width = 80;
			// 
			// columnHeader18
			// 
			this.columnHeader18.Text = "Fct.";
			// 
			// columnHeader19
			// 
			this.columnHeader19.Text = "Fct.Inst.";
			this.columnHeader19.Width = 80;
			// 
			// columnHeader20
			// 
			this.columnHeader20.Text = "ECU Inst.";
			this.columnHeader20.Width = 80;
			// 
			// columnHeader21
			// 
			this.columnHeader21.Text = "Manuf.";
			// 
			// columnHeader22
			// 
			this.columnHeader22.Text = "Identity No.";
			this.columnHeader22.Width = 140;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(100, 18);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(73, 13);
			this.label17.TabIndex = 7;
			this.label17.Text = "ECU Address:";
			// 
			// btnScanNetwork
			// 
			this.btnScanNetwork.Enabled = false;
			this.btnScanNetwork.Location = new System.Drawing.Point(4, 14);
			this.btnScanNetwork.Name = "btnScanNetwork";
			this.btnScanNetwork.Size = new System.Drawing.Size(90, 21);
			this.btnScanNetwork.TabIndex = 6;
			this.btnScanNetwork.Text = "Scan Network";
			this.btnScanNetwork.UseVisualStyleBackColor = true;
			this.btnScanNetwork.Click += new System.EventHandler(this.btnScanNetwork_Click);
			// 
			// tabGateway
			// 
			this.tabGateway.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabGateway.Controls.Add(this.lblStatusMsg);
			this.tabGateway.Controls.Add(this.lblStatus);
			this.tabGateway.Controls.Add(this.c1FlexGridGatewayLog);
			this.tabGateway.Controls.Add(this.chkRXData);
			this.tabGateway.Controls.Add(this.lblStuffByteErrors);
			this.tabGateway.Controls.Add(this.lblChecksumErrors);
			this.tabGateway.Controls.Add(this.label14);
			this.tabGateway.Controls.Add(this.label9);
			this.tabGateway.Controls.Add(this.btnRequestStatus);
			this.tabGateway.Controls.Add(this.btnFlash);
			this.tabGateway.Controls.Add(this.btnHeartbeat);
			this.tabGateway.Controls.Add(this.chkACKEnable);
			this.tabGateway.Controls.Add(this.lblHWVersion);
			this.tabGateway.Controls.Add(this.lblSWVersion);
			this.tabGateway.Controls.Add(this.label33);
			this.tabGateway.Controls.Add(this.label34);
			this.tabGateway.Controls.Add(this.txtHeartbeat);
			this.tabGateway.Controls.Add(this.label37);
			this.tabGateway.Controls.Add(this.btnClearGatewayLog);
			this.tabGateway.Controls.Add(this.chkHeartbeat);
			this.tabGateway.Location = new System.Drawing.Point(4, 22);
			this.tabGateway.Name = "tabGateway";
			this.tabGateway.Size = new System.Drawing.Size(960, 223);
			this.tabGateway.TabIndex = 4;
			this.tabGateway.Text = "Gateway";
			// 
			// lblStatusMsg
			// 
			this.lblStatusMsg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblStatusMsg.Location = new System.Drawing.Point(663, 38);
			this.lblStatusMsg.Name = "lblStatusMsg";
			this.lblStatusMsg.Size = new System.Drawing.Size(278, 18);
			this.lblStatusMsg.TabIndex = 60;
			this.lblStatusMsg.Visible = false;
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.Location = new System.Drawing.Point(563, 39);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(40, 13);
			this.lblStatus.TabIndex = 59;
			this.lblStatus.Text = "Status:";
			this.lblStatus.Visible = false;
			// 
			// c1FlexGridGatewayLog
			// 
			this.c1FlexGridGatewayLog.Cols = 1;
			this.c1FlexGridGatewayLog.ColumnInfo = "1,0,0,0,0,95,Columns:";
			this.c1FlexGridGatewayLog.ExtendLastCol = true;
			this.c1FlexGridGatewayLog.FixedCols = 0;
			this.c1FlexGridGatewayLog.FixedRows = 0;
			this.c1FlexGridGatewayLog.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.c1FlexGridGatewayLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1FlexGridGatewayLog.GridColorFixed = System.Drawing.SystemColors.ControlDark;
			this.c1FlexGridGatewayLog.GridLineWidth = 0;
			this.c1FlexGridGatewayLog.Location = new System.Drawing.Point(3, 3);
			this.c1FlexGridGatewayLog.Name = "c1FlexGridGatewayLog";
			this.c1FlexGridGatewayLog.NodeClosedPicture = null;
			this.c1FlexGridGatewayLog.NodeOpenPicture = null;
			this.c1FlexGridGatewayLog.OutlineCol = -1;
			this.c1FlexGridGatewayLog.Rows = 100;
			this.c1FlexGridGatewayLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.c1FlexGridGatewayLog.SelectionMode = C1.Win.C1FlexGrid.Classic.SelModeSettings.FreeRow;
			this.c1FlexGridGatewayLog.Size = new System.Drawing.Size(383, 217);
			this.c1FlexGridGatewayLog.StyleInfo = resources.GetString("c1FlexGridGatewayLog.StyleInfo");
			this.c1FlexGridGatewayLog.TabIndex = 58;
			this.c1FlexGridGatewayLog.TreeColor = System.Drawing.Color.DarkGray;
			// 
			// chkRXData
			// 
			this.chkRXData.AutoSize = true;
			this.chkRXData.Location = new System.Drawing.Point(392, 35);
			this.chkRXData.Name = "chkRXData";
			this.chkRXData.Size = new System.Drawing.Size(115, 17);
			this.chkRXData.TabIndex = 57;
			this.chkRXData.Text = "RXDATA message";
			this.chkRXData.UseVisualStyleBackColor = true;
			// 
			// lblStuffByteErrors
			// 
			this.lblStuffByteErrors.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblStuffByteErrors.Location = new System.Drawing.Point(858, 118);
			this.lblStuffByteErrors.Name = "lblStuffByteErrors";
			this.lblStuffByteErrors.Size = new System.Drawing.Size(83, 18);
			this.lblStuffByteErrors.TabIndex = 56;
			// 
			// lblChecksumErrors
			// 
			this.lblChecksumErrors.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblChecksumErrors.Location = new System.Drawing.Point(663, 118);
			this.lblChecksumErrors.Name = "lblChecksumErrors";
			this.lblChecksumErrors.Size = new System.Drawing.Size(83, 18);
			this.lblChecksumErrors.TabIndex = 55;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(769, 118);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(86, 13);
			this.label14.TabIndex = 54;
			this.label14.Text = "Stuff Byte Errors:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(563, 119);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(90, 13);
			this.label9.TabIndex = 52;
			this.label9.Text = "Checksum Errors:";
			// 
			// btnRequestStatus
			// 
			this.btnRequestStatus.Enabled = false;
			this.btnRequestStatus.Location = new System.Drawing.Point(392, 60);
			this.btnRequestStatus.Name = "btnRequestStatus";
			this.btnRequestStatus.Size = new System.Drawing.Size(90, 21);
			this.btnRequestStatus.TabIndex = 51;
			this.btnRequestStatus.Text = "Request Status";
			this.btnRequestStatus.UseVisualStyleBackColor = true;
			this.btnRequestStatus.Click += new System.EventHandler(this.btnRequestStatus_Click);
			// 
			// btnFlash
			// 
			this.btnFlash.Location = new System.Drawing.Point(0, 0);
			this.btnFlash.Name = "btnFlash";
			this.btnFlash.Size = new System.Drawing.Size(75, 23);
			this.btnFlash.TabIndex = 61;
			// 
			// btnHeartbeat
			// 
			this.btnHeartbeat.Enabled = false;
			this.btnHeartbeat.Location = new System.Drawing.Point(824, 64);
			this.btnHeartbeat.Name = "btnHeartbeat";
			this.btnHeartbeat.Size = new System.Drawing.Size(120, 21);
			this.btnHeartbeat.TabIndex = 47;
			this.btnHeartbeat.Text = "Submit Heartbeat";
			this.btnHeartbeat.UseVisualStyleBackColor = true;
			this.btnHeartbeat.Click += new System.EventHandler(this.btnHeartbeat_Click);
			// 
			// chkACKEnable
			// 
			this.chkACKEnable.AutoSize = true;
			this.chkACKEnable.Enabled = false;
			this.chkACKEnable.Location = new System.Drawing.Point(566, 93);
			this.chkACKEnable.Name = "chkACKEnable";
			this.chkACKEnable.Size = new System.Drawing.Size(174, 17);
			this.chkACKEnable.TabIndex = 46;
			this.chkACKEnable.Text = "Enable ACK (Acknowledgment)";
			this.chkACKEnable.UseVisualStyleBackColor = true;
			this.chkACKEnable.CheckedChanged += new System.EventHandler(this.chkACKEnable_CheckedChanged);
			// 
			// lblHWVersion
			// 
			this.lblHWVersion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblHWVersion.Location = new System.Drawing.Point(663, 11);
			this.lblHWVersion.Name = "lblHWVersion";
			this.lblHWVersion.Size = new System.Drawing.Size(83, 18);
			this.lblHWVersion.TabIndex = 45;
			// 
			// lblSWVersion
			// 
			this.lblSWVersion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSWVersion.Location = new System.Drawing.Point(858, 11);
			this.lblSWVersion.Name = "lblSWVersion";
			this.lblSWVersion.Size = new System.Drawing.Size(83, 18);
			this.lblSWVersion.TabIndex = 44;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(762, 13);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(90, 13);
			this.label33.TabIndex = 43;
			this.label33.Text = "Software Version:";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(563, 13);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(94, 13);
			this.label34.TabIndex = 42;
			this.label34.Text = "Hardware Version:";
			// 
			// txtHeartbeat
			// 
			this.txtHeartbeat.Enabled = false;
			this.txtHeartbeat.Location = new System.Drawing.Point(727, 65);
			this.txtHeartbeat.MaxLength = 5;
			this.txtHeartbeat.Name = "txtHeartbeat";
			this.txtHeartbeat.Size = new System.Drawing.Size(83, 20);
			this.txtHeartbeat.TabIndex = 41;
			this.txtHeartbeat.Text = "1000";
			this.txtHeartbeat.Leave += new System.EventHandler(this.txtHeartbeat_Leave);
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(563, 68);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(144, 13);
			this.label37.TabIndex = 40;
			this.label37.Text = "Heartbeat Frequency [msec]:";
			// 
			// btnClearGatewayLog
			// 
			this.btnClearGatewayLog.Location = new System.Drawing.Point(392, 188);
			this.btnClearGatewayLog.Name = "btnClearGatewayLog";
			this.btnClearGatewayLog.Size = new System.Drawing.Size(90, 21);
			this.btnClearGatewayLog.TabIndex = 11;
			this.btnClearGatewayLog.Text = "Clear Log";
			this.btnClearGatewayLog.UseVisualStyleBackColor = true;
			this.btnClearGatewayLog.Click += new System.EventHandler(this.btnClearGatewayLog_Click);
			// 
			// chkHeartbeat
			// 
			this.chkHeartbeat.AutoSize = true;
			this.chkHeartbeat.Location = new System.Drawing.Point(392, 12);
			this.chkHeartbeat.Name = "chkHeartbeat";
			this.chkHeartbeat.Size = new System.Drawing.Size(108, 17);
			this.chkHeartbeat.TabIndex = 1;
			this.chkHeartbeat.Text = "HEART message";
			this.chkHeartbeat.UseVisualStyleBackColor = true;
			// 
			// tabSettings
			// 
			this.tabSettings.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabSettings.Controls.Add(this.groupBox12);
			this.tabSettings.Location = new System.Drawing.Point(4, 22);
			this.tabSettings.Name = "tabSettings";
			this.tabSettings.Padding = new System.Windows.Forms.Padding(3);
			this.tabSettings.Size = new System.Drawing.Size(960, 223);
			this.tabSettings.TabIndex = 12;
			this.tabSettings.Text = "Settings";
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.btnSettingsDataView2);
			this.groupBox12.Controls.Add(this.btnSettingsDataView1);
			this.groupBox12.Controls.Add(this.cboSettingsDataView4);
			this.groupBox12.Controls.Add(this.cboSettingsDataView3);
			this.groupBox12.Controls.Add(this.cboSettingsDataView2);
			this.groupBox12.Controls.Add(this.label82);
			this.groupBox12.Controls.Add(this.label63);
			this.groupBox12.Controls.Add(this.label47);
			this.groupBox12.Controls.Add(this.label41);
			this.groupBox12.Controls.Add(this.cboSettingsDataView1);
			this.groupBox12.Location = new System.Drawing.Point(6, 6);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(275, 211);
			this.groupBox12.TabIndex = 0;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = " Data View ";
			// 
			// btnSettingsDataView2
			// 
			this.btnSettingsDataView2.Location = new System.Drawing.Point(186, 167);
			this.btnSettingsDataView2.Name = "btnSettingsDataView2";
			this.btnSettingsDataView2.Size = new System.Drawing.Size(72, 21);
			this.btnSettingsDataView2.TabIndex = 10;
			this.btnSettingsDataView2.Text = "All hex";
			this.btnSettingsDataView2.UseVisualStyleBackColor = true;
			this.btnSettingsDataView2.Click += new System.EventHandler(this.btnSettingsDataView2_Click);
			// 
			// btnSettingsDataView1
			// 
			this.btnSettingsDataView1.Location = new System.Drawing.Point(186, 140);
			this.btnSettingsDataView1.Name = "btnSettingsDataView1";
			this.btnSettingsDataView1.Size = new System.Drawing.Size(72, 21);
			this.btnSettingsDataView1.TabIndex = 9;
			this.btnSettingsDataView1.Text = "All dec";
			this.btnSettingsDataView1.UseVisualStyleBackColor = true;
			this.btnSettingsDataView1.Click += new System.EventHandler(this.btnSettingsDataView1_Click);
			// 
			// cboSettingsDataView4
			// 
			this.cboSettingsDataView4.FormattingEnabled = true;
			this.cboSettingsDataView4.Items.AddRange(new object[] {
            "dec",
            "hex"});
			this.cboSettingsDataView4.Location = new System.Drawing.Point(186, 113);
			this.cboSettingsDataView4.Name = "cboSettingsDataView4";
			this.cboSettingsDataView4.Size = new System.Drawing.Size(72, 21);
			this.cboSettingsDataView4.TabIndex = 8;
			this.cboSettingsDataView4.SelectedIndexChanged += new System.EventHandler(this.cboSettingsDataView4_SelectedIndexChanged);
			// 
			// cboSettingsDataView3
			// 
			this.cboSettingsDataView3.FormattingEnabled = true;
			this.cboSettingsDataView3.Items.AddRange(new object[] {
            "dec",
            "hex"});
			this.cboSettingsDataView3.Location = new System.Drawing.Point(186, 85);
			this.cboSettingsDataView3.Name = "cboSettingsDataView3";
			this.cboSettingsDataView3.Size = new System.Drawing.Size(72, 21);
			this.cboSettingsDataView3.TabIndex = 7;
			this.cboSettingsDataView3.SelectedIndexChanged += new System.EventHandler(this.cboSettingsDataView3_SelectedIndexChanged);
			// 
			// cboSettingsDataView2
			// 
			this.cboSettingsDataView2.FormattingEnabled = true;
			this.cboSettingsDataView2.Items.AddRange(new object[] {
            "dec",
            "hex"});
			this.cboSettingsDataView2.Location = new System.Drawing.Point(186, 56);
			this.cboSettingsDataView2.Name = "cboSettingsDataView2";
			this.cboSettingsDataView2.Size = new System.Drawing.Size(72, 21);
			this.cboSettingsDataView2.TabIndex = 6;
			this.cboSettingsDataView2.SelectedIndexChanged += new System.EventHandler(this.cboSettingsDataView2_SelectedIndexChanged);
			// 
			// label82
			// 
			this.label82.AutoSize = true;
			this.label82.Location = new System.Drawing.Point(14, 116);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(30, 13);
			this.label82.TabIndex = 5;
			this.label82.Text = "Data";
			// 
			// label63
			// 
			this.label63.AutoSize = true;
			this.label63.Location = new System.Drawing.Point(14, 88);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(125, 13);
			this.label63.TabIndex = 4;
			this.label63.Text = "Destination Address (DA)";
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(14, 59);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(105, 13);
			this.label47.TabIndex = 3;
			this.label47.Text = "Source Address (SA)";
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(14, 32);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(30, 13);
			this.label41.TabIndex = 2;
			this.label41.Text = "PGN";
			// 
			// cboSettingsDataView1
			// 
			this.cboSettingsDataView1.FormattingEnabled = true;
			this.cboSettingsDataView1.Items.AddRange(new object[] {
            "dec",
            "hex"});
			this.cboSettingsDataView1.Location = new System.Drawing.Point(186, 29);
			this.cboSettingsDataView1.Name = "cboSettingsDataView1";
			this.cboSettingsDataView1.Size = new System.Drawing.Size(72, 21);
			this.cboSettingsDataView1.TabIndex = 1;
			this.cboSettingsDataView1.SelectedIndexChanged += new System.EventHandler(this.cboSettingsDataView1_SelectedIndexChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label31);
			this.groupBox1.Controls.Add(this.cboCANBaudRate);
			this.groupBox1.Controls.Add(this.lblErrorCount);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.lblHeartbeat);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.btnStop);
			this.groupBox1.Controls.Add(this.btnStart);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.cboCOMPort);
			this.groupBox1.Location = new System.Drawing.Point(16, 31);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(964, 55);
			this.groupBox1.TabIndex = 112;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = " Gateway ";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(783, 29);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(86, 13);
			this.label31.TabIndex = 9;
			this.label31.Text = "CAN Baud Rate:";
			// 
			// cboCANBaudRate
			// 
			this.cboCANBaudRate.Enabled = false;
			this.cboCANBaudRate.FormattingEnabled = true;
			this.cboCANBaudRate.Items.AddRange(new object[] {
            "250 k",
            "500 k"});
			this.cboCANBaudRate.Location = new System.Drawing.Point(875, 24);
			this.cboCANBaudRate.Name = "cboCANBaudRate";
			this.cboCANBaudRate.Size = new System.Drawing.Size(83, 21);
			this.cboCANBaudRate.TabIndex = 8;
			this.cboCANBaudRate.Text = "Select COM Port";
			this.cboCANBaudRate.SelectedIndexChanged += new System.EventHandler(this.cboCANBaudRate_SelectedIndexChanged);
			// 
			// lblErrorCount
			// 
			this.lblErrorCount.AutoSize = true;
			this.lblErrorCount.Location = new System.Drawing.Point(731, 27);
			this.lblErrorCount.Name = "lblErrorCount";
			this.lblErrorCount.Size = new System.Drawing.Size(13, 13);
			this.lblErrorCount.TabIndex = 7;
			this.lblErrorCount.Text = "0";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(669, 27);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "COM Errors:";
			// 
			// lblHeartbeat
			// 
			this.lblHeartbeat.AutoSize = true;
			this.lblHeartbeat.BackColor = System.Drawing.Color.DarkOrange;
			this.lblHeartbeat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblHeartbeat.Location = new System.Drawing.Point(641, 27);
			this.lblHeartbeat.Name = "lblHeartbeat";
			this.lblHeartbeat.Size = new System.Drawing.Size(14, 15);
			this.lblHeartbeat.TabIndex = 5;
			this.lblHeartbeat.Text = "/";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(578, 27);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(57, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Heartbeat:";
			// 
			// btnStop
			// 
			this.btnStop.Enabled = false;
			this.btnStop.Location = new System.Drawing.Point(498, 23);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(74, 21);
			this.btnStop.TabIndex = 3;
			this.btnStop.Text = "Stop COM";
			this.btnStop.UseVisualStyleBackColor = true;
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// btnStart
			// 
			this.btnStart.Enabled = false;
			this.btnStart.Location = new System.Drawing.Point(417, 23);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(75, 21);
			this.btnStart.TabIndex = 2;
			this.btnStart.Text = "Start COM";
			this.btnStart.UseVisualStyleBackColor = true;
			this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "COM Port:";
			// 
			// cboCOMPort
			// 
			this.cboCOMPort.FormattingEnabled = true;
			this.cboCOMPort.Location = new System.Drawing.Point(68, 24);
			this.cboCOMPort.Name = "cboCOMPort";
			this.cboCOMPort.Size = new System.Drawing.Size(343, 21);
			this.cboCOMPort.TabIndex = 0;
			this.cboCOMPort.Text = "Select COM Port";
			this.cboCOMPort.DropDown += new System.EventHandler(this.cboCOMPort_DropDown);
			// 
			// timerLoop
			// 
			this.timerLoop.Tick += new System.EventHandler(this.timerLoop_Tick);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(994, 24);
			this.menuStrip1.TabIndex = 122;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// newToolStripMenuItem
			// 
			this.newToolStripMenuItem.Name = "newToolStripMenuItem";
			this.newToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.newToolStripMenuItem.Text = "&New";
			this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.openToolStripMenuItem.Text = "&Open";
			this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.saveToolStripMenuItem.Text = "&Save";
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			// 
			// saveAsToolStripMenuItem
			// 
			this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
			this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.saveAsToolStripMenuItem.Text = "Save &As...";
			this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(123, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// openFileDialog
			// 
			this.openFileDialog.FileName = "openFileDialog1";
			// 
			// c1FlexGridReceive
			// 
			this.c1FlexGridReceive.BackColorBkg = System.Drawing.SystemColors.ButtonFace;
			this.c1FlexGridReceive.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.c1FlexGridReceive.Cols = VIEWCOLCOUNT_Receive;
			this.c1FlexGridReceive.ColumnInfo = resources.GetString("c1FlexGridReceive.ColumnInfo");
			this.c1FlexGridReceive.ExtendLastCol = true;
			this.c1FlexGridReceive.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.c1FlexGridReceive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.c1FlexGridReceive.GridColorFixed = System.Drawing.SystemColors.ControlDark;
			this.c1FlexGridReceive.Location = new System.Drawing.Point(12, 375);
			this.c1FlexGridReceive.Name = "c1FlexGridReceive";
			this.c1FlexGridReceive.NodeClosedPicture = null;
			this.c1FlexGridReceive.NodeOpenPicture = null;
			this.c1FlexGridReceive.OutlineCol = -1;
			this.c1FlexGridReceive.Rows = 21;
			this.c1FlexGridReceive.SelectionMode = C1.Win.C1FlexGrid.Classic.SelModeSettings.FreeRow;
			this.c1FlexGridReceive.Size = new System.Drawing.Size(968, 400);
			this.c1FlexGridReceive.StyleInfo = resources.GetString("c1FlexGridReceive.StyleInfo");
			this.c1FlexGridReceive.TabIndex = 123;
			this.c1FlexGridReceive.TreeColor = System.Drawing.Color.DarkGray;
			// 
			// timerSubmit
			// 
			this.timerSubmit.Interval = 200;
			this.timerSubmit.Tick += new System.EventHandler(this.timerSubmit_Tick);
			// 
			// btnPGNTrace
			// 
			this.btnPGNTrace.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPGNTrace.Location = new System.Drawing.Point(879, 349);
			this.btnPGNTrace.Name = "btnPGNTrace";
			this.btnPGNTrace.Size = new System.Drawing.Size(95, 20);
			this.btnPGNTrace.TabIndex = 124;
			this.btnPGNTrace.Text = "PGN Trace";
			this.btnPGNTrace.UseVisualStyleBackColor = true;
			this.btnPGNTrace.Click += new System.EventHandler(this.btnPGNTrace_Click);
			// 
			// btnPGNView
			// 
			this.btnPGNView.Enabled = false;
			this.btnPGNView.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPGNView.Location = new System.Drawing.Point(790, 349);
			this.btnPGNView.Name = "btnPGNView";
			this.btnPGNView.Size = new System.Drawing.Size(95, 20);
			this.btnPGNView.TabIndex = 125;
			this.btnPGNView.Text = "PGN View";
			this.btnPGNView.UseVisualStyleBackColor = true;
			this.btnPGNView.Click += new System.EventHandler(this.btnPGNView_Click);
			// 
			// btnAddToFilter
			// 
			this.btnAddToFilter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnAddToFilter.Location = new System.Drawing.Point(668, 349);
			this.btnAddToFilter.Name = "btnAddToFilter";
			this.btnAddToFilter.Size = new System.Drawing.Size(116, 20);
			this.btnAddToFilter.TabIndex = 126;
			this.btnAddToFilter.Text = "Add PGN to Filter";
			this.btnAddToFilter.UseVisualStyleBackColor = true;
			this.btnAddToFilter.Click += new System.EventHandler(this.btnAddToFilter_Click);
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(994, 785);
			this.Controls.Add(this.btnAddToFilter);
			this.Controls.Add(this.btnPGNView);
			this.Controls.Add(this.btnPGNTrace);
			this.Controls.Add(this.c1FlexGridReceive);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.rbDisableAll);
			this.Controls.Add(this.rbEnableAll);
			this.Controls.Add(this.rbTxIndividual);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.chkAutoScrolling);
			this.Controls.Add(this.btnClearReceiveList);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.groupBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmMain";
			this.Text = "√";
			this.Activated += new System.EventHandler(this.frmMain_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.ResizeEnd += new System.EventHandler(this.frmMain_ResizeEnd);
			this.tabControl.ResumeLayout(false);
			this.tabECUSetup.ResumeLayout(false);
			this.tabECUSetup.PerformLayout();
			this.grpManuSettings.ResumeLayout(false);
			this.grpManuSettings.PerformLayout();
			this.grpSAESettings.ResumeLayout(false);
			this.grpSAESettings.PerformLayout();
			this.grpECUAddress.ResumeLayout(false);
			this.grpECUAddress.PerformLayout();
			this.tabFilter.ResumeLayout(false);
			this.tabFilter.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tabTransmit.ResumeLayout(false);
			this.tabTransmit.PerformLayout();
			this.tabSimulator.ResumeLayout(false);
			this.tabSimulator.PerformLayout();
			this.tabByteData.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar4)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			this.tabBitData.ResumeLayout(false);
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.tabRecorder.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.grpDataDisplay.ResumeLayout(false);
			this.grpDataDisplay.PerformLayout();
			this.grpRecorder.ResumeLayout(false);
			this.grpRecorder.PerformLayout();
			this.tabNetwork.ResumeLayout(false);
			this.tabNetwork.PerformLayout();
			this.tabGateway.ResumeLayout(false);
			this.tabGateway.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGridGatewayLog)).EndInit();
			this.tabSettings.ResumeLayout(false);
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1FlexGridReceive)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.RadioButton rbDisableAll;
		private System.Windows.Forms.RadioButton rbEnableAll;
		private System.Windows.Forms.RadioButton rbTxIndividual;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.CheckBox chkAutoScrolling;
		private System.Windows.Forms.Button btnClearReceiveList;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabECUSetup;
		private System.Windows.Forms.Button btnNAMEDefault;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.GroupBox grpManuSettings;
		private System.Windows.Forms.TextBox txtIdentityNumber;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.TextBox txtECUInstance;
		private System.Windows.Forms.TextBox txtFunctionInstance;
		private System.Windows.Forms.TextBox txtVehicleInstance;
		private System.Windows.Forms.TextBox txtArbitraryAddressCapable;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.GroupBox grpSAESettings;
		private System.Windows.Forms.TextBox txtManufacturerCode;
		private System.Windows.Forms.TextBox txtFunction;
		private System.Windows.Forms.TextBox txtVehicleSystem;
		private System.Windows.Forms.TextBox txtIndustryGroup;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.RadioButton rbFullNetworkComm;
		private System.Windows.Forms.RadioButton rbListenOnly;
		private System.Windows.Forms.GroupBox grpECUAddress;
		private System.Windows.Forms.Label lblClaimedAddr;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnClaimAddr;
		private System.Windows.Forms.TextBox txtAddrHigh;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtAddrLow;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtPreferredAddr;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label lblNAME;
		private System.Windows.Forms.TabPage tabFilter;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton rbFilterPassAll;
		private System.Windows.Forms.RadioButton rbFilterTable;
		private System.Windows.Forms.Button btnFilterDelete;
		private System.Windows.Forms.ListView listViewFilter;
		private System.Windows.Forms.ColumnHeader colPGN;
		private System.Windows.Forms.ColumnHeader colFilterDescription;
		private System.Windows.Forms.TextBox txtFilterPGNDescription;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Button btnFilterSave;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox txtFilterEntry;
		private System.Windows.Forms.TabPage tabTransmit;
		private System.Windows.Forms.Button btnRequest;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox cboRate;
		private System.Windows.Forms.CheckBox chkDisplay;
		private System.Windows.Forms.Label lblTxECUAddress;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.ListView listViewTransmit;
		private System.Windows.Forms.ColumnHeader colTXPGN;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader30;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.Button btnTxDelete;
		private System.Windows.Forms.Button btnTxTransmit;
		private System.Windows.Forms.Button btnTxSave;
		private System.Windows.Forms.TextBox txtTxDescr;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtTxInterval;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtTxData;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox txtTxPriority;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox txtTxDA;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox txtTxPGN;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TabPage tabSimulator;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.ComboBox cboSimuRate;
		private System.Windows.Forms.CheckBox chkSimuDisplay;
		private System.Windows.Forms.ListView listViewSimu;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.ColumnHeader columnHeader23;
		private System.Windows.Forms.ColumnHeader columnHeader24;
		private System.Windows.Forms.ColumnHeader columnHeader25;
		private System.Windows.Forms.Button btnSimuDelete;
		private System.Windows.Forms.Button btnSimuTransmit;
		private System.Windows.Forms.Button btnSimuSave;
		private System.Windows.Forms.TextBox txtSimuDescr;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.TextBox txtSimuInterval;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.TextBox txtSimuData;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.TextBox txtSimuPriority;
		private System.Windows.Forms.Label label79;
		private System.Windows.Forms.TextBox txtSimuSA;
		private System.Windows.Forms.Label label80;
		private System.Windows.Forms.TextBox txtSimuPGN;
		private System.Windows.Forms.Label label81;
		private System.Windows.Forms.TabPage tabByteData;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.TextBox txtPGNData4;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.ComboBox cboLength4;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.ComboBox cboStartPosition4;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.ComboBox cboPGN4;
		private System.Windows.Forms.TrackBar trackBar4;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.TextBox txtPGNData3;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.ComboBox cboLength3;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.ComboBox cboStartPosition3;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.ComboBox cboPGN3;
		private System.Windows.Forms.TrackBar trackBar3;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TextBox txtPGNData2;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.ComboBox cboLength2;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.ComboBox cboStartPosition2;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.ComboBox cboPGN2;
		private System.Windows.Forms.TrackBar trackBar2;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.TextBox txtPGNData1;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.ComboBox cboLength1;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.ComboBox cboStartPosition1;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.ComboBox cboPGN1;
		private System.Windows.Forms.TrackBar trackBar1;
		private System.Windows.Forms.TabPage tabBitData;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.Label lblBit4;
		private System.Windows.Forms.Label label76;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.CheckBox chkBit48;
		private System.Windows.Forms.CheckBox chkBit47;
		private System.Windows.Forms.CheckBox chkBit46;
		private System.Windows.Forms.CheckBox chkBit45;
		private System.Windows.Forms.CheckBox chkBit44;
		private System.Windows.Forms.CheckBox chkBit43;
		private System.Windows.Forms.CheckBox chkBit42;
		private System.Windows.Forms.CheckBox chkBit41;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.ComboBox cboPosBit4;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.ComboBox cboPGNBit4;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.Label lblBit2;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.CheckBox chkBit28;
		private System.Windows.Forms.CheckBox chkBit27;
		private System.Windows.Forms.CheckBox chkBit26;
		private System.Windows.Forms.CheckBox chkBit25;
		private System.Windows.Forms.CheckBox chkBit24;
		private System.Windows.Forms.CheckBox chkBit23;
		private System.Windows.Forms.CheckBox chkBit22;
		private System.Windows.Forms.CheckBox chkBit21;
		private System.Windows.Forms.Label label68;
		private System.Windows.Forms.ComboBox cboPosBit2;
		private System.Windows.Forms.Label label69;
		private System.Windows.Forms.ComboBox cboPGNBit2;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Label lblBit3;
		private System.Windows.Forms.Label label75;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.CheckBox chkBit38;
		private System.Windows.Forms.CheckBox chkBit37;
		private System.Windows.Forms.CheckBox chkBit36;
		private System.Windows.Forms.CheckBox chkBit35;
		private System.Windows.Forms.CheckBox chkBit34;
		private System.Windows.Forms.CheckBox chkBit33;
		private System.Windows.Forms.CheckBox chkBit32;
		private System.Windows.Forms.CheckBox chkBit31;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.ComboBox cboPosBit3;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.ComboBox cboPGNBit3;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Label lblBit1;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.CheckBox chkBit18;
		private System.Windows.Forms.CheckBox chkBit17;
		private System.Windows.Forms.CheckBox chkBit16;
		private System.Windows.Forms.CheckBox chkBit15;
		private System.Windows.Forms.CheckBox chkBit14;
		private System.Windows.Forms.CheckBox chkBit13;
		private System.Windows.Forms.CheckBox chkBit12;
		private System.Windows.Forms.CheckBox chkBit11;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.ComboBox cboPosBit1;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.ComboBox cboPGNBit1;
		private System.Windows.Forms.TabPage tabRecorder;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton rbAttachData;
		private System.Windows.Forms.RadioButton rbOverrideData;
		private System.Windows.Forms.Button btnNewRecFile;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label lblRecFileName;
		private System.Windows.Forms.Label lblRecFolder;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.GroupBox grpDataDisplay;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.GroupBox grpRecorder;
		private System.Windows.Forms.Label lblRecordings;
		private System.Windows.Forms.Button btnRecDisplay;
		private System.Windows.Forms.Button btnRecPause;
		private System.Windows.Forms.Button btnRecStop;
		private System.Windows.Forms.Button btnRecRecord;
		private System.Windows.Forms.TabPage tabNetwork;
		private System.Windows.Forms.Label lblScanStatus;
		private System.Windows.Forms.ListView listViewScanNetwork;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private System.Windows.Forms.ColumnHeader columnHeader13;
		private System.Windows.Forms.ColumnHeader columnHeader14;
		private System.Windows.Forms.ColumnHeader columnHeader15;
		private System.Windows.Forms.ColumnHeader columnHeader16;
		private System.Windows.Forms.ColumnHeader columnHeader17;
		private System.Windows.Forms.ColumnHeader columnHeader18;
		private System.Windows.Forms.ColumnHeader columnHeader19;
		private System.Windows.Forms.ColumnHeader columnHeader20;
		private System.Windows.Forms.ColumnHeader columnHeader21;
		private System.Windows.Forms.ColumnHeader columnHeader22;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Button btnScanNetwork;
		private System.Windows.Forms.TabPage tabGateway;
		private System.Windows.Forms.Label lblStatusMsg;
		private System.Windows.Forms.Label lblStatus;
		private C1.Win.C1FlexGrid.Classic.C1FlexGridClassic c1FlexGridGatewayLog;
		private System.Windows.Forms.CheckBox chkRXData;
		private System.Windows.Forms.Label lblStuffByteErrors;
		private System.Windows.Forms.Label lblChecksumErrors;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button btnRequestStatus;
		private System.Windows.Forms.Button btnFlash;
		private System.Windows.Forms.Button btnHeartbeat;
		private System.Windows.Forms.CheckBox chkACKEnable;
		private System.Windows.Forms.Label lblHWVersion;
		private System.Windows.Forms.Label lblSWVersion;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.TextBox txtHeartbeat;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Button btnClearGatewayLog;
		private System.Windows.Forms.CheckBox chkHeartbeat;
		private System.Windows.Forms.TabPage tabSettings;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.Button btnSettingsDataView2;
		private System.Windows.Forms.Button btnSettingsDataView1;
		private System.Windows.Forms.ComboBox cboSettingsDataView4;
		private System.Windows.Forms.ComboBox cboSettingsDataView3;
		private System.Windows.Forms.ComboBox cboSettingsDataView2;
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.ComboBox cboSettingsDataView1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.ComboBox cboCANBaudRate;
		private System.Windows.Forms.Label lblErrorCount;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblHeartbeat;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.Button btnStart;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cboCOMPort;
		private System.Windows.Forms.Timer timerLoop;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private C1.Win.C1FlexGrid.Classic.C1FlexGridClassic c1FlexGridReceive;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.SaveFileDialog saveRecFileDialog;
		private System.Windows.Forms.Timer timerSubmit;
		private System.Windows.Forms.Button btnPGNTrace;
		private System.Windows.Forms.Button btnPGNView;
		private System.Windows.Forms.Button btnAddToFilter;
    }
}
