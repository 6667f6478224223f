/*
 * Holds one sent or received UDP message with its timestamp, both endpoints and an optional scan
 * time, and keeps its own copy of the payload in a fixed buffer of MSG_SIZE_MAX bytes. The copying
 * constructors copy only the first len bytes from the caller's array, so later changes to that
 * array do not reach the stored message.
 */
using System;

namespace Conf_TestTool_ToMaster
{
    public class clsDataMng
    {
        public const ushort SND_MSG_SIZE_MAX = 9508;
        public const ushort RCV_MSG_SIZE_MAX = 9254;
        /// <summary>
        /// The shared buffer size is the larger of the two limits, 9508 against 9254, so one buffer
        /// fits a message in either direction.
        /// </summary>
        public const ushort MSG_SIZE_MAX = SND_MSG_SIZE_MAX;
        public DateTime dtLog;                              // [mul] 送受信時刻
        public string fromIP;                               // [mul] 送信元IPアドレス
        public int fromPort;                                // [mul] 送信上元ポート番号
        public string toIP;                                 // [mul] 送信先IPアドレス
        public int toPort;                                  // [mul] 送信上ポート番号
        public byte[] Data;                                 // [mul] データ部
        /// <summary>
        /// Only the first len bytes of Data are message content; the rest of the newly allocated
        /// buffer stays zero.
        /// </summary>
        public int len;                                     // [mul] データ部サイズ
        public double lTime;                                // [mul] Topスキャンタイム

        public clsDataMng(clsParam param)
        {
            fromIP = "";
            fromPort = 0;
            toIP = "";
            toPort = 0;
            Data = new byte[MSG_SIZE_MAX];                 // 送受信データ
            len = 0;
            lTime = 0;
        }

        public clsDataMng(DateTime _dtNow, string _fromIP, int _fromPort, string _toIP, int _toPort, byte[] _Data, int _len)
        {
            dtLog = _dtNow;
            fromIP = _fromIP;
            fromPort = _fromPort;
            toIP = _toIP;
            toPort = _toPort;
            Data = new byte[MSG_SIZE_MAX];                 // 送受信データ
            len = _len;
            // BlockCopy throws if len is negative or larger than _Data or the 9508-byte buffer, so
            // the caller must bound len first.
            Buffer.BlockCopy(_Data, 0, this.Data, 0, len);
        }
        public clsDataMng(DateTime _dtNow, string _fromIP, int _fromPort, string _toIP, int _toPort, byte[] _Data, int _len,double _lTime)
        {
            dtLog = _dtNow;
            fromIP = _fromIP;
            fromPort = _fromPort;
            toIP = _toIP;
            toPort = _toPort;
            Data = new byte[MSG_SIZE_MAX];                 // 送受信データ
            len = _len;
            lTime = _lTime;
            Buffer.BlockCopy(_Data, 0, this.Data, 0, len);
        }

        ~clsDataMng()
        {
        }

    }
}
