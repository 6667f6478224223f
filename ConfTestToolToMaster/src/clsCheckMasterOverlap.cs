/*
 * Describes conformance test 1.4 (1), where two master stations start cyclic transmission with the
 * same slave settings and the second must receive a master-duplication end code while the first
 * keeps its data link. The constructor fills the clsTestSet description, uses empty sub-item and
 * value headers, and builds two verdict-only rows, one for each expected outcome. Neither row sets
 * SubItem, so both keep the empty string from the clsTestResult constructor. autoCheck does
 * nothing, and all results are entered by the operator.
 */
using System;
using System.Collections.Generic;


namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// The base constructor sets empty defaults first; this class's constructor then fills every
    /// shown field.
    /// </summary>
    public class clsCheckMasterOverlap : clsTestSet
    {

        /// <summary>
        /// Mandatory category passed to setTestCategory.
        /// </summary>
        private eTestCategory category_master_overlap = eTestCategory.mandatory;
        /// <summary>
        /// Starting overall verdict of false, and no automatic fill for this test.
        /// </summary>
        private bool result_master_overlap = false;
        private bool auto_master_overlap = false;

        /// <summary>
        /// 試験番号
        /// </summary>
        private String no_master_overlap = "1.4 (1)";

        /// <summary>
        /// 試験名
        /// </summary>
        private String item_master_overlap = "Master station duplication";

        /// <summary>
        /// 試験方法
        /// </summary>
        private String method_master_overlap = "1. Prepare one more device where this tool is installed. In the following procedure, this device is referred to as the master station 1 and the other device is referred to as the master station 2.\n2. Master station1: Set the IP address and the number of occupied stations for the station to be tested in \"Setting for each slave station\".\n3. Master station1: Click the [Cyclic Start] button in the \"Cyclic operation\" window to start cyclic transmission.\n4. Master station1: Check that the link status is \"Cyclic transmission being performed\".\n5. Master station2: Open the \"Cyclic operation\" window in the debug mode and set the same parameters as the master station 1 in \"Setting for each slave station\".\n6. Master station2: In the middle of the \"Cyclic operation\" window, check the \"No master station arbitration\" checkbox and click the [Cyclic Start] button to start cyclic transmission.\n7. Master station1: Check that the link status is \"Cyclic transmission being performed\".\n8. Master station2: Check that an end code of master station duplication is received.\n9. Enter the test result in the result check field.";

        /// <summary>
        /// ヘッダアイテム
        /// </summary>
        private String headItem_master_overlap = "Test item";
        /// <summary>
        /// ヘッダオプション
        /// </summary>
        private String headSubItem_master_overlap = "";
        /// <summary>
        /// ヘッダーパラメータ
        /// </summary>
        private String headParam_master_overlap = "";
        /// <summary>
        /// ヘッダー結果
        /// </summary>
        private String headResult_master_overlap = "Result (If operated properly, enter \"PASS\".)";

        /// <summary>
        /// 手順
        /// </summary>
        private String nameErr_master_overlap = "(1) The conformance test tool of the master station 2 receives a master station duplication error.";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameData_master_overlap = "(2) In the conformance test tool of the master station 1, the data link of the station to be tested is normally performed.";


        /// <summary>
        /// 試験個別詳細設定のリスト
        /// </summary>
        private List<clsTestResult> detailResult_master_overlap = new List<clsTestResult>();
        /// <summary>
        /// 重複エラー
        /// </summary>
        private clsTestResult err_master_overlap = new clsTestResult();
        /// <summary>
        /// データリンク
        /// </summary>
        private clsTestResult data_master_overlap = new clsTestResult();


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsCheckMasterOverlap()
        {
            // The field initializers and the base constructor have already run here, so these
            // setters overwrite the base's empty strings with this test's number and title.
            this.setTestNo(this.no_master_overlap);
            this.setTestItem(this.item_master_overlap);

            this.setTestCategory(this.category_master_overlap);
            this.setTestMethod(this.method_master_overlap);

            this.setHeadItem(this.headItem_master_overlap);

            // The sub-item and value headers are empty strings because the rows below carry no sub
            // item and hide the value field.
            this.setHeadSubItem(this.headSubItem_master_overlap);

            this.setHeadParam(this.headParam_master_overlap);

            this.setHeadResult(this.headResult_master_overlap);


            // Two rows in display order: index 0 is the duplication error seen on master station
            // 2, and index 1 is the data link kept on master station 1.
            this.detailResult_master_overlap.Clear();
            //重複エラー
            this.err_master_overlap.Item = this.nameErr_master_overlap;
            // With no SubItem assignment the row keeps its empty default; only the verdict field
            // is shown.
            this.err_master_overlap.flg_param = false;
            this.err_master_overlap.flg_result = true;
            this.detailResult_master_overlap.Add(this.err_master_overlap);

            //データリンク
            this.data_master_overlap.Item = this.nameData_master_overlap;
            // Same verdict-only layout as the error row.
            this.data_master_overlap.flg_param = false;
            this.data_master_overlap.flg_result = true;
            this.detailResult_master_overlap.Add(this.data_master_overlap);


            // The list itself is stored in the base, not a copy, so the two row objects stay
            // shared.
            this.setDetailResult(this.detailResult_master_overlap);

            // Overall verdict starts false.
            this.setResult(result_master_overlap);
            //自動チェックありかどうか
            this.setFlgAutoCheck(this.auto_master_overlap);

        }//コンストラクタ

        /// <summary>
        /// 自動入力
        /// </summary>
        public override void autoCheck(clsParam param)
        {
            //どこで入力しても同じなので処理は書かない
        }

    }
}
