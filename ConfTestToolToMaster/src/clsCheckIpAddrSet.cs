/*
 * Defines the optional conformance check for setting the IP address of a connected device. The
 * constructor loads fixed header texts into the base clsTestSet and calls setSupport(false). It
 * then builds nine detail rows in a fixed order: the first two have flg_param on and no preset
 * value, and the other seven carry preset text with flg_param off. That list goes to
 * setDetailResult, the initial result is false and automatic judging is on. autoCheck copies the
 * server IP and subnet from a clsParam into rows 0 and 1 by index, so the Add order in the
 * constructor must stay in step with those indexes.
 */
using System;
using System.Collections.Generic;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// 確認項目「接続デバイスのＩＰアドレス設定機能」のクラス
    /// </summary>
    public class clsCheckIpAddrSet : clsTestSet
    {
        // 確認項目「接続デバイスのＩＰアドレス設定機能」のデフォルト値
        private eTestCategory category_ip_addr_set = eTestCategory.option;   // カテゴリ
        /// <summary>
        /// Initial outcome given to setResult; neither the constructor nor autoCheck changes it
        /// afterwards.
        /// </summary>
        private bool result_ip_addr_set = false;                                // 結果

        private String no_ip_addr_set = "1.6 (2)";                                               // No
        private String item_ip_addr_set = "IP address settings of connected devices";           // 試験項目
        private String method_ip_addr_set = "1. Click the [IP Address Settings of Connected Devices] button in the \"Cyclic operation\" window.\n" +
                                        "2. After setting parameters in the \"IP address settings of connected devices\" window, click the [Execute] button.\n" +
                                        "3. After confirming that IP address settings of connected devices are completed successfully, click the [Data Check] button. (The parameters will be transcribed.)\n" +
                                        "4. Enter the test result in the result check field.";// 試験手順
        private String headItem_ip_addr_set = "Name";               // 試験項目
        private String headSubItem_ip_addr_set = "";            // 試験項目
        private String headParam_ip_addr_set = "Value";                                  // 設定値
        private String headResult_ip_addr_set = "Result (If the condition in the left column is met, enter \"PASS\".)";// 結果

        private String nameSetIp_ip_addr_set = "IP address to be set for the slave station"; // 判定へ表示用
        private String nameSetSubnet_ip_addr_set = "Subnet mask to be set to the server"; // 判定へ表示用
        private String nameSetDGW_ip_addr_set = "Default gateway IP address to be set to the server"; // 判定へ表示用
        private String nameSetHostNameSize_ip_addr_set = "Size of the host name size to be set to the server"; // 判定へ表示用
        private String nameSetHostName_ip_addr_set = "Host name to be set to the server"; // 判定へ表示用
        private String nameTargetIpSize_ip_addr_set = "IP address size of the target unit"; // 判定へ表示用
        private String nameTargetIp_ip_addr_set = "IP address of the target unit"; // 判定へ表示用
        private String nameTargetPort_ip_addr_set = "Communication port number of the target unit"; // 判定へ表示用
        private String nameServerProtcol_ip_addr_set = "Communication protocol setting to be set to the server";
        /// <summary>
        /// Preset value for the host name row, used together with the "00" preset of the host name
        /// size row.
        /// </summary>
        private String nameParamNone = "Nothing";

        // 判定前表示用
        private List<clsTestResult> detailResult_ip_addr_set = new List<clsTestResult>();   // 解説
        /// <summary>
        /// Passed to setFlgAutoCheck; autoCheck below is the only place that writes row data for
        /// this item.
        /// </summary>
        private bool auto_ip_addr_set = true;    // 判定方式
        /// <summary>
        /// Each row object below is added once to detailResult_ip_addr_set, in this declaration
        /// order. autoCheck assigns members through the list indexer, which needs a reference type,
        /// so a field and its list slot are the same object.
        /// </summary>
        private clsTestResult SetIp_ip_addr_set = new clsTestResult();
        private clsTestResult SetSubnet_ip_addr_set = new clsTestResult();
        private clsTestResult SetDGW_ip_addr_set = new clsTestResult();
        private clsTestResult SetHostNameSize_ip_addr_set = new clsTestResult();
        private clsTestResult SetHostName_ip_addr_set = new clsTestResult();
        private clsTestResult TargetIpSize_ip_addr_set = new clsTestResult();
        private clsTestResult TargetIp_ip_addr_set = new clsTestResult();
        private clsTestResult TargetPort_ip_addr_set = new clsTestResult();
        private clsTestResult ServerProtcol_ip_addr_set = new clsTestResult();

        /// <summary>
        /// 確認項目「接続デバイスのＩＰアドレス設定機能」のインスタンスを生成する。
        /// </summary>
        public clsCheckIpAddrSet()
        {
            setTestNo(no_ip_addr_set);
            setTestItem(item_ip_addr_set);
            setTestCategory(category_ip_addr_set);

            // オプションなので、、空白に
            setSupport(false);
            setTestMethod(method_ip_addr_set);

            setHeadItem(headItem_ip_addr_set);
            setHeadSubItem(headSubItem_ip_addr_set);
            setHeadParam(headParam_ip_addr_set);
            setHeadResult(headResult_ip_addr_set);
            // The list is empty from its initializer. After the nine Adds below, indexes 0 to 8
            // follow the order of these blocks, starting with the slave IP row and ending with the
            // protocol row.
            detailResult_ip_addr_set.Clear();

            // Rows 0 and 1 set flg_param true and get no preset param. autoCheck later fills them
            // with the reported server IP and subnet.
            SetIp_ip_addr_set.Item = nameSetIp_ip_addr_set;
            SetIp_ip_addr_set.flg_param = true;
            SetIp_ip_addr_set.flg_result = true;
            detailResult_ip_addr_set.Add(SetIp_ip_addr_set);

            SetSubnet_ip_addr_set.Item = nameSetSubnet_ip_addr_set;
            SetSubnet_ip_addr_set.flg_param = true;
            SetSubnet_ip_addr_set.flg_result = true;
            detailResult_ip_addr_set.Add(SetSubnet_ip_addr_set);

            // Rows 2 to 8 set flg_param false and carry a preset param: "FFFFFFFF" for the
            // gateway, "00" for host name size, nameParamNone for host name, "04" for target IP
            // size, "FFFFFFFF" for target IP, "FFFF" for port and "01" for protocol. autoCheck
            // neither overwrites these values nor sets any result for them.
            SetDGW_ip_addr_set.Item = nameSetDGW_ip_addr_set;
            SetDGW_ip_addr_set.flg_param = false;
            SetDGW_ip_addr_set.flg_result = true;
            SetDGW_ip_addr_set.param = "FFFFFFFF";
            detailResult_ip_addr_set.Add(SetDGW_ip_addr_set);

            SetHostNameSize_ip_addr_set.Item = nameSetHostNameSize_ip_addr_set;
            SetHostNameSize_ip_addr_set.flg_param = false;
            SetHostNameSize_ip_addr_set.flg_result = true;
            SetHostNameSize_ip_addr_set.param = "00";
            detailResult_ip_addr_set.Add(SetHostNameSize_ip_addr_set);

            SetHostName_ip_addr_set.Item = nameSetHostName_ip_addr_set;
            SetHostName_ip_addr_set.flg_param = false;
            SetHostName_ip_addr_set.flg_result = true;
            SetHostName_ip_addr_set.param = nameParamNone;
            detailResult_ip_addr_set.Add(SetHostName_ip_addr_set);

            TargetIpSize_ip_addr_set.Item = nameTargetIpSize_ip_addr_set;
            TargetIpSize_ip_addr_set.flg_param = false;
            TargetIpSize_ip_addr_set.flg_result = true;
            TargetIpSize_ip_addr_set.param = "04";
            detailResult_ip_addr_set.Add(TargetIpSize_ip_addr_set);

            TargetIp_ip_addr_set.Item = nameTargetIp_ip_addr_set;
            TargetIp_ip_addr_set.flg_param = false;
            TargetIp_ip_addr_set.flg_result = true;
            TargetIp_ip_addr_set.param = "FFFFFFFF";
            detailResult_ip_addr_set.Add(TargetIp_ip_addr_set);

            TargetPort_ip_addr_set.Item = nameTargetPort_ip_addr_set;
            TargetPort_ip_addr_set.flg_param = false;
            TargetPort_ip_addr_set.flg_result = true;
            TargetPort_ip_addr_set.param = "FFFF";
            detailResult_ip_addr_set.Add(TargetPort_ip_addr_set);

            ServerProtcol_ip_addr_set.Item = nameServerProtcol_ip_addr_set;
            ServerProtcol_ip_addr_set.flg_param = false;
            ServerProtcol_ip_addr_set.flg_result = true;
            ServerProtcol_ip_addr_set.param = "01";
            detailResult_ip_addr_set.Add(ServerProtcol_ip_addr_set);

            // This is the same list whose rows autoCheck later edits by index, so its order must
            // not change after this call.
            setDetailResult(detailResult_ip_addr_set);

            // 試験の結果を戻す
            setResult(result_ip_addr_set);
            // True, so this item is flagged for automatic judging, unlike the manual items that
            // pass false.
            setFlgAutoCheck(auto_ip_addr_set);
        }

        /// <summary>
        /// オーバーライド用の自動判定
        /// </summary>
        public override void autoCheck(clsParam param)
        {
            // Index 0 is the slave IP row and index 1 the subnet row from the constructor.
            // Inserting or reordering Adds there would send these values to the wrong rows. Only
            // param is written here, and no row's result is set by this method.
            detailResult_ip_addr_set[0].param = param.IpSetServerIp;
            detailResult_ip_addr_set[1].param = param.IpSetSubnet;
        }

    }


}
