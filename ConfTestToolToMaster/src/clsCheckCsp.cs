/*
 * Sets up one manual conformance check for the CSP+ file format as a clsTestSet. The constructor
 * passes the fixed test number, title, mandatory category, procedure text and four table headers
 * to the base class. It then builds a one-row detail list whose row has flg_param off and
 * flg_result on, and hands that list to setDetailResult. Last, it registers a false initial result
 * with automatic judging switched off. autoCheck has an empty body, so nothing in this class
 * changes the row or the result after construction.
 */
using System;
using System.Collections.Generic;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// 確認項目「ＣＳＰマッチング確認」のクラス
    /// </summary>
    public class clsCheckCsp : clsTestSet
    {
        // 確認項目「ＣＳＰマッチング確認」のデフォルト値
        private eTestCategory category_csp_check = eTestCategory.mandatory;   // カテゴリ
        /// <summary>
        /// Initial outcome passed to setResult at the end of the constructor; no code in this class
        /// updates it.
        /// </summary>
        private bool result_csp_check = false;                                // 結果

        // 確認項目「ＣＳＰマッチング確認」の判定方式
        private bool auto_csp_check = false;                                // 判定方式

        // ヘッダ部のデフォルト値
        private String no_csp_check = "2.1";                                               // No
        private String item_csp_check = "Confirmation of formats";           // 試験項目
        private String method_csp_check = "Import a CSP+ file into the CSP+ creation support tool provided by CLPA " +
                "to check the CSP+ file format.";// 試験手順
        private String headItem_csp_check = "item";               // 試験項目
        private String headSubItem_csp_check = "";                            // 試験項目
        private String headParam_csp_check = "";                                  // 設定値
        private String headResult_csp_check = "Result (If the condition in the left column is met, enter \"PASS\".)";// 結果

        private String nameCheck_csp_check = "Import a CSP+ file into the CSP+ creation support tool to check the formats, and confirm that no error occurs.";// 判定へ表示用

        // 判定へ表示用
        private List<clsTestResult> detailResult_csp_check = new List<clsTestResult>();               // 解説
        /// <summary>
        /// The only detail row. autoCheck in other items assigns members through the list indexer,
        /// which requires clsTestResult to be a reference type, so this field and the list entry
        /// are the same object.
        /// </summary>
        private clsTestResult Check_csp_check = new clsTestResult();

        /// <summary>
        /// 確認項目「ＣＳＰマッチング確認」のインスタンスを生成する。
        /// </summary>
        public clsCheckCsp()
        {
            setTestNo(no_csp_check);
            setTestItem(item_csp_check);
            setTestCategory(category_csp_check);
            setTestMethod(method_csp_check);

            setHeadItem(headItem_csp_check);
            setHeadSubItem(headSubItem_csp_check);
            setHeadParam(headParam_csp_check);
            setHeadResult(headResult_csp_check);
            // The list is already empty from its field initializer, so after the single Add below
            // it holds exactly one row, at index 0.
            detailResult_csp_check.Clear();

            Check_csp_check.Item = nameCheck_csp_check;
            Check_csp_check.flg_param = false;
            Check_csp_check.flg_result = true;
            detailResult_csp_check.Add(Check_csp_check);

            setDetailResult(detailResult_csp_check);

            // 確認項目「ＣＳＰマッチング確認」の結果を戻す
            setResult(result_csp_check);
            // False here pairs with the empty autoCheck: this class never fills in the row or
            // produces a result for the item.
            setFlgAutoCheck(auto_csp_check);
        }

        /// <summary>
        /// オーバーライド用の自動判定
        /// </summary>
        public override void autoCheck(clsParam param)
        {

        }

    }

}
