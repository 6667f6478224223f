/*
 * Sets up the mandatory manual check that the station under test detects disconnection of the
 * master station. The constructor sends the test number, title, category, six-step procedure and
 * headers to the base clsTestSet. It builds a single detail row with flg_param off and flg_result
 * on and registers it with setDetailResult. It finishes with a false result and automatic judging
 * off. autoCheck has an empty body, so the row and the result stay as the constructor built them.
 */
using System;
using System.Collections.Generic;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// 確認項目「マスタ局遮断時の動作」のクラス
    /// </summary>
    public class clsCheckMasterParaOff : clsTestSet
    {
        // 確認項目「マスタ局遮断時の動作」のデフォルト値
        private eTestCategory category_master_para_off = eTestCategory.mandatory;   // カテゴリ
        /// <summary>
        /// Initial outcome passed to setResult; never updated anywhere in this class.
        /// </summary>
        private bool result_master_para_off = false;                             // 結果

        // 確認項目「マスタ局遮断時の動作」の判定方式
        private bool auto_master_para_off = false;                               // 判定方式

        // ヘッダ部のデフォルト値
        private String no_master_para_off = "1.4 (2)";                                               // No
        private String item_master_para_off = "Master station disconnection";           // 試験項目
        /// <summary>
        /// All six numbered steps sit in one string, separated by \n, so the procedure keeps its
        /// line structure wherever line breaks are honoured.
        /// </summary>
        private String method_master_para_off = "1. Set the IP address and the number of occupied stations for the station to be tested in \"Setting for each slave station\".\n2. Click the [Cyclic Start] button in the \"Cyclic operation\" window to start cyclic transmission.\n3. Check that the link status is \"Cyclic transmission being performed\".\n4. Click the [Cyclic Stop] button in the master station tool to discontinue cyclic transmission.\n5. Check that the station to be tested detects disconnection of the master station.\n6. Enter the test result in the result check field.";// 試験手順
        private String headItem_master_para_off = "Test item";               // 試験項目
        private String headSubItem_master_para_off = "";                            // 試験項目
        private String headParam_master_para_off = "";                                  // 設定値
        private String headResult_master_para_off = "Result (If operated properly, enter \"PASS\".)";// 結果

        private String nameCheck_master_para_off = "(1) The station to be tested detects disconnection of the master station.";// 判定へ表示用

        // 判定へ表示用
        private List<clsTestResult> detailResult_master_para_off = new List<clsTestResult>();               // 解説
        /// <summary>
        /// The single criterion row; it becomes index 0 of detailResult_master_para_off.
        /// </summary>
        private clsTestResult check_master_para_off = new clsTestResult();

        /// <summary>
        /// 確認項目「マスタ局遮断時の動作」のインスタンスを生成する。
        /// </summary>
        public clsCheckMasterParaOff()
        {
            setTestNo(no_master_para_off);
            setTestItem(item_master_para_off);
            setTestCategory(category_master_para_off);
            setTestMethod(method_master_para_off);

            setHeadItem(headItem_master_para_off);
            setHeadSubItem(headSubItem_master_para_off);
            setHeadParam(headParam_master_para_off);
            setHeadResult(headResult_master_para_off);
            // The list is empty from its field initializer, so after the Add below it holds
            // exactly one row.
            detailResult_master_para_off.Clear();

            check_master_para_off.Item = nameCheck_master_para_off;
            check_master_para_off.flg_param = false;
            // Only the result column is flagged for this row; it carries no param value, matching
            // the empty parameter header.
            check_master_para_off.flg_result = true;
            detailResult_master_para_off.Add(check_master_para_off);

            setDetailResult(detailResult_master_para_off);

            // 確認項目「マスタ局遮断時の動作」の結果を戻す
            setResult(result_master_para_off);

            // False pairs with the empty autoCheck: nothing in this class fills in the row or
            // produces the result.
            setFlgAutoCheck(auto_master_para_off);
        }

        /// <summary>
        /// オーバーライド用の自動判定
        /// </summary>
        public override void autoCheck(clsParam param)
        {

        }

    }

}
