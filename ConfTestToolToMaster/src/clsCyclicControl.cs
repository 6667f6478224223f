/*
 * Runs the master side of a cyclic UDP exchange: a background thread drives a table-keyed state
 * machine that sends a request frame, waits for the send to complete, collects replies until a
 * timer or the full set of expected replies ends the cycle, then updates per-area status and
 * queues the next request. Replies arrive through Update, which the receiver's StatusChanged event
 * raises, and Update hands them to ReceveAnalyze. Parsed values go into cParam, while
 * RcvMediateReqFlg, SlaveOverlapFlg and RcvAreaCodeState carry what was received over to the state
 * functions. CyclicMode and CyclicEvent select the next function, and ControlStop or ControlAbort
 * end the loop by setting both to their END values together with endflg. The constructor builds
 * the dispatch table, then ControlStart launches the loop, which opens the receiver before any
 * send.
 */
using System;
using System.Linq;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// cyclicコントロールクラス
    /// </summary>
    class clsCyclicControl
    {
        //********************************************************
        //定義
        //********************************************************
        public const ushort MODE_IDOL = 0;			// IDOL状態
        public const ushort MODE_SND = 1;				// spySndモード
        public const ushort MODE_RCV = 2;				// spyRcvモード
        public const ushort MODE_TIMEOUT = 3;			// Timeoutモード
        /// <summary>
        /// ControlStop and ControlAbort set this together with EVENT_END, and the table maps that
        /// pair to CyclicEnd.
        /// </summary>
        public const ushort MODE_END = 15;            // 終了モード

        /// <summary>
        /// Events pair with the modes above to form the dispatch key, and one event can map to
        /// different functions under different modes; for example EVENT_RCV_MEDIATE_WAIT runs
        /// RcvMediateWait under MODE_RCV but TimeoutMediate under MODE_TIMEOUT.
        /// </summary>
        public const ushort EVENT_REQ = 0x0100;		// Reqセット指示
        public const ushort EVENT_SND_WAIT = 0x0101;	// spySnd完了待ち
        public const ushort EVENT_RCV_MEDIATE_WAIT = 0x0102; // spyRcv調停完了待ち
        public const ushort EVENT_RCV_CYCLIC_WAIT = 0x0103;  // spyRcv周期完了待ち
        public const ushort EVENT_TIMEOUT_MEDIATE = 0x0104;  // タイムアウト（調停受信）
        public const ushort EVENT_CYCLIC_TIMEOUT = 0x0105;	// タイムアウト（周期受信）
        public const ushort EVENT_END = 0x010F;		// ユーザー切断

        public const ushort MAX_STATE_NUM = 5;			// ステートマシン最大数(AreaCode最大数と同じ])
        public const ushort MAX_EVENT_NUM = 7;			// イベント最大数
        /// <summary>
        /// SetFuncTable fills exactly this many entries, and after the loop CyclicControl calls the
        /// last one directly, which is the MODE_END/EVENT_END entry bound to CyclicEnd; a new entry
        /// needs this count raised and the end entry kept last.
        /// </summary>
        public const ushort MAX_FUNC_TABLE = 14;			// ファンクションテーブル数

        //********************************************************
        //変数
        //********************************************************
        private static frmMain frmMainControl;	// driver画面
        private clsReceve cReceve = new clsReceve();   // clsReceveクラス
        private clsSend cSend = new clsSend();		// clsSendクラス
        /// <summary>
        /// The same timer manager is passed to cReceve in the constructor, so the mediate and
        /// receive timers that the state functions start and check are the ones cReceve was given.
        /// </summary>
        private clsTimerMng cTimer = new clsTimerMng();	// clsTimerMngクラス
        private clsErrMng cErrMsg;				// ErrMngクラス
        private clsCalc cCalc = new clsCalc();         // clsCalcクラス
        private System.Data.DataTable ReqSndTable = new System.Data.DataTable();    // ReqSndデータ定義テーブル
        private System.Data.DataTable ReqRcvTable = new System.Data.DataTable();    // ReqRcvデータ定義テーブル
        /// <summary>
        /// Created by ControlStart and used by ControlAbort, which therefore needs ControlStart to
        /// have run first.
        /// </summary>
        private System.Threading.Thread thrd;          // スレッド生成
        private clsParam cParam;			// clsParamクラス
        /// <summary>
        /// Together with CyclicEvent this is the dispatch key; state functions on the worker thread
        /// set both for the next pass, and ControlStop and ControlAbort overwrite them from the
        /// calling thread.
        /// </summary>
        private ushort CyclicMode;		// ステートマシンの状態
        private ushort CyclicEvent;		// ステートマシンのイベント種別
        /// <summary>
        /// Set by ReceveAnalyze when a Req frame passes every field check in TreatMasterArbitrate.
        /// RcvMediateWait then ends the session, and TimeoutRcv skips its no-reply error display.
        /// Only the start of CyclicControl clears it.
        /// </summary>
        private bool RcvMediateReqFlg = false; // 調停受信要求中
        /// <summary>
        /// Set in TreatRcvData when a reply's unit address is already in cParam.ResIP for this
        /// cycle, and cleared by the next reply whose address is new; RcvCyclicWait ends the
        /// session while it is set.
        /// </summary>
        private bool SlaveOverlapFlg = false; // Slaveアドレス重複要求中
        /// <summary>
        /// Shared with the creator of this class; Update puts each received message in and
        /// immediately takes one out for analysis.
        /// </summary>
        private System.Collections.Generic.Queue<clsDataMng> msgq;	// メッセージキュー宣言
        private frmSubMonitor fSubMoni = null;		// フォームモニタ
        /// <summary>
        /// Reception time of the last normal Res frame. It is stored before that frame is parsed,
        /// so TreatRcvData can record it as the standard response time for an enabled area whose
        /// top station is 1.
        /// </summary>
        private double lTime = 0.0;                    // 受信時刻

        /// <summary>
        /// Snapshot of cParam.getCyclicSetStart(), taken at thread start and again at the end of
        /// each TimeoutRcv. CheckParallelOff treats a sending area whose bit is clear here as newly
        /// started and presets its counter.
        /// </summary>
        private byte[] StopCheckInfo;    // 機器停止検知用で一時保管用
        /// <summary>
        /// One bit per area, set by TreatRcvData when that area's reply is parsed and published
        /// through cParam.setRcvTransInstruct. TimeoutRcv clears bits for areas with a nonzero end
        /// code and then resets the whole array for the next cycle. init replaces this two-byte
        /// array with one of getMaxBitNum() bytes.
        /// </summary>
        private byte[] RcvAreaCodeState = new byte[2];    // エリア毎の受信データ制御ビット配列

        /// <summary>
        /// Allocated once in init and reused for every request. MakeSndMsg writes from offset 0 and
        /// SendExec sends only the built length, so bytes left past that length by longer earlier
        /// frames are never sent.
        /// </summary>
        public byte[] SndMsg;	// 送信データ格納領域
        public byte[] RcvMsg;	// 受信データ格納領域
        /// <summary>
        /// Loop condition of CyclicControl. CyclicEnd, ControlStop, ControlAbort, RcvCyclicWait and
        /// TimeoutRcv set it, and only init and the start of CyclicControl clear it.
        /// </summary>
        public bool endflg = false;			// 終了フラグ

        /// <summary>
        /// Reads and writes the static frmMainControl, so a value set through one instance is seen
        /// by all.
        /// </summary>
        public frmMain frmMainInstance
        {
            set
            {
                frmMainControl = value;
            }
            get
            {
                return frmMainControl;
            }
        }

        //********************************************************
        // ステートマシンテーブル
        //********************************************************

        // 関数ポインタ
        public delegate ushort FuncTable();

        // ステートマシン要素テーブル構造体
        public struct FuncArrayTable
        {
            /// <summary>
            /// Called with no arguments. CyclicControl stores the return value, but the next step
            /// depends only on the CyclicMode and CyclicEvent the function leaves behind.
            /// </summary>
            public FuncTable funcTable;         // ファンクションテーブル
            public ushort modeCode;             // ステータス,	0：IDLE。1：送信状態。2：受信中。3：送信完了待
            public ushort eventCode;            // イベント
        }
        // ステートマシンテーブル宣言
        FuncArrayTable[] funcArrTable = new FuncArrayTable[MAX_FUNC_TABLE];

        //********************************************************
        //コンストラクタ
        //********************************************************
        /// <summary>
        /// コンストラクタ(POST)
        /// </summary>
        /// <param name="cparam">clsParamクラス</param>
        /// <param name="fsub">フォームモニタ</param>
        /// <param name="queue">メッセージキュー</param>
        /// <param name="cerrmsg">ErrMngクラス</param>
        public clsCyclicControl(clsParam cparam, frmSubMonitor fsub, System.Collections.Generic.Queue<clsDataMng> queue, clsErrMng cerrmsg)
        {
            cParam = cparam;
            // Replaces the static frmMainControl with a new form built from cParam, which is why
            // cParam is assigned first.
            frmMainControl = new frmMain(cParam);
            fSubMoni = fsub;
            cErrMsg = cerrmsg;
            msgq = queue;
            // Both the sender and the receiver report through Update, which uses its sndrcv
            // argument to tell a send notification (0) from a received message.
            cSend.StatusChanged += Update;
            cReceve.StatusChanged += Update;
            // init reads cParam for the master address and the bit-array size and builds the
            // dispatch table, so it must follow the cParam assignment and come before
            // ControlStart.
            init();
            // Hands the shared timer manager to the receiver after init; the state functions start
            // and check timers on this same object.
            cReceve.setTimer(cTimer);		//cReceve:clsTimerMngインスンタスを設定
        }

        //********************************************************
        //デストラクタ
        //********************************************************
        /// <summary>
        /// デストラクタ
        /// </summary>
        ~clsCyclicControl()
        {
        }

        //********************************************************
        //プロセス
        //********************************************************
        /// <summary>
        /// スレッド実行
        /// </summary>
        public void ControlStart()
        {
            //**************
            //スレッド実行
            //**************
            thrd = new System.Threading.Thread(CyclicControl);
            // A background thread does not keep the process alive once the foreground threads end,
            // so closing the application does not wait for the loop.
            thrd.IsBackground = true;
            // The thread runs CyclicControl, which opens the receiver and then dispatches states
            // until endflg is true.
            thrd.Start();

        }

        /// <summary>
        /// 終了処理
        /// </summary>
        public void ControlStop()
        {
            //**************
            // 変数初期化
            //**************
            CyclicMode = MODE_END;						// 終了モード
            // With endflg set just below, the worker either dispatches this END pair to CyclicEnd
            // or sees endflg first and leaves the loop. In both cases CyclicControl calls
            // CyclicEnd after the loop, which stops the timers and the receiver.
            CyclicEvent = EVENT_END;						// ユーザー切断

            //**************
            // 終了処理
            //**************
            endflg = true;						// 変数終了化

            // Gives the worker about 20 ms to notice endflg; nothing here waits for the thread to
            // finish.
            System.Threading.Thread.Sleep(20);		//終了監視時間確保
        }

        /// <summary>
        /// スレッドAbort
        /// </summary>
        public void ControlAbort()
        {
            //**************
            // 終了処理
            //**************
            cReceve.Abort();							//受信オブジェクト解放へ遷移

            //**************
            // 変数初期化
            //**************
            CyclicMode = MODE_END;						// 終了モード
            // The END pair and endflg are set as in ControlStop, but here the receiver is aborted
            // first and the thread is aborted afterwards.
            CyclicEvent = EVENT_END;						// ユーザー切断

            //**************
            // 終了処理
            //**************
            endflg = true;						// 変数終了化
            // Needs thrd from ControlStart; after this the reference is dropped, so a later stop
            // needs a fresh ControlStart.
            thrd.Abort();							// スレッド停止
            thrd = null;							// スレッドオブジェクト解放
        }

        /// <summary>
        /// 送信画面モニタへの通知
        /// </summary>
        /// <param name="sndmsg">送信データ</param>
        public void Update(clsDataMng rmsg, ushort sndrcv = 0)
        {
            try
            {
                //*********************
                //送信データモニタ
                //*********************
                if (sndrcv == 0)
                {
                    // A send notification only refreshes the send monitor; the frame it shows was
                    // copied into cParam.SndReqMsg by SndReq before the send started.
                    fSubMoni.PrintSndMsg();
                }
                //*********************
                //受信時(clsReceve,3次)
                //*********************
                else
                {
                    // Dequeue returns the oldest queued message, so the message analyzed is rmsg
                    // only when the shared queue was empty before this call.
                    msgq.Enqueue(rmsg);										// 受信メッセージを呼び出し側へ通知
                    ReceveAnalyze(msgq.Dequeue());							// 受信解析
                }
            }
            catch (System.Exception)
            {
                // ターゲットと通信中にフォームを閉じると、スレッド停止に時間がかかるため、
                // フォーム閉メソッドで例外が発生することがあり、ここでも例外が発生する可能性がある
            }
            return;
        }

        // ************************************
        // cyclicControl
        // 概 要。 周期通信制御
        // 引 数。 なし
        // 戻り値。 なし
        // ************************************
        private void CyclicControl()
        {
            ushort retcode = 0;			// リターンコード
            try
            {
                // ************************************
                // 変数初期化
                // ************************************
                if (!cParam.cMasterParam.getNoMasterArbitration())	// 自分が調停マスターの場合
                {
                    // When getNoMasterArbitration() returns false, the first pass runs PrgReq,
                    // which starts the mediate timer; the first Req is sent only after
                    // RcvMediateWait sees that timer expire.
                    CyclicMode = MODE_IDOL;						// IDOL状態
                    CyclicEvent = EVENT_REQ;					// Reqセット指示
                }
                else                                                // 自分が調停マスター以外の場合
                {
                    // Otherwise the first pass runs TimeoutMediate, which moves straight to
                    // MODE_SND/EVENT_REQ, so the first Req is built and sent on the second pass.
                    CyclicMode = MODE_RCV;						// 受信モード
                    CyclicEvent = EVENT_TIMEOUT_MEDIATE;		// タイムアウト（調停受信）
                }

                // Clearing endflg and both receive flags here keeps values left by an earlier run
                // from carrying into this one.
                endflg = false;						// 終了フラグ
                RcvMediateReqFlg = false;
                SlaveOverlapFlg = false;

                // ************************************
                // 送信変数初期化
                // ************************************
                // 機器毎の通信正常/異常終了の結果
                ushort maxAreaCode = cParam.getMaxAreaCode();
                // EndCode holds one end code per area. It is zeroed only here and otherwise
                // changes only when TreatRcvData files a reply's end code under its area, so
                // TimeoutRcv sees the last code each area reported.
                for (ushort ix = 0; ix < maxAreaCode; ix++)
                {
                    cParam.EndCode[ix] = 0;
                }
                // 機器毎の通信停止検知の一時保管
                StopCheckInfo = cParam.getCyclicSetStart();
                // 調停受信タイムアウトの設定
                cTimer.setWaitRcvTime(cParam.cMasterParam.getWaitTime());

                // 通信開始
                cReceve.Start(cParam.cMasterParam.getPortNo(), cParam.cMasterParam.getIpAddMasterString());
                // cSend is pointed at the receiver's udpServer again after cReceve.Start, so sends
                // use whatever socket the receiver holds once it has started.
                cSend.udpClient = cReceve.udpServer;

                // ステートマシン実行
                while (!endflg)
                {
                    // Each pass scans the table for the first entry whose mode and event both
                    // match and calls it once. A pair with no entry calls nothing, and the while
                    // loop scans again at once.
                    for (ushort ix = 0; ix < MAX_FUNC_TABLE; ix++)
                    {
                        if ((funcArrTable[ix].modeCode == CyclicMode) && (funcArrTable[ix].eventCode == CyclicEvent))
                        {
                            // retcode keeps the result, but dispatch depends only on the
                            // CyclicMode and CyclicEvent the called function sets.
                            retcode = funcArrTable[ix].funcTable();
                            break;
                        }
                    }
                }
                // 次の周期通信が開始されるまでの間、「LED_PROCESS」を設定したままにする為、ここでテスト状態をSTOPにする事
                cParam.setCyclicTransState(cParam.LED_STOP);
                // The last table entry is CyclicEnd, so after every exit without an exception the
                // timers stop, the receiver stops and endflg is set. This holds even when a table
                // entry already ran CyclicEnd and this is its second call.
                funcArrTable[MAX_FUNC_TABLE - 1].funcTable();
            }
            catch (System.Exception ex)
            {
                // An exception from any state function ends the thread here, past the CyclicEnd
                // call, so timers and receiver are left as they were; the error is shown through
                // cErrMsg.
                cErrMsg.ViewErrMsg_ST(cErrMsg.ECODE_EXCEPTION, ex.Message, 1);
                retcode = 0xFFFF;
            }
        }

        /// <summary>
        /// drv_ReceveAnalyze
        /// 概 要。受信内容解析
        /// 引 数。cmsg (in)データ
        /// 戻り値。なし
        /// </summary>
        /// <param name="cmsg">データ</param>
        public void ReceveAnalyze(clsDataMng cmsg)
        {
            try
            {
                // ヘッダを解析
                ushort headerCode = (ushort)(cmsg.Data[0] + (cmsg.Data[1] << 8));
                // Bytes 0 and 1 are combined with byte 0 as the low part and passed through
                // clsCalc.EndianSwapUS before being compared with the configured Res and Req
                // sub-headers; a frame that matches neither is ignored.
                headerCode = clsCalc.EndianSwapUS(headerCode);
                if (headerCode == cParam.getAnsSubHeader())	// Res
                {
                    // 正常終了コードか解析
                    ushort cccCode = clsCalc.EndianSwapUS((ushort)(cmsg.Data[9] + (cmsg.Data[10] << 8)));
                    // Only a zero end code leads to TreatCyclicData. A nonzero one is shown as
                    // abnormal and the body is not parsed, so the area's receive bit is not set by
                    // this reply.
                    if (cccCode == 0)
                    {
                        // 受信時刻の保存
                        lTime = cmsg.lTime;
                        // 電文解析
                        TreatCyclicData(cmsg);
                        cParam.RcvOtherMsg = "[" + cParam.cTextTable.clsCyclicControl_Nomarl + "]";
                    }
                    else                                // 異常
                    {
                        // 処理せず
                        cParam.RcvOtherMsg = "[" + cParam.cTextTable.clsCyclicControl_Abnormal + "]";
                    }

                    // The raw frame and its length go to the receive monitor for normal and
                    // abnormal replies alike.
                    cParam.RcvAnsMsg = cmsg.Data;
                    cParam.RcvDataLength = (ushort)cmsg.len;
                    fSubMoni.PrintRcvMsg();
                }
                else if (headerCode == cParam.getReqSubHeader())	// Req
                {
                    //調停受信中のみ、調停要求受信解析を行う
                    ushort retTimeout = cTimer.TimerCheck(cTimer.getTimeMediateTid());
                    if (retTimeout != 0)
                    {
                        // TreatMasterArbitrate returns the overlap code only when every field of
                        // the Req matches. It returns 0 when any field differs and 0xFFFF on an
                        // exception, such as a frame too short to read.
                        ushort ret = TreatMasterArbitrate(cmsg);
                        if (ret != 0)
                        {
                            // エラーコード表示処理
                            cErrMsg.ViewErrMsg_US(ret);
                            // The error code constants are hex strings, so the overlap code is
                            // parsed with HexNumber before it is compared with the numeric result.
                            if (ushort.Parse(cErrMsg.ECODE_MASTER_ARBITRATE_OVERLAP_MASTER, System.Globalization.NumberStyles.HexNumber) == ret)
                            {
                                // This flag makes the next RcvMediateWait pass end the session,
                                // and the Req frame itself is then shown on the receive monitor.
                                RcvMediateReqFlg = true;
                                cParam.RcvOtherMsg = "[" + cParam.cTextTable.clsCyclicControl_Nomarl + "]";
                                // 表示を変更する
                                cParam.RcvAnsMsg = cmsg.Data;
                                cParam.RcvDataLength = (ushort)cmsg.len;
                                fSubMoni.PrintRcvMsg();
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // LED点灯変更処理
                cParam.setCyclicTransState(cParam.LED_ERROR);
                // Sets the LED and stop factor before rethrowing. When the call comes from Update,
                // the rethrown exception is caught there and discarded, so it does not propagate
                // back into the notifying object.
                cParam.setStopFactor(ex.GetHashCode().ToString());
                // 例外エラーコード表示処理
                cErrMsg.ViewErrMsg_ST(cErrMsg.ECODE_EXCEPTION, ex.Message, 1);
                throw;
            }
        }

        /// <summary>
        /// TreatCyclicData
        /// 概 要。Resの周期要求受信内容解析
        /// 引 数。 cmsg (in)データ
        /// 		index (in)データインデックス
        /// 戻り値。エラーコード
        /// </summary>
        private void TreatCyclicData(clsDataMng cmsg)
        {
            // index follows the header fields in order; after items 0 to 6 it reaches 11, the
            // first byte of the body that TreatRcvData parses.
            ushort index = 0;
            ushort itemIndex = 0;
            bool setFlg = false;
            bool endFlg = false;
            ushort retCode = 0;
            string excpMsg = "";

            try
            {
                while (!endFlg)
                {
                    switch (itemIndex)
                    {
                        case 0:	// MDヘッダ
                            // The sub-header is combined with its first byte low, as in
                            // ReceveAnalyze, while items 3, 5 and 6 below combine with the first
                            // byte high; both go through EndianSwapUS.
                            ushort headerCode = clsCalc.EndianSwapUS((ushort)(cmsg.Data[index] + (cmsg.Data[index + 1] << 8)));
                            setFlg = CheckDataUS(headerCode, cParam.getAnsSubHeader());
                            index += 2;
                            break;

                        case 1: // ネットワーク番号
                            byte netNo = cmsg.Data[index];
                            setFlg = CheckDataByte(netNo, cParam.getAnsNetworkNo());
                            index++;
                            break;

                        case 2: // 局番
                            byte areaCode = cmsg.Data[index];
                            setFlg = CheckDataByte(areaCode, cParam.getAnsAreaCode());
                            index++;
                            break;

                        case 3: // 要求先ユニットI/O番号
                            ushort ioNo = clsCalc.EndianSwapUS((ushort)((cmsg.Data[index] << 8) + cmsg.Data[index + 1]));
                            setFlg = CheckDataUS(ioNo, cParam.ReqCombackIONo);
                            index += 2;
                            break;

                        case 4: //	要求先マルチドロップ局番
                            byte reqMultiDropNo = cmsg.Data[index];
                            setFlg = CheckDataByte(reqMultiDropNo, cParam.ReqMultiDropAreaCode);
                            index++;
                            break;

                        case 5:	//	要求データ長
                            ushort reqDataLength = clsCalc.EndianSwapUS((ushort)((cmsg.Data[index] << 8) + cmsg.Data[index + 1]));
                            // The length must equal the number of bytes that follow the length
                            // field. At index 7 that is cmsg.len minus 9, so a 100-byte reply must
                            // carry 91.
                            setFlg = CheckDataUS(reqDataLength, (ushort)(cmsg.len - index - 2));
                            index += 2;
                            break;

                        case 6:	//	終了コード
                            ushort endCode = clsCalc.EndianSwapUS((ushort)((cmsg.Data[index] << 8) + cmsg.Data[index + 1]));
                            // ReceveAnalyze calls this method only after reading a zero word at
                            // the same offset, so this check repeats that condition.
                            setFlg = CheckDataUS(endCode, 0);
                            index += 2;
                            break;

                        case 7:	//	Res周期送信データ
                            // The body parse reports its own problems through the error display
                            // and returns a code; the header loop ends after it, whatever that
                            // code is.
                            retCode = TreatRcvData(cmsg, index);
                            endFlg = true;
                            break;

                        default:
                            setFlg = false;
                            break;
                    }

                    // 異常の場合、処理を終了する
                    if (setFlg == false)
                    {
                        // A header mismatch leaves retCode at 0, so the reply is dropped without
                        // an error display or LED change.
                        break;
                    }

                    itemIndex++;
                }
            }
            catch (System.Exception ex)
            {
                // 	想定外の電文。もしくは不正な電文
                retCode = ushort.Parse(cErrMsg.ECODE_EXCEPTION, System.Globalization.NumberStyles.HexNumber);
                // Reached, for example, when the frame is shorter than the header offsets being
                // read; the exception's hash and its message are joined for the display.
                excpMsg = ex.GetHashCode().ToString() + ":" + ex.Message;
            }
            finally
            {
                // retCode becomes nonzero from TreatRcvData's result or from an exception while
                // the header is read. Either case shows the error, sets the data-link LED to error
                // and records the code, in decimal, as the stop factor.
                if (retCode != 0)
                {
                    cErrMsg.ViewErrMsg_US(retCode, excpMsg);
                    cParam.setDataLinkState(cParam.LED_ERROR);
                    cParam.setStopFactor(retCode.ToString());
                }
            }
        }

        /// <summary>
        /// ret_cTreatSlaveInfo
        /// 概 要。  周期要求（スレーブ情報）受信内容解析
        /// 引 数。 cmsg 	(in) データ
        ///			slave_data	(out)	スレーブ情報
        ///			index		(inout) 解析ポインタ
        /// 戻り値。true:正常 false:異常
        /// </summary>
        /// <param name="cmsg">クラスmsg器. (In)データ</param>
        /// <param name="slave_data">(Out)スレーブ情報</param>
        /// <param name="index">(Out)解析ポインタ</param>
        /// <returns>true:正常 false:異常</returns>
        private bool TreatSlaveInfo(clsDataMng cmsg, ref clsDataSlaveInfo slave_data, ref ushort index)
        {
            ushort no = 0;							// 通し番号
            // Fields 0 to 7 are read, and the loop stops once no exceeds max, so a full parse
            // reads eight fields totalling 20 bytes. Called from TreatRcvData with index at 31, a
            // full parse leaves index at 51.
            ushort max = 7;							// 最大数
            bool setflg = false;						// セット有無フラグ
            try
            {
                // ResetData clears every field except ProtocolVer, so the protocol version that
                // TreatRcvData stored before this call survives.
                slave_data.ResetData();
                while (true)
                {
                    switch (no)
                    {
                        case 0:	// ベンダーコード
                            // Values are stored as decimal strings; setSlaveInfo parses them back
                            // and formats them as upper-case hex.
                            slave_data.VendorCode = (clsCalc.EndianSwapUS((ushort)((cmsg.Data[index] << 8) + cmsg.Data[index + 1]))).ToString();
                            setflg = true;
                            index += 2;
                            break;
                        case 1:	// マスター機器のため、必ず「0x0000」
                            ushort memo = clsCalc.EndianSwapUS((ushort)((cmsg.Data[index] << 8) + cmsg.Data[index + 1]));
                            // This word must be 0; otherwise setflg is false and the loop stops
                            // with index already past the field.
                            setflg = CheckDataUS(memo, 0);
                            index += 2;
                            break;
                        case 2:	// 機種区分
                            slave_data.TypeNameCode = (clsCalc.EndianSwapUL((ulong)((cmsg.Data[index] << 24) +
                                                                (cmsg.Data[index + 1] << 16) +
                                                                (cmsg.Data[index + 2] << 8) + cmsg.Data[index + 3]))).ToString();
                            setflg = true;
                            index += 4;
                            break;
                        case 3:	// 機種バージョン
                            slave_data.MachineVer = (clsCalc.EndianSwapUS((ushort)((cmsg.Data[index] << 8) + cmsg.Data[index + 1]))).ToString();
                            setflg = true;
                            index += 2;
                            break;
                        case 4:	// 予約有無
                            ushort memo2 = clsCalc.EndianSwapUS((ushort)((cmsg.Data[index] << 8) + cmsg.Data[index + 1]));
                            setflg = CheckDataUS(memo2, 0);
                            index += 2;
                            break;
                        case 5:	// ユニット情報
                            slave_data.SlaveUnitInfo = (clsCalc.EndianSwapUS((ushort)((cmsg.Data[index] << 8) + cmsg.Data[index + 1]))).ToString();
                            setflg = true;
                            index += 2;
                            break;
                        case 6:	// スレーブ側エラーコード
                            slave_data.SlaveErrCode = (clsCalc.EndianSwapUS((ushort)((cmsg.Data[index] << 8) + cmsg.Data[index + 1]))).ToString();
                            setflg = true;
                            index += 2;
                            break;
                        case 7:	// スレーブ側管理情報
                            slave_data.SlaveMngInfo = (clsCalc.EndianSwapUL((ulong)((cmsg.Data[index] << 24) +
                                                                (cmsg.Data[index + 1] << 16) +
                                                                (cmsg.Data[index + 2] << 8) + cmsg.Data[index + 3]))).ToString();
                            setflg = true;
                            index += 4;
                            break;
                    }
                    no++;
                    // A failed reserved-field check ends the loop at once, and the false result
                    // then stops TreatRcvData's parse, because its sequence check has not yet run.
                    if ((!setflg) || (max < no))
                    {
                        break;
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }
            return setflg;
        }

        /// <summary>
        /// TreatRcvData
        /// 概 要。 Resの周期送信データ受信
        /// 引 数。 cmsg 	(in) データ
        /// 		index (inout) 解析ポインタ
        /// 戻り値。 なし
        /// </summary>
        /// <param name="cmsg">クラスmsg器. (In)データ</param>
        /// <param name="index">(In)解析ポインタ</param>
        /// <returns></returns>
        private ushort TreatRcvData(clsDataMng cmsg, ushort index)
        {
            // カウント
            ushort areaCount = 0;	//	局カウント
            bool dataFlg = true;	//	データ読込みフラグ
            bool itemFlg = false;	//	項目読込みフラグ
            ushort retCode = 0;		//	戻り値

            byte[] undefAry;
            bool chkSlvRet;
            ushort slvListNo = 0, slvOcc = 0;

            byte[] ipAdd = new byte[4];
            bool bitFlg = false;

            // This local clsCalc hides the cCalc field for the rest of the method.
            clsCalc cCalc = new clsCalc();
            clsDataSlaveInfo slaveInfo = new clsDataSlaveInfo();
            bool headFlg = false;

            ushort mCnt = 0;

            try
            {
                while (dataFlg)
                {
                    switch (areaCount)
                    {
                        case 0:	//	プロトコルバージョン
                            // Item 0 reads the body's first word at offset 11. It must be 1, and
                            // its decimal text is kept in slaveInfo for setSlaveInfo.
                            ushort protVer = clsCalc.EndianSwapUS((ushort)((cmsg.Data[index] << 8) + cmsg.Data[index + 1]));
                            itemFlg = CheckDataUS(protVer, 1);
                            slaveInfo.ProtocolVer = protVer.ToString();
                            index += 2;
                            break;

                        case 1:	//	終了コード
                            // The end code at offset 13 is checked, but the result is replaced
                            // below, so a nonzero code never stops the parse.
                            ushort endCode = clsCalc.EndianSwapUS((ushort)((cmsg.Data[index] << 8) + cmsg.Data[index + 1]));
                            itemFlg = CheckDataUS(endCode, 0);
                            index += 2;

                            //	ユニットIP解析
                            ushort iip = 51;
                            // Offset 51 is where item 5 later reads the unit address: 11 header
                            // bytes, then three 2-byte words, 14 bit bytes and 20 unit-info bytes.
                            // Reading it now lets the end code be filed under its area before any
                            // later check can stop the parse.
                            byte[] unitIp = new byte[4] { cmsg.Data[iip], cmsg.Data[iip + 1]
                                                        , cmsg.Data[iip + 2], cmsg.Data[iip + 3] };
                            chkSlvRet = CheckSlaveId(unitIp, ref slvListNo, ref slvOcc);
                            if (chkSlvRet == true)
                            {
                                // slvListNo is the 1-based area number found by CheckSlaveId, so
                                // EndCode is indexed from 0; when no area matches, the code is not
                                // stored.
                                cParam.EndCode[slvListNo - 1] = endCode;
                            }

                            itemFlg = true;
                            break;

                        case 2:	//	局番恒等指令出力ビット長
                            ushort recvOutLen = clsCalc.EndianSwapUS((ushort)((cmsg.Data[index] << 8) + cmsg.Data[index + 1]));
                            // Item 2, at offsets 15 and 16, must equal the configured slave offset
                            // address.
                            itemFlg = CheckDataUS(recvOutLen, cParam.getSlaveOffsetAdd());
                            index += 2;
                            break;

                        case 3:	//	局番恒等指令出力ビット情報
                            undefAry = new byte[14];
                            bitFlg = true;
                            // Item 3 spans 14 bytes, offsets 17 to 30, and passes only when every
                            // byte is zero; all 14 are consumed either way.
                            for (ushort ix = 0; ix < 14; ix++)
                            {
                                if (cmsg.Data[index] != 0x00)
                                {
                                    bitFlg = false;
                                }
                                undefAry[ix] = cmsg.Data[index];
                                index++;
                            }
                            itemFlg = bitFlg;
                            break;

                        case 4:	//	ユニット情報解析
                            // TreatSlaveInfo advances index by reference, from 31 to 51 on a full
                            // parse.
                            itemFlg = TreatSlaveInfo(cmsg, ref slaveInfo, ref index);
                            break;

                        case 5:	//	ユニットIP解析
                            // Item 5 reads the unit address at offsets 51 to 54 in wire order.
                            // CheckSlaveId compares it with the stored addresses in reverse byte
                            // order, and this item fails when no configured area matches.
                            ipAdd = new byte[] { cmsg.Data[index], cmsg.Data[index + 1]
                                                , cmsg.Data[index + 2], cmsg.Data[index + 3]};
                            // Cleared first, so a failed match does not leave behind the area
                            // found by the end-code lookup in item 1.
                            slvListNo = 0; slvOcc = 0;
                            itemFlg = CheckSlaveId(ipAdd, ref slvListNo, ref slvOcc);
                            index += 4;
                            break;

                        case 6:	//	グループ番号
                            byte groupNo = cmsg.Data[index];
                            // Item 6 at offset 55 must equal the configured group number, and item
                            // 7 at offset 56 must be zero.
                            itemFlg = CheckDataByte(groupNo, cParam.getGroupNo());
                            index++;
                            break;

                        case 7:	//	予約エリア
                            byte reserve2 = cmsg.Data[index];
                            itemFlg = CheckDataByte(reserve2, 0);
                            index++;
                            break;

                        case 8:	//	調停前スパイシーケンスNo
                            // Item 8, at offsets 57 and 58, is compared with
                            // cParam.getBeforeFlarmSeqNo(), so a reply carrying any other sequence
                            // number is dropped here.
                            ushort preArbitBeforeFlarmSeqNo = clsCalc.EndianSwapUS((ushort)((cmsg.Data[index] << 8) + cmsg.Data[index + 1]));
                            itemFlg = CheckDataUS(preArbitBeforeFlarmSeqNo, cParam.getBeforeFlarmSeqNo());
                            // headFlg takes the sequence-number result. A failing number ends the
                            // parse through the early exit below.
                            headFlg = itemFlg;
                            index += 2;
                            // スレーブの重複チェック
                            if (itemFlg)
                            {
                                // SndReq clears ResIP before each request, so a duplicate here
                                // means two replies within one cycle carried the same unit
                                // address.
                                bool chkSlvOvrRet = CheckSlaveOverlap(ipAdd);
                                if (chkSlvOvrRet == true)
                                {
                                    SlaveOverlapFlg = false;
                                    // 現在の調停結果で通信対象になっているスレーブのリストを作成する
                                    cParam.ResIP.Add(ipAdd);

                                    // スレーブの状態(スレーブ情報・通信状態)
                                    setSlaveInfo(ipAdd, slaveInfo, slvListNo, slvOcc);
                                }
                                else
                                {
                                    SlaveOverlapFlg = true;
                                }
                            }
                            break;

                        case 9:	//	設定ユニット有り
                            // Item 9 reads the area's RWr words: for each of the slvOcc stations,
                            // getRWWordNum() words of two bytes each, starting at offset 59.
                            ushort cycMemoryEnd = slvOcc;
                            ushort netRWrBit = cParam.getRWWordNum();
                            byte[] rwrCyclicByte = new byte[netRWrBit * 2];
                            ushort[] rwrCyclicWord = new ushort[cParam.getRWWordNum() * 2];
                            // bitFlg is the area's bit in cParam.CyclicTransInstruct. While that
                            // bit is clear, the data bytes are skipped and zeros are stored
                            // instead, and item 10 sets the bit at the end of this reply.
                            bitFlg = cCalc.CheckBitOnOff(cParam.CyclicTransInstruct, (ushort)cParam.CyclicTransInstruct.Length, slvListNo);
                            // mCnt is the area's top station number, and station ix of the area is
                            // stored at index mCnt + ix - 1. With top station 3 and two stations,
                            // the words go to indexes 2 and 3.
                            mCnt = cParam.cSlaveParam.getSlaveNo((ushort)(slvListNo - 1));
                            for (ushort ix = 0; ix < cycMemoryEnd; ix++)
                            {
                                if (bitFlg == true)
                                {
                                    for (ushort mm = 0; mm < netRWrBit; mm++)
                                    {
                                        // Each word's two bytes are stored swapped, with the first
                                        // byte at the odd position, before
                                        // ConvertFromByteArrToUshortArr rebuilds the words.
                                        rwrCyclicByte[(mm * 2) + 1] = cmsg.Data[index];
                                        index++;
                                        rwrCyclicByte[mm * 2] = cmsg.Data[index];
                                        index++;
                                    }
                                }
                                else
                                {
                                    // index still advances two bytes per word, so the next item
                                    // starts at the right offset.
                                    for (ushort mm = 0; mm < netRWrBit; mm++)
                                    {
                                        rwrCyclicByte[(mm * 2) + 1] = 0x00;
                                        index++;
                                        rwrCyclicByte[mm] = 0x00;
                                        index++;
                                    }
                                }
                                rwrCyclicWord = this.ConvertFromByteArrToUshortArr(rwrCyclicByte);
                                cParam.cMasterParam.setRWr(rwrCyclicWord, (ushort)(mCnt + ix - 1));
                            }
                            itemFlg = true;
                            break;

                        case 10:	//	周期送信データ
                            // Item 10 repeats item 9 for the getRXYWordNum() RX words, stored with
                            // setRX at the same station indexes; mCnt carries over from item 9.
                            cycMemoryEnd = slvOcc;
                            netRWrBit = cParam.getRXYWordNum();
                            rwrCyclicByte = new byte[netRWrBit * 2];
                            rwrCyclicWord = new ushort[cParam.getRXYWordNum() * 2];
                            bitFlg = cCalc.CheckBitOnOff(cParam.CyclicTransInstruct, (ushort)cParam.CyclicTransInstruct.Length, slvListNo);
                            for (ushort ix = 0; ix < cycMemoryEnd; ix++)
                            {
                                if (bitFlg == true)
                                {
                                    for (ushort mm = 0; mm < netRWrBit; mm++)
                                    {
                                        rwrCyclicByte[(mm * 2) + 1] = cmsg.Data[index];
                                        index++;
                                        rwrCyclicByte[mm * 2] = cmsg.Data[index];
                                        index++;
                                    }
                                }
                                else
                                {
                                    for (ushort mm = 0; mm < netRWrBit; mm++)
                                    {
                                        rwrCyclicByte[(mm * 2) + 1] = 0x00;
                                        index++;
                                        rwrCyclicByte[mm] = 0x00;
                                        index++;
                                    }
                                }
                                rwrCyclicWord = this.ConvertFromByteArrToUshortArr(rwrCyclicByte);
                                cParam.cMasterParam.setRX(rwrCyclicWord, (ushort)(mCnt + ix - 1));
                            }

                            // 一度も送信エリアに設定したことのないスレーブであれば
                            if (bitFlg == false)
                            {
                                // On an area's first accepted reply its data is zeroed and only
                                // its CyclicTransInstruct bit is set, so real RWr and RX values
                                // are stored from its next reply on.
                                cCalc.ControlBitOnOff((ushort)cParam.CyclicTransInstruct.Length, slvListNo, true, ref cParam.CyclicTransInstruct);	// 送信を設定
                            }
                            else
                            {
                                // The response time is taken only from an already enabled area
                                // whose top station is 1, using the reception time saved in
                                // ReceveAnalyze.
                                if (1 == mCnt)
                                {
                                    cParam.cTopSlaveState.setStandardResponseTime(this.lTime);
                                }
                            }

                            // 各エリアに期待される電文を受信済みにする
                            cCalc.ControlBitOnOff((ushort)RcvAreaCodeState.Length, slvListNo, true, ref RcvAreaCodeState);	// 受信済みにする
                            // Publishing the updated bits lets CheckRcvEntryId compare them with
                            // the send-start bits on the next RcvCyclicWait pass.
                            cParam.setRcvTransInstruct(RcvAreaCodeState);

                            itemFlg = true;
                            // Item 10 ends the parse normally, so the loop never runs an eleventh
                            // item.
                            dataFlg = false;
                            break;

                        default:
                            dataFlg = false;
                            break;
                    }
                    // A failed check ends the parse of this reply, except for the end code (item 1),
                    // which is filed under its slave first. Once the sequence number has passed
                    // (headFlg), the data items are read to the end.
                    if ((!itemFlg) && (!headFlg) && 1 != areaCount)
                    {
                        break;
                    }
                    areaCount++;
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions, such as a reply shorter than the areas' data, are shown here and not
                // rethrown, so TreatCyclicData's handler does not see them.
                cErrMsg.ViewErrMsg_ST(cErrMsg.ECODE_EXCEPTION, ex.Message, cErrMsg.VCODE_FRM_VIEW);
            }
            // retCode keeps its initial 0 on every path through this method.
            return retCode;
        }

        /// <summary>
        /// Copies one parsed reply into the status slots of every station the matched area
        /// occupies. no is the 1-based area number and occ_num its station count, and the slots are
        /// indexed from the area's top station number minus 1, so top station 5 with occupancy 2
        /// fills slots 4 and 5. Each numeric string from clsDataSlaveInfo is parsed back and
        /// written as upper-case hex, padded to 4 or 8 digits; an empty or non-numeric string makes
        /// Parse throw.
        /// </summary>
        private void setSlaveInfo(byte[] id, clsDataSlaveInfo cslv, ushort no, ushort occ_num)
        {
            // no はmemoryAddressに対して固定

            //	ユニット先頭番号取得
            ushort maxArea = cParam.cSlaveParam.getSlaveNo((ushort)(no - 1));
            for (ushort ix = 0; ix < occ_num; ix++)
            {

                // 通信状態を解析
                cParam.setSlaveDataLinkState(cParam.LED_NORMAL, (ushort)(maxArea + ix - 1));	// 通信状態正常で設定
                // Each station is first marked as linked with stop code "0000" before its identity
                // fields are written.
                cParam.setSlaveStopDataLink("0000", (ushort)(maxArea + ix - 1));	// NoError

                // 	IPアドレスをセット
                string wrkIpAdd = id[3].ToString() + "." + id[2].ToString() + "." + id[1].ToString() + "." + id[0].ToString();
                // The id bytes are in wire order, so listing them from index 3 down gives the
                // stored address bytes in stored order. Each station gets a 1-based suffix after
                // an underscore, such as _1 and _2 for two stations.
                cParam.setSlaveId(wrkIpAdd + "_" + (ix + 1).ToString(), (ushort)(maxArea + ix - 1));

                // 装置情報をセット
                // 	（1）ベンダーコード
                ushort memo = ushort.Parse(cslv.VendorCode);
                // For example, a VendorCode of "4660" becomes "1234", and values shorter than four
                // hex digits are left-padded with zeros.
                cParam.setSlaveVendorCode(System.Convert.ToString(memo, 16).ToString().PadLeft(4, '0').ToUpper(), (ushort)(maxArea + ix - 1));

                // 	（2）機種区分
                long memo2 = long.Parse(cslv.TypeNameCode);
                // TypeNameCode and SlaveMngInfo are parsed as long and padded to eight hex digits,
                // matching their four-byte fields.
                cParam.setSlaveTypeNameCode(System.Convert.ToString(memo2, 16).ToString().PadLeft(8, '0').ToUpper(), (ushort)(maxArea + ix - 1));

                // 	（3）機種バージョン
                ushort memo3 = ushort.Parse(cslv.MachineVer);
                cParam.setSlaveMachineVer(System.Convert.ToString(memo3, 16).ToString().PadLeft(4, '0').ToUpper(), (ushort)(maxArea + ix - 1));

                // 装置ステータスをセット
                //	（1）スレーブ側エラーコード
                ushort memo4 = ushort.Parse(cslv.SlaveErrCode);
                cParam.setSlaveErrCode(System.Convert.ToString(memo4, 16).ToString().PadLeft(4, '0').ToUpper(), (ushort)(maxArea + ix - 1));

                //	（2）ユニット情報
                ushort memo5 = ushort.Parse(cslv.SlaveUnitInfo);
                cParam.setSlaveUnitInfo(System.Convert.ToString(memo5, 16).ToString().PadLeft(4, '0').ToUpper(), (ushort)(maxArea + ix - 1));

                // 	（3）スレーブ側管理情報
                long memo6 = long.Parse(cslv.SlaveMngInfo);
                cParam.setSlaveMngInfo(System.Convert.ToString(memo6, 16).ToString().PadLeft(8, '0').ToUpper(), (ushort)(maxArea + ix - 1));

                // プロトコルバージョンをセット
                ushort memo7 = ushort.Parse(cslv.ProtocolVer);
                // The protocol version is passed as a number, not as hex text.
                cParam.setSlaveProtVer(memo7, (ushort)(maxArea + ix - 1));
            }
        }

        /// <summary>
        /// TreatErrCyclicData
        /// 概 要。  Resの周期送信エラー受信データ
        /// 引 数。	cmsg (in)受信データ
        /// 戻り値。 エラーコード
        /// </summary>
        /// <param name="cmsg">クラスmsg器. (In)受信データ</param>
        private void TreatErrCyclicData(clsDataMng cmsg)
        {
            // Walks the same header as TreatCyclicData and, if every field matches, hands the rest
            // to TreatErrInfoData. Every word here is combined with its first byte low, and the
            // result of TreatErrInfoData is not kept.
            ushort index = 0;
            ushort itemIndex = 0;
            bool setFlg = false;
            bool endFlg = false;

            try
            {
                while (!endFlg)
                {
                    switch (itemIndex)
                    {
                        case 0:	// MDヘッダ
                            ushort headerCode = clsCalc.EndianSwapUS((ushort)(cmsg.Data[index] + (cmsg.Data[index + 1] << 8)));
                            setFlg = CheckDataUS(headerCode, cParam.getAnsSubHeader());
                            index += 2;
                            break;

                        case 1: // ネットワーク番号
                            byte netNo = cmsg.Data[index];
                            setFlg = CheckDataByte(netNo, cParam.getAnsNetworkNo());
                            index++;
                            break;

                        case 2: // 局番
                            byte areaCode = cmsg.Data[index];
                            setFlg = CheckDataByte(areaCode, cParam.getAnsAreaCode());
                            index++;
                            break;

                        case 3: // 要求先ユニットI/O番号
                            ushort ioNo = clsCalc.EndianSwapUS((ushort)(cmsg.Data[index] + (cmsg.Data[index + 1] << 8)));
                            setFlg = CheckDataUS(ioNo, cParam.ReqCombackIONo);
                            index += 2;
                            break;

                        case 4: //	要求先マルチドロップ局番
                            byte reqMultiDropNo = cmsg.Data[index];
                            setFlg = CheckDataByte(reqMultiDropNo, cParam.ReqMultiDropAreaCode);
                            index++;
                            break;

                        case 5:	//	要求データ長
                            ushort reqDataLength = clsCalc.EndianSwapUS((ushort)(cmsg.Data[index] + (cmsg.Data[index + 1] << 8)));
                            // Unlike TreatCyclicData, the length is compared with the array length
                            // minus the current index, which counts the length field itself.
                            setFlg = CheckDataUS(reqDataLength, (ushort)(cmsg.Data.Length - index));
                            index += 2;
                            break;

                        case 6:	//	終了コード
                            ushort endCode = clsCalc.EndianSwapUS((ushort)(cmsg.Data[index] + (cmsg.Data[index + 1] << 8)));
                            setFlg = CheckDataUS(endCode, 0);
                            index += 2;
                            break;

                        case 7:	//	Res周期送信データ
                            TreatErrInfoData(cmsg, index);
                            endFlg = true;
                            break;

                        default:
                            setFlg = false;
                            break;
                    }

                    // 異常の場合、処理を終了する
                    if (setFlg == false)
                    {
                        break;
                    }

                    itemIndex++;
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// TreatMasterArbitrate
        /// 概 要。  Reqの調停受信データ解析
        /// 引 数。	cmsg (in)受信データ
        /// 戻り値。 エラーコード
        /// </summary>
        /// <param name="cmsg">受信データ</param>
        private ushort TreatMasterArbitrate(clsDataMng cmsg)
        {
            // カウント
            ushort index = 0;
            // recvCount selects the field. A Req that passes items 0 to 8 reaches item 9, which
            // sets the overlap code as the result, while any field mismatch leaves retCode at 0.
            ushort recvCount = 0;
            bool dataFlg = false;
            bool setFlg = false;
            ushort retCode = 0;

            try
            {
                while (!dataFlg)
                {
                    switch (recvCount)
                    {
                        case 0: //サブヘッダ
                            ushort subHeaderTmp = clsCalc.EndianSwapUS((ushort)(cmsg.Data[index] + (cmsg.Data[index + 1] << 8)));
                            setFlg = CheckDataUS(subHeaderTmp, cParam.getReqSubHeader());
                            index += 2;
                            break;

                        case 1: // ネットワーク番号
                            // The network and station numbers are read at fixed offsets 2 and 3,
                            // which are the positions index has reached at these steps anyway.
                            byte netNo = cmsg.Data[2];
                            setFlg = CheckDataByte(netNo, cParam.getAnsNetworkNo());
                            index++;
                            break;

                        case 2: // 局番
                            byte areaCode = cmsg.Data[3];
                            setFlg = CheckDataByte(areaCode, cParam.getAnsAreaCode());
                            index++;
                            break;

                        case 3: // 要求先ユニットI/O番号
                            ushort ioNo = clsCalc.EndianSwapUS((ushort)((cmsg.Data[index] << 8) + cmsg.Data[index + 1]));
                            setFlg = CheckDataUS(ioNo, cParam.ReqCombackIONo);
                            index += 2;
                            break;

                        case 4: //	要求先マルチドロップ局番
                            byte reqMultiDropNo = cmsg.Data[index];
                            setFlg = CheckDataByte(reqMultiDropNo, cParam.ReqMultiDropAreaCode);
                            index++;
                            break;

                        case 5:	//	要求データ長
                            ushort reqDataLength = clsCalc.EndianSwapUS((ushort)((cmsg.Data[index] << 8) + cmsg.Data[index + 1]));
                            // Same rule as the Res header: at index 7 the length must be cmsg.len
                            // minus 9.
                            setFlg = CheckDataUS(reqDataLength, (ushort)(cmsg.len - index - 2));
                            index += 2;
                            break;

                        case 6:	//	終了コード
                            // The word at offsets 9 and 10 must be zero; MakeMsgHeader fills that
                            // position with the monitor timer in the requests this class sends.
                            ushort endCode = clsCalc.EndianSwapUS((ushort)((cmsg.Data[index] << 8) + cmsg.Data[index + 1]));
                            setFlg = CheckDataUS(endCode, 0);
                            index += 2;
                            break;

                        case 7:	//	シンプルモード指令
                            ushort simModCmd = clsCalc.EndianSwapUS((ushort)((cmsg.Data[index] << 8) + cmsg.Data[index + 1]));
                            // Items 7 and 8, at offsets 11 to 14, must match the configured
                            // simple-mode and sub commands, the same values MakeMsgHeader writes
                            // there.
                            setFlg = CheckDataUS(simModCmd, cParam.SimpleModeCmd);
                            index += 2;
                            break;

                        case 8:	//	サブ指令
                            ushort subCmd = clsCalc.EndianSwapUS((ushort)((cmsg.Data[index] << 8) + cmsg.Data[index + 1]));
                            setFlg = CheckDataUS(subCmd, cParam.SubCmd);
                            index += 2;
                            break;

                        case 9: // 正常終了し、調停受信中にREQを受信した場合
                            // 調停他、マスターONメッセージでばなく、マスター調停メッセージだからエラー判定
                            retCode = ushort.Parse(cErrMsg.ECODE_MASTER_ARBITRATE_OVERLAP_MASTER, System.Globalization.NumberStyles.HexNumber);
                            dataFlg = true;
                            break;

                        default:
                            setFlg = false;
                            break;
                    }

                    // 異常の場合、処理を終了する
                    if (setFlg == false)
                    {
                        break;
                    }
                    recvCount++;
                }
            }
            catch (System.Exception)
            {
                // Any exception, including one from a frame shorter than 15 bytes, yields 0xFFFF,
                // which ReceveAnalyze shows as an error without setting RcvMediateReqFlg.
                retCode = 0xFFFF;	//	例外エラー
            }
            return retCode;
        }

        /// <summary>
        /// ret-TreatErrInfoData
        /// 概 要。  Resの周期エラー情報受信データ解析
        /// 引 数。 cmsg 	(in) 受信データ
        /// 		index	(inout) 解析ポインタ
        /// 戻り値。エラーコード
        /// </summary>
        /// <param name="cmsg">受信データ</param>
        /// <param name="index">解析ポインタ</param>
        /// <returns>エラーコード</returns>
        private ushort TreatErrInfoData(clsDataMng cmsg, ushort index)
        {
            // no serves both as the field selector and as the result. A failed field returns its
            // own number, 257 to 262, the default branch returns 0x01FF, and an exception returns
            // 0xFFFF.
            ushort no = 0;							// 通し番号
            bool setFlg = false;						// セット有無フラグ
            bool endFlg = false;						// 終了フラグ
            ushort reterr = 0;						// 戻り値

            try
            {
                while (!endFlg)
                {
                    switch (no)
                    {
                        case 257:	// ネットワーク番号
                            byte networkNo = cmsg.Data[index];
                            setFlg = CheckDataByte(networkNo, cParam.getAnsNetworkNo());
                            index++;
                            break;
                        case 258:	// 局番
                            byte areaCode = cmsg.Data[index];
                            setFlg = CheckDataByte(areaCode, cParam.getAnsAreaCode());
                            index++;
                            break;
                        case 259:	// 要求先ユニットI/O番号
                            // These words are combined with the first byte low and compared
                            // without EndianSwapUS, unlike the header parsers.
                            ushort ioNo = (ushort)(cmsg.Data[index] + (cmsg.Data[index + 1] << 8));
                            setFlg = CheckDataUS(ioNo, cParam.ReqCombackIONo);
                            index += 2;
                            break;
                        case 260:	// 要求先マルチドロップ局番
                            byte reqMultiNo = cmsg.Data[index];
                            setFlg = CheckDataByte(reqMultiNo, cParam.ReqMultiDropAreaCode);
                            index++;
                            break;
                        case 261:	// シンプルモード指令
                            ushort simpleMode = (ushort)(cmsg.Data[index] + (cmsg.Data[index + 1] << 8));
                            setFlg = CheckDataUS(simpleMode, cParam.SimpleModeCmd);
                            index += 2;
                            break;
                        case 262:	// サブ指令
                            ushort subCmd = (ushort)(cmsg.Data[index] + (cmsg.Data[index + 1] << 8));
                            setFlg = CheckDataUS(subCmd, cParam.SubCmd);
                            index += 2;
                            endFlg = true;
                            break;
                        default:
                            no = 0x01FF;
                            setFlg = false;
                            break;
                    }
                    if (setFlg == false)
                    {
                        reterr = no;
                        break;
                    }
                    no++;
                }
            }
            catch (System.Exception)
            {
                reterr = 0xFFFF;
            }
            return reterr;
        }

        /// <summary>
        /// CheckDataUS(ushort)
        /// 概 要。  ushort型データチェック
        /// 引 数。 data1 	(in) ushortデータ
        /// 		data2	(in) ushortデータ
        /// 戻り値。true=等しい false=等しくない
        /// </summary>
        /// <param name="data1">ushortデータ</param>
        /// <param name="data2">ushortデータ</param>
        /// <returns>true=等しい false=等しくない</returns>
        private bool CheckDataUS(ushort data1, ushort data2)
        {
            // Plain equality; callers use the result directly as their item-passed flag.
            bool retflg = false;
            if (data1 == data2)
            {
                retflg = true;
            }
            else
            {
                retflg = false;
            }
            return retflg;
        }

        /// <summary>
        /// CheckDataByte(byte)
        /// 概 要。  byte型データチェック
        /// 引 数。 data1 	(in) byteデータ
        /// 		data2	(in) byteデータ
        /// 戻り値。true=等しい false=等しくない
        /// </summary>
        /// <param name="data1">byteデータ</param>
        /// <param name="data2">byteデータ</param>
        /// <returns>true=等しい false=等しくない</returns>
        private bool CheckDataByte(byte data1, byte data2)
        {
            bool retflg = false;
            if (data1 == data2)
            {
                retflg = true;
            }
            else
            {
                retflg = false;
            }
            return retflg;
        }

        /// <summary>
        /// CheckIpAddSlave
        /// 概 要。  スレーブIPアドレスチェック
        /// 引 数。 ipadd 	(in) スレーブIPアドレス
        /// 戻り値。	0:該当なし others:局管理テーブル番
        /// </summary>
        /// <param name="ipadd">(in)スレーブIPアドレス</param>
        /// <returns>0:該当無し others:局管理テーブル番号</returns>
        private ushort CheckIpAddSlave(byte[] ipadd)
        {
            // Returns 0 only when getMaxAreaCode() is 0 and the loop does not run. A comparison
            // that ends unequal yields 0xFFFF, and a match yields the 1-based area number.
            ushort retflg = 0;
            bool eqflg = true;
            byte[] slvIp = new byte[4];

            try
            {
                // スレーブIPアドレス情報より該当番号部チェック
                for (ushort ix = 0; ix < cParam.getMaxAreaCode(); ix++)	// クラスmsg器エリアコード
                {
                    slvIp = cParam.cSlaveParam.getIpAddSlaveByte(ix);
                    for (ushort i = 0; i < 4; i++)
                    {
                        // Bytes are compared in stored order, without the reversal that
                        // CheckSlaveId applies to wire-order addresses.
                        if (ipadd[i] != slvIp[i])
                        {
                            eqflg = false;
                            break;
                        }
                    }
                    if (eqflg)
                    {
                        retflg = (ushort)(ix + 1);
                        break;
                    }
                }
                if (eqflg == false)
                {
                    retflg = 0xFFFF;
                }
            }
            catch (System.Exception)
            {
                throw;
            }
            return retflg;
        }

        /// <summary>
        /// CheckSlaveId
        /// 概 要。  スレーブIDチェック
        /// 引 数。
        ///		id	 (in) スレーブID
        /// 戻り値。	true :該当あり false:該当なし
        /// </summary>
        /// <param name="id">スレーブID</param>
        /// <returns>true:該当あり false:該当なし</returns>
        private bool CheckSlaveId(byte[] id, ref ushort slvListNo, ref ushort slvOcc)
        {
            // The result is true only when some area's stored address matches. slvListNo and
            // slvOcc are written only on a match, which is why TreatRcvData resets them before
            // item 5.
            bool setFlg = false;

            try
            {
                //	スレーブIPアドレス情報より該当番号部チェック
                var curMaxAreaCodes = cParam.getMaxAreaCode();
                for (ushort i = 0; i < curMaxAreaCodes; i++)	// クラスmsg器エリアコード
                {
                    var slaveId = cParam.cSlaveParam.getIpAddSlaveByte(i);
                    var slaveOccupancyNum = cParam.cSlaveParam.getOccupancyNum(i);
                    // An area whose stored address starts with 0, or whose occupancy is 0, is
                    // skipped and can never match.
                    if ((0 == slaveId[0]) || (0 == slaveOccupancyNum))
                    {
                        continue;
                    }

                    // 該当行を設定
                    setFlg = true;

                    // IPアドレスが一致しない場合は、該当しない状態にする
                    for (int j = 0; j < 4; j++)
                    {
                        // The received address is in wire order, reversed relative to the stored
                        // bytes, because MakeMsgCyclicData writes each stored address from byte 3
                        // down to byte 0.
                        if (id[4 - j - 1] != slaveId[j])
                        {
                            setFlg = false;
                        }
                    }

                    if (setFlg == true)
                    {
                        // slvListNo is 1-based: area index 0 gives 1.
                        slvListNo = (ushort)(i + 1);
                        slvOcc = slaveOccupancyNum;
                        break;
                    }
                }
            }
            catch (System.Exception)
            {
                setFlg = false;
                throw;
            }
            return setFlg;
        }

        /// <summary>
        /// Returns false when id equals, byte for byte in the same order, an address already in
        /// cParam.ResIP, and true otherwise, including when ResIP is null or empty.
        /// </summary>
        private bool CheckSlaveOverlap(byte[] id)
        {
            bool result = true;

            //	スレーブIPアドレス情報より該当番号部チェック
            if (cParam.ResIP != null)
            {
                var ipCount = cParam.ResIP.Count;

                for (int x = 0; x < ipCount; x++)
                {
                    var cnt = 0;

                    for (int y = 0; y < 4; y++)
                    {
                        if (id[y] == cParam.ResIP[x][y])
                        {
                            cnt++;
                        }
                    }

                    if (cnt == 4)
                    {
                        //重複したIPが存在する
                        result = false;
                        break;
                    }
                }
            }

            return result;
        }

        private ushort[] ConvertFromByteArrToUshortArr(byte[] bytedata)
        {
            // The result is sized by getRWWordNum(), and word j comes from bytes 2j and 2j+1 of
            // the input.
            ushort[] retval = new ushort[cParam.getRWWordNum()];
            ushort j = 0;

            try
            {
                for (ushort ix = 0; ix < bytedata.Length; ix++, ix++)
                {
                    // Each pair goes through BitConverter.ToUInt16 and then clsCalc.EndianSwapUS;
                    // ix advances by two per pass, so four input bytes give two words.
                    retval[j] = clsCalc.EndianSwapUS(BitConverter.ToUInt16(bytedata, ix));
                    j++;
                }
            }
            catch (System.Exception)
            {
                throw;
            }
            return retval;
        }

        /// <summary>
        /// MakeSndMsg
        /// 概 要。  要求データ作成
        /// 引 数。	msg_size（out)	送信データ長
        /// 戻り値。	エラーコード
        /// </summary>
        /// <param name="msg_size">（out)送信データ長</param>
        /// <returns>エラーコード</returns>
        private ushort MakeSndMsg(ref ulong msg_size)
        {
            // idx carries the write position from the header into the cyclic part, so its final
            // value is the frame length handed to SendExec.
            ushort idx = 0;
            ushort retcode = 0;

            try
            {
                // メッセージヘッダ作成
                retcode = MakeMsgHeader(ref SndMsg, ref idx);
                // A header failure returns 0xFFFF with msg_size left at 0, and SndReq then ends
                // the session; an exception from the cyclic part propagates instead.
                if (retcode == 0)
                {
                    // 周期通信情報作成
                    retcode = MakeMsgCyclicData(ref SndMsg, ref idx);
                    msg_size = idx;
                }
            }
            catch (System.Exception)
            {
                throw;
            }
            return retcode;
        }

        //********************************************************
        //関数
        //********************************************************
        /// <summary>
        /// 初期化
        /// </summary>
        private void init()
        {
            //変数宣言
            endflg = false;
            // The send target host and socket are set here and set again in CyclicControl after
            // the receiver starts.
            cSend.hostIp = cParam.cMasterParam.getIpAddMasterString();
            cSend.udpClient = cReceve.udpServer;

            // 送信メッセージ格納領域初期化
            SndMsg = new byte[4754];
            RcvMsg = new byte[4754];

            // 受信したメモリ領域
            ResetRcvAreaCodeState();

            // ファンクションテーブル初期化
            SetFuncTable();

            // 通信停止検知用の一時保管用メモリ確保
            StopCheckInfo = new byte[2];
            return;
        }

        /// <summary>
        /// SetFuncTable
        /// 概 要。 ステートマシン初期化
        /// 引 数。 なし
        /// 戻り値。なし
        /// </summary>
        private void SetFuncTable()
        {
            int ix;

            // FuncArrayTable初期化
            for (ix = 0; ix < MAX_FUNC_TABLE; ix++)
            {
                // Every slot starts as NonPrgFunc. An unassigned slot would keep mode 0 and event
                // 0, and since every event code is at least 0x0100, such a slot could never be
                // dispatched.
                funcArrTable[ix].funcTable = NonPrgFunc;
            }

            // ***************************
            // 各ステータス、各イベントの	処理をセットする
            // ***************************
            ushort cnt = 0;
            // 自マスター調停・モードIDLE
            funcArrTable[cnt].funcTable = PrgReq;			// "Reqセット"処理
            // Arbitration-wait path: IDLE with REQ starts the mediate timer, then RCV with
            // MEDIATE_WAIT polls that timer until it expires.
            funcArrTable[cnt].modeCode = MODE_IDOL;			// IDOL状態
            funcArrTable[cnt].eventCode = EVENT_REQ;		// Reqセット指示
            cnt++;

            funcArrTable[cnt].funcTable = CyclicEnd;		// "周期通信を終了"処理
            funcArrTable[cnt].modeCode = MODE_IDOL;	      // IDOL状態
            funcArrTable[cnt].eventCode = EVENT_END;		// ユーザー切断
            cnt++;

            // 自マスター調停・モードSND
            funcArrTable[cnt].funcTable = SndReq;			// "Reqセット送信"処理
            // Send path: SND with REQ builds and sends a frame, and SND with SND_WAIT polls the
            // sender until the send completes.
            funcArrTable[cnt].modeCode = MODE_SND;			// 送信状態
            funcArrTable[cnt].eventCode = EVENT_REQ;		// Reqセット指示
            cnt++;

            funcArrTable[cnt].funcTable = SndCompWait;		// "送信完了待ち"処理
            funcArrTable[cnt].modeCode = MODE_SND;			// 送信状態
            funcArrTable[cnt].eventCode = EVENT_SND_WAIT;	// spySnd完了待ち
            cnt++;

            funcArrTable[cnt].funcTable = CyclicEnd;		// "周期通信を終了"処理
            funcArrTable[cnt].modeCode = MODE_SND;		   // 送信状態
            funcArrTable[cnt].eventCode = EVENT_END;		// ユーザー切断
            cnt++;

            // 自マスター調停
            funcArrTable[cnt].funcTable = RcvMediateWait;	// "調停完了待ち"処理
            // Receive states follow under MODE_RCV; in every mode, the END pair runs CyclicEnd.
            funcArrTable[cnt].modeCode = MODE_RCV;			// 受信中
            funcArrTable[cnt].eventCode = EVENT_RCV_MEDIATE_WAIT;	// spyRcv調停完了待ち
            cnt++;

            // RCV with RCV_CYCLIC_WAIT polls for replies until the receive timer expires or every
            // expected area has answered.
            funcArrTable[cnt].funcTable = RcvCyclicWait;	// "周期完了待ち"処理
            funcArrTable[cnt].modeCode = MODE_RCV;			// 受信中
            funcArrTable[cnt].eventCode = EVENT_RCV_CYCLIC_WAIT;	// spyRcv周期完了待ち
            cnt++;

            // RCV with TIMEOUT_MEDIATE is the starting key when getNoMasterArbitration() is true;
            // TimeoutMediate just moves to SND with REQ.
            funcArrTable[cnt].funcTable = TimeoutMediate;	// "調停タイムアウト"処理
            funcArrTable[cnt].modeCode = MODE_RCV;		   // 受信中
            funcArrTable[cnt].eventCode = EVENT_TIMEOUT_MEDIATE; // タイムアウト（調停受信）
            cnt++;

            funcArrTable[cnt].funcTable = TimeoutRcv;		// "周期タイムアウト"処理
            funcArrTable[cnt].modeCode = MODE_RCV;			// 受信中
            funcArrTable[cnt].eventCode = EVENT_CYCLIC_TIMEOUT;		// タイムアウト（周期受信）
            cnt++;

            funcArrTable[cnt].funcTable = CyclicEnd;		// "周期通信を終了"処理
            funcArrTable[cnt].modeCode = MODE_RCV;			// 受信中
            funcArrTable[cnt].eventCode = EVENT_END;		// ユーザー切断
            cnt++;

            // 自マスター調停以外
            funcArrTable[cnt].funcTable = TimeoutMediate;	// "調停タイムアウト"処理
            // MODE_TIMEOUT entries. RcvCyclicWait moves to MODE_TIMEOUT with CYCLIC_TIMEOUT, which
            // runs TimeoutRcv to close the cycle.
            funcArrTable[cnt].modeCode = MODE_TIMEOUT;		// タイムアウト
            funcArrTable[cnt].eventCode = EVENT_RCV_MEDIATE_WAIT;	// spyRcv調停完了待ち
            cnt++;

            funcArrTable[cnt].funcTable = TimeoutRcv;		// "周期タイムアウト"処理
            funcArrTable[cnt].modeCode = MODE_TIMEOUT;		// タイムアウト
            funcArrTable[cnt].eventCode = EVENT_CYCLIC_TIMEOUT;		// タイムアウト（周期受信）
            cnt++;

            funcArrTable[cnt].funcTable = CyclicEnd;		// "周期通信を終了"処理
            funcArrTable[cnt].modeCode = MODE_TIMEOUT;		// タイムアウト
            funcArrTable[cnt].eventCode = EVENT_END;		// ユーザー切断
            cnt++;

            // 周期通信終了状態
            funcArrTable[cnt].funcTable = CyclicEnd;		// "周期通信を終了"処理
            // This entry must stay last, because CyclicControl calls the final slot directly after
            // the loop.
            funcArrTable[cnt].modeCode = MODE_END;		// 終了モード
            funcArrTable[cnt].eventCode = EVENT_END;		// ユーザー切断
            cnt++;
        }

        /// <summary>
        /// NonPrgFunc
        /// 概 要。 "処理なし"処理
        /// 引 数。 なし
        /// 戻り値。なし
        /// </summary>
        public ushort NonPrgFunc()
        {
            // The default for every slot before the real entries are assigned; it changes no
            // state.
            return 0;
        }

        /// <summary>
        /// PrgReq
        /// 概 要。 "Reqセット指示"処理
        /// 引 数。 なし
        /// 戻り値。なし
        /// </summary>
        private ushort PrgReq()
        {
            ushort retcode = 0;

            try
            {
                // タイマーセット
                cTimer.TimerStart(cTimer.getTimeMediateTid(), cTimer.getWaitMediateTime());	// 調停受信タイマをセット（誤動作防止）

                // 次の状態(変数)セット
                CyclicMode = MODE_RCV;					    // 受信中
                // The next pass runs RcvMediateWait, which keeps polling until the mediate timer
                // started above expires.
                CyclicEvent = EVENT_RCV_MEDIATE_WAIT;		// 調停受信完了待ち

                // 周期通信LED
                cParam.setCyclicTransState(cParam.LED_NORMAL);
                // 調停動作状態
                cParam.setMasterArbitrateState(cParam.LED_PROCESS);
                // データリンク動作状態
                cParam.setDataLinkState(cParam.LED_PROCESS);
            }
            catch (System.Exception ex)
            {
                // An exception before the mode change leaves IDLE with REQ, so PrgReq runs again
                // on the next pass.
                cErrMsg.ViewErrMsg_ST(cErrMsg.ECODE_EXCEPTION, ex.Message, cErrMsg.VCODE_FRM_VIEW, true);
            }

            return retcode;
        }

        /// <summary>
        /// SndReq
        /// 概 要。 "Reqセット送信"処理
        /// 引 数。 なし
        /// 戻り値。なし
        /// </summary>
        private ushort SndReq()
        {
            ushort retcode = 0;
            ulong msgSize = 0;

            try
            {
                // メッセージ作成
                retcode = MakeSndMsg(ref msgSize);
                // retcode here is MakeMsgHeader's result, which is 0 unless the header build
                // threw.
                if (retcode == 0)
                {
                    // 調停前リストをクリアする
                    if ((cParam.ResIP != null) && (cParam.ResIP.Count != 0))
                    {
                        // Emptying the list of addresses seen in replies restarts duplicate
                        // detection for this cycle.
                        cParam.ResIP.Clear();
                    }

                    // 送信メッセージを画面表示用に格納（送信前に更新する）
                    cParam.SndReqMsg = new byte[msgSize];
                    // The display copy is taken before sending and holds exactly msgSize bytes.
                    System.Buffer.BlockCopy(this.SndMsg, 0, cParam.SndReqMsg, 0, (int)msgSize);
                    cParam.SndFlg = true;
                    // 	送信画面表示（正常）処理
                    cParam.SndOtherMsg = "[" + cParam.cTextTable.clsCyclicControl_Nomarl + "]";

                    // 電文連続送信のため、1秒のTimeOut設定を外し、5ms程度の送信スリープをいれて、送信を連続して行わせるようにする。
                    System.Threading.Thread.Sleep(5);

                    // メッセージ送信
                    SendExec(this.SndMsg, cParam.cMasterParam.getIpAddMasterDirectedString(),
                        cParam.cMasterParam.getPortNo(), msgSize);

                    // 状態更新
                    CyclicMode = MODE_SND;					// 送信状態
                    // The next pass runs SndCompWait, which watches the sender's flags.
                    CyclicEvent = EVENT_SND_WAIT;			// spySnd完了待ち

                }

                if (retcode != 0)
                {
                    // 送信画面表示（異常）処理
                    CyclicMode = MODE_SND;					// 送信状態
                    // A failed build moves to SND with END, which runs CyclicEnd on the next pass.
                    CyclicEvent = EVENT_END;				// ユーザー切断
                    cParam.SndOtherMsg = "[" + cParam.cTextTable.clsCyclicControl_Abnormal + "]";
                }

            }
            catch (System.Exception ex)
            {
                // An exception from the cyclic build or the send is only displayed. If it came
                // before the state change, the mode stays SND with REQ, so the frame is rebuilt
                // and resent on the next pass.
                cErrMsg.ViewErrMsg_ST(cErrMsg.ECODE_EXCEPTION, ex.Message, 0);
            }

            return retcode;
        }

        /// <summary>
        /// SndCompWait
        /// 概 要。 "送信完了待ち"処理
        /// 引 数。 なし
        /// 戻り値。なし
        /// </summary>
        private ushort SndCompWait()
        {
            ushort retcode = 0;
            try
            {
                // 送信中
                bool sndingFlg = cSend.getSndingFlg();
                // 送信完了
                bool sndCompFlg = cSend.getSndCompFlg();

                // Both flags come from cSend. Sending and complete together finish the send, and
                // sending alone keeps waiting. Neither means no send was started, which ends the
                // session through IDLE with END.
                if (sndingFlg == true && sndCompFlg == true)
                {
                    //	送信完了
                    //	状態更新
                    CyclicMode = MODE_RCV;					// 受信中
                    CyclicEvent = EVENT_RCV_CYCLIC_WAIT;	// 周期受信完了待ち

                    //	調停受信タイムアウトの設定
                    cTimer.TimerStart(cTimer.getTimeRcvTid(), cTimer.getWaitRcvTime());	// 周期受信タイマをセット

                    // Started together with the receive timer, so both count from the moment the
                    // send completes.
                    cTimer.TimerStartMicro(cTimer.getTopSlaveScantimeID());  //	総合交信時間-スキャン時間計測タイマをセット
                }
                else if (sndingFlg == true)
                {
                    //	送信中
                    //	電文送信はまだ完了していないが、念のため、状態更新もしておく
                    CyclicMode = MODE_SND;					// 送信状態
                    CyclicEvent = EVENT_SND_WAIT;		// spySnd完了待ち
                }
                else
                {
                    //	送信を行っていない
                    CyclicMode = MODE_IDOL;					// IDLE状態
                    CyclicEvent = EVENT_END;			// ユーザー切断
                    retcode = 0;
                }
            }
            catch (System.Exception)
            {
                retcode = 0xFFFF;
                throw;
            }
            return retcode;
        }

        /// <summary>
        /// RcvMediateWait
        /// 概 要。 "調停受信完了待ち"処理
        /// 引 数。 なし
        /// 戻り値。なし
        /// </summary>
        private ushort RcvMediateWait()
        {
            ushort retcode = 0;

            try
            {
                // もし、調停に失敗していたら、受信画面表示（エラー）処理
                // 　クラスmsg器が2つになると、マスター調停要求からマスター調停完了までの時間が早まるので、
                //   クラスmsg器が1つであることを前提とした処理としている
                if (RcvMediateReqFlg == false)
                {
                    // A 0 from TimeoutCheck keeps this state, so the function is polled until the
                    // mediate timer reports expiry and then moves to SND with REQ so a Req is
                    // sent.
                    ushort retTimeout = cTimer.TimeoutCheck(cTimer.getTimeMediateTid());
                    if (retTimeout == 0)
                    {
                        //	状態更新
                        CyclicMode = MODE_RCV;						// 受信中
                        CyclicEvent = EVENT_RCV_MEDIATE_WAIT;		// 調停受信完了待ち
                        cParam.setMasterArbitrateState(cParam.LED_PROCESS);
                    }
                    else
                    {
                        //	状態更新
                        CyclicMode = MODE_SND;						// 送信状態
                        CyclicEvent = EVENT_REQ;					// Reqセット指示
                        cTimer.TimerStop(cTimer.getTimeMediateTid());			// 調停受信タイマ停止
                        cParam.setMasterArbitrateState(cParam.LED_NORMAL);
                    }
                }
                else
                {

                    // ここは目視で確認するしかないため、特に処理は行わない

                    //	状態更新
                    CyclicMode = MODE_RCV;						// 受信中
                    // An accepted Req during the wait ends the session; the arbitration LED shows
                    // error, and CyclicEnd runs on the next pass.
                    CyclicEvent = EVENT_END;					// 終了イベント
                    cTimer.TimerStop(cTimer.getTimeMediateTid());			// 調停受信タイマ停止
                    cParam.setMasterArbitrateState(cParam.LED_ERROR);
                }
            }
            catch (System.Exception)
            {
                retcode = 0xFFFF;
                throw;
            }
            return retcode;
        }

        /// <summary>
        /// RcvCyclicWait
        /// 概 要。 "周期受信完了待ち"処理
        /// 引 数。 なし
        /// 戻り値。なし
        /// </summary>
        private ushort RcvCyclicWait()
        {
            ushort retcode = 0;
            ushort retTimeout = 0;
            try
            {
                // 受信エントリ要求確認
                bool rcvEntryFlg = CheckRcvEntryId();
                // A duplicate reply address ends the session at once: endflg stops the loop, and
                // CyclicControl then calls CyclicEnd. The returned value is not used by the loop.
                if (SlaveOverlapFlg == true)
                {
                    //	状態更新
                    CyclicMode = MODE_RCV;						// 受信中
                    CyclicEvent = EVENT_END;					// 終了イベント
                    cErrMsg.ViewErrMsg_US(0x600E);
                    cTimer.TimerStop(cTimer.getTimeMediateTid());			// 周期受信タイマ停止
                    cParam.setCyclicTransState(cParam.LED_ERROR);
                    cParam.setDataLinkState(cParam.LED_ERROR);
                    endflg = true;
                    return 0x600B;
                }


                // With link-scan state 1, the cycle waits only for the receive timer. Otherwise it
                // also ends early, through a forced nonzero result, as soon as CheckRcvEntryId
                // reports that every expected area answered.
                if (1 == cParam.cMasterParam.getLinkScanState())    // 	リンクスキャン 待機しない
                {
                    retTimeout = cTimer.TimeoutCheck(cTimer.getTimeRcvTid());
                }
                else if (false == rcvEntryFlg)              // リンクスキャン 待機する
                {
                    retTimeout = cTimer.TimeoutCheck(cTimer.getTimeRcvTid());
                }
                else
                {
                    // Any nonzero value is treated as expiry below.
                    retTimeout = 1;
                }

                // タイムアウト確認
                if (retTimeout == 0)
                {
                    // 状態更新
                    CyclicMode = MODE_RCV;                  // 受信中
                    CyclicEvent = EVENT_RCV_CYCLIC_WAIT;    // 周期受信完了待ち
                    cParam.setCyclicTransState(cParam.LED_NORMAL);	// 周期通信状態LED
                }
                else
                {
                    // ステートマシン更新
                    CyclicMode = MODE_TIMEOUT;                  // タイムアウト
                    // MODE_TIMEOUT with CYCLIC_TIMEOUT runs TimeoutRcv, which evaluates the cycle
                    // and queues the next Req.
                    CyclicEvent = EVENT_CYCLIC_TIMEOUT;     // 周期受信タイムアウトイベント
                    cTimer.TimerStop(cTimer.getTimeRcvTid());	// 周期受信タイマを停止
                    cParam.setCyclicTransState(cParam.LED_NORMAL);	// 周期通信状態LED
                }
            }
            catch (System.Exception)
            {
                retcode = 0xFFFF;
                throw;
            }
            return retcode;
        }

        /// <summary>
        /// CheckRcvEntryId
        /// 概 要。 受信エントリ要求確認
        /// 引 数。 なし
        /// 戻り値。false=すべての受信が完了していない true=すべての受信が完了した
        /// </summary>
        /// <returns>false=すべての受信が完了していない true=すべての受信が完了した</returns>
        private bool CheckRcvEntryId()
        {
            bool retflg = false;
            byte[] setEntryId = cParam.getSndStartTransInstruct();     // 送信出力ID
            byte[] setRcvId = cParam.getRcvTransInstruct();       // 受信出力ID
            byte[] clsEntryId = new byte[cParam.getMaxBitNum()];    // クリアID

            // An all-zero send-start array means nothing was requested, and the result is then
            // false. SequenceEqual also returns false when the lengths differ, so a send-start
            // array of another length counts as non-empty.
            bool retnode = setEntryId.SequenceEqual(clsEntryId);    // バイト配列の比較。等しい場合、true

            if (retnode == false)
            {
                // True only when the received bits equal the send-start bits exactly; an extra bit
                // in either array keeps the cycle waiting.
                bool retflgTmp = setEntryId.SequenceEqual(setRcvId);

                if (retflgTmp == true)
                {
                    // 全てのスレーブから応答が来た
                    retflg = true;
                }
                else
                {
                    retflg = false;
                }
            }
            else
            {
                retflg = false;
            }

            return retflg;
        }

        /// <summary>
        /// TimeoutMediate
        /// 概 要。 "調停タイムアウト"処理
        /// 引 数。 なし
        /// 戻り値。なし
        /// </summary>
        private ushort TimeoutMediate()
        {
            ushort retcode = 0;

            try
            {
                // 状態更新
                CyclicMode = MODE_SND;						// 送信中
                // No timer or LED work is done here; the next pass builds and sends a Req.
                CyclicEvent = EVENT_REQ;					// Reqセットイベント
            }
            catch (System.Exception)
            {
                retcode = 0xFFFF;
                throw;
            }

            return retcode;
        }

        /// <summary>
	    /// timeoutRcv
        /// 概 要。 "周期タイムアウト"処理
        /// 引 数。 なし
        /// 戻り値。なし
        /// </summary>
        private ushort TimeoutRcv()
        {
            // 受信エラーがあるエリア→送信エリア
            ushort retcode = 0;

            try
            {
                int max = cParam.getMaxAreaCode();
                bool chkflg = true;
                int ix;
                for (ix = 0; ix < max; ix++)
                {
                    // EndCode holds the last end code each area reported, so a nonzero code from
                    // an earlier cycle still counts until that area reports again.
                    chkflg = CheckDataUS(cParam.EndCode[ix], 0);

                    // 不正終了コードで且つ、切断コード以外
                    if (chkflg != true)
                    {
                        // 機器毎のエラーチェック
                        cCalc.ControlBitOnOff((ushort)max, (ushort)(ix + 1), false, ref RcvAreaCodeState);	// 送信を設定
                        // The area's receive bit is cleared even if its reply was parsed, so the
                        // area counts as not received in the comparisons below.
                        cParam.setRcvTransInstruct(RcvAreaCodeState);

                        // 0xCFE0 ends the session; other nonzero codes only clear the receive bit.
                        chkflg = CheckDataUS(cParam.EndCode[ix], 0xCFE0);
                        if (chkflg == true)
                        {
                            //切断要求受信
                            //状態更新
                            CyclicMode = MODE_RCV;                      // 受信中
                            CyclicEvent = EVENT_END;                    // 終了イベント
                            cErrMsg.ViewErrMsg_US(0x600F);
                            cTimer.TimerStop(cTimer.getTimeMediateTid());		// 調停受信タイマ停止
                            cParam.setCyclicTransState(cParam.LED_ERROR);
                            cParam.setDataLinkState(cParam.LED_ERROR);
                            endflg = true;
                            // After the break, the rest of the method still runs and sets SND with
                            // REQ. endflg stops the loop before that pair is dispatched, and
                            // CyclicControl then calls CyclicEnd.
                            retcode = 0x600F;
                            break;
                        }
                    }
                }

                byte[] sndEntry = cParam.getSndStartTransInstruct();
                byte[] rcvEntry = cParam.getRcvTransInstruct();
                //根拠は不明ですが元々の作りのままですのでMaxArecCodeまでfor文を回す
                int maxBit = cParam.getMaxAreaCode();
                // slvAnsChk is true when at least one area answered, and chkFlg is true when the
                // received bits equal the send-start bits.
                bool slvAnsChk = CheckRcvAnsState(rcvEntry);
                bool chkFlg = sndEntry.SequenceEqual(rcvEntry);

                // Runs before the send-start bits are recomputed, so an area that just reached the
                // parallel-off limit has its ParallelOffCountInfo bit cleared in time for the mask
                // below.
                CheckParallelOff(); //パラのチェック

                // When every requested area answered, the LEDs and stop factor return to normal,
                // shown errors are cleared, and the send-start bits are left as they are.
                if (slvAnsChk == true && chkFlg == true)
                {
                    // LED点灯変更(ノーマル)
                    cParam.setDataLinkState(cParam.LED_NORMAL);
                    // ステータス変更処理
                    cParam.setStopFactor(cErrMsg.ECODE_ERR_MNG_NON_ERR);
                    // エラー表示しているメッセージをクリア
                    cErrMsg.ClearShowMsg();
                }
                else
                {
                    // ステータス退避
                    byte[] sndEntryTmp = cParam.getCyclicTransInstruct();
                    // ステータス変更処理
                    cParam.setCyclicTransInstruct(sndEntryTmp);
                    // Partial answers keep the data-link LED normal. Only a cycle with no answers
                    // sets it to error, and that cycle shows the no-reply message unless
                    // RcvMediateReqFlg or SlaveOverlapFlg is set.
                    if (slvAnsChk == true)
                    {
                        cParam.setDataLinkState(cParam.LED_NORMAL);
                    }
                    else
                    {
                        // LED点灯変更処理
                        cParam.setDataLinkState(cParam.LED_ERROR);
                        // ステータス変更処理
                        cParam.setStopFactor(cErrMsg.ECODE_CYCLIC_ALL_SLAVE_NON_RCV);
                        // 期待した応答が受信できなかった場合、エラー表示を行う。
                        // 調停をしているマスター側の問題はドライバに任せて、fwm_clsMaster側の問題のみ上げる
                        if ((RcvMediateReqFlg == false) && (SlaveOverlapFlg == false))
                        {
                            cErrMsg.ViewErrMsg_ST(cErrMsg.ECODE_CYCLIC_ALL_SLAVE_NON_RCV, "", cErrMsg.VCODE_FRM_VIEW);
                        }
                    }

                    // 送信エリア
                    sndEntry = sndEntryTmp;

                    //	パラレルオフで送信エリアを落としておく
                    for (ushort i = 0; i < sndEntry.Length; i++)
                    {
                        // Each area's send-start bit becomes the AND of its CyclicTransInstruct
                        // bit and its ParallelOffCountInfo bit, so areas stopped by
                        // CheckParallelOff are left out of the next request.
                        sndEntry[i] &= cParam.ParallelOffCountInfo[i];
                    }

                    // The masked bits become the send-start set that createSndStartTransInstruct
                    // and the data sections of the next frame read.
                    cParam.setSndStartTransInstruct(sndEntry);
                }

                // 各エリアに期待される電文を受信済みにする
                ResetRcvAreaCodeState();
                // The receive bits are reset for the next cycle only after every check above has
                // read them.
                cParam.setRcvTransInstruct(RcvAreaCodeState);

                // 通信停止検知用の一時保管用メモリ再確保
                StopCheckInfo = cParam.getCyclicSetStart();

                //状態更新
                CyclicMode = MODE_SND;				// 送信状態
                // The next pass builds and sends the next Req, which starts the next cycle.
                CyclicEvent = EVENT_REQ;	// Reqセット指示

            }
            catch (System.Exception)
            {
                retcode = 0xFFFF;
                throw;
            }

            return retcode;
        }

        /// <summary>
        /// Counts missed replies per area and takes an area out of sending once the count reaches
        /// getParallelOffCount(). A sending area absent from the StopCheckInfo snapshot has its
        /// counter preset to the limit minus 1 (1 when the limit is 0), so a single miss stops it:
        /// with a limit of 3 the count goes from 2 to 3. An area already in the snapshot stops on
        /// its third consecutive miss. A reply resets the counter to 0 and sets the area's
        /// ParallelOffCountInfo bit again.
        /// </summary>
        private void CheckParallelOff()
        {
            //cParam.ParallelOffCountInfo　エリア0はnullなので1から格納される
            ushort maxArea = cParam.getMaxAreaCode();
            ushort maxCnt = cParam.cMasterParam.getParallelOffCount();
            byte[] sndEntry = cParam.getCyclicTransInstruct();         // エリア送信指令
            byte[] rcvEntry = cParam.getRcvTransInstruct();            // エリア受信指令

            for (ushort ix = 1; ix <= maxArea; ix++)
            {
                bool curSndArea = cCalc.CheckBitOnOff(sndEntry, cParam.getMaxBitNum(), ix);   // 該当エリア検出 送信
                bool curRcvArea = cCalc.CheckBitOnOff(rcvEntry, cParam.getMaxBitNum(), ix);   // 該当エリア検出 受信
                // StopCheckInfo is indexed by the same 1-based area number as the send and receive
                // bits.
                bool curStopArea = cCalc.CheckBitOnOff(this.StopCheckInfo, cParam.getMaxBitNum(), ix);   // 該当エリア検出 受信

                //送信されたら、停止検知の回数をカウントアップ
                if (true == curSndArea && false == curStopArea)
                {
                    ushort wMaxCnt = cParam.cMasterParam.getParallelOffCount();
                    if (0 == wMaxCnt)
                    {
                        wMaxCnt = 1;
                    }
                    else
                    {
                        wMaxCnt--;
                    }
                    cParam.ParallelOffCounter[ix - 1] = wMaxCnt;
                }

                //停止検知
                if (true == curSndArea && false == curRcvArea)
                {
                    //インクリメント
                    cParam.ParallelOffCounter[ix - 1]++;

                    // With a limit of 0, any missed reply reaches this branch, since the counter
                    // is never below 0.
                    if (maxCnt <= cParam.ParallelOffCounter[ix - 1])
                    {
                        //異常発生
                        ushort nowSlvNo = cParam.cSlaveParam.getSlaveNo((ushort)(ix - 1));
                        cParam.setSlaveDataLinkState(cParam.LED_ERROR, (ushort)(nowSlvNo - 1));
                        cParam.setSlaveStopDataLink(cErrMsg.ECODE_CYCLIC_PARALLEL, (ushort)(nowSlvNo - 1));
                        // Clearing this bit is what drops the area from the next send-start mask
                        // in TimeoutRcv.
                        cCalc.ControlBitOnOff(maxArea, ix, false, ref cParam.ParallelOffCountInfo);
                        //占有数分も記録
                        ushort slvOccNum = cParam.cSlaveParam.getOccupancyNum((ushort)(ix - 1));
                        ushort slvNoNum = cParam.cSlaveParam.getSlaveNo((ushort)(ix - 1));

                        if (slvNoNum == 1)
                        {
                            // The top-slave counter is raised only for the area whose first
                            // station is number 1.
                            cParam.cTopSlaveState.incrementParallelOffCount();
                        }

                        // Every station the area occupies is marked, from its top station number
                        // minus 1 upward.
                        for (ushort cnt = 0; cnt < slvOccNum; cnt++)
                        {
                            cParam.setSlaveDataLinkState(cParam.LED_ERROR, (ushort)(nowSlvNo + cnt - 1));
                            cParam.setSlaveStopDataLink(cErrMsg.ECODE_CYCLIC_PARALLEL, (ushort)(nowSlvNo + cnt - 1));
                        }
                    }
                }
                else if (true == curSndArea)
                {
                    if (true == curRcvArea)
                    {
                        //カウンター初期化
                        cParam.ParallelOffCounter[ix - 1] = 0;
                        // A reply clears the counter and restores the area's ParallelOffCountInfo
                        // bit, so the area passes the mask in TimeoutRcv again.
                        cCalc.ControlBitOnOff(maxArea, ix, true, ref cParam.ParallelOffCountInfo);
                    }
                }


            }

            return;
        }

        /// <summary>
        /// ボイラーのエリア確認用１つでも受信状態がONなら、(一部グループ使用時の排他パラメータ確認用)
        /// </summary>
        /// <param name="rcvTrans"></param>
        /// <returns></returns>
        private bool CheckRcvAnsState(byte[] rcvTrans)
        {
            // Scans areas 1 to getMaxAreaCode() and returns true at the first received bit; an
            // empty range or no set bits gives false.
            ushort max = cParam.getMaxAreaCode();
            bool retFlg = false;    //いずれかONならOK

            for (ushort ix = 0; ix < max; ix++)
            {
                bool curBitCnt = cCalc.CheckBitOnOff(rcvTrans, max, (ushort)(ix + 1));   // 該当エリア検出
                if (true == curBitCnt)
                {
                    retFlg = true;
                    break;
                }
            }

            return retFlg;
        }

        /// <summary>
        /// CyclicEnd
        /// 概 要。 "周期通信を終了"処理
        /// 引 数。 なし
        /// 戻り値。なし
        /// </summary>
        private ushort CyclicEnd()
        {
            // Reached through any END table entry and again directly after the loop, so it can run
            // twice in one shutdown; each run stops all timers, stops the receiver and sets
            // endflg.
            ushort retcode = 0;
            try
            {
                // タイマー停止
                cTimer.AllTimerStop();
                // ソケット閉処理
                cReceve.Stop();
                // ループ脱出
                endflg = true;
            }
            catch (System.Exception)
            {
                retcode = 0xFFFF;
                throw;
            }

            return retcode;
        }

        /// <summary>
        /// MakeMsgHeader
        /// 概 要。  メッセージヘッダを作成する処理
        /// 引 数。 sndmsg	(inout)	送信データ列
        ///		index	(inout)	解析ポインタ
        /// 戻り値。エラーコード
        /// </summary>
        /// <param name="sndmsg">送信データ列</param>
        /// <param name="index">解析ポインタ</param>
        /// <returns>エラーコード</returns>
        private ushort MakeMsgHeader(ref byte[] sndmsg, ref ushort index)
        {
            ushort retcode = 0;

            try
            {
                // インデックス初期化
                index = 0;
                byte[] memo;
                // MDヘッダ
                memo = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.SubHeader));
                // The sub-header bytes are written in GetBytes order, first byte then second,
                // while every later word in the header is written second byte first.
                sndmsg[index] = memo[0];
                index++;
                sndmsg[index] = memo[1];
                index++;

                // ネットワーク番号
                sndmsg[index] = cParam.getAnsNetworkNo();
                index++;
                // 局番
                sndmsg[index] = cParam.getAnsAreaCode();
                index++;

                // 要求先ユニットI/O番号
                memo = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.ReqCombackIONo));
                sndmsg[index] = memo[1];
                index++;
                sndmsg[index] = memo[0];
                index++;
                // 要求先マルチドロップ局番
                sndmsg[index] = cParam.ReqMultiDropAreaCode;
                index++;
                // 要求データ長
                memo = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.ReqDataLength));
                // The length written here is the configured ReqDataLength; MakeMsgCyclicData
                // overwrites offsets 7 and 8 with the real length once the frame is built.
                sndmsg[index] = memo[1];
                index++;
                sndmsg[index] = memo[0];
                index++;
                // 監視タイマー
                memo = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.MoniterTimer));
                // The header ends at offset 15, with the monitor timer at 9 and 10 and the
                // simple-mode and sub commands at 11 to 14.
                sndmsg[index] = memo[1];
                index++;
                sndmsg[index] = memo[0];
                index++;
                // SimpleModeCmd
                memo = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.SimpleModeCmd));
                sndmsg[index] = memo[1];
                index++;
                sndmsg[index] = memo[0];
                index++;
                // SubCmd
                memo = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.SubCmd));
                sndmsg[index] = memo[1];
                index++;
                sndmsg[index] = memo[0];
                index++;
            }
            catch (System.Exception)
            {
                // Any exception, such as one from a buffer shorter than 15 bytes, returns 0xFFFF
                // instead of rethrowing.
                retcode = 0xFFFF;
            }
            return retcode;
        }

        /// <summary>
        /// use millisecond for Micro Second)
        /// </summary>
        private static DateTime UNIX_EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, 0);
        public static double GetUnixTime(DateTime targetTime)
        {
            // TotalSeconds times 1000 gives milliseconds since the epoch as a double. For example,
            // 1.5 s after the epoch gives 1500.0. The caller passes UTC (DateTime.UtcNow).
            return (targetTime - UNIX_EPOCH).TotalSeconds * 1000.0;
        }

        /// <summary>
        /// MakeMsgCyclicData
        /// 概 要。  周期通信の送信データを作成する処理
        /// 引 数。 sndmsg	(out)	送信データ列
        ///		index	(inout)	解析ポインタ
        /// 戻り値。エラーコード
        /// </summary>
        private ushort MakeMsgCyclicData(ref byte[] sndmsg, ref ushort index)
        {
            ushort retcode = 0;
            ushort rslt = 0;
            ushort wrkIp = 0;					// 送信Ipアドレス
            ushort maxArea = cParam.getMaxAreaCode();

            byte[] memo, wrk;
            // Both arrays are sized by the area count and indexed by 0-based station number.
            byte[] setFlg = new byte[maxArea];			// 出力設定フラグ
            // スレーブ上限数台分メッセージカウンタを追加します。
            byte[] memCyc = new byte[maxArea];			// 送信確認用
            ushort[] wwWyCyclic = new ushort[cParam.getRWwSize()];	// 書込みデータの格納エリア
            ushort[] wwRyCyclic = new ushort[cParam.getRYSize()];	// 読込みデータの格納エリア

            try
            {
                // *************************
                // AP通信プロトコルverセット
                // *************************
                memo = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.getProtocolVer()));

                // The body starts at offset 15: the protocol version, a reserved word and the
                // offset address occupy offsets 15 to 20.
                sndmsg[index] = memo[1];
                index++;
                sndmsg[index] = memo[0];
                index++;

                // 予約
                memo = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.getReserve()));
                sndmsg[index] = memo[1];
                index++;
                sndmsg[index] = memo[0];
                index++;

                // 先頭アドレス
                memo = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.getOffsetAdd()));
                sndmsg[index] = memo[1];
                index++;
                sndmsg[index] = memo[0];
                index++;

                // 予約
                // 本製品では使いません。
                memo = BitConverter.GetBytes(cParam.getReserve());
                // Seven reserved words fill offsets 21 to 34; they are written without
                // EndianSwapUS and in GetBytes order.
                for (byte i = 0x00; i < 7; i++)
                {
                    sndmsg[index] = memo[0];
                    index++;
                    sndmsg[index] = memo[1];
                    index++;
                }

                // データ要求機器数
                ushort dataReqDevNum = 0x0001;
                // The device count at offsets 35 and 36 is always 1, and a reserved word follows
                // at 37 and 38.
                memo = BitConverter.GetBytes(clsCalc.EndianSwapUS(dataReqDevNum));
                sndmsg[index] = memo[1];
                index++;
                sndmsg[index] = memo[0];
                index++;

                // 予約
                memo = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.getReserve()));

                sndmsg[index] = memo[1];
                index++;
                sndmsg[index] = memo[0];
                index++;

                // 機器時間
                // UNIXタイム(1970 年 1 月 1 日午前 0 時(UTC)からの経過時間をミリ秒単位で表したもの)
                DateTime tmpTime = DateTime.UtcNow;
                double unixTime = (GetUnixTime(tmpTime));
                // Milliseconds since the Unix epoch, truncated to ulong, fill offsets 39 to 46 in
                // BitConverter's byte order.
                memo = BitConverter.GetBytes((ulong)(unixTime));
                for (ushort ix = 0; ix < memo.Length; ix++)
                {
                    sndmsg[index] = memo[ix];
                    index++;
                }

                // マスターIPアドレス
                memo = cParam.cMasterParam.getIpAddMasterByte();
                // The master address is written from byte 3 down to byte 0, the same reversal used
                // for slave addresses below, at offsets 47 to 50.
                sndmsg[index] = memo[3];
                index++;
                sndmsg[index] = memo[2];
                index++;
                sndmsg[index] = memo[1];
                index++;
                sndmsg[index] = memo[0];
                index++;

                // グループ番号
                memo = BitConverter.GetBytes((ushort)cParam.getGroupNo());
                // One byte of the group number is written, at offset 51, and one reserved byte
                // follows at 52.
                sndmsg[index] = memo[0];
                index++;

                // 予約
                memo = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.getReserve()));
                sndmsg[index] = memo[0];
                index++;

                // スパイシーケンスNo.
                memo = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.FlarmSeqNo));
                // The frame carries the sequence number as it was before the increment below, at
                // offsets 53 and 54.
                sndmsg[index] = memo[1];
                index++;
                sndmsg[index] = memo[0];
                index++;

                // スパイシーケンス番号をカウントアップする
                cParam.countupFlarmSeqNo();

                // マスター調停待ち時間
                memo = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.cMasterParam.getWaitTime()));
                // Wait time, parallel-off limit, parameter sequence number and total occupancy
                // follow as four words at offsets 55 to 62.
                sndmsg[index] = memo[1];
                index++;
                sndmsg[index] = memo[0];
                index++;

                // マスター複数折返し上限数
                memo = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.cMasterParam.getParallelOffCount()));
                sndmsg[index] = memo[1];
                index++;
                sndmsg[index] = memo[0];
                index++;

                // パラメータ/ルーティングシーケンス番号
                memo = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.getParamSeqNo()));
                sndmsg[index] = memo[1];
                index++;
                sndmsg[index] = memo[0];
                index++;

                // 系列動作台数
                memo = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.getSlaveTotalOccupancyNum()));
                sndmsg[index] = memo[1];
                index++;
                sndmsg[index] = memo[0];
                index++;

                // 送信出力ID配列を追加
                wrk = createSndStartTransInstruct();
                // The two-byte send ID from createSndStartTransInstruct fills offsets 63 and 64,
                // and a reserved word fills 65 and 66, so slave addresses start at 67.
                sndmsg[index] = wrk[0];
                index++;
                sndmsg[index] = wrk[1];
                index++;

                // sndEntry first refers to the station-indexed array just built; it is later
                // replaced by the area-indexed send-start bits.
                var sndEntry = wrk;		// エリア送信指令
                memo = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.getReserve()));

                // 送信出力指令
                sndmsg[index] = memo[1];
                index++;
                sndmsg[index] = memo[0];
                index++;

                // Areas whose bit is set in getCyclicSetStart() send their real address, and
                // others send four zero bytes, so every configured area keeps its slot in the
                // frame.
                byte[] curCyclicStart = cParam.getCyclicSetStart();		// エリア送信指令

                for (ushort i = 0; i < maxArea; i++)
                {
                    // Areas with slave number 0 are left out entirely and add no bytes.
                    if (cParam.cSlaveParam.getSlaveNo(i) != 0)
                    {
                        bool wrkFlg = cCalc.CheckBitOnOff(curCyclicStart, cParam.getMaxBitNum(), (ushort)(i + 1));

                        if (wrkFlg)
                        {
                            wrk = cParam.cSlaveParam.getIpAddSlaveByte(i);
                        }
                        else
                        {
                            wrk = new byte[4];
                        }

                        sndmsg[index] = wrk[3];
                        index++;
                        sndmsg[index] = wrk[2];
                        index++;
                        sndmsg[index] = wrk[1];
                        index++;
                        sndmsg[index] = wrk[0];
                        index++;

                        // setFlg is indexed by running station count (rslt), not by area; the
                        // check below reads it at the area's top station.
                        setFlg[rslt] = 1;				// フラグセット
                        // An area occupying several stations writes one 4-byte slot per station:
                        // its address for the first, then FF bytes if the area is enabled or zeros
                        // otherwise, so occupancy 3 adds 12 bytes.
                        wrkIp = cParam.cSlaveParam.getOccupancyNum(i);

                        for (ushort j = 1; j < wrkIp; j++)		//占有数分回してno.を計算
                        {
                            if (wrkFlg)
                            {
                                sndmsg[index] = 0xFF;
                                index++;
                                sndmsg[index] = 0xFF;
                                index++;
                                sndmsg[index] = 0xFF;
                                index++;
                                sndmsg[index] = 0xFF;
                                index++;
                            }
                            else
                            {
                                sndmsg[index] = 0x00;
                                index++;
                                sndmsg[index] = 0x00;
                                index++;
                                sndmsg[index] = 0x00;
                                index++;
                                sndmsg[index] = 0x00;
                                index++;
                            }
                            setFlg[rslt + j] = 1;			// フラグセット
                        }

                        // rslt counts the stations written so far, so the next area's flags start
                        // after this area's stations.
                        rslt += wrkIp;
                    }
                }

                for (ushort j = 0; j < maxArea; j++)
                {
                    // sndEntry, setFlg and memCyc go by station: area j starts at station topNo
                    ushort topNo = cParam.cSlaveParam.getSlaveNo(j);
                    bool wrkCount = (topNo != 0) && cCalc.CheckBitOnOff(sndEntry, (ushort)sndEntry.Length, topNo);
                    // memCyc marks each station of an area whose top-station bit is set in the
                    // send ID and whose slot was written above.
                    if (wrkCount && 1 == setFlg[topNo - 1])
                    {
                        memCyc[topNo - 1] = 1;
                        wrkIp = cParam.cSlaveParam.getOccupancyNum(j);
                        for (ushort i = 1; i < wrkIp; i++)
                        {
                            memCyc[topNo - 1 + i] = 1;
                        }
                    }
                }

                ushort cnt = 0;
                ushort slvNo = 0;
                for (ushort j = 0; j < maxArea; j++)
                {
                    // RWw section: for each configured area and each of its stations, getRWwSize()
                    // words of two bytes each, so an area of 2 stations with 4 words adds 16
                    // bytes.
                    slvNo = cParam.cSlaveParam.getSlaveNo(j);
                    if (slvNo != 0)
                    {
                        cnt = cParam.cSlaveParam.getOccupancyNum(j);
                        for (var k = 0; k < cnt; k++)
                        {
                            ushort tmpCnt = (ushort)((slvNo - 1) + k);
                            // The station index is the area's top station number minus 1 plus k,
                            // the same numbering TreatRcvData uses for RWr.
                            wwWyCyclic = cParam.getRWwCyclic(tmpCnt);	// 書込みデータ
                            for (ushort l = 0; l < cParam.getRWwSize(); l++)
                            {
                                // W0
                                memo = BitConverter.GetBytes(wwWyCyclic[l]);

                                // もし、送信出力指令が真な場合、RWwはそのまま実データを送る
                                sndEntry = cParam.getSndStartTransInstruct();
                                // The area's send-start bit chooses between real words and zeros.
                                // The byte count is the same either way, so the offsets of later
                                // areas do not depend on which areas are enabled.
                                bool chk = cCalc.CheckBitOnOff(sndEntry, (ushort)sndEntry.Length, (ushort)(j + 1));
                                if (chk)
                                {
                                    for (var m = 0; m < memo.Length; m++)
                                    {
                                        // Data words are written in BitConverter order without
                                        // EndianSwapUS, unlike the header words.
                                        sndmsg[index] = memo[m];
                                        index++;
                                    }
                                }
                                else
                                {
                                    for (var m = 0; m < memo.Length; m++)
                                    {
                                        sndmsg[index] = 0x00;
                                        index++;
                                    }
                                }
                            }
                        }
                    }
                }

                for (ushort j = 0; j < maxArea; j++)
                {
                    // The RY section follows, with getRYSize() words per station under the same
                    // send-start rule.
                    slvNo = cParam.cSlaveParam.getSlaveNo(j);
                    if (slvNo != 0)
                    {
                        cnt = cParam.cSlaveParam.getOccupancyNum(j);
                        for (var k = 0; k < cnt; k++)
                        {
                            ushort tmpCnt = (ushort)((slvNo - 1) + k);
                            wwRyCyclic = cParam.getRYCyclic(tmpCnt);	// 書込みデータ
                            for (ushort l = 0; l < cParam.getRYSize(); l++)
                            {
                                // Y0
                                memo = BitConverter.GetBytes(wwRyCyclic[l]);

                                // もし、送信出力指令が真な場合、RWwはそのまま実データを送る
                                sndEntry = cParam.getSndStartTransInstruct();
                                bool chk = cCalc.CheckBitOnOff(sndEntry, (ushort)sndEntry.Length, (ushort)(j + 1));
                                if (chk)
                                {
                                    for (var m = 0; m < memo.Length; m++)
                                    {
                                        sndmsg[index] = memo[m];
                                        index++;
                                    }
                                }
                                else
                                {
                                    for (var m = 0; m < memo.Length; m++)
                                    {
                                        sndmsg[index] = 0x00;
                                        index++;
                                    }
                                }
                            }
                        }
                    }
                }


                // 周期通信利用エリア、指定から
                // MDlength部を再計算する
                //UnitMDのサイズは　7 - 9 byte　　計　2byteの固定値が削除分
                ushort mdLen = (ushort)(index - 7);

                //*****************************************************
                // requestDataLength修正
                //*****************************************************
                ushort mdLenSnt = (ushort)(index - 9);

                // The length field at offsets 7 and 8 receives the count of bytes after it, index
                // minus 9, so a 200-byte frame carries 191; index minus mdLen is always 7.
                memo = BitConverter.GetBytes(clsCalc.EndianSwapUS(mdLenSnt));

                // Written second byte first, like the other header words.
                sndmsg[index - mdLen] = memo[1];
                sndmsg[index - mdLen + 1] = memo[0];

            }
            catch (System.Exception)
            {
                throw;
            }
            return retcode;
        }

        // 渡した送信用ビット列から、1Byte配列を作る
        private byte[] createSndStartTransInstruct()
        {
            // Maps area bits to station bits. For each configured area whose send-start or
            // debug-state bit is set, the bit at the area's top station number is set in a
            // two-byte result, and the area's other stations stay clear.
            byte[] sndEntry = cParam.getSndStartTransInstruct();
            byte[] retval = new byte[2];
            ushort id = 0;

            for (int i = 0; i < cParam.getMaxAreaCode(); i++)
            {
                id = cParam.cSlaveParam.getSlaveNo((ushort)i);
                if (id != 0)
                {
                    bool sndOn = cCalc.CheckBitOnOff(sndEntry, cParam.getMaxBitNum(), (ushort)(i + 1));
                    bool pingOn = cCalc.CheckBitOnOff(cParam.getDebugState(), cParam.getMaxBitNum(), (ushort)(i + 1));

                    if (sndOn == true)   // 送信
                    {
                        cCalc.ControlBitOnOff(cParam.getMaxBitNum(), id, true, ref retval);
                    }
                    else if (pingOn == true) // ping
                    {
                        cCalc.ControlBitOnOff(cParam.getMaxBitNum(), id, true, ref retval);
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// SendExec
        /// 概 要。  送信処理
        /// 引 数。 sndmsg	(in)	送信データ列
        ///		msg_size(in)	送信データ長
        /// 戻り値。なし
        /// </summary>
        /// <param name="sndmsg">送信データ列</param>
        /// <param name="msg_size">送信データ長</param>
        private void SendExec(byte[] sendbuf, string sendIp, int sendPort, ulong msg_size)
        {
            // 送信データ長を計算
            byte[] wrk = sendbuf;
            // wrk ends up with exactly len bytes, while SndMsg keeps its full size for the next
            // build.
            int len = (int)msg_size;
            Array.Resize(ref wrk, len);

            // 送信完了フラグ初期化
            cSend.Start(wrk, sendIp, sendPort);
            return;
        }

        /// <summary>
        /// ResetRcvAreaCodeState
        /// 概 要。  受信の初期化
        /// 引 数。 なし
        /// 戻り値。なし
        /// </summary>
        private void ResetRcvAreaCodeState()
        {
            // Creates a new zeroed array sized by getMaxBitNum(); callers publish it through
            // setRcvTransInstruct when the cleared state must be seen outside this class.
            this.RcvAreaCodeState = new byte[cParam.getMaxBitNum()];
        }

        /// <summary>
        /// checkTopSlaveState
        /// 概 要。  先頭スレーブの状態を確認する
        /// 引 数。 なし
        /// 戻り値。なし
        /// </summary>
        private bool checkTopSlaveState()
        {
            // Finds the area whose first station is number 1 and returns that area's
            // CyclicTransInstruct bit; with no such area the result is false.
            bool ret = false;

            for (ushort i = 0; i < cParam.getMaxAreaCode(); i++)
            {
                var slaveNo = cParam.cSlaveParam.getSlaveNo(i);
                if (1 == slaveNo) // 発見
                {
                    byte[] sndEntry = cParam.getCyclicTransInstruct();         // エリア送信指令
                    bool wrkCount = cCalc.CheckBitOnOff(sndEntry, cParam.getMaxBitNum(), (ushort)(i + 1));
                    if (true == wrkCount)
                    {
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }

                    break;
                }
            }

            return ret;
        }
        //********************************************************
        //構造体
        //********************************************************
        // ドライバモニタスレッドで受信した情報を、一旦メインへ返却
        private class clsDataSlaveInfo
        {
            /// <summary>
            /// Numeric values are kept as decimal strings and parsed back in setSlaveInfo, so an
            /// empty string there makes Parse throw.
            /// </summary>
            public string ProtocolVer = "";
            public string VendorCode = "";
            public string TypeNameCode = "";
            public string MachineVer = "";
            public string SlaveErrCode = "";
            public string SlaveUnitInfo = "";
            public string SlaveMngInfo = "";

            // 必要だがデフォルトの為リソース解放必要なしで定義しておく

            //********************************************************
            /// <summary>
            /// コンストラクタ(POST)
            /// </summary>
            public clsDataSlaveInfo()
            {
                // ProtocolVer is not touched here or in ResetData; it keeps its initial value
                // until TreatRcvData sets it.
                VendorCode = "";
                TypeNameCode = "";
                MachineVer = "";
                SlaveErrCode = "";
                SlaveUnitInfo = "";
                SlaveMngInfo = "";
            }

            //********************************************************
            /// <summary>
            /// デストラクタ
            /// </summary>
            ~clsDataSlaveInfo()
            {
            }

            //********************************************************
            //プロセス
            //********************************************************
            /// <summary>
            /// 受信データクリア
            /// </summary>
            public void ResetData()
            {
                VendorCode = "";
                TypeNameCode = "";
                MachineVer = "";
                SlaveErrCode = "";
                SlaveUnitInfo = "";
                SlaveMngInfo = "";
            }
        }
    }
}
