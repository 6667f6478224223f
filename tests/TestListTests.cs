/*
 * Checks frmTestList and frmTestInput on frmMain, and the autoCheck rules of clsTestSet. The first
 * test opens the input form for entry 10 through the list's private cell click handler, moves Next
 * and Back, runs Check data and confirms with OK, so the input reaches p.testData and the list.
 * The second sets clsParam values directly and calls autoCheck on entries 1, 10, 11 and 12 without
 * showing forms.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Conf_TestTool_ToMaster.Tests
{
    public class TestListTests
    {
        [Fact]
        public void TestListOpensTheInputFormWhichKeepsInputAcrossBackNextAndOk()
        {
            Ui.NewWorkDir();
            Ui.Run(() =>
            {
                var p = new clsParam();
                var f = new frmMain(p);
                f.Show();
                Ui.Click(f, "btnTestList");
                // Single fails unless exactly one frmTestList is open after the click.
                var list = Application.OpenForms.OfType<frmTestList>().Single();
                var rows = Ui.Get<DataGridView>(list, "dgvList").Rows;
                Assert.Equal(16, rows.Count);
                Assert.Equal(p.testData[10].getTestNo(), (string)rows[10].Cells[0].Value);
                Assert.Equal(p.testData[10].getTestItem(), (string)rows[10].Cells[1].Value);
                Assert.Equal(p.cTextTable.LIST_Mondatory, (string)rows[10].Cells[2].Value);
                Assert.Equal(p.cTextTable.MARK_UnSupport, (string)rows[5].Cells[3].Value);

                var dgvList = Ui.Get<DataGridView>(list, "dgvList");
                // The handler is private, so it is invoked by reflection with column 4 of row 10,
                // and that opens frmTestInput for entry 10.
                Ui.WithDialog<frmTestInput>(() => typeof(frmTestList).GetMethod("dgvList_CellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(list, new object[] { dgvList, new DataGridViewCellEventArgs(4, 10) }), d =>
                {
                    var detail = Ui.Get<DataGridView>(d, "dgvDetail");
                    detail.Rows[3].Cells[2].Value = "HUB-1";
                    Ui.Get<RadioButton>(d, "rdoFail").Checked = true;
                    // Next moves to entry 11 and Back returns to 10; the typed cell and the Fail
                    // choice must be kept across both moves.
                    Ui.Click(d, "btnNext");
                    Assert.Contains(p.testData[11].getTestNo(), Ui.Get<Label>(d, "lblTestNo").Text);
                    Ui.Click(d, "btnBack");
                    Assert.Equal("HUB-1", (string)detail.Rows[3].Cells[2].Value);
                    Assert.True(Ui.Get<RadioButton>(d, "rdoFail").Checked);

                    // "Check data" copies the response times into the rows
                    p.setStandardResTimeAve("1.500");
                    Ui.Click(d, "btnDataCheck");
                    Assert.Equal("1.500", (string)detail.Rows[0].Cells[2].Value);
                    // Check data wrote the average into row 0 but left the typed row 3 as it was.
                    Assert.Equal("HUB-1", (string)detail.Rows[3].Cells[2].Value);
                    Ui.Get<RadioButton>(d, "rdoPass").Checked = true;
                    Ui.Click(d, "btnOK");
                });
                // OK writes the detail rows back into testData[10], and the list's mark column
                // then shows Pass for that row.
                Assert.Equal("HUB-1", p.testData[10].getDetailResult()[3].param);
                Assert.Equal(p.cTextTable.MARK_Pass, (string)rows[10].Cells[3].Value);
                f.Close();
            });
        }

        [Fact]
        public void AutoCheckRulesFillAndJudgeTheRows()
        {
            var p = new clsParam();
            p.setSlaveVendorCode("1234", 0);
            p.setSlaveProtVer(1, 0);
            clsTestSet slaveInfo = p.testData[1];
            // On entry 1, autoCheck copies the protocol version and vendor code set above into
            // rows 0 and 1.
            slaveInfo.autoCheck(p);
            Assert.Equal("1", slaveInfo.getDetailResult()[0].param);
            Assert.Equal("1234", slaveInfo.getDetailResult()[1].param);

            p.setStandardResTimeAve("1.0"); p.setStandardResTimeMax("2.0"); p.setStandardResTimeMin("0.5");
            clsTestSet response = p.testData[10];
            // On entry 10, rows 0 to 2 receive the average, maximum and minimum response times in
            // that order.
            response.autoCheck(p);
            Assert.Equal(new[] { "1.0", "2.0", "0.5" }, response.getDetailResult().Take(3).Select(r => r.param));

            clsTestSet nodeSearch = p.testData[11];
            p.NodeSearchServerDGW = "FFFFFFFF"; p.NodeSearchServerHostNameSize = "00"; p.NodeSearchTargetIpSize = "04";
            p.NodeSearchTargetIp = "FFFFFFFF"; p.NodeSearchTargetPort = "FFFF"; p.NodeSearchServerProtocol = "01";
            p.NodeSearchServerVendorCode = "1234";
            nodeSearch.autoCheck(p);
            foreach (int row in new[] { 7, 8, 9, 13, 14, 15, 18 }) Assert.Equal(eTestResult.PASS, nodeSearch.getDetailResult()[row].result);
            Assert.Equal("1234", nodeSearch.getDetailResult()[10].param);
            // Changing only the gateway and the host name size fails rows 7 and 9, while row 13
            // stays a pass, so those two rows judge these two fields.
            p.NodeSearchServerDGW = "7F000001";
            p.NodeSearchServerHostNameSize = "03";
            nodeSearch.autoCheck(p);
            Assert.Equal(eTestResult.FAIL, nodeSearch.getDetailResult()[7].result);
            Assert.Equal(eTestResult.FAIL, nodeSearch.getDetailResult()[9].result);
            Assert.Equal(eTestResult.PASS, nodeSearch.getDetailResult()[13].result);

            p.IpSetServerIp = "127.0.0.4"; p.IpSetSubnet = "255.255.255.0";
            clsTestSet ipSet = p.testData[12];
            ipSet.autoCheck(p);
            Assert.Equal("127.0.0.4", ipSet.getDetailResult()[0].param);
            Assert.Equal("255.255.255.0", ipSet.getDetailResult()[1].param);

            // a new row shows its result field
            Assert.True(new clsTestResult().flg_result);
        }
    }
}
