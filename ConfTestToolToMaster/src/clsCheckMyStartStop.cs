/*
 * Describes conformance test 1.3 (2), in which the tested station issues cyclic stop and start for
 * itself and the operator checks the link and data-link state for each. The constructor fills the
 * clsTestSet description with an optional category, and it marks the test as not supported at the
 * start. It then adds four verdict-only rows, two for stop and two for start, as a shared list.
 * autoCheck does nothing, and the auto-check flag is false.
 */
using System;
using System.Collections.Generic;


namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// The base constructor sets Support to true; this class's constructor body runs afterwards and
    /// changes it.
    /// </summary>
    public class clsCheckMyStartStop : clsTestSet
    {

        /// <summary>
        /// The starting overall verdict is false, and there is no automatic fill.
        /// </summary>
        private bool result_my_start_stop = false;
        private bool auto_my_start_stop = false;

        /// <summary>
        /// 試験番号
        /// </summary>
        private String no_my_start_stop = "1.3 (2)";

        /// <summary>
        /// 試験名
        /// </summary>
        private String item_my_start_stop = "Cyclic start/stop for the own station";

        /// <summary>
        /// 試験方法
        /// </summary>
        private String method_my_start_stop = "1. Set the IP address and the number of occupied stations for the station to be tested in \"Setting for each slave station\". Set the number of occupied stations to the maximum number supported by the station to be tested.\n2. Click the [Cyclic Start] button in the \"Cyclic operation\" window to start cyclic transmission.\n3. On the station to be tested, perform cyclic start/stop direction for the own station.\n4. Enter the test result in the result check field.";

        /// <summary>
        /// ヘッダアイテム
        /// </summary>
        private String headItem_my_start_stop = "Test item";
        /// <summary>
        /// ヘッダオプション
        /// </summary>
        private String headSubItem_my_start_stop = "Condition";
        /// <summary>
        /// ヘッダーパラメータ
        /// </summary>
        private String headParam_my_start_stop = "";
        /// <summary>
        /// ヘッダー結果
        /// </summary>
        private String headResult_my_start_stop = "Result (If operated properly, enter \"PASS\".)";

        /// <summary>
        /// 停止リンク状態
        /// </summary>
        private String nameStopLink_my_start_stop = "the cyclic stop command of the test target station";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameSubStopLink_my_start_stop = "(1) In the conformance test tool, the link status changes to \"Disconnected\".";
        /// <summary>
        /// 停止リンク状態
        /// </summary>
        private String nameStopData_my_start_stop = "the cyclic stop command of the test target station";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameSubStopData_my_start_stop = "(2) The data link of the station to be tested is stopped and data communication is not performed.";
        /// <summary>
        /// 再開リンク状態
        /// </summary>
        private String nameStartLink_my_start_stop = "Cyclic start direction of the station to be tested";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameSubStartLink_my_start_stop = "(3) The link status of the conformance test tool turns on.";
        /// <summary>
        /// 再開リンク状態
        /// </summary>
        private String nameStartData_my_start_stop = "the cyclic start command of the test target station";
        /// <summary>
        /// 手順
        /// </summary>
        private String nameSubStartData_my_start_stop = "(4) The data link of the station to be tested is restarted and data communication is performed.";
        /// <summary>
        /// 客先指摘 2013/3/5
        /// </summary>
        private eTestCategory category_my_start_stop = eTestCategory.option;

        /// <summary>
        /// 試験個別詳細設定のリスト
        /// </summary>
        private List<clsTestResult> detailResult_my_start_stop = new List<clsTestResult>();
        /// <summary>
        /// 停止リンク状態
        /// </summary>
        private clsTestResult stopLink_my_start_stop = new clsTestResult();
        /// <summary>
        /// 停止データリンク
        /// </summary>
        private clsTestResult stopData_my_start_stop = new clsTestResult();
        /// <summary>
        /// 再開リンク状態
        /// </summary>
        private clsTestResult startLink_my_start_stop = new clsTestResult();
        /// <summary>
        /// 再開データリンク
        /// </summary>
        private clsTestResult startData_my_start_stop = new clsTestResult();


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsCheckMyStartStop()
        {
            this.setTestNo(this.no_my_start_stop);
            this.setTestItem(this.item_my_start_stop);

            // The category is option, unlike the mandatory tests in the neighbouring classes.
            this.setTestCategory(this.category_my_start_stop);
            // Replaces the base default of true, so this test starts out marked as not supported
            // until a caller changes it through setSupport.
            this.setSupport(false);

            this.setTestMethod(this.method_my_start_stop);

            this.setHeadItem(this.headItem_my_start_stop);

            this.setHeadSubItem(this.headSubItem_my_start_stop);

            this.setHeadParam(this.headParam_my_start_stop);

            this.setHeadResult(this.headResult_my_start_stop);


            // Four rows in order: stop link, stop data, start link, start data.
            this.detailResult_my_start_stop.Clear();
            //停止リンク
            this.stopLink_my_start_stop.Item = this.nameStopLink_my_start_stop;
            // Row 0 expects the tool's link status to show Disconnected after the tested station's
            // own stop command.
            this.stopLink_my_start_stop.SubItem = this.nameSubStopLink_my_start_stop;
            this.stopLink_my_start_stop.flg_param = false;
            this.stopLink_my_start_stop.flg_result = true;
            this.detailResult_my_start_stop.Add(this.stopLink_my_start_stop);

            //停止データ
            this.stopData_my_start_stop.Item = this.nameStopData_my_start_stop;
            // Row 1 is the data-link side of the same stop command, and it has its own verdict.
            this.stopData_my_start_stop.SubItem = this.nameSubStopData_my_start_stop;
            this.stopData_my_start_stop.flg_param = false;
            this.stopData_my_start_stop.flg_result = true;
            this.detailResult_my_start_stop.Add(this.stopData_my_start_stop);


            //再開リンク
            this.startLink_my_start_stop.Item = this.nameStartLink_my_start_stop;
            // Row 2 expects the link status to turn on after the tested station's start direction.
            this.startLink_my_start_stop.SubItem = this.nameSubStartLink_my_start_stop;
            this.startLink_my_start_stop.flg_param = false;
            this.startLink_my_start_stop.flg_result = true;
            this.detailResult_my_start_stop.Add(this.startLink_my_start_stop);

            //再開データ
            this.startData_my_start_stop.Item = this.nameStartData_my_start_stop;
            // Row 3 expects data communication to resume; like the other rows it hides the value
            // field.
            this.startData_my_start_stop.SubItem = this.nameSubStartData_my_start_stop;
            this.startData_my_start_stop.flg_param = false;
            this.startData_my_start_stop.flg_result = true;
            this.detailResult_my_start_stop.Add(this.startData_my_start_stop);


            // The list is stored by reference, so the four row objects stay shared with the base.
            this.setDetailResult(this.detailResult_my_start_stop);


            // The overall verdict starts false.
            this.setResult(result_my_start_stop);
            //自動チェックありかどうか
            this.setFlgAutoCheck(this.auto_my_start_stop);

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
