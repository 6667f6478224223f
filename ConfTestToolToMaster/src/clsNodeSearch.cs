using System;
using System.Linq;
using System.Text;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// ノード検索応答（0x0E30）の解析クラス
    /// </summary>
    class clsNodeSearch
    {
        /// <summary>
        /// Parsing begins at byte 15 of the reply. Nothing before that offset is read or checked
        /// here.
        /// </summary>
        private const int HEADER_SIZE = 15;     // サブヘッダ～終了コード
        private byte[] data;
        private int index;

        /// <summary>
        /// 応答1件をNodeSearch*文字列に展開する（16進は大文字・桁埋め、IPアドレスは10進表記）
        /// </summary>
        /// <returns>表示行順（クライアントMAC～サーバプロトコル）の19項目</returns>
        public string[] ReplyDecode(clsParam cParam, byte[] rcv)
        {
            data = rcv;
            // Resetting the cursor on every call lets one instance decode many replies in turn.
            index = HEADER_SIZE;
            cParam.NodeSearchClientMac = Mac();
            cParam.NodeSearchClientIpSize = Hex(1);
            // Hex(1) has already moved past the size byte, so data[index - 1] is that byte. It
            // sets how many address bytes follow.
            cParam.NodeSearchClientIp = Ip(data[index - 1]);
            cParam.NodeSearchServerMac = Mac();
            cParam.NodeSearchServerIpSize = Hex(1);
            int ipSize = data[index - 1];
            cParam.NodeSearchServerIp = Ip(ipSize);
            // The subnet mask reuses the server address size. No separate size byte is read for
            // it.
            cParam.NodeSearchServerSubnet = Ip(ipSize);
            cParam.NodeSearchServerDGW = Hex(4);
            cParam.NodeSearchServerHostNameSize = Hex(1);
            int nameSize = data[index - 1];
            // The host name is read in wire order, not reversed. A length that runs past the
            // buffer throws, leaving cParam partly filled.
            cParam.NodeSearchServerHostName = Encoding.ASCII.GetString(data, index, nameSize);
            index += nameSize;
            cParam.NodeSearchServerVendorCode = Hex(2);
            cParam.NodeSearchServerModelCode = Hex(4);
            cParam.NodeSearchServerMachineVer = Hex(2);
            cParam.NodeSearchTargetIpSize = Hex(1);
            // The target address is shown as hex digits, not dotted decimal.
            cParam.NodeSearchTargetIp = Hex(data[index - 1]);
            cParam.NodeSearchTargetPort = Hex(2);
            cParam.NodeSearchServerStatus = Hex(2);
            cParam.NodeSearchServerPort = Hex(2);
            cParam.NodeSearchServerProtocol = Hex(1);
            return new string[] {
                cParam.NodeSearchClientMac, cParam.NodeSearchClientIpSize, cParam.NodeSearchClientIp,
                cParam.NodeSearchServerMac, cParam.NodeSearchServerIpSize, cParam.NodeSearchServerIp, cParam.NodeSearchServerSubnet,
                cParam.NodeSearchServerDGW, cParam.NodeSearchServerHostNameSize, cParam.NodeSearchServerHostName,
                cParam.NodeSearchServerVendorCode, cParam.NodeSearchServerModelCode, cParam.NodeSearchServerMachineVer,
                cParam.NodeSearchTargetIpSize, cParam.NodeSearchTargetIp, cParam.NodeSearchTargetPort,
                cParam.NodeSearchServerStatus, cParam.NodeSearchServerPort, cParam.NodeSearchServerProtocol };
        }

        // 下位バイトから格納された値を取り出す（電文上は逆順）
        private byte[] Take(int size)
        {
            // The bytes are reversed, so wire bytes 0x34 0x12 give "1234". Past the end of the
            // buffer, Skip and Take return fewer bytes instead of throwing, which gives a shorter
            // string.
            byte[] b = data.Skip(index).Take(size).Reverse().ToArray();
            index += size;
            return b;
        }

        private string Hex(int size)
        {
            return string.Concat(Take(size).Select(b => b.ToString("X2")));
        }

        private string Mac()
        {
            return string.Join(":", Take(6).Select(b => b.ToString("X2")));
        }

        private string Ip(int size)
        {
            return string.Join(".", Take(size));
        }
    }
}
