namespace Conf_TestTool_ToMaster
{
    partial class frmNodeSearch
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
            this.dgvResult = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dgvResult
            // 
            this.dgvResult.Location = new System.Drawing.Point(10, 10);
            this.dgvResult.Size = new System.Drawing.Size(760, 480);
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.ReadOnly = true;
            this.dgvResult.RowHeadersVisible = false;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(650, 500);
            this.btnClose.Size = new System.Drawing.Size(120, 30);
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmNodeSearch
            // 
            this.Controls.Add(this.dgvResult);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new System.Drawing.Size(780, 540);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frmNodeSearch";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgvResult;
        private System.Windows.Forms.Button btnClose;
    }
}
