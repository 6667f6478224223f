/*
 * Listens for UDP datagrams on one local address and port on a background thread and hands each
 * one, wrapped in a clsDataMng, to StatusChanged subscribers. Start binds the socket and launches
 * the thread; Stop closes the socket and clears the run flag so the loop ends. Outside node search
 * each message is stamped with a scan time from the clsTimerMng given by setTimer, so setTimer
 * must be called before traffic arrives. Handlers run on the receive thread, not on the thread
 * that called Start.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Conf_TestTool_ToMaster
{
    class clsReceve
    {
        public delegate void StatusChangedEventHandler(clsDataMng rmsg, ushort sndrcv = 0);

        private Thread thrd;                    // [CONF]受信スレッド
        private bool t_run;                     // [CONF]スレッドRUN/STOP状態
        private string hostIp;                  // [CONF]IPアドレス
        public int portNo;                  // [CONF]受信用ポート番号
        public UdpClient udpServer;             // [CONF]UDP受信用オブジェクト
        public bool nodeSearchFlg;              // [CONF]ノードサーチ実行中flag
        private clsTimerMng cTimer;

        public event StatusChangedEventHandler StatusChanged;
        //**************************************************
        //　コンストラクタ
        //**************************************************
        public clsReceve()
        {
            portNo = 0;
            t_run = false;
            // The first IPv4 address of the local host is only a default; Start replaces it with
            // the address it binds to.
            IPHostEntry localMachineInfo = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress address in localMachineInfo.AddressList)
            {
                if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    hostIp = address.ToString();
                    break;
                }
            }
            this.thrd = null;
        }
        //**************************************************
        //　デストラクタ
        //**************************************************
        ~clsReceve()
        {
            if (thrd != null)
            {
                // thrd is set only after the socket was created, so this check ensures there is a
                // socket to close.
                udpServer.Close();
                t_run = false;
            }
        }
        //**************************************************
        //　メソッド
        //**************************************************
        public void Start(int port,string ip)
        {
            // A failure, such as a bad IP string or a port in use, is thrown on to the caller;
            // no thread starts.
            try
            {
                hostIp = ip;
                portNo = port;
                IPEndPoint localEP = new IPEndPoint(IPAddress.Parse(hostIp), portNo);
                udpServer = new UdpClient(localEP);
            thrd = new Thread(new ThreadStart(UdpServer));
            thrd.IsBackground = true;
            t_run = true;
            thrd.Start();
            }
            catch
            {
                throw;
            }
        }

        public void Stop()
        {
            // Start must have succeeded first, since udpServer is null until then.
            udpServer.Close();
            this.t_run = false;
        }

        public void Abort()
        {
            // The socket is closed first, so the port is released even though the aborted thread
            // never reaches its own Close.
            Stop();
            thrd.Abort();
            thrd = null;
        }

        //TopScanTime取得用
        public void setTimer(clsTimerMng timer)
        {
            this.cTimer = timer;
        }

        //**************************************************
        //　受信処理スレッド
        //**************************************************
        private void UdpServer()
        {
            try
            {
                IPEndPoint remoteEP = null;
                bool catchErrorFlg = false;
                Byte[] Rxdata = null;

                // Stop closes the socket, which makes a blocked Receive fail; the loop then sees
                // t_run false and ends.
                while (t_run)
                {
                    // 受信待機状態
                    try { Rxdata = udpServer.Receive(ref remoteEP); }
                    catch (System.Net.Sockets.SocketException)
                    {
                        // A failed Receive leaves no new datagram, so the flag makes this pass
                        // skip delivery, and the else branch clears it for the next pass.
                        catchErrorFlg = true;
                    }
                    // Datagrams longer than MSG_SIZE_MAX are dropped, which keeps the copy in
                    // clsDataMng inside its buffer.
                    if ((!catchErrorFlg) && (Rxdata != null) && (Rxdata.Length <= clsDataMng.MSG_SIZE_MAX))
                    {
                        // 受信データ取得成功
                        clsDataMng rmsg;
                        if (false == nodeSearchFlg)
                        {
                            // The stamp is milliseconds since TimerStartMicro set the top-slave
                            // mark; if setTimer was never called, cTimer is null and the exception
                            // ends the thread through the outer catch.
                            double dTime = this.cTimer.getTimeMicroSec(this.cTimer.getTopSlaveScantimeID());
                            rmsg = new clsDataMng(DateTime.Now, remoteEP.Address.ToString(), remoteEP.Port, hostIp, portNo, Rxdata, Rxdata.Length, dTime);
                        }
                        else
                        {
                            rmsg = new clsDataMng(DateTime.Now, remoteEP.Address.ToString(), remoteEP.Port, hostIp, portNo, Rxdata, Rxdata.Length);
                        }
                        OnStatusChanged(rmsg);

                    }
                    else
                    {
                        catchErrorFlg = false;
                    }
                }//ｗｈｉｌｅ
            }
            catch (Exception)
            {
            }
            // Reached after the loop ends or any other exception; the receiver then stays stopped
            // until Start is called again.
            udpServer.Close();
            this.t_run = false;
        }

        protected virtual void OnStatusChanged(clsDataMng rmsg, ushort sndrcv = 0)
        {
            if (StatusChanged != null)
            {
                // Handlers always receive 1 as sndrcv, whatever value was passed to this method.
                StatusChanged(rmsg, 1);
            }
        }
    }
}
