/*
 * Describes conformance test 1.2 (1), cyclic communication with the tested station set to its
 * largest supported number of occupied stations, as data for the clsTestSet model. The constructor
 * copies the test number, title, category, operator instructions and four column headers into the
 * base class. It then builds five clsTestResult rows: one value row where the operator types the
 * occupied-station count, and four verdict rows for RWr, RX, RWw and RY. The row list goes to the
 * base class by reference, and no row is filled automatically.
 */
using System;
using System.Collections.Generic;


namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// 設定最大局数でサイクリック通信
    /// </summary>
    public class clsCheckCyclicMax : clsTestSet
    {

        /// <summary>
        /// Passed to setTestCategory in the constructor; mandatory marks this test as required
        /// rather than optional.
        /// </summary>
        private eTestCategory category_cyclic_max = eTestCategory.mandatory;
        /// <summary>
        /// Initial overall verdict handed to the base through setResult; false means the test is
        /// not passed when the object is created.
        /// </summary>
        private bool result_cyclic_max = false;
        /// <summary>
        /// False tells callers reading getFlgAutoCheck that this test fills nothing by itself,
        /// which matches the empty autoCheck override below.
        /// </summary>
        private bool auto_cyclic_max = false;

        /// <summary>
        /// 試験番号
        /// </summary>
        private String no_cyclic_max = "1.2 (1)";
        /// <summary>
        /// 試験名
        /// </summary>
        private String item_cyclic_max = "Cyclic communications (Maximum number of occupied stations)";
        /// <summary>
        /// 試験方法
        /// </summary>
        private String method_cyclic_max = "1. Set the IP address and the number of occupied stations for the station to be tested in \"Setting for each slave station\". Set the number of occupied stations to the maximum number supported by the station to be tested.\n2. Click the [Cyclic Start] button in the \"Cyclic operation\" window to start cyclic transmission.\n3. After confirming that the link status changes to \"Cyclic transmission being performed\", check \"Master station output data\" and \"Slave station input data\" in the lower part of the \"Cyclic operation\" window.\n4. Enter the specified number of occupied stations and the test result in the result check field.";

        /// <summary>
        /// ヘッダアイテム
        /// </summary>
        private String headItem_cyclic_max = "Test tem";
        /// <summary>
        /// ヘッダオプション
        /// </summary>
        private String headSubItem_cyclic_max = "Name";
        /// <summary>
        /// ヘッダーパラメータ
        /// </summary>
        private String headParam_cyclic_max = "Value";
        /// <summary>
        /// ヘッダー結果
        /// </summary>
        private String headResult_cyclic_max = "Result (If the condition in the left column is met, enter \"PASS\".)";

        /// <summary>
        /// 手順
        /// </summary>
        private String nameOcc_cyclic_max = "Parameter setting";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameSubOcc_cyclic_max = "Maximum number of test target stations";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameRWr_cyclic_max = "(1) RWr";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameSubRWr_cyclic_max = "The conformance test tool properly receives the value set in the station to be tested.";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameRX_cyclic_max = "(2) RX";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameSubRX_cyclic_max = "The conformance test tool properly receives the value set in the station to be tested.";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameRWw_cyclic_max = "(3) RWw";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameSubRWw_cyclic_max = "The station to be tested properly receives the value set in the conformance test tool.";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameRY_cyclic_max = "(4) RY";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameSubRY_cyclic_max = "The station to be tested properly receives the value set in the conformance test tool.";


        /// <summary>
        /// 試験個別詳細設定のリスト
        /// </summary>
        private List<clsTestResult> detailResult_cyclic_max = new List<clsTestResult>();
        /// <summary>
        /// 占有局数用リスト
        /// </summary>
        private clsTestResult occ_cyclic_max = new clsTestResult();

        /// <summary>
        /// RWr用リスト
        /// </summary>
        private clsTestResult RWr_cyclic_max = new clsTestResult();
        /// <summary>
        /// RX用リスト
        /// </summary>
        private clsTestResult RX_cyclic_max = new clsTestResult();
        /// <summary>
        /// RWw用リスト
        /// </summary>
        private clsTestResult RWw_cyclic_max = new clsTestResult();
        /// <summary>
        /// RY用リスト
        /// </summary>
        private clsTestResult RY_cyclic_max = new clsTestResult();



        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsCheckCyclicMax()
        {
            // C# runs this class's field initializers, then the clsTestSet constructor, before
            // this body, so the strings above are already set and these setters overwrite the
            // base's empty defaults.
            this.setTestNo(this.no_cyclic_max);
            this.setTestItem(this.item_cyclic_max);
            this.setTestCategory(this.category_cyclic_max);
            this.setTestMethod(this.method_cyclic_max);

            // The four header strings label the columns of the detail table: item, sub item,
            // entered value and result.
            this.setHeadItem(this.headItem_cyclic_max);

            this.setHeadSubItem(this.headSubItem_cyclic_max);

            this.setHeadParam(this.headParam_cyclic_max);

            this.setHeadResult(this.headResult_cyclic_max);


            // Rows are appended in display order, so a row's position in this list is its index
            // for anything reading getDetailResult.
            this.detailResult_cyclic_max.Clear();
            //占有局数
            this.occ_cyclic_max.Item = this.nameOcc_cyclic_max;
            // The occupied-station row is the only one here with a value field and no verdict
            // field: the operator records the maximum station count instead of entering PASS.
            this.occ_cyclic_max.SubItem = this.nameSubOcc_cyclic_max;
            this.occ_cyclic_max.flg_param = true;
            this.occ_cyclic_max.flg_result = false;
            this.detailResult_cyclic_max.Add(this.occ_cyclic_max);

            //(1) RWr      
            this.RWr_cyclic_max.Item = this.nameRWr_cyclic_max;
            this.RWr_cyclic_max.SubItem = this.nameSubRWr_cyclic_max;
            // The four data-area rows are verdict-only: flg_param false hides the value field and
            // flg_result true shows the field where PASS is entered when the left-column condition
            // holds.
            this.RWr_cyclic_max.flg_param = false;
            this.RWr_cyclic_max.flg_result = true;
            this.detailResult_cyclic_max.Add(this.RWr_cyclic_max);

            //RX
            this.RX_cyclic_max.Item = this.nameRX_cyclic_max;
            // RX uses the same layout as RWr; both rows describe data the test tool receives from
            // the tested station.
            this.RX_cyclic_max.SubItem = this.nameSubRX_cyclic_max;
            this.RX_cyclic_max.flg_param = false;
            this.RX_cyclic_max.flg_result = true;
            this.detailResult_cyclic_max.Add(this.RX_cyclic_max);

            //RWw
            this.RWw_cyclic_max.Item = this.nameRWw_cyclic_max;
            // RWw and RY cover the opposite direction, data the tested station receives from the
            // tool, with the same verdict-only layout.
            this.RWw_cyclic_max.SubItem = this.nameSubRWw_cyclic_max;
            this.RWw_cyclic_max.flg_param = false;
            this.RWw_cyclic_max.flg_result = true;
            this.detailResult_cyclic_max.Add(this.RWw_cyclic_max);

            //RY
            this.RY_cyclic_max.Item = this.nameRY_cyclic_max;
            this.RY_cyclic_max.SubItem = this.nameSubRY_cyclic_max;
            this.RY_cyclic_max.flg_param = false;
            this.RY_cyclic_max.flg_result = true;
            this.detailResult_cyclic_max.Add(this.RY_cyclic_max);


            // Passes the list object itself, not a copy, so the five row fields stay shared with
            // the base and anything written into them later shows through getDetailResult.
            this.setDetailResult(this.detailResult_cyclic_max);

            // Sets the overall verdict to false, the same value the base constructor already
            // stored.
            this.setResult(result_cyclic_max);

            //自動チェックありかどうか
            this.setFlgAutoCheck(this.auto_cyclic_max);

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
