namespace Conf_TestTool_ToMaster
{
    partial class frmRequest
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
            this.lblFormName = new System.Windows.Forms.Label();
            this.grpRequester = new System.Windows.Forms.GroupBox();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.lblOfficerName = new System.Windows.Forms.Label();
            this.txtOfficerName = new System.Windows.Forms.TextBox();
            this.lblIDNum = new System.Windows.Forms.Label();
            this.txtIDNum = new System.Windows.Forms.TextBox();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.txtDepartment = new System.Windows.Forms.TextBox();
            this.lblPosition = new System.Windows.Forms.Label();
            this.txtPosition = new System.Windows.Forms.TextBox();
            this.lblContactName = new System.Windows.Forms.Label();
            this.txtContactName = new System.Windows.Forms.TextBox();
            this.lblAddressNum = new System.Windows.Forms.Label();
            this.txtAddressNum = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblMailAddress = new System.Windows.Forms.Label();
            this.txtMailAddress = new System.Windows.Forms.TextBox();
            this.lblTellNo = new System.Windows.Forms.Label();
            this.txtTellNo = new System.Windows.Forms.TextBox();
            this.lblFAXNo = new System.Windows.Forms.Label();
            this.txtFAXNo = new System.Windows.Forms.TextBox();
            this.grpEquipment = new System.Windows.Forms.GroupBox();
            this.lblDevice = new System.Windows.Forms.Label();
            this.lblProductName = new System.Windows.Forms.Label();
            this.txtProductName = new System.Windows.Forms.TextBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.lblModelType = new System.Windows.Forms.Label();
            this.txtModelType = new System.Windows.Forms.TextBox();
            this.lblModelCode = new System.Windows.Forms.Label();
            this.txtModelCode = new System.Windows.Forms.TextBox();
            this.lblStation = new System.Windows.Forms.Label();
            this.cmbStation = new System.Windows.Forms.ComboBox();
            this.lblSLMPStation = new System.Windows.Forms.Label();
            this.grpVer = new System.Windows.Forms.GroupBox();
            this.lblVerHW = new System.Windows.Forms.Label();
            this.txtVerHW = new System.Windows.Forms.TextBox();
            this.lblVerSW = new System.Windows.Forms.Label();
            this.txtVerSW = new System.Windows.Forms.TextBox();
            this.lblVerOther = new System.Windows.Forms.Label();
            this.txtVerOther = new System.Windows.Forms.TextBox();
            this.chkIF = new System.Windows.Forms.CheckBox();
            this.lblIFProductName = new System.Windows.Forms.Label();
            this.txtIFProductName = new System.Windows.Forms.TextBox();
            this.lblIFModel = new System.Windows.Forms.Label();
            this.txtIFModel = new System.Windows.Forms.TextBox();
            this.grpIFVer = new System.Windows.Forms.GroupBox();
            this.lblIFVerHW = new System.Windows.Forms.Label();
            this.txtIFVerHW = new System.Windows.Forms.TextBox();
            this.lblIFVerSW = new System.Windows.Forms.Label();
            this.txtIFVerSW = new System.Windows.Forms.TextBox();
            this.lblIFVerOther = new System.Windows.Forms.Label();
            this.txtIFVerOther = new System.Windows.Forms.TextBox();
            this.lblTestCompletionDate = new System.Windows.Forms.Label();
            this.txtTestCompletionDate = new System.Windows.Forms.TextBox();
            this.grpSubmission = new System.Windows.Forms.GroupBox();
            this.lblColDeliverable = new System.Windows.Forms.Label();
            this.txtDeliverable00 = new System.Windows.Forms.TextBox();
            this.txtDeliverable10 = new System.Windows.Forms.TextBox();
            this.txtDeliverable20 = new System.Windows.Forms.TextBox();
            this.txtDeliverable30 = new System.Windows.Forms.TextBox();
            this.txtDeliverable40 = new System.Windows.Forms.TextBox();
            this.txtDeliverable50 = new System.Windows.Forms.TextBox();
            this.lblColNumber = new System.Windows.Forms.Label();
            this.txtDeliverable01 = new System.Windows.Forms.TextBox();
            this.txtDeliverable11 = new System.Windows.Forms.TextBox();
            this.txtDeliverable21 = new System.Windows.Forms.TextBox();
            this.txtDeliverable31 = new System.Windows.Forms.TextBox();
            this.txtDeliverable41 = new System.Windows.Forms.TextBox();
            this.txtDeliverable51 = new System.Windows.Forms.TextBox();
            this.lblColSubmissionDate = new System.Windows.Forms.Label();
            this.txtDeliverable02 = new System.Windows.Forms.TextBox();
            this.txtDeliverable12 = new System.Windows.Forms.TextBox();
            this.txtDeliverable22 = new System.Windows.Forms.TextBox();
            this.txtDeliverable32 = new System.Windows.Forms.TextBox();
            this.txtDeliverable42 = new System.Windows.Forms.TextBox();
            this.txtDeliverable52 = new System.Windows.Forms.TextBox();
            this.lblColRemarks = new System.Windows.Forms.Label();
            this.txtDeliverable03 = new System.Windows.Forms.TextBox();
            this.txtDeliverable13 = new System.Windows.Forms.TextBox();
            this.txtDeliverable23 = new System.Windows.Forms.TextBox();
            this.txtDeliverable33 = new System.Windows.Forms.TextBox();
            this.txtDeliverable43 = new System.Windows.Forms.TextBox();
            this.txtDeliverable53 = new System.Windows.Forms.TextBox();
            this.grpDemandMatters = new System.Windows.Forms.GroupBox();
            this.txtDemandMatters = new System.Windows.Forms.TextBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFormName
            // 
            this.lblFormName.Location = new System.Drawing.Point(10, 8);
            this.lblFormName.Size = new System.Drawing.Size(900, 22);
            this.lblFormName.Name = "lblFormName";
            // 
            // grpRequester
            // 
            this.grpRequester.Location = new System.Drawing.Point(10, 35);
            this.grpRequester.Size = new System.Drawing.Size(450, 340);
            this.grpRequester.Name = "grpRequester";
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Location = new System.Drawing.Point(10, 25);
            this.lblCompanyName.Size = new System.Drawing.Size(170, 20);
            this.lblCompanyName.Name = "lblCompanyName";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(185, 22);
            this.txtCompanyName.Size = new System.Drawing.Size(255, 23);
            this.txtCompanyName.Name = "txtCompanyName";
            // 
            // lblOfficerName
            // 
            this.lblOfficerName.Location = new System.Drawing.Point(10, 53);
            this.lblOfficerName.Size = new System.Drawing.Size(170, 20);
            this.lblOfficerName.Name = "lblOfficerName";
            // 
            // txtOfficerName
            // 
            this.txtOfficerName.Location = new System.Drawing.Point(185, 50);
            this.txtOfficerName.Size = new System.Drawing.Size(255, 23);
            this.txtOfficerName.Name = "txtOfficerName";
            // 
            // lblIDNum
            // 
            this.lblIDNum.Location = new System.Drawing.Point(10, 81);
            this.lblIDNum.Size = new System.Drawing.Size(170, 20);
            this.lblIDNum.Name = "lblIDNum";
            // 
            // txtIDNum
            // 
            this.txtIDNum.Location = new System.Drawing.Point(185, 78);
            this.txtIDNum.Size = new System.Drawing.Size(255, 23);
            this.txtIDNum.Name = "txtIDNum";
            // 
            // lblDepartment
            // 
            this.lblDepartment.Location = new System.Drawing.Point(10, 109);
            this.lblDepartment.Size = new System.Drawing.Size(170, 20);
            this.lblDepartment.Name = "lblDepartment";
            // 
            // txtDepartment
            // 
            this.txtDepartment.Location = new System.Drawing.Point(185, 106);
            this.txtDepartment.Size = new System.Drawing.Size(255, 23);
            this.txtDepartment.Name = "txtDepartment";
            // 
            // lblPosition
            // 
            this.lblPosition.Location = new System.Drawing.Point(10, 137);
            this.lblPosition.Size = new System.Drawing.Size(170, 20);
            this.lblPosition.Name = "lblPosition";
            // 
            // txtPosition
            // 
            this.txtPosition.Location = new System.Drawing.Point(185, 134);
            this.txtPosition.Size = new System.Drawing.Size(255, 23);
            this.txtPosition.Name = "txtPosition";
            // 
            // lblContactName
            // 
            this.lblContactName.Location = new System.Drawing.Point(10, 165);
            this.lblContactName.Size = new System.Drawing.Size(170, 20);
            this.lblContactName.Name = "lblContactName";
            // 
            // txtContactName
            // 
            this.txtContactName.Location = new System.Drawing.Point(185, 162);
            this.txtContactName.Size = new System.Drawing.Size(255, 23);
            this.txtContactName.Name = "txtContactName";
            // 
            // lblAddressNum
            // 
            this.lblAddressNum.Location = new System.Drawing.Point(10, 193);
            this.lblAddressNum.Size = new System.Drawing.Size(170, 20);
            this.lblAddressNum.Name = "lblAddressNum";
            // 
            // txtAddressNum
            // 
            this.txtAddressNum.Location = new System.Drawing.Point(185, 190);
            this.txtAddressNum.Size = new System.Drawing.Size(255, 23);
            this.txtAddressNum.Name = "txtAddressNum";
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(10, 221);
            this.lblAddress.Size = new System.Drawing.Size(170, 20);
            this.lblAddress.Name = "lblAddress";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(185, 218);
            this.txtAddress.Size = new System.Drawing.Size(255, 23);
            this.txtAddress.Name = "txtAddress";
            // 
            // lblMailAddress
            // 
            this.lblMailAddress.Location = new System.Drawing.Point(10, 249);
            this.lblMailAddress.Size = new System.Drawing.Size(170, 20);
            this.lblMailAddress.Name = "lblMailAddress";
            // 
            // txtMailAddress
            // 
            this.txtMailAddress.Location = new System.Drawing.Point(185, 246);
            this.txtMailAddress.Size = new System.Drawing.Size(255, 23);
            this.txtMailAddress.Name = "txtMailAddress";
            // 
            // lblTellNo
            // 
            this.lblTellNo.Location = new System.Drawing.Point(10, 277);
            this.lblTellNo.Size = new System.Drawing.Size(170, 20);
            this.lblTellNo.Name = "lblTellNo";
            // 
            // txtTellNo
            // 
            this.txtTellNo.Location = new System.Drawing.Point(185, 274);
            this.txtTellNo.Size = new System.Drawing.Size(255, 23);
            this.txtTellNo.Name = "txtTellNo";
            // 
            // lblFAXNo
            // 
            this.lblFAXNo.Location = new System.Drawing.Point(10, 305);
            this.lblFAXNo.Size = new System.Drawing.Size(170, 20);
            this.lblFAXNo.Name = "lblFAXNo";
            // 
            // txtFAXNo
            // 
            this.txtFAXNo.Location = new System.Drawing.Point(185, 302);
            this.txtFAXNo.Size = new System.Drawing.Size(255, 23);
            this.txtFAXNo.Name = "txtFAXNo";
            // 
            // grpEquipment
            // 
            this.grpEquipment.Location = new System.Drawing.Point(470, 35);
            this.grpEquipment.Size = new System.Drawing.Size(440, 520);
            this.grpEquipment.Name = "grpEquipment";
            // 
            // lblDevice
            // 
            this.lblDevice.Location = new System.Drawing.Point(10, 20);
            this.lblDevice.Size = new System.Drawing.Size(420, 18);
            this.lblDevice.Name = "lblDevice";
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(10, 43);
            this.lblProductName.Size = new System.Drawing.Size(140, 20);
            this.lblProductName.Name = "lblProductName";
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(155, 40);
            this.txtProductName.Size = new System.Drawing.Size(270, 23);
            this.txtProductName.Name = "txtProductName";
            // 
            // lblModel
            // 
            this.lblModel.Location = new System.Drawing.Point(10, 71);
            this.lblModel.Size = new System.Drawing.Size(140, 20);
            this.lblModel.Name = "lblModel";
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(155, 68);
            this.txtModel.Size = new System.Drawing.Size(270, 23);
            this.txtModel.Name = "txtModel";
            // 
            // lblModelType
            // 
            this.lblModelType.Location = new System.Drawing.Point(10, 99);
            this.lblModelType.Size = new System.Drawing.Size(140, 20);
            this.lblModelType.Name = "lblModelType";
            // 
            // txtModelType
            // 
            this.txtModelType.Location = new System.Drawing.Point(155, 96);
            this.txtModelType.Size = new System.Drawing.Size(270, 23);
            this.txtModelType.Name = "txtModelType";
            // 
            // lblModelCode
            // 
            this.lblModelCode.Location = new System.Drawing.Point(10, 127);
            this.lblModelCode.Size = new System.Drawing.Size(140, 20);
            this.lblModelCode.Name = "lblModelCode";
            // 
            // txtModelCode
            // 
            this.txtModelCode.Location = new System.Drawing.Point(155, 124);
            this.txtModelCode.Size = new System.Drawing.Size(270, 23);
            this.txtModelCode.Name = "txtModelCode";
            // 
            // lblStation
            // 
            this.lblStation.Location = new System.Drawing.Point(10, 155);
            this.lblStation.Size = new System.Drawing.Size(140, 20);
            this.lblStation.Name = "lblStation";
            // 
            // cmbStation
            // 
            this.cmbStation.Location = new System.Drawing.Point(155, 152);
            this.cmbStation.Size = new System.Drawing.Size(120, 23);
            this.cmbStation.Name = "cmbStation";
            this.cmbStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblSLMPStation
            // 
            this.lblSLMPStation.Location = new System.Drawing.Point(285, 155);
            this.lblSLMPStation.Size = new System.Drawing.Size(150, 20);
            this.lblSLMPStation.Name = "lblSLMPStation";
            // 
            // grpVer
            // 
            this.grpVer.Location = new System.Drawing.Point(10, 180);
            this.grpVer.Size = new System.Drawing.Size(420, 100);
            this.grpVer.Name = "grpVer";
            // 
            // lblVerHW
            // 
            this.lblVerHW.Location = new System.Drawing.Point(10, 21);
            this.lblVerHW.Size = new System.Drawing.Size(120, 20);
            this.lblVerHW.Name = "lblVerHW";
            // 
            // txtVerHW
            // 
            this.txtVerHW.Location = new System.Drawing.Point(140, 18);
            this.txtVerHW.Size = new System.Drawing.Size(270, 23);
            this.txtVerHW.Name = "txtVerHW";
            // 
            // lblVerSW
            // 
            this.lblVerSW.Location = new System.Drawing.Point(10, 47);
            this.lblVerSW.Size = new System.Drawing.Size(120, 20);
            this.lblVerSW.Name = "lblVerSW";
            // 
            // txtVerSW
            // 
            this.txtVerSW.Location = new System.Drawing.Point(140, 44);
            this.txtVerSW.Size = new System.Drawing.Size(270, 23);
            this.txtVerSW.Name = "txtVerSW";
            // 
            // lblVerOther
            // 
            this.lblVerOther.Location = new System.Drawing.Point(10, 73);
            this.lblVerOther.Size = new System.Drawing.Size(120, 20);
            this.lblVerOther.Name = "lblVerOther";
            // 
            // txtVerOther
            // 
            this.txtVerOther.Location = new System.Drawing.Point(140, 70);
            this.txtVerOther.Size = new System.Drawing.Size(270, 23);
            this.txtVerOther.Name = "txtVerOther";
            // 
            // chkIF
            // 
            this.chkIF.Location = new System.Drawing.Point(10, 283);
            this.chkIF.Size = new System.Drawing.Size(420, 36);
            this.chkIF.Name = "chkIF";
            this.chkIF.CheckedChanged += new System.EventHandler(this.chkIF_CheckedChanged);
            // 
            // lblIFProductName
            // 
            this.lblIFProductName.Location = new System.Drawing.Point(10, 325);
            this.lblIFProductName.Size = new System.Drawing.Size(140, 20);
            this.lblIFProductName.Name = "lblIFProductName";
            // 
            // txtIFProductName
            // 
            this.txtIFProductName.Location = new System.Drawing.Point(155, 322);
            this.txtIFProductName.Size = new System.Drawing.Size(270, 23);
            this.txtIFProductName.Name = "txtIFProductName";
            // 
            // lblIFModel
            // 
            this.lblIFModel.Location = new System.Drawing.Point(10, 353);
            this.lblIFModel.Size = new System.Drawing.Size(140, 20);
            this.lblIFModel.Name = "lblIFModel";
            // 
            // txtIFModel
            // 
            this.txtIFModel.Location = new System.Drawing.Point(155, 350);
            this.txtIFModel.Size = new System.Drawing.Size(270, 23);
            this.txtIFModel.Name = "txtIFModel";
            // 
            // grpIFVer
            // 
            this.grpIFVer.Location = new System.Drawing.Point(10, 378);
            this.grpIFVer.Size = new System.Drawing.Size(420, 100);
            this.grpIFVer.Name = "grpIFVer";
            // 
            // lblIFVerHW
            // 
            this.lblIFVerHW.Location = new System.Drawing.Point(10, 21);
            this.lblIFVerHW.Size = new System.Drawing.Size(120, 20);
            this.lblIFVerHW.Name = "lblIFVerHW";
            // 
            // txtIFVerHW
            // 
            this.txtIFVerHW.Location = new System.Drawing.Point(140, 18);
            this.txtIFVerHW.Size = new System.Drawing.Size(270, 23);
            this.txtIFVerHW.Name = "txtIFVerHW";
            // 
            // lblIFVerSW
            // 
            this.lblIFVerSW.Location = new System.Drawing.Point(10, 47);
            this.lblIFVerSW.Size = new System.Drawing.Size(120, 20);
            this.lblIFVerSW.Name = "lblIFVerSW";
            // 
            // txtIFVerSW
            // 
            this.txtIFVerSW.Location = new System.Drawing.Point(140, 44);
            this.txtIFVerSW.Size = new System.Drawing.Size(270, 23);
            this.txtIFVerSW.Name = "txtIFVerSW";
            // 
            // lblIFVerOther
            // 
            this.lblIFVerOther.Location = new System.Drawing.Point(10, 73);
            this.lblIFVerOther.Size = new System.Drawing.Size(120, 20);
            this.lblIFVerOther.Name = "lblIFVerOther";
            // 
            // txtIFVerOther
            // 
            this.txtIFVerOther.Location = new System.Drawing.Point(140, 70);
            this.txtIFVerOther.Size = new System.Drawing.Size(270, 23);
            this.txtIFVerOther.Name = "txtIFVerOther";
            // 
            // lblTestCompletionDate
            // 
            this.lblTestCompletionDate.Location = new System.Drawing.Point(10, 488);
            this.lblTestCompletionDate.Size = new System.Drawing.Size(140, 20);
            this.lblTestCompletionDate.Name = "lblTestCompletionDate";
            // 
            // txtTestCompletionDate
            // 
            this.txtTestCompletionDate.Location = new System.Drawing.Point(155, 485);
            this.txtTestCompletionDate.Size = new System.Drawing.Size(270, 23);
            this.txtTestCompletionDate.Name = "txtTestCompletionDate";
            // 
            // grpSubmission
            // 
            this.grpSubmission.Location = new System.Drawing.Point(10, 380);
            this.grpSubmission.Size = new System.Drawing.Size(450, 215);
            this.grpSubmission.Name = "grpSubmission";
            // 
            // lblColDeliverable
            // 
            this.lblColDeliverable.Location = new System.Drawing.Point(10, 20);
            this.lblColDeliverable.Size = new System.Drawing.Size(150, 18);
            this.lblColDeliverable.Name = "lblColDeliverable";
            // 
            // txtDeliverable00
            // 
            this.txtDeliverable00.Location = new System.Drawing.Point(10, 40);
            this.txtDeliverable00.Size = new System.Drawing.Size(150, 23);
            this.txtDeliverable00.Name = "txtDeliverable00";
            this.txtDeliverable00.ReadOnly = true;
            // 
            // txtDeliverable10
            // 
            this.txtDeliverable10.Location = new System.Drawing.Point(10, 68);
            this.txtDeliverable10.Size = new System.Drawing.Size(150, 23);
            this.txtDeliverable10.Name = "txtDeliverable10";
            this.txtDeliverable10.ReadOnly = true;
            // 
            // txtDeliverable20
            // 
            this.txtDeliverable20.Location = new System.Drawing.Point(10, 96);
            this.txtDeliverable20.Size = new System.Drawing.Size(150, 23);
            this.txtDeliverable20.Name = "txtDeliverable20";
            // 
            // txtDeliverable30
            // 
            this.txtDeliverable30.Location = new System.Drawing.Point(10, 124);
            this.txtDeliverable30.Size = new System.Drawing.Size(150, 23);
            this.txtDeliverable30.Name = "txtDeliverable30";
            // 
            // txtDeliverable40
            // 
            this.txtDeliverable40.Location = new System.Drawing.Point(10, 152);
            this.txtDeliverable40.Size = new System.Drawing.Size(150, 23);
            this.txtDeliverable40.Name = "txtDeliverable40";
            // 
            // txtDeliverable50
            // 
            this.txtDeliverable50.Location = new System.Drawing.Point(10, 180);
            this.txtDeliverable50.Size = new System.Drawing.Size(150, 23);
            this.txtDeliverable50.Name = "txtDeliverable50";
            // 
            // lblColNumber
            // 
            this.lblColNumber.Location = new System.Drawing.Point(165, 20);
            this.lblColNumber.Size = new System.Drawing.Size(60, 18);
            this.lblColNumber.Name = "lblColNumber";
            // 
            // txtDeliverable01
            // 
            this.txtDeliverable01.Location = new System.Drawing.Point(165, 40);
            this.txtDeliverable01.Size = new System.Drawing.Size(60, 23);
            this.txtDeliverable01.Name = "txtDeliverable01";
            // 
            // txtDeliverable11
            // 
            this.txtDeliverable11.Location = new System.Drawing.Point(165, 68);
            this.txtDeliverable11.Size = new System.Drawing.Size(60, 23);
            this.txtDeliverable11.Name = "txtDeliverable11";
            // 
            // txtDeliverable21
            // 
            this.txtDeliverable21.Location = new System.Drawing.Point(165, 96);
            this.txtDeliverable21.Size = new System.Drawing.Size(60, 23);
            this.txtDeliverable21.Name = "txtDeliverable21";
            // 
            // txtDeliverable31
            // 
            this.txtDeliverable31.Location = new System.Drawing.Point(165, 124);
            this.txtDeliverable31.Size = new System.Drawing.Size(60, 23);
            this.txtDeliverable31.Name = "txtDeliverable31";
            // 
            // txtDeliverable41
            // 
            this.txtDeliverable41.Location = new System.Drawing.Point(165, 152);
            this.txtDeliverable41.Size = new System.Drawing.Size(60, 23);
            this.txtDeliverable41.Name = "txtDeliverable41";
            // 
            // txtDeliverable51
            // 
            this.txtDeliverable51.Location = new System.Drawing.Point(165, 180);
            this.txtDeliverable51.Size = new System.Drawing.Size(60, 23);
            this.txtDeliverable51.Name = "txtDeliverable51";
            // 
            // lblColSubmissionDate
            // 
            this.lblColSubmissionDate.Location = new System.Drawing.Point(230, 20);
            this.lblColSubmissionDate.Size = new System.Drawing.Size(100, 18);
            this.lblColSubmissionDate.Name = "lblColSubmissionDate";
            // 
            // txtDeliverable02
            // 
            this.txtDeliverable02.Location = new System.Drawing.Point(230, 40);
            this.txtDeliverable02.Size = new System.Drawing.Size(100, 23);
            this.txtDeliverable02.Name = "txtDeliverable02";
            // 
            // txtDeliverable12
            // 
            this.txtDeliverable12.Location = new System.Drawing.Point(230, 68);
            this.txtDeliverable12.Size = new System.Drawing.Size(100, 23);
            this.txtDeliverable12.Name = "txtDeliverable12";
            // 
            // txtDeliverable22
            // 
            this.txtDeliverable22.Location = new System.Drawing.Point(230, 96);
            this.txtDeliverable22.Size = new System.Drawing.Size(100, 23);
            this.txtDeliverable22.Name = "txtDeliverable22";
            // 
            // txtDeliverable32
            // 
            this.txtDeliverable32.Location = new System.Drawing.Point(230, 124);
            this.txtDeliverable32.Size = new System.Drawing.Size(100, 23);
            this.txtDeliverable32.Name = "txtDeliverable32";
            // 
            // txtDeliverable42
            // 
            this.txtDeliverable42.Location = new System.Drawing.Point(230, 152);
            this.txtDeliverable42.Size = new System.Drawing.Size(100, 23);
            this.txtDeliverable42.Name = "txtDeliverable42";
            // 
            // txtDeliverable52
            // 
            this.txtDeliverable52.Location = new System.Drawing.Point(230, 180);
            this.txtDeliverable52.Size = new System.Drawing.Size(100, 23);
            this.txtDeliverable52.Name = "txtDeliverable52";
            // 
            // lblColRemarks
            // 
            this.lblColRemarks.Location = new System.Drawing.Point(335, 20);
            this.lblColRemarks.Size = new System.Drawing.Size(105, 18);
            this.lblColRemarks.Name = "lblColRemarks";
            // 
            // txtDeliverable03
            // 
            this.txtDeliverable03.Location = new System.Drawing.Point(335, 40);
            this.txtDeliverable03.Size = new System.Drawing.Size(105, 23);
            this.txtDeliverable03.Name = "txtDeliverable03";
            // 
            // txtDeliverable13
            // 
            this.txtDeliverable13.Location = new System.Drawing.Point(335, 68);
            this.txtDeliverable13.Size = new System.Drawing.Size(105, 23);
            this.txtDeliverable13.Name = "txtDeliverable13";
            // 
            // txtDeliverable23
            // 
            this.txtDeliverable23.Location = new System.Drawing.Point(335, 96);
            this.txtDeliverable23.Size = new System.Drawing.Size(105, 23);
            this.txtDeliverable23.Name = "txtDeliverable23";
            // 
            // txtDeliverable33
            // 
            this.txtDeliverable33.Location = new System.Drawing.Point(335, 124);
            this.txtDeliverable33.Size = new System.Drawing.Size(105, 23);
            this.txtDeliverable33.Name = "txtDeliverable33";
            // 
            // txtDeliverable43
            // 
            this.txtDeliverable43.Location = new System.Drawing.Point(335, 152);
            this.txtDeliverable43.Size = new System.Drawing.Size(105, 23);
            this.txtDeliverable43.Name = "txtDeliverable43";
            // 
            // txtDeliverable53
            // 
            this.txtDeliverable53.Location = new System.Drawing.Point(335, 180);
            this.txtDeliverable53.Size = new System.Drawing.Size(105, 23);
            this.txtDeliverable53.Name = "txtDeliverable53";
            // 
            // grpDemandMatters
            // 
            this.grpDemandMatters.Location = new System.Drawing.Point(10, 600);
            this.grpDemandMatters.Size = new System.Drawing.Size(900, 150);
            this.grpDemandMatters.Name = "grpDemandMatters";
            // 
            // txtDemandMatters
            // 
            this.txtDemandMatters.Location = new System.Drawing.Point(10, 20);
            this.txtDemandMatters.Size = new System.Drawing.Size(880, 120);
            this.txtDemandMatters.Name = "txtDemandMatters";
            this.txtDemandMatters.Multiline = true;
            this.txtDemandMatters.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDemandMatters.AcceptsReturn = true;
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(10, 760);
            this.btnImport.Size = new System.Drawing.Size(120, 30);
            this.btnImport.Name = "btnImport";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(140, 760);
            this.btnExport.Size = new System.Drawing.Size(120, 30);
            this.btnExport.Name = "btnExport";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(790, 760);
            this.btnOK.Size = new System.Drawing.Size(120, 30);
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.grpRequester.Controls.Add(this.lblCompanyName);
            this.grpRequester.Controls.Add(this.txtCompanyName);
            this.grpRequester.Controls.Add(this.lblOfficerName);
            this.grpRequester.Controls.Add(this.txtOfficerName);
            this.grpRequester.Controls.Add(this.lblIDNum);
            this.grpRequester.Controls.Add(this.txtIDNum);
            this.grpRequester.Controls.Add(this.lblDepartment);
            this.grpRequester.Controls.Add(this.txtDepartment);
            this.grpRequester.Controls.Add(this.lblPosition);
            this.grpRequester.Controls.Add(this.txtPosition);
            this.grpRequester.Controls.Add(this.lblContactName);
            this.grpRequester.Controls.Add(this.txtContactName);
            this.grpRequester.Controls.Add(this.lblAddressNum);
            this.grpRequester.Controls.Add(this.txtAddressNum);
            this.grpRequester.Controls.Add(this.lblAddress);
            this.grpRequester.Controls.Add(this.txtAddress);
            this.grpRequester.Controls.Add(this.lblMailAddress);
            this.grpRequester.Controls.Add(this.txtMailAddress);
            this.grpRequester.Controls.Add(this.lblTellNo);
            this.grpRequester.Controls.Add(this.txtTellNo);
            this.grpRequester.Controls.Add(this.lblFAXNo);
            this.grpRequester.Controls.Add(this.txtFAXNo);
            this.grpEquipment.Controls.Add(this.lblDevice);
            this.grpEquipment.Controls.Add(this.lblProductName);
            this.grpEquipment.Controls.Add(this.txtProductName);
            this.grpEquipment.Controls.Add(this.lblModel);
            this.grpEquipment.Controls.Add(this.txtModel);
            this.grpEquipment.Controls.Add(this.lblModelType);
            this.grpEquipment.Controls.Add(this.txtModelType);
            this.grpEquipment.Controls.Add(this.lblModelCode);
            this.grpEquipment.Controls.Add(this.txtModelCode);
            this.grpEquipment.Controls.Add(this.lblStation);
            this.grpEquipment.Controls.Add(this.cmbStation);
            this.grpEquipment.Controls.Add(this.lblSLMPStation);
            this.grpEquipment.Controls.Add(this.grpVer);
            this.grpEquipment.Controls.Add(this.chkIF);
            this.grpEquipment.Controls.Add(this.lblIFProductName);
            this.grpEquipment.Controls.Add(this.txtIFProductName);
            this.grpEquipment.Controls.Add(this.lblIFModel);
            this.grpEquipment.Controls.Add(this.txtIFModel);
            this.grpEquipment.Controls.Add(this.grpIFVer);
            this.grpEquipment.Controls.Add(this.lblTestCompletionDate);
            this.grpEquipment.Controls.Add(this.txtTestCompletionDate);
            this.grpVer.Controls.Add(this.lblVerHW);
            this.grpVer.Controls.Add(this.txtVerHW);
            this.grpVer.Controls.Add(this.lblVerSW);
            this.grpVer.Controls.Add(this.txtVerSW);
            this.grpVer.Controls.Add(this.lblVerOther);
            this.grpVer.Controls.Add(this.txtVerOther);
            this.grpIFVer.Controls.Add(this.lblIFVerHW);
            this.grpIFVer.Controls.Add(this.txtIFVerHW);
            this.grpIFVer.Controls.Add(this.lblIFVerSW);
            this.grpIFVer.Controls.Add(this.txtIFVerSW);
            this.grpIFVer.Controls.Add(this.lblIFVerOther);
            this.grpIFVer.Controls.Add(this.txtIFVerOther);
            this.grpSubmission.Controls.Add(this.lblColDeliverable);
            this.grpSubmission.Controls.Add(this.txtDeliverable00);
            this.grpSubmission.Controls.Add(this.txtDeliverable10);
            this.grpSubmission.Controls.Add(this.txtDeliverable20);
            this.grpSubmission.Controls.Add(this.txtDeliverable30);
            this.grpSubmission.Controls.Add(this.txtDeliverable40);
            this.grpSubmission.Controls.Add(this.txtDeliverable50);
            this.grpSubmission.Controls.Add(this.lblColNumber);
            this.grpSubmission.Controls.Add(this.txtDeliverable01);
            this.grpSubmission.Controls.Add(this.txtDeliverable11);
            this.grpSubmission.Controls.Add(this.txtDeliverable21);
            this.grpSubmission.Controls.Add(this.txtDeliverable31);
            this.grpSubmission.Controls.Add(this.txtDeliverable41);
            this.grpSubmission.Controls.Add(this.txtDeliverable51);
            this.grpSubmission.Controls.Add(this.lblColSubmissionDate);
            this.grpSubmission.Controls.Add(this.txtDeliverable02);
            this.grpSubmission.Controls.Add(this.txtDeliverable12);
            this.grpSubmission.Controls.Add(this.txtDeliverable22);
            this.grpSubmission.Controls.Add(this.txtDeliverable32);
            this.grpSubmission.Controls.Add(this.txtDeliverable42);
            this.grpSubmission.Controls.Add(this.txtDeliverable52);
            this.grpSubmission.Controls.Add(this.lblColRemarks);
            this.grpSubmission.Controls.Add(this.txtDeliverable03);
            this.grpSubmission.Controls.Add(this.txtDeliverable13);
            this.grpSubmission.Controls.Add(this.txtDeliverable23);
            this.grpSubmission.Controls.Add(this.txtDeliverable33);
            this.grpSubmission.Controls.Add(this.txtDeliverable43);
            this.grpSubmission.Controls.Add(this.txtDeliverable53);
            this.grpDemandMatters.Controls.Add(this.txtDemandMatters);
            // 
            // frmRequest
            // 
            this.Controls.Add(this.lblFormName);
            this.Controls.Add(this.grpRequester);
            this.Controls.Add(this.grpEquipment);
            this.Controls.Add(this.grpSubmission);
            this.Controls.Add(this.grpDemandMatters);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnOK);
            this.ClientSize = new System.Drawing.Size(920, 800);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frmRequest";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblFormName;
        private System.Windows.Forms.GroupBox grpRequester;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.Label lblOfficerName;
        private System.Windows.Forms.TextBox txtOfficerName;
        private System.Windows.Forms.Label lblIDNum;
        private System.Windows.Forms.TextBox txtIDNum;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.TextBox txtDepartment;
        private System.Windows.Forms.Label lblPosition;
        private System.Windows.Forms.TextBox txtPosition;
        private System.Windows.Forms.Label lblContactName;
        private System.Windows.Forms.TextBox txtContactName;
        private System.Windows.Forms.Label lblAddressNum;
        private System.Windows.Forms.TextBox txtAddressNum;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblMailAddress;
        private System.Windows.Forms.TextBox txtMailAddress;
        private System.Windows.Forms.Label lblTellNo;
        private System.Windows.Forms.TextBox txtTellNo;
        private System.Windows.Forms.Label lblFAXNo;
        private System.Windows.Forms.TextBox txtFAXNo;
        private System.Windows.Forms.GroupBox grpEquipment;
        private System.Windows.Forms.Label lblDevice;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.TextBox txtProductName;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.TextBox txtModel;
        private System.Windows.Forms.Label lblModelType;
        private System.Windows.Forms.TextBox txtModelType;
        private System.Windows.Forms.Label lblModelCode;
        private System.Windows.Forms.TextBox txtModelCode;
        private System.Windows.Forms.Label lblStation;
        private System.Windows.Forms.ComboBox cmbStation;
        private System.Windows.Forms.Label lblSLMPStation;
        private System.Windows.Forms.GroupBox grpVer;
        private System.Windows.Forms.Label lblVerHW;
        private System.Windows.Forms.TextBox txtVerHW;
        private System.Windows.Forms.Label lblVerSW;
        private System.Windows.Forms.TextBox txtVerSW;
        private System.Windows.Forms.Label lblVerOther;
        private System.Windows.Forms.TextBox txtVerOther;
        private System.Windows.Forms.CheckBox chkIF;
        private System.Windows.Forms.Label lblIFProductName;
        private System.Windows.Forms.TextBox txtIFProductName;
        private System.Windows.Forms.Label lblIFModel;
        private System.Windows.Forms.TextBox txtIFModel;
        private System.Windows.Forms.GroupBox grpIFVer;
        private System.Windows.Forms.Label lblIFVerHW;
        private System.Windows.Forms.TextBox txtIFVerHW;
        private System.Windows.Forms.Label lblIFVerSW;
        private System.Windows.Forms.TextBox txtIFVerSW;
        private System.Windows.Forms.Label lblIFVerOther;
        private System.Windows.Forms.TextBox txtIFVerOther;
        private System.Windows.Forms.Label lblTestCompletionDate;
        private System.Windows.Forms.TextBox txtTestCompletionDate;
        private System.Windows.Forms.GroupBox grpSubmission;
        private System.Windows.Forms.Label lblColDeliverable;
        private System.Windows.Forms.TextBox txtDeliverable00;
        private System.Windows.Forms.TextBox txtDeliverable10;
        private System.Windows.Forms.TextBox txtDeliverable20;
        private System.Windows.Forms.TextBox txtDeliverable30;
        private System.Windows.Forms.TextBox txtDeliverable40;
        private System.Windows.Forms.TextBox txtDeliverable50;
        private System.Windows.Forms.Label lblColNumber;
        private System.Windows.Forms.TextBox txtDeliverable01;
        private System.Windows.Forms.TextBox txtDeliverable11;
        private System.Windows.Forms.TextBox txtDeliverable21;
        private System.Windows.Forms.TextBox txtDeliverable31;
        private System.Windows.Forms.TextBox txtDeliverable41;
        private System.Windows.Forms.TextBox txtDeliverable51;
        private System.Windows.Forms.Label lblColSubmissionDate;
        private System.Windows.Forms.TextBox txtDeliverable02;
        private System.Windows.Forms.TextBox txtDeliverable12;
        private System.Windows.Forms.TextBox txtDeliverable22;
        private System.Windows.Forms.TextBox txtDeliverable32;
        private System.Windows.Forms.TextBox txtDeliverable42;
        private System.Windows.Forms.TextBox txtDeliverable52;
        private System.Windows.Forms.Label lblColRemarks;
        private System.Windows.Forms.TextBox txtDeliverable03;
        private System.Windows.Forms.TextBox txtDeliverable13;
        private System.Windows.Forms.TextBox txtDeliverable23;
        private System.Windows.Forms.TextBox txtDeliverable33;
        private System.Windows.Forms.TextBox txtDeliverable43;
        private System.Windows.Forms.TextBox txtDeliverable53;
        private System.Windows.Forms.GroupBox grpDemandMatters;
        private System.Windows.Forms.TextBox txtDemandMatters;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnOK;
    }
}
