namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// ツール側NIC情報（IPアドレス、MACアドレス）
    /// </summary>
    public class NicInfo
    {
        public string IpAddr;                   // IPアドレス "a.b.c.d"
        public string MacAddr;                  // MACアドレス 12桁16進（":"区切り可）
    }
}
