/*
 * Sets up the mandatory measurement of the standard response time during cyclic transmission. The
 * constructor loads the header texts, including an empty result header, into the base clsTestSet.
 * It then builds four rows: average, maximum and minimum share one Item text and differ only in
 * SubItem, and a fourth row is for the switching hub model. Every row has flg_param on and
 * flg_result off. Automatic judging is on, and autoCheck copies the three timing values from
 * clsParam getters into rows 0 to 2 by index, leaving row 3 untouched.
 */
using System;
using System.Collections.Generic;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// 確認項目「循環通信応答時間の計測」のクラス
    /// </summary>
    public class clsCheckResponse : clsTestSet
    {
        // 確認項目「循環通信応答時間の計測」のデフォルト値
        private eTestCategory category_response = eTestCategory.mandatory;   // カテゴリ
        /// <summary>
        /// Initial outcome given to setResult; autoCheck fills values only and never changes it.
        /// </summary>
        private bool result_response = false;                                // 結果

        private String no_response = "1.5 (1)";                                               // No
        private String item_response = "Measuring the standard response time";           // 試験項目
        private String method_response = "1. Set the IP address and the number of occupied stations for the station to be tested in \"Setting for each slave station\". " +
                                            "Set the number of occupied stations to the maximum number supported by the station to be tested.)\n" +
                                        "2. Click the [Cyclic Start] button in the \"Cyclic operation\" window to start cyclic transmission.\n" +
                                        "3. When the number of stored data in \"Slave station No.1 status\" in the middle of the \"Cyclic operation\" window exceeds 1000, " +
                                            "click the [Data Check] button. (The value of the standard response time will be transcribed.)\n" +
                                        "4. Enter the model name of the switching hub used in the result check field.\n";// 試験手順
        private String headItem_response = "Name";               // 試験項目
        private String headSubItem_response = "Monitor value";            // 試験項目
        private String headParam_response = "Data";                                  // 設定値
        /// <summary>
        /// Empty header, consistent with all four rows setting flg_result false.
        /// </summary>
        private String headResult_response = "";// 結果

        /// <summary>
        /// Three rows reuse this same Item text; the SubItem strings are what tells the average,
        /// maximum and minimum rows apart.
        /// </summary>
        private String nameAve_response = "Reference response time (ms)"; // 判定へ表示用
        private String nameSubAve_response = "Average value";// 判定へ表示用
        private String nameMax_response = "Reference response time (ms)"; // 判定へ表示用
        private String nameSubMax_response = "Maximum value";// 判定へ表示用
        private String nameMin_response = "Reference response time (ms)"; // 判定へ表示用
        private String nameSubMin_response = "Minimum value";// 判定へ表示用
        private String nameHab_response = "Model name of the switching hub used"; // 判定へ表示用
        /// <summary>
        /// The hub row uses "-" as its sub-item, since it has no monitor value kind.
        /// </summary>
        private String nameSubHab_response = "-";// 判定へ表示用

        // 判定へ表示用
        private List<clsTestResult> detailResult_response = new List<clsTestResult>();               // 解説
        /// <summary>
        /// True, so this item is flagged for automatic filling; autoCheck supplies the timing
        /// values.
        /// </summary>
        private bool auto_response = true;    // 判定方式
        private clsTestResult ave_response = new clsTestResult();
        private clsTestResult max_response = new clsTestResult();
        private clsTestResult min_response = new clsTestResult();
        private clsTestResult hab_response = new clsTestResult();

        /// <summary>
        /// 確認項目「循環通信応答時間の計測」のインスタンスを生成する。
        /// </summary>
        public clsCheckResponse()
        {
            setTestNo(no_response);
            setTestItem(item_response);
            setTestCategory(category_response);
            setTestMethod(method_response);

            setHeadItem(headItem_response);
            setHeadSubItem(headSubItem_response);
            setHeadParam(headParam_response);
            setHeadResult(headResult_response);
            // The list is empty from its initializer. The Adds below fix index 0 as average, 1 as
            // maximum, 2 as minimum and 3 as hub model.
            detailResult_response.Clear();

            ave_response.Item = nameAve_response ;
            ave_response.SubItem = nameSubAve_response;
            ave_response.flg_param = true;
            ave_response.flg_result = false;
            detailResult_response.Add(ave_response);

            max_response.Item = nameMax_response;
            max_response.SubItem = nameSubMax_response;
            max_response.flg_param = true;
            max_response.flg_result = false;
            detailResult_response.Add(max_response);

            min_response.Item = nameMin_response;
            min_response.SubItem = nameSubMin_response;
            min_response.flg_param = true;
            min_response.flg_result = false;
            detailResult_response.Add(min_response);

            // The hub row has flg_param on like the timing rows, but autoCheck does not write its
            // param, so this class never gives it a value.
            hab_response.Item = nameHab_response;
            hab_response.SubItem = nameSubHab_response;
            hab_response.flg_param = true;
            hab_response.flg_result = false;
            detailResult_response.Add(hab_response);

            // The same list that autoCheck later writes into by index is handed to the base class
            // here.
            setDetailResult(detailResult_response);

            // 試験の結果を戻す
            setResult(result_response);
            setFlgAutoCheck(auto_response);
        }

        /// <summary>
        /// オーバーライド用の自動判定
        /// </summary>
        public override void autoCheck(clsParam param)
        {
            // Indexes 0, 1 and 2 are the average, maximum and minimum rows in the constructor's
            // Add order. Only param is written, and no row result or overall result is set here.
            detailResult_response[0].param = param.getStandardResTimeAve();
            detailResult_response[1].param = param.getStandardResTimeMax();
            detailResult_response[2].param = param.getStandardResTimeMin();
        }

    }


}
