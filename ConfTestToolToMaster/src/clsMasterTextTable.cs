/*
 * Declares a table of user-facing text as get-only abstract properties, so calling code reads
 * every label, caption, menu entry and message through one base type while a concrete subclass
 * decides the actual strings. The type holds no fields, state or methods, and no property depends
 * on another, so members can be read in any order and any number of times. All members return a
 * single string except REQ_C_Station, which returns a string array. Section comments and name
 * prefixes group the members by screen, class or output, but the compiler gives those groups no
 * meaning.
 */
namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// Being abstract, the class cannot be created directly. A non-abstract subclass must override
    /// every member below or the build fails, so adding a property here obliges each concrete
    /// subclass to supply text for it, and removing one breaks any override that still uses the
    /// override keyword. Code that holds a clsMasterTextTable reference reads only through these
    /// declarations, so swapping one subclass instance for another changes all the text at once.
    /// </summary>
    public abstract class clsMasterTextTable
    {
        //-------------------------------------------------------------
        //
        //                [ Application Config assets ]             
        //
        //-------------------------------------------------------------

        public abstract string appConfig_CC_LINK_IEF_Basic_CT_Tool_Master { get; }
        /// <summary>
        /// Only a getter is declared, so text cannot be assigned through this type; the subclass
        /// decides whether an override returns a literal, a computed value or the result of a
        /// lookup. Nothing here rules out null or an empty string, so a caller receives whatever
        /// the override returns, unchecked.
        /// </summary>
        public abstract string appConfig_Show_Cyclic_SendRecvCommand { get; }
        public abstract string appConfig_CyclicSend_Parameters { get; }
        public abstract string appConfig_Status_Direction { get; }
        public abstract string appConfig_MasterStation_OutputData { get; }
        public abstract string appConfig_SlaveStation_InputData { get; }
        public abstract string appConfig_IPAddress_MasterStationID { get; }
        public abstract string appConfig_ProtocolVersion { get; }
        public abstract string appConfig_GroupID { get; }
        public abstract string appConfig_MasterStationNotificationInfo { get; }
        public abstract string appConfig_EachSlaveStationSettings { get; }
        public abstract string appConfig_Inport { get; }
        public abstract string appConfig_Export { get; }
        public abstract string appConfig_ParameterInit { get; }
        public abstract string appConfig_CyclicStart { get; }
        public abstract string appConfig_CyclicStop { get; }
        public abstract string appConfig_State { get; }
        public abstract string appConfig_OwnStationBatonPassState { get; }
        public abstract string appConfig_OwnStationDataLinkState { get; }
        public abstract string appConfig_MasterStationSpecialRegister { get; }
        public abstract string appConfig_OwnStationDatalLinkStopCause { get; }
        public abstract string appConfig_ShowMessage { get; }
        public abstract string appConfig_SaveSettingsWhenExit { get; }
        public abstract string appConfig_Exit { get; }
        public abstract string appConfig_RequestMessage { get; }
        public abstract string appConfig_ReplayMessage { get; }
        public abstract string appConfig_Initialization { get; }
        public abstract string appConfig_Close { get; }
        /// <summary>
        /// The digits in this name are part of the identifier only; as declared, the member is a
        /// plain string getter and applies no numeric range or conversion of its own.
        /// </summary>
        public abstract string appConfig_ReplyWaitTime_10_66535 { get; }
        public abstract string appConfig_ParaOffTimeOutCount { get; }
        public abstract string appConfig_OwnStationUnitInfo { get; }
        public abstract string appConfig_LinkScanSettings { get; }
        public abstract string appConfig_Normal { get; }
        public abstract string appConfig_ConstantLinkScan { get; }
        public abstract string appConfig_SlaveStationNo { get; }
        public abstract string appConfig_SlaveStationID { get; }
        /// <summary>
        /// Ip1 through Ip4 are four independent members rather than one indexed property, so a
        /// subclass overrides each separately and a caller picks the one it needs by name.
        /// </summary>
        public abstract string appConfig_Ip1 { get; }
        public abstract string appConfig_Ip2 { get; }
        public abstract string appConfig_Ip3 { get; }
        public abstract string appConfig_Ip4 { get; }
        public abstract string appConfig_OccpiedStationNum { get; }
        public abstract string appConfig_MasterStationArbitrationResult { get; }
        public abstract string appConfig_Update { get; }
        public abstract string appConfig_Cancel { get; }
        public abstract string appConfig_LinkStation { get; }
        public abstract string appConfig_DataLinkStopCause { get; }
        public abstract string appConfig_VendorCode { get; }
        public abstract string appConfig_ModelCode { get; }
        public abstract string appConfig_MachineCode { get; }
        public abstract string appConfig_ErrorCode { get; }
        public abstract string appConfig_UnitInfo { get; }
        public abstract string appConfig_ManagementInfo { get; }
        public abstract string appConfig_Name { get; }
        public abstract string appConfig_Binary { get; }
        public abstract string appConfig_HEX { get; }
        public abstract string appConfig_ConfirmRange { get; }
        public abstract string appConfig_AllNo { get; }
        public abstract string appConfig_ShowingNo { get; }
        public abstract string appConfig_Show_TransSendCommand { get; }
        public abstract string appConfig_Clear { get; }
        public abstract string appConfig_SettingData { get; }
        public abstract string appConfig_Item { get; }
        public abstract string appConfig_Value { get; }
        public abstract string appConfig_BaseReplyTime_ms { get; }
        public abstract string appConfig_AVG { get; }
        public abstract string appConfig_MAX { get; }
        public abstract string appConfig_MIN { get; }
        public abstract string appConfig_Status { get; }
        public abstract string appConfig_SlaveStationNotificationInfo { get; }
        public abstract string appConfig_StartUpState { get; }
        public abstract string appConfig_DeviceConnect { get; }
        public abstract string appConfig_ConnectedDeviceDetect { get; }
        public abstract string appConfig_TimeInfo { get; }
        public abstract string appConfig_ClientMACAddress { get; }
        public abstract string appConfig_ClientIPAddressSize { get; }
        public abstract string appConfig_ClientIPAddress { get; }
        public abstract string appConfig_ServerMACAddress { get; }
        public abstract string appConfig_ServerIPAddressSize { get; }
        public abstract string appConfig_ServerIPAddress { get; }
        public abstract string appConfig_ServerSubnetMask { get; }
        public abstract string appConfig_ServerDefaultGateWay { get; }
        public abstract string appConfig_ServerHostNameSize { get; }
        public abstract string appConfig_ServerHostName { get; }
        public abstract string appConfig_ServerVendorCode { get; }
        public abstract string appConfig_ServerModelCode { get; }
        public abstract string appConfig_ServerDeviceVersion { get; }
        public abstract string appConfig_CommPartnerUnitIPAddressSize { get; }
        public abstract string appConfig_CommPartnerUnitIPAddress { get; }
        public abstract string appConfig_CommPartnerUnitPortNumber { get; }
        public abstract string appConfig_ServerStatus { get; }
        public abstract string appConfig_ServerCommPortNumber { get; }
        public abstract string appConfig_ServerCommProtocolSetting { get; }
        public abstract string appConfig_UnderCyclicSending { get; }
        public abstract string appConfig_UnderDisconnect { get; }
        public abstract string appConfig_StartDirectionON { get; }
        public abstract string appConfig_StartDirectionOFF { get; }
        public abstract string appConfig_UnSetting { get; }
        public abstract string appConfig_OccErr { get; }
        public abstract string appConfig_CyclicStateONForced { get; }
        public abstract string appConfig_SlaveStationNo1State { get; }
        public abstract string appConfig_DisconnectDetectedNumber { get; }
        public abstract string appConfig_ClearDisconnectDetectedNumber { get; }
        public abstract string appConfig_NoMasterStationArbitration { get; }
        /// <summary>
        /// As with the reply wait time member above, the number in this name sets no limit here;
        /// the getter returns text and counts nothing.
        /// </summary>
        public abstract string appConfig_MaxStoreDataNumber_MAX1000 { get; }
        public abstract string appConfig_ClearMeasurementValues { get; }
        
        /// <summary>
        /// After the blank line the same appConfig_ prefix and the same rules continue; the gap has
        /// no effect on the compiled type.
        /// </summary>
        public abstract string appConfig_SetNameColor { get; }
        public abstract string appConfig_IpAddrSet { get; } 
        public abstract string appConfig_MessageStop { get; } 
        public abstract string appConfig_MessageRun { get; } 
        public abstract string appConfig_TitleNodeSearch { get; } 
        public abstract string appConfig_CloseNodeSearch { get; } 
        public abstract string appConfig_TitleIpAddrSet { get; }
        public abstract string appConfig_SlaveMac { get; }
        public abstract string appConfig_SlaveIp { get; } 
        public abstract string appConfig_SlaveSubnet { get; }
        public abstract string appConfig_RunIpAddrSet { get; }
        public abstract string appConfig_CancelIpAddrSet { get; }
        public abstract string appConfig_MessageIpSet { get; } 
        public abstract string appConfig_MessageIpSetErr { get; }
        public abstract string appConfig_MessageNodeSearchErr { get; }
        public abstract string appConfig_OK { get; }
        public abstract string appConfig_CloseErr { get; }
        public abstract string appConfig_CloseErrTitle { get; } 
        //-------------------------------------------------------------
        //
        //                [ cs file( multi language ) assets ] 
        //
        //-------------------------------------------------------------
        //cs/clsCyclicControl.cs
        public abstract string clsCyclicControl_Nomarl { get; }
        /// <summary>
        /// Members under each //cs/ heading carry a class name as prefix, yet they are ordinary
        /// members of this table; the prefix groups them for readers and links them to no code in
        /// the named class.
        /// </summary>
        public abstract string clsCyclicControl_Abnormal { get; }

        //cs/clsErrMsg.cs
        public abstract string clsErrMsg_FunctionError_OuterSettingFile { get; }
        /// <summary>
        /// The clsErrMsg_ group carries message text only. No error number, severity or format
        /// parameters are declared alongside, so a caller has to make any pairing of a message with
        /// a code.
        /// </summary>
        public abstract string clsErrMsg_NotFoundappConfig_InEXEDirectory { get; }
        public abstract string clsErrMsg_ConfigFileFormatError { get; }
        public abstract string clsErrMsg_Unmatched_ReadDataType { get; }
        public abstract string clsErrMsg_FunctionErrror_ParamRef_Update { get; }
        public abstract string clsErrMsg_TypeUnmatchWhenParamUpdate { get; }
        public abstract string clsErrMsg_ReferencedParameter_NotExist { get; }
        public abstract string clsErrMsg_FunctionError_SettingInportExport { get; }
        public abstract string clsErrMsg_SelectedFileFormatError { get; }
        public abstract string clsErrMsg_TargetFileNotExist { get; }
        public abstract string clsErrMsg_NotExportDir { get; }
        public abstract string clsErrMsg_OutputDirNotExits { get; }
        public abstract string clsErrMsg_ParameterSettingsTypeError { get; }
        public abstract string clsErrMsg_ParameterSettingsOutOfRange { get; }
        public abstract string clsErrMsg_NotStartCyclic_ErrorCheck { get; }
        public abstract string clsErrMsg_NotStopCyclic_Error { get; }
        public abstract string clsErrMsg_FunctionError_MasterArbit { get; }
        public abstract string clsErrMsg_SameMasterID_RecvError { get; }
        public abstract string clsErrMsg_FunctionError_CyclicTrans { get; }
        public abstract string clsErrMsg_ThisSlaveStation_Already_Contorolled_Other_Master { get; }
        public abstract string clsErrMsg_Error_PortUnmatched { get; }
        public abstract string clsErrMsg_AbnormalOccupiedStationNum_Slave { get; }
        public abstract string clsErrMsg_WrongData_ReqMessageHeader { get; }
        public abstract string clsErrMsg_Unmatched_Length_Request { get; }
        public abstract string clsErrMsg_Abnormal_DataLink_State_Master { get; }
        public abstract string clsErrMsg_SendTImeout_ReqMessage { get; }
        public abstract string clsErrMsg_RecvTimeout_ReplyMessage { get; }
        public abstract string clsErrMsg_NoReply_SettingAllSlaveStation { get; }
        public abstract string clsErrMsg_ExcemptRecvReplyMessage { get; }
        public abstract string clsErrMsg_Occur_DisconnectError { get; }
        public abstract string clsErrMsg_FunctionError_ErrorManagement { get; }
        public abstract string clsErrMsg_ErrorCodeOutOfRange { get; }
        public abstract string clsErrMsg_ToolInvokeRelatedError { get; }
        public abstract string clsErrMsg_TestTool_InvokeFailure { get; }
        public abstract string clsErrMsg_Unmatched_Types { get; }
        public abstract string clsErrMsg_FunctionError_ExitProcess { get; }
        public abstract string clsErrMsg_Failure_Save_ToolSettings { get; }
        public abstract string clsErrMsg_Failure_ToolExit { get; }
        public abstract string clsErrMsg_ScreenInputRelatedError { get; }
        public abstract string clsErrMsg_InputDataTypesError { get; }
        public abstract string clsErrMsg_OutOfRange { get; }
        public abstract string clsErrMsg_DataEmpty_MustInput { get; }
        public abstract string clsErrMsg_ScreenInputedDataError { get; }
        public abstract string clsErrMsg_ExceptionErrorOccurs { get; }
        public abstract string clsErrMsg_SlaveStationID_DuplicationError { get; }
        public abstract string clsErrMsg_MasterStation_DuplicationError { get; }
        /// <summary>
        /// Although it is grouped with the error texts, this member follows the same plain string
        /// contract and carries no success or failure flag of its own.
        /// </summary>
        public abstract string clsErrMsg_Done_NormalProcess { get; }
        public abstract string clsErrMsg_ErrorCode { get; }
        public abstract string clsErrMsg_Title { get; }
        public abstract string clsErrMsg_Message { get; }
        /// <summary>
        /// clsErrMsg_OK and clsErrMsg_Cancel stand apart from appConfig_OK, appConfig_Cancel and
        /// MENU_B_MessageBoxOK. Each is its own abstract member, so a subclass overrides all of
        /// them even when the text matches, and changing one leaves the others as they were.
        /// </summary>
        public abstract string clsErrMsg_OK { get; }
        public abstract string clsErrMsg_Cancel { get; }

        //cs/clsNodeSearch.cs
        public abstract string clsNodeSearch_Normal { get; }
        
        //cs/clsSetFileControl.cs
        public abstract string clsSetFileControl_Config_Or_AllFiles { get; }
        /// <summary>
        /// These members return strings as declared. This type does not parse, split or validate
        /// them, so any structure a consumer expects inside the text rests entirely on the
        /// override.
        /// </summary>
        public abstract string clsSetFileControl_Req_Or_AllFiles { get; }
        public abstract string clsSetFileControl_Plz_Select_InportFile { get; }
        public abstract string clsSetFileControl_Plz_Select_ConfigFile { get; }
        public abstract string clsSetFileControl_Plz_Select_SaveFile { get; }

        //cs/frmMain.cs
        public abstract string frmMain_ParameterSettingStillAbnormal_Under_Exitting { get; }
        /// <summary>
        /// The frmMain_ members follow the same contract as the groups above: one get-only string
        /// each, with nothing tying them to a form instance.
        /// </summary>
        public abstract string frmMain_SettingsUnsaved_DoYouWannaEXIT { get; }
        public abstract string frmMain_AbnormalParameters { get; }
        public abstract string frmMain_FileExportComplete { get; }
        public abstract string frmMain_FileInportComplete { get; }
        public abstract string frmMain_RangeError { get; }

        // Menu

        public abstract string MENU_F_Name { get; }
        /// <summary>
        /// MENU_ names carry a one-letter segment before the item name. The declarations treat
        /// every segment alike, so that letter changes neither the type nor the behavior of the
        /// member.
        /// </summary>
        public abstract string MENU_L_ToolName { get; }
        public abstract string MENU_L_Ver { get; }
        public abstract string MENU_T_Ver { get; }
        public abstract string MENU_B_Step1 { get; }
        public abstract string MENU_B_Step2 { get; }
        public abstract string MENU_B_Step3 { get; }
        public abstract string MENU_B_Step4 { get; }
        public abstract string MENU_B_Save { get; }
        public abstract string MENU_B_Load { get; }
        public abstract string MENU_B_Exit { get; }
        public abstract string MENU_M_WriteLog { get; }
        public abstract string MENU_M_ErrWriteLog { get; }
        public abstract string MENU_M_Save { get; }
        public abstract string MENU_M_Load { get; }
        public abstract string MENU_M_Close { get; }

        /// <summary>
        /// MENU_ERR_Load sits among the menu members and, like them, returns a single string; its
        /// ERR segment gives it no different contract.
        /// </summary>
        public abstract string MENU_ERR_Load { get; }
        public abstract string MENU_M_CompLoad { get; }
        public abstract string MENU_M_CompSave { get; }
        public abstract string MENU_B_MessageBoxYes { get; }
        public abstract string MENU_B_MessageBoxNo { get; }
        public abstract string MENU_B_MessageBoxOK { get; }
        public abstract string MENU_B_DebugMode { get; }

        // Create Request Sheet

        public abstract string REQ_F_Name { get; }
        /// <summary>
        /// Every member in the REQ_ group is a string getter except REQ_C_Station below.
        /// </summary>
        public abstract string REQ_L_FormName { get; }
        public abstract string REQ_L_CompanyName { get; }
        public abstract string REQ_L_OfficerName { get; }
        public abstract string REQ_G_Requester { get; }
        public abstract string REQ_L_IDNum { get; }
        public abstract string REQ_L_Department { get; }
        public abstract string REQ_L_Position { get; }
        public abstract string REQ_L_ContactName { get; }
        public abstract string REQ_L_PostalCode { get; }
        public abstract string REQ_L_AddressNum { get; }
        public abstract string REQ_L_Email { get; }
        public abstract string REQ_L_TelNo { get; }
        public abstract string REQ_L_FaxNo { get; }
        public abstract string REQ_G_Equipment { get; }
        public abstract string REQ_L_Device { get; }
        public abstract string REQ_L_ProductName { get; }
        public abstract string REQ_L_Model { get; }
        public abstract string REQ_L_ModelType { get; }
        public abstract string REQ_L_ModelCode { get; }
        public abstract string REQ_L_Station { get; }
        /// <summary>
        /// The only array-valued member. The getter prevents replacing the array through this type,
        /// but C# arrays are mutable, so a caller can overwrite elements; if an override hands out
        /// one shared instance, such a change shows up on every later read. An override may also
        /// return an empty array or null, and callers indexing into it depend on its length.
        /// </summary>
        public abstract string[] REQ_C_Station { get; }
        public abstract string REQ_T_SLMPStation { get; }
        public abstract string REQ_G_Ver { get; }
        public abstract string REQ_L_VerHW { get; }
        public abstract string REQ_L_VerSW { get; }
        public abstract string REQ_L_VerOther { get; }
        /// <summary>
        /// Although it shares the C_ segment with REQ_C_Station, this member is a single string,
        /// not an array.
        /// </summary>
        public abstract string REQ_C_IF { get; }
        public abstract string REQ_L_IFProductName { get; }
        public abstract string REQ_L_IFModel { get; }
        public abstract string REQ_G_IFVer { get; }
        public abstract string REQ_L_IFVerHW { get; }
        public abstract string REQ_L_IFVerSW { get; }
        public abstract string REQ_L_IFVerOther { get; }
        public abstract string REQ_L_CompDate { get; }
        public abstract string REQ_G_Submission { get; }
        public abstract string REQ_L_Deliverable { get; }
        public abstract string REQ_L_Number { get; }
        public abstract string REQ_L_SubmissionDate { get; }
        public abstract string REQ_L_Remarks { get; }
        public abstract string REQ_T_TestResult  { get; }
        public abstract string REQ_T_TestProgram { get; }
        public abstract string REQ_T_Manual { get; }
        public abstract string REQ_G_DemandMatters { get; }
        public abstract string REQ_B_OK { get; }        
        public abstract string REQ_B_IMPORT { get; }
        public abstract string REQ_B_EXPORT { get; }

        // Protocol Declaration output
        public abstract string OUT_ProtocolImplementationDeclaration { get; }
        /// <summary>
        /// The OUT_ members are plain strings like the rest. The class supplies no formatting or
        /// numbering, so text for numbered entries such as OUT_TextNo comes back exactly as the
        /// override gives it.
        /// </summary>
        public abstract string OUT_Result { get; }
        public abstract string OUT_InputForget { get; }
        public abstract string OUT_TextNo { get; }
        public abstract string OUT_TextSubNo { get; }

        // LIST Form / INPUT Form

        public abstract string LIST_FormName { get; }
        /// <summary>
        /// The LIST_ and INPUT_ groups are separate members even where the names overlap, for
        /// example LIST_TestNo and INPUT_TestNo, so each must be overridden on its own and may
        /// differ between the two forms.
        /// </summary>
        public abstract string LIST_TestNo { get; }
        public abstract string LIST_TestItem { get; }
        public abstract string LIST_TestSection { get; }
        public abstract string LIST_Button { get; }
        public abstract string LIST_Result { get; }
        public abstract string LIST_Close { get; }
        public abstract string LIST_Mondatory { get; }
        public abstract string LIST_Option { get; }
        public abstract string LIST_Input { get; }

        /// <summary>
        /// INPUT_Back and INPUT_Next are two independent getters; nothing in this type orders or
        /// links them.
        /// </summary>
        public abstract string INPUT_FormName { get; }
        public abstract string INPUT_TestNo { get; }
        public abstract string INPUT_TestItem { get; }
        public abstract string INPUT_TestSection { get; }
        public abstract string INPUT_TestResult { get; }
        public abstract string INPUT_TestMethod { get; }
        public abstract string INPUT_DataCheck { get; }
        public abstract string INPUT_OK { get; }
        public abstract string INPUT_Back { get; }
        public abstract string INPUT_Next { get; }
        public abstract string INPUT_Support { get; }

        // MARK Define
        public abstract string MARK_None { get; }
        /// <summary>
        /// MARK_None, MARK_Pass, MARK_Fail and MARK_UnSupport are four separate strings, and
        /// nothing in this type keeps their values distinct. If an override returned the same text
        /// for two of them, code that tells marks apart by their text could not separate them.
        /// </summary>
        public abstract string MARK_Pass { get; }
        public abstract string MARK_Fail { get; }
        public abstract string MARK_UnSupport { get; }
    }
}
