/*
 * A Windows Forms screen that edits the master and slave station parameters held in a shared
 * clsParam, starts and stops cyclic transmission through clsCyclicControl, and shows live link
 * state and I/O data. Load builds the config, error and sub-monitor helpers, reads the stored
 * settings, applies display names, then starts a polling timer. Start, node search, IP setting,
 * save and export first run SetParam, which checks the screen input and writes it into cParam.
 * Each timer tick reads state back out of cParam. Error-manager events may arrive on another
 * thread and are passed to the UI thread with BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Conf_TestTool_ToMaster.Properties;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// サイクリック運転画面
    /// </summary>
    public partial class frmMain : Form
    {
        private clsParam cParam;
        private clsConst cConst = new clsConst();
        private clsCalc cCalc = new clsCalc();
        private clsConfigControl cConfig;
        private clsErrMng cErrMng;
        private frmSubMonitor fSubMoni;
        /// <summary>
        /// One queue instance is created with the form and handed to every clsCyclicControl built
        /// by the start button, so it is shared across successive runs.
        /// </summary>
        private Queue<clsDataMng> msgq = new Queue<clsDataMng>();
        /// <summary>
        /// Null until the first start and again after stop; IsCyclicRunning also checks endflg, so
        /// a run that has ended by itself no longer counts as running.
        /// </summary>
        private clsCyclicControl cCyclic;
        /// <summary>
        /// Held so the button brings the one existing test list window to the front, and a new one
        /// is built only after the old one is disposed.
        /// </summary>
        private frmTestList fTestList;

        /// <summary>
        /// デバッグモード（メニュー画面で設定）
        /// </summary>
        public bool DebugMode;

        /// <summary>
        /// コンストラクタ（clsCyclicControlを生成しないこと）
        /// 設定の読込は表示時（Load）に行う
        /// </summary>
        public frmMain(clsParam param)
        {
            cParam = param;
            InitializeComponent();
        }

        /// <summary>
        /// サイクリック伝送中か
        /// </summary>
        private bool IsCyclicRunning()
        {
            // Both conditions are needed: after btnCyclicStop the reference is null, while a run
            // that ended without the stop button leaves the object in place with endflg set.
            return (cCyclic != null) && !cCyclic.endflg;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // The order matters: ReadSetting needs cConfig, CheckNum and SetParam need cErrMng,
            // and SetObjectName writes fSubMoni.Text, so these objects must exist first.
            cConfig = new clsConfigControl(cParam);
            cErrMng = new clsErrMng(cParam.cTextTable);
            cErrMng.StatusChanged += ErrMng_StatusChanged;
            cErrMng.ShowStatusChanged += ErrMng_ShowStatusChanged;
            fSubMoni = new frmSubMonitor(cParam);

            ReadSetting();
            SetObjectName();
            // DebugMode must be assigned before the form is shown, because the debug-only controls
            // are shown or hidden just once, here.
            this.chkNoMasterArbitration.Visible = DebugMode;
            this.colDebugState.Visible = DebugMode;
            // The timer starts last, so the first tick finds the grids already filled by
            // ShowParam.
            this.tmrUpdate.Start();
        }

        /// <summary>
        /// 設定の読込（設定ファイル＋マスタIP/ポート）と画面への表示
        /// </summary>
        private void ReadSetting()
        {
            // The config file is read first, and the master IP, port and unit info from
            // application Settings then replace whatever it supplied for those values.
            cConfig.ReadConfigFile();
            cParam.cMasterParam.setIpAddMasterNum(Settings.Default.IpAddMaster1, Settings.Default.IpAddMaster2, Settings.Default.IpAddMaster3, Settings.Default.IpAddMaster4);
            cParam.cMasterParam.setPortNo(Settings.Default.PortNo);
            cParam.cMasterParam.setMyUnitInfo(Settings.Default.MyUnitInfo);
            // The screen is refreshed from cParam after both sources are applied, so it shows the
            // merged result.
            ShowParam();
        }

        /// <summary>
        /// 画面表示名称の設定
        /// </summary>
        private void SetObjectName()
        {
            this.Text = cParam.NameTitle;
            this.grpParam.Text = cParam.NameGroup1;
            this.lblMasterIp.Text = cParam.NameMasterIpAddName;
            this.lblProtVer.Text = cParam.NameMasterProtVer;
            this.lblGroupNo.Text = cParam.NameGroupNo;
            this.lblWaitTime.Text = cParam.NameWaitTime;
            this.lblParallelOff.Text = cParam.NameParallelOffCount;
            this.lblMyUnitInfo.Text = cParam.NameMyUnitInfo;
            this.grpLinkScan.Text = cParam.NameLinkScanSet;
            this.rdoNormal.Text = cParam.NameSelectNormal;
            this.rdoConstant.Text = cParam.NameSelectConstant;
            this.chkNoMasterArbitration.Text = cParam.NameMasterArbitrateNone;
            this.lblSlaveSet.Text = cParam.NameSlaveSet;
            this.colSlaveNo.HeaderText = cParam.NameColSlaveNo;
            this.colSlaveId.HeaderText = cParam.NameColSlaveId;
            this.colIp1.HeaderText = cParam.NameColIp1;
            this.colIp2.HeaderText = cParam.NameColIp2;
            this.colIp3.HeaderText = cParam.NameColIp3;
            this.colIp4.HeaderText = cParam.NameColIp4;
            this.colOccupancy.HeaderText = cParam.NameColOccupancy;
            this.colCyclicStart.HeaderText = cParam.NameCyclicSetStart;
            this.colLinkState.HeaderText = cParam.NameMasterLinkState;
            this.colDebugState.HeaderText = cParam.NameCyclicStateOnForced;
            this.grpStatus.Text = cParam.NameGroup2;
            this.btnCyclicStart.Text = cParam.NameCyclicStart;
            this.btnCyclicStop.Text = cParam.NameCyclicStop;
            this.lblState.Text = cParam.NameStateState;
            this.lblArbitrate.Text = cParam.NameMasterArbitrate;
            this.lblDataLink.Text = cParam.NameMyDataLinkState;
            this.btnShowMessage.Text = cParam.NameViewSubMonitor;
            this.grpNodeConnect.Text = cParam.NameNodeConnect;
            this.grpIoData.Text = cParam.NameGroup3;
            this.lblAreaCheck.Text = cParam.NameAreaCheck;
            this.rdoAllNo.Text = cParam.NameSelectAllNo;
            this.rdoActiveNo.Text = cParam.NameSelectActiveNo;
            this.lblOutputData.Text = cParam.cTextTable.appConfig_MasterStation_OutputData;
            this.lblInputData.Text = cParam.cTextTable.appConfig_SlaveStation_InputData;
            this.colOutName.HeaderText = this.colInName.HeaderText = cParam.NameGridColName;
            this.colOutBinary.HeaderText = this.colInBinary.HeaderText = cParam.NameGridColBinary;
            this.colOutHex.HeaderText = this.colInHex.HeaderText = cParam.NameGridColHex;
            this.btnGridUpdate.Text = cParam.NameGridUpdate;
            this.btnGridCancel.Text = cParam.NameGridCancel;
            this.btnGridClear.Text = cParam.NameGridClear;
            this.grpNotice.Text = cParam.NameSlaveNoticeInfo;
            this.colNoticeItem.HeaderText = cParam.NameNoticeInfoItem;
            this.colNoticeValue.HeaderText = cParam.NameNoticeInfoValue;
            this.grpSlaveState.Text = cParam.NameSlaveState;
            this.btnMeasurementClear.Text = cParam.NameMeasurementDataClear;
            this.btnParallelOffClear.Text = cParam.NameParallelOffCountClear;
            this.grpSetData.Text = cParam.NameSetData;
            this.btnImport.Text = cParam.NameImport;
            this.btnExport.Text = cParam.NameExport;
            this.btnParamClear.Text = cParam.NameParamClear;
            // Slot i holds the label of notice item i, and rows are added in slot order, so row
            // index i in dgvNotice matches the same Allocate index that ShowInputData uses when it
            // fills in the values.
            string[] notice = new string[8];
            notice[cParam.AllocateSlaveVendorCode] = cParam.NameRcvVendorCode;
            notice[cParam.AllocateSlaveTypeNameCode] = cParam.NameRcvTypeNameCode;
            notice[cParam.AllocateSlaveMachineVer] = cParam.NameRcvMachineVer;
            notice[cParam.AllocateSlaveUnitInfo] = cParam.NameRcvUnitInfo;
            notice[cParam.AllocateSlaveErrCode] = cParam.NameRcvErrorCode;
            notice[cParam.AllocateSlaveMngInfo] = cParam.NameRcvMngInfo;
            // Slots 6 and 7 are fixed positions for protocol version and slave ID, and
            // ShowInputData writes rows 6 and 7 to match.
            notice[6] = cParam.NameSlaveProtVer;
            notice[7] = cParam.NameRcvSlaveId;
            dgvNotice.Rows.Clear();
            foreach (string item in notice)
            {
                dgvNotice.Rows.Add(item, "");
            }
            this.btnNodeSearch.Text = cParam.NameNodeSearch;
            this.btnIpAddrSet.Text = cParam.NameIpAddrSet;
            this.btnTestList.Text = cParam.NameTestList;
            this.chkSave.Text = cParam.NameCheckSave;
            this.btnExit.Text = cParam.NameBtnExit;
            fSubMoni.Text = cParam.NameSubMonitor;
        }

        /// <summary>
        /// パラメータの画面表示
        /// </summary>
        private void ShowParam()
        {
            // Four octets are expected; each goes into the matching text box.
            byte[] ip = cParam.cMasterParam.getIpAddMasterByte();
            TextBox[] txtIp = { txtIp1, txtIp2, txtIp3, txtIp4 };
            for (int i = 0; i < 4; i++)
            {
                txtIp[i].Text = ip[i].ToString();
            }
            txtGroupNo.Text = cParam.getGroupNo().ToString();
            txtWaitTime.Text = cParam.cMasterParam.getWaitTime().ToString();
            txtParallelOff.Text = cParam.cMasterParam.getParallelOffCount().ToString();
            txtMyUnitInfo.Text = cParam.cMasterParam.getMyUnitInfo().ToString();
            // A link scan state of 1 selects the constant mode, and any other value selects
            // normal.
            rdoConstant.Checked = (cParam.cMasterParam.getLinkScanState() == 1);
            rdoNormal.Checked = !rdoConstant.Checked;

            // start and debug are bitmaps in which bit n stands for slave row n, counted from 1;
            // CheckBitOnOff turns each bit into a checkbox value.
            byte[] start = cParam.getCyclicSetStart();
            byte[] debug = cParam.getDebugState();
            dgvSlave.Rows.Clear();
            for (ushort i = 0; i < clsParam.MAX_STATION_NUM; i++)
            {
                byte[] sip = cParam.cSlaveParam.getIpAddSlaveByte(i);
                // The cell order follows the grid columns: station number, an empty ID cell, four
                // octets, occupancy, start checkbox, an empty link-state cell and the debug
                // checkbox. tmrUpdate_Tick fills the ID and link-state cells.
                dgvSlave.Rows.Add((i + 1).ToString(), "", sip[0].ToString(), sip[1].ToString(), sip[2].ToString(), sip[3].ToString(),
                    cParam.cSlaveParam.getOccupancyNum(i).ToString(),
                    cCalc.CheckBitOnOff(start, cParam.getMaxBitNum(), (ushort)(i + 1)), "",
                    cCalc.CheckBitOnOff(debug, cParam.getMaxBitNum(), (ushort)(i + 1)));
            }
            // The combo list depends on occupancy and slave numbers, so it is rebuilt after every
            // grid reload.
            SetStationList();
        }

        /// <summary>
        /// 確認範囲（全No.／通信対象No.）の局番号リスト
        /// </summary>
        private void SetStationList()
        {
            cmbStation.Items.Clear();
            for (ushort i = 0; i < clsParam.MAX_STATION_NUM; i++)
            {
                ushort no = cParam.cSlaveParam.getSlaveNo(i);
                // In the active mode, each row with a nonzero slave number adds every station it
                // occupies. For example, row 0 with slave no 1 and occupancy 2, plus row 1 with
                // slave no 3 and occupancy 1, yields "1","2","3".
                for (ushort k = 0; rdoActiveNo.Checked && (no != 0) && (k < cParam.cSlaveParam.getOccupancyNum(i)); k++)
                {
                    cmbStation.Items.Add((no + k).ToString());
                }
                // In the all-numbers mode, each row adds its own 1-based number, whatever its
                // occupancy.
                if (rdoAllNo.Checked)
                {
                    cmbStation.Items.Add((i + 1).ToString());
                }
            }
            if (cmbStation.Items.Count > 0)
            {
                // Selecting the first entry raises SelectedIndexChanged when the index changes,
                // and that handler redraws the output grid for the station.
                cmbStation.SelectedIndex = 0;
            }
            else
            {
                // With no station to show, the output grid is emptied so it does not keep the old
                // station's data.
                dgvOutput.Rows.Clear();
            }
        }

        /// <summary>
        /// Switching between the two radio buttons always changes rdoAllNo's checked state, so this
        /// single handler catches a switch in either direction.
        /// </summary>
        private void rdoAllNo_CheckedChanged(object sender, EventArgs e)
        {
            SetStationList();
        }

        /// <summary>
        /// 選択中の局（0始まり）
        /// </summary>
        private ushort GetStation()
        {
            // Item text is a 1-based station number, so "3" becomes index 2. An item must be
            // selected; ShowInputData checks SelectedIndex before it calls this.
            return (ushort)(Convert.ToUInt16(cmbStation.SelectedItem) - 1);
        }

        /// <summary>
        /// 入出力データの1行（名称・2進・16進）
        /// </summary>
        private static object[] DataRow(string name, ushort value)
        {
            // For example, 0x00A5 gives the binary column "0000000010100101" and the hex column
            // "00A5".
            return new object[] { name, Convert.ToString(value, 2).PadLeft(16, '0'), value.ToString("X4") };
        }

        /// <summary>
        /// マスタ局出力データ（RY・RWw）の表示
        /// </summary>
        private void ShowOutputData()
        {
            // All RY words are added first and all RWw words after them; btnGridUpdate relies on
            // this row order to split the rows back into the two arrays.
            ushort st = GetStation();
            dgvOutput.Rows.Clear();
            ushort[] ry = cParam.cMasterParam.getRY(st);
            ushort[] rww = cParam.cMasterParam.getRWw(st);
            for (int i = 0; i < cParam.getRXYWordNum(); i++)
            {
                dgvOutput.Rows.Add(DataRow(cParam.RY_NAME + i, ry[i]));
            }
            for (int i = 0; i < cParam.getRWWordNum(); i++)
            {
                dgvOutput.Rows.Add(DataRow(cParam.RWW_NAME + i, rww[i]));
            }
        }

        private void cmbStation_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowOutputData();
        }

        private void btnGridUpdate_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell that is still being edited, so its text is included in the
            // values read below.
            dgvOutput.EndEdit();
            ushort st = GetStation();
            ushort[] ry = new ushort[cParam.getRXYWordNum()];
            ushort[] rww = new ushort[cParam.getRWWordNum()];
            // Only the hex column is parsed, so edits typed into the binary column have no effect.
            for (int i = 0; i < dgvOutput.Rows.Count; i++)
            {
                ushort value;
                // Any row that fails to parse as hex stops the update before setRY or setRWw runs,
                // so none of the rows are stored.
                if (!ushort.TryParse(Convert.ToString(dgvOutput.Rows[i].Cells[colOutHex.Index].Value), System.Globalization.NumberStyles.HexNumber, null, out value))
                {
                    cErrMng.ViewErrMsg_ST(cErrMng.ECODE_MONITOR_INPUT_ERR);
                    return;
                }
                if (i < ry.Length)
                {
                    ry[i] = value;
                }
                else
                {
                    // Rows past the RY words fill RWw from the start. With 4 RY words, row 5 goes
                    // to rww[1].
                    rww[i - ry.Length] = value;
                }
            }
            cParam.cMasterParam.setRY(st, ry);
            cParam.cMasterParam.setRWw(st, rww);
            // Redrawing from cParam turns the typed values into the standard form, so "a" shows as
            // "000A" with its binary string.
            ShowOutputData();
        }

        private void btnGridCancel_Click(object sender, EventArgs e)
        {
            // Edits are thrown away by redrawing the grid from the values stored in cParam.
            ShowOutputData();
        }

        private void btnGridClear_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvOutput.Rows)
            {
                // Only the on-screen cells are set to zero; cParam keeps its values until Update
                // is clicked.
                row.SetValues(DataRow((string)row.Cells[colOutName.Index].Value, 0));
            }
        }

        private void btnMeasurementClear_Click(object sender, EventArgs e)
        {
            // Resets the response-time measurements that ShowInputData shows for the top slave on
            // each tick.
            cParam.cTopSlaveState.initStandardResponseTime();
        }

        private void btnParallelOffClear_Click(object sender, EventArgs e)
        {
            cParam.cTopSlaveState.clearParallelOffCount();
        }

        /// <summary>
        /// 入力値の確認（空欄・型・範囲）。異常時は画面入力エラーを表示して-1を返す
        /// </summary>
        private int CheckNum(string text, int min, int max)
        {
            // The result is the parsed value, or -1 after a message is shown. Callers treat any
            // negative result as failure, so a valid range must not include negative numbers.
            int value;
            string code = null;
            if (string.IsNullOrEmpty(text))
            {
                code = cErrMng.ECODE_MONITOR_BLANK_ERR;
            }
            else if (!int.TryParse(text, out value))
            {
                code = cErrMng.ECODE_MONITOR_TYPE_ERR;
            }
            else if ((value < min) || (value > max))
            {
                // For example, "300" checked against 0..255 parses but is out of range, so this
                // code is shown and -1 is returned.
                code = cErrMng.ECODE_MONITOR_THRESHOLD_OVER;
            }
            else
            {
                return value;
            }
            cErrMng.ViewErrMsg_ST(code);
            return -1;
        }

        /// <summary>
        /// 画面の入力値をパラメータに設定する。入力異常時はfalse
        /// </summary>
        private bool SetParam()
        {
            // Commits any pending grid cell edit, so the slave rows read below include it.
            dgvSlave.EndEdit();
            // Every master field is checked before the combined test, so each invalid field shows
            // its own message in turn.
            int[] ip = {
                CheckNum(txtIp1.Text, cConst.IP1_ADD_MIN, cConst.IP1_ADD_MAX), CheckNum(txtIp2.Text, cConst.IP2_ADD_MIN, cConst.IP2_ADD_MAX),
                CheckNum(txtIp3.Text, cConst.IP3_ADD_MIN, cConst.IP3_ADD_MAX), CheckNum(txtIp4.Text, cConst.IP4_ADD_MIN, cConst.IP4_ADD_MAX) };
            int groupNo = CheckNum(txtGroupNo.Text, cConst.GROUP_NO_MIN, cConst.GROUP_NO_MAX);
            int waitTime = CheckNum(txtWaitTime.Text, cConst.WAIT_TIME_MIN, cConst.WAIT_TIME_MAX);
            int parallelOff = CheckNum(txtParallelOff.Text, cConst.PARALLEL_OFF_MIN, cConst.PARALLEL_OFF_MAX);
            int unitInfo = CheckNum(txtMyUnitInfo.Text, cConst.MY_UNIT_INFO_MIN, cConst.MY_UNIT_INFO_MAX);
            if ((Array.IndexOf(ip, -1) >= 0) || (groupNo < 0) || (waitTime < 0) || (parallelOff < 0) || (unitInfo < 0))
            {
                return false;
            }

            // A fresh bitmap is built from the checkboxes on every call, so stations left
            // unchecked end up with their bits cleared.
            byte[] start = new byte[2];
            byte[] debug = new byte[2];
            ushort slaveNo = 1;
            for (ushort i = 0; i < clsParam.MAX_STATION_NUM; i++)
            {
                DataGridViewCellCollection cells = dgvSlave.Rows[i].Cells;
                int occ = CheckNum(Convert.ToString(cells[colOccupancy.Index].Value), 0, cConst.OCCUPANCY_MAX);
                if (occ < 0)
                {
                    return false;
                }
                byte[] sip = new byte[4];
                for (int j = 0; j < 4; j++)
                {
                    // When a row's occupancy is 0, its octets are not checked and are stored as 0.
                    // The last octet uses the IP4 upper limit and the others use the general one.
                    int octet = (occ == 0) ? 0 : CheckNum(Convert.ToString(cells[colIp1.Index + j].Value), cConst.IP_ADD_MIN, (j == 3) ? cConst.IP4_ADD_MAX : cConst.IP_ADD_MAX);
                    if (octet < 0)
                    {
                        return false;
                    }
                    sip[j] = (byte)octet;
                }
                // Slave rows are written as the loop goes, so if a later row fails, earlier rows
                // are already updated while the master fields are not.
                cParam.cSlaveParam.setIpAddSlaveNum(i, sip);
                cParam.cSlaveParam.setOccupancyNum(i, (ushort)occ);
                // 先頭局番号（占有局数の累計、1始まり）。未使用は0
                if ((occ != 0) && (slaveNo + occ - 1 > cConst.SLAVE_NO_MAX))
                {
                    cErrMng.ViewErrMsg_ST(cErrMng.ECODE_MONITOR_THRESHOLD_OVER);
                    return false;
                }
                cParam.cSlaveParam.setSlaveNo(i, (occ == 0) ? (ushort)0 : slaveNo);
                slaveNo += (ushort)occ;
                cCalc.ControlBitOnOff(cParam.getMaxBitNum(), (ushort)(i + 1), Convert.ToBoolean(cells[colCyclicStart.Index].Value), ref start);
                // Outside debug mode this bit is always cleared, whatever the hidden column holds.
                cCalc.ControlBitOnOff(cParam.getMaxBitNum(), (ushort)(i + 1), DebugMode && Convert.ToBoolean(cells[colDebugState.Index].Value), ref debug);
            }

            // The master values are stored only after every slave row has passed.
            cParam.cMasterParam.setIpAddMasterNum((byte)ip[0], (byte)ip[1], (byte)ip[2], (byte)ip[3]);
            cParam.setGroupNo((byte)groupNo);
            cParam.cMasterParam.setWaitTime((ushort)waitTime);
            cParam.cMasterParam.setParallelOffCount((ushort)parallelOff);
            cParam.cMasterParam.setMyUnitInfo((ushort)unitInfo);
            cParam.cMasterParam.setLinkScanState((ushort)(rdoConstant.Checked ? 1 : 0));
            // Master arbitration can be turned off only in debug mode; otherwise false is stored.
            cParam.cMasterParam.setNoMasterArbitration(DebugMode && chkNoMasterArbitration.Checked);
            cParam.setCyclicSetStart(start);
            cParam.setDebugState(debug);
            return true;
        }

        private void btnCyclicStart_Click(object sender, EventArgs e)
        {
            // A second start while running is ignored, and a start with invalid input stores
            // nothing and builds no controller.
            if (IsCyclicRunning() || !SetParam())
            {
                return;
            }
            cErrMng.ClearShowMsg();
            // Each start builds a new controller that shares this form's parameters, sub-monitor,
            // message queue and error manager.
            cCyclic = new clsCyclicControl(cParam, fSubMoni, msgq, cErrMng);
            // The form reference is given to the controller before ControlStart runs.
            cCyclic.frmMainInstance = this;
            cCyclic.ControlStart();
        }

        private void btnCyclicStop_Click(object sender, EventArgs e)
        {
            if (cCyclic != null)
            {
                // Dropping the reference after ControlStop makes IsCyclicRunning false straight
                // away, which lets the form close and another start run.
                cCyclic.ControlStop();
                cCyclic = null;
            }
        }

        /// <summary>
        /// 状態表示の更新（サイクリック制御は別スレッドのため周期更新）
        /// </summary>
        private void tmrUpdate_Tick(object sender, EventArgs e)
        {
            ledState.ButtonState = cParam.getCyclicTransState();
            ledArbitrate.ButtonState = cParam.getMasterArbitrateState();
            ledDataLink.ButtonState = cParam.getDataLinkState();
            ledState.LedReflesh();
            ledArbitrate.LedReflesh();
            ledDataLink.LedReflesh();
            lblStopFactor.Text = cParam.cTextTable.appConfig_DataLinkStopCause + " : " + cParam.getStopFactor();

            bool running = IsCyclicRunning();
            byte[] start = cParam.getCyclicSetStart();
            // The end code constant is held as a hex string and parsed in base 16, so it can be
            // compared with the numeric EndCode entries.
            ushort occupancyErr = Convert.ToUInt16(cParam.ENDCODE_ERR_OCCUPANCY, 16);
            // The link state is chosen by priority: unused row, occupancy error, then normal or
            // error data link while running, and otherwise the stored start bit (ON/OFF).
            for (ushort i = 0; i < clsParam.MAX_STATION_NUM; i++)
            {
                ushort no = cParam.cSlaveParam.getSlaveNo(i);
                string state;
                if (no == 0)
                {
                    state = cParam.StateNotSet;
                }
                else if (cParam.EndCode[i] == occupancyErr)
                {
                    state = cParam.StateOccpancyErr;
                }
                else if (running && (cParam.getSlaveDataLinkState((ushort)(no - 1)) == cParam.LED_NORMAL))
                {
                    state = cParam.StateCyclic;
                }
                else if (running && (cParam.getSlaveDataLinkState((ushort)(no - 1)) == cParam.LED_ERROR))
                {
                    state = cParam.StatePararellOff;
                }
                else
                {
                    state = cCalc.CheckBitOnOff(start, cParam.getMaxBitNum(), (ushort)(i + 1)) ? cParam.StateStartON : cParam.StateStartOFF;
                }
                dgvSlave.Rows[i].Cells[colLinkState.Index].Value = state;
                dgvSlave.Rows[i].Cells[colSlaveId.Index].Value = (no == 0) ? "" : cParam.getSlaveId((ushort)(no - 1));
            }
            ShowInputData();
        }

        /// <summary>
        /// スレーブ局入力データ・通知情報・スレーブ局No.1状態の表示
        /// </summary>
        private void ShowInputData()
        {
            // Skipped when the station list is empty, because GetStation needs a selected item.
            if (cmbStation.SelectedIndex >= 0)
            {
                ushort st = GetStation();
                ushort[] rx = cParam.cMasterParam.getRX(st);
                ushort[] rwr = cParam.cMasterParam.getRWr(st);
                int rxNum = cParam.getRXYWordNum();
                // For example, with 4 RX words, i = 5 shows RWr1 from rwr[1].
                for (int i = 0; i < rxNum + cParam.getRWWordNum(); i++)
                {
                    object[] row = (i < rxNum) ? DataRow(cParam.RX_NAME + i, rx[i]) : DataRow(cParam.RWR_NAME + (i - rxNum), rwr[i - rxNum]);
                    // Existing rows are overwritten in place and rows are added only when the grid
                    // is short, so the grid is not cleared and rebuilt on every tick.
                    if (i < dgvInput.Rows.Count)
                    {
                        dgvInput.Rows[i].SetValues(row);
                    }
                    else
                    {
                        dgvInput.Rows.Add(row);
                    }
                }
            }

            // 通知情報（一覧で選択したスレーブの先頭局）
            ushort slaveNo = (dgvSlave.CurrentRow == null) ? (ushort)0 : cParam.cSlaveParam.getSlaveNo((ushort)dgvSlave.CurrentRow.Index);
            if (slaveNo != 0)
            {
                ushort ix = (ushort)(slaveNo - 1);
                // Row indices match the slot order set up in SetObjectName, and AllocateValue
                // picks the value column.
                dgvNotice.Rows[cParam.AllocateSlaveVendorCode].Cells[cParam.AllocateValue].Value = cParam.getSlaveVendorCode(ix);
                dgvNotice.Rows[cParam.AllocateSlaveTypeNameCode].Cells[cParam.AllocateValue].Value = cParam.getSlaveTypeNameCode(ix);
                dgvNotice.Rows[cParam.AllocateSlaveMachineVer].Cells[cParam.AllocateValue].Value = cParam.getSlaveMachineVer(ix);
                dgvNotice.Rows[cParam.AllocateSlaveUnitInfo].Cells[cParam.AllocateValue].Value = cParam.getSlaveUnitInfo(ix);
                dgvNotice.Rows[cParam.AllocateSlaveErrCode].Cells[cParam.AllocateValue].Value = cParam.getSlaveErrCode(ix);
                dgvNotice.Rows[cParam.AllocateSlaveMngInfo].Cells[cParam.AllocateValue].Value = cParam.getSlaveMngInfo(ix);
                dgvNotice.Rows[6].Cells[cParam.AllocateValue].Value = cParam.getSlaveProtVer(ix).ToString();
                dgvNotice.Rows[7].Cells[cParam.AllocateValue].Value = cParam.getSlaveId(ix);
            }

            // スレーブ局No.1の応答時間（試験項目1.5(1)が参照する）
            double ave = 0, max = 0, min = 0;
            // The three times are stored back into cParam as strings with three decimals, and the
            // label below reads those stored strings.
            cParam.cTopSlaveState.getStarndardResponseTime(ref ave, ref max, ref min);
            cParam.setStandardResTimeAve(ave.ToString("F3"));
            cParam.setStandardResTimeMax(max.ToString("F3"));
            cParam.setStandardResTimeMin(min.ToString("F3"));
            lblDataCount.Text = cParam.NameMeasurementDataCount + " : " + cParam.cTopSlaveState.getDataCount();
            lblScanTime.Text = cParam.NameScanTime + "  " + cParam.NameScanAve + " " + cParam.getStandardResTimeAve() + " / "
                + cParam.NameScanMax + " " + cParam.getStandardResTimeMax() + " / " + cParam.NameScanMin + " " + cParam.getStandardResTimeMin();
            lblParallelOffCount.Text = cParam.NameStateParallelOffCount + " : " + cParam.cTopSlaveState.getParallelOffCount();
        }

        /// <summary>
        /// エラーメッセージ（画面表示）
        /// </summary>
        private void ErrMng_StatusChanged(string rmsg, bool flg)
        {
            // Events from a worker thread are posted with BeginInvoke, so the caller does not wait
            // for the label to update.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(() => lblMessage.Text = rmsg));
            }
            else
            {
                lblMessage.Text = rmsg;
            }
        }

        /// <summary>
        /// エラーメッセージ（ダイアログ表示）
        /// </summary>
        private void ErrMng_ShowStatusChanged(string message, string title, string buttonL, string buttonR, ushort msgtype, bool btn1_show)
        {
            if (this.InvokeRequired)
            {
                // The method calls itself again on the UI thread with the same arguments, so the
                // dialog is always created there.
                this.BeginInvoke(new Action(() => ErrMng_ShowStatusChanged(message, title, buttonL, buttonR, msgtype, btn1_show)));
                return;
            }
            // The dialog is modal and owned by this form, so the main screen is blocked until it
            // is closed.
            new frmMessage(message, title, buttonL, buttonR, msgtype, btn1_show).ShowDialog(this);
        }

        /// <summary>
        /// メッセージ表示（OKのみ）
        /// </summary>
        private void ShowMessage(string message)
        {
            // The left button text is empty and the button is disabled, which leaves OK as the
            // only choice.
            frmMessage fMsg = new frmMessage(message, this.Text, "", cParam.cTextTable.appConfig_OK);
            fMsg.buttonL_Enable = false;
            fMsg.ShowDialog(this);
        }

        private void btnShowMessage_Click(object sender, EventArgs e)
        {
            // Labels are set on every click; if the monitor is already visible, it is neither
            // moved nor shown again.
            fSubMoni.SetObjectName(cParam.NameReqData, cParam.NameAnsData, cParam.NameSubMoniClear, cParam.NameSubMoniClose, cParam.NameMessageRun, cParam.NameMessageStop);
            if (!fSubMoni.Visible)
            {
                // Updating is started before the window is positioned and shown.
                fSubMoni.UpdateSubMonitorStart();
                fSubMoni.SetShowPlace(this.Left, this.Top, this.Width, this.Height);
                fSubMoni.Show(this);
            }
        }

        /// <summary>
        /// 時間のかかる処理を別スレッドで実行し、終了まで画面処理を続ける
        /// （受信ポートが開けない等の例外は結果なしとして呼出し側が扱う）
        /// </summary>
        internal static void RunOffUi(ThreadStart work)
        {
            // Exceptions from the work are swallowed, so callers judge success from the results
            // the work leaves behind, not from an error.
            Thread thrd = new Thread(() => { try { work(); } catch (Exception) { } });
            thrd.IsBackground = true;
            thrd.Start();
            // The UI thread keeps processing window messages through DoEvents every 20 ms, and
            // this call returns only after the worker thread has finished.
            while (thrd.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// ツールのNIC情報（IPv4）を取得し、マスタIPアドレスのNICを返す（なければnull）
        /// </summary>
        private NicInfo GetToolNic()
        {
            // SetParam runs first so the master IP used for the match is the one now on screen;
            // invalid input returns null.
            if (!SetParam())
            {
                return null;
            }
            // The NIC list is rebuilt on every call and holds one entry per IPv4 address, so one
            // adapter can appear more than once.
            cParam.toolNicInfo.Clear();
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation addr in nic.GetIPProperties().UnicastAddresses)
                {
                    if (addr.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        NicInfo info = new NicInfo();
                        info.IpAddr = addr.Address.ToString();
                        // The MAC bytes become uppercase hex without separators, for example
                        // 00-1A-2B-3C-4D-5E gives "001A2B3C4D5E"; shorter addresses are padded
                        // with '0' on the right to 12 characters.
                        info.MacAddr = string.Concat(nic.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2"))).PadRight(12, '0');
                        cParam.toolNicInfo.Add(info);
                    }
                }
            }
            // Matches by string form of the address and returns the first match, or null if no
            // local address equals the master IP.
            return cParam.toolNicInfo.Find(n => n.IpAddr == cParam.cMasterParam.getIpAddMasterString());
        }

        private void btnNodeSearch_Click(object sender, EventArgs e)
        {
            NicInfo nic = GetToolNic();
            if (nic != null)
            {
                // The node search gets its own new queue rather than the cyclic queue, and it runs
                // off the UI thread through RunOffUi.
                clsNodeConnect cNode = new clsNodeConnect(cParam, nic, new Queue<clsDataMng>());
                RunOffUi(cNode.NodeSearchControl);
            }
            // Results are read from cNodeSearchParam.RcvData; an error message is shown when no
            // NIC matched or when no responses are listed.
            if ((nic == null) || (cParam.cNodeSearchParam.RcvData.Count == 0))
            {
                ShowMessage(cParam.cTextTable.appConfig_MessageNodeSearchErr);
                return;
            }
            new frmNodeSearch(cParam).ShowDialog(this);
        }

        private void btnIpAddrSet_Click(object sender, EventArgs e)
        {
            NicInfo nic = GetToolNic();
            if (nic == null)
            {
                ShowMessage(cParam.cTextTable.appConfig_MessageIpSetErr);
                return;
            }
            new frmIpAddrSet(cParam, nic).ShowDialog(this);
        }

        private void btnTestList_Click(object sender, EventArgs e)
        {
            if ((fTestList == null) || fTestList.IsDisposed)
            {
                fTestList = new frmTestList(cParam);
            }
            fTestList.Show(this);
            fTestList.Activate();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Settings are saved only when not running and the checkbox is set. Close is called
            // whether or not the save succeeded, and FormClosing still refuses to close while
            // running.
            if (!IsCyclicRunning() && chkSave.Checked)
            {
                SaveSetting();
            }
            this.Close();
        }

        /// <summary>
        /// 画面の設定を設定ファイルに保存する（マスタIPアドレス含む）
        /// </summary>
        private bool SaveSetting()
        {
            // The screen input is validated and stored first, so the saved file and Settings match
            // what is on screen.
            if (!SetParam())
            {
                return false;
            }
            try
            {
                // The config file is written first, then the Settings values; an exception in
                // either one shows the save error and returns false.
                cConfig.SaveConfigFile();
                byte[] ip = cParam.cMasterParam.getIpAddMasterByte();
                Settings.Default.IpAddMaster1 = ip[0];
                Settings.Default.IpAddMaster2 = ip[1];
                Settings.Default.IpAddMaster3 = ip[2];
                Settings.Default.IpAddMaster4 = ip[3];
                Settings.Default.MyUnitInfo = cParam.cMasterParam.getMyUnitInfo();
                Settings.Default.Save();
            }
            catch (Exception)
            {
                cErrMng.ViewErrMsg_ST(cErrMng.ECODE_END_SETTING_SAVE);
                return false;
            }
            return true;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // The setting is reloaded and the screen refreshed only when the import dialog
                // returns true.
                if (new clsSetFileControl(cParam.cTextTable).ViewImportDialog())
                {
                    ReadSetting();
                    ShowMessage(cParam.cTextTable.frmMain_FileInportComplete);
                }
            }
            catch (Exception)
            {
                cErrMng.ViewErrMsg_ST(cErrMng.ECODE_SET_FILE_FILEREAD);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The current screen is saved first; if that fails, the && stops the export dialog
                // from opening.
                if (SaveSetting() && new clsSetFileControl(cParam.cTextTable).ViewExportDialog())
                {
                    ShowMessage(cParam.cTextTable.frmMain_FileExportComplete);
                }
            }
            catch (Exception)
            {
                cErrMng.ViewErrMsg_ST(cErrMng.ECODE_SET_FILE_OUTPUT_IMPROPER);
            }
        }

        private void btnParamClear_Click(object sender, EventArgs e)
        {
            // 設定を既定値に戻して読み直す
            Settings.Default.Reset();
            // ReadSetting reads the config file again as well, and the master IP, port and unit
            // info come from the reset Settings.
            ReadSetting();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // サイクリック伝送中は終了不可
            if (IsCyclicRunning())
            {
                // Setting e.Cancel keeps the form open; the timer and sub-monitor are left
                // running.
                e.Cancel = true;
                ShowMessage(cParam.cTextTable.appConfig_CloseErr);
                return;
            }
            // The timer and monitor updates are stopped before the sub-monitor is disposed.
            this.tmrUpdate.Stop();
            fSubMoni.UpdateSubMonitorStop();
            fSubMoni.Dispose();
        }
    }
}
