/*
 * Shows the decoded node search replies in a read-only grid. The first column holds 19 item names,
 * followed by one column per received reply. Each raw reply in cParam.cNodeSearchParam.RcvData is
 * passed to clsNodeSearch.ReplyDecode, which returns an array whose index matches the row order of
 * items.
 */
using System;
using System.Windows.Forms;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// ノード検索結果画面（応答1件につき1列）
    /// </summary>
    public partial class frmNodeSearch : Form
    {
        public frmNodeSearch(clsParam cParam)
        {
            InitializeComponent();
            clsMasterTextTable t = cParam.cTextTable;
            this.Text = cParam.NameTitleNodeSearch;
            this.btnClose.Text = cParam.NameCloseNodeSearch;
            string[] items = {
                t.appConfig_ClientMACAddress, t.appConfig_ClientIPAddressSize, t.appConfig_ClientIPAddress,
                t.appConfig_ServerMACAddress, t.appConfig_ServerIPAddressSize, t.appConfig_ServerIPAddress, t.appConfig_ServerSubnetMask,
                t.appConfig_ServerDefaultGateWay, t.appConfig_ServerHostNameSize, t.appConfig_ServerHostName,
                t.appConfig_ServerVendorCode, t.appConfig_ServerModelCode, t.appConfig_ServerDeviceVersion,
                t.appConfig_CommPartnerUnitIPAddressSize, t.appConfig_CommPartnerUnitIPAddress, t.appConfig_CommPartnerUnitPortNumber,
                t.appConfig_ServerStatus, t.appConfig_ServerCommPortNumber, t.appConfig_ServerCommProtocolSetting };
            dgvResult.Columns.Add("colItem", cParam.NameNoticeInfoItem);
            dgvResult.Columns[0].Width = 260;
            // With zero replies the grid has only the item column, filled with names.
            string[][] values = new string[cParam.cNodeSearchParam.RcvData.Count][];
            // 試験項目1.6(1)が参照するNodeSearch*には最初の応答を残す
            for (int i = values.Length - 1; i >= 0; i--)
            {
                // Decoding runs from last to first, so reply 0 is decoded by the final call.
                values[i] = new clsNodeSearch().ReplyDecode(cParam, cParam.cNodeSearchParam.RcvData[i]);
            }
            for (int i = 0; i < values.Length; i++)
            {
                // Headers count from 1; for example, three replies give the value label followed
                // by 1, 2 and 3.
                dgvResult.Columns.Add("colValue" + i, cParam.NameNoticeInfoValue + " " + (i + 1));
            }
            for (int row = 0; row < items.Length; row++)
            {
                object[] cells = new object[values.Length + 1];
                cells[0] = items[row];
                for (int i = 0; i < values.Length; i++)
                {
                    // Each decoded array needs at least 19 entries in the same order as items, or
                    // this indexing throws.
                    cells[i + 1] = values[i][row];
                }
                dgvResult.Rows.Add(cells);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
