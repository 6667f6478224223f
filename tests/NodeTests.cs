/*
 * Runs node search and IP address setting against Slave objects that Ui.StandIn serves on the
 * master address from the settings. The form test opens frmNodeSearch from frmMain and reads its
 * result grid, then sets a new IP through frmIpAddrSet and searches again. Another test calls
 * clsNodeConnect directly without forms, and a third passes a hand-built reply to
 * clsNodeSearch.ReplyDecode.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SlaveStandIn;
using Xunit;

namespace Conf_TestTool_ToMaster.Tests
{
    public class NodeTests
    {
        /// <summary>
        /// Reads one grid column as strings in row order; the cast throws if a cell holds a value
        /// that is not a string.
        /// </summary>
        static string[] Column(DataGridView grid, int col)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[col].Value).ToArray();
        }

        /// <summary>
        /// Each grid column after the label column holds one found node, so each entry is one
        /// node's field values and the list has one entry per node.
        /// </summary>
        static List<string[]> Search(frmMain f)
        {
            var found = new List<string[]>();
            Ui.WithDialog<frmNodeSearch>(() => Ui.Click(f, "btnNodeSearch"), d =>
            {
                var grid = Ui.Get<DataGridView>(d, "dgvResult");
                for (int c = 1; c < grid.Columns.Count; c++) found.Add(Column(grid, c));
                d.Close();
            });
            return found;
        }

        [Fact]
        public void NodeSearchListsBothSlavesAndIpAddressSetMovesOne()
        {
            Ui.NewWorkDir();
            using (var standIn = Ui.StandIn(new Slave("127.0.0.2", 1, 0x1234, 0x00ABCDEF, 3), new Slave("127.0.0.3", 2)))
            {
                Ui.Run(() =>
                {
                    var p = new clsParam();
                    var f = new frmMain(p);
                    f.Show();
                    List<string[]> found = Search(f);
                    Assert.Equal(2, found.Count);
                    string[] first = found.Single(v => v[5] == "127.0.0.2");
                    Assert.Equal(new[] { "02:00:7F:00:00:02", "04", "127.0.0.2", "255.255.255.0", "FFFFFFFF", "00", "", "1234", "00ABCDEF", "0003" }, first.Skip(3).Take(10));
                    Assert.Contains(found, v => v[5] == "127.0.0.3" && v[3] == "02:00:7F:00:00:03");
                    // the reply is kept at its received length
                    byte[] reply = p.cNodeSearchParam.RcvData[0];
                    // Bytes 11 and 12 are read as a low-byte-first count of the bytes after a
                    // 13-byte head; for example 0x30, 0x00 gives 13 + 48 = 61 bytes in all.
                    Assert.Equal(13 + reply[11] + (reply[12] << 8), reply.Length);

                    Ui.WithDialog<frmIpAddrSet>(() => Ui.Click(f, "btnIpAddrSet"), d =>
                    {
                        Ui.Get<TextBox>(d, "txtMac").Text = "12345";
                        // A malformed MAC gets the error message; the corrected MAC and IP get the
                        // success message, and the second search finds that MAC at 127.0.0.4.
                        Assert.Equal(p.cTextTable.appConfig_MessageIpSetErr, Ui.Answer(() => Ui.Click(d, "btnRun")));
                        Ui.Get<TextBox>(d, "txtMac").Text = "02:00:7F:00:00:03";
                        string[] ip = { "127", "0", "0", "4" };
                        for (int i = 0; i < 4; i++) Ui.Get<TextBox>(d, "txtIp" + (i + 1)).Text = ip[i];
                        Assert.Equal(p.cTextTable.appConfig_MessageIpSet, Ui.Answer(() => Ui.Click(d, "btnRun")));
                        d.Close();
                    });
                    Assert.Equal("127.0.0.4", p.IpSetServerIp);
                    Assert.Contains(Search(f), v => v[5] == "127.0.0.4" && v[3] == "02:00:7F:00:00:03");
                    f.Close();
                });
            }
        }

        [Fact]
        public void OneNodeConnectWorksForEveryRun()
        {
            using (var standIn = Ui.StandIn(new Slave("127.0.0.2", 1)))
            {
                var p = new clsParam();
                var nic = new NicInfo { IpAddr = Ui.Master().Address.ToString(), MacAddr = "00:00:00:00:00:00" };
                var node = new clsNodeConnect(p, nic, new Queue<clsDataMng>());
                // Runs twice on one object with no UI thread; the second run's reply is added to
                // RcvData after the first instead of replacing it, so the count goes from 1 to 2.
                node.NodeSearchControl();
                Assert.Single(p.cNodeSearchParam.RcvData);
                node.NodeSearchControl();
                Assert.Equal(2, p.cNodeSearchParam.RcvData.Count);
            }
        }

        [Fact]
        public void ReplyDecodingFollowsSizesAndByteOrder()
        {
            var r = new List<byte> { 0xD4, 0x00, 0, 0, 0, 0, 0x00, 0xFF, 0xFF, 0x03, 0x00, 0, 0, 0, 0 };
            // Each MAC and IP is stored low byte first and each IP follows its size byte, so 6 to
            // 1 decode as 01:02:03:04:05:06, then 4 as 04, then 1, 0, 0, 127 as 127.0.0.1.
            r.AddRange(new byte[] { 6, 5, 4, 3, 2, 1, 4, 1, 0, 0, 127 });                 // client MAC, IP
            r.AddRange(new byte[] { 0x16, 0x15, 0x14, 0x13, 0x12, 0x11, 4, 9, 0, 0, 127 }); // server MAC, IP
            r.AddRange(new byte[] { 0, 255, 255, 255, 1, 0, 0, 127 });                     // subnet, DGW
            r.AddRange(new byte[] { 3, (byte)'a', (byte)'b', (byte)'c' });                  // host name
            r.AddRange(new byte[] { 0x34, 0x12, 0x78, 0x56, 0x34, 0x12, 0x02, 0x01 });      // vendor, model, version
            r.AddRange(new byte[] { 4, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x01, 0x00, 0x0A, 0xF0, 0x01 });
            var p = new clsParam();
            string[] v = new clsNodeSearch().ReplyDecode(p, r.ToArray());
            Assert.Equal(new[] { "01:02:03:04:05:06", "04", "127.0.0.1", "11:12:13:14:15:16", "04", "127.0.0.9", "255.255.255.0",
                "7F000001", "03", "abc", "1234", "12345678", "0102", "04", "FFFFFFFF", "FFFF", "0001", "F00A", "01" }, v);
            // Besides returning the fields, ReplyDecode stores the host name and default gateway
            // in clsParam, where the node search autoCheck rules read them.
            Assert.Equal("abc", p.NodeSearchServerHostName);
            Assert.Equal("7F000001", p.NodeSearchServerDGW);
        }
    }
}
