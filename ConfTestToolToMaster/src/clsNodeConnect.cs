/*
 * Builds remote-node connect request frames for node search and IP address setting, broadcasts
 * them over UDP from the tool's NIC, and checks the replies field by field. NodeSearchControl and
 * IPAddrSetControl each register Update on the send and receive objects, start the receiver on the
 * master port, let the sender reuse the receiver's UdpClient, send one request and then poll
 * timers in a loop without sleeping. Replies reach Update, which hands them to NodeSearchAnalyze
 * and TreatNodeConnect. A node search reply is appended to cParam.cNodeSearchParam.RcvData. An
 * IP-set reply is accepted when it echoes the tool's MAC, which sets ipSetRcv and endflg and so
 * ends the IPAddrSetControl loop. Every request is written into SndMsg from offset 0, and its
 * data-length field is patched after the body is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Data;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// ノード接続要求完了処理用クラス
    /// </summary>
    class clsNodeConnect
    {
        #region 変数定義

        // パラメータクラス
        private clsParam cParam = null;

        //ネットワーク設定
        private NicInfo toolNicInfo;
        /// <summary>
        /// Shared frame buffer that every builder rewrites from offset 0; only the first msg_size
        /// bytes are sent. A write past its fixed length throws IndexOutOfRangeException.
        /// </summary>
        public byte[] SndMsg;         //Send用バッファ
        public byte[] RcvMsg;         //Receve用バッファ

        // 送受信クラス
        private clsReceve cReceve = new clsReceve();
        private clsSend cSend = new clsSend();

        // タイマクラス
        private clsTimerMng cTimer = new clsTimerMng();

        //ノード検索状態遷移
        private enum eNodeSearchState
        {
            /// <summary>
            /// NodeSearchControl moves rcv to analysis to close, one timer per step; replies are
            /// collected by Update meanwhile, not by these states.
            /// </summary>
            rcv,                //受信
            analysis,           //解析
            close               //終了
        };

        //設定変更コマンド
        private enum eSetCommand
        {
            /// <summary>
            /// Stored in setCommand before sending; step 9 of TreatNodeConnect reads it to choose
            /// between storing the reply and checking the IP-set signature.
            /// </summary>
            nodeSearch,         //ノード検索要求
            ipAddrSet           //IPアドレス設定要求
        };

        //ノード検索時のコマンド実行に使用
        private eSetCommand setCommand;
        // メッセージキュー
        private Queue<clsDataMng> msgq;

        // 処理完了フラグ
        private bool endflg;

        //IPアドレス設定要求の署名受信完了フラグ
        private bool ipSetRcv;

        // ダウンロード用テーブル
        private DataTable ReqSndTable = new DataTable();
        private DataTable ReqRcvTable = new DataTable();
        #endregion

        #region 初期化
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cparam">パラメータクラス</param>
        /// <param name="nicInfo">ネットワーク設定</param>
        /// <param name="queue">メッセージキュー</param>
        public clsNodeConnect(clsParam cparam, NicInfo nicInfo, Queue<clsDataMng> queue)
        {
            cParam = cparam;
            toolNicInfo = nicInfo;
            // The queue is supplied by the caller; Update enqueues each received message and
            // dequeues one straight away.
            msgq = queue;
            //上限分のSendバッファとリストを作成しておく
            SndMsg = new byte[4754];
            RcvMsg = new byte[4754];
            // RcvData gets a new empty list only here, so replies from repeated NodeSearchControl
            // runs on the same instance accumulate in it.
            cParam.cNodeSearchParam.RcvData = new List<byte[]>();

            // ステータスイベントハンドラ登録
            cSend.StatusChanged -= this.Update;
            cReceve.StatusChanged -= this.Update;

            cSend.StatusChanged += this.Update;
            cReceve.StatusChanged += this.Update;
        }
        #endregion

        #region ノード検索コマンド制御(serverIpFix)
        /// <summary>
        ///  ノード検索要求コマンド制御
        /// </summary>
        public void NodeSearchControl()
        {
            ushort ret;         //関数戻り値

            // Must be set before the request goes out, because replies can reach TreatNodeConnect
            // while the loop below is still running.
            setCommand = eSetCommand.nodeSearch;
            // ステータスイベントハンドラ登録（実行ごとに登録し、終了時に解除する）
            cSend.StatusChanged -= this.Update;
            cReceve.StatusChanged -= this.Update;
            cSend.StatusChanged += this.Update;
            cReceve.StatusChanged += this.Update;

            //変数の初期化
            ret = 0;
            eNodeSearchState l_state = eNodeSearchState.rcv;                 //ノード検索シーケンス用変数

            // 終了フラグOFF
            endflg = false;

            //設定受信フラグON
            cReceve.nodeSearchFlg = true;

            //送信クラスUDPClient変数にserverIpFix側の送信用変数を代入する
            cReceve.Start(cParam.NODE_CONNECT_MASTER_PORT, toolNicInfo.IpAddr);
            // hostIp gets the master's address, but SendBasicNodeConnect passes the broadcast
            // address to cSend.Start explicitly.
            cSend.hostIp = cParam.cMasterParam.getIpAddMasterString();
            // The sender uses the UdpClient prepared by cReceve.Start, so this assignment has to
            // follow Start; the request then leaves through the same socket the replies are read
            // from.
            cSend.udpClient = cReceve.udpServer;

            // ノード検索要求送信
            SendNodeSearchReq();

            // タイマ開始
            cTimer.TimerStart(cTimer.getTimeNodeSearchRcvTid(), cTimer.getNodeSearchRcvTime());

            // 処理が完了するまでループ
            while (endflg == false)
            {
                // Busy loop: a TimeoutCheck result of 0 leaves the state as it is, and any other
                // value moves it on.
                switch (l_state)
                {
                    #region 受信

                    // 受信処理
                    case eNodeSearchState.rcv:
                        // 受信タイムアウトチェック
                        ret = cTimer.TimeoutCheck(cTimer.getTimeNodeSearchRcvTid());

                        // 受信タイムアウト
                        if (ret == 0)
                        {
                            // After the receive timer reports, receiving is stopped, so replies
                            // arriving later are no longer collected; the analysis timer then adds
                            // a second wait before the method returns.
                            break;
                        }
                        else
                        {
                            // 受信停止
                            cReceve.Stop();

                            // 受信タイマ停止
                            cTimer.TimerStop(cTimer.getTimeNodeSearchRcvTid());

                            // タイマ開始
                            cTimer.TimerStart(cTimer.getTimeNodeSearchAnalysisTid(), cTimer.getNodeSearchAnalysisTime());

                            // 解析状態へ
                            l_state = eNodeSearchState.analysis;
                        }
                        break;

                    #endregion

                    #region 解析

                    // データ解析
                    case eNodeSearchState.analysis:
                        // 解析タイムアウトチェック
                        ret = cTimer.TimeoutCheck(cTimer.getTimeNodeSearchAnalysisTid());
                        if (ret == 0)
                        {
                            break;
                        }
                        else
                        {
                            // 解析タイマ停止
                            cTimer.TimerStop(cTimer.getTimeNodeSearchAnalysisTid());

                            // 解析完了状態へ
                            l_state = eNodeSearchState.close;

                            // 処理完了
                            endflg = true;
                        }
                        break;

                    #endregion

                    #region NG

                    // Any state other than rcv or analysis ends the loop.
                    default:
                        endflg = true;
                        break;

                        #endregion

                }
            }
            // Called only after the loop, so every reply in this run is matched (step 1 of
            // TreatNodeConnect) against the serial number that was actually sent.
            cParam.cNodeSearchParam.addMTSerialNo();

            // ステータスイベントハンドラ登録解除
            cSend.StatusChanged -= this.Update;
            cReceve.StatusChanged -= this.Update;
            
        }
        /// <summary>
        /// ノード検索要求コマンド送信処理
        /// </summary>
        /// <returns>処理結果
        /// 　(0:正常, 上記以外:エラー)</returns>
        private ushort SendNodeSearchReq()
        {
            ushort ret;             //関数戻り値
            ulong size = 0;         //送信メッセージサイズ

            try
            {
                // 送信用メッセージ作成
                ret = MakeSendMsgNodeSearch(ref size);
                // A failed build returns its code without sending anything; otherwise the
                // builder's NML code is returned.
                if (ret != (ushort)EventName.E_Result.NML)
                {
                    return ret;
                }

                // 送信メッセージ送信
                SendBasicNodeConnect(SndMsg, size);

            }
            catch (System.Exception)
            {
                // Exceptions from building or sending are rethrown to NodeSearchControl unchanged.
                throw;
            }
            return ret;
        }
        /// <summary>
        /// ノード検索要求コマンド送信メッセージ作成処理
        /// </summary>
        /// <param name="msg_size">送信メッセージサイズ</param>
        /// <returns>処理結果
        /// 　(0:正常, 上記以外:エラー)</returns>
        private ushort MakeSendMsgNodeSearch(ref ulong msg_size)
        {
            ushort ret;             //関数戻り値
            ushort index = 0;       //送信メッセージ作成時のindex値

            try
            {
                //送信メッセージの作成
                // MTHeader部作成
                ret = MakeMsgMTHeader(ref SndMsg, ref index, cParam.NodeSearchCmd, cParam.NodeSearchSubCmd);
                // On a header error the body is never built and msg_size stays 0.
                if (ret != (ushort)EventName.E_Result.NML)
                {
                    return ret;
                }

                // ノード検索要求作成
                ret = MakeMsgNodeSearch(ref SndMsg, ref index);

                // 要求データ長の格納
                byte[] size;
                // The header ends at index 19 and the node search body adds 11 bytes, so index is
                // 30: rsSize 19 makes index - rsSize equal 11, the data-length field, and index2 =
                // 17 counts the bytes after that field.
                ushort rsSize = (ushort)(index - 11);
                ushort index2 = (ushort)(index - 13);
                size = BitConverter.GetBytes(clsCalc.EndianSwapUS(index2));

                // index - rsSize always equals 11, so these two writes overwrite the placeholder
                // ReqDataLength written by MakeMsgMTHeader.
                SndMsg[index - rsSize] = size[1];
                SndMsg[index - rsSize + 1] = size[0];

                // 送信メッセージサイズ
                msg_size = index;
            }
            catch (System.Exception)
            {
                throw;
            }
            return ret;
        }
        /// <summary>
        /// 要求電文作成設定処理
        /// 　(各要求電文で共通の電文部を作成)
        /// </summary>
        /// <param name="sndmsg">送信バッファ</param>
        /// <param name="index">送信メッセージ作成時のindex値</param>
        /// <param name="command">コマンド</param>
        /// <param name="subCommand">サブコマンド</param>
        /// <returns>処理結果
        /// 　(0:正常, 上記以外:エラー)</returns>
        private ushort MakeMsgMTHeader(ref byte[] sndmsg, ref ushort index, ushort command, ushort subCommand)
        {
            ushort ret = (ushort)EventName.E_Result.NML;
            try
            {
                //indexの初期化
                index = 0;

                //要求サブヘッダ
                byte[] rsSubHeader = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.getReqSubHeaderMT()));
                // The sub header is written in order [0],[1], while every other two-byte field is
                // written [1],[0]; NodeSearchAnalyze and TreatNodeConnect read each field back in
                // the matching order.
                sndmsg[index] = rsSubHeader[0];
                index++;
                sndmsg[index] = rsSubHeader[1];
                index++;

                //シリアルNo
                byte[] dSerialNo = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.cNodeSearchParam.getMTSerialNo()));
                // Replies must carry this same value, because step 1 of TreatNodeConnect compares
                // against getMTSerialNo.
                sndmsg[index] = dSerialNo[1];
                index++;
                sndmsg[index] = dSerialNo[0];
                index++;

                //予約(0固定)
                byte[] rsReserve = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.getReserve()));
                sndmsg[index] = rsReserve[1];
                index++;
                sndmsg[index] = rsReserve[0];
                index++;

                //ネットワークNo
                sndmsg[index] = cParam.getAnsNetworkNo();
                // Single-byte fields are copied directly without any swap; replies must echo
                // network number and station number exactly (steps 3 and 4).
                index++;

                //局番
                sndmsg[index] = cParam.getAnsAreaCode();
                index++;

                //アンサー要求先局番号(マルチドロップ配下局へは不可)
                byte[] rsCombackIONo = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.ReqCombackIONo));
                // Step 5 of TreatNodeConnect expects this value back unchanged in the reply.
                sndmsg[index] = rsCombackIONo[1];
                index++;
                sndmsg[index] = rsCombackIONo[0];
                index++;

                //アンサー要求先局番(マルチドロップ配下局へは不可)
                sndmsg[index] = cParam.ReqMultiDropAreaCode;
                index++;

                //要求データ長
                byte[] rsDataLength = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.ReqDataLength));
                // A placeholder; the caller overwrites these two bytes with the real length once
                // the body is built.
                sndmsg[index] = rsDataLength[1];
                index++;
                sndmsg[index] = rsDataLength[0];
                index++;

                //監視タイマ
                byte[] rsMoniterTimer = BitConverter.GetBytes(clsCalc.EndianSwapUS(cParam.MoniterTimer));
                // The reply header has no monitor timer, command or subcommand fields, which is
                // why the reply's end code sits at offset 13, where the request has the monitor
                // timer.
                sndmsg[index] = rsMoniterTimer[1];
                index++;
                sndmsg[index] = rsMoniterTimer[0];
                index++;

                //要求コマンド
                byte[] rsCommand = BitConverter.GetBytes(clsCalc.EndianSwapUS(command));
                sndmsg[index] = rsCommand[1];
                index++;
                sndmsg[index] = rsCommand[0];
                index++;

                //要求サブコマンド
                byte[] rsSubCommand = BitConverter.GetBytes(clsCalc.EndianSwapUS(subCommand));
                sndmsg[index] = rsSubCommand[1];
                index++;
                sndmsg[index] = rsSubCommand[0];
                index++;
            }
            catch (System.Exception)
            {
                // Any exception, for example from a buffer that is too short, becomes CHKERR;
                // index then stays after the last byte written.
                ret = (ushort)EventName.E_Result.CHKERR;
            }
            return ret;
        }

        /// <summary>
        /// ノード検索要求電文作成処理
        /// </summary>
        /// <param name="sndmsg">送信バッファ</param>
        /// <param name="index">送信メッセージ作成時のindex値</param>
        /// <returns>処理結果
        /// 　(0:正常, 上記以外:エラー)</returns>
        private ushort MakeMsgNodeSearch(ref byte[] sndmsg, ref ushort index)
        {
            ushort ret = (ushort)EventName.E_Result.NML;
            //送信メッセージの作成
            try
            {   //送信元MACアドレス
                byte[] mac;
                // Expects twelve hex digits once the colons are removed; a shorter string makes
                // Substring throw, and the result is CHKERR.
                string cvMac = toolNicInfo.MacAddr.Replace(":", "");    //":"を削除
                mac = new byte[6];
                for (int i = 0; i < 6; i++)
                {
                    String hex = cvMac.Substring(i * 2, 2);
                    // 16進数の数値に変換して、byteに格納
                    mac[i] = Byte.Parse(hex, System.Globalization.NumberStyles.HexNumber);
                }
                // The MAC goes out reversed: "00:11:22:33:44:55" is sent as 55 44 33 22 11 00, and
                // TreatIPAddrSet expects the echo in that same order.
                sndmsg[index] = mac[5];
                index++;
                sndmsg[index] = mac[4];
                index++;
                sndmsg[index] = mac[3];
                index++;
                sndmsg[index] = mac[2];
                index++;
                sndmsg[index] = mac[1];
                index++;
                sndmsg[index] = mac[0];
                index++;

                //送信元IPアドレスサイズ
                sndmsg[index] = 4;
                index++;

                //送信元IPアドレス
                string[] strSplitAddress = toolNicInfo.IpAddr.Split(new char[] { '.' });
                sndmsg[index] = byte.Parse(strSplitAddress[3]);
                index++;
                sndmsg[index] = byte.Parse(strSplitAddress[2]);
                index++;
                sndmsg[index] = byte.Parse(strSplitAddress[1]);
                index++;
                sndmsg[index] = byte.Parse(strSplitAddress[0]);
                index++;

            }
            catch (System.Exception)
            {
                // index may already have advanced over part of the body when this error code is
                // returned.
                ret = (ushort)EventName.E_Result.CHKERR;
            }
            return ret;
        }
        /// <summary>
        /// ソケット送信処理(ノード検索要求)
        /// </summary>
        /// <param name="sendbuf">送信バッファ</param>
        /// <param name="msg_size">送信メッセージサイズ</param>
        private void SendBasicNodeConnect(byte[] sendbuf, ulong msg_size)
        {
            // Array.Resize allocates a new array and copies the first msg_size bytes, so SndMsg
            // keeps its full length and only the copy is sent.
            byte[] l_sendbuf = sendbuf;

            int int_msg_size = (int)msg_size;
            Array.Resize(ref l_sendbuf, int_msg_size);
            // Limited broadcast address with a port fixed in code, so the request reaches nodes
            // whose address the tool does not know yet.
            string ip = "255.255.255.255";
            cSend.Start(l_sendbuf, ip, 61451);
        }

        #endregion

        #region 通信ステータス通知
        /// <summary>
        /// 受信処理イベント
        /// </summary>
        /// <param name="rmsg">データクラス</param>
        /// <param name="sndrcv">通知の種類(0:送信, 1:受信)</param>
        public void Update(clsDataMng rmsg, UInt16 sndrcv = 0)
        {
            // Send notifications (sndrcv 0) are ignored, and any exception raised during analysis
            // is swallowed here.
            try
            {
                // 受信イベントの場合
                if (sndrcv != 0)
                {
                    // メッセージキューに受信データをQueに追加
                    msgq.Enqueue(rmsg);

                    // データ解析
                    NodeSearchAnalyze(msgq.Dequeue());
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region 受信データ解析
        /// <summary>
        /// 受信データ解析処理
        /// </summary>
        /// <param name="cmsg">受信データ</param>
        public void NodeSearchAnalyze(clsDataMng cmsg)
        {
            try
            {
                //サブヘッダ部
                ushort rcvSubHeader = (ushort)((cmsg.Data[0]) + ((cmsg.Data[1]) << 8));
                rcvSubHeader = clsCalc.EndianSwapUS(rcvSubHeader);
                // Datagrams with any other sub header are dropped without further checks.
                if (rcvSubHeader == cParam.getAnsSubHeaderMT())
                {
                    //終了コード
                    ushort rcvEndCode = clsCalc.EndianSwapUS((ushort)((cmsg.Data[13]) + ((cmsg.Data[14]) << 8)));
                    // Offset 13 follows from the reply header: 2+2+2+1+1+2+1+2 bytes come before
                    // the end code.
                    if (rcvEndCode == (ushort)EventName.E_Result.NML)
                    {
                        //MTリモートノード接続コマンド解析処理
                        TreatNodeConnect(cmsg, setCommand);
                        // The status text is set whenever the end code is normal, whatever
                        // TreatNodeConnect's own field checks conclude.
                        cParam.RcvOtherMsg = "[" + cParam.cTextTable.clsCyclicControl_Nomarl + "]";
                    }
                    else //NGの場合
                    {
                        // A non-normal end code leaves RcvData, ipSetRcv and endflg untouched, so
                        // the control loops run until their timers report.
                        switch (setCommand)
                        {
                            case eSetCommand.nodeSearch:
                                //表示すべきものがないので、何もしない
                                break;
                            case eSetCommand.ipAddrSet:
                                //表示すべきものがないので、何もしない
                                break;
                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// MTリモートノード接続コマンド受信電文解析処理
        /// </summary>
        /// <param name="cmsg">受信データ</param>　
        /// <param name="command">ノード検索(0)かIPアドレス設定(1)コマンドか</param>　
        /// <returns>処理結果
        /// 　(0:正常, 上記以外:エラー)</returns>
        private ushort TreatNodeConnect(clsDataMng cmsg, eSetCommand command)
        {
            ushort index = 0;                                   //受信メッセージ解析時のindex値
            ushort ret = 0;                                     //処理結果格納用
            bool currentFlag = false;                           //判定結果格納用
            bool endFlag = false;                               //終了フラグチェック用
            ushort current = 0;                                 //index値格納用
            // Walks the reply one field per step; the first mismatch ends the walk, so later
            // fields, and step 9's store or signature check, are skipped.
            while (endFlag == false)
            {
                switch (current)
                {
                    case 0://サブヘッダより後のheader解析
                        {
                            //サブヘッダ部
                            ushort rcvAnsSubHeader = clsCalc.EndianSwapUS((ushort)((cmsg.Data[index]) + ((cmsg.Data[index + 1]) << 8)));
                            // The first check repeats NodeSearchAnalyze's filter with the same
                            // byte order.
                            currentFlag = CheckDataUS(rcvAnsSubHeader, cParam.getAnsSubHeaderMT());
                            index = (ushort)(index + 2);
                            break;
                        }
                    case 1://シリアルコード
                        {
                            //シリアルコード
                            ushort rSerialCode = clsCalc.EndianSwapUS((ushort)(((cmsg.Data[index]) << 8) + (cmsg.Data[index + 1])));
                            // A reply carrying an older serial, such as one from an earlier run,
                            // fails here and is not stored.
                            currentFlag = CheckDataUS(rSerialCode, cParam.cNodeSearchParam.getMTSerialNo());
                            index = (ushort)(index + 2);
                            break;
                        }
                    case 2://予約
                        {
                            //予約(0x0000固定)
                            ushort rReserve = clsCalc.EndianSwapUS((ushort)(((cmsg.Data[index]) << 8) + (cmsg.Data[index + 1])));
                            currentFlag = CheckDataUS(rReserve, 0);
                            index = (ushort)(index + 2);
                            break;
                        }
                    case 3://ネットワークNo
                        {
                            //ネットワークNo
                            byte rNwNo = cmsg.Data[index];
                            currentFlag = CheckDataByte(rNwNo, cParam.getAnsNetworkNo());
                            index = (ushort)(index + 1);
                            break;
                        }
                    case 4://自局番
                        {
                            //自局番
                            byte rAreaCode = cmsg.Data[index];
                            currentFlag = CheckDataByte(rAreaCode, cParam.getAnsAreaCode());
                            index = (ushort)(index + 1);
                            break;
                        }
                    case 5://リクエスト元ユニットI/O番号
                        {
                            //リクエスト元ユニットI/O番号
                            ushort rIoNo = clsCalc.EndianSwapUS((ushort)(((cmsg.Data[index]) << 8) + (cmsg.Data[index + 1])));
                            currentFlag = CheckDataUS(rIoNo, cParam.ReqCombackIONo);
                            index = (ushort)(index + 2);
                            break;
                        }
                    case 6://マルチドロップ局番号
                        {
                            //マルチドロップ局番号
                            byte rMultiDrop = cmsg.Data[index];
                            // The multidrop byte must be 0 in the reply, whatever
                            // ReqMultiDropAreaCode was sent.
                            currentFlag = CheckDataByte(rMultiDrop, 0);
                            index = (ushort)(index + 1);
                            break;
                        }
                    case 7://データ長
                        {
                            //MTリモートノード接続データ長
                            ushort rDataLength = clsCalc.EndianSwapUS((ushort)(((cmsg.Data[index]) << 8) + (cmsg.Data[index + 1])));
                            // index is 11 here, so the expected length is len - 13: a 40-byte
                            // reply must declare 27 bytes.
                            currentFlag = CheckDataUS(rDataLength, (ushort)(cmsg.len - index - 2));
                            index = (ushort)(index + 2);
                            break;
                        }
                    case 8://要求結果
                        {
                            //要求結果
                            ushort rEndCode = clsCalc.EndianSwapUS((ushort)(((cmsg.Data[index]) << 8) + (cmsg.Data[index + 1])));		//終了コード
                            // This is the same end code that NodeSearchAnalyze already required to
                            // be NML before calling this method.
                            currentFlag = CheckDataUS(rEndCode, (ushort)EventName.E_Result.NML);
                            index = (ushort)(index + 2);
                            break;
                        }
                    case 9://受信したデータの格納（またはIPアドレス設定要求の場合の署名チェック）
                        {
                            switch (command)
                            {
                                case eSetCommand.nodeSearch:
                                    // The received datagram (its length only) is stored with its
                                    // header, so readers of RcvData must skip the header themselves.
                                    cParam.cNodeSearchParam.RcvData.Add(cmsg.Data.Take(cmsg.len).ToArray());
                                    break;
                                case eSetCommand.ipAddrSet:
                                    // index is 15 here, the first byte after the end code, which
                                    // is where the echoed MAC is expected.
                                    TreatIPAddrSet(cmsg, index);
                                    break;
                            }
                            break;
                        }
                    // Step 9 leaves currentFlag true from step 8, so current reaches 10 and this
                    // default case ends the walk.
                    default:
                        currentFlag = false;
                        break;
                }
                if (currentFlag == false)
                {
                    endFlag = true;
                    break;
                }
                // Each pass moves on one step; only a false flag stops the walk.
                current++; //自分自身で回るように

            }
            return ret;
        }

        /// <summary>
        /// ushort判定
        /// </summary>
        /// <param name="data1">データ1</param>　
        /// <param name="data2">データ2</param>　
        /// <returns>処理結果
        /// 　(true, false)</returns>
        private bool CheckDataUS(UInt16 data1, UInt16 data2)
        {
            bool ret = false;
            if (data1 == data2)
            {
                ret = true;
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// byte判定
        /// </summary>
        /// <param name="data1">データ1</param>　
        /// <param name="data2">データ2</param>　
        /// <returns>処理結果
        /// 　(true, false)</returns>
        private bool CheckDataByte(Byte data1, Byte data2)
        {
            bool ret = false;
            if (data1 == data2)
            {
                ret = true;
            }
            else
            {
                ret = false;
            }
            return ret;
        }
        #endregion

        #region IPアドレス設定コマンド制御
        /// <summary>
        /// IPアドレス設定要求コマンド制御
        /// </summary>
        public bool IPAddrSetControl()
        {
            //終了フラグOFF
            endflg = false;

            //設定コマンド決定
            setCommand = eSetCommand.ipAddrSet;
            // ステータスイベントハンドラ登録（実行ごとに登録し、終了時に解除する）
            cSend.StatusChanged -= this.Update;
            // Same register-once pattern as NodeSearchControl; Update stays attached until this
            // method ends.
            cReceve.StatusChanged -= this.Update;
            cSend.StatusChanged += this.Update;
            cReceve.StatusChanged += this.Update;

            //戻り値格納用
            ushort ret = 0;

            //戻り値格納用
            bool result = false;

            //返信の際の署名チェック用（IPアドレス設定要求時のみ使用）
            ipSetRcv = false;

            //設定受信フラグON
            cReceve.nodeSearchFlg = true;

            //送信クラスUDPClient変数にserverIpFix側の送信用変数を代入する
            cReceve.Start(cParam.NODE_CONNECT_MASTER_PORT, toolNicInfo.IpAddr);
            cSend.hostIp = cParam.cMasterParam.getIpAddMasterString();
            // The IP-set request goes out through the receiver's socket, just as node search does.
            cSend.udpClient = cReceve.udpServer;

            // IPアドレス設定要求送信
            SendIPAddrSetReq();

            // タイマ開始
            cTimer.TimerStart(cTimer.getTimeNodeSearchRcvTid(), cTimer.getNodeSearchRcvTime());

            // 処理が完了するまでループ
            while (endflg == false)
            {
                // 受信タイムアウトチェック
                ret = cTimer.TimeoutCheck(cTimer.getTimeNodeSearchRcvTid());

                // 受信タイムアウト
                if (ret == 0)
                {
                    // Keeps polling; the loop can also end when TreatIPAddrSet, called through
                    // Update, sets endflg after a matching signature.
                    continue;
                }
                else
                {
                    //署名受信できなかった場合
                    endflg = true;
                    // Reached when the timer reports before a matching reply; the result is then
                    // false.
                    ipSetRcv = false;
                }
            }
            
            // Read after the loop: true only if TreatIPAddrSet accepted a reply before the timer
            // ended it.
            result = ipSetRcv;

            // 受信停止
            cReceve.Stop();

            // 受信タイマ停止
            cTimer.TimerStop(cTimer.getTimeNodeSearchRcvTid());

            // Incremented only after waiting, so a late reply to this request is checked against
            // the old serial only while receiving is still running.
            cParam.cNodeSearchParam.addMTSerialNo();

            // ステータスイベントハンドラ登録解除
            cSend.StatusChanged -= this.Update;
            cReceve.StatusChanged -= this.Update;

            return result;
        }

        /// <summary>
        /// ノードIPアドレス要求コマンド送信処理
        /// </summary>
        private void SendIPAddrSetReq()
        {
            ushort ret;             //関数戻り値
            ulong size = 0;         //送信メッセージサイズ

            try
            {
                // 送信用メッセージ作成
                ret = MakeSendMsgIPAddrSet(ref size);
                if (ret != (ushort)EventName.E_Result.NML)
                {
                    // If the build fails nothing is sent; IPAddrSetControl still waits for its
                    // timer and returns false.
                    return;
                }

                // 送信メッセージ送信
                SendBasicNodeConnect(SndMsg, size);

            }
            catch (System.Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// IPアドレス設定要求コマンド送信メッセージ作成処理
        /// </summary>
        /// <param name="msg_size">送信メッセージサイズ</param>
        /// <returns>処理結果
        /// 　(0:正常, 上記以外:エラー)</returns>
        private ushort MakeSendMsgIPAddrSet(ref ulong msg_size)
        {
            ushort ret;             //関数戻り値
            ushort index = 0;       //送信メッセージ作成時のindex値

            try
            {
                //送信メッセージの作成
                // MTHeader部作成
                ret = MakeMsgMTHeader(ref SndMsg, ref index, cParam.IPAddrSetCmd, cParam.IPAddrSetSubCmd);
                if (ret != (ushort)EventName.E_Result.NML)
                {
                    return ret;
                }

                // IPアドレス設定要求作成
                ret = MakeMsgIPAddrSet(ref SndMsg, ref index);
                if (ret != (ushort)EventName.E_Result.NML)
                {
                    return ret;
                }

                // 要求データ長の格納
                byte[] size;
                // With the 19-byte header and a 39-byte body, index is 58, rsSize is 47, and 45 is
                // written into offsets 11 and 12.
                ushort rsSize = (ushort)(index - 11);
                ushort index2 = (ushort)(index - 13);
                size = BitConverter.GetBytes(clsCalc.EndianSwapUS(index2));

                SndMsg[index - rsSize] = size[1];
                SndMsg[index - rsSize + 1] = size[0];

                // 送信メッセージサイズ
                msg_size = index;
            }
            catch (System.Exception)
            {
                throw;
            }
            return ret;
        }

        /// <summary>
        /// IPアドレス設定要求電文作成処理
        /// </summary>
        /// <param name="sndmsg">送信バッファ</param>
        /// <param name="index">送信メッセージ作成時のindex値</param>
        /// <returns>処理結果
        /// 　(0:正常, 上記以外:エラー)</returns>
        private ushort MakeMsgIPAddrSet(ref byte[] sndmsg, ref ushort index)
        {
            ushort ret;

            // The first 11 bytes of the body are the node search body (tool MAC, IP size, tool
            // IP); the set-up fields follow them.
            ret = MakeMsgNodeSearch(ref sndmsg, ref index); //ノード検索要求電文作成処理
            if (ret != (ushort)EventName.E_Result.NML)
            {
                return ret;
            }

            //送信先ノードMACアドレス
            byte[] mac = cParam.IPAddrSetServerMacAddr;
            // Target MAC taken from cParam as a byte array and written reversed, like the tool's
            // own MAC.
            sndmsg[index] = mac[5];
            index++;
            sndmsg[index] = mac[4];
            index++;
            sndmsg[index] = mac[3];
            index++;
            sndmsg[index] = mac[2];
            index++;
            sndmsg[index] = mac[1];
            index++;
            sndmsg[index] = mac[0];
            index++;

            //IPアドレスサイズ
            sndmsg[index] = cParam.IPAddrSetServerIPAddrSize;
            index++;

            //設定先IPアドレス
            byte[] serverIP = cParam.IPAddrSetServerIPAddr;
            // Byte arrays from cParam are written from element 3 down to 0, reversing their order
            // on the wire.
            sndmsg[index] = serverIP[3];
            index++;
            sndmsg[index] = serverIP[2];
            index++;
            sndmsg[index] = serverIP[1];
            index++;
            sndmsg[index] = serverIP[0];
            index++;

            //設定先サブネットマスク
            byte[] serverSub = cParam.IPAddrSetServerSubnetMask;
            sndmsg[index] = serverSub[3];
            index++;
            sndmsg[index] = serverSub[2];
            index++;
            sndmsg[index] = serverSub[1];
            index++;
            sndmsg[index] = serverSub[0];
            index++;

            //設定先デフォルトゲートウェイ
            byte[] serverGW = BitConverter.GetBytes(cParam.IPAddrSetServerDefaultGWIPAddr);
            // BitConverter.GetBytes follows host byte order; on a little-endian host, writing [3]
            // first puts the most significant byte of a 32-bit value first.
            sndmsg[index] = serverGW[3];
            index++;
            sndmsg[index] = serverGW[2];
            index++;
            sndmsg[index] = serverGW[1];
            index++;
            sndmsg[index] = serverGW[0];
            index++;

            //設定先ホスト名サイズ
            sndmsg[index] = cParam.IPAddrSetServerHostnameSize;
            index++;

            //設定対象ユニットIPアドレスサイズ
            sndmsg[index] = cParam.IPAddrSetTargetUnitIPAddrSize;
            index++;

            //設定対象ユニットIPアドレス
            byte[] targetIP = BitConverter.GetBytes(cParam.IPAddrSetTargetUnitIPAddr);
            // Same host-order handling as the gateway: the numeric value goes through GetBytes and
            // is written [3] down to [0].
            sndmsg[index] = targetIP[3];
            index++;
            sndmsg[index] = targetIP[2];
            index++;
            sndmsg[index] = targetIP[1];
            index++;
            sndmsg[index] = targetIP[0];
            index++;

            //設定対象ユニットポート番号
            byte[] unitPort = BitConverter.GetBytes(cParam.IPAddrSetTargetUnitPortNo);
            // Only two bytes are written, [1] then [0]; on a little-endian host that puts the high
            // byte first.
            sndmsg[index] = unitPort[1];
            index++;
            sndmsg[index] = unitPort[0];
            index++;

            //設定先プロトコル
            sndmsg[index] = cParam.IPAddrSetServerProtocol;
            index++;
            // Returns the node search body's result; index now points just past the protocol byte,
            // which is 58 with the 19-byte header.
            return ret;
        }
        /// <summary>
        /// IPアドレス設定要求時の署名受信時に行う処理
        /// </summary>
        /// <param name="cmsg">受信データ</param>
        /// <param name="index">受信メッセージ解析時のindex値</param>
        private void TreatIPAddrSet(clsDataMng cmsg, ushort index)
        {
            //署名チェック受け入れフラグ
            bool accept = true;
            //判定結果格納用
            bool currentFlag = true;

            //署名が正しいか判定
            byte[] mac;
            // The tool MAC is parsed again on each call; a malformed string throws outside the try
            // below and is swallowed by NodeSearchAnalyze.
            string cvMac = toolNicInfo.MacAddr.Replace(":", "");    //":"を削除
            mac = new byte[6];
            for (int i = 0; i < 6; i++)
            {
                String hex = cvMac.Substring(i * 2, 2);   // 16進数の数値に変換して、byteに格納
                mac[i] = Byte.Parse(hex, System.Globalization.NumberStyles.HexNumber);
            }

            try
            {
                // All six bytes are compared even after a mismatch; the reply must hold the tool
                // MAC reversed, as MakeMsgNodeSearch sent it.
                for (int i = 0; i < 6; i++)
                {
                    currentFlag = CheckDataByte(mac[5 - i], cmsg.Data[index]);
                    index++;
                    if (currentFlag == false)
                    {
                        accept = false;
                    }
                }
            }
            catch (Exception)
            {
                // A reply too short to hold six bytes past index throws here and is rejected.
                accept = false;
            }
            //署名がアンサ内のMACアドレスと一致していた場合
            if (accept == true)
            {
                // Setting endflg here ends the waiting loop in IPAddrSetControl before its timer
                // reports.
                ipSetRcv = true;
                endflg = true;
            }
        }
        #endregion

    }
}
