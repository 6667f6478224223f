/*
 * Describes conformance test 1.3 (1), which toggles the cyclic start direction for the tested
 * station from the master side and checks the link and data-link state in each direction. The
 * constructor fills the clsTestSet description and headers, then adds four verdict-only rows. Two
 * rows are for the stop direction (link status and data link), and two are for the start
 * direction. The rows are handed to the base as a shared list. autoCheck does nothing, and the
 * auto-check flag is false, so the operator enters every verdict.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// The base constructor runs before this class's constructor body and provides the empty
    /// defaults that these setters replace.
    /// </summary>
    public class clsCheckMasterStartStop : clsTestSet
    {

        /// <summary>
        /// Mandatory category, with a starting verdict of false and no automatic fill.
        /// </summary>
        private eTestCategory category_master_start_stop = eTestCategory.mandatory;
        private bool result_master_start_stop = false;
        private bool auto_master_start_stop = false;

        /// <summary>
        /// 試験番号
        /// </summary>
        private String no_master_start_stop = "1.3 (1)";

        /// <summary>
        /// 試験名
        /// </summary>
        private String item_master_start_stop = "Cyclic start/stop directed from the master station";

        /// <summary>
        /// 試験方法
        /// </summary>
        private String method_master_start_stop = "1. Set the IP address and the number of occupied stations for the station to be tested in \"Setting for each slave station\". Set the number of occupied stations to the maximum number supported by the station to be tested.\n2. Click the [Cyclic Start] button in the \"Cyclic operation\" window to start cyclic transmission.\n3. Click the \"Cyclic Start\" checkbox in \"Setting for each slave station\" in the \"Cyclic operation\" window to turn on/off the cyclic start direction.\n4. Check the link status and the communication status of the station to be tested when the start direction is turned on/off.\n5. Enter the test result in the result check field.\n";

        /// <summary>
        /// ヘッダアイテム
        /// </summary>
        private String headItem_master_start_stop = "Test item";
        /// <summary>
        /// ヘッダオプション
        /// </summary>
        private String headSubItem_master_start_stop = "Condition";
        /// <summary>
        /// ヘッダーパラメータ
        /// </summary>
        private String headParam_master_start_stop = "";
        /// <summary>
        /// ヘッダー結果
        /// </summary>
        private String headResult_master_start_stop = "Result (If operated properly, enter \"PASS\".)";

        /// <summary>
        /// 停止リンク状態
        /// </summary>
        private String nameStopLink_master_start_stop = "Cyclic stop direction";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameSubStopLink_master_start_stop = "(1) In the conformance test tool, the link status changes to \"Disconnected\".";
        /// <summary>
        /// 停止リンク状態
        /// </summary>
        private String nameStopData_master_start_stop = "Cyclic stop direction";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameSubStopData_master_start_stop = "(2) The data link of the station to be tested is stopped and data communication is not performed.";
        /// <summary>
        /// 再開リンク状態
        /// </summary>
        private String nameStartLink_master_start_stop = "Cyclic start direction";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameSubStartLink_master_start_stop = "(3) The link status of the conformance test tool turns on.";
        /// <summary>
        /// 再開リンク状態
        /// </summary>
        private String nameStartData_master_start_stop = "Cyclic start direction";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameSubStartData_master_start_stop = "(4) The data link of the station to be tested is restarted and data communication is performed.";


        /// <summary>
        /// 試験個別詳細設定のリスト
        /// </summary>
        private List<clsTestResult> detailResult_master_start_stop = new List<clsTestResult>();
        /// <summary>
        /// 停止リンク状態
        /// </summary>
        private clsTestResult stopLink_master_start_stop = new clsTestResult();
        /// <summary>
        /// 停止データリンク
        /// </summary>
        private clsTestResult stopData_master_start_stop = new clsTestResult();
        /// <summary>
        /// 再開リンク状態
        /// </summary>
        private clsTestResult startLink_master_start_stop = new clsTestResult();
        /// <summary>
        /// 再開データリンク
        /// </summary>
        private clsTestResult startData_master_start_stop = new clsTestResult();


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsCheckMasterStartStop()
        {

            // The test number, title, category and instructions are copied into the base, where
            // callers read them through the get methods.
            this.setTestNo(this.no_master_start_stop);
            this.setTestItem(this.item_master_start_stop);
            this.setTestCategory(this.category_master_start_stop);
            this.setTestMethod(this.method_master_start_stop);

            this.setHeadItem(this.headItem_master_start_stop);

            // The sub-item column is labelled Condition because each row's SubItem holds the
            // expected behaviour for its direction.
            this.setHeadSubItem(this.headSubItem_master_start_stop);

            // The value header is empty because every row below hides the value field.
            this.setHeadParam(this.headParam_master_start_stop);

            this.setHeadResult(this.headResult_master_start_stop);


            // Four rows in order, two for stop and then two for start; the Item strings repeat so
            // that each pair shares a label in the Item column.
            this.detailResult_master_start_stop.Clear();
            //停止リンク
            this.stopLink_master_start_stop.Item = this.nameStopLink_master_start_stop;
            // Row 0 expects the tool's link status to read Disconnected after the stop direction.
            this.stopLink_master_start_stop.SubItem = this.nameSubStopLink_master_start_stop;
            this.stopLink_master_start_stop.flg_param = false;
            this.stopLink_master_start_stop.flg_result = true;
            this.detailResult_master_start_stop.Add(this.stopLink_master_start_stop);

            //停止データ
            this.stopData_master_start_stop.Item = this.nameStopData_master_start_stop;
            // Row 1 is the data-link side of the same stop direction, and its verdict is entered
            // separately from the link status.
            this.stopData_master_start_stop.SubItem = this.nameSubStopData_master_start_stop;
            this.stopData_master_start_stop.flg_param = false;
            this.stopData_master_start_stop.flg_result = true;
            this.detailResult_master_start_stop.Add(this.stopData_master_start_stop);


            //再開リンク
            this.startLink_master_start_stop.Item = this.nameStartLink_master_start_stop;
            // Row 2 expects the link status to turn back on after the start direction.
            this.startLink_master_start_stop.SubItem = this.nameSubStartLink_master_start_stop;
            this.startLink_master_start_stop.flg_param = false;
            this.startLink_master_start_stop.flg_result = true;
            this.detailResult_master_start_stop.Add(this.startLink_master_start_stop);

            //再開データ
            this.startData_master_start_stop.Item = this.nameStartData_master_start_stop;
            // Row 3 expects data communication with the tested station to resume.
            this.startData_master_start_stop.SubItem = this.nameSubStartData_master_start_stop;
            this.startData_master_start_stop.flg_param = false;
            this.startData_master_start_stop.flg_result = true;
            this.detailResult_master_start_stop.Add(this.startData_master_start_stop);


            // The base stores this list reference, so all four rows remain shared with this class.
            this.setDetailResult(this.detailResult_master_start_stop);


            // The overall verdict starts false, separate from the per-row results.
            this.setResult(result_master_start_stop);
            //自動チェックありかどうか
            this.setFlgAutoCheck(this.auto_master_start_stop);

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
