namespace Conf_TestTool_ToMaster
{
    partial class frmTestInput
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
            this.lblTestNo = new System.Windows.Forms.Label();
            this.lblTestItem = new System.Windows.Forms.Label();
            this.lblTestSection = new System.Windows.Forms.Label();
            this.lblTestMethod = new System.Windows.Forms.Label();
            this.txtTestMethod = new System.Windows.Forms.TextBox();
            this.dgvDetail = new System.Windows.Forms.DataGridView();
            this.colItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJudge = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.chkSupport = new System.Windows.Forms.CheckBox();
            this.grpResult = new System.Windows.Forms.GroupBox();
            this.rdoPass = new System.Windows.Forms.RadioButton();
            this.rdoFail = new System.Windows.Forms.RadioButton();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.btnDataCheck = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTestNo
            // 
            this.lblTestNo.Location = new System.Drawing.Point(10, 10);
            this.lblTestNo.Size = new System.Drawing.Size(300, 20);
            this.lblTestNo.Name = "lblTestNo";
            // 
            // lblTestItem
            // 
            this.lblTestItem.Location = new System.Drawing.Point(10, 32);
            this.lblTestItem.Size = new System.Drawing.Size(860, 20);
            this.lblTestItem.Name = "lblTestItem";
            // 
            // lblTestSection
            // 
            this.lblTestSection.Location = new System.Drawing.Point(10, 54);
            this.lblTestSection.Size = new System.Drawing.Size(300, 20);
            this.lblTestSection.Name = "lblTestSection";
            // 
            // lblTestMethod
            // 
            this.lblTestMethod.Location = new System.Drawing.Point(10, 78);
            this.lblTestMethod.Size = new System.Drawing.Size(300, 20);
            this.lblTestMethod.Name = "lblTestMethod";
            // 
            // txtTestMethod
            // 
            this.txtTestMethod.Location = new System.Drawing.Point(10, 98);
            this.txtTestMethod.Size = new System.Drawing.Size(860, 110);
            this.txtTestMethod.Name = "txtTestMethod";
            this.txtTestMethod.Multiline = true;
            this.txtTestMethod.ReadOnly = true;
            this.txtTestMethod.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // dgvDetail
            // 
            this.dgvDetail.Location = new System.Drawing.Point(10, 215);
            this.dgvDetail.Size = new System.Drawing.Size(860, 250);
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.AllowUserToResizeRows = false;
            this.dgvDetail.RowHeadersVisible = false;
            // 
            // colItem
            // 
            this.colItem.Name = "colItem";
            this.colItem.Width = 230;
            this.colItem.ReadOnly = true;
            this.colItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSubItem
            // 
            this.colSubItem.Name = "colSubItem";
            this.colSubItem.Width = 300;
            this.colSubItem.ReadOnly = true;
            this.colSubItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colParam
            // 
            this.colParam.Name = "colParam";
            this.colParam.Width = 180;
            this.colParam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colJudge
            // 
            this.colJudge.Name = "colJudge";
            this.colJudge.Width = 120;
            // 
            // chkSupport
            // 
            this.chkSupport.Location = new System.Drawing.Point(10, 475);
            this.chkSupport.Size = new System.Drawing.Size(200, 24);
            this.chkSupport.Name = "chkSupport";
            // 
            // grpResult
            // 
            this.grpResult.Location = new System.Drawing.Point(220, 468);
            this.grpResult.Size = new System.Drawing.Size(250, 50);
            this.grpResult.Name = "grpResult";
            // 
            // rdoPass
            // 
            this.rdoPass.Location = new System.Drawing.Point(10, 20);
            this.rdoPass.Size = new System.Drawing.Size(110, 24);
            this.rdoPass.Name = "rdoPass";
            // 
            // rdoFail
            // 
            this.rdoFail.Location = new System.Drawing.Point(130, 20);
            this.rdoFail.Size = new System.Drawing.Size(110, 24);
            this.rdoFail.Name = "rdoFail";
            // 
            // lblRemarks
            // 
            this.lblRemarks.Location = new System.Drawing.Point(10, 525);
            this.lblRemarks.Size = new System.Drawing.Size(860, 20);
            this.lblRemarks.Name = "lblRemarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(10, 545);
            this.txtRemarks.Size = new System.Drawing.Size(860, 60);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Multiline = true;
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // btnDataCheck
            // 
            this.btnDataCheck.Location = new System.Drawing.Point(10, 615);
            this.btnDataCheck.Size = new System.Drawing.Size(150, 30);
            this.btnDataCheck.Name = "btnDataCheck";
            this.btnDataCheck.Click += new System.EventHandler(this.btnDataCheck_Click);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(470, 615);
            this.btnBack.Size = new System.Drawing.Size(120, 30);
            this.btnBack.Name = "btnBack";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(600, 615);
            this.btnNext.Size = new System.Drawing.Size(120, 30);
            this.btnNext.Name = "btnNext";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(750, 615);
            this.btnOK.Size = new System.Drawing.Size(120, 30);
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.dgvDetail.Columns.Add(this.colItem);
            this.dgvDetail.Columns.Add(this.colSubItem);
            this.dgvDetail.Columns.Add(this.colParam);
            this.dgvDetail.Columns.Add(this.colJudge);
            this.grpResult.Controls.Add(this.rdoPass);
            this.grpResult.Controls.Add(this.rdoFail);
            // 
            // frmTestInput
            // 
            this.Controls.Add(this.lblTestNo);
            this.Controls.Add(this.lblTestItem);
            this.Controls.Add(this.lblTestSection);
            this.Controls.Add(this.lblTestMethod);
            this.Controls.Add(this.txtTestMethod);
            this.Controls.Add(this.dgvDetail);
            this.Controls.Add(this.chkSupport);
            this.Controls.Add(this.grpResult);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.btnDataCheck);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnOK);
            this.ClientSize = new System.Drawing.Size(880, 655);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frmTestInput";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblTestNo;
        private System.Windows.Forms.Label lblTestItem;
        private System.Windows.Forms.Label lblTestSection;
        private System.Windows.Forms.Label lblTestMethod;
        private System.Windows.Forms.TextBox txtTestMethod;
        private System.Windows.Forms.DataGridView dgvDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParam;
        private System.Windows.Forms.DataGridViewComboBoxColumn colJudge;
        private System.Windows.Forms.CheckBox chkSupport;
        private System.Windows.Forms.GroupBox grpResult;
        private System.Windows.Forms.RadioButton rdoPass;
        private System.Windows.Forms.RadioButton rdoFail;
        private System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Button btnDataCheck;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnOK;
    }
}
