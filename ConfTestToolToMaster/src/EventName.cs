namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// 処理結果の定義
    /// </summary>
    public class EventName
    {
        public enum E_Result : ushort
        {
            NML = 0,                            // 正常
            CHKERR = 0xFFFF                     // チェックエラー
        }
    }
}
