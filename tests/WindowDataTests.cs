/*
 * Drives cyclic transfer between frmMain and Slave objects that Ui.StandIn serves. Output data
 * must come back as input, notice information and response times must be shown and then cleared,
 * and clsMasterParam's setters must keep to their station ranges. A second test exports, imports
 * and clears the frmMain settings through the file dialog. A third puts an unreadable backup
 * settings file next to the user config and calls clsSetFileControl.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SlaveStandIn;
using Xunit;

namespace Conf_TestTool_ToMaster.Tests
{
    public class WindowDataTests
    {
        /// <summary>
        /// Returns null while the row does not exist yet, so WaitFor conditions can poll a grid
        /// that is still filling without an index error.
        /// </summary>
        static string Cell(DataGridView grid, int row, int col)
        {
            return grid.Rows.Count > row ? (string)grid.Rows[row].Cells[col].Value : null;
        }

        [Fact]
        public void OutputDataReachesTheSlaveAndComesBackWithNoticeInfoAndResponseTimes()
        {
            Ui.NewWorkDir();
            using (var standIn = Ui.StandIn(new Slave("127.0.0.2", 1, 0x1234), new Slave("127.0.0.3", 2)))
            {
                Ui.Run(() =>
                {
                    var p = new clsParam();
                    var f = new frmMain(p);
                    f.Show();
                    var grid = Ui.Get<DataGridView>(f, "dgvSlave");
                    // Row 0 gets the first slave's IP, 1 in column 6 and Cyclic Start ticked;
                    // transfer counts as started once column 8 shows p.StateCyclic.
                    Ui.SetRow(grid, 0, "127.0.0.2", 1);
                    Ui.Click(f, "btnCyclicStart");
                    Assert.True(Ui.WaitFor(() => (string)grid.Rows[0].Cells[8].Value == p.StateCyclic));

                    var output = Ui.Get<DataGridView>(f, "dgvOutput");
                    var input = Ui.Get<DataGridView>(f, "dgvInput");
                    output.Rows[0].Cells[2].Value = "0001";     // RY0 bit 0
                    output.Rows[4].Cells[2].Value = "1234";     // RWw0
                    Ui.Click(f, "btnGridUpdate");
                    // The hex text 0001 is shown in column 1 as 16 binary digits right after the
                    // grid update.
                    Assert.Equal("0000000000000001", Cell(output, 0, 1));
                    // The same values must appear in rows 0 and 4 of the input grid, with row 4
                    // named RWr0.
                    Assert.True(Ui.WaitFor(() => Cell(input, 0, 2) == "0001" && Cell(input, 4, 2) == "1234"));
                    Assert.Equal("RWr0", Cell(input, 4, 0));

                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    var notice = Ui.Get<DataGridView>(f, "dgvNotice");
                    // With row 0 current, the notice grid must show 1234 in its vendor code row
                    // and, in row 7, the IP and the column 6 value joined by an underscore.
                    Assert.True(Ui.WaitFor(() => Cell(notice, p.AllocateSlaveVendorCode, 1) == "1234"));
                    Assert.Equal("127.0.0.2_1", Cell(notice, 7, 1));

                    // The test waits for more than three samples and a maximum other than 0.000
                    // before it checks that min <= ave <= max and that max stays below 65535.
                    Assert.True(Ui.WaitFor(() => p.cTopSlaveState.getDataCount() > 3 && p.getStandardResTimeMax() != (0.0).ToString("F3")));
                    double ave = double.Parse(p.getStandardResTimeAve()), max = double.Parse(p.getStandardResTimeMax()), min = double.Parse(p.getStandardResTimeMin());
                    Assert.True(max < 65535 && min <= ave && ave <= max, min + " / " + ave + " / " + max);
                    Ui.Click(f, "btnCyclicStop");
                    Assert.True(Ui.WaitFor(() => p.getCyclicTransState() == p.LED_STOP));
                    // After the stop, clearing resets the average to 0.000 and the sample count to
                    // 0.
                    Ui.Click(f, "btnMeasurementClear");
                    Assert.True(Ui.WaitFor(() => p.getStandardResTimeAve() == (0.0).ToString("F3")));
                    Assert.Equal(0, p.cTopSlaveState.getDataCount());

                    // station 16 is the last one the data setters take
                    Assert.True(p.cMasterParam.setRWw(15, new ushort[32]));
                    // Index 16 makes both setRWw and setRY return false.
                    Assert.False(p.cMasterParam.setRWw(16, new ushort[32]));
                    Assert.False(p.cMasterParam.setRY(16, new ushort[4]));
                    // the whole-array setters take 16 stations of 4 (RX, RY) or 32 (RWr, RWw) words
                    Assert.True(p.cMasterParam.setRX(Enumerable.Range(0, 16).Select(i => new ushort[4]).ToArray()));
                    Assert.True(p.cMasterParam.setRWw(Enumerable.Range(0, 16).Select(i => new ushort[32]).ToArray()));
                    Assert.False(p.cMasterParam.setRY(Enumerable.Range(0, 16).Select(i => new ushort[32]).ToArray()));
                    f.Close();
                });
            }
        }

        [Fact]
        public void SettingsExportImportAndInitialize()
        {
            string dir = Ui.NewWorkDir();
            Ui.Run(() =>
            {
                var p = new clsParam();
                var f = new frmMain(p);
                f.Show();
                var grid = Ui.Get<DataGridView>(f, "dgvSlave");
                grid.Rows[0].Cells[2].Value = "127";
                grid.Rows[0].Cells[5].Value = "2";
                grid.Rows[0].Cells[6].Value = "1";
                string file = Path.Combine(dir, "saved.mstc");
                // Answer wraps ChooseFile, so the save dialog and the completion frmMessage that
                // follows are both answered, and the first message is returned.
                Assert.Equal(p.cTextTable.frmMain_FileExportComplete, Ui.Answer(() => Ui.ChooseFile(() => Ui.Click(f, "btnExport"), file)));
                Assert.True(File.Exists(file));

                grid.Rows[0].Cells[5].Value = "9";
                Ui.Get<TextBox>(f, "txtWaitTime").Text = "700";
                File.WriteAllText(Path.Combine(dir, "other.txt"), File.ReadAllText(file));
                // The same content under a .txt name gets the select-a-config-file message, and
                // the 9 typed after the export stays in the grid.
                Assert.Equal(p.cTextTable.clsSetFileControl_Plz_Select_ConfigFile, Ui.Answer(() => Ui.ChooseFile(() => Ui.Click(f, "btnImport"), Path.Combine(dir, "other.txt"))));
                Assert.Equal("9", (string)grid.Rows[0].Cells[5].Value);

                Assert.Equal(p.cTextTable.frmMain_FileInportComplete, Ui.Answer(() => Ui.ChooseFile(() => Ui.Click(f, "btnImport"), file)));
                Assert.Equal("2", (string)grid.Rows[0].Cells[5].Value);
                // The import restores 500, the wait time when the file was written, over the 700
                // typed since.
                Assert.Equal("500", Ui.Get<TextBox>(f, "txtWaitTime").Text);

                Ui.Get<TextBox>(f, "txtWaitTime").Text = "700";
                Ui.Answer(() => Ui.ChooseFile(() => Ui.Click(f, "btnExport"), Path.Combine(dir, "second.mstc")));
                // second.mstc holds 700, yet clearing gives 0 and 500, so btnParamClear does not
                // reload the last exported file.
                Ui.Click(f, "btnParamClear");
                Assert.Equal("0", (string)grid.Rows[0].Cells[5].Value);
                Assert.Equal("500", Ui.Get<TextBox>(f, "txtWaitTime").Text);
                f.Close();
            });
        }

        [Fact]
        public void UnreadableSettingsBackupIsTriedOnceOnly()
        {
            Ui.NewWorkDir();
            var config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal);
            string backup = Path.Combine(Path.GetDirectoryName(config.FilePath), "bk_user.mstc");
            Directory.CreateDirectory(Path.GetDirectoryName(backup));
            File.WriteAllText(backup, "<configuration/>");
            // An empty configuration element as bk_user.mstc beside the per-user config makes
            // checkLeadBkUserSetting throw, and the backup must be gone afterwards so a later call
            // cannot read it again.
            Assert.ThrowsAny<System.Exception>(() => new clsSetFileControl(new clsMasterTextTableEng()).checkLeadBkUserSetting());
            Assert.False(File.Exists(backup));
        }
    }
}
