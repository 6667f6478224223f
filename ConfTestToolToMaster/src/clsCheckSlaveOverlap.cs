/*
 * Sets up the mandatory manual check of how the station under test reacts to a duplicated slave
 * station ID. The constructor passes the number, title, category, procedure and headers to the
 * base clsTestSet. It builds two criterion rows, each with flg_param off and flg_result on, and
 * registers the list with setDetailResult. It then sets a false result and turns automatic judging
 * off. autoCheck is empty, so both rows and the overall result stay as constructed.
 */
using System;
using System.Collections.Generic;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// 確認項目「遅延局のＩＤ重複時の動作」のクラス
    /// </summary>
    public class clsCheckSlaveOverlap : clsTestSet
    {
        // 確認項目「遅延局のＩＤ重複時の動作」のデフォルト値
        private eTestCategory category_slave_overlap = eTestCategory.mandatory;     // カテゴリ
        /// <summary>
        /// Initial outcome passed to setResult; nothing in this class updates it.
        /// </summary>
        private bool result_slave_overlap = false;                              // 結果

        // 確認項目「遅延局のＩＤ重複時の動作」の判定方式
        private bool auto_slave_overlap = false;                                // 判定方式

        // ヘッダ部のデフォルト値
        private String no_slave_overlap = "1.4 (3)";                               // No
        private String item_slave_overlap = "Slave station ID duplication";            // 試験項目
        /// <summary>
        /// The six procedure steps are joined with \n inside a single string.
        /// </summary>
        private String method_slave_overlap = "1. Set the IP address and the number of occupied stations for the station to be tested in \"Setting for each slave station\".\n2. Check the \"Forced ON of cyclic transmission status\" checkbox in \"Setting for each slave station\".\n3. Click the [Cyclic Start] button in the \"Cyclic operation\" window to start cyclic transmission.\n4. After \"Result of master station arbitration processing\" turns on in blue, start cyclic transmission of the slave station.\n5. Check that the station to be tested detects slave station ID duplication.\n6. Enter the test result in the result check field.";
        private String headItem_slave_overlap = "Test item";               // 試験項目
        private String headSubItem_slave_overlap = "";                            // 試験項目
        private String headParam_slave_overlap = "";                                  // 設定値
        private String headResult_slave_overlap = "Result (If operated properly, enter \"PASS\".)";// 結果

        /// <summary>
        /// This text embeds a \t after "(1)", while the next row's text uses a space after "(2)".
        /// </summary>
        private String nameErr_slave_overlap = "(1)\tThe test target station detects an error."; // 判定へ表示用
        private String nameData_slave_overlap = "(2) In the conformance test tool, the link status does not change to \"ON\".";// 判定へ表示用

        // 判定へ表示用
        private List<clsTestResult> detailResult_slave_overlap = new List<clsTestResult>();   // 解説
        /// <summary>
        /// Becomes row 0 (the error-detection criterion); data_slave_overlap becomes row 1.
        /// </summary>
        private clsTestResult err_slave_overlap = new clsTestResult();
        private clsTestResult data_slave_overlap = new clsTestResult();

        /// <summary>
        /// 確認項目「遅延局のＩＤ重複時の動作」のインスタンスを生成する。
        /// </summary>
        public clsCheckSlaveOverlap()
        {
            setTestNo(no_slave_overlap);
            setTestItem(item_slave_overlap);
            setTestCategory(category_slave_overlap);
            setTestMethod(method_slave_overlap);
            setHeadItem(headItem_slave_overlap);
            setHeadSubItem(headSubItem_slave_overlap);
            setHeadParam(headParam_slave_overlap);
            setHeadResult(headResult_slave_overlap);

            // The list is empty from its initializer. Both rows below set flg_param off and
            // flg_result on, and they are added in this order, leaving exactly two rows.
            detailResult_slave_overlap.Clear();
            err_slave_overlap.Item = nameErr_slave_overlap;
            err_slave_overlap.flg_param = false;
            err_slave_overlap.flg_result = true;
            detailResult_slave_overlap.Add(err_slave_overlap);

            data_slave_overlap.Item = nameData_slave_overlap;
            data_slave_overlap.flg_param = false;
            data_slave_overlap.flg_result = true;
            detailResult_slave_overlap.Add(data_slave_overlap);
            setDetailResult(detailResult_slave_overlap);

            // 確認項目「遅延局のＩＤ重複時の動作」の結果を戻す
            setResult(result_slave_overlap);
            // False together with the empty autoCheck means neither row is judged by this class.
            setFlgAutoCheck(auto_slave_overlap);
        }

        /// <summary>
        /// オーバーライド用の自動判定
        /// </summary>
        public override void autoCheck(clsParam param)
        {

        }

    }
}
