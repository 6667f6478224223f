/*
 * Edits a MAC address, IP address and subnet mask for the IP set request, filling the fields from
 * saved user settings. On Run, all three inputs are parsed. Only if every one parses are the
 * settings saved, the bytes and dotted strings copied into the shared parameter object, and the
 * node connection's IP set call run through frmMain.RunOffUi. A message dialog then reports
 * success or failure, and a parse failure shows the failure message without sending anything.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Conf_TestTool_ToMaster.Properties;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// IPアドレス設定画面
    /// </summary>
    public partial class frmIpAddrSet : Form
    {
        private clsParam cParam;
        private NicInfo toolNic;
        private TextBox[] txtIp;
        private TextBox[] txtSubnet;

        public frmIpAddrSet(clsParam param, NicInfo nic)
        {
            InitializeComponent();
            cParam = param;
            toolNic = nic;
            // Index i of each array matches octet i of the stored settings and of the parsed
            // result, so the boxes must stay in this order.
            txtIp = new TextBox[] { txtIp1, txtIp2, txtIp3, txtIp4 };
            txtSubnet = new TextBox[] { txtSubnet1, txtSubnet2, txtSubnet3, txtSubnet4 };
            clsMasterTextTable t = cParam.cTextTable;
            this.Text = t.appConfig_TitleIpAddrSet;
            this.lblMac.Text = t.appConfig_SlaveMac;
            this.lblIp.Text = t.appConfig_SlaveIp;
            this.lblSubnet.Text = t.appConfig_SlaveSubnet;
            this.btnRun.Text = t.appConfig_RunIpAddrSet;
            this.btnCancel.Text = t.appConfig_CancelIpAddrSet;

            Settings s = Settings.Default;
            // Each byte becomes two uppercase hex digits joined by colons, so bytes 0, 26 and 255
            // read "00:1A:FF".
            txtMac.Text = string.Join(":", new byte[] { s.IPAddrSetMAC1, s.IPAddrSetMAC2, s.IPAddrSetMAC3, s.IPAddrSetMAC4, s.IPAddrSetMAC5, s.IPAddrSetMAC6 }.Select(b => b.ToString("X2")));
            byte[] ip = { s.IPAddrSetIP1, s.IPAddrSetIP2, s.IPAddrSetIP3, s.IPAddrSetIP4 };
            byte[] subnet = { s.IPAddrSubNet1, s.IPAddrSubNet2, s.IPAddrSubNet3, s.IPAddrSubNet4 };
            for (int i = 0; i < 4; i++)
            {
                txtIp[i].Text = ip[i].ToString();
                txtSubnet[i].Text = subnet[i].ToString();
            }
        }

        /// <summary>
        /// MACアドレスの変換（区切りを除いて12桁の16進）。異常時はnull
        /// </summary>
        private static byte[] ParseMac(string text)
        {
            // Only colons are stripped, so any other separator makes the length differ from 12.
            // The first pass then returns null before Substring can run past the end. For example,
            // "00:1A:2B:3C:4D:5E" becomes "001A2B3C4D5E" and yields six bytes.
            string mac = text.Replace(":", "");
            byte[] b = new byte[6];
            for (int i = 0; i < b.Length; i++)
            {
                if ((mac.Length != 12) || !byte.TryParse(mac.Substring(i * 2, 2), NumberStyles.HexNumber, null, out b[i]))
                {
                    return null;
                }
            }
            return b;
        }

        /// <summary>
        /// IPアドレス・サブネットの変換（各欄0～255）。異常時はnull
        /// </summary>
        private static byte[] ParseOctets(TextBox[] boxes)
        {
            byte[] b = new byte[boxes.Length];
            for (int i = 0; i < b.Length; i++)
            {
                // Empty, negative or out-of-range text fails, so "256" makes the whole result
                // null.
                if (!byte.TryParse(boxes[i].Text, out b[i]))
                {
                    return null;
                }
            }
            return b;
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            byte[] mac = ParseMac(txtMac.Text);
            byte[] ip = ParseOctets(txtIp);
            byte[] subnet = ParseOctets(txtSubnet);
            bool result = false;
            // A single null leaves result false, which selects the error message below.
            if ((mac != null) && (ip != null) && (subnet != null))
            {
                Settings s = Settings.Default;
                s.IPAddrSetMAC1 = mac[0]; s.IPAddrSetMAC2 = mac[1]; s.IPAddrSetMAC3 = mac[2];
                s.IPAddrSetMAC4 = mac[3]; s.IPAddrSetMAC5 = mac[4]; s.IPAddrSetMAC6 = mac[5];
                s.IPAddrSetIP1 = ip[0]; s.IPAddrSetIP2 = ip[1]; s.IPAddrSetIP3 = ip[2]; s.IPAddrSetIP4 = ip[3];
                s.IPAddrSubNet1 = subnet[0]; s.IPAddrSubNet2 = subnet[1]; s.IPAddrSubNet3 = subnet[2]; s.IPAddrSubNet4 = subnet[3];
                // Settings are saved before the send, so the entered values persist even if the
                // send fails.
                s.Save();

                cParam.IPAddrSetServerMacAddr = mac;
                cParam.IPAddrSetServerIPAddr = ip;
                cParam.IPAddrSetServerSubnetMask = subnet;
                cParam.IpSetServerIp = string.Join(".", ip);
                cParam.IpSetSubnet = string.Join(".", subnet);
                clsNodeConnect cNode = new clsNodeConnect(cParam, toolNic, new Queue<clsDataMng>());
                // Result stays false unless the lambda sets it from IPAddrSetControl.
                frmMain.RunOffUi(() => result = cNode.IPAddrSetControl());
            }
            frmMessage fMsg = new frmMessage(result ? cParam.cTextTable.appConfig_MessageIpSet : cParam.cTextTable.appConfig_MessageIpSetErr,
                this.Text, "", cParam.cTextTable.appConfig_OK);
            fMsg.buttonL_Enable = false;
            fMsg.ShowDialog(this);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
