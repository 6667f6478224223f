/*
 * Shows frmMenu and frmMessage on an STA thread through Ui.Run and checks their texts against the
 * text table. It also checks that the exit question closes the menu only on its left button, and
 * that frmMessage shows its left button as its last argument asks, both when built and when
 * updated.
 */
using System.Windows.Forms;
using Xunit;

namespace Conf_TestTool_ToMaster.Tests
{
    public class MenuTests
    {
        [Fact]
        public void MenuShowsItsTextsAndExitClosesOnlyOnYes()
        {
            Ui.Run(() =>
            {
                var menu = new frmMenu();
                menu.Show();
                clsMasterTextTable t = menu.cParam.cTextTable;
                Assert.Equal(t.MENU_F_Name, menu.Text);
                Assert.Equal(t.MENU_L_Ver + t.MENU_T_Ver, Ui.Get<Label>(menu, "lblVer").Text);
                Assert.Equal(t.MENU_T_Ver, menu.cParam.TestToolVer);

                // Answering with the right button returns the close question and must leave the
                // menu open; answering the same question with the left button then closes and
                // disposes it.
                Assert.Equal(t.MENU_M_Close, Ui.Answer(() => Ui.Click(menu, "btnExit"), left: false));
                Assert.False(menu.IsDisposed);
                Ui.Answer(() => Ui.Click(menu, "btnExit"), left: true);
                Assert.True(menu.IsDisposed);
            });
        }
    
        [Fact]
        public void ErrorDialogShowsItsLeftButtonOnlyWhenAsked()
        {
            Ui.Run(() =>
            {
                foreach (bool show in new[] { true, false })
                {
                    // The last constructor argument decides whether button1, the left button that
                    // Ui.Answer clicks, is visible.
                    var m = new frmMessage("message", "title", "L", "R", frmMessage.TYPE_ERR, show);
                    m.Show();
                    Assert.Equal(show, Ui.Get<Button>(m, "button1").Visible);
                    m.Close();
                }
                // an update of a shown dialog changes its one set of controls
                var u = new frmMessage("first", "title", "L", "R", frmMessage.TYPE_ERR, true);
                u.Show();
                u.updateShowMsg("second", "title", "L", "R", frmMessage.TYPE_INF, false);
                Assert.Equal(3, u.Controls.Count);
                Assert.Equal("second", Ui.Get<RichTextBox>(u, "richTextBoxMessage").Text);
                // The false passed to updateShowMsg hides the button1 that the first call showed.
                Assert.False(Ui.Get<Button>(u, "button1").Visible);
                u.Close();
            });
        }
    }
}
