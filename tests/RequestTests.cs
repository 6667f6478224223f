/*
 * Fills frmRequest, opened by the menu's Step 1 button, and checks that OK copies the input into
 * clsParam.requestData and that reopening the form shows it again. The same form then exports the
 * input to a .req file and imports it back. A copy of that file under another extension leaves the
 * form unchanged.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Conf_TestTool_ToMaster.Tests
{
    public class RequestTests
    {
        [Fact]
        public void RequestFormKeepsItsInputAndExportsAndImportsIt()
        {
            string dir = Ui.NewWorkDir();
            Ui.Run(() =>
            {
                var menu = new frmMenu();
                menu.Show();
                clsParam p = menu.cParam;
                // Environment.NewLine makes the text span two lines, which must survive both the
                // reopen and the file round trip unchanged.
                string twoLines = "line one" + System.Environment.NewLine + "line two";
                Ui.WithDialog<frmRequest>(() => Ui.Click(menu, "btnStep1"), d =>
                {
                    Ui.Get<TextBox>(d, "txtCompanyName").Text = "ACME";
                    Ui.Get<TextBox>(d, "txtModelCode").Text = "MC-1";
                    Ui.Get<CheckBox>(d, "chkIF").Checked = true;
                    Ui.Get<TextBox>(d, "txtIFVerSW").Text = "2.0";
                    Ui.Get<TextBox>(d, "txtDeliverable20").Text = "Manual";
                    Ui.Get<TextBox>(d, "txtDeliverable31").Text = "3";
                    Ui.Get<TextBox>(d, "txtDemandMatters").Text = twoLines;
                    Ui.Click(d, "btnOK");
                });
                Assert.Equal("ACME", p.requestData.CompanyName);
                Assert.True(p.requestData.IFCheck);
                // The text of txtDeliverable20 lands in Deliverable[2, 0], while the untouched
                // entry [0, 0] holds its text from the table.
                Assert.Equal("Manual", p.requestData.Deliverable[2, 0]);
                Assert.Equal(p.cTextTable.REQ_T_TestResult, p.requestData.Deliverable[0, 0]);

                string file = Path.Combine(dir, "request.req");
                Ui.WithDialog<frmRequest>(() => Ui.Click(menu, "btnStep1"), d =>
                {
                    Assert.Equal("MC-1", Ui.Get<TextBox>(d, "txtModelCode").Text);
                    Assert.Equal("3", Ui.Get<TextBox>(d, "txtDeliverable31").Text);
                    Assert.Equal(twoLines, Ui.Get<TextBox>(d, "txtDemandMatters").Text);
                    // Still enabled because chkIF was ticked before OK, and that tick must be
                    // restored when the form reopens.
                    Assert.True(Ui.Get<TextBox>(d, "txtIFVerSW").Enabled);
                    Ui.ChooseFile(() => Ui.Click(d, "btnExport"), file);

                    Ui.Get<TextBox>(d, "txtCompanyName").Text = "Other";
                    File.Copy(file, Path.Combine(dir, "request.txt"));
                    // Importing the same content under a .txt name leaves the edited company name
                    // in place; only the .req import brings back ACME, the version and both lines.
                    Ui.ChooseFile(() => Ui.Click(d, "btnImport"), Path.Combine(dir, "request.txt"));
                    Assert.Equal("Other", Ui.Get<TextBox>(d, "txtCompanyName").Text);
                    Ui.ChooseFile(() => Ui.Click(d, "btnImport"), file);
                    Assert.Equal("ACME", Ui.Get<TextBox>(d, "txtCompanyName").Text);
                    Assert.Equal("2.0", Ui.Get<TextBox>(d, "txtIFVerSW").Text);
                    Assert.Equal(twoLines, Ui.Get<TextBox>(d, "txtDemandMatters").Text);
                    d.Close();
                });
                menu.Close();
            });
        }
    }
}
