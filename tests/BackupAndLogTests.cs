/*
 * xUnit tests that drive frmMenu through the Ui helper. They cover writing the CSV log in step 3,
 * saving and loading the input, and loading when nothing was saved. Each test first calls
 * Ui.NewWorkDir and runs its form code inside Ui.Run. The string that Ui.Answer returns for a
 * click is checked against message texts from cTextTable.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using Xunit;

namespace Conf_TestTool_ToMaster.Tests
{
    public class BackupAndLogTests
    {
        [Fact]
        public void Step3WritesTheLogWithRequestDataAndEveryTestOneCellPerHeader()
        {
            string dir = Ui.NewWorkDir();
            Ui.Run(() =>
            {
                var menu = new frmMenu();
                menu.Show();
                menu.cParam.requestData.CompanyName = "ACME";
                menu.cParam.testData[1].setResult(true);
                string msg = Ui.Answer(() => Ui.Click(menu, "btnStep3"));
                Assert.StartsWith(menu.cParam.cTextTable.MENU_M_WriteLog, msg);
                menu.Close();
            });
            // Single fails the test if step 3 wrote no CSV or more than one. The log is read back
            // as Shift_JIS with quoted fields, so a cell that holds a comma stays whole.
            string file = Directory.GetFiles(dir, "*.csv").Single();
            var rows = new System.Collections.Generic.List<string[]>();
            using (var p = new TextFieldParser(file, Encoding.GetEncoding("Shift_JIS")))
            {
                p.SetDelimiters(",");
                p.HasFieldsEnclosedInQuotes = true;
                while (!p.EndOfData) rows.Add(p.ReadFields());
            }
            Assert.Contains(rows, r => r.Contains("ACME"));
            // A fresh clsParam gives the expected tests. Each test must appear as a two-cell row
            // of number and item, followed by a header row, and each of its detail-result rows
            // must have as many cells as that header.
            var tests = new clsParam().testData;
            foreach (clsTestSet t in tests)
            {
                int at = rows.FindIndex(r => r.Length == 2 && r[0] == t.getTestNo() && r[1] == t.getTestItem());
                Assert.True(at >= 0, t.getTestNo());
                int headers = rows[at + 1].Length;
                for (int k = 0; k < t.getDetailResult().Count; k++)
                {
                    Assert.Equal(headers, rows[at + 2 + k].Length);
                }
            }
            // Test 1 was set to pass before step 3, so its row must hold PASS in the fourth cell.
            Assert.Contains(rows, r => r.Length > 3 && r[0] == tests[1].getTestNo() && r[3] == "PASS");
        }

        [Fact]
        public void SaveThenLoadBringsBackTheInputMultiLineTextIncluded()
        {
            Ui.NewWorkDir();
            // as a multi-line text box holds it
            string twoLines = "first line\r\nsecond line";
            Ui.Run(() =>
            {
                var menu = new frmMenu();
                menu.Show();
                clsParam p = menu.cParam;
                p.requestData.CompanyName = "ACME";
                p.requestData.Deliverable[2, 0] = "Manual";
                p.requestData.DemandMatters = twoLines;
                p.testData[0].setRemarks(twoLines);
                p.testData[0].setResult(true);
                p.testData[1].getDetailResult()[0].param = "0x1234";
                p.testData[1].getDetailResult()[0].result = eTestResult.PASS;
                // The save must report MENU_M_CompSave before a second frmMenu loads the data
                // back.
                Assert.Equal(p.cTextTable.MENU_M_CompSave, Ui.Answer(() => Ui.Click(menu, "btnSave")));
                menu.Close();

                var again = new frmMenu();
                again.Show();
                Assert.Equal(again.cParam.cTextTable.MENU_M_Load, Ui.Answer(() => Ui.Click(again, "btnLoad"), left: true));
                clsParam q = again.cParam;
                Assert.Equal("ACME", q.requestData.CompanyName);
                Assert.Equal("Manual", q.requestData.Deliverable[2, 0]);
                // The carriage returns are removed before comparing, so the check holds whether
                // the load gives back CRLF or LF line breaks.
                Assert.Equal("first line\nsecond line", q.requestData.DemandMatters.Replace("\r", ""));
                Assert.Equal("first line\nsecond line", q.testData[0].getRemarks().Replace("\r", ""));
                // Detail 1 of test 1 and the result of test 2 were never set, so they must load as
                // NONE and not passed.
                Assert.Equal(eTestResult.NONE, q.testData[1].getDetailResult()[1].result);
                Assert.True(q.testData[0].getResult());
                Assert.Equal("0x1234", q.testData[1].getDetailResult()[0].param);
                Assert.Equal(eTestResult.PASS, q.testData[1].getDetailResult()[0].result);
                Assert.False(q.testData[2].getResult());
                again.Close();
            });
        }

        [Fact]
        public void LoadWithoutSavedFilesShowsTheLoadError()
        {
            Ui.NewWorkDir();
            Ui.Run(() =>
            {
                var menu = new frmMenu();
                menu.Show();
                // The work directory is new and nothing has been saved, so loading must show
                // MENU_ERR_Load.
                Assert.Equal(menu.cParam.cTextTable.MENU_ERR_Load, Ui.Answer(() => Ui.Click(menu, "btnLoad")));
                menu.Close();
            });
        }
    }
}
