/*
 * Supplies the English wording for the tool's main screen, dialogs, error messages, file dialogs,
 * request form, test list and result marks by overriding string properties declared on
 * clsMasterTextTable. Each text is a private const field, and each override getter returns one of
 * those constants. The one exception is REQ_C_Station, which builds a new three-element array from
 * three constants on every read. Code holding a clsMasterTextTable reference to an instance of
 * this class gets these English values through virtual dispatch. There is no mutable state, so
 * instances are interchangeable and the getters can be read in any order, any number of times.
 */
using System;
using System.Linq;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// Every public member here overrides an abstract or virtual string property of
    /// clsMasterTextTable. To add a text, declare the base member first, then add a const and an
    /// override here. The constants are private, so their literals are compiled only into this
    /// class's getters. Changing a wording here therefore needs a rebuild of this assembly and no
    /// change to code that reads the properties.
    /// </summary>
    public class clsMasterTextTableEng : clsMasterTextTable
    {

        private const string tableName = "English";

        /// <summary>
        /// Constants for the cyclic-operation main screen. Each is returned by the override of the
        /// matching name further down. Because they are const, the compiler puts the literal
        /// straight into each getter, and reading a property never touches the field at runtime.
        /// </summary>
        private const string Appconfig_Cc_Link_Ief_Basic_Ct_Tool_Master = "Cyclic operation";
        /// <summary>
        /// Holds exactly the same words as Appconfig_Show_Transsendcommand. The two are separate
        /// constants, so editing one changes only the label returned by its own property.
        /// </summary>
        private const string Appconfig_Show_Cyclic_Sendrecvcommand = "Cyclic transmission: send/receive command display";
        private const string Appconfig_Cyclicsend_Parameters = "Cyclic transmission parameter";
        private const string Appconfig_Status_Direction = "Status/Direction";
        private const string Appconfig_Masterstation_Outputdata = "Master station output data";
        private const string Appconfig_Slavestation_Inputdata = "Slave station input data";
        private const string Appconfig_Ipaddress_Masterstationid = "IP address (master station ID)";
        private const string Appconfig_Protocolversion = "Protocol version";
        private const string Appconfig_Groupid = "Group No.";
        private const string Appconfig_Masterstationnotificationinfo = "Master station notification information";
        private const string Appconfig_Eachslavestationsettings = "Setting for each slave station";
        /// <summary>
        /// Written in lower case, like Appconfig_Export below. Nothing in this class changes case,
        /// so the label appears exactly as typed here; the request form's REQ_B_IMPORT and
        /// REQ_B_EXPORT return capitalised forms from other constants.
        /// </summary>
        private const string Appconfig_Inport = "import";
        private const string Appconfig_Export = "export";
        private const string Appconfig_Parameterinit = "Initialize Parameters";
        private const string Appconfig_Cyclicstart = "Cyclic Start";
        private const string Appconfig_Cyclicstop = "Cyclic Stop";
        /// <summary>
        /// Same text as Appconfig_Status further down. appConfig_State and appConfig_Status return
        /// these two separate constants, so both must be edited if both labels should change
        /// together.
        /// </summary>
        private const string Appconfig_State = "Status";

        private const string Appconfig_Ownstationbatonpassstate = "自局バトンパス状態【削除】";
        private const string Appconfig_Ownstationdatalinkstate = "Own station data link status";

        private const string Appconfig_Masterstationspecialregister = "マスタ局の特殊レジスタ【削除】";
        private const string Appconfig_Ownstationdatallinkstopcause = "自局データリンク停止要因【削除】";
        /// <summary>
        /// The remaining main-screen constants follow the same pattern: one literal per property,
        /// returned unchanged. The order of declaration here has no effect on how or when they are
        /// read.
        /// </summary>
        private const string Appconfig_Showmessage = "Display Send/Receive Message";
        private const string Appconfig_Savesettingswhenexit = "Save the settings when exiting the test tool.";
        private const string Appconfig_Exit = "Exit";
        private const string Appconfig_Requestmessage = "Request message";
        private const string Appconfig_Replaymessage = "Response message";
        private const string Appconfig_Initialization = "Initialization";



        /// <summary>
        /// "Close" also appears in Appconfig_CloseNodeSearch and list_Close. Each is its own
        /// constant, so the close buttons of different screens can be reworded independently.
        /// </summary>
        private const string Appconfig_Close = "Close";
        /// <summary>
        /// The range in the parentheses is display text only. Nothing in this class parses or
        /// enforces it, and the full-width tilde between the numbers is kept as part of the string.
        /// </summary>
        private const string Appconfig_Replywaittime = "Response waiting time (100～66535ms)";
        /// <summary>
        /// Label text only; the count it names is not stored or checked in this class.
        /// </summary>
        private const string Appconfig_ParaOffTimeOutCount = "Number of consecutive timeouts";
        private const string Appconfig_Ownstationunitinfo = "Own station unit information";
        private const string Appconfig_Linkscansettings = "Link scan settings";
        private const string Appconfig_Normal = "Normal";
        private const string Appconfig_Constantlinkscan = "Constant link scan";
        private const string Appconfig_Slavestationno = "Slave station No.";
        private const string Appconfig_Slavestationid = "Slave station ID";
        private const string Appconfig_Ip1 = "IP_1";
        private const string Appconfig_Ip2 = "IP_2";
        private const string Appconfig_Ip3 = "IP_3";
        private const string Appconfig_Ip4 = "IP_4";
        private const string Appconfig_Occpiedstationnum = "Occupied stations number";
        private const string Appconfig_Masterstationarbitrationresult = "Result of master station arbitration processing";
        private const string Appconfig_Update = "Update";
        /// <summary>
        /// Lower-case "cancel". Appconfig_CancelIpAddrSet and Clserrmsg_Cancel hold the capitalised
        /// form, so different properties return differently cased cancel captions.
        /// </summary>
        private const string Appconfig_Cancel = "cancel";
        private const string Appconfig_Linkstation = "Link status";
        private const string Appconfig_Datalinkstopcause = "データリンク停止要因【削除】";
        private const string Appconfig_Vendorcode = "Vendor code";
        private const string Appconfig_Modelcode = "model name code";
        private const string Appconfig_Machinecode = "device version";



        /// <summary>
        /// Same words as Clserrmsg_Errorcode. appConfig_ErrorCode and clsErrMsg_ErrorCode return
        /// these separate constants.
        /// </summary>
        private const string Appconfig_Errorcode = "error code";

        private const string Appconfig_Unitinfo = "Unit information";
        private const string Appconfig_Managementinfo = "Management information";
        private const string Appconfig_Name = "Name";
        private const string Appconfig_Binary = "binary";
        private const string Appconfig_Hex = "hexadecimal";
        private const string Appconfig_Confirmrange = "Confirmation of range";
        private const string Appconfig_Allno = "All No.";
        private const string Appconfig_Showingno = "Displayed No..";
        /// <summary>
        /// Identical to Appconfig_Show_Cyclic_Sendrecvcommand. appConfig_Show_TransSendCommand
        /// returns this copy, not the other one.
        /// </summary>
        private const string Appconfig_Show_Transsendcommand = "Cyclic transmission: send/receive command display";
        private const string Appconfig_Clear = "Clear";
        private const string Appconfig_Settingdata = "Setting data";
        private const string Appconfig_Item = "Item";
        private const string Appconfig_Value = "Value";
        /// <summary>
        /// The unit "ms" is embedded in the label. Nothing here converts values or appends units
        /// separately.
        /// </summary>
        private const string Appconfig_Basereplytime_Ms = "Standard response time (ms)";
        /// <summary>
        /// Ave, Max and Min are short column-style headings. They are returned as written, with no
        /// padding or formatting applied by this class.
        /// </summary>
        private const string Appconfig_Avg = "Ave";
        private const string Appconfig_Max = "Max";
        private const string Appconfig_Min = "Min";
        /// <summary>
        /// Duplicates the text of Appconfig_State. Kept as a distinct constant for
        /// appConfig_Status.
        /// </summary>
        private const string Appconfig_Status = "Status";
        private const string Appconfig_Slavestationnotificationinfo = "Slave station notification information";
        private const string Appconfig_Startupstate = "Start status";
        private const string Appconfig_Deviceconnect = "Device connection";
        private const string Appconfig_Connecteddevicedetect = "Detect Connected Device";
        private const string Appconfig_Timeinfo = "Clock information";
        private const string Appconfig_Clientmacaddress = "client MAC address";
        private const string Appconfig_Clientipaddresssize = "client IP address size";
        private const string Appconfig_Clientipaddress = "client IP address";
        private const string Appconfig_Servermacaddress = "server MAC address";
        private const string Appconfig_Serveripaddresssize = "server IP address size";
        private const string Appconfig_Serveripaddress = "server IP address";
        private const string Appconfig_Serversubnetmask = "server subnet mask";
        private const string Appconfig_Serverdefaultgateway = "server default gateway IP address";
        private const string Appconfig_Serverhostnamesize = "server hostname size";
        private const string Appconfig_Serverhostname = "server hostname";
        private const string Appconfig_Servervendorcode = "server vendor code";
        private const string Appconfig_Servermodelcode = "server model name code";
        private const string Appconfig_Serverdeviceversion = "server machine version";
        private const string Appconfig_Commpartnerunitipaddresssize = "IP address size of the target unit";
        private const string Appconfig_Commpartnerunitipaddress = "IP address of the target unit";
        private const string Appconfig_Commpartnerunitportnumber = "Communication port number of the target unit";
        private const string Appconfig_Serverstatus = "Server status";
        private const string Appconfig_Servercommportnumber = "server communication port number";
        private const string Appconfig_Servercommprotocolsetting = "server communication protocol settings";
        private const string Appconfig_Undercyclicsending = "Cyclic transmission being performed";
        private const string Appconfig_Underdisconnect = "Disconnected";
        private const string Appconfig_Startdirectionon = "Start direction ON";
        private const string Appconfig_Startdirectionoff = "Start direction OFF";
        private const string Appconfig_Unsetting = "No setting";
        private const string Appconfig_OccErr = "Discrepancy in the number of occupied stations";
        private const string Appconfig_Cyclicstateonforced = "Forced ON of cyclic transmission status";
        private const string Appconfig_Slavestationno1State = "Slave station No.1 status";
        private const string Appconfig_Disconnectdetectednumber = "Detected disconnections";
        private const string Appconfig_Cleardisconnectdetectednumber = "Clear Number of Detected Disconnections";
        private const string Appconfig_Nomasterstationarbitration = "No master station arbitration";
        /// <summary>
        /// The limit of 1000 in the parentheses is only part of the label. This class does not
        /// count or cap stored measurements.
        /// </summary>
        private const string Appconfig_Maxstoredatanumber_Max1000 = "Measured data (up to 1000)";
        private const string Appconfig_Clearmeasurementvalues = "Clear Measured Data";
        private const string Appconfig_SetNameColor="Setting field";
        /// <summary>
        /// Identical to Appconfig_TitleIpAddrSet. appConfig_IpAddrSet and appConfig_TitleIpAddrSet
        /// each return their own constant.
        /// </summary>
        private const string Appconfig_IpAddrSet = "IP address settings of connected devices";
        /// <summary>
        /// Stop Update and Restart Update form a pair of captions, one exposed through
        /// appConfig_MessageStop and one through appConfig_MessageRun.
        /// </summary>
        private const string Appconfig_MessageStop = "Stop Update";
        private const string Appconfig_MessageRun = "Restart Update";
        private const string Appconfig_TitleNodeSearch = "Detecting the connected devices";
        private const string Appconfig_CloseNodeSearch = "Close";
        private const string Appconfig_TitleIpAddrSet = "IP address settings of connected devices";
        private const string Appconfig_SlaveMac = "Slave station MAC address";
        private const string Appconfig_SlaveIp = "IP address to be set for the slave station";
        private const string Appconfig_SlaveSubnet = "Subnetmask to be set for the slave station";
        private const string Appconfig_RunIpAddrSet = "Execute";
        private const string Appconfig_CancelIpAddrSet = "Cancel";
        /// <summary>
        /// Success and failure texts for the IP address setting, plus the failure text for device
        /// detection below. Each is returned unchanged by its property.
        /// </summary>
        private const string Appconfig_MessageIpSet = "Normally processed.";
        private const string Appconfig_MessageIpSetErr = "Failed to set IP address.";

        private const string Appconfig_MessageNodeSearchErr = "Failed to detect a device.";
        /// <summary>
        /// "OK" is also held by Clserrmsg_OK, menu_b_messageBoxOK, req_b_OK and input_OK. They are
        /// separate constants, so each button caption can be changed without affecting the others.
        /// </summary>
        private const string Appconfig_OK = "OK";
        /// <summary>
        /// This English prompt and Appconfig_CloseErrTitle are returned by appConfig_CloseErr and
        /// appConfig_CloseErrTitle, two separate properties.
        /// </summary>
        private const string Appconfig_CloseErr = "Stop cyclic before quitting.";

        private const string Appconfig_CloseErrTitle = "サイクリック操作終了エラー【削除】";
        /// <summary>
        /// "Normal" here matches Appconfig_Normal. clsCyclicControl_Nomarl returns this one, with
        /// the property name spelled as declared.
        /// </summary>
        private const string Clscycliccontrol_Nomarl = "Normal";
        /// <summary>
        /// The abnormal cyclic-control state is worded "Error", not "Abnormal". Callers get this
        /// exact word from clsCyclicControl_Abnormal.
        /// </summary>
        private const string Clscycliccontrol_Abnormal = "Error";
        private const string Clserrmsg_Functionerror_Outersettingfile = "外部設定ファイル機能エラー【削除】";
        private const string Clserrmsg_Notfoundappconfig_Inexedirectory = "app.configファイルが実行ファイルの同一ディレクトリにありません。【削除】";



        private const string Clserrmsg_Configfileformaterror = "configファイルのフォーマットが異常です。【削除】";


        private const string Clserrmsg_Unmatched_Readdatatype = "読み込んだデータが内部データとの型が不一致です。【削除】";
        private const string Clserrmsg_Functionerrror_Paramref_Update = "パラメータ参照・更新機能エラー【削除】";

        private const string Clserrmsg_Typeunmatchwhenparamupdate = "パラメータの更新時に値の型が不一致です。【削除】";
        private const string Clserrmsg_Referencedparameter_Notexist = "参照先のパラメータ値が存在しませんでした。【削除】";
        private const string Clserrmsg_Functionerror_Settinginportexport = "設定インポート・エクスポート機能エラー【削除】";



        /// <summary>
        /// Error message constants read by the clsErrMsg_ overrides. Each is a complete sentence or
        /// heading, and none contains placeholders, so the class never formats them with values.
        /// </summary>
        private const string Clserrmsg_Selectedfileformaterror = "The format of the specified file is invalid.";
        private const string Clserrmsg_Targetfilenotexist = "対象のファイルが存在しません。【削除】";
        private const string Clserrmsg_Notexportdir = "Could not export the file to the directory.";
        private const string Clserrmsg_Outputdirnotexits = "出力先のディレクトリが存在しません。【削除】";




        private const string Clserrmsg_Parametersettingstypeerror = "パラメータの設定値の型が異常です。【削除】";
        private const string Clserrmsg_Parametersettingsoutofrange = "The parameter value is out of range.";
        private const string Clserrmsg_Notstartcyclic_Errorcheck = "起動前チェックでエラーのためサイクリック起動できません。【削除】";
        private const string Clserrmsg_Notstopcyclic_Error = "停止前チェックでエラーのためサイクリック停止できません。【削除】";


        private const string Clserrmsg_Functionerror_Masterarbit = "マスタ局調停処理機能エラー【削除】";


        /// <summary>
        /// The square-bracketed heading is part of the same single string as the sentence after it.
        /// The property returns both together and does not split them.
        /// </summary>
        private const string Clserrmsg_Samemasterid_Recverror = "[Master station duplication error] Duplication error occurred because a request message was received from a different master station.";
        private const string Clserrmsg_Functionerror_Cyclictrans = "サイクリック伝送処理機能エラー【削除】";
        private const string Clserrmsg_Thisslavestation_Already_Contorolled_Other_Master = "設定されたスレーブ局は別のマスタ局に制御されています。【削除】";

        private const string Clserrmsg_Error_Portunmatched = "An error occurred due to port number mismatch.";
        private const string Clserrmsg_Abnormaloccupiedstationnum_Slave = "スレーブ局の占有局数が異常です。【削除】";

        private const string Clserrmsg_Wrongdata_Reqmessageheader = "要求伝文のヘッダ情報に誤りがあります。【削除】";
        private const string Clserrmsg_Unmatched_Length_Request = "要求伝文の長さと要求データ長の値が不一致です。【削除】";

        private const string Clserrmsg_Abnormal_Datalink_State_Master = "マスタ局のデータリンク状態が異常です。【削除】";
        private const string Clserrmsg_Sendtimeout_Reqmessage = "要求伝文送信タイムアウト【削除】";
        private const string Clserrmsg_Recvtimeout_Replymessage = "応答伝文受信タイムアウト【削除】";


        /// <summary>
        /// Returned unchanged by clsErrMsg_NoReply_SettingAllSlaveStation, which is one of the
        /// getters written on a single line.
        /// </summary>
        private const string Clserrmsg_Noreply_Settingallslavestation = "No response is returned from all set slave stations.";

        private const string Clserrmsg_Excemptrecvreplymessage = "受信した応答伝文は対象外です。【削除】";
        private const string Clserrmsg_Occur_Disconnecterror = "解列エラーが発生しました。【削除】";



        /// <summary>
        /// The error-management heading and the invalid-code message are read by
        /// clsErrMsg_FunctionError_ErrorManagement and clsErrMsg_ErrorCodeOutOfRange respectively.
        /// </summary>
        private const string Clserrmsg_Functionerror_Errormanagement = "Error management function error";
        private const string Clserrmsg_Errorcodeoutofrange = "The error code is invalid.";
        private const string Clserrmsg_Toolinvokerelatederror = "ツール起動関連エラー【削除】";


        private const string Clserrmsg_Testtool_Invokefailure = "Failed to start the conformance test tool.";
        private const string Clserrmsg_Unmatched_Types = "パラメータ値が入力フォームの型と不一致です。【削除】";
        private const string Clserrmsg_Functionerror_Exitprocess = "終了処理機能エラー【削除】";
        private const string Clserrmsg_Failure_Save_Toolsettings = "Failed to save the test tool settings.";
        private const string Clserrmsg_Failure_Toolexit = "Failed to terminate the conformance test tool.";
        private const string Clserrmsg_Screeninputrelatederror = "画面入力関連エラー【削除】";
        private const string Clserrmsg_Inputdatatypeserror = "入力データの型が異常です。【削除】";


        private const string Clserrmsg_Outofrange = "入力データが範囲外です。【削除】";
        private const string Clserrmsg_Dataempty_Mustinput = "入力必須項目が空になっています。【削除】";
        private const string Clserrmsg_Screeninputeddataerror = "Input data error";
        private const string Clserrmsg_Exceptionerroroccurs = "An exception error occurs.";
        /// <summary>
        /// Two duplication error headings: one for slave station IDs and one for master stations.
        /// Clserrmsg_Samemasterid_Recverror above holds the longer master-duplication sentence.
        /// </summary>
        private const string Clserrmsg_Slavestationid_Duplicationerror = "Slave station ID duplication error";
        private const string Clserrmsg_Masterstation_Duplicationerror = "Master station duplication error";


        private const string Clserrmsg_Done_Normalprocess = "正常処理が行われました。【削除】";
        private const string Clserrmsg_Errorcode = "error code";

        /// <summary>
        /// Lower-case "error", returned by clsErrMsg_Title. The text is used exactly as written.
        /// </summary>
        private const string Clserrmsg_Title = "error";
        private const string Clserrmsg_Message = "エラーが発生しました。【削除】";
        private const string Clserrmsg_OK = "OK";
        private const string Clserrmsg_Cancel = "Cancel";
        /// <summary>
        /// The square brackets are part of the value. Any text built around clsNodeSearch_Normal
        /// shows them as they are.
        /// </summary>
        private const string Clsnodesearch_Normal = "[Normal]";
        /// <summary>
        /// Written as description|pattern pairs separated by bars, the layout the .NET
        /// FileDialog.Filter property parses. This value has two pairs and so four bar-separated
        /// segments: the mstc entry first, then All files. Removing a bar or a pattern breaks the
        /// pairing.
        /// </summary>
        private const string Clssetfilecontrol_Config_Or_Allfiles = "mstc files(*.mstc)|*.mstc|All files(*.*)|*.*";
        /// <summary>
        /// Same two-pair layout as the mstc filter, with the req extension in the first pattern. It
        /// is exposed through clsSetFileControl_Req_Or_AllFiles, whose name uses "Req" where this
        /// constant uses "REQ".
        /// </summary>
        private const string Clssetfilecontrol_REQ_Or_Allfiles = "req files(*.req)|*.req|All files(*.*)|*.*";
        /// <summary>
        /// Prompts for the file dialogs. They are returned by the clsSetFileControl_Plz_Select_
        /// overrides and carry no filter or path information.
        /// </summary>
        private const string Clssetfilecontrol_Plz_Select_Inportfile = "Select a setting file to be imported.";
        private const string Clssetfilecontrol_Plz_Select_Configfile = "Select a mstc file.";
        private const string Clssetfilecontrol_Plz_Select_Savefile = "Specify a name for the file to be saved.";

        /// <summary>
        /// Texts for the main form's exit and import paths, read by the frmMain_ overrides. The
        /// exit question is phrased so that yes means quit without saving.
        /// </summary>
        private const string Frmmain_Parametersettingstillabnormal_Under_Exitting = "About to quit in an error state of parameter settings.";
        private const string Frmmain_Settingsunsaved_Doyouwannaexit = "The current settings will not be saved. Are you sure you want to quit?";
        private const string Frmmain_Abnormalparameters = "Parameters error";
        private const string Frmmain_Fileexportcomplete = "設定ファイルのエクスポートが完了しました。【削除】";



        private const string Frmmain_Fileinportcomplete = "Import of the setting file is completed.";


        /// <summary>
        /// Used by frmMain_RangeError. It has the same meaning as
        /// Clserrmsg_Parametersettingsoutofrange but different words, and the two are independent
        /// constants.
        /// </summary>
        private const string Frmmain_Rangeerror = "The setting value is out of range.";






        /// <summary>メニュー名</summary>
        private const string menu_f_Name = "CC-Link IEF Basic Test";
        /// <summary>ツール名</summary>
        private const string menu_l_ToolName =
            "CC-Link IEF Basic\nconformance test tool:master station\n     (for testing slave devices)";
        /// <summary>Ver</summary>
        private const string menu_l_Ver = "Ver. ";
        /// <summary>試験</summary>
        private const string menu_t_Ver = "Test";
        /// <summary>依頼者情報入力</summary>
        private const string menu_b_Step1 =
            "Step1. Input of request person information.";
        /// <summary>試験実施</summary>
        private const string menu_b_Step2 =
            "Step2. Test executed.";
        /// <summary>試験結果出力</summary>
        private const string menu_b_Step3 =
            "Step3. Output of test result.";
        /// <summary>試験完了</summary>
        private const string menu_b_Step4 = "Step4. ";

        /// <summary>試験結果入力データ保存</summary>
        private const string menu_b_Save = "Setting data save";
        /// <summary>試験結果入力データ呼び出し</summary>
        private const string menu_b_Load = "Setting data read.";
        /// <summary>終了</summary>
        private const string menu_b_Exit = "End";
        /// <summary>試験結果ログ出力(メニュー)</summary>
        private const string menu_m_WriteLog = "Output Test result log";
        /// <summary>試験結果ログ出力エラー(メニュー)</summary>
        private const string menu_m_ErrWriteLog = "Failed in the output of the Test result log";

        /// <summary>ファイル保存ダイログ</summary>
        private const string menu_m_Save = "前回の試験結果入力データを保存しますか？【削除】";

        /// <summary>
        /// Phrased as a question. The table also supplies Yes and No button texts through
        /// menu_b_messageBoxYes and menu_b_messageBoxNo.
        /// </summary>
        private const string menu_m_Load = "Retrieve the previous input data of the test result?";

        /// <summary>終了確認ダイアログ</summary>
        private const string menu_m_Close = "Finish a SLMP test tool?";
        /// <summary>
        /// Exposed through MENU_ERR_Load, not a MENU_M_ name. Search for that property when tracing
        /// where this text is shown.
        /// </summary>
        private const string menu_m_ErrLoad = "Setting data is not found";
        /// <summary>ファイル読み込み完了ダイアログ</summary>
        private const string menu_m_CompLoad = "Succeeded in reading data";
        /// <summary>ファイル保存完了ダイアログ</summary>
        private const string menu_m_CompSave = "Saved data";
        /// <summary>YESボタン(YESNOダイアログ)</summary>
        private const string menu_b_messageBoxYes = "Yes";
        /// <summary>NOボタン(YESNOダイアログ)</summary>
        private const string menu_b_messageBoxNo = "No";
        /// <summary>OKボタン(YESNOダイアログ)</summary>
        private const string menu_b_messageBoxOK = "OK";
        /// <summary>ログ出力OFF/ON</summary>
        private const string menu_b_DebugMode = "Debug Mode";

        /// <summary>タイトル依頼者情報確認</summary>
        private const string req_f_Name = "Input of request person information.";

        /// <summary>タイトル依頼者情報確認</summary>
        private const string req_l_FormName = "The request person information input form.";
        /// <summary>会社名</summary>
        private const string req_l_CompanyName = "Company name.";
        /// <summary>申請担当者氏名</summary>
        private const string req_l_OfficerName = "The name of the application person in charge.";
        /// <summary>依頼者（本）</summary>
        private const string req_g_Requester = "Client (the phone number)";
        /// <summary>社員ID</summary>
        private const string req_l_IDNum = "ID No.";
        /// <summary>部署</summary>
        private const string req_l_Department = "Department";
        /// <summary>役職</summary>
        private const string req_l_Position = "Executive";
        /// <summary>担当者</summary>
        private const string req_l_ContactName = "Contact personnel";
        /// <summary>〒</summary>
        private const string req_l_PostalCode = "Postal code";
        /// <summary>住所</summary>
        private const string req_l_AddressNum = "Address";
        /// <summary>E-MAIL</summary>
        private const string req_l_Email = "E-mail";
        /// <summary>TEL</summary>
        private const string req_l_TelNo = "TEL No.";
        /// <summary>FAX</summary>
        private const string req_l_FaxNo = "FAX No.";
        /// <summary>試験対象(依頼者)</summary>
        private const string req_g_Equipment = "Equipment";
        /// <summary>本体</summary>
        private const string req_l_Device = "The body";
        /// <summary>一般製品名</summary>
        private const string req_l_ProductName = "General product name";
        /// <summary>型名</summary>
        private const string req_l_Model = "Model name";
        /// <summary>型式</summary>
        private const string req_l_ModelType = "Model type";
        /// <summary>型名コード</summary>
        private const string req_l_ModelCode = "Model code";
        /// <summary>局種別</summary>
        private const string req_l_Station = "The kind of station";
        /// <summary>スレーブ局</summary>
        private const string req_c_Station1 = "Slave station";
        /// <summary>-</summary>
        private const string req_c_Station2 = "";
        /// <summary>-</summary>
        private const string req_c_Station3 = "";
        /// <summary>CC-Link IEF Basic</summary>
        private const string req_t_SLMPStation = "CC-Link IEF Basic";
        /// <summary>機種バージョン</summary>
        private const string req_g_Ver = "Version";
        /// <summary>ハードウェア</summary>
        private const string req_l_VerHW = "Hardware";
        /// <summary>ソフトウェア</summary>
        private const string req_l_VerSW = "Software";
        /// <summary>その他</summary>
        private const string req_l_VerOther = "The Other";
        /// <summary>インターフェース部【本体と異なる場合チェック】</summary>
        private const string req_c_IF = "The interface part \"When being different from the body, it'sw checked.\"";
        /// <summary>製品名</summary>
        private const string req_l_IFProductName = "The Name of product.";
        /// <summary>型名</summary>
        private const string req_l_IFModel = "Model name";
        /// <summary>機種バージョン(依頼者)</summary>
        private const string req_g_IFVer = "Version";
        /// <summary>ハードウェア</summary>
        private const string req_l_IFVerHW = "Hardware";
        /// <summary>ソフトウェア</summary>
        private const string req_l_IFVerSW = "Software";
        /// <summary>その他</summary>
        private const string req_l_IFVerOther = "The Other";
        /// <summary>認定試験完了希望日</summary>
        private const string req_l_CompDate = "Preferred date to certification completion";
        /// <summary>提出物(依頼者)</summary>
        private const string req_g_Submission = "Something to submit";
        /// <summary>提出書類</summary>
        private const string req_l_Deliverable = "Submission documents";
        /// <summary>数量</summary>
        private const string req_l_Number = "The quantity";
        /// <summary>提出期限</summary>
        private const string req_l_SubmissionDate = "Submission due date";
        /// <summary>備考</summary>
        private const string req_l_Remarks = "Note";
        /// <summary>認定試験結果(CSVファイル)</summary>
        private const string req_t_TestResult = "Conformance test result (csv file)";
        /// <summary>CST+ファイル(ﾌﾟﾗﾝ脚)</summary>
        private const string req_t_TestProgram = "CSP+ file";
        /// <summary>取扱説明書</summary>
        private const string req_t_Manual = "Manual";
        /// <summary>要求事項(依頼者)</summary>
        private const string req_g_DemandMatters = "Requirements";
        /// <summary>OK</summary>
        private const string req_b_OK = "OK";
        /// <summary>読み込み</summary>
        private const string req_b_Import = "Import";
        /// <summary>書出し</summary>
        private const string req_b_Export = "Export";


        /// <summary>タイトル(試験結果入力)</summary>
        private const string out_protocolImplementationDeclaration = "Protocol Implementation Conformace Statement (PICS) ";
        /// <summary>試験結果</summary>
        private const string out_result = "Test result";
        /// <summary>ヌケモレ</summary>
        private const string out_inputForget = "Omission";
        /// <summary>No</summary>
        private const string out_textNo = "No.";
        /// <summary>No.</summary>
        private const string out_textSubNo = "SubNo.";

        /// <summary>試験項目選択：タイトル（試験項目一覧）</summary>
        private const string list_FormName = "Test list";
        /// <summary>試験項目選択：項目（試験Ｎｏ）</summary>
        private const string list_TestNo = "No.";
        /// <summary>試験項目選択：項目（試験項目）</summary>
        private const string list_TestItem = "Item";
        /// <summary>試験項目選択：項目（分類）</summary>
        private const string list_TestSection = "Category";
        /// <summary>試験項目選択：項目（ボタン）</summary>
        private const string list_Button = "Details";
        /// <summary>試験項目選択：項目（試験結果）</summary>
        private const string list_Result = "Result";
        /// <summary>試験項目選択：ボタン（閉じる）</summary>
        private const string list_Close = "Close";
        /// <summary>試験項目選択：試験結果（必須）</summary>
        private const string list_Mondatory = "Required";
        /// <summary>試験項目選択：試験結果（任意）</summary>
        private const string list_Option = "Optional";
        /// <summary>試験項目選択：試験結果（入力）</summary>
        private const string list_Input = "Input";

        /// <summary>タイトル（試験結果入力）</summary>
        private const string input_FormName = "Input test result";
        /// <summary>試験結果入力：試験No</summary>
        private const string input_TestNo = "Test No.";
        /// <summary>試験結果入力：試験項目</summary>
        private const string input_TestItem = "Test item";
        /// <summary>試験結果入力：試験分類</summary>
        private const string input_TestSection = "Test category";
        /// <summary>試験結果入力：試験結果</summary>
        private const string input_TestResult = "Test result";
        /// <summary>試験結果入力：試験方法</summary>
        private const string input_TestMethod = "Test method";
        /// <summary>試験結果入力：データ確認</summary>
        private const string input_DataCheck = "Check data";
        /// <summary>試験結果入力：入力OKボタン</summary>
        private const string input_OK = "OK";
        /// <summary>試験結果入力：戻るボタン</summary>
        private const string input_Back = "Back";
        /// <summary>試験結果入力：次へボタン</summary>
        private const string input_Next = "Next";
        /// <summary>試験結果入力：試験結果</summary>
        private const string input_Support = "If the device supports function, click the checkbox.";

        /// <summary>試験結果：未定（NONE）</summary>
        private const string mark_None = "-";
        /// <summary>試験結果：成功（PASS）</summary>
        private const string mark_Pass = "PASS";
        /// <summary>試験結果：失敗（FAIL）</summary>
        private const string mark_Fail = "FAIL";
        /// <summary>試験結果：未サポート（UNSUPPORT）</summary>
        private const string mark_UnSupport = "Unsupported";

        /// <summary>
        /// Each override below only returns a constant. The getters compute nothing and cannot
        /// throw. Since const strings are interned literals, repeated reads return the same string
        /// instance.
        /// </summary>
        public override string appConfig_CC_LINK_IEF_Basic_CT_Tool_Master
        {
            get { return clsMasterTextTableEng.Appconfig_Cc_Link_Ief_Basic_Ct_Tool_Master; }
        }

        /// <summary>
        /// Returns the same words as appConfig_Show_TransSendCommand, but from a separate constant.
        /// </summary>
        public override string appConfig_Show_Cyclic_SendRecvCommand
        {
            get
            {
                return clsMasterTextTableEng.Appconfig_Show_Cyclic_Sendrecvcommand;
            }
        }

        public override string appConfig_CyclicSend_Parameters
        {
            get
            {
                return clsMasterTextTableEng.Appconfig_Cyclicsend_Parameters;
            }
        }

        public override string appConfig_Status_Direction
        {
            get
            {
                return clsMasterTextTableEng.Appconfig_Status_Direction;
            }
        }

        public override string appConfig_MasterStation_OutputData
        {
            get
            {
                return clsMasterTextTableEng.Appconfig_Masterstation_Outputdata;
            }
        }

        public override string appConfig_SlaveStation_InputData
        {
            get
            {
                return clsMasterTextTableEng.Appconfig_Slavestation_Inputdata;
            }
        }

        public override string appConfig_IPAddress_MasterStationID
        {
            get
            {
                return clsMasterTextTableEng.Appconfig_Ipaddress_Masterstationid;
            }
        }

        public override string appConfig_ProtocolVersion
        {
            get
            {
                return clsMasterTextTableEng.Appconfig_Protocolversion;
            }
        }

        public override string appConfig_GroupID
        {
            get
            {
                return clsMasterTextTableEng.Appconfig_Groupid;
            }
        }

        public override string appConfig_MasterStationNotificationInfo
        {
            get
            {
                return clsMasterTextTableEng.Appconfig_Masterstationnotificationinfo;
            }
        }

        public override string appConfig_EachSlaveStationSettings
        {
            get
            {
                return clsMasterTextTableEng.Appconfig_Eachslavestationsettings;
            }
        }

        /// <summary>
        /// Returns the lower-case "import" caption. The name spelling appConfig_Inport must be
        /// kept, because it has to match the base class member it overrides.
        /// </summary>
        public override string appConfig_Inport
        {
            get
            {
                return clsMasterTextTableEng.Appconfig_Inport;
            }
        }

        public override string appConfig_Export
        {
            get
            {
                return clsMasterTextTableEng.Appconfig_Export;
            }
        }

        public override string appConfig_ParameterInit
        {
            get
            {
                return clsMasterTextTableEng.Appconfig_Parameterinit;
            }
        }

        public override string appConfig_CyclicStart
        {
            get
            {
                return clsMasterTextTableEng.Appconfig_Cyclicstart;
            }
        }

        public override string appConfig_CyclicStop
        {
            get
            {
                return clsMasterTextTableEng.Appconfig_Cyclicstop;
            }
        }

        /// <summary>
        /// Returns "Status", the same words that appConfig_Status returns.
        /// </summary>
        public override string appConfig_State
        {
            get
            {
                return clsMasterTextTableEng.Appconfig_State;
            }
        }

        /// <summary>
        /// From here on most getters name the constant without the class qualifier. Inside the
        /// class both forms resolve to the same private const, so the difference has no effect on
        /// the result.
        /// </summary>
        public override string appConfig_OwnStationBatonPassState
        {
            get
            {
                return Appconfig_Ownstationbatonpassstate;
            }
        }

        public override string appConfig_OwnStationDataLinkState
        {
            get
            {
                return Appconfig_Ownstationdatalinkstate;
            }
        }

        public override string appConfig_MasterStationSpecialRegister
        {
            get
            {
                return Appconfig_Masterstationspecialregister;
            }
        }

        public override string appConfig_OwnStationDatalLinkStopCause
        {
            get
            {
                return Appconfig_Ownstationdatallinkstopcause;
            }
        }

        public override string appConfig_ShowMessage
        {
            get
            {
                return Appconfig_Showmessage;
            }
        }

        public override string appConfig_SaveSettingsWhenExit
        {
            get
            {
                return Appconfig_Savesettingswhenexit;
            }
        }

        public override string appConfig_Exit
        {
            get
            {
                return Appconfig_Exit;
            }
        }

        public override string appConfig_RequestMessage
        {
            get
            {
                return Appconfig_Requestmessage;
            }
        }

        public override string appConfig_ReplayMessage
        {
            get
            {
                return Appconfig_Replaymessage;
            }
        }

        public override string appConfig_Initialization
        {
            get
            {
                return Appconfig_Initialization;
            }
        }

        public override string appConfig_Close
        {
            get
            {
                return clsMasterTextTableEng.Appconfig_Close;
            }
        }

        /// <summary>
        /// The getter returns Appconfig_Replywaittime unchanged. The digits in the property name
        /// are only part of the identifier and play no role in the returned text.
        /// </summary>
        public override string appConfig_ReplyWaitTime_10_66535
        {
            get
            {
                return Appconfig_Replywaittime;
            }
        }

        public override string appConfig_ParaOffTimeOutCount
        {
            get
            {
                return Appconfig_ParaOffTimeOutCount;
            }
        }

        public override string appConfig_OwnStationUnitInfo
        {
            get
            {
                return Appconfig_Ownstationunitinfo;
            }
        }

        public override string appConfig_LinkScanSettings
        {
            get
            {
                return Appconfig_Linkscansettings;
            }
        }

        /// <summary>
        /// Returns "Normal". clsCyclicControl_Nomarl returns the same word from
        /// Clscycliccontrol_Nomarl.
        /// </summary>
        public override string appConfig_Normal
        {
            get
            {
                return Appconfig_Normal;
            }
        }

        public override string appConfig_ConstantLinkScan
        {
            get
            {
                return Appconfig_Constantlinkscan;
            }
        }

        public override string appConfig_SlaveStationNo
        {
            get
            {
                return Appconfig_Slavestationno;
            }
        }

        public override string appConfig_SlaveStationID
        {
            get
            {
                return Appconfig_Slavestationid;
            }
        }

        /// <summary>
        /// The four IP getters differ only in the trailing digit of the constant they return, 1
        /// through 4.
        /// </summary>
        public override string appConfig_Ip1
        {
            get
            {
                return Appconfig_Ip1;
            }
        }

        public override string appConfig_Ip2
        {
            get
            {
                return Appconfig_Ip2;
            }
        }

        public override string appConfig_Ip3
        {
            get
            {
                return Appconfig_Ip3;
            }
        }

        public override string appConfig_Ip4
        {
            get
            {
                return Appconfig_Ip4;
            }
        }

        public override string appConfig_OccpiedStationNum
        {
            get
            {
                return Appconfig_Occpiedstationnum;
            }
        }

        public override string appConfig_MasterStationArbitrationResult
        {
            get
            {
                return Appconfig_Masterstationarbitrationresult;
            }
        }

        public override string appConfig_Update
        {
            get
            {
                return Appconfig_Update;
            }
        }

        /// <summary>
        /// Returns the lower-case "cancel". clsErrMsg_Cancel and appConfig_CancelIpAddrSet return
        /// "Cancel" with a capital letter.
        /// </summary>
        public override string appConfig_Cancel
        {
            get
            {
                return Appconfig_Cancel;
            }
        }

        public override string appConfig_LinkStation
        {
            get
            {
                return Appconfig_Linkstation;
            }
        }

        public override string appConfig_DataLinkStopCause
        {
            get
            {
                return Appconfig_Datalinkstopcause;
            }
        }

        public override string appConfig_VendorCode
        {
            get
            {
                return Appconfig_Vendorcode;
            }
        }

        public override string appConfig_ModelCode
        {
            get
            {
                return Appconfig_Modelcode;
            }
        }

        public override string appConfig_MachineCode
        {
            get
            {
                return Appconfig_Machinecode;
            }
        }

        /// <summary>
        /// Returns "error code", the same text clsErrMsg_ErrorCode returns from
        /// Clserrmsg_Errorcode.
        /// </summary>
        public override string appConfig_ErrorCode
        {
            get
            {
                return Appconfig_Errorcode;
            }
        }

        public override string appConfig_UnitInfo
        {
            get
            {
                return Appconfig_Unitinfo;
            }
        }

        public override string appConfig_ManagementInfo
        {
            get
            {
                return Appconfig_Managementinfo;
            }
        }

        public override string appConfig_Name
        {
            get
            {
                return Appconfig_Name;
            }
        }

        public override string appConfig_Binary
        {
            get
            {
                return Appconfig_Binary;
            }
        }

        public override string appConfig_HEX
        {
            get
            {
                return Appconfig_Hex;
            }
        }

        public override string appConfig_ConfirmRange
        {
            get
            {
                return Appconfig_Confirmrange;
            }
        }

        public override string appConfig_AllNo
        {
            get
            {
                return Appconfig_Allno;
            }
        }

        public override string appConfig_ShowingNo
        {
            get
            {
                return Appconfig_Showingno;
            }
        }

        /// <summary>
        /// One of the few getters written on a single line with the class-qualified constant. It
        /// returns the same text as appConfig_Show_Cyclic_SendRecvCommand.
        /// </summary>
        public override string appConfig_Show_TransSendCommand
        {
            get { return clsMasterTextTableEng.Appconfig_Show_Transsendcommand; }
        }

        public override string appConfig_Clear
        {
            get
            {
                return Appconfig_Clear;
            }
        }

        public override string appConfig_SettingData
        {
            get
            {
                return Appconfig_Settingdata;
            }
        }

        public override string appConfig_Item
        {
            get
            {
                return Appconfig_Item;
            }
        }

        public override string appConfig_Value
        {
            get
            {
                return Appconfig_Value;
            }
        }

        public override string appConfig_BaseReplyTime_ms
        {
            get
            {
                return Appconfig_Basereplytime_Ms;
            }
        }

        public override string appConfig_AVG
        {
            get
            {
                return Appconfig_Avg;
            }
        }

        public override string appConfig_MAX
        {
            get
            {
                return Appconfig_Max;
            }
        }

        public override string appConfig_MIN
        {
            get
            {
                return Appconfig_Min;
            }
        }

        /// <summary>
        /// Returns a separate copy of the word "Status". Editing Appconfig_State does not change
        /// this property.
        /// </summary>
        public override string appConfig_Status
        {
            get
            {
                return Appconfig_Status;
            }
        }

        public override string appConfig_SlaveStationNotificationInfo
        {
            get
            {
                return Appconfig_Slavestationnotificationinfo;
            }
        }

        public override string appConfig_StartUpState
        {
            get
            {
                return Appconfig_Startupstate;
            }
        }

        public override string appConfig_DeviceConnect
        {
            get
            {
                return Appconfig_Deviceconnect;
            }
        }

        public override string appConfig_ConnectedDeviceDetect
        {
            get
            {
                return Appconfig_Connecteddevicedetect;
            }
        }

        public override string appConfig_TimeInfo
        {
            get
            {
                return Appconfig_Timeinfo;
            }
        }

        public override string appConfig_ClientMACAddress
        {
            get
            {
                return Appconfig_Clientmacaddress;
            }
        }

        public override string appConfig_ClientIPAddressSize
        {
            get
            {
                return Appconfig_Clientipaddresssize;
            }
        }

        public override string appConfig_ClientIPAddress
        {
            get
            {
                return Appconfig_Clientipaddress;
            }
        }

        public override string appConfig_ServerMACAddress
        {
            get
            {
                return Appconfig_Servermacaddress;
            }
        }

        public override string appConfig_ServerIPAddressSize
        {
            get
            {
                return Appconfig_Serveripaddresssize;
            }
        }

        public override string appConfig_ServerIPAddress
        {
            get
            {
                return Appconfig_Serveripaddress;
            }
        }

        public override string appConfig_ServerSubnetMask
        {
            get
            {
                return Appconfig_Serversubnetmask;
            }
        }

        public override string appConfig_ServerDefaultGateWay
        {
            get
            {
                return Appconfig_Serverdefaultgateway;
            }
        }

        public override string appConfig_ServerHostNameSize
        {
            get
            {
                return Appconfig_Serverhostnamesize;
            }
        }

        public override string appConfig_ServerHostName
        {
            get
            {
                return Appconfig_Serverhostname;
            }
        }

        public override string appConfig_ServerVendorCode
        {
            get
            {
                return Appconfig_Servervendorcode;
            }
        }

        public override string appConfig_ServerModelCode
        {
            get
            {
                return Appconfig_Servermodelcode;
            }
        }

        public override string appConfig_ServerDeviceVersion
        {
            get
            {
                return Appconfig_Serverdeviceversion;
            }
        }

        public override string appConfig_CommPartnerUnitIPAddressSize
        {
            get
            {
                return Appconfig_Commpartnerunitipaddresssize;
            }
        }

        public override string appConfig_CommPartnerUnitIPAddress
        {
            get
            {
                return Appconfig_Commpartnerunitipaddress;
            }
        }

        public override string appConfig_CommPartnerUnitPortNumber
        {
            get
            {
                return Appconfig_Commpartnerunitportnumber;
            }
        }

        public override string appConfig_ServerStatus
        {
            get
            {
                return Appconfig_Serverstatus;
            }
        }

        public override string appConfig_ServerCommPortNumber
        {
            get
            {
                return Appconfig_Servercommportnumber;
            }
        }

        public override string appConfig_ServerCommProtocolSetting
        {
            get
            {
                return Appconfig_Servercommprotocolsetting;
            }
        }

        public override string appConfig_UnderCyclicSending
        {
            get
            {
                return Appconfig_Undercyclicsending;
            }
        }

        public override string appConfig_UnderDisconnect
        {
            get
            {
                return Appconfig_Underdisconnect;
            }
        }

        public override string appConfig_StartDirectionON
        {
            get
            {
                return Appconfig_Startdirectionon;
            }
        }

        public override string appConfig_StartDirectionOFF
        {
            get
            {
                return Appconfig_Startdirectionoff;
            }
        }

        public override string appConfig_UnSetting
        {
            get
            {
                return Appconfig_Unsetting;
            }
        }

        public override string appConfig_OccErr
        {
            get
            {
                return Appconfig_OccErr;
            }
        }

        public override string appConfig_CyclicStateONForced
        {
            get
            {
                return Appconfig_Cyclicstateonforced;
            }
        }

        public override string appConfig_SlaveStationNo1State
        {
            get
            {
                return Appconfig_Slavestationno1State;
            }
        }

        public override string appConfig_DisconnectDetectedNumber
        {
            get
            {
                return Appconfig_Disconnectdetectednumber;
            }
        }

        public override string appConfig_ClearDisconnectDetectedNumber
        {
            get
            {
                return Appconfig_Cleardisconnectdetectednumber;
            }
        }

        public override string appConfig_NoMasterStationArbitration
        {
            get
            {
                return Appconfig_Nomasterstationarbitration;
            }
        }

        /// <summary>
        /// The 1000 in the property name and in the text is a label only. The getter caps nothing.
        /// </summary>
        public override string appConfig_MaxStoreDataNumber_MAX1000
        {
            get
            {
                return Appconfig_Maxstoredatanumber_Max1000;
            }
        }

        public override string appConfig_ClearMeasurementValues
        {
            get
            {
                return Appconfig_Clearmeasurementvalues;
            }
        }

        /// <summary>
        /// Single-line getter returning "Setting field". It reads no colour or setting values,
        /// despite what its name might suggest.
        /// </summary>
        public override string appConfig_SetNameColor
        {
            get { return Appconfig_SetNameColor; }
        }

        /// <summary>
        /// Same text as appConfig_TitleIpAddrSet, but each property has its own constant.
        /// </summary>
        public override string appConfig_IpAddrSet
        {
            get
            {
                return Appconfig_IpAddrSet;
            }
        }

        public override string appConfig_MessageStop
        {
            get
            {
                return Appconfig_MessageStop;
            }
        }

        public override string appConfig_MessageRun
        {
            get
            {
                return Appconfig_MessageRun;
            }
        }

        public override string appConfig_TitleNodeSearch
        {
            get
            {
                return Appconfig_TitleNodeSearch;
            }
        }

        /// <summary>
        /// Returns the "Close" caption from Appconfig_CloseNodeSearch, not from Appconfig_Close.
        /// </summary>
        public override string appConfig_CloseNodeSearch
        {
            get
            {
                return Appconfig_CloseNodeSearch;
            }
        }

        public override string appConfig_TitleIpAddrSet
        {
            get
            {
                return Appconfig_TitleIpAddrSet;
            }
        }

        public override string appConfig_SlaveMac
        {
            get
            {
                return Appconfig_SlaveMac;
            }
        }

        public override string appConfig_SlaveIp
        {
            get
            {
                return Appconfig_SlaveIp;
            }
        }

        public override string appConfig_SlaveSubnet
        {
            get
            {
                return Appconfig_SlaveSubnet;
            }
        }

        public override string appConfig_RunIpAddrSet
        {
            get
            {
                return Appconfig_RunIpAddrSet;
            }
        }

        public override string appConfig_CancelIpAddrSet
        {
            get
            {
                return Appconfig_CancelIpAddrSet;
            }
        }

        public override string appConfig_MessageIpSet
        {
            get
            {
                return Appconfig_MessageIpSet;
            }
        }

        public override string appConfig_MessageIpSetErr
        {
            get
            {
                return Appconfig_MessageIpSetErr;
            }
        }

        public override string appConfig_MessageNodeSearchErr
        {
            get
            {
                return Appconfig_MessageNodeSearchErr;
            }
        }

        /// <summary>
        /// Returns the "OK" held by Appconfig_OK. The error dialog, message box and request form OK
        /// captions come from their own constants.
        /// </summary>
        public override string appConfig_OK
        {
            get
            {
                return Appconfig_OK;
            }
        }

        public override string appConfig_CloseErr
        {
            get { return Appconfig_CloseErr; }
        }

        public override string appConfig_CloseErrTitle
        {
            get { return Appconfig_CloseErrTitle; }
        }

        /// <summary>
        /// Returns "Normal". The property name is spelled Nomarl and must stay that way to match
        /// the base member.
        /// </summary>
        public override string clsCyclicControl_Nomarl
        {
            get { return Clscycliccontrol_Nomarl; }
        }

        /// <summary>
        /// Returns "Error" as the wording for the abnormal cyclic-control state.
        /// </summary>
        public override string clsCyclicControl_Abnormal
        {
            get { return Clscycliccontrol_Abnormal; }
        }

        /// <summary>
        /// Start of the clsErrMsg_ getters. Each returns one Clserrmsg_ constant as is, with no
        /// error code or detail appended by this class.
        /// </summary>
        public override string clsErrMsg_FunctionError_OuterSettingFile
        {
            get
            {
                return Clserrmsg_Functionerror_Outersettingfile;
            }
        }

        public override string clsErrMsg_NotFoundappConfig_InEXEDirectory
        {
            get
            {
                return Clserrmsg_Notfoundappconfig_Inexedirectory;
            }
        }

        public override string clsErrMsg_ConfigFileFormatError
        {
            get
            {
                return Clserrmsg_Configfileformaterror;
            }
        }

        public override string clsErrMsg_Unmatched_ReadDataType
        {
            get
            {
                return Clserrmsg_Unmatched_Readdatatype;
            }
        }

        public override string clsErrMsg_FunctionErrror_ParamRef_Update
        {
            get
            {
                return Clserrmsg_Functionerrror_Paramref_Update;
            }
        }

        public override string clsErrMsg_TypeUnmatchWhenParamUpdate
        {
            get
            {
                return Clserrmsg_Typeunmatchwhenparamupdate;
            }
        }

        public override string clsErrMsg_ReferencedParameter_NotExist
        {
            get
            {
                return Clserrmsg_Referencedparameter_Notexist;
            }
        }

        public override string clsErrMsg_FunctionError_SettingInportExport
        {
            get
            {
                return Clserrmsg_Functionerror_Settinginportexport;
            }
        }

        /// <summary>
        /// Returns the English message about an invalid file format when a selected file cannot be
        /// read as expected.
        /// </summary>
        public override string clsErrMsg_SelectedFileFormatError
        {
            get
            {
                return Clserrmsg_Selectedfileformaterror;
            }
        }

        public override string clsErrMsg_TargetFileNotExist
        {
            get
            {
                return Clserrmsg_Targetfilenotexist;
            }
        }

        public override string clsErrMsg_NotExportDir
        {
            get
            {
                return Clserrmsg_Notexportdir;
            }
        }

        /// <summary>
        /// Single-line getter. Its name keeps the spelling NotExits, which matches the base member.
        /// </summary>
        public override string clsErrMsg_OutputDirNotExits
        {
            get { return Clserrmsg_Outputdirnotexits; }
        }

        public override string clsErrMsg_ParameterSettingsTypeError
        {
            get { return Clserrmsg_Parametersettingstypeerror; }
        }

        public override string clsErrMsg_ParameterSettingsOutOfRange
        {
            get
            {
                return Clserrmsg_Parametersettingsoutofrange;
            }
        }

        public override string clsErrMsg_NotStartCyclic_ErrorCheck
        {
            get
            {
                return Clserrmsg_Notstartcyclic_Errorcheck;
            }
        }

        public override string clsErrMsg_NotStopCyclic_Error
        {
            get
            {
                return Clserrmsg_Notstopcyclic_Error;
            }
        }

        public override string clsErrMsg_FunctionError_MasterArbit
        {
            get
            {
                return Clserrmsg_Functionerror_Masterarbit;
            }
        }

        /// <summary>
        /// Returns the long bracketed message as one string. The heading and the sentence are not
        /// available separately from this class.
        /// </summary>
        public override string clsErrMsg_SameMasterID_RecvError
        {
            get
            {
                return Clserrmsg_Samemasterid_Recverror;
            }
        }

        public override string clsErrMsg_FunctionError_CyclicTrans
        {
            get { return Clserrmsg_Functionerror_Cyclictrans; }
        }

        public override string clsErrMsg_ThisSlaveStation_Already_Contorolled_Other_Master
        {
            get
            {
                return Clserrmsg_Thisslavestation_Already_Contorolled_Other_Master;
            }
        }

        public override string clsErrMsg_Error_PortUnmatched
        {
            get
            {
                return Clserrmsg_Error_Portunmatched;
            }
        }

        public override string clsErrMsg_AbnormalOccupiedStationNum_Slave
        {
            get { return Clserrmsg_Abnormaloccupiedstationnum_Slave; }
        }

        public override string clsErrMsg_WrongData_ReqMessageHeader
        {
            get { return Clserrmsg_Wrongdata_Reqmessageheader; }
        }

        public override string clsErrMsg_Unmatched_Length_Request
        {
            get
            {
                return Clserrmsg_Unmatched_Length_Request;
            }
        }

        public override string clsErrMsg_Abnormal_DataLink_State_Master
        {
            get
            {
                return Clserrmsg_Abnormal_Datalink_State_Master;
            }
        }

        public override string clsErrMsg_SendTImeout_ReqMessage
        {
            get
            {
                return Clserrmsg_Sendtimeout_Reqmessage;
            }
        }

        public override string clsErrMsg_RecvTimeout_ReplyMessage
        {
            get
            {
                return Clserrmsg_Recvtimeout_Replymessage;
            }
        }

        /// <summary>
        /// Single-line getter returning the message about no response from any configured slave
        /// station.
        /// </summary>
        public override string clsErrMsg_NoReply_SettingAllSlaveStation
        {
            get { return Clserrmsg_Noreply_Settingallslavestation; }
        }

        public override string clsErrMsg_ExcemptRecvReplyMessage
        {
            get
            {
                return Clserrmsg_Excemptrecvreplymessage;
            }
        }

        public override string clsErrMsg_Occur_DisconnectError
        {
            get
            {
                return Clserrmsg_Occur_Disconnecterror;
            }
        }

        public override string clsErrMsg_FunctionError_ErrorManagement
        {
            get
            {
                return Clserrmsg_Functionerror_Errormanagement;
            }
        }

        /// <summary>
        /// Returns the invalid-error-code message. This class does not check error codes itself.
        /// </summary>
        public override string clsErrMsg_ErrorCodeOutOfRange
        {
            get
            {
                return Clserrmsg_Errorcodeoutofrange;
            }
        }

        public override string clsErrMsg_ToolInvokeRelatedError
        {
            get
            {
                return Clserrmsg_Toolinvokerelatederror;
            }
        }

        public override string clsErrMsg_TestTool_InvokeFailure
        {
            get { return Clserrmsg_Testtool_Invokefailure; }
        }

        public override string clsErrMsg_Unmatched_Types
        {
            get { return Clserrmsg_Unmatched_Types; }
        }

        public override string clsErrMsg_FunctionError_ExitProcess
        {
            get
            {
                return Clserrmsg_Functionerror_Exitprocess;
            }
        }

        public override string clsErrMsg_Failure_Save_ToolSettings
        {
            get
            {
                return Clserrmsg_Failure_Save_Toolsettings;
            }
        }

        public override string clsErrMsg_Failure_ToolExit
        {
            get
            {
                return Clserrmsg_Failure_Toolexit;
            }
        }

        public override string clsErrMsg_ScreenInputRelatedError
        {
            get
            {
                return Clserrmsg_Screeninputrelatederror;
            }
        }

        public override string clsErrMsg_InputDataTypesError
        {
            get
            {
                return Clserrmsg_Inputdatatypeserror;
            }
        }

        public override string clsErrMsg_OutOfRange
        {
            get
            {
                return Clserrmsg_Outofrange;
            }
        }

        public override string clsErrMsg_DataEmpty_MustInput
        {
            get
            {
                return Clserrmsg_Dataempty_Mustinput;
            }
        }

        public override string clsErrMsg_ScreenInputedDataError
        {
            get { return Clserrmsg_Screeninputeddataerror; }
        }

        /// <summary>
        /// Returns the generic exception message. The getter adds no exception details.
        /// </summary>
        public override string clsErrMsg_ExceptionErrorOccurs
        {
            get {return Clserrmsg_Exceptionerroroccurs; }
        }

        public override string clsErrMsg_SlaveStationID_DuplicationError
        {
            get
            {
                return Clserrmsg_Slavestationid_Duplicationerror;
            }
        }

        public override string clsErrMsg_MasterStation_DuplicationError
        {
            get
            {
                return Clserrmsg_Masterstation_Duplicationerror;
            }
        }

        public override string clsErrMsg_Done_NormalProcess
        {
            get
            {
                return Clserrmsg_Done_Normalprocess;
            }
        }

        /// <summary>
        /// Returns "error code" from Clserrmsg_Errorcode, which has the same text as
        /// Appconfig_Errorcode.
        /// </summary>
        public override string clsErrMsg_ErrorCode
        {
            get
            {
                return Clserrmsg_Errorcode;
            }
        }

        /// <summary>
        /// Returns the lower-case title "error".
        /// </summary>
        public override string clsErrMsg_Title
        {
            get
            {
                return Clserrmsg_Title;
            }
        }

        public override string clsErrMsg_Message
        {
            get
            {
                return Clserrmsg_Message;
            }
        }

        public override string clsErrMsg_OK
        {
            get
            {
                return Clserrmsg_OK;
            }
        }

        public override string clsErrMsg_Cancel
        {
            get
            {
                return Clserrmsg_Cancel;
            }
        }

        /// <summary>
        /// Returns the value with its square brackets included.
        /// </summary>
        public override string clsNodeSearch_Normal
        {
            get
            {
                return Clsnodesearch_Normal;
            }
        }

        /// <summary>
        /// Returns the two-pair mstc filter string. Callers that set a dialog's filter index should
        /// count pairs, so index 1 is the mstc entry and index 2 is All files in a 1-based
        /// FileDialog.FilterIndex.
        /// </summary>
        public override string clsSetFileControl_Config_Or_AllFiles
        {
            get
            {
                return Clssetfilecontrol_Config_Or_Allfiles;
            }
        }

        /// <summary>
        /// Returns the two-pair req filter. The pairs are in the same order as in the mstc filter.
        /// </summary>
        public override string clsSetFileControl_Req_Or_AllFiles
        {
            get
            {
                return Clssetfilecontrol_REQ_Or_Allfiles;
            }
        }

        /// <summary>
        /// Single-line getter returning the import-file prompt.
        /// </summary>
        public override string clsSetFileControl_Plz_Select_InportFile
        {
            get { return Clssetfilecontrol_Plz_Select_Inportfile; }
        }

        public override string clsSetFileControl_Plz_Select_ConfigFile
        {
            get
            {
                return Clssetfilecontrol_Plz_Select_Configfile;
            }
        }

        public override string clsSetFileControl_Plz_Select_SaveFile
        {
            get
            {
                return Clssetfilecontrol_Plz_Select_Savefile;
            }
        }

        /// <summary>
        /// Start of the frmMain_ getters. Each returns one Frmmain_ constant unchanged.
        /// </summary>
        public override string frmMain_ParameterSettingStillAbnormal_Under_Exitting
        {
            get
            {
                return Frmmain_Parametersettingstillabnormal_Under_Exitting;
            }
        }

        /// <summary>
        /// Returns the quit-without-saving question, worded so that yes confirms leaving without
        /// saving.
        /// </summary>
        public override string frmMain_SettingsUnsaved_DoYouWannaEXIT
        {
            get { return Frmmain_Settingsunsaved_Doyouwannaexit; }
        }

        public override string frmMain_AbnormalParameters
        {
            get
            {
                return Frmmain_Abnormalparameters;
            }
        }

        public override string frmMain_FileExportComplete
        {
            get
            {
                return Frmmain_Fileexportcomplete;
            }
        }

        /// <summary>
        /// Returns the import-complete message. The name spells Inport, matching the base member.
        /// </summary>
        public override string frmMain_FileInportComplete
        {
            get { return Frmmain_Fileinportcomplete; }
        }

        public override string frmMain_RangeError
        {
            get
            {
                return Frmmain_Rangeerror;
            }
        }

        /// <summary>
        /// The MENU_ getters go back to class-qualified constant names. This has no effect on the
        /// value returned.
        /// </summary>
        public override string MENU_F_Name
        {
            get { return clsMasterTextTableEng.menu_f_Name; }
        }

        /// <summary>
        /// The value has two line breaks, so it shows as three lines. The third line starts with
        /// five spaces, which indent it when the label renders them.
        /// </summary>
        public override string MENU_L_ToolName
        {
            get { return clsMasterTextTableEng.menu_l_ToolName; }
        }

        /// <summary>
        /// The value ends with a space. Any text appended directly to it starts after that space.
        /// </summary>
        public override string MENU_L_Ver
        {
            get { return clsMasterTextTableEng.menu_l_Ver; }
        }

        public override string MENU_T_Ver
        {
            get { return clsMasterTextTableEng.menu_t_Ver; }
        }

        public override string MENU_B_Step1
        {
            get { return clsMasterTextTableEng.menu_b_Step1; }
        }

        public override string MENU_B_Step2
        {
            get { return clsMasterTextTableEng.menu_b_Step2; }
        }

        public override string MENU_B_Step3
        {
            get { return clsMasterTextTableEng.menu_b_Step3; }
        }

        /// <summary>
        /// Returns "Step4. " with a trailing space and no description after it, unlike Step1 to
        /// Step3.
        /// </summary>
        public override string MENU_B_Step4
        {
            get { return clsMasterTextTableEng.menu_b_Step4; }
        }

        public override string MENU_B_Save
        {
            get
            {
                return clsMasterTextTableEng.menu_b_Save;
            }
        }

        public override string MENU_B_Load
        {
            get
            {
                return clsMasterTextTableEng.menu_b_Load;
            }
        }

        public override string MENU_B_Exit
        {
            get
            {
                return clsMasterTextTableEng.menu_b_Exit;
            }
        }

        public override string MENU_M_WriteLog
        {
            get
            {
                return clsMasterTextTableEng.menu_m_WriteLog;
            }
        }

        public override string MENU_M_ErrWriteLog
        {
            get
            {
                return clsMasterTextTableEng.menu_m_ErrWriteLog;
            }
        }

        /// <summary>
        /// The only MENU_ getter here that names its constant without the class qualifier. It
        /// resolves to the same private field either way.
        /// </summary>
        public override string MENU_M_Save
        {
            get
            {
                return menu_m_Save;
            }
        }

        public override string MENU_M_Load
        {
            get
            {
                return clsMasterTextTableEng.menu_m_Load;
            }
        }

        public override string MENU_M_Close
        {
            get
            {
                return clsMasterTextTableEng.menu_m_Close;
            }
        }

        /// <summary>
        /// Reads menu_m_ErrLoad, even though the property is named MENU_ERR_Load.
        /// </summary>
        public override string MENU_ERR_Load
        {
            get
            {
                return clsMasterTextTableEng.menu_m_ErrLoad;
            }
        }

        public override string MENU_M_CompLoad
        {
            get
            {
                return clsMasterTextTableEng.menu_m_CompLoad;
            }
        }

        public override string MENU_M_CompSave
        {
            get
            {
                return clsMasterTextTableEng.menu_m_CompSave;
            }
        }

        /// <summary>
        /// Button captions for yes/no and OK message boxes. Each is returned unchanged.
        /// </summary>
        public override string MENU_B_MessageBoxYes
        {
            get
            {
                return clsMasterTextTableEng.menu_b_messageBoxYes;
            }
        }

        public override string MENU_B_MessageBoxNo
        {
            get
            {
                return clsMasterTextTableEng.menu_b_messageBoxNo;
            }
        }

        public override string MENU_B_MessageBoxOK
        {
            get
            {
                return clsMasterTextTableEng.menu_b_messageBoxOK;
            }
        }


        /// <summary>
        /// Single-line getter returning the debug-mode caption.
        /// </summary>
        public override string MENU_B_DebugMode
        {
            get { return clsMasterTextTableEng.menu_b_DebugMode; }
        }

        /// <summary>
        /// Start of the REQ_ getters for the request form. Each returns the req_ constant of the
        /// matching name.
        /// </summary>
        public override string REQ_F_Name
        {
            get
            {
                return req_f_Name;
            }
        }

        public override string REQ_L_FormName
        {
            get
            {
                return req_l_FormName;
            }
        }


        public override string REQ_L_CompanyName
        {
            get { return req_l_CompanyName; }
        }

        public override string REQ_L_OfficerName
        {
            get { return req_l_OfficerName; }
        }

        public override string REQ_G_Requester
        {
            get { return req_g_Requester; }
        }

        public override string REQ_L_IDNum
        {
            get { return req_l_IDNum; }
        }

        public override string REQ_L_Department
        {
            get { return req_l_Department; }
        }

        public override string REQ_L_Position
        {
            get { return req_l_Position; }
        }

        public override string REQ_L_ContactName
        {
            get { return req_l_ContactName; }
        }

        public override string REQ_L_PostalCode
        {
            get { return req_l_PostalCode; }
        }

        public override string REQ_L_AddressNum
        {
            get { return req_l_AddressNum; }
        }

        public override string REQ_L_Email
        {
            get { return req_l_Email; }
        }

        public override string REQ_L_TelNo
        {
            get { return req_l_TelNo; }
        }

        public override string REQ_L_FaxNo
        {
            get { return req_l_FaxNo; }
        }

        public override string REQ_G_Equipment
        {
            get { return req_g_Equipment; }
        }

        public override string REQ_L_Device
        {
            get { return req_l_Device; }
        }

        public override string REQ_L_ProductName
        {
            get { return req_l_ProductName; }
        }

        public override string REQ_L_Model
        {
            get { return req_l_Model; }
        }

        public override string REQ_L_ModelType
        {
            get { return req_l_ModelType; }
        }

        public override string REQ_L_ModelCode
        {
            get { return req_l_ModelCode; }
        }

        public override string REQ_L_Station
        {
            get { return req_l_Station; }
        }

        /// <summary>
        /// Builds a new array on every read. A caller that changes an element or keeps the array
        /// does not affect later reads, and each read allocates. The length is always 3: index 0
        /// holds "Slave station", and indices 1 and 2 hold the empty req_c_Station2 and
        /// req_c_Station3.
        /// </summary>
        public override string[] REQ_C_Station
        {
            get { return new string[]{req_c_Station1, req_c_Station2, req_c_Station3}; }
        }

        public override string REQ_T_SLMPStation
        {
            get { return req_t_SLMPStation; }
        }

        public override string REQ_G_Ver
        {
            get { return req_g_Ver; }
        }

        public override string REQ_L_VerHW
        {
            get { return req_l_VerHW; }
        }

        public override string REQ_L_VerSW
        {
            get { return req_l_VerSW; }
        }

        public override string REQ_L_VerOther
        {
            get { return req_l_VerOther; }
        }

        /// <summary>
        /// The escaped quotes in req_c_IF are real double-quote characters in the returned text.
        /// </summary>
        public override string REQ_C_IF
        {
            get { return req_c_IF; }
        }

        public override string REQ_L_IFProductName
        {
            get { return req_l_IFProductName; }
        }

        /// <summary>
        /// Returns "Model name", the same words as REQ_L_Model, but from its own constant.
        /// </summary>
        public override string REQ_L_IFModel
        {
            get { return req_l_IFModel; }
        }

        /// <summary>
        /// The interface version group and its Hardware, Software and Other labels repeat the
        /// device-version wording. Each is kept in its own constant.
        /// </summary>
        public override string REQ_G_IFVer
        {
            get { return req_g_IFVer; }
        }

        public override string REQ_L_IFVerHW
        {
            get { return req_l_IFVerHW; }
        }

        public override string REQ_L_IFVerSW
        {
            get { return req_l_IFVerSW; }
        }

        public override string REQ_L_IFVerOther
        {
            get { return req_l_IFVerOther; }
        }

        public override string REQ_L_CompDate
        {
            get { return req_l_CompDate; }
        }

        public override string REQ_G_Submission
        {
            get { return req_g_Submission; }
        }

        public override string REQ_L_Deliverable
        {
            get { return req_l_Deliverable; }
        }

        public override string REQ_L_Number
        {
            get { return req_l_Number; }
        }

        public override string REQ_L_SubmissionDate
        {
            get { return req_l_SubmissionDate; }
        }

        public override string REQ_L_Remarks
        {
            get { return req_l_Remarks; }
        }

        /// <summary>
        /// Submission item labels. The file types are only named in the text, not tied to any
        /// dialog filter here.
        /// </summary>
        public override string REQ_T_TestResult
        {
            get { return req_t_TestResult; }
        }

        public override string REQ_T_TestProgram
        {
            get { return req_t_TestProgram; }
        }

        public override string REQ_T_Manual
        {
            get { return req_t_Manual; }
        }

        public override string REQ_G_DemandMatters
        {
            get { return req_g_DemandMatters; }
        }

        public override string REQ_B_OK {
            get { return req_b_OK; }
        }

        /// <summary>
        /// Returns the capitalised "Import". appConfig_Inport returns the lower-case form from a
        /// different constant.
        /// </summary>
        public override string REQ_B_IMPORT
        {
            get { return req_b_Import; }
        }

        public override string REQ_B_EXPORT
        {
            get { return req_b_Export; }
        }


        /// <summary>
        /// The returned heading ends with a space after the closing parenthesis, which is kept as
        /// part of the value.
        /// </summary>
        public override string OUT_ProtocolImplementationDeclaration {
            get { return out_protocolImplementationDeclaration; }
        }
        public override string OUT_Result {
            get { return out_result; }
        }
        public override string OUT_InputForget {
            get { return out_inputForget; }
        }
        /// <summary>
        /// Returns "No.", the same text as LIST_TestNo.
        /// </summary>
        public override string OUT_TextNo
        {
            get { return out_textNo; }
        }

        public override string OUT_TextSubNo
        {
            get { return out_textSubNo; }
        }

        /// <summary>
        /// Start of the LIST_ getters for the test list form. Each returns one list_ constant as
        /// is.
        /// </summary>
        public override string LIST_FormName {
            get {return list_FormName;}
        }
        public override string LIST_TestNo { 
            get { return list_TestNo; } 
        }
        public override string LIST_TestItem { 
            get { return list_TestItem; } 
        }
        public override string LIST_TestSection { 
            get { return list_TestSection; } 
        }
        public override string LIST_Button { 
            get { return list_Button; } 
        }
        public override string LIST_Result { 
            get { return list_Result; } 
        }
        public override string LIST_Close {
            get { return list_Close; }
        }
        /// <summary>
        /// Returns "Required". The name keeps the spelling Mondatory to match the base member.
        /// </summary>
        public override string LIST_Mondatory { 
            get { return list_Mondatory; } 
        }
        public override string LIST_Option { 
            get { return list_Option; } 
        }
        public override string LIST_Input { 
            get { return list_Input; } 
        }

        /// <summary>
        /// Start of the INPUT_ getters for the test result entry form.
        /// </summary>
        public override string INPUT_FormName { 
            get { return input_FormName; } 
        }
        public override string INPUT_TestNo { 
            get { return input_TestNo ; } 
        }
        public override string INPUT_TestItem { 
            get { return input_TestItem; } 
        }
        public override string INPUT_TestSection { 
            get { return input_TestSection; } 
        }
        /// <summary>
        /// Returns "Test result", the same words as OUT_Result, from a separate constant.
        /// </summary>
        public override string INPUT_TestResult { 
            get { return input_TestResult; } 
        }
        public override string INPUT_TestMethod { 
            get { return input_TestMethod; } 
        }
        public override string INPUT_DataCheck { 
            get { return input_DataCheck; } 
        }
        public override string INPUT_OK { 
            get { return input_OK; } 
        }
        public override string INPUT_Back { 
            get { return input_Back; } 
        }
        public override string INPUT_Next { 
            get { return input_Next; } 
        }

        public override string INPUT_Support {
            get { return input_Support; }
        }

        /// <summary>
        /// Result marks. None is a single hyphen; PASS and FAIL are upper case while Unsupported is
        /// mixed case. Each is returned exactly as written.
        /// </summary>
        public override string MARK_None { 
            get { return mark_None; } 
        }
        public override string MARK_Pass { 
            get { return mark_Pass; } 
        }
        public override string MARK_Fail { 
            get { return mark_Fail; } 
        }
        public override string MARK_UnSupport {
            get { return mark_UnSupport; } 
        }
    }
}
