/*
 * Moves settings between the application's user settings (Settings.Default) and the parameter
 * object shared with the rest of the program. ReadConfigFile splits the Allocate1_16,
 * RWw_AreaCode1_16 and RY_AreaCode1_16 strings into '#'-separated groups of comma-separated
 * numbers and stores them in the slave and master parameter objects, then copies display names
 * from the text table. SaveConfigFile rebuilds the same three strings from those objects, joining
 * groups with PAUSE_MSG, and then persists them with Settings.Default.Save. Both directions use
 * PAUSE_SIZE groups and the same group order, so a saved string reads back into the same slots.
 * Parse failures (byte.Parse, ushort.Parse) and short strings throw out of the read methods, since
 * nothing here catches them.
 */
using Conf_TestTool_ToMaster.Properties;
using System.Configuration;
using System;
using System.Windows.Forms;

namespace Conf_TestTool_ToMaster
{
    /*------------------------------------------------------------
     * クラス名：clsConfigControl.cs
     * 機能概要：ネットワーク関連設定情報，動作水準に関する設定情報の取扱クラス
     * 外部使用：None
    ------------------------------------------------------------*/
    class clsConfigControl
    {
        /// <summary>
        /// Set to FILENAME by the constructor; the path in ConfigFilePath is what the settings
        /// system actually uses.
        /// </summary>
        public string ConfigFileName = "";      // 設定ファイル名
        public string ConfigFilePath = "";      // 現在使用中の設定ファイルパス
        private const string FILENAME = "user.config";
        private const string APPNAME = "app.config";
        // 機能クラスのインスタンス化
        private clsConst cConst = new clsConst();
        /// <summary>
        /// Shared parameter object; every read and write in this class goes through it, so it must
        /// be non-null before any method is called.
        /// </summary>
        private clsParam cParam;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="param">パラメータクラスのインスタンス</param>
        public clsConfigControl(clsParam param)
        {
            ConfigFileName = FILENAME;
            // Path of the per-user local user.config that Settings.Default reads and saves.
            ConfigFilePath = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;
            cParam = param;
        }

        /// <summary>
        /// デストラクタ
        /// </summary>
        ~clsConfigControl()
        {
        }

        /// <summary>
        /// Config.Settings内からディレクトリ数のエリアコードを取得して，
        /// dgvParam(ネットワーク関連設定情報テーブル)とdgvLimmit(動作水準に関する設定情報テーブル)内に展開する
        /// </summary>
        /// <returns>0のみで戻り値をそのまま返してくる</returns>
        public ushort ReadConfigFile()
        {
            ushort rtn = 0;

            // getParamConfigData already ends by reading RWw and RY, so on this path each string
            // is parsed twice and the second result replaces the first.
            getParamConfigData();       // ネットワーク関連設定情報の取得

            getRWwConfigData();         // RWwの取得

            getRYConfigData();          // RYの取得

            // Display names are filled last and depend only on the text table, not on the values
            // read above.
            setObjectName();

            return rtn;
        }

        /// <summary>
        /// 各テーブルの内容をConfig.Settings情報に展開する
        /// 情報はUserSettings(Config.Settings)に記録後にアプリケーションの中で構成値を変更してUserSettings(Config.Settings)を失ったとしても再度復元できる
        /// </summary>
        /// <returns>0のみで戻り値をそのまま返してくる</returns>
        public ushort SaveConfigFile()
        {
            ushort rtn = 0;

            setParamConfigData();       // ネットワーク設定情報の取得

            setRWwConfigData();         // RWwの設定

            setRYConfigData();          // RYの設定

            // Until Save runs, the assignments made by the three set methods live only in memory
            // and are lost when the program exits.
            Settings.Default.Save();    // Config.Settings最新版にする

            return rtn;
        }

