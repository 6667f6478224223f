/*
 * Holds one row of a test's detail table: item and sub-item labels, an entered value, a verdict,
 * and two flags that choose which input fields are shown.
 */
using System;


namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// 試験設定、チェック結果を格納するクラス
    /// </summary>
    public class clsTestResult
    {
        public String Item;                     //アイテム
        public String SubItem;                  //サブアイテム
        /// <summary>
        /// The constructor does not set param, so it stays null until a caller or autoCheck fills
        /// it.
        /// </summary>
        public String param;                    //パラメータ
        public eTestResult result;              //判定
        public bool flg_param;                  //パラメータ入力欄を表示するかどうか
        public bool flg_result;                 //判定入力欄を表示するかどうか

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsTestResult()
        {
            // Every new row starts with a NONE verdict and both input fields shown; the test
            // classes then switch off the fields they do not use.
            result = eTestResult.NONE;
            //変数の初期値を表示することで宣言を行っていない警告が発生する。
            flg_param = true;
            flg_result = true;

            Item = "";
            SubItem = "";
        }
    }
}
