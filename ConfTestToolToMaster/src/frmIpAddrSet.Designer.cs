namespace Conf_TestTool_ToMaster
{
    partial class frmIpAddrSet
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
            this.lblMac = new System.Windows.Forms.Label();
            this.txtMac = new System.Windows.Forms.TextBox();
            this.lblIp = new System.Windows.Forms.Label();
            this.lblSubnet = new System.Windows.Forms.Label();
            this.txtIp1 = new cTextBoxNum();
            this.txtIp2 = new cTextBoxNum();
            this.txtIp3 = new cTextBoxNum();
            this.txtIp4 = new cTextBoxNum();
            this.txtSubnet1 = new cTextBoxNum();
            this.txtSubnet2 = new cTextBoxNum();
            this.txtSubnet3 = new cTextBoxNum();
            this.txtSubnet4 = new cTextBoxNum();
            this.btnRun = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMac
            // 
            this.lblMac.Location = new System.Drawing.Point(10, 13);
            this.lblMac.Size = new System.Drawing.Size(150, 20);
            this.lblMac.Name = "lblMac";
            // 
            // txtMac
            // 
            this.txtMac.Location = new System.Drawing.Point(170, 10);
            this.txtMac.Size = new System.Drawing.Size(200, 23);
            this.txtMac.Name = "txtMac";
            this.txtMac.MaxLength = 17;
            // 
            // lblIp
            // 
            this.lblIp.Location = new System.Drawing.Point(10, 43);
            this.lblIp.Size = new System.Drawing.Size(150, 20);
            this.lblIp.Name = "lblIp";
            // 
            // lblSubnet
            // 
            this.lblSubnet.Location = new System.Drawing.Point(10, 73);
            this.lblSubnet.Size = new System.Drawing.Size(150, 20);
            this.lblSubnet.Name = "lblSubnet";
            // 
            // txtIp1
            // 
            this.txtIp1.Location = new System.Drawing.Point(170, 40);
            this.txtIp1.Size = new System.Drawing.Size(45, 23);
            this.txtIp1.Name = "txtIp1";
            this.txtIp1.MaxLength = 3;
            // 
            // txtIp2
            // 
            this.txtIp2.Location = new System.Drawing.Point(220, 40);
            this.txtIp2.Size = new System.Drawing.Size(45, 23);
            this.txtIp2.Name = "txtIp2";
            this.txtIp2.MaxLength = 3;
            // 
            // txtIp3
            // 
            this.txtIp3.Location = new System.Drawing.Point(270, 40);
            this.txtIp3.Size = new System.Drawing.Size(45, 23);
            this.txtIp3.Name = "txtIp3";
            this.txtIp3.MaxLength = 3;
            // 
            // txtIp4
            // 
            this.txtIp4.Location = new System.Drawing.Point(320, 40);
            this.txtIp4.Size = new System.Drawing.Size(45, 23);
            this.txtIp4.Name = "txtIp4";
            this.txtIp4.MaxLength = 3;
            // 
            // txtSubnet1
            // 
            this.txtSubnet1.Location = new System.Drawing.Point(170, 70);
            this.txtSubnet1.Size = new System.Drawing.Size(45, 23);
            this.txtSubnet1.Name = "txtSubnet1";
            this.txtSubnet1.MaxLength = 3;
            // 
            // txtSubnet2
            // 
            this.txtSubnet2.Location = new System.Drawing.Point(220, 70);
            this.txtSubnet2.Size = new System.Drawing.Size(45, 23);
            this.txtSubnet2.Name = "txtSubnet2";
            this.txtSubnet2.MaxLength = 3;
            // 
            // txtSubnet3
            // 
            this.txtSubnet3.Location = new System.Drawing.Point(270, 70);
            this.txtSubnet3.Size = new System.Drawing.Size(45, 23);
            this.txtSubnet3.Name = "txtSubnet3";
            this.txtSubnet3.MaxLength = 3;
            // 
            // txtSubnet4
            // 
            this.txtSubnet4.Location = new System.Drawing.Point(320, 70);
            this.txtSubnet4.Size = new System.Drawing.Size(45, 23);
            this.txtSubnet4.Name = "txtSubnet4";
            this.txtSubnet4.MaxLength = 3;
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(120, 110);
            this.btnRun.Size = new System.Drawing.Size(120, 30);
            this.btnRun.Name = "btnRun";
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(250, 110);
            this.btnCancel.Size = new System.Drawing.Size(120, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmIpAddrSet
            // 
            this.Controls.Add(this.lblMac);
            this.Controls.Add(this.txtMac);
            this.Controls.Add(this.lblIp);
            this.Controls.Add(this.lblSubnet);
            this.Controls.Add(this.txtIp1);
            this.Controls.Add(this.txtIp2);
            this.Controls.Add(this.txtIp3);
            this.Controls.Add(this.txtIp4);
            this.Controls.Add(this.txtSubnet1);
            this.Controls.Add(this.txtSubnet2);
            this.Controls.Add(this.txtSubnet3);
            this.Controls.Add(this.txtSubnet4);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.btnCancel);
            this.ClientSize = new System.Drawing.Size(390, 150);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frmIpAddrSet";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblMac;
        private System.Windows.Forms.TextBox txtMac;
        private System.Windows.Forms.Label lblIp;
        private System.Windows.Forms.Label lblSubnet;
        private cTextBoxNum txtIp1;
        private cTextBoxNum txtIp2;
        private cTextBoxNum txtIp3;
        private cTextBoxNum txtIp4;
        private cTextBoxNum txtSubnet1;
        private cTextBoxNum txtSubnet2;
        private cTextBoxNum txtSubnet3;
        private cTextBoxNum txtSubnet4;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.Button btnCancel;
    }
}
