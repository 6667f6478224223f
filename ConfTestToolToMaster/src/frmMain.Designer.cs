namespace Conf_TestTool_ToMaster
{
    partial class frmMain
    {
        /// <summary>
        /// 必要なデザイナ変数
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップ
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpParam = new System.Windows.Forms.GroupBox();
            this.lblMasterIp = new System.Windows.Forms.Label();
            this.lblProtVer = new System.Windows.Forms.Label();
            this.lblGroupNo = new System.Windows.Forms.Label();
            this.lblWaitTime = new System.Windows.Forms.Label();
            this.lblParallelOff = new System.Windows.Forms.Label();
            this.txtIp1 = new cTextBoxNum();
            this.txtIp2 = new cTextBoxNum();
            this.txtIp3 = new cTextBoxNum();
            this.txtIp4 = new cTextBoxNum();
            this.txtProtVer = new System.Windows.Forms.TextBox();
            this.txtGroupNo = new cTextBoxNum();
            this.txtWaitTime = new cTextBoxNum();
            this.txtParallelOff = new cTextBoxNum();
            this.lblMyUnitInfo = new System.Windows.Forms.Label();
            this.txtMyUnitInfo = new cTextBoxNum();
            this.chkNoMasterArbitration = new System.Windows.Forms.CheckBox();
            this.grpLinkScan = new System.Windows.Forms.GroupBox();
            this.rdoNormal = new System.Windows.Forms.RadioButton();
            this.rdoConstant = new System.Windows.Forms.RadioButton();
            this.lblSlaveSet = new System.Windows.Forms.Label();
            this.dgvSlave = new System.Windows.Forms.DataGridView();
            this.colSlaveNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSlaveId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIp1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIp2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIp3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIp4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOccupancy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCyclicStart = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colLinkState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDebugState = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grpStatus = new System.Windows.Forms.GroupBox();
            this.btnCyclicStart = new System.Windows.Forms.Button();
            this.btnCyclicStop = new System.Windows.Forms.Button();
            this.ledState = new LedControl.LedButton();
            this.lblState = new System.Windows.Forms.Label();
            this.ledArbitrate = new LedControl.LedButton();
            this.lblArbitrate = new System.Windows.Forms.Label();
            this.ledDataLink = new LedControl.LedButton();
            this.lblDataLink = new System.Windows.Forms.Label();
            this.lblStopFactor = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnShowMessage = new System.Windows.Forms.Button();
            this.btnTestList = new System.Windows.Forms.Button();
            this.chkSave = new System.Windows.Forms.CheckBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.tmrUpdate = new System.Windows.Forms.Timer(this.components);
            this.grpIoData = new System.Windows.Forms.GroupBox();
            this.lblAreaCheck = new System.Windows.Forms.Label();
            this.rdoAllNo = new System.Windows.Forms.RadioButton();
            this.rdoActiveNo = new System.Windows.Forms.RadioButton();
            this.cmbStation = new System.Windows.Forms.ComboBox();
            this.lblOutputData = new System.Windows.Forms.Label();
            this.lblInputData = new System.Windows.Forms.Label();
            this.dgvOutput = new System.Windows.Forms.DataGridView();
            this.colOutName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOutBinary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOutHex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInput = new System.Windows.Forms.DataGridView();
            this.colInName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInBinary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInHex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnGridUpdate = new System.Windows.Forms.Button();
            this.btnGridCancel = new System.Windows.Forms.Button();
            this.btnGridClear = new System.Windows.Forms.Button();
            this.grpNotice = new System.Windows.Forms.GroupBox();
            this.dgvNotice = new System.Windows.Forms.DataGridView();
            this.colNoticeItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNoticeValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpSlaveState = new System.Windows.Forms.GroupBox();
            this.lblDataCount = new System.Windows.Forms.Label();
            this.lblScanTime = new System.Windows.Forms.Label();
            this.lblParallelOffCount = new System.Windows.Forms.Label();
            this.btnMeasurementClear = new System.Windows.Forms.Button();
            this.btnParallelOffClear = new System.Windows.Forms.Button();
            this.grpSetData = new System.Windows.Forms.GroupBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnParamClear = new System.Windows.Forms.Button();
            this.grpNodeConnect = new System.Windows.Forms.GroupBox();
            this.btnNodeSearch = new System.Windows.Forms.Button();
            this.btnIpAddrSet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // grpParam
            // 
            this.grpParam.Location = new System.Drawing.Point(10, 10);
            this.grpParam.Size = new System.Drawing.Size(620, 170);
            this.grpParam.Name = "grpParam";
            // 
            // lblMasterIp
            // 
            this.lblMasterIp.Location = new System.Drawing.Point(10, 25);
            this.lblMasterIp.Size = new System.Drawing.Size(185, 20);
            this.lblMasterIp.Name = "lblMasterIp";
            // 
            // lblProtVer
            // 
            this.lblProtVer.Location = new System.Drawing.Point(10, 53);
            this.lblProtVer.Size = new System.Drawing.Size(185, 20);
            this.lblProtVer.Name = "lblProtVer";
            // 
            // lblGroupNo
            // 
            this.lblGroupNo.Location = new System.Drawing.Point(10, 81);
            this.lblGroupNo.Size = new System.Drawing.Size(185, 20);
            this.lblGroupNo.Name = "lblGroupNo";
            // 
            // lblWaitTime
            // 
            this.lblWaitTime.Location = new System.Drawing.Point(10, 109);
            this.lblWaitTime.Size = new System.Drawing.Size(185, 20);
            this.lblWaitTime.Name = "lblWaitTime";
            // 
            // lblParallelOff
            // 
            this.lblParallelOff.Location = new System.Drawing.Point(10, 137);
            this.lblParallelOff.Size = new System.Drawing.Size(185, 20);
            this.lblParallelOff.Name = "lblParallelOff";
            // 
            // txtIp1
            // 
            this.txtIp1.Location = new System.Drawing.Point(200, 22);
            this.txtIp1.Size = new System.Drawing.Size(45, 23);
            this.txtIp1.Name = "txtIp1";
            this.txtIp1.MaxLength = 3;
            // 
            // txtIp2
            // 
            this.txtIp2.Location = new System.Drawing.Point(250, 22);
            this.txtIp2.Size = new System.Drawing.Size(45, 23);
            this.txtIp2.Name = "txtIp2";
            this.txtIp2.MaxLength = 3;
            // 
            // txtIp3
            // 
            this.txtIp3.Location = new System.Drawing.Point(300, 22);
            this.txtIp3.Size = new System.Drawing.Size(45, 23);
            this.txtIp3.Name = "txtIp3";
            this.txtIp3.MaxLength = 3;
            // 
            // txtIp4
            // 
            this.txtIp4.Location = new System.Drawing.Point(350, 22);
            this.txtIp4.Size = new System.Drawing.Size(45, 23);
            this.txtIp4.Name = "txtIp4";
            this.txtIp4.MaxLength = 3;
            // 
            // txtProtVer
            // 
            this.txtProtVer.Location = new System.Drawing.Point(200, 50);
            this.txtProtVer.Size = new System.Drawing.Size(45, 23);
            this.txtProtVer.Name = "txtProtVer";
            this.txtProtVer.ReadOnly = true;
            this.txtProtVer.Text = "1";
            // 
            // txtGroupNo
            // 
            this.txtGroupNo.Location = new System.Drawing.Point(200, 78);
            this.txtGroupNo.Size = new System.Drawing.Size(45, 23);
            this.txtGroupNo.Name = "txtGroupNo";
            this.txtGroupNo.MaxLength = 2;
            // 
            // txtWaitTime
            // 
            this.txtWaitTime.Location = new System.Drawing.Point(200, 106);
            this.txtWaitTime.Size = new System.Drawing.Size(60, 23);
            this.txtWaitTime.Name = "txtWaitTime";
            this.txtWaitTime.MaxLength = 5;
            // 
            // txtParallelOff
            // 
            this.txtParallelOff.Location = new System.Drawing.Point(200, 134);
            this.txtParallelOff.Size = new System.Drawing.Size(60, 23);
            this.txtParallelOff.Name = "txtParallelOff";
            this.txtParallelOff.MaxLength = 5;
            // 
            // lblMyUnitInfo
            // 
            this.lblMyUnitInfo.Location = new System.Drawing.Point(330, 81);
            this.lblMyUnitInfo.Size = new System.Drawing.Size(165, 20);
            this.lblMyUnitInfo.Name = "lblMyUnitInfo";
            // 
            // txtMyUnitInfo
            // 
            this.txtMyUnitInfo.Location = new System.Drawing.Point(500, 78);
            this.txtMyUnitInfo.Size = new System.Drawing.Size(60, 23);
            this.txtMyUnitInfo.Name = "txtMyUnitInfo";
            this.txtMyUnitInfo.MaxLength = 5;
            // 
            // chkNoMasterArbitration
            // 
            this.chkNoMasterArbitration.Location = new System.Drawing.Point(420, 20);
            this.chkNoMasterArbitration.Size = new System.Drawing.Size(195, 24);
            this.chkNoMasterArbitration.Name = "chkNoMasterArbitration";
            // 
            // grpLinkScan
            // 
            this.grpLinkScan.Location = new System.Drawing.Point(330, 105);
            this.grpLinkScan.Size = new System.Drawing.Size(280, 55);
            this.grpLinkScan.Name = "grpLinkScan";
            // 
            // rdoNormal
            // 
            this.rdoNormal.Location = new System.Drawing.Point(10, 22);
            this.rdoNormal.Size = new System.Drawing.Size(110, 24);
            this.rdoNormal.Name = "rdoNormal";
            this.rdoNormal.Checked = true;
            // 
            // rdoConstant
            // 
            this.rdoConstant.Location = new System.Drawing.Point(125, 22);
            this.rdoConstant.Size = new System.Drawing.Size(150, 24);
            this.rdoConstant.Name = "rdoConstant";
            // 
            // lblSlaveSet
            // 
            this.lblSlaveSet.Location = new System.Drawing.Point(10, 188);
            this.lblSlaveSet.Size = new System.Drawing.Size(620, 18);
            this.lblSlaveSet.Name = "lblSlaveSet";
            // 
            // dgvSlave
            // 
            this.dgvSlave.Location = new System.Drawing.Point(10, 208);
            this.dgvSlave.Size = new System.Drawing.Size(620, 400);
            this.dgvSlave.Name = "dgvSlave";
            this.dgvSlave.AllowUserToAddRows = false;
            this.dgvSlave.AllowUserToDeleteRows = false;
            this.dgvSlave.AllowUserToResizeRows = false;
            this.dgvSlave.RowHeadersVisible = false;
            // 
            // colSlaveNo
            // 
            this.colSlaveNo.Name = "colSlaveNo";
            this.colSlaveNo.Width = 40;
            this.colSlaveNo.ReadOnly = true;
            this.colSlaveNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSlaveId
            // 
            this.colSlaveId.Name = "colSlaveId";
            this.colSlaveId.Width = 110;
            this.colSlaveId.ReadOnly = true;
            this.colSlaveId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colIp1
            // 
            this.colIp1.Name = "colIp1";
            this.colIp1.Width = 45;
            this.colIp1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colIp2
            // 
            this.colIp2.Name = "colIp2";
            this.colIp2.Width = 45;
            this.colIp2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colIp3
            // 
            this.colIp3.Name = "colIp3";
            this.colIp3.Width = 45;
            this.colIp3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colIp4
            // 
            this.colIp4.Name = "colIp4";
            this.colIp4.Width = 45;
            this.colIp4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colOccupancy
            // 
            this.colOccupancy.Name = "colOccupancy";
            this.colOccupancy.Width = 60;
            this.colOccupancy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colCyclicStart
            // 
            this.colCyclicStart.Name = "colCyclicStart";
            this.colCyclicStart.Width = 70;
            // 
            // colLinkState
            // 
            this.colLinkState.Name = "colLinkState";
            this.colLinkState.Width = 100;
            this.colLinkState.ReadOnly = true;
            this.colLinkState.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDebugState
            // 
            this.colDebugState.Name = "colDebugState";
            this.colDebugState.Width = 70;
            // 
            // grpStatus
            // 
            this.grpStatus.Location = new System.Drawing.Point(10, 615);
            this.grpStatus.Size = new System.Drawing.Size(620, 125);
            this.grpStatus.Name = "grpStatus";
            // 
            // btnCyclicStart
            // 
            this.btnCyclicStart.Location = new System.Drawing.Point(10, 20);
            this.btnCyclicStart.Size = new System.Drawing.Size(150, 30);
            this.btnCyclicStart.Name = "btnCyclicStart";
            this.btnCyclicStart.Click += new System.EventHandler(this.btnCyclicStart_Click);
            // 
            // btnCyclicStop
            // 
            this.btnCyclicStop.Location = new System.Drawing.Point(170, 20);
            this.btnCyclicStop.Size = new System.Drawing.Size(150, 30);
            this.btnCyclicStop.Name = "btnCyclicStop";
            this.btnCyclicStop.Click += new System.EventHandler(this.btnCyclicStop_Click);
            // 
            // ledState
            // 
            this.ledState.Location = new System.Drawing.Point(10, 62);
            this.ledState.Size = new System.Drawing.Size(24, 24);
            this.ledState.Name = "ledState";
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(38, 60);
            this.lblState.Size = new System.Drawing.Size(170, 40);
            this.lblState.Name = "lblState";
            // 
            // ledArbitrate
            // 
            this.ledArbitrate.Location = new System.Drawing.Point(215, 62);
            this.ledArbitrate.Size = new System.Drawing.Size(24, 24);
            this.ledArbitrate.Name = "ledArbitrate";
            // 
            // lblArbitrate
            // 
            this.lblArbitrate.Location = new System.Drawing.Point(243, 60);
            this.lblArbitrate.Size = new System.Drawing.Size(170, 40);
            this.lblArbitrate.Name = "lblArbitrate";
            // 
            // ledDataLink
            // 
            this.ledDataLink.Location = new System.Drawing.Point(420, 62);
            this.ledDataLink.Size = new System.Drawing.Size(24, 24);
            this.ledDataLink.Name = "ledDataLink";
            // 
            // lblDataLink
            // 
            this.lblDataLink.Location = new System.Drawing.Point(448, 60);
            this.lblDataLink.Size = new System.Drawing.Size(170, 40);
            this.lblDataLink.Name = "lblDataLink";
            // 
            // lblStopFactor
            // 
            this.lblStopFactor.Location = new System.Drawing.Point(10, 100);
            this.lblStopFactor.Size = new System.Drawing.Size(600, 20);
            this.lblStopFactor.Name = "lblStopFactor";
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(10, 745);
            this.lblMessage.Size = new System.Drawing.Size(620, 45);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            // 
            // btnShowMessage
            // 
            this.btnShowMessage.Location = new System.Drawing.Point(10, 800);
            this.btnShowMessage.Size = new System.Drawing.Size(200, 30);
            this.btnShowMessage.Name = "btnShowMessage";
            this.btnShowMessage.Click += new System.EventHandler(this.btnShowMessage_Click);
            // 
            // btnTestList
            // 
            this.btnTestList.Location = new System.Drawing.Point(220, 800);
            this.btnTestList.Size = new System.Drawing.Size(200, 30);
            this.btnTestList.Name = "btnTestList";
            this.btnTestList.Click += new System.EventHandler(this.btnTestList_Click);
            // 
            // chkSave
            // 
            this.chkSave.Location = new System.Drawing.Point(880, 803);
            this.chkSave.Size = new System.Drawing.Size(260, 24);
            this.chkSave.Name = "chkSave";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(1150, 800);
            this.btnExit.Size = new System.Drawing.Size(120, 30);
            this.btnExit.Name = "btnExit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // tmrUpdate
            // 
            this.tmrUpdate.Interval = 200;
            this.tmrUpdate.Tick += new System.EventHandler(this.tmrUpdate_Tick);
            // 
            // grpIoData
            // 
            this.grpIoData.Location = new System.Drawing.Point(640, 10);
            this.grpIoData.Size = new System.Drawing.Size(630, 330);
            this.grpIoData.Name = "grpIoData";
            // 
            // lblAreaCheck
            // 
            this.lblAreaCheck.Location = new System.Drawing.Point(10, 23);
            this.lblAreaCheck.Size = new System.Drawing.Size(120, 20);
            this.lblAreaCheck.Name = "lblAreaCheck";
            // 
            // rdoAllNo
            // 
            this.rdoAllNo.Location = new System.Drawing.Point(135, 20);
            this.rdoAllNo.Size = new System.Drawing.Size(110, 24);
            this.rdoAllNo.Name = "rdoAllNo";
            this.rdoAllNo.Checked = true;
            this.rdoAllNo.CheckedChanged += new System.EventHandler(this.rdoAllNo_CheckedChanged);
            // 
            // rdoActiveNo
            // 
            this.rdoActiveNo.Location = new System.Drawing.Point(250, 20);
            this.rdoActiveNo.Size = new System.Drawing.Size(130, 24);
            this.rdoActiveNo.Name = "rdoActiveNo";
            // 
            // cmbStation
            // 
            this.cmbStation.Location = new System.Drawing.Point(390, 20);
            this.cmbStation.Size = new System.Drawing.Size(80, 23);
            this.cmbStation.Name = "cmbStation";
            this.cmbStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStation.SelectedIndexChanged += new System.EventHandler(this.cmbStation_SelectedIndexChanged);
            // 
            // lblOutputData
            // 
            this.lblOutputData.Location = new System.Drawing.Point(10, 50);
            this.lblOutputData.Size = new System.Drawing.Size(300, 18);
            this.lblOutputData.Name = "lblOutputData";
            // 
            // lblInputData
            // 
            this.lblInputData.Location = new System.Drawing.Point(320, 50);
            this.lblInputData.Size = new System.Drawing.Size(300, 18);
            this.lblInputData.Name = "lblInputData";
            // 
            // dgvOutput
            // 
            this.dgvOutput.Location = new System.Drawing.Point(10, 70);
            this.dgvOutput.Size = new System.Drawing.Size(300, 215);
            this.dgvOutput.Name = "dgvOutput";
            this.dgvOutput.AllowUserToAddRows = false;
            this.dgvOutput.AllowUserToDeleteRows = false;
            this.dgvOutput.AllowUserToResizeRows = false;
            this.dgvOutput.RowHeadersVisible = false;
            // 
            // colOutName
            // 
            this.colOutName.Name = "colOutName";
            this.colOutName.Width = 60;
            this.colOutName.ReadOnly = true;
            this.colOutName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colOutBinary
            // 
            this.colOutBinary.Name = "colOutBinary";
            this.colOutBinary.Width = 150;
            this.colOutBinary.ReadOnly = true;
            this.colOutBinary.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colOutHex
            // 
            this.colOutHex.Name = "colOutHex";
            this.colOutHex.Width = 60;
            this.colOutHex.MaxInputLength = 4;
            this.colOutHex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvInput
            // 
            this.dgvInput.Location = new System.Drawing.Point(320, 70);
            this.dgvInput.Size = new System.Drawing.Size(300, 215);
            this.dgvInput.Name = "dgvInput";
            this.dgvInput.AllowUserToAddRows = false;
            this.dgvInput.AllowUserToDeleteRows = false;
            this.dgvInput.AllowUserToResizeRows = false;
            this.dgvInput.RowHeadersVisible = false;
            this.dgvInput.ReadOnly = true;
            // 
            // colInName
            // 
            this.colInName.Name = "colInName";
            this.colInName.Width = 60;
            this.colInName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colInBinary
            // 
            this.colInBinary.Name = "colInBinary";
            this.colInBinary.Width = 150;
            this.colInBinary.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colInHex
            // 
            this.colInHex.Name = "colInHex";
            this.colInHex.Width = 60;
            this.colInHex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnGridUpdate
            // 
            this.btnGridUpdate.Location = new System.Drawing.Point(10, 292);
            this.btnGridUpdate.Size = new System.Drawing.Size(95, 28);
            this.btnGridUpdate.Name = "btnGridUpdate";
            this.btnGridUpdate.Click += new System.EventHandler(this.btnGridUpdate_Click);
            // 
            // btnGridCancel
            // 
            this.btnGridCancel.Location = new System.Drawing.Point(112, 292);
            this.btnGridCancel.Size = new System.Drawing.Size(95, 28);
            this.btnGridCancel.Name = "btnGridCancel";
            this.btnGridCancel.Click += new System.EventHandler(this.btnGridCancel_Click);
            // 
            // btnGridClear
            // 
            this.btnGridClear.Location = new System.Drawing.Point(214, 292);
            this.btnGridClear.Size = new System.Drawing.Size(95, 28);
            this.btnGridClear.Name = "btnGridClear";
            this.btnGridClear.Click += new System.EventHandler(this.btnGridClear_Click);
            // 
            // grpNotice
            // 
            this.grpNotice.Location = new System.Drawing.Point(640, 345);
            this.grpNotice.Size = new System.Drawing.Size(630, 175);
            this.grpNotice.Name = "grpNotice";
            // 
            // dgvNotice
            // 
            this.dgvNotice.Location = new System.Drawing.Point(10, 20);
            this.dgvNotice.Size = new System.Drawing.Size(610, 145);
            this.dgvNotice.Name = "dgvNotice";
            this.dgvNotice.AllowUserToAddRows = false;
            this.dgvNotice.AllowUserToDeleteRows = false;
            this.dgvNotice.AllowUserToResizeRows = false;
            this.dgvNotice.RowHeadersVisible = false;
            this.dgvNotice.ReadOnly = true;
            // 
            // colNoticeItem
            // 
            this.colNoticeItem.Name = "colNoticeItem";
            this.colNoticeItem.Width = 300;
            this.colNoticeItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colNoticeValue
            // 
            this.colNoticeValue.Name = "colNoticeValue";
            this.colNoticeValue.Width = 280;
            this.colNoticeValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grpSlaveState
            // 
            this.grpSlaveState.Location = new System.Drawing.Point(640, 525);
            this.grpSlaveState.Size = new System.Drawing.Size(630, 110);
            this.grpSlaveState.Name = "grpSlaveState";
            // 
            // lblDataCount
            // 
            this.lblDataCount.Location = new System.Drawing.Point(10, 22);
            this.lblDataCount.Size = new System.Drawing.Size(330, 20);
            this.lblDataCount.Name = "lblDataCount";
            // 
            // lblScanTime
            // 
            this.lblScanTime.Location = new System.Drawing.Point(10, 47);
            this.lblScanTime.Size = new System.Drawing.Size(610, 20);
            this.lblScanTime.Name = "lblScanTime";
            // 
            // lblParallelOffCount
            // 
            this.lblParallelOffCount.Location = new System.Drawing.Point(10, 77);
            this.lblParallelOffCount.Size = new System.Drawing.Size(330, 20);
            this.lblParallelOffCount.Name = "lblParallelOffCount";
            // 
            // btnMeasurementClear
            // 
            this.btnMeasurementClear.Location = new System.Drawing.Point(350, 18);
            this.btnMeasurementClear.Size = new System.Drawing.Size(270, 28);
            this.btnMeasurementClear.Name = "btnMeasurementClear";
            this.btnMeasurementClear.Click += new System.EventHandler(this.btnMeasurementClear_Click);
            // 
            // btnParallelOffClear
            // 
            this.btnParallelOffClear.Location = new System.Drawing.Point(350, 72);
            this.btnParallelOffClear.Size = new System.Drawing.Size(270, 28);
            this.btnParallelOffClear.Name = "btnParallelOffClear";
            this.btnParallelOffClear.Click += new System.EventHandler(this.btnParallelOffClear_Click);
            // 
            // grpSetData
            // 
            this.grpSetData.Location = new System.Drawing.Point(640, 640);
            this.grpSetData.Size = new System.Drawing.Size(630, 55);
            this.grpSetData.Name = "grpSetData";
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(10, 18);
            this.btnImport.Size = new System.Drawing.Size(195, 28);
            this.btnImport.Name = "btnImport";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(215, 18);
            this.btnExport.Size = new System.Drawing.Size(195, 28);
            this.btnExport.Name = "btnExport";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnParamClear
            // 
            this.btnParamClear.Location = new System.Drawing.Point(420, 18);
            this.btnParamClear.Size = new System.Drawing.Size(200, 28);
            this.btnParamClear.Name = "btnParamClear";
            this.btnParamClear.Click += new System.EventHandler(this.btnParamClear_Click);
            // 
            // grpNodeConnect
            // 
            this.grpNodeConnect.Location = new System.Drawing.Point(640, 700);
            this.grpNodeConnect.Size = new System.Drawing.Size(630, 55);
            this.grpNodeConnect.Name = "grpNodeConnect";
            // 
            // btnNodeSearch
            // 
            this.btnNodeSearch.Location = new System.Drawing.Point(10, 18);
            this.btnNodeSearch.Size = new System.Drawing.Size(195, 28);
            this.btnNodeSearch.Name = "btnNodeSearch";
            this.btnNodeSearch.Click += new System.EventHandler(this.btnNodeSearch_Click);
            // 
            // btnIpAddrSet
            // 
            this.btnIpAddrSet.Location = new System.Drawing.Point(215, 18);
            this.btnIpAddrSet.Size = new System.Drawing.Size(195, 28);
            this.btnIpAddrSet.Name = "btnIpAddrSet";
            this.btnIpAddrSet.Click += new System.EventHandler(this.btnIpAddrSet_Click);
            this.grpParam.Controls.Add(this.lblMasterIp);
            this.grpParam.Controls.Add(this.lblProtVer);
            this.grpParam.Controls.Add(this.lblGroupNo);
            this.grpParam.Controls.Add(this.lblWaitTime);
            this.grpParam.Controls.Add(this.lblParallelOff);
            this.grpParam.Controls.Add(this.txtIp1);
            this.grpParam.Controls.Add(this.txtIp2);
            this.grpParam.Controls.Add(this.txtIp3);
            this.grpParam.Controls.Add(this.txtIp4);
            this.grpParam.Controls.Add(this.txtProtVer);
            this.grpParam.Controls.Add(this.txtGroupNo);
            this.grpParam.Controls.Add(this.txtWaitTime);
            this.grpParam.Controls.Add(this.txtParallelOff);
            this.grpParam.Controls.Add(this.lblMyUnitInfo);
            this.grpParam.Controls.Add(this.txtMyUnitInfo);
            this.grpParam.Controls.Add(this.chkNoMasterArbitration);
            this.grpParam.Controls.Add(this.grpLinkScan);
            this.grpLinkScan.Controls.Add(this.rdoNormal);
            this.grpLinkScan.Controls.Add(this.rdoConstant);
            this.dgvSlave.Columns.Add(this.colSlaveNo);
            this.dgvSlave.Columns.Add(this.colSlaveId);
            this.dgvSlave.Columns.Add(this.colIp1);
            this.dgvSlave.Columns.Add(this.colIp2);
            this.dgvSlave.Columns.Add(this.colIp3);
            this.dgvSlave.Columns.Add(this.colIp4);
            this.dgvSlave.Columns.Add(this.colOccupancy);
            this.dgvSlave.Columns.Add(this.colCyclicStart);
            this.dgvSlave.Columns.Add(this.colLinkState);
            this.dgvSlave.Columns.Add(this.colDebugState);
            this.grpStatus.Controls.Add(this.btnCyclicStart);
            this.grpStatus.Controls.Add(this.btnCyclicStop);
            this.grpStatus.Controls.Add(this.ledState);
            this.grpStatus.Controls.Add(this.lblState);
            this.grpStatus.Controls.Add(this.ledArbitrate);
            this.grpStatus.Controls.Add(this.lblArbitrate);
            this.grpStatus.Controls.Add(this.ledDataLink);
            this.grpStatus.Controls.Add(this.lblDataLink);
            this.grpStatus.Controls.Add(this.lblStopFactor);
            this.grpIoData.Controls.Add(this.lblAreaCheck);
            this.grpIoData.Controls.Add(this.rdoAllNo);
            this.grpIoData.Controls.Add(this.rdoActiveNo);
            this.grpIoData.Controls.Add(this.cmbStation);
            this.grpIoData.Controls.Add(this.lblOutputData);
            this.grpIoData.Controls.Add(this.lblInputData);
            this.grpIoData.Controls.Add(this.dgvOutput);
            this.grpIoData.Controls.Add(this.dgvInput);
            this.grpIoData.Controls.Add(this.btnGridUpdate);
            this.grpIoData.Controls.Add(this.btnGridCancel);
            this.grpIoData.Controls.Add(this.btnGridClear);
            this.dgvOutput.Columns.Add(this.colOutName);
            this.dgvOutput.Columns.Add(this.colOutBinary);
            this.dgvOutput.Columns.Add(this.colOutHex);
            this.dgvInput.Columns.Add(this.colInName);
            this.dgvInput.Columns.Add(this.colInBinary);
            this.dgvInput.Columns.Add(this.colInHex);
            this.grpNotice.Controls.Add(this.dgvNotice);
            this.dgvNotice.Columns.Add(this.colNoticeItem);
            this.dgvNotice.Columns.Add(this.colNoticeValue);
            this.grpSlaveState.Controls.Add(this.lblDataCount);
            this.grpSlaveState.Controls.Add(this.lblScanTime);
            this.grpSlaveState.Controls.Add(this.lblParallelOffCount);
            this.grpSlaveState.Controls.Add(this.btnMeasurementClear);
            this.grpSlaveState.Controls.Add(this.btnParallelOffClear);
            this.grpSetData.Controls.Add(this.btnImport);
            this.grpSetData.Controls.Add(this.btnExport);
            this.grpSetData.Controls.Add(this.btnParamClear);
            this.grpNodeConnect.Controls.Add(this.btnNodeSearch);
            this.grpNodeConnect.Controls.Add(this.btnIpAddrSet);
            // 
            // frmMain
            // 
            this.Controls.Add(this.grpParam);
            this.Controls.Add(this.lblSlaveSet);
            this.Controls.Add(this.dgvSlave);
            this.Controls.Add(this.grpStatus);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnShowMessage);
            this.Controls.Add(this.btnTestList);
            this.Controls.Add(this.chkSave);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.grpIoData);
            this.Controls.Add(this.grpNotice);
            this.Controls.Add(this.grpSlaveState);
            this.Controls.Add(this.grpSetData);
            this.Controls.Add(this.grpNodeConnect);
            this.ClientSize = new System.Drawing.Size(1280, 840);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Name = "frmMain";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpParam;
        private System.Windows.Forms.Label lblMasterIp;
        private System.Windows.Forms.Label lblProtVer;
        private System.Windows.Forms.Label lblGroupNo;
        private System.Windows.Forms.Label lblWaitTime;
        private System.Windows.Forms.Label lblParallelOff;
        private cTextBoxNum txtIp1;
        private cTextBoxNum txtIp2;
        private cTextBoxNum txtIp3;
        private cTextBoxNum txtIp4;
        private System.Windows.Forms.TextBox txtProtVer;
        private cTextBoxNum txtGroupNo;
        private cTextBoxNum txtWaitTime;
        private cTextBoxNum txtParallelOff;
        private System.Windows.Forms.Label lblMyUnitInfo;
        private cTextBoxNum txtMyUnitInfo;
        private System.Windows.Forms.CheckBox chkNoMasterArbitration;
        private System.Windows.Forms.GroupBox grpLinkScan;
        private System.Windows.Forms.RadioButton rdoNormal;
        private System.Windows.Forms.RadioButton rdoConstant;
        private System.Windows.Forms.Label lblSlaveSet;
        private System.Windows.Forms.DataGridView dgvSlave;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSlaveNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSlaveId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIp1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIp2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIp3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIp4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOccupancy;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCyclicStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLinkState;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colDebugState;
        private System.Windows.Forms.GroupBox grpStatus;
        private System.Windows.Forms.Button btnCyclicStart;
        private System.Windows.Forms.Button btnCyclicStop;
        private LedControl.LedButton ledState;
        private System.Windows.Forms.Label lblState;
        private LedControl.LedButton ledArbitrate;
        private System.Windows.Forms.Label lblArbitrate;
        private LedControl.LedButton ledDataLink;
        private System.Windows.Forms.Label lblDataLink;
        private System.Windows.Forms.Label lblStopFactor;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnShowMessage;
        private System.Windows.Forms.Button btnTestList;
        private System.Windows.Forms.CheckBox chkSave;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Timer tmrUpdate;
        private System.Windows.Forms.GroupBox grpIoData;
        private System.Windows.Forms.Label lblAreaCheck;
        private System.Windows.Forms.RadioButton rdoAllNo;
        private System.Windows.Forms.RadioButton rdoActiveNo;
        private System.Windows.Forms.ComboBox cmbStation;
        private System.Windows.Forms.Label lblOutputData;
        private System.Windows.Forms.Label lblInputData;
        private System.Windows.Forms.DataGridView dgvOutput;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOutName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOutBinary;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOutHex;
        private System.Windows.Forms.DataGridView dgvInput;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInBinary;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInHex;
        private System.Windows.Forms.Button btnGridUpdate;
        private System.Windows.Forms.Button btnGridCancel;
        private System.Windows.Forms.Button btnGridClear;
        private System.Windows.Forms.GroupBox grpNotice;
        private System.Windows.Forms.DataGridView dgvNotice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNoticeItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNoticeValue;
        private System.Windows.Forms.GroupBox grpSlaveState;
        private System.Windows.Forms.Label lblDataCount;
        private System.Windows.Forms.Label lblScanTime;
        private System.Windows.Forms.Label lblParallelOffCount;
        private System.Windows.Forms.Button btnMeasurementClear;
        private System.Windows.Forms.Button btnParallelOffClear;
        private System.Windows.Forms.GroupBox grpSetData;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnParamClear;
        private System.Windows.Forms.GroupBox grpNodeConnect;
        private System.Windows.Forms.Button btnNodeSearch;
        private System.Windows.Forms.Button btnIpAddrSet;
    }
}
