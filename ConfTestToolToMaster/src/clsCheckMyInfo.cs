/*
 * Describes conformance test 1.1 (1), in which the operator records the tested station's own
 * vendor code, model name code and device version. The constructor fills the clsTestSet
 * description and headers, leaving the result header empty. It then adds three value-only rows,
 * each with flg_param true and flg_result false, so entries go into the value field and no PASS
 * verdict is asked for. autoCheck does nothing and the auto-check flag is false.
 */
using System;
using System.Collections.Generic;


namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// Field initializers run before the base constructor, and this class's constructor body runs
    /// last.
    /// </summary>
    public class clsCheckMyInfo : clsTestSet
    {

        private eTestCategory category_my_info = eTestCategory.mandatory;
        private bool result_my_info = false;
        /// <summary>
        /// No automatic fill; the values are typed by the operator.
        /// </summary>
        private bool auto_my_info = false;

        /// <summary>
        /// 試験番号
        /// </summary>
        private String no_my_info = "1.1 (1)";

        /// <summary>
        /// 試験名
        /// </summary>
        private String item_my_info = "Checking the own station information stored in the own station";

        /// <summary>
        /// 試験方法
        /// </summary>
        private String method_my_info = "1.Enter the information of the station to be tested in the result check field.";

        /// <summary>
        /// ヘッダアイテム
        /// </summary>
        private String headItem_my_info = "Name";
        /// <summary>
        /// ヘッダオプション
        /// </summary>
        private String headSubItem_my_info = "Monitored value";
        /// <summary>
        /// ヘッダーパラメータ
        /// </summary>
        private String headParam_my_info = "Data";
        /// <summary>
        /// ヘッダー結果
        /// </summary>
        private String headResult_my_info = "";

        /// <summary>
        /// ベンダーコード
        /// </summary>
        private String nameVendorCode_my_info = "Vendor code";
        /// <summary>
        /// ベンダーコード説明
        /// </summary>
        private String nameSubVendorCode_my_info = "4-digit (hexadecimal) value provided by CLPA";
        /// <summary>
        /// 機種名コード
        /// </summary>
        private String nameModelCode_my_info = "Model name code";
        /// <summary>
        /// 機種名コード
        /// </summary>
        private String nameSubModelCode_my_info = "Any (Required to be managed to be unique in the same vendor code)";
        /// <summary>
        /// デバイスバージョン
        /// </summary>
        private String nameMachineVer_my_info = "Device version";
        /// <summary>
        /// デバイスバージョン
        /// </summary>
        private String nameSubMachineVer_my_info = "Any";


        /// <summary>
        /// 試験個別詳細設定のリスト
        /// </summary>
        private List<clsTestResult> detailResult_my_info = new List<clsTestResult>();
        /// <summary>
        /// ベンダーコード用リスト
        /// </summary>
        private clsTestResult vendorCode = new clsTestResult();
        /// <summary>
        /// 機種名コード用リスト
        /// </summary>
        private clsTestResult modelCode = new clsTestResult();
        /// <summary>
        /// デバイスバージョン用リスト
        /// </summary>
        private clsTestResult machineVer = new clsTestResult();

        /// <summary>
        /// コンストラクタ
        /// ※結果入力はparamフィールドを使用し、それ以外は表示させない。
        /// </summary>
        public clsCheckMyInfo()
        {
            // Overwrites the base defaults with this test's number, title, mandatory category and
            // one-line instructions.
            this.setTestNo(this.no_my_info);
            this.setTestItem(this.item_my_info);
            this.setTestCategory(this.category_my_info);
            this.setTestMethod(this.method_my_info);

            this.setHeadItem(this.headItem_my_info);

            this.setHeadSubItem(this.headSubItem_my_info);

            this.setHeadParam(this.headParam_my_info);

            // The result header is an empty string because none of the rows below shows a verdict
            // field.
            this.setHeadResult(this.headResult_my_info);


            // The three rows go in display order: vendor code, model name code, device version.
            this.detailResult_my_info.Clear();
            //ベンダーコード
            this.vendorCode.Item =  this.nameVendorCode_my_info;
            this.vendorCode.SubItem = this.nameSubVendorCode_my_info;
            this.vendorCode.flg_param = true;
            // Value field shown, verdict field hidden: the vendor code itself is the entry, and
            // the sub item describes its expected four-digit hexadecimal form.
            this.vendorCode.flg_result = false;
            this.detailResult_my_info.Add(this.vendorCode);

            //機種名コード
            this.modelCode.Item = this.nameModelCode_my_info;
            this.modelCode.SubItem = this.nameSubModelCode_my_info;
            // The model name code row uses the same value-only layout.
            this.modelCode.flg_param = true;
            this.modelCode.flg_result = false;
            this.detailResult_my_info.Add(this.modelCode);

            //デバイスバージョン
            this.machineVer.Item = this.nameMachineVer_my_info;
            this.machineVer.SubItem = this.nameSubMachineVer_my_info;
            // The device version row is value-only as well, and its sub item allows any value.
            this.machineVer.flg_param = true;
            this.machineVer.flg_result = false;
            this.detailResult_my_info.Add(this.machineVer);


            // The base keeps this list object, so values typed into the rows can be read back
            // through getDetailResult.
            this.setDetailResult(this.detailResult_my_info);

            // The overall verdict starts false.
            this.setResult(result_my_info);

            //自動チェックありかどうか
            this.setFlgAutoCheck(this.auto_my_info);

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