        /// <summary>
        /// ネットワーク関連設定情報の取得
        /// </summary>
        public void getParamConfigData()
        {
            ushort maxAreaCode = cParam.getMaxAreaCode();
            // One row per area code, each starting as six "0" strings; rows that no saved group
            // covers keep these defaults.
            string[][] param = new string[maxAreaCode][];
            string[][] pause = new string[cParam.PAUSE_LIST_SIZE][];

            for (ushort i = 0; i < maxAreaCode; i++)
            {
                param[i] = new string[] { "0", "0", "0", "0", "0", "0" };
            }

            // Only the first list is filled; the loop below likewise runs for list 0 alone.
            pause[0] = Settings.Default.Allocate1_16.Split('#');

            for (ushort i = 0; i < 1; i++)
            {
                for (ushort j = 0; j < cParam.PAUSE_SIZE; j++)
                {
                    // With i fixed at 0, index equals j, so group j of Allocate1_16 becomes row j.
                    // This needs at least PAUSE_SIZE groups in the string and PAUSE_SIZE no larger
                    // than maxAreaCode, or the indexing throws.
                    ushort index = (ushort)(j + (cParam.PAUSE_SIZE * i));
                    param[index] = pause[i][j].Split(',');
                }

            }

            for (int i = 0; i < maxAreaCode; i++)
            {
                // Only the first five fields (four address bytes and the occupancy count) are
                // checked; a row split from a group with fewer than five fields throws here.
                for (int j = 0; j < 5; j++)
                {
                    if (string.IsNullOrEmpty(param[i][j]))
                    {
                        param[i][j] = "0";
                    }
                }
            }

            // 設定値を再度，クラスへと戻す
            for (ushort i = 0; i < cParam.getMaxAreaCode(); i++)
            {
                // byte.Parse throws FormatException on non-digits and OverflowException above 255,
                // e.g. a stored "256".
                byte[] ipAdd = new byte[4]
                {
                    byte.Parse(param[i][0]),
                    byte.Parse(param[i][1]),
                    byte.Parse(param[i][2]),
                    byte.Parse(param[i][3])
                };
                cParam.cSlaveParam.setIpAddSlaveNum(i, ipAdd);
                // Row i is stored under slave index i, matching the group order written by
                // setParamConfigData.
                cParam.cSlaveParam.setOccupancyNum(i, ushort.Parse(param[i][4] ?? "0"));
            }

            // マスタをスキャンする機器台数，並列OFF，待機時間をクラスに設定する
            cParam.cMasterParam.setWaitTime(Settings.Default.WaitTime);
            cParam.cMasterParam.setParallelOffCount(Settings.Default.ParallelOffCount);
            cParam.cMasterParam.setLinkScanState(Settings.Default.LinkScanState);

            // Configから読み込んだGroupNoが規定の範囲内か確認し、範囲外なら１とし、設定する
            byte groupNo = Settings.Default.GroupNo;
            // The lower bound is excluded, so a stored value equal to GROUP_NO_MIN also falls back
            // to 1; GroupNo is saved without a check, so this is the only range test.
            if ((groupNo > cConst.GROUP_NO_MIN) && (groupNo <= cConst.GROUP_NO_MAX))
            {
                cParam.setGroupNo(groupNo);
            }
            else
            {
                cParam.setGroupNo(1);
            }

            // Called again by ReadConfigFile right after this method returns.
            getRWwConfigData();         // RWwの取得

            getRYConfigData();          // RYの取得
        }

        private void getRWwConfigData()
        {
            // The array is replaced in each pass by the parsed group, so its getRWWordNum size
            // does not limit how many words a group can hold.
            ushort[] rww = new ushort[cParam.getRWWordNum()];
            string[] AreaCode = new string[1];
            // Exactly PAUSE_SIZE '#'-separated groups are read; each group's word count is the
            // number of comma fields it holds, not getRWWordNum.
            var pauses = Settings.Default.RWw_AreaCode1_16.Split('#');
            // ConvertAll with an identity function just copies the split result into AreaCode.
            AreaCode = Array.ConvertAll(pauses, value => value);  // 一度にすべてを配列に格納する

            // The string must hold at least PAUSE_SIZE groups; fewer throws
            // IndexOutOfRangeException, and extra groups are ignored.
            for (ushort i = 0; i < cParam.PAUSE_SIZE; i++)
            {
                string[] pause = AreaCode[i].Split(',');

                // ushort.Parse rejects empty fields, e.g. "1,2," splits into "1", "2", "" and the
                // last one throws FormatException.
                rww = Array.ConvertAll(pause, value => ushort.Parse(value));

                cParam.cMasterParam.setRWw(i, rww);   //その値をクラスに格納
            }
        }

