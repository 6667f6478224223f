/*
 * Describes conformance test 1.1 (2), which checks the notification information reported by the
 * slave station the tested device is configured as. The constructor fills the clsTestSet
 * description and headers, then adds seven rows that each show both a value field and a verdict
 * field. This is the one test here with the auto-check flag set to true. Its autoCheck copies
 * seven values from the clsParam passed in into the rows' param fields by index, leaving the
 * verdicts to the operator. The indices used in autoCheck depend on the order in which the
 * constructor adds the rows.
 */
using System;
using System.Collections.Generic;


namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// This class's field initializers run before the base constructor, and the constructor body
    /// then overwrites the base defaults.
    /// </summary>
    public class clsCheckSlaveInfo : clsTestSet
    {

        /// <summary>
        /// Mandatory category.
        /// </summary>
        private eTestCategory category_slave_info = eTestCategory.mandatory;
        /// <summary>
        /// The starting overall verdict is false.
        /// </summary>
        private bool result_slave_info = false;

        /// <summary>
        /// 試験番号
        /// </summary>
        private String no_slave_info = "1.1 (2)";
        /// <summary>
        /// 試験名
        /// </summary>
        private String item_slave_info = "Confirmation of slave station notification information";
        /// <summary>
        /// 試験方法
        /// </summary>
        private String method_slave_info = "1.Set the IP address and the number of occupied stations for the station to be tested in \"Setting for each slave station\". Set the slave station No. of the station to be tested to 1.\n2. Click the [Cyclic Start] button in the \"Cyclic operation\" window to start cyclic transmission.\n3. After confirming that the link status changes to \"Cyclic transmission being performed\", click the [Data Check] button. (The slave station notification information of the slave station No.1 will be transcribed.)\n4. After checking the value of the slave station notification information, enter the test result in the result check field.";

        /// <summary>
        /// ヘッダアイテム
        /// </summary>
        private String headItem_slave_info = "Name";
        /// <summary>
        /// ヘッダオプション
        /// </summary>
        private String headSubItem_slave_info = "Monitored value";
        /// <summary>
        /// ヘッダーパラメータ
        /// </summary>
        private String headParam_slave_info = "Data";
        /// <summary>
        /// ヘッダー結果
        /// </summary>
        private String headResult_slave_info = "Result (If the condition in the left column is met, enter \"PASS\".))";

        /// <summary>
        /// プロトコルバージョン
        /// </summary>
        private String nameProtVer_slave_info = "Protcol Version";
        /// <summary>
        /// プロトコルバージョン説明
        /// </summary>
        private String nameSubProtVer_slave_info =  "Version of the protocol implemented in the station to be tested";
        /// <summary>
        /// ベンダーコード
        /// </summary>
        private String nameVendorCode_slave_info = "Vendor code";
        /// <summary>
        /// ベンダーコード説明
        /// </summary>
        private String nameSubVendorCode_slave_info = "4-digit (hexadecimal) value provided by CLPA";
        /// <summary>
        /// 機種名コード
        /// </summary>
        private String nameModelCode_slave_info = "Model name code";
        /// <summary>
        /// 機種名コード
        /// </summary>
        private String nameSubModelCode_slave_info = "Any (Required to be managed to be unique in the same vendor code)";
        /// <summary>
        /// デバイスバージョン
        /// </summary>
        private String nameMachineVer_slave_info = "Device version";
        /// <summary>
        /// デバイスバージョン
        /// </summary>
        private String nameSubMachineVer_slave_info = "Any";
        /// <summary>
        /// 機器個別情報
        /// </summary>
        private String nameMyUnitInfo_slave_info = "Own station unit information";
        /// <summary>
        /// 機器個別情報
        /// </summary>
        private String nameSubMyUnitInfo_slave_info = "Application operation status";
        /// <summary>
        /// 機器エラー状態
        /// </summary>
        private String nameErrCode_slave_info = "Error code";
        /// <summary>
        /// 機器エラー状態
        /// </summary>
        private String nameSubErrCode_slave_info = "Error code of the slave station";
        /// <summary>
        /// 機器管理情報
        /// </summary>
        private String nameInfo_slave_info = "Own station management information";
        /// <summary>
        /// 機器管理情報
        /// </summary>
        private String nameSubInfo_slave_info = "Any";

        /// <summary>
        /// 試験個別詳細設定のリスト
        /// </summary>
        private List<clsTestResult> detailResult_slave_info = new List<clsTestResult>();
        /// <summary>
        /// 本試験自動チェックあり
        /// </summary>
        private bool auto_slave_info = true;
        /// <summary>
        /// プロトコルバージョン用リスト
        /// </summary>
        private clsTestResult protVer_slave_info = new clsTestResult();
        /// <summary>
        /// ベンダーコード用リスト
        /// </summary>
        private clsTestResult vendorCode_slave_info = new clsTestResult();
        /// <summary>
        /// 機種名コード用リスト
        /// </summary>
        private clsTestResult modelCode_slave_info = new clsTestResult();
        /// <summary>
        /// デバイスバージョン用リスト
        /// </summary>
        private clsTestResult machineVer_slave_info = new clsTestResult();
        /// <summary>
        /// 機器個別情報用リスト
        /// </summary>
        private clsTestResult myUnitInfo_slave_info = new clsTestResult();
        /// <summary>
        /// 機器エラー用リスト
        /// </summary>
        private clsTestResult errCode_slave_info = new clsTestResult();
        /// <summary>
        /// 機器管理情報用リスト
        /// </summary>
        private clsTestResult info_slave_info = new clsTestResult();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsCheckSlaveInfo()
        {

            // Copies this test's number, title, category and instructions into the base.
            this.setTestNo(this.no_slave_info);
            this.setTestItem(this.item_slave_info);
            this.setTestCategory(this.category_slave_info);
            this.setTestMethod(this.method_slave_info);

            this.setHeadItem(this.headItem_slave_info);

            this.setHeadSubItem(this.headSubItem_slave_info);

            this.setHeadParam(this.headParam_slave_info);

            // The result header asks for PASS when the condition in the left column is met.
            this.setHeadResult(this.headResult_slave_info);


            // Row order fixes the indices autoCheck writes to: 0 protocol version, 1 vendor code,
            // 2 model name code, 3 device version, 4 unit information, 5 error code, 6 management
            // information.
            this.detailResult_slave_info.Clear();
            //プロトコルバージョン
            this.protVer_slave_info.Item = this.nameProtVer_slave_info;
            this.protVer_slave_info.SubItem = this.nameSubProtVer_slave_info;
            this.protVer_slave_info.flg_param = true;
            // Both fields are shown: autoCheck fills the value, and the operator judges it in the
            // verdict field.
            this.protVer_slave_info.flg_result = true;
            this.detailResult_slave_info.Add(this.protVer_slave_info);
            //ベンダーコード
            this.vendorCode_slave_info.Item = this.nameVendorCode_slave_info;
            this.vendorCode_slave_info.SubItem = this.nameSubVendorCode_slave_info;
            // Index 1, filled from getSlaveVendorCode.
            this.vendorCode_slave_info.flg_param = true;
            this.vendorCode_slave_info.flg_result = true;
            this.detailResult_slave_info.Add(this.vendorCode_slave_info);

            //機種名コード
            this.modelCode_slave_info.Item = this.nameModelCode_slave_info;
            this.modelCode_slave_info.SubItem = this.nameSubModelCode_slave_info;
            // Index 2, filled from getSlaveTypeNameCode.
            this.modelCode_slave_info.flg_param = true;
            this.modelCode_slave_info.flg_result = true;
            this.detailResult_slave_info.Add(this.modelCode_slave_info);

            //デバイスバージョン
            this.machineVer_slave_info.Item = this.nameMachineVer_slave_info;
            this.machineVer_slave_info.SubItem = this.nameSubMachineVer_slave_info;
            // Index 3, filled from getSlaveMachineVer.
            this.machineVer_slave_info.flg_param = true;
            this.machineVer_slave_info.flg_result = true;
            this.detailResult_slave_info.Add(this.machineVer_slave_info);

            //機器個別情報
            this.myUnitInfo_slave_info.Item = this.nameMyUnitInfo_slave_info;
            this.myUnitInfo_slave_info.SubItem = this.nameSubMyUnitInfo_slave_info;
            // Index 4, filled from getSlaveUnitInfo.
            this.myUnitInfo_slave_info.flg_param = true;
            this.myUnitInfo_slave_info.flg_result = true;
            this.detailResult_slave_info.Add(this.myUnitInfo_slave_info);

            //機器エラー状態
            this.errCode_slave_info.Item = this.nameErrCode_slave_info;
            this.errCode_slave_info.SubItem = this.nameSubErrCode_slave_info;
            // Index 5, filled from getSlaveErrCode.
            this.errCode_slave_info.flg_param = true;
            this.errCode_slave_info.flg_result = true;
            this.detailResult_slave_info.Add(this.errCode_slave_info);

            //機器管理情報
            this.info_slave_info.Item = this.nameInfo_slave_info;
            this.info_slave_info.SubItem = this.nameSubInfo_slave_info;
            // Index 6, filled from getSlaveMngInfo; its sub item allows any value.
            this.info_slave_info.flg_param = true;
            this.info_slave_info.flg_result = true;
            this.detailResult_slave_info.Add(this.info_slave_info);

            // The base stores this list itself, so the values autoCheck writes into the rows later
            // can be read through getDetailResult with no further call.
            this.setDetailResult(this.detailResult_slave_info);

            // The overall verdict starts false; autoCheck does not change it.
            this.setResult(result_slave_info);

            //自動チェックありかどうか
            this.setFlgAutoCheck(this.auto_slave_info);

        }//コンストラクタ

        /// <summary>
        /// 自動入力
        /// </summary>
        public override void autoCheck(clsParam param)
        {
            // param must not be null, or the first call throws. Each getter is called with 0, and
            // the instructions tell the operator to set the tested station as slave station No. 1.
            // Only the protocol version needs ToString; the other getters are assigned to the
            // String field directly. Rerunning this overwrites earlier values and leaves each
            // row's result untouched.
            this.detailResult_slave_info[0].param = param.getSlaveProtVer(0).ToString();
            // Writing by index assumes the constructor order above; adding or moving a row shifts
            // every later value into the wrong row.
            this.detailResult_slave_info[1].param = param.getSlaveVendorCode(0);
            this.detailResult_slave_info[2].param = param.getSlaveTypeNameCode(0);
            this.detailResult_slave_info[3].param = param.getSlaveMachineVer(0);
            this.detailResult_slave_info[4].param = param.getSlaveUnitInfo(0);
            this.detailResult_slave_info[5].param = param.getSlaveErrCode(0);
            // Index 6 is the last row; a list shorter than seven rows would throw
            // ArgumentOutOfRangeException here.
            this.detailResult_slave_info[6].param = param.getSlaveMngInfo(0);
        }

    }
}
