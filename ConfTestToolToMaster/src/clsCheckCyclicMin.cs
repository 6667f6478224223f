/*
 * Describes conformance test 1.2 (2), the same cyclic data exchange as the maximum-station test
 * but with the tested station set to its smallest supported number of occupied stations. The
 * constructor fills the clsTestSet description and headers, then builds one value row for the
 * configured station count and four verdict rows for RWr, RX, RWw and RY. These five rows go to
 * the base as one shared list that the UI can read back through getDetailResult. autoCheck does
 * nothing, and the auto-check flag is false, so every entry comes from the operator.
 */
using System;
using System.Collections.Generic;


namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// 設定最小局数でサイクリック通信
    /// </summary>
    public class clsCheckCyclicMin : clsTestSet
    {

        /// <summary>
        /// Mandatory category, so this test counts among the required items passed to
        /// setTestCategory.
        /// </summary>
        private eTestCategory category_cyclic_min = eTestCategory.mandatory;
        /// <summary>
        /// The overall verdict starts false and is pushed to the base in the constructor.
        /// </summary>
        private bool result_cyclic_min = false;
        /// <summary>
        /// Stored through setFlgAutoCheck; false means no automatic entry, consistent with the
        /// empty autoCheck.
        /// </summary>
        private bool auto_cyclic_min = false;

        /// <summary>
        /// 試験番号
        /// </summary>
        private String no_cyclic_min = "1.2 (2)";
        /// <summary>
        /// 試験名
        /// </summary>
        private String item_cyclic_min = "Cyclic communications (Minimum number of occupied stations)";
        /// <summary>
        /// 試験方法
        /// </summary>
        private String method_cyclic_min = "1. Set the IP address and the number of occupied stations for the station to be tested in \"Setting for each slave station\". (Set the number of occupied stations to the minimum number supported by the station to be tested.)\n2. Click the [Cyclic Start] button in the \"Cyclic operation\" window to start cyclic transmission.\n3. After confirming that the link status changes to \"Cyclic transmission being performed\", check \"Master station output data\" and \"Slave station input data\" in the lower part of the \"Cyclic operation\" window.\n4. Enter the specified number of occupied stations and the test result in the result check field.";

        /// <summary>
        /// ヘッダアイテム
        /// </summary>
        private String headItem_cyclic_min = "Test item";
        /// <summary>
        /// ヘッダオプション
        /// </summary>
        private String headSubItem_cyclic_min = "Name";
        /// <summary>
        /// ヘッダーパラメータ
        /// </summary>
        private String headParam_cyclic_min = "Value";
        /// <summary>
        /// ヘッダー結果
        /// </summary>
        private String headResult_cyclic_min = "Result (If the condition in the left column is met, enter \"PASS\".)";

        /// <summary>
        /// 手順
        /// </summary>
        private String nameOcc_cyclic_min = "Parameter setting";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameSubOcc_cyclic_min = "Number of occupied stations (minimum number of occupied stations)";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameRWr_cyclic_min = "(1) RWr";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameSubRWr_cyclic_min = "The conformance test tool properly receives the value set in the station to be tested.";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameRX_cyclic_min = "(2) RX";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameSubRX_cyclic_min = "The conformance test tool properly receives the value set in the station to be tested.";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameRWw_cyclic_min = "(3) RWw";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameSubRWw_cyclic_min = "The station to be tested properly receives the value set in the conformance test tool.";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameRY_cyclic_min = "(4) RY";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameSubRY_cyclic_min = "The station to be tested properly receives the value set in the conformance test tool.";



        /// <summary>
        /// 試験個別詳細設定のリスト
        /// </summary>
        private List<clsTestResult> detailResult_cyclic_min = new List<clsTestResult>();
        /// <summary>
        /// 占有局数用リスト
        /// </summary>
        private clsTestResult occ_cyclic_min = new clsTestResult();

        /// <summary>
        /// RWr用リスト
        /// </summary>
        private clsTestResult RWr_cyclic_min = new clsTestResult();
        /// <summary>
        /// RX用リスト
        /// </summary>
        private clsTestResult RX_cyclic_min = new clsTestResult();
        /// <summary>
        /// RWw用リスト
        /// </summary>
        private clsTestResult RWw_cyclic_min = new clsTestResult();
        /// <summary>
        /// RY用リスト
        /// </summary>
        private clsTestResult RY_cyclic_min = new clsTestResult();



        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsCheckCyclicMin()
        {
            // By this point the field initializers and the base constructor have already run, so
            // these calls replace the base's empty test number, title and method with this test's
            // text.
            this.setTestNo(this.no_cyclic_min);
            this.setTestItem(this.item_cyclic_min);
            this.setTestCategory(this.category_cyclic_min);
            this.setTestMethod(this.method_cyclic_min);

            // Header labels for the item, sub item, value and result columns of the detail table.
            this.setHeadItem(this.headItem_cyclic_min);

            this.setHeadSubItem(this.headSubItem_cyclic_min);

            this.setHeadParam(this.headParam_cyclic_min);

            this.setHeadResult(this.headResult_cyclic_min);


            // The list is built in display order; indices 0 to 4 follow the Add calls below.
            this.detailResult_cyclic_min.Clear();
            //占有局数
            this.occ_cyclic_min.Item = this.nameOcc_cyclic_min;
            // The sub item text tells the operator to enter the minimum station count; the value
            // field is shown and the verdict field hidden for this row.
            this.occ_cyclic_min.SubItem = this.nameSubOcc_cyclic_min;
            this.occ_cyclic_min.flg_param = true;
            this.occ_cyclic_min.flg_result = false;
            this.detailResult_cyclic_min.Add(this.occ_cyclic_min);

            //(1) RWr      
            this.RWr_cyclic_min.Item = this.nameRWr_cyclic_min;
            this.RWr_cyclic_min.SubItem = this.nameSubRWr_cyclic_min;
            this.RWr_cyclic_min.flg_param = false;
            // Each data-area row hides the value field and shows the verdict field, so the
            // operator only records PASS or not.
            this.RWr_cyclic_min.flg_result = true;
            this.detailResult_cyclic_min.Add(this.RWr_cyclic_min);

            //RX
            this.RX_cyclic_min.Item = this.nameRX_cyclic_min;
            // RX, like RWr, checks data the test tool receives from the tested station.
            this.RX_cyclic_min.SubItem = this.nameSubRX_cyclic_min;
            this.RX_cyclic_min.flg_param = false;
            this.RX_cyclic_min.flg_result = true;
            this.detailResult_cyclic_min.Add(this.RX_cyclic_min);

            //RWw
            this.RWw_cyclic_min.Item = this.nameRWw_cyclic_min;
            // RWw and RY check data the tested station receives from the tool; their layout is the
            // same as the rows above.
            this.RWw_cyclic_min.SubItem = this.nameSubRWw_cyclic_min;
            this.RWw_cyclic_min.flg_param = false;
            this.RWw_cyclic_min.flg_result = true;
            this.detailResult_cyclic_min.Add(this.RWw_cyclic_min);

            //RY
            this.RY_cyclic_min.Item = this.nameRY_cyclic_min;
            // Last row appended, giving five rows in total in the order count, RWr, RX, RWw, RY.
            this.RY_cyclic_min.SubItem = this.nameSubRY_cyclic_min;
            this.RY_cyclic_min.flg_param = false;
            this.RY_cyclic_min.flg_result = true;
            this.detailResult_cyclic_min.Add(this.RY_cyclic_min);


            // The base keeps this exact list object, so changes to these rows are visible through
            // getDetailResult without another call.
            this.setDetailResult(this.detailResult_cyclic_min);

            // Stores the starting overall verdict of false in the base.
            this.setResult(result_cyclic_min);
            //自動チェックありかどうか
            this.setFlgAutoCheck(this.auto_cyclic_min);

        }

        /// <summary>
        /// 自動入力
        /// </summary>
        public override void autoCheck(clsParam param)
        {
            //どこで入力しても同じなので処理は書かない
        }
    }
}
