namespace Conf_TestTool_ToMaster
{
    partial class frmSubMonitor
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
            this.lstReqMsg = new System.Windows.Forms.ListBox();
            this.lstAnsMsg = new System.Windows.Forms.ListBox();
            this.lblReqMsg = new System.Windows.Forms.Label();
            this.lblAnsMsg = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnStopMonitorUpdate = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstReqMsg
            // 
            this.lstReqMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstReqMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstReqMsg.FormattingEnabled = true;
            this.lstReqMsg.HorizontalScrollbar = true;
            this.lstReqMsg.ItemHeight = 15;
            this.lstReqMsg.Location = new System.Drawing.Point(20, 37);
            this.lstReqMsg.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lstReqMsg.Name = "lstReqMsg";
            this.lstReqMsg.Size = new System.Drawing.Size(965, 182);
            this.lstReqMsg.TabIndex = 0;
            this.lstReqMsg.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstReqMsg_MouseDoubleClick);
            // 
            // lstAnsMsg
            // 
            this.lstAnsMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstAnsMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstAnsMsg.FormattingEnabled = true;
            this.lstAnsMsg.HorizontalScrollbar = true;
            this.lstAnsMsg.ItemHeight = 15;
            this.lstAnsMsg.Location = new System.Drawing.Point(20, 27);
            this.lstAnsMsg.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lstAnsMsg.Name = "lstAnsMsg";
            this.lstAnsMsg.Size = new System.Drawing.Size(965, 182);
            this.lstAnsMsg.TabIndex = 1;
            // 
            // lblReqMsg
            // 
            this.lblReqMsg.AutoSize = true;
            this.lblReqMsg.Location = new System.Drawing.Point(13, 12);
            this.lblReqMsg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblReqMsg.Name = "lblReqMsg";
            this.lblReqMsg.Size = new System.Drawing.Size(55, 15);
            this.lblReqMsg.TabIndex = 2;
            this.lblReqMsg.Text = "要求伝文";
            // 
            // lblAnsMsg
            // 
            this.lblAnsMsg.AutoSize = true;
            this.lblAnsMsg.Location = new System.Drawing.Point(13, 3);
            this.lblAnsMsg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAnsMsg.Name = "lblAnsMsg";
            this.lblAnsMsg.Size = new System.Drawing.Size(55, 15);
            this.lblAnsMsg.TabIndex = 3;
            this.lblAnsMsg.Text = "応答伝文";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(778, 489);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(207, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(544, 489);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(207, 28);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lstReqMsg);
            this.splitContainer1.Panel1.Controls.Add(this.lblReqMsg);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lstAnsMsg);
            this.splitContainer1.Panel2.Controls.Add(this.lblAnsMsg);
            this.splitContainer1.Size = new System.Drawing.Size(1006, 481);
            this.splitContainer1.SplitterDistance = 244;
            this.splitContainer1.TabIndex = 6;
            // 
            // btnStopMonitorUpdate
            // 
            this.btnStopMonitorUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStopMonitorUpdate.Location = new System.Drawing.Point(310, 489);
            this.btnStopMonitorUpdate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnStopMonitorUpdate.Name = "btnStopMonitorUpdate";
            this.btnStopMonitorUpdate.Size = new System.Drawing.Size(207, 28);
            this.btnStopMonitorUpdate.TabIndex = 7;
            this.btnStopMonitorUpdate.Text = "更新停止";
            this.btnStopMonitorUpdate.UseVisualStyleBackColor = true;
            this.btnStopMonitorUpdate.Click += new System.EventHandler(this.btnStopMonitorUpdate_Click);
            // 
            // frmSubMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 560);
            this.ControlBox = false;
            this.Controls.Add(this.btnStopMonitorUpdate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimumSize = new System.Drawing.Size(1024, 576);
            this.Name = "frmSubMonitor";
            this.Text = "サイクリック伝送 送受信コマンド表示";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListBox lstReqMsg;
        private System.Windows.Forms.ListBox lstAnsMsg;
        private System.Windows.Forms.Label lblReqMsg;
        private System.Windows.Forms.Label lblAnsMsg;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btnStopMonitorUpdate;
    }
}
