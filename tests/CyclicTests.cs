/*
 * xUnit tests of cyclic transmission in frmMain against SlaveStandIn slaves on 127.0.0.x
 * addresses. Each test makes a new work directory and, in most cases, starts the StandIn slaves.
 * Inside Ui.Run it fills dgvSlave with slave IPs and counts, clicks btnCyclicStart, and uses
 * Ui.WaitFor to poll column 8 state texts, LED states or messages. A slave is made silent through
 * standIn.Find to cause a disconnection. The using block wraps Ui.Run, so the StandIn sockets
 * close only after the form is closed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using SlaveStandIn;
using Xunit;

namespace Conf_TestTool_ToMaster.Tests
{
    public class CyclicTests
    {
        static frmMain OpenMain(clsParam p)
        {
            var f = new frmMain(p);
            f.Show();
            var grid = Ui.Get<DataGridView>(f, "dgvSlave");
            Ui.SetRow(grid, 0, "127.0.0.2", 1);
            Ui.SetRow(grid, 1, "127.0.0.3", 2);
            return f;
        }

        [Fact]
        public void CyclicStartRunsWithTwoSlavesShowsDisconnectionAndStops()
        {
            Ui.NewWorkDir();
            using (var standIn = Ui.StandIn(new Slave("127.0.0.2", 1, 0x1234), new Slave("127.0.0.3", 2, 0x5678)))
            {
                Ui.Run(() =>
                {
                    var p = new clsParam();
                    frmMain f = OpenMain(p);
                    var grid = Ui.Get<DataGridView>(f, "dgvSlave");
                    Ui.Click(f, "btnCyclicStart");
                    Assert.True(Ui.WaitFor(() => (string)grid.Rows[0].Cells[8].Value == p.StateCyclic && (string)grid.Rows[1].Cells[8].Value == p.StateCyclic));
                    Assert.True(Ui.WaitFor(() => p.getDataLinkState() == p.LED_NORMAL));
                    Assert.Equal(p.LED_NORMAL, Ui.Get<LedControl.LedButton>(f, "ledState").ButtonState);
                    Assert.Equal(p.LED_NORMAL, Ui.Get<LedControl.LedButton>(f, "ledArbitrate").ButtonState);
                    Assert.Equal("127.0.0.2_1", (string)grid.Rows[0].Cells[1].Value);
                    Assert.Equal("127.0.0.3_1", (string)grid.Rows[1].Cells[1].Value);
                    Assert.Equal("1234", p.getSlaveVendorCode(0));
                    Assert.Equal("5678", p.getSlaveVendorCode(2));

                    standIn.Find("127.0.0.3").Silent = true;
                    Assert.True(Ui.WaitFor(() => (string)grid.Rows[1].Cells[8].Value == p.StatePararellOff));
                    Assert.Equal(p.StateCyclic, (string)grid.Rows[0].Cells[8].Value);
                    standIn.Find("127.0.0.2").Silent = true;
                    Assert.True(Ui.WaitFor(() => Ui.Get<Label>(f, "lblMessage").Text != ""));

                    Ui.Click(f, "btnCyclicStop");
                    Assert.True(Ui.WaitFor(() => p.getCyclicTransState() == p.LED_STOP));
                    // the monitor's last request line is the frame last sent, not the one before it
                    Thread.Sleep(200);
                    // The last line of lstInReqMsg in the sub monitor must end with SndReqMsg
                    // written as hex bytes, each followed by a space.
                    var sent = Ui.Get<ListBox>(Ui.Get<frmSubMonitor>(f, "fSubMoni"), "lstInReqMsg");
                    Assert.EndsWith(string.Concat(p.SndReqMsg.Select(b => b.ToString("X2") + " ")), (string)sent.Items[sent.Items.Count - 1]);
                    f.Close();
                    Assert.True(f.IsDisposed);
                });
            }
        }

        [Fact]
        public void StartStopRoundsShowNoErrorABusyPortIsReportedAndAbortFreesIt()
        {
            Ui.NewWorkDir();
            using (Ui.StandIn(new Slave("127.0.0.2", 1), new Slave("127.0.0.3", 2)))
            {
                Ui.Run(() =>
                {
                    var p = new clsParam();
                    frmMain f = OpenMain(p);
                    var message = Ui.Get<Label>(f, "lblMessage");
                    // Ten start and stop rounds in a row must each leave lblMessage empty.
                    for (int round = 0; round < 10; round++)
                    {
                        Ui.Click(f, "btnCyclicStart");
                        Assert.True(Ui.WaitFor(() => p.getDataLinkState() == p.LED_NORMAL));
                        Ui.WaitFor(() => false, 100);
                        Ui.Click(f, "btnCyclicStop");
                        Ui.WaitFor(() => false, 300);
                        Assert.Equal("", message.Text);
                    }

                    // A socket bound exclusively to the master endpoint must make the start fail
                    // with a message. That message must still be shown after stop.
                    using (var busy = new UdpClient())
                    {
                        busy.ExclusiveAddressUse = true;
                        busy.Client.Bind(Ui.Master());
                        Ui.Click(f, "btnCyclicStart");
                        Assert.True(Ui.WaitFor(() => message.Text != "", 3000));
                        string shown = message.Text;
                        Ui.Click(f, "btnCyclicStop");
                        Ui.WaitFor(() => false, 300);
                        Assert.Equal(shown, message.Text);
                    }
                    Ui.Click(f, "btnCyclicStart");
                    Assert.True(Ui.WaitFor(() => p.getDataLinkState() == p.LED_NORMAL));
                    // ControlAbort must release the master endpoint. If it did not, the exclusive
                    // Bind just after would throw and fail the test.
                    Ui.Get<clsCyclicControl>(f, "cCyclic").ControlAbort();
                    using (var again = new UdpClient())
                    {
                        again.ExclusiveAddressUse = true;
                        again.Client.Bind(Ui.Master());
                    }
                    f.Close();
                });
            }
        }

        [Fact]
        public void SlavesAfterEmptyRowsCycleAndAReplyFromAnotherAddressIsIgnored()
        {
            Ui.NewWorkDir();
            using (Ui.StandIn(new Slave("127.0.0.2", 1), new Slave("127.0.0.3", 8), new Slave("127.0.0.4", 1)))
            {
                Ui.Run(() =>
                {
                    var p = new clsParam();
                    var f = new frmMain(p);
                    f.Show();
                    var grid = Ui.Get<DataGridView>(f, "dgvSlave");
                    Ui.SetRow(grid, 0, "127.0.0.2", 1);
                    // Rows 1 to 8 are left empty, so the slaves sit at rows 0, 9 and 10 and must
                    // all still reach the cyclic state.
                    Ui.SetRow(grid, 9, "127.0.0.3", 8);
                    Ui.SetRow(grid, 10, "127.0.0.4", 1);
                    var shown = new List<string>();
                    // The handler keeps only non-empty messages. It locks the list because the
                    // list is later read under the same lock.
                    Ui.Get<clsErrMng>(f, "cErrMng").StatusChanged += (m, b) => { if (m != "") lock (shown) shown.Add(m); };
                    Ui.Click(f, "btnCyclicStart");
                    Assert.True(Ui.WaitFor(() => new[] { 0, 9, 10 }.All(r => (string)grid.Rows[r].Cells[8].Value == p.StateCyclic)));

                    // header (data length 50), end code, protocol version 1, slave end code, offset,
                    // reserved bits and slave information, then unit IP 127.0.0.9, group, sequence No.
                    var reply = new List<byte> { 0xD0, 0x00, 0x00, 0xFF, 0xFF, 0x03, 0x00, 50, 0, 0, 0, 1, 0, 0, 0, 0x28, 0 };
                    reply.AddRange(new byte[34]);
                    // The unit IP bytes go lowest first, so 9, 0, 0, 127 is 127.0.0.9. The last
                    // four bytes are group, a zero byte and a two-byte sequence number.
                    reply.AddRange(new byte[] { 9, 0, 0, 127, 0, 0, 0, 0 });
                    using (var stray = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.9"), 0)))
                    {
                        stray.Send(reply.ToArray(), reply.Count, Ui.Master());
                    }
                    Ui.WaitFor(() => false, 500);
                    lock (shown) Assert.Empty(shown);
                    Ui.Click(f, "btnCyclicStop");
                    f.Close();
                });
            }
        }

        [Fact]
        public void OutOfRangeOrEmptyInputGivesTheInputErrorAndDoesNotStart()
        {
            Ui.NewWorkDir();
            Ui.Run(() =>
            {
                var p = new clsParam();
                frmMain f = OpenMain(p);
                var grid = Ui.Get<DataGridView>(f, "dgvSlave");
                var err = new clsErrMng(p.cTextTable);
                // A value of 17 in column 6 must be refused with the threshold error. After it is
                // put back to 1, an empty txtWaitTime must give the blank error.
                grid.Rows[0].Cells[6].Value = "17";
                Assert.EndsWith(err.EMSG_MONITOR_THRESHOLD_OVER, Ui.Answer(() => Ui.Click(f, "btnCyclicStart")));
                grid.Rows[0].Cells[6].Value = "1";
                Ui.Get<TextBox>(f, "txtWaitTime").Text = "";
                Assert.EndsWith(err.EMSG_MONITOR_BLANK_ERR, Ui.Answer(() => Ui.Click(f, "btnCyclicStart")));
                // Neither refused start may create cCyclic.
                Assert.Null(Ui.Get<clsCyclicControl>(f, "cCyclic"));
                f.Close();
            });
        }
    
        [Fact]
        public void ParallelOffOfStation16MarksItsRowAndKeepsCycling()
        {
            Ui.NewWorkDir();
            using (var standIn = Ui.StandIn(new Slave("127.0.0.2", 15), new Slave("127.0.0.3", 1)))
            {
                Ui.Run(() =>
                {
                    var p = new clsParam();
                    frmMain f = OpenMain(p);
                    var grid = Ui.Get<DataGridView>(f, "dgvSlave");
                    grid.Rows[0].Cells[6].Value = "15";
                    grid.Rows[1].Cells[6].Value = "1";
                    Ui.Click(f, "btnCyclicStart");
                    Assert.True(Ui.WaitFor(() => (string)grid.Rows[1].Cells[8].Value == p.StateCyclic));
                    standIn.Find("127.0.0.3").Silent = true;
                    Assert.True(Ui.WaitFor(() => (string)grid.Rows[1].Cells[8].Value == p.StatePararellOff));
                    ushort seq = p.FlarmSeqNo;
                    Assert.True(Ui.WaitFor(() => p.FlarmSeqNo > seq + 5));
                    Assert.Equal(p.StateCyclic, (string)grid.Rows[0].Cells[8].Value);
                    Ui.Click(f, "btnCyclicStop");
                    f.Close();
                });
            }
        }

        [Fact]
        public void DuplicatedSlaveIdIsReportedEvenAfterAnotherSlaveAnswered()
        {
            Ui.NewWorkDir();
            // replies arrive as .2, .3, then .2 again
            using (var standIn = Ui.StandIn(new Slave("127.0.0.2", 1), new Slave("127.0.0.3", 2), new Slave("127.0.0.2", 1)))
            {
                Ui.Run(() =>
                {
                    var p = new clsParam();
                    frmMain f = OpenMain(p);
                    string msg = Ui.Answer(() => { Ui.Click(f, "btnCyclicStart"); Ui.WaitFor(() => Ui.Messages.Count > 0); });
                    Assert.EndsWith(new clsErrMng(p.cTextTable).EMSG_SLAVE_ID_OVERLAP, msg);
                    Ui.Click(f, "btnCyclicStop");
                    f.Close();
                });
            }
        }
    }
}
