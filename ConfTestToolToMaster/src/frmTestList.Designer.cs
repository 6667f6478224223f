namespace Conf_TestTool_ToMaster
{
    partial class frmTestList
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
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.colTestNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTestItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTestSection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colButton = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            this.dgvList.Location = new System.Drawing.Point(10, 10);
            this.dgvList.Size = new System.Drawing.Size(860, 440);
            this.dgvList.Name = "dgvList";
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.ReadOnly = true;
            this.dgvList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellContentClick);
            // 
            // colTestNo
            // 
            this.colTestNo.Name = "colTestNo";
            this.colTestNo.Width = 70;
            this.colTestNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTestItem
            // 
            this.colTestItem.Name = "colTestItem";
            this.colTestItem.Width = 430;
            this.colTestItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTestSection
            // 
            this.colTestSection.Name = "colTestSection";
            this.colTestSection.Width = 110;
            this.colTestSection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colResult
            // 
            this.colResult.Name = "colResult";
            this.colResult.Width = 110;
            this.colResult.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colButton
            // 
            this.colButton.Name = "colButton";
            this.colButton.Width = 100;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(750, 460);
            this.btnClose.Size = new System.Drawing.Size(120, 30);
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.dgvList.Columns.Add(this.colTestNo);
            this.dgvList.Columns.Add(this.colTestItem);
            this.dgvList.Columns.Add(this.colTestSection);
            this.dgvList.Columns.Add(this.colResult);
            this.dgvList.Columns.Add(this.colButton);
            // 
            // frmTestList
            // 
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new System.Drawing.Size(880, 500);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frmTestList";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTestNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTestItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTestSection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResult;
        private System.Windows.Forms.DataGridViewButtonColumn colButton;
        private System.Windows.Forms.Button btnClose;
    }
}
