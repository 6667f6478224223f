/*
 * Defines the mandatory check of the device information returned when connected devices are
 * detected. The constructor loads header texts into the base clsTestSet and builds nineteen detail
 * rows in a fixed order: twelve have flg_param on and no preset value, and seven have flg_param
 * off and a preset value. Automatic judging is switched on. autoCheck takes a clsParam holding the
 * reported response and copies the reported value into the param of each flg_param row. For the
 * preset rows it writes PASS or FAIL from a comparison, with the hostname row copying the hostname
 * size row's verdict. The constructor's Add order must therefore match the indexes autoCheck uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// 確認項目「デバイス情報アクセス機能」のクラス
    /// </summary>
    public class clsCheckNodeSearch : clsTestSet
    {
        // 確認項目「デバイス情報アクセス機能」のデフォルト値
        private eTestCategory category_node_search = eTestCategory.mandatory;   // カテゴリ
        /// <summary>
        /// Initial overall outcome given to setResult; autoCheck sets per-row results but never
        /// touches this value.
        /// </summary>
        private bool result_node_search = false;                                // 結果

        private String no_node_search = "1.6 (1)";                                               // No
        private String item_node_search = "Access to device information";           // 試験項目
        private String method_node_search = "1. Click the [Detect Connected Device] button in the \"Cyclic operation\" window.\n" +
                                        "2. After the content of the response from the station to be tested is displayed in a different window, click the [Check Data] button. (The parameters will be transcribed.)\n" +
                                        "3. Enter the test result in the result check field.\n";// 試験手順
        private String headItem_node_search = "Name";               // 試験項目
        private String headSubItem_node_search = "";            // 試験項目
        private String headParam_node_search = "Value";                                  // 設定値
        private String headResult_node_search = "Result (If the condition in the left column is met, enter \"PASS\".)";// 結果

        private String nameclientMac_node_search = "Client MAC address"; // 判定へ表示用
        private String nameclientIpSize_node_search = "Client IP address size"; // 判定へ表示用
        private String nameclientIp_node_search = "Client IP address"; // 判定へ表示用
        private String nameserverMac_node_search = "Server MAC address"; // 判定へ表示用
        private String nameserverIpSize_node_search = "Server IP address size"; // 判定へ表示用
        private String nameserverIp_node_search = "Server IP address"; // 判定へ表示用
        private String nameserverSubnet_node_search = "Server subnet mask"; // 判定へ表示用
        private String nameserverDGW_node_search = "Server default gateway IP address"; // 判定へ表示用
        private String nameserverHostNameSize_node_search = "Server hostname size"; // 判定へ表示用
        private String nameserverHostName_node_search = "Server hostname"; // 判定へ表示用
        private String nameserverVendorCode_search = "Server vendor code"; // 判定へ表示用
        private String nameserverModelCode_node_search = "Server model name code"; // 判定へ表示用
        private String nameserverMachineVer_node_search = "Server machine version"; // 判定へ表示用
        private String nametargetIpSize_node_search = "IP address size of the target unit"; // 判定へ表示用
        private String nametargetIp_node_search = "IP address of the target unit"; // 判定へ表示用
        private String nametargetPort_node_search = "Communication port number of the target unit"; // 判定へ表示用
        private String nameserverState_node_search = "Server status"; // 判定へ表示用
        private String nameserverPort_node_search = "Server communication port number"; // 判定へ表示用
        private String nameserverProtocol_node_search = "Server communication protocol settings"; // 判定へ表示用
        /// <summary>
        /// Preset value for the server hostname row. That row's result is copied from the hostname
        /// size row rather than compared against this text.
        /// </summary>
        private String nameParamNone = "Nothing";

        // 判定へ表示用
        private List<clsTestResult> detailResult_node_search = new List<clsTestResult>();               // 解説
        /// <summary>
        /// Passed to setFlgAutoCheck; autoCheck below is what fills this item's rows.
        /// </summary>
        private bool auto_node_search = true;    // 判定方式
        /// <summary>
        /// Each row object is added once to detailResult_node_search, in this order. Because
        /// autoCheck assigns members through the list indexer, clsTestResult must be a reference
        /// type, so each field and its list slot are the same object.
        /// </summary>
        private clsTestResult clientMac_node_search = new clsTestResult();
        private clsTestResult clientIpSize_node_search = new clsTestResult();
        private clsTestResult clientIp_node_search = new clsTestResult();
        private clsTestResult serverMac_node_search = new clsTestResult();
        private clsTestResult serverIpSize_node_search = new clsTestResult();
        private clsTestResult serverIp_node_search = new clsTestResult();
        private clsTestResult serverSubnet_node_search = new clsTestResult();
        private clsTestResult serverDGW_node_search = new clsTestResult();
        private clsTestResult serverHostNameSize_node_search = new clsTestResult();
        private clsTestResult serverHostName_node_search = new clsTestResult();
        private clsTestResult serverVendorCode_search = new clsTestResult();
        private clsTestResult serverModelCode_node_search = new clsTestResult();
        private clsTestResult serverMachineVer_node_search = new clsTestResult();
        private clsTestResult targetIpSize_node_search = new clsTestResult();
        private clsTestResult targetIp_node_search = new clsTestResult();
        private clsTestResult targetPort_node_search = new clsTestResult();
        private clsTestResult serverState_node_search = new clsTestResult();
        private clsTestResult serverPort_node_search = new clsTestResult();
        private clsTestResult serverProtocol_node_search = new clsTestResult();

        /// <summary>
        /// 確認項目「デバイス情報アクセス機能」のインスタンスを生成する。
        /// </summary>
        public clsCheckNodeSearch()
        {
            setTestNo(no_node_search);
            setTestItem(item_node_search);
            setTestCategory(category_node_search);
            setTestMethod(method_node_search);

            setHeadItem(headItem_node_search);
            setHeadSubItem(headSubItem_node_search);
            setHeadParam(headParam_node_search);
            setHeadResult(headResult_node_search);
            // The list is empty from its initializer. After the Adds below it holds 19 rows, with
            // index 0 the client MAC row and index 18 the server protocol row.
            detailResult_node_search.Clear();

            // Rows 0 to 6 (client MAC, client IP size, client IP, server MAC, server IP size,
            // server IP, server subnet) set flg_param on with no preset. autoCheck copies the
            // reported values into them.
            clientMac_node_search.Item = nameclientMac_node_search;
            clientMac_node_search.flg_param = true;
            clientMac_node_search.flg_result = true;
            detailResult_node_search.Add(clientMac_node_search);

            clientIpSize_node_search.Item = nameclientIpSize_node_search;
            clientIpSize_node_search.flg_param = true;
            clientIpSize_node_search.flg_result = true;
            detailResult_node_search.Add(clientIpSize_node_search);

            clientIp_node_search.Item = nameclientIp_node_search;
            clientIp_node_search.flg_param = true;
            clientIp_node_search.flg_result = true;
            detailResult_node_search.Add(clientIp_node_search);

            serverMac_node_search.Item = nameserverMac_node_search;
            serverMac_node_search.flg_param = true;
            serverMac_node_search.flg_result = true;
            detailResult_node_search.Add(serverMac_node_search);

            serverIpSize_node_search.Item = nameserverIpSize_node_search;
            serverIpSize_node_search.flg_param = true;
            serverIpSize_node_search.flg_result = true;
            detailResult_node_search.Add(serverIpSize_node_search);

            serverIp_node_search.Item = nameserverIp_node_search;
            serverIp_node_search.flg_param = true;
            serverIp_node_search.flg_result = true;
            detailResult_node_search.Add(serverIp_node_search);

            serverSubnet_node_search.Item = nameserverSubnet_node_search;
            serverSubnet_node_search.flg_param = true;
            serverSubnet_node_search.flg_result = true;
            detailResult_node_search.Add(serverSubnet_node_search);

            // Row 7 presets "FFFFFFFF" with flg_param off. autoCheck compares this text with the
            // reported gateway to decide its result.
            serverDGW_node_search.Item = nameserverDGW_node_search;
            serverDGW_node_search.flg_param = false;
            serverDGW_node_search.flg_result = true;
            serverDGW_node_search.param = "FFFFFFFF";
            detailResult_node_search.Add(serverDGW_node_search);

            // Row 8 presets "00". Its comparison result is also copied to row 9.
            serverHostNameSize_node_search.Item = nameserverHostNameSize_node_search;
            serverHostNameSize_node_search.flg_param = false;
            serverHostNameSize_node_search.flg_result = true;
            serverHostNameSize_node_search.param = "00";
            detailResult_node_search.Add(serverHostNameSize_node_search);

            // Row 9 presets nameParamNone, but autoCheck never compares it; the row simply takes
            // row 8's verdict.
            serverHostName_node_search.Item = nameserverHostName_node_search;
            serverHostName_node_search.flg_param = false;
            serverHostName_node_search.flg_result = true;
            serverHostName_node_search.param = nameParamNone;
            detailResult_node_search.Add(serverHostName_node_search);

            // Rows 10 to 12 (vendor code, model code, machine version) set flg_param on and
            // receive the reported values in autoCheck, with no judging.
            serverVendorCode_search.Item = nameserverVendorCode_search;
            serverVendorCode_search.flg_param = true;
            serverVendorCode_search.flg_result = true;
            detailResult_node_search.Add(serverVendorCode_search);

            serverModelCode_node_search.Item = nameserverModelCode_node_search;
            serverModelCode_node_search.flg_param = true;
            serverModelCode_node_search.flg_result = true;
            detailResult_node_search.Add(serverModelCode_node_search);

            serverMachineVer_node_search.Item = nameserverMachineVer_node_search;
            serverMachineVer_node_search.flg_param = true;
            serverMachineVer_node_search.flg_result = true;
            detailResult_node_search.Add(serverMachineVer_node_search);

            // Rows 13 to 15 preset "04", "FFFFFFFF" and "FFFF" for the target unit's IP size, IP
            // and port. autoCheck compares each one separately.
            targetIpSize_node_search.Item = nametargetIpSize_node_search;
            targetIpSize_node_search.flg_param = false;
            targetIpSize_node_search.flg_result = true;
            targetIpSize_node_search.param = "04";
            detailResult_node_search.Add(targetIpSize_node_search);

            targetIp_node_search.Item = nametargetIp_node_search;
            targetIp_node_search.flg_param = false;
            targetIp_node_search.flg_result = true;
            targetIp_node_search.param = "FFFFFFFF";
            detailResult_node_search.Add(targetIp_node_search);

            targetPort_node_search.Item = nametargetPort_node_search;
            targetPort_node_search.flg_param = false;
            targetPort_node_search.flg_result = true;
            targetPort_node_search.param = "FFFF";
            detailResult_node_search.Add(targetPort_node_search);

            // Rows 16 and 17 (server status and port) set flg_param on and receive the reported
            // values without a check.
            serverState_node_search.Item = nameserverState_node_search;
            serverState_node_search.flg_param = true;
            serverState_node_search.flg_result = true;
            detailResult_node_search.Add(serverState_node_search);

            serverPort_node_search.Item = nameserverPort_node_search;
            serverPort_node_search.flg_param = true;
            serverPort_node_search.flg_result = true;
            detailResult_node_search.Add(serverPort_node_search);

            // Row 18, the last one, presets "01" and is compared against the reported protocol.
            serverProtocol_node_search.Item = nameserverProtocol_node_search;
            serverProtocol_node_search.flg_param = false;
            serverProtocol_node_search.flg_result = true;
            serverProtocol_node_search.param = "01";
            detailResult_node_search.Add(serverProtocol_node_search);

            // This is the same list autoCheck indexes into. Inserting or removing a row above
            // shifts every later index used there and misroutes values and verdicts.
            setDetailResult(detailResult_node_search);

            // 試験の結果を戻す
            setResult(result_node_search);
            setFlgAutoCheck(auto_node_search);
        }

        /// <summary>
        /// オーバーライド用の自動判定
        /// </summary>
        public override void autoCheck(clsParam param)
        {
            // Rows 0 to 6 take the reported values as they are. No result is set for them, and a
            // null report simply leaves that param null.
            detailResult_node_search[0].param = param.NodeSearchClientMac;
            detailResult_node_search[1].param = param.NodeSearchClientIpSize;
            detailResult_node_search[2].param = param.NodeSearchClientIp;
            detailResult_node_search[3].param = param.NodeSearchServerMac;
            detailResult_node_search[4].param = param.NodeSearchServerIpSize;
            detailResult_node_search[5].param = param.NodeSearchServerIp;
            detailResult_node_search[6].param = param.NodeSearchServerSubnet;
            // A row is marked PASS when its preset value equals the reported value, FAIL otherwise.
            // If the reported value is null, CompareTo returns a positive number, so the row fails.
            detailResult_node_search[7].result = (detailResult_node_search[7].param.CompareTo(param.NodeSearchServerDGW) == 0) ? eTestResult.PASS : eTestResult.FAIL;

            // Host name size: a report of "00" gives PASS, while a report such as "01" gives FAIL.
            // CompareTo is called on the preset, so this relies on the constructor's preset still
            // being in place.
            detailResult_node_search[8].result = (detailResult_node_search[8].param.CompareTo(param.NodeSearchServerHostNameSize) == 0) ? eTestResult.PASS : eTestResult.FAIL;
            // The hostname row is judged only through its size row: whenever row 8 passes, row 9
            // passes too. No hostname value from param is read here.
            detailResult_node_search[9].result = detailResult_node_search[8].result;

            // Vendor code, model code and machine version are shown as reported, without any
            // comparison.
            detailResult_node_search[10].param = param.NodeSearchServerVendorCode;
            detailResult_node_search[11].param = param.NodeSearchServerModelCode;
            detailResult_node_search[12].param = param.NodeSearchServerMachineVer;

            // Target IP size must compare equal to "04". The two rows below work the same way
            // against "FFFFFFFF" and "FFFF".
            detailResult_node_search[13].result = (detailResult_node_search[13].param.CompareTo(param.NodeSearchTargetIpSize) == 0) ? eTestResult.PASS : eTestResult.FAIL;

            // Each comparison is independent. For example, a target IP equal to "FFFFFFFF" with a
            // port of "1000" gives row 14 PASS and row 15 FAIL.
            detailResult_node_search[14].result = (detailResult_node_search[14].param.CompareTo(param.NodeSearchTargetIp) == 0) ? eTestResult.PASS : eTestResult.FAIL;

            detailResult_node_search[15].result = (detailResult_node_search[15].param.CompareTo(param.NodeSearchTargetPort) == 0) ? eTestResult.PASS : eTestResult.FAIL;

            // Status and port are copied for display only; their rows get no result from this
            // method.
            detailResult_node_search[16].param = param.NodeSearchServerStatus;
            detailResult_node_search[17].param = param.NodeSearchServerPort;

            // Protocol must compare equal to "01". When this method ends, verdicts exist only for
            // rows 7, 8, 9, 13, 14, 15 and 18, and the remaining rows hold reported values.
            detailResult_node_search[18].result = (detailResult_node_search[18].param.CompareTo(param.NodeSearchServerProtocol) == 0) ? eTestResult.PASS : eTestResult.FAIL;

        }

    }


}
