namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// 依頼者情報（Step1の入力内容）を格納するクラス
    /// </summary>
    public class cRequestData
    {
        // 依頼者
        public string CompanyName = "";
        public string OfficerName = "";
        public string IDNum = "";
        public string Department = "";
        public string Position = "";
        public string ContactName = "";
        public string AddressNum = "";
        public string Address = "";
        public string MailAddress = "";
        public string TellNo = "";
        public string FAXNo = "";
        // 機器
        public string ProductName = "";
        public string Model = "";
        public string ModelType = "";
        public string ModelCode = "";
        public string Station = "";
        public string VerHW = "";
        public string VerSW = "";
        public string VerOther = "";
        public bool IFCheck = false;
        public string IFProductName = "";
        public string IFModel = "";
        public string IFVerHW = "";
        public string IFVerSW = "";
        public string IFVerOther = "";
        public string TestCompletionDate = "";
        // 提出物 [行, 列] 列：0=名称, 1=数量, 2=提出日, 3=備考
        public string[,] Deliverable = new string[6, 4];
        // 要望事項
        public string DemandMatters = "";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public cRequestData()
        {
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    Deliverable[i, j] = "";
                }
            }
        }
    }
}
