namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// テスト項目区分を定義
    /// </summary>
    public enum eTestCategory
    {
        /// <summary>
        /// 必須
        /// </summary>
        mandatory = 0,
        /// <summary>
        /// オプション
        /// </summary>
        option
    };

    /// <summary>
    /// テスト判定結果を定義
    /// </summary>
    public enum eTestResult
    {
        /// <summary>
        /// NONE marks an item that has not been judged yet.
        /// </summary>
        NONE = 0,
        PASS,
        FAIL
    }
}
