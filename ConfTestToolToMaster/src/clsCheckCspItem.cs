/*
 * Describes manual test 2.2, which checks the required entries of a CSP+ file after it is imported
 * into the CSP+ support tool, as data for its clsTestSet base. Each of the 21 required elements
 * gets one clsTestResult row. A row pairs a section/element path in Item with the text of what to
 * confirm in SubItem. The constructor passes the base the number, title, category, method text and
 * headers, then fills the rows in a fixed order and hands over the list, followed by the starting
 * result and auto-check flag. autoCheck has an empty body, so every result is left to the person
 * running the test.
 */
using System;
using System.Collections.Generic;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// CSP+取り込み確認
    /// </summary>
    public class clsCheckCspItem : clsTestSet
    {
        /// <summary>
        /// These are never assigned, so the base receives the enum's zero-valued default and false
        /// for both result and auto-check.
        /// </summary>
        eTestCategory category_csp_item;
        bool result_csp_item;
        bool auto_csp_item;

        string no_csp_item = "2.2";
        string item_csp_item = "Check required items";
        string method_csp_item = "Import CSP+ file to the CSP+ support tool, and confirm the description of the required item.";

        /// <summary>
        /// The item and sub-item headers label the path and confirmation text held by each row. The
        /// parameter header is empty, which matches flg_param being false on every row below.
        /// </summary>
        string headItem_csp_item = "Section/element name";
        string headSubItem_csp_item = "Contents of confirmation";
        string headParam_csp_item = "";
        string headResult_csp_item = "Result (If the condition in the left column is met, enter \"PASS\".)";

        /// <summary>
        /// Each path is a section name and an element name joined by a slash. The sections are FILE
        /// with seven elements, DEVICE with six and COMM_IF with eight, 21 in all.
        /// </summary>
        string nameCreateDate_csp_item = "FILE/CreateDate";
        string nameCreateTime_csp_item = "FILE/CreateTime";
        string nameModDate_csp_item = "FILE/ModDate";
        string nameModTime_csp_item = "FILE/ModTime";
        string nameLanguage_csp_item = "FILE/Language";
        string nameCCLinkFamilyProfileVersion_csp_item = "FILE/CCLinkFamilyProfileVersion";
        string nameFileVersion_csp_item = "FILE/FileVersion";
        string nameDeviceVendorName_csp_item = "DEVICE/VendorName";
        string nameDeviceVendorCode_csp_item = "DEVICE/VendorCode";
        string nameDeviceModel_csp_item = "DEVICE/DeviceModel";
        string nameDeviceVersion_csp_item = "DEVICE/Version";
        string nameVersionDisplayFlg_csp_item = "DEVICE/VersionDisplayFlg";
        string nameVersionPolicyType_csp_item = "DEVICE/VersionPolicyType";
        /// <summary>
        /// VendorName, VendorCode and Version appear under both DEVICE and COMM_IF, so only the
        /// section prefix tells those rows apart.
        /// </summary>
        string nameCommIfVendorName_csp_item = "COMM_IF/VendorName";
        string nameCommIfVendorCode_csp_item = "COMM_IF/VendorCode";
        string nameCommIFTypeID_csp_item = "COMM_IF/CommIFTypeID";
        string nameCommIfVersion_csp_item = "COMM_IF/Version";
        string nameReadVersionType_csp_item = "COMM_IF/ReadVersionType";
        string nameDevModel_csp_item = "COMM_IF/DevModel";
        string nameNumOccupiedStations_csp_item = "COMM_IF/NumOccupiedStations";
        string nameCyclicDataSupportFlg_csp_item = "COMM_IF/CyclicDataSupportFlg";

        /// <summary>
        /// There is one confirmation text per path, matched by the shared part of the field name,
        /// for example nameSubModDate_csp_item goes with nameModDate_csp_item.
        /// </summary>
        string nameSubCreateDate_csp_item = "The file creation date is described correctly. ";
        string nameSubCreateTime_csp_item = "The file creation time is generated correctly. ";
        string nameSubModDate_csp_item = "The last update date is described correctly.";
        string nameSubModTime_csp_item = "The last update time is described correctly.";
        string nameSubLanguage_csp_item = "The language information is described correctly. (English: \"en\") ";
        string nameSubCCLinkFamilyProfileVersion_csp_item = "The CSP+ specification version is described correctly. (Version 2.1 or later) ";
        string nameSubFileVersion_csp_item = "The file version is described correctly. ";
        string nameSubDeviceVendorName_csp_item = "The vendor name is described correctly.";
        string nameSubDeviceVendorCode_csp_item = "The vendor code is described correctly. (The fifth to eighth digits of the partner number) ";
        string nameSubDeviceModel_csp_item = "The model name is described correctly. ";
        string nameSubDeviceVersion_csp_item = "The device version is described correctly. ";
        string nameSubVersionDisplayFlg_csp_item = "Display/non-display of the device version is set correctly. (0: Non-display, 1: Display) ";
        /// <summary>
        /// The check text lists three allowed policy values, 0, 1 and 2, each naming which CSP+
        /// file version to use.
        /// </summary>
        string nameSubVersionPolicyType_csp_item = "The policy of the device version is described correctly. 0: Use always the latest CSP+ file, 1: Use the CSP+ file with the same version as the one of the device used, 2: Use the CSP+ file that is the previous version of the one of the device used";
        /// <summary>
        /// The wording here and for the vendor code and version repeats the DEVICE texts, so two
        /// table rows can read the same apart from their Item path.
        /// </summary>
        string nameSubCommIfVendorName_csp_item = "The vendor name is described correctly. ";
        string nameSubCommIfVendorCode_csp_item = "The vendor code is described correctly. (The fifth to eighth digits of the partner number) ";
        string nameSubCommIFTypeID_csp_item = "The communication interface ID (\"Ethernet\") is described correctly. ";
        string nameSubCommIfVersion_csp_item = "The device version is described correctly. ";
        string nameSubReadVersionType_csp_item = "\"MachineVersion\" is described correctly.";
        string nameSubDevModel_csp_item = "The model name is described correctly.";
        /// <summary>
        /// Only integers from 1 to 64 meet this check, so a file stating 0 or 65 would not pass.
        /// </summary>
        string nameSubNumOccupiedStations_csp_item = "The number of occupied stations is described correctly. (Integer of 1 to 64)";
        string nameSubCyclicDataSupportFlg_csp_item = "The CC-Link IE Field Network Basic communication function (bit1) is set to Installed (1).";


        /// <summary>
        /// The rows are listed in the order they are added, so the constructor's Add sequence is
        /// also the order of the rows in the table.
        /// </summary>
        List<clsTestResult> detailResult_csp_item = new List<clsTestResult>();

        /// <summary>
        /// There is one field per row, each created with its own new, so every Add below puts in a
        /// separate object.
        /// </summary>
        clsTestResult CreateDate_csp_item = new clsTestResult();
        clsTestResult CreateTime_csp_item = new clsTestResult();
        clsTestResult ModDate_csp_item = new clsTestResult();
        clsTestResult ModTime_csp_item = new clsTestResult();
        clsTestResult Language_csp_item = new clsTestResult();
        clsTestResult CCLinkFamilyProfileVersion_csp_item = new clsTestResult();
        clsTestResult FileVersion_csp_item = new clsTestResult();
        clsTestResult DeviceVendorName_csp_item = new clsTestResult();
        clsTestResult DeviceVendorCode_csp_item = new clsTestResult();
        clsTestResult DeviceModel_csp_item = new clsTestResult();
        clsTestResult DeviceVersion_csp_item = new clsTestResult();
        clsTestResult VersionDisplayFlg_csp_item = new clsTestResult();
        clsTestResult VersionPolicyType_csp_item = new clsTestResult();
        clsTestResult CommIFVendorName_csp_item = new clsTestResult();
        clsTestResult CommIFVendorCode_csp_item = new clsTestResult();
        clsTestResult CommIFTypeID_csp_item = new clsTestResult();
        clsTestResult CommIFVersion_csp_item = new clsTestResult();
        clsTestResult ReadVersionType_csp_item = new clsTestResult();
        clsTestResult DevModel_csp_item = new clsTestResult();
        clsTestResult NumOccupiedStations_csp_item = new clsTestResult();
        clsTestResult CyclicDataSupportFlg_csp_item = new clsTestResult();

        /// <summary>
        /// Runs in the same order as clsCheckAging: identity and texts first, then the row list,
        /// then result and auto-check flag.
        /// </summary>
        public clsCheckCspItem()
        {
            setTestNo(no_csp_item);

            setTestItem(item_csp_item);

            setTestCategory(category_csp_item);

            setTestMethod(method_csp_item);

            setHeadItem(headItem_csp_item);
            setHeadSubItem(headSubItem_csp_item);
            setHeadParam(headParam_csp_item);
            setHeadResult(headResult_csp_item);


            detailResult_csp_item.Clear();

            // Every row follows the same five steps: set the path, set the check text, set
            // flg_param false and flg_result true, then Add. For example, this first row becomes
            // index 0 with Item "FILE/CreateDate".
            CreateDate_csp_item.Item = nameCreateDate_csp_item;
            CreateDate_csp_item.SubItem = nameSubCreateDate_csp_item;
            CreateDate_csp_item.flg_param = false;
            CreateDate_csp_item.flg_result = true;
            detailResult_csp_item.Add(CreateDate_csp_item);

            CreateTime_csp_item.Item = nameCreateTime_csp_item;
            CreateTime_csp_item.SubItem = nameSubCreateTime_csp_item;
            CreateTime_csp_item.flg_param = false;
            CreateTime_csp_item.flg_result = true;
            detailResult_csp_item.Add(CreateTime_csp_item);

            ModDate_csp_item.Item = nameModDate_csp_item;
            ModDate_csp_item.SubItem = nameSubModDate_csp_item;
            ModDate_csp_item.flg_param = false;
            ModDate_csp_item.flg_result = true;
            detailResult_csp_item.Add(ModDate_csp_item);

            ModTime_csp_item.Item = nameModTime_csp_item;
            ModTime_csp_item.SubItem = nameSubModTime_csp_item;
            ModTime_csp_item.flg_param = false;
            ModTime_csp_item.flg_result = true;
            detailResult_csp_item.Add(ModTime_csp_item);

            Language_csp_item.Item = nameLanguage_csp_item;
            Language_csp_item.SubItem = nameSubLanguage_csp_item;
            Language_csp_item.flg_param = false;
            Language_csp_item.flg_result = true;
            detailResult_csp_item.Add(Language_csp_item);

            // The check asks for CSP+ specification version 2.1 or later, so a file stating 2.0
            // would not pass.
            CCLinkFamilyProfileVersion_csp_item.Item = nameCCLinkFamilyProfileVersion_csp_item;
            CCLinkFamilyProfileVersion_csp_item.SubItem = nameSubCCLinkFamilyProfileVersion_csp_item;
            CCLinkFamilyProfileVersion_csp_item.flg_param = false;
            CCLinkFamilyProfileVersion_csp_item.flg_result = true;
            detailResult_csp_item.Add(CCLinkFamilyProfileVersion_csp_item);

            FileVersion_csp_item.Item = nameFileVersion_csp_item;
            FileVersion_csp_item.SubItem = nameSubFileVersion_csp_item;
            FileVersion_csp_item.flg_param = false;
            FileVersion_csp_item.flg_result = true;
            detailResult_csp_item.Add(FileVersion_csp_item);

            // The DEVICE rows start here at index 7, right after the seven FILE rows at indices 0
            // to 6.
            DeviceVendorName_csp_item.Item = nameDeviceVendorName_csp_item;
            DeviceVendorName_csp_item.SubItem = nameSubDeviceVendorName_csp_item;
            DeviceVendorName_csp_item.flg_param = false;
            DeviceVendorName_csp_item.flg_result = true;
            detailResult_csp_item.Add(DeviceVendorName_csp_item);

            DeviceVendorCode_csp_item.Item = nameDeviceVendorCode_csp_item;
            DeviceVendorCode_csp_item.SubItem = nameSubDeviceVendorCode_csp_item;
            DeviceVendorCode_csp_item.flg_param = false;
            DeviceVendorCode_csp_item.flg_result = true;
            detailResult_csp_item.Add(DeviceVendorCode_csp_item);

            DeviceModel_csp_item.Item = nameDeviceModel_csp_item;
            DeviceModel_csp_item.SubItem = nameSubDeviceModel_csp_item;
            DeviceModel_csp_item.flg_param = false;
            DeviceModel_csp_item.flg_result = true;
            detailResult_csp_item.Add(DeviceModel_csp_item);

            DeviceVersion_csp_item.Item = nameDeviceVersion_csp_item;
            DeviceVersion_csp_item.SubItem = nameSubDeviceVersion_csp_item;
            DeviceVersion_csp_item.flg_param = false;
            DeviceVersion_csp_item.flg_result = true;
            detailResult_csp_item.Add(DeviceVersion_csp_item);

            VersionDisplayFlg_csp_item.Item = nameVersionDisplayFlg_csp_item;
            VersionDisplayFlg_csp_item.SubItem = nameSubVersionDisplayFlg_csp_item;
            VersionDisplayFlg_csp_item.flg_param = false;
            VersionDisplayFlg_csp_item.flg_result = true;
            detailResult_csp_item.Add(VersionDisplayFlg_csp_item);

            VersionPolicyType_csp_item.Item = nameVersionPolicyType_csp_item;
            VersionPolicyType_csp_item.SubItem = nameSubVersionPolicyType_csp_item;
            VersionPolicyType_csp_item.flg_param = false;
            VersionPolicyType_csp_item.flg_result = true;
            detailResult_csp_item.Add(VersionPolicyType_csp_item);

            // The COMM_IF rows start here at index 13, after the six DEVICE rows at indices 7 to
            // 12.
            CommIFVendorName_csp_item.Item = nameCommIfVendorName_csp_item;
            CommIFVendorName_csp_item.SubItem = nameSubCommIfVendorName_csp_item;
            CommIFVendorName_csp_item.flg_param = false;
            CommIFVendorName_csp_item.flg_result = true;
            detailResult_csp_item.Add(CommIFVendorName_csp_item);

            CommIFVendorCode_csp_item.Item = nameCommIfVendorCode_csp_item;
            CommIFVendorCode_csp_item.SubItem = nameSubCommIfVendorCode_csp_item;
            CommIFVendorCode_csp_item.flg_param = false;
            CommIFVendorCode_csp_item.flg_result = true;
            detailResult_csp_item.Add(CommIFVendorCode_csp_item);

            CommIFTypeID_csp_item.Item = nameCommIFTypeID_csp_item;
            CommIFTypeID_csp_item.SubItem = nameSubCommIFTypeID_csp_item;
            CommIFTypeID_csp_item.flg_param = false;
            CommIFTypeID_csp_item.flg_result = true;
            detailResult_csp_item.Add(CommIFTypeID_csp_item);

            CommIFVersion_csp_item.Item = nameCommIfVersion_csp_item;
            CommIFVersion_csp_item.SubItem = nameSubCommIfVersion_csp_item;
            CommIFVersion_csp_item.flg_param = false;
            CommIFVersion_csp_item.flg_result = true;
            detailResult_csp_item.Add(CommIFVersion_csp_item);

            ReadVersionType_csp_item.Item = nameReadVersionType_csp_item;
            ReadVersionType_csp_item.SubItem = nameSubReadVersionType_csp_item;
            ReadVersionType_csp_item.flg_param = false;
            ReadVersionType_csp_item.flg_result = true;
            detailResult_csp_item.Add(ReadVersionType_csp_item);

            DevModel_csp_item.Item = nameDevModel_csp_item;
            DevModel_csp_item.SubItem = nameSubDevModel_csp_item;
            DevModel_csp_item.flg_param = false;
            DevModel_csp_item.flg_result = true;
            detailResult_csp_item.Add(DevModel_csp_item);

            NumOccupiedStations_csp_item.Item = nameNumOccupiedStations_csp_item;
            NumOccupiedStations_csp_item.SubItem = nameSubNumOccupiedStations_csp_item;
            NumOccupiedStations_csp_item.flg_param = false;
            NumOccupiedStations_csp_item.flg_result = true;
            detailResult_csp_item.Add(NumOccupiedStations_csp_item);

            // The last row added sits at index 20, giving 21 rows in total.
            CyclicDataSupportFlg_csp_item.Item = nameCyclicDataSupportFlg_csp_item;
            CyclicDataSupportFlg_csp_item.SubItem = nameSubCyclicDataSupportFlg_csp_item;
            CyclicDataSupportFlg_csp_item.flg_param = false;
            CyclicDataSupportFlg_csp_item.flg_result = true;
            detailResult_csp_item.Add(CyclicDataSupportFlg_csp_item);


            // This is called only after all 21 Add calls, so the list it receives already holds
            // every row in its final order.
            setDetailResult(detailResult_csp_item);

            // Both values are the unassigned field defaults, so this passes false to setResult and
            // to setFlgAutoCheck.
            setResult(result_csp_item);
            setFlgAutoCheck(auto_csp_item);

        }

        /// <summary>
        /// 測定
        /// </summary>
        /// <param name="param"></param>
        public override void autoCheck(clsParam param)
        {
        }

    }

}
