/*
 * Shows sent and received messages as timestamped hex lines in two lists, refreshed about once a
 * second. PrintSndMsg and PrintRcvMsg format the bytes held in cParam and append each line, on the
 * form's thread, to a hidden buffer ListBox that keeps at most 101 lines. A background thread
 * started by UpdateSubMonitorStart copies each buffer into its visible list through Invoke until
 * UpdateSubMonitorStop clears the run flag. The pause button only stops that copying, so lines
 * keep arriving in the buffers while the view is frozen. SetObjectName should be called before
 * UpdateSubMonitorStart, because the start and pause code take the button captions from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

namespace Conf_TestTool_ToMaster
{
    public partial class frmSubMonitor : Form
    {
        /// <summary>
        /// const定義
        /// </summary>
        /// 
        // タイマ更新間隔[mS]
        const ulong UPDATE_TIME = 1000;

        // 表示最大行数
        const ushort MAX_LINE = 100;

        // 先頭行番目
        const ushort HEAD_LINE = 0;

        /// <summary>
        /// public変数
        /// </summary>
        /// 
        public struct udphdr
        { /* Standard UDP header */
            public ushort uh_sport;
            public ushort uh_dport;
            public ushort uh_ulen;
            public ushort uh_sum;

            /// <summary>
            /// Fills all four header fields in one call, in source port, destination port, length,
            /// checksum order.
            /// </summary>
            public void set(ushort sport, ushort dport, ushort ulen, ushort sum)
            {
                this.uh_sport = sport;
                this.uh_dport = dport;
                this.uh_ulen = ulen;
                this.uh_sum = sum;
            }
        };

        /// <summary>
        /// フォーム変数
        /// </summary>
        private static frmSubMonitor _subMonitorInstance;

        /// <summary>
        ///  クラス
        /// </summary>
        private static clsParam cParam;

        /// <summary>
        /// Thread変数
        /// </summary>
        Thread submonitor_thrd ;
        /// <summary>
        /// bool 変数
        /// </summary>
        private bool submonitor_update;
        /// <summary>
        /// True while the view is paused; the refresh thread keeps running and sleeping but skips
        /// the copy into the visible lists.
        /// </summary>
        private bool stop_monitor_flg;

        /// <summary>
        /// Matches AddInReqText and AddInAnsText so PrintSndMsg and PrintRcvMsg can marshal a
        /// single line to the form's thread.
        /// </summary>
        private delegate void ListBoxUpdateControl(string text);
        /// <summary>
        /// Matches AddReqText and AddAnsText so the refresh thread can pass a whole buffer list to
        /// the form's thread.
        /// </summary>
        private delegate void ListBoxUpdateData(ListBox list);
        /// <summary>
        /// Buffer lists that are never added to Controls, so they are not displayed; they only hold
        /// lines until the next refresh copies them.
        /// </summary>
        private ListBox lstInReqMsg;
        private ListBox lstInAnsMsg;
        /// <summary>
        /// Captions set by SetObjectName; nameButtonStop is shown while the view updates and
        /// nameButtonRun while it is paused.
        /// </summary>
        string nameButtonRun;
        string nameButtonStop;

        public static frmSubMonitor SubMonitorInstance
        {
            get { return _subMonitorInstance; }
            set
            {
                _subMonitorInstance = value;
            }
        }

        /// <summary>
        /// The getter returns the text of the selected item. The setter adds to the visible list,
        /// not the buffer, so a running refresh replaces that line within about a second.
        /// </summary>
        public string ReqMsgText
        {
            get { return lstReqMsg.Text; }
            set
            {
                lstReqMsg.Items.Add(value);
            }
        }

        System.Diagnostics.Stopwatch UpdateSubMonitorWaitStopWatch = new System.Diagnostics.Stopwatch();
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cparam">パラメータクラス</param>
        public frmSubMonitor(clsParam cparam)
        {
            InitializeComponent();

            // パラメータ設定
            cParam = cparam;
            this.lstInReqMsg = new ListBox();
            this.lstInAnsMsg = new ListBox();
        }

        ~frmSubMonitor()
        {
            // Only clears the run flag, so a loop still running leaves at its next check, up to
            // one sleep later.
            UpdateSubMonitorStop();
        }

        /// <summary>
        /// サブ画面表示viewスレッド開始
        /// </summary>
        public void UpdateSubMonitorStart()
        {
            submonitor_update = true;
            stop_monitor_flg = false;
            btnStopMonitorUpdate.Text = nameButtonStop;

            // Starting again replaces submonitor_thrd, which makes any earlier loop leave at its
            // next check; IsBackground keeps the thread from holding the process open at exit.
            submonitor_thrd = new Thread(UpdateSubMonitorView);
            submonitor_thrd.IsBackground = true;
            submonitor_thrd.Start();
        }

        /// <summary>
        /// サブ画面表示viewスレッド停止
        /// </summary>
        public void UpdateSubMonitorStop()
        {
            submonitor_update = false;
        }

        /// <summary>
        /// サブ画面表示view処理関数
        /// </summary>
        private void UpdateSubMonitorView()
        {
            try
            {
                // The loop ends when submonitor_update goes false or a later start has made a new
                // thread. An exception from either copy, such as Invoke on a disposed form, also
                // ends the thread silently through the empty catch.
                while (this.submonitor_update && (submonitor_thrd == Thread.CurrentThread))
                {
                    if (!stop_monitor_flg)
                    {
                        // Invoke blocks until the copy finishes on the form's thread, where
                        // PrintSndMsg and PrintRcvMsg also append, so a buffer is not read and
                        // changed at the same time.
                        if (this.InvokeRequired)
                            this.Invoke(new ListBoxUpdateData(AddReqText), this.lstInReqMsg);
                        else
                            this.AddReqText(this.lstInReqMsg);

                        if (this.InvokeRequired)
                            this.Invoke(new ListBoxUpdateData(AddAnsText), this.lstInAnsMsg);
                        else
                            this.AddAnsText(this.lstInAnsMsg);
                    }
                    // 1000ms間隔で呼（更新停止中も待つ）
                    Thread.Sleep(1000);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 閉じるボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form is hidden, not closed, because ControlBox is off and this button is the
            // only way out; showing it again needs another UpdateSubMonitorStart to resume
            // refreshing.
            this.Visible = false;
            UpdateSubMonitorStop();
        }

        private void lstReqMsg_MouseDoubleClick(object sender, MouseEventArgs e) {
            // A double click with no item selected does nothing; otherwise the selected line's
            // text is put on the clipboard.
            if (this.lstReqMsg.SelectedItem == null)
            {
                return;
            }
            Clipboard.SetText(this.lstReqMsg.SelectedItem.ToString());
        }

        private void frmSubMonitor_Load(object sender, EventArgs e)
        {
            // Records this form in the static SubMonitorInstance so code without a reference can
            // reach it.
            SubMonitorInstance = this;
        }
        /// <summary>
        /// RequestListに追加
        /// </summary>
        /// <param name="list_inData"></param>
        internal void AddReqText(ListBox list_inData)
        {
            // The whole visible list is cleared and rebuilt from the buffer on every refresh, with
            // redraw suspended between BeginUpdate and EndUpdate so it does not flicker.
            this.lstReqMsg.BeginUpdate();

            // textview表示 初期化
            lstReqMsg.Items.Clear();

            // textview表示
            lstReqMsg.Items.AddRange(list_inData.Items);

            // view通信内容をset
            lstReqMsg.TopIndex = lstReqMsg.Items.Count-1;
            // Setting TopIndex to the last index scrolls to the newest line.
            lstReqMsg.EndUpdate();

        }

        /// <summary>
        /// ReqListに追加
        /// </summary>
        /// <param name="text"></param>
        internal void AddInReqText(string text)
        {
            // textview表示
            this.lstInReqMsg.Items.Add(text);

            // 最終行を表示
            this.lstInReqMsg.TopIndex = this.lstInReqMsg.Items.Count - 1;

            // textview表示view最大行数
            if (this.lstInReqMsg.TopIndex > MAX_LINE)
            {
                // The check reads back the TopIndex just set to Count - 1, so it drops one line
                // once Count passes 101; for example, the 102nd line gives TopIndex 101 > 100, and
                // the oldest is removed, leaving 101.
                this.lstInReqMsg.Items.RemoveAt(0);
            }
        }

        /// <summary>
        /// AnswerListに追加
        /// </summary>
        /// <param name="list_inData"></param>
        internal void AddAnsText(ListBox list_inData)
        {
            // Same rebuild as AddReqText, for the answer list.
            this.lstAnsMsg.BeginUpdate();

            // textview表示 初期化
            lstAnsMsg.Items.Clear();

            // textview表示
            lstAnsMsg.Items.AddRange(list_inData.Items);

            // view通信内容をset
            lstAnsMsg.TopIndex = lstAnsMsg.Items.Count-1;
            lstAnsMsg.EndUpdate();

        }

        /// <summary>
        /// AnsListに追加
        /// </summary>
        /// <param name="text"></param>
        internal void AddInAnsText(string text)
        {
            // textview表示
            this.lstInAnsMsg.Items.Add(text);
            // 最終行を表示
            this.lstInAnsMsg.TopIndex = this.lstInAnsMsg.Items.Count - 1;
            // Same 101-line limit as AddInReqText: with 102 lines TopIndex is 101 and the oldest
            // line is removed.
            if (this.lstInAnsMsg.TopIndex > MAX_LINE)
            {
                this.lstInAnsMsg.Items.RemoveAt(0);
            }
        }

        /// <summary>
        /// コマンド内容をprint 送信
        /// </summary>
        public void PrintSndMsg()
        {

            // Builds one line: the timestamp with milliseconds after a colon, cParam.SndOtherMsg,
            // then every element of SndReqMsg as two upper-case hex digits, each followed by a
            // space.
            System.Text.StringBuilder strSndMsg = new System.Text.StringBuilder();
            DateTime dtNow = DateTime.Now;
            try
            {
                // 現在時刻
                strSndMsg.Append(dtNow.ToString("yyyy/MM/dd_HH:mm:ss:fff") + " ");

                // TXの文字
                strSndMsg.Append(cParam.SndOtherMsg + " ");

                // データ出力
                for (ulong iCnt = 0; iCnt < (ulong)cParam.SndReqMsg.Length; iCnt++)
                {
                    // For a value of 10, Convert gives "a", PadLeft makes "0a" and ToUpper makes
                    // "0A".
                    strSndMsg.Append(Convert.ToString(cParam.SndReqMsg[iCnt], 16).PadLeft(2, '0').ToUpper() + " ");
                }


                // Textbox表示
                if (this.InvokeRequired)
                    this.Invoke(new ListBoxUpdateControl(AddInReqText), strSndMsg.ToString());
                else
                    this.AddInReqText(strSndMsg.ToString());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// コマンド内容をprint 受領
        /// </summary>
        public void PrintRcvMsg()
        {
            // Built like the send line, but using RcvOtherMsg and only the first RcvDataLength
            // elements of RcvAnsMsg.
            System.Text.StringBuilder strRcvMsg = new System.Text.StringBuilder();
            DateTime dtNow = DateTime.Now;

            try
            {
                // 現在時刻
                strRcvMsg.Append(dtNow.ToString("yyyy/MM/dd_HH:mm:ss:fff") + " ");

                // "RX:"の文字
                strRcvMsg.Append(cParam.RcvOtherMsg + " ");

                // データ出力
                for (ulong iCnt = 0; iCnt < cParam.RcvDataLength; iCnt++)
                {
                    strRcvMsg.Append(Convert.ToString(cParam.RcvAnsMsg[iCnt], 16).PadLeft(2, '0').ToUpper() + " ");
                }

                // Textbox表示
                if (this.InvokeRequired)
                    this.Invoke(new ListBoxUpdateControl(AddInAnsText), strRcvMsg.ToString());
                else
                    this.AddInAnsText(strRcvMsg.ToString());
			}
            catch (Exception)
            {
                throw;
            }
        }

        private void btnClear_Click(object sender, EventArgs e) {
            //画面初期化
            lstReqMsg.Items.Clear();
            lstAnsMsg.Items.Clear();
            // The buffers must be cleared too; otherwise the next refresh would copy the old lines
            // back into the visible lists.
            lstInReqMsg.Items.Clear();
            lstInAnsMsg.Items.Clear();
        }

        /// <summary>
        /// サブ画面の各表示名称を設定
        /// </summary>
        /// <param name="req"></param>
        /// <param name="ans"></param>
        /// <param name="clear"></param>
        /// <param name="close"></param>
        public void SetObjectName(string req, string ans, string clear, string close, string run, string stop)
        {
            // The run and stop captions are not applied here; they are stored and shown by
            // UpdateSubMonitorStart and the pause toggle.
            this.lblReqMsg.Text = req;
            this.lblAnsMsg.Text = ans;
            this.btnClear.Text = clear;
            this.btnClose.Text = close;
            this.nameButtonRun = run;
            this.nameButtonStop = stop;
		}
        /// <summary>
        /// 表示ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStopMonitorUpdate_Click(object sender, EventArgs e)
        {
            // Toggles the pause. While paused, the buffers keep filling, so resuming shows the
            // newest 101 lines at most.
            if (false == stop_monitor_flg)
            {
                stop_monitor_flg = true;
                this.btnStopMonitorUpdate.Text = nameButtonRun;
            }
            else
            {
                stop_monitor_flg = false;
                this.btnStopMonitorUpdate.Text = nameButtonStop;
            }

        }

        /// <summary>
        /// Form位置設定
        /// </summary>
        /// <param name="location_x">親フォームの原点</param>
        /// <param name="location_y">同上</param>
        /// <param name="width">親フォームの横幅</param>
        /// <param name="height">同上の高さ</param>
        public void SetShowPlace(int location_x, int location_y, int width, int height)
        {
            // Centers this form over the given parent rectangle; for example, a parent at x 100,
            // width 1200, and this width 1024 give x = 100 + 176 / 2 = 188.
            this.Location = new Point(location_x + (width - this.Width) / 2, location_y + (height - this.Height) / 2);
        }
	}
}
