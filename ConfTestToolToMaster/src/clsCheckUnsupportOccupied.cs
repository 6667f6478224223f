/*
 * Defines the optional manual check of behaviour when an inapplicable number of occupied stations
 * is set. The constructor loads the number, title, procedure and headers into the base clsTestSet
 * and calls setSupport(false). It builds two rows: row 0 shows the occupied station count
 * parameter (flg_param on, flg_result off), and row 1 states the pass criterion (flg_param off,
 * flg_result on). Each row sets both Item and SubItem. The initial result is false and automatic
 * judging is off. autoCheck is empty, so row 0 never receives a value from this class.
 */
using System;
using System.Collections.Generic;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// 確認項目「機能対象外の占有局数指定時の動作」のクラス
    /// </summary>
    public class clsCheckUnsupportOccupied : clsTestSet
    {
        // 確認項目「機能対象外の占有局数指定時の動作」のデフォルト値
        private eTestCategory category_unsupport_occupied = eTestCategory.option;   // カテゴリ
        /// <summary>
        /// Initial outcome passed to setResult; no code here changes it.
        /// </summary>
        private bool result_unsupport_occupied = false;                                // 結果

        // 確認項目「機能対象外の占有局数指定時の動作」の判定方式
        private bool auto_unsupport_occupied = false;                                // 判定方式

        // ヘッダ部のデフォルト値
        private String no_unsupport_occupied = "1.4 (4)";                                               // No
        private String item_unsupport_occupied = "Specifying an inapplicable number of occupied stations";           // 試験項目
        /// <summary>
        /// The leading empty string only starts the concatenation; the procedure is four numbered
        /// steps joined with \n.
        /// </summary>
        private String method_unsupport_occupied = "" +
                    "1. Set the IP address and the number of occupied stations for the station to be tested in \"Setting for each slave station\". " +
                        "(Set the number of occupied stations to an inapplicable value.)\n" +
                    "2. Click the [Cyclic Start] button in the \"Cyclic operation\" window to start cyclic transmission.\n" +
                    "3. Check that the test tool detects an occupied stations number error.\n" +
                    "4. Enter the test result in the result check field.";// 試験手順
        private String headItem_unsupport_occupied = "Test item";               // 試験項目
        /// <summary>
        /// Unlike several other items, this one fills the sub-item header, and both rows set
        /// SubItem to match.
        /// </summary>
        private String headSubItem_unsupport_occupied = "Name";            // 試験項目
        private String headParam_unsupport_occupied = "Value";                                  // 設定値
        private String headResult_unsupport_occupied = "Result (If operated properly, enter \"PASS\".)";// 結果

        private String nameOcc_unsupport_occupied = "Parameter used for testing";          // 判定前表示用
        private String nameSubOcc_unsupport_occupied = "Number of occupied stations";                     // 判定前表示用
        private String nameCheck_unsupport_occupied = "Checking the criteria";                    // 判定前表示用
        private String nameSubCheck_unsupport_occupied = "(1) The conformance test tool receives an occupied stations number error."; // 判定前表示用


        // 判定前表示用
        private List<clsTestResult> detailResult_unsupport_occupied = new List<clsTestResult>();   // 解説
        /// <summary>
        /// Row 0 of the list: the occupied station count used in the test. It has flg_param on but
        /// is never given a param here.
        /// </summary>
        private clsTestResult occ_unsupport_occupied = new clsTestResult();
        /// <summary>
        /// Row 1 of the list: the criterion line whose result column is flagged.
        /// </summary>
        private clsTestResult check_unsupport_occupied = new clsTestResult();

        /// <summary>
        /// 確認項目「機能対象外の占有局数指定時の動作」のインスタンスを生成する。
        /// </summary>
        public clsCheckUnsupportOccupied()
        {
            setTestNo(no_unsupport_occupied);
            setTestItem(item_unsupport_occupied);
            setTestCategory(category_unsupport_occupied);

            // オプションなので、、空白に
            setSupport(false);

            setTestMethod(method_unsupport_occupied);

            setHeadItem(headItem_unsupport_occupied);
            setHeadSubItem(headSubItem_unsupport_occupied);
            setHeadParam(headParam_unsupport_occupied);
            setHeadResult(headResult_unsupport_occupied);

            // The list is empty from its initializer, so after the two Adds it holds rows 0 and 1
            // in this order.
            detailResult_unsupport_occupied.Clear();
            occ_unsupport_occupied.Item = nameOcc_unsupport_occupied;
            occ_unsupport_occupied.SubItem = nameSubOcc_unsupport_occupied;
            occ_unsupport_occupied.flg_param = true;
            occ_unsupport_occupied.flg_result = false;
            detailResult_unsupport_occupied.Add(occ_unsupport_occupied);

            check_unsupport_occupied.Item = nameCheck_unsupport_occupied;
            check_unsupport_occupied.SubItem = nameSubCheck_unsupport_occupied;
            check_unsupport_occupied.flg_param = false;
            check_unsupport_occupied.flg_result = true;
            detailResult_unsupport_occupied.Add(check_unsupport_occupied);

            // The two-row list is handed to the base class; any code that reads it by index
            // depends on this Add order.
            setDetailResult(detailResult_unsupport_occupied);

            // 確認項目「機能対象外の占有局数指定時の動作」の結果を戻す
            setResult(result_unsupport_occupied);
            // Automatic judging is off and autoCheck is empty, so the occupied station count in
            // row 0 is never filled in by this class.
            setFlgAutoCheck(auto_unsupport_occupied);
        }

        /// <summary>
        /// オーバーライド用の自動判定
        /// </summary>
        public override void autoCheck(clsParam param)
        {

        }

    }
}