        /// <summary>
        /// Same format and rules as getRWwConfigData, reading RY_AreaCode1_16 into setRY group by
        /// group.
        /// </summary>
        private void getRYConfigData()
        {
            // Replaced in each pass by the parsed group, so the getRXYWordNum size does not bound
            // it.
            ushort[] ry = new ushort[cParam.getRXYWordNum()];
            string[] AreaCode = new string[1];
            var pauses = Settings.Default.RY_AreaCode1_16.Split('#');
            AreaCode = Array.ConvertAll(pauses, value => value);  // 一度にすべてを配列に格納する

            for (ushort i = 0; i < cParam.PAUSE_SIZE; i++)
            {
                string[] pause = AreaCode[i].Split(',');

                // Any empty or non-numeric field, or a value above 65535, throws here.
                ry = Array.ConvertAll(pause, value => ushort.Parse(value));

                cParam.cMasterParam.setRY(i, ry);   //その値をクラスに格納
            }
        }

        /// <summary>
        /// Writes the slave addresses and occupancy counts as PAUSE_SIZE groups, then copies the
        /// master scan settings and group number into Settings.Default without saving.
        /// </summary>
        private void setParamConfigData()
        {
            // パラメータ保存（メイン）
            ushort AreaCode = 0;
            string value = "";
            string[] rekey = new string[] { "", "", "", "" };

            // The separator goes only between entries, so the string splits back into PAUSE_SIZE
            // parts; reading splits on '#' and takes PAUSE_SIZE parts, so PAUSE_MSG must stay "#".
            for (ushort j = 0; j < cParam.PAUSE_SIZE; j++)
            {
                value = "";
                value += cParam.cSlaveParam.getIpAddSlaveByte(AreaCode, 0).ToString() + ",";//1
                value += cParam.cSlaveParam.getIpAddSlaveByte(AreaCode, 1).ToString() + ",";//2
                value += cParam.cSlaveParam.getIpAddSlaveByte(AreaCode, 2).ToString() + ",";//3
                value += cParam.cSlaveParam.getIpAddSlaveByte(AreaCode, 3).ToString() + ",";//4
                value += cParam.cSlaveParam.getOccupancyNum(AreaCode).ToString();//5                

                rekey[0] += value;

                //区切り文字の付加
                if (cParam.PAUSE_SIZE - 1 > j)
                {
                    rekey[0] += cParam.PAUSE_MSG;
                }

                // AreaCode advances with j, so slave j is written as group j, the row index the
                // reader maps it back to.
                AreaCode++;
            }

            Settings.Default.Allocate1_16 = rekey[0];

            // スキャンする機器台数，並列OFF，待機時間を設定に格納する
            Settings.Default.ParallelOffCount = cParam.cMasterParam.getParallelOffCount();
            Settings.Default.WaitTime = cParam.cMasterParam.getWaitTime();
            Settings.Default.LinkScanState = cParam.cMasterParam.getLinkScanState();
            Settings.Default.GroupNo = cParam.GroupNo;
        }

        private void setRWwConfigData()
        {
            // Overwritten by getRWw on each pass; the initial allocation only sets the starting
            // value.
            ushort[] getRwww = new ushort[cParam.getRWWordNum()];
            string value = "";

            for (ushort i = 0; i < cParam.PAUSE_SIZE; i++)
            {
                getRwww = cParam.cMasterParam.getRWw(i);

                // Each group's words are joined with commas, e.g. {1, 0, 255} becomes "1,0,255";
                // an empty array leaves an empty group, which the reader's ushort.Parse then
                // rejects.
                value += string.Join(",", getRwww);

                // With PAUSE_SIZE of 3 the result is "g0#g1#g2" (if PAUSE_MSG is "#"), with no
                // trailing separator.
                if (cParam.PAUSE_SIZE - 1 > i)
                {
                    value += cParam.PAUSE_MSG;    // 区切り文字は最後以外
                }
            }
            // 連結した文字列をRWwに設定
            Settings.Default.RWw_AreaCode1_16 = value;
        }

