using System;
using System.Net;
using System.Net.Sockets;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// Sends one UDP datagram from the receiver's socket and raises StatusChanged (sndrcv = 0) after it.
    /// </summary>
    class clsSend
    {
        public delegate void StatusChangedEventHandler(clsDataMng rmsg, ushort sndrcv = 0);

        private bool sndingFlg;                 // [CONF]送信中flag
        private bool sndCompFlg;                // [CONF]送信完了flag
        public string hostIp;                   // [CONF]IPアドレス
        /// <summary>
        /// Must be set before Start, or the bare catch treats the attempt as finished; datagrams
        /// leave from the receive port.
        /// </summary>
        public UdpClient udpClient;             // [CONF]UDP送信用オブジェクト（受信側のソケット）

        public event StatusChangedEventHandler StatusChanged;
        //**************************************************
        //　コンストラクタ
        //**************************************************
        public clsSend()
        {
            sndingFlg = false;
            sndCompFlg = false;
        }
        //**************************************************
        //　デストラクタ
        //**************************************************
        ~clsSend()
        {
        }
        //**************************************************
        //　メソッド
        //**************************************************
        public void Start(byte[] data, string ip, int port)
        {
            // 送信完了フラグ初期化
            sndCompFlg = false;
            sndingFlg = true;
            try
            {
                // Without this, a send to a broadcast address throws.
                udpClient.EnableBroadcast = true;
                udpClient.Send(data, data.Length, ip, port);
                sndCompFlg = true;
                int localPort = ((IPEndPoint)udpClient.Client.LocalEndPoint).Port;
                // A handler that throws falls into the catch below, and the send still counts as
                // complete.
                OnStatusChanged(new clsDataMng(DateTime.Now, hostIp, localPort, ip, port, data, data.Length));
            }
            catch
            {
                // 送信失敗でも完了とし、応答なしとして扱う
                sndCompFlg = true;
            }
        }

        public bool getSndingFlg()
        {
            return sndingFlg;
        }

        /// <summary>
        /// True after every attempt, failed ones included, so it marks an ended attempt, not a
        /// delivered one.
        /// </summary>
        public bool getSndCompFlg()
        {
            return sndCompFlg;
        }

        protected virtual void OnStatusChanged(clsDataMng rmsg)
        {
            if (StatusChanged != null)
            {
                StatusChanged(rmsg, 0);
            }
        }
    }
}