        /// <summary>
        /// Mirrors setRWwConfigData for the RY words, producing the string getRYConfigData reads.
        /// </summary>
        private void setRYConfigData()
        {
            ushort[] getRy = new ushort[cParam.getRXYWordNum()];
            string value = "";

            for (ushort i = 0; i < cParam.PAUSE_SIZE; i++)
            {
                getRy = cParam.cMasterParam.getRY(i);
                // Group i holds getRY(i) joined with commas, read back into setRY(i).
                value += string.Join(",", getRy);

                if (cParam.PAUSE_SIZE - 1 > i)
                {
                    value += cParam.PAUSE_MSG;  // 区切り文字は最後以外
                }
            }
            // 連結した文字列をRYに設定
            Settings.Default.RY_AreaCode1_16 = value;
        }

        /// <summary>
        /// 画面表示名称をテキストテーブルから設定する
        /// </summary>
        private void setObjectName()
        {
            // Copies text-table strings into the name fields the screens show; several fields
            // share one entry, such as CyclicStart, LinkStation, Cancel, Clear, ProtocolVersion
            // and SlaveStationID.
            clsMasterTextTable t = cParam.cTextTable;
            cParam.NameTitle = t.appConfig_CC_LINK_IEF_Basic_CT_Tool_Master;
            cParam.NameNodeConnect = t.appConfig_DeviceConnect;
            cParam.NameNodeSearch = t.appConfig_ConnectedDeviceDetect;
            cParam.NameGroup1 = t.appConfig_CyclicSend_Parameters;
            cParam.NameMasterIpAddName = t.appConfig_IPAddress_MasterStationID;
            cParam.NameParallelOffCount = t.appConfig_ParaOffTimeOutCount;
            cParam.NameWaitTime = t.appConfig_ReplyWaitTime_10_66535;
            cParam.NameSlaveSet = t.appConfig_EachSlaveStationSettings;
            cParam.NameMyUnitInfo = t.appConfig_OwnStationUnitInfo;
            cParam.NameLinkScanSet = t.appConfig_LinkScanSettings;
            cParam.NameSelectNormal = t.appConfig_Normal;
            cParam.NameSelectConstant = t.appConfig_ConstantLinkScan;
            cParam.NameSetData = t.appConfig_SettingData;
            cParam.NameImport = t.appConfig_Inport;
            cParam.NameExport = t.appConfig_Export;
            cParam.NameParamClear = t.appConfig_ParameterInit;
            cParam.NameColSlaveNo = t.appConfig_SlaveStationNo;
            cParam.NameColSlaveId = t.appConfig_SlaveStationID;
            cParam.NameColIp1 = t.appConfig_Ip1;
            cParam.NameColIp2 = t.appConfig_Ip2;
            cParam.NameColIp3 = t.appConfig_Ip3;
            cParam.NameColIp4 = t.appConfig_Ip4;
            cParam.NameColOccupancy = t.appConfig_OccpiedStationNum;
            cParam.NameCyclicSetStart = t.appConfig_CyclicStart;
            cParam.NameMasterLinkState = t.appConfig_LinkStation;
            cParam.NameCyclicStateOnForced = t.appConfig_CyclicStateONForced;
            cParam.NameMasterProtVer = t.appConfig_ProtocolVersion;
            cParam.NameGroupNo = t.appConfig_GroupID;
            cParam.NameMasterNoticeInfo = t.appConfig_MasterStationNotificationInfo;
            cParam.NameTimeInfo = t.appConfig_TimeInfo;
            cParam.NameGroup2 = t.appConfig_Status_Direction;
            cParam.NameCyclicStart = t.appConfig_CyclicStart;
            cParam.NameCyclicStop = t.appConfig_CyclicStop;
            cParam.NameMasterArbitrate = t.appConfig_MasterStationArbitrationResult;
            cParam.NameMyDataLinkState = t.appConfig_OwnStationDataLinkState;
            cParam.NameSlaveState = t.appConfig_SlaveStationNo1State;
            cParam.NameStateParallelOffCount = t.appConfig_DisconnectDetectedNumber;
            cParam.NameParallelOffCountClear = t.appConfig_ClearDisconnectDetectedNumber;
            cParam.NameScanTime = t.appConfig_BaseReplyTime_ms;
            cParam.NameScanAve = t.appConfig_AVG;
            cParam.NameScanMax = t.appConfig_MAX;
            cParam.NameScanMin = t.appConfig_MIN;
            cParam.NameMeasurementDataCount = t.appConfig_MaxStoreDataNumber_MAX1000;
            cParam.NameMeasurementDataClear = t.appConfig_ClearMeasurementValues;
            cParam.NameMasterArbitrateNone = t.appConfig_NoMasterStationArbitration;
            cParam.NameStateState = t.appConfig_State;
            cParam.NameGroup3 = t.appConfig_MasterStation_OutputData;
            cParam.NameGridColName = t.appConfig_Name;
            cParam.NameGridColBinary = t.appConfig_Binary;
            cParam.NameGridColHex = t.appConfig_HEX;
            cParam.NameViewSubMonitor = t.appConfig_ShowMessage;
            cParam.NameGridUpdate = t.appConfig_Update;
            cParam.NameGridCancel = t.appConfig_Cancel;
            cParam.NameGridClear = t.appConfig_Clear;
            cParam.NameGroup4 = t.appConfig_SlaveStation_InputData;
            cParam.NameRcvLinkState = t.appConfig_LinkStation;
            cParam.NameRcvVendorCode = t.appConfig_VendorCode;
            cParam.NameRcvTypeNameCode = t.appConfig_ModelCode;
            cParam.NameRcvMachineVer = t.appConfig_MachineCode;
            cParam.NameRcvSlaveId = t.appConfig_SlaveStationID;
            cParam.NameRcvErrorCode = t.appConfig_ErrorCode;
            cParam.NameRcvUnitInfo = t.appConfig_UnitInfo;
            cParam.NameRcvMngInfo = t.appConfig_ManagementInfo;
            cParam.NameSlaveStatus = t.appConfig_Status;
            cParam.NameSlaveNoticeInfo = t.appConfig_SlaveStationNotificationInfo;
            cParam.NameNoticeInfoItem = t.appConfig_Item;
            cParam.NameNoticeInfoValue = t.appConfig_Value;
            cParam.NameSlaveProtVer = t.appConfig_ProtocolVersion;
            cParam.NameCheckSave = t.appConfig_SaveSettingsWhenExit;
            cParam.NameBtnExit = t.appConfig_Exit;
            cParam.NameAreaCheck = t.appConfig_ConfirmRange;
            cParam.NameSelectAllNo = t.appConfig_AllNo;
            cParam.NameSelectActiveNo = t.appConfig_ShowingNo;
            cParam.NameSelectCancel = t.appConfig_Cancel;
            cParam.NameSubMonitor = t.appConfig_Show_Cyclic_SendRecvCommand;
            cParam.NameReqData = t.appConfig_RequestMessage;
            cParam.NameAnsData = t.appConfig_ReplayMessage;
            cParam.NameSubMoniClear = t.appConfig_Clear;
            cParam.NameSubMoniClose = t.appConfig_Close;
            cParam.NameSetNameColor = t.appConfig_SetNameColor;
            cParam.NameIpAddrSet = t.appConfig_IpAddrSet;
            cParam.NameMessageStop = t.appConfig_MessageStop;
            cParam.NameMessageRun = t.appConfig_MessageRun;
            cParam.NameTitleNodeSearch = t.appConfig_TitleNodeSearch;
            cParam.NameCloseNodeSearch = t.appConfig_CloseNodeSearch;
            cParam.StateStartON = t.appConfig_StartDirectionON;
            cParam.StateStartOFF = t.appConfig_StartDirectionOFF;
            cParam.StateCyclic = t.appConfig_UnderCyclicSending;
            cParam.StatePararellOff = t.appConfig_UnderDisconnect;
            cParam.StateNotSet = t.appConfig_UnSetting;
            cParam.StateOccpancyErr = t.appConfig_OccErr;
            // NameTestList has no text of its own; the test list's caption is used
            cParam.NameTestList = t.LIST_FormName;
        }
    }
}
