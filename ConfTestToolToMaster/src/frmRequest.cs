/*
 * Shows and edits the requester and equipment details held in the shared clsParam object. The
 * constructor sets every caption from the text table and loads the station list, then calls
 * ShowData to copy cParam.requestData into the controls. ShowData and StoreData mirror each other:
 * public string fields are matched by reflection to controls named "txt" plus the field name, the
 * 6×4 deliverable grid is reached by control name, and the station and IF check box are handled
 * directly. OK and Export call StoreData before they act, and Import calls ShowData again after a
 * successful load.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// 依頼者情報入力画面
    /// </summary>
    public partial class frmRequest : Form
    {
        /// <summary>
        /// Shared with the caller, which sees the edits because requestData is written in place.
        /// </summary>
        private clsParam cParam;

        public frmRequest(clsParam param)
        {
            InitializeComponent();
            cParam = param;
            clsMasterTextTable t = cParam.cTextTable;
            this.Text = t.REQ_F_Name;
            this.lblFormName.Text = t.REQ_L_FormName;
            this.grpRequester.Text = t.REQ_G_Requester;
            this.lblCompanyName.Text = t.REQ_L_CompanyName;
            this.lblOfficerName.Text = t.REQ_L_OfficerName;
            this.lblIDNum.Text = t.REQ_L_IDNum;
            this.lblDepartment.Text = t.REQ_L_Department;
            this.lblPosition.Text = t.REQ_L_Position;
            this.lblContactName.Text = t.REQ_L_ContactName;
            this.lblAddressNum.Text = t.REQ_L_PostalCode;
            this.lblAddress.Text = t.REQ_L_AddressNum;
            this.lblMailAddress.Text = t.REQ_L_Email;
            this.lblTellNo.Text = t.REQ_L_TelNo;
            this.lblFAXNo.Text = t.REQ_L_FaxNo;
            this.grpEquipment.Text = t.REQ_G_Equipment;
            this.lblDevice.Text = t.REQ_L_Device;
            this.lblProductName.Text = t.REQ_L_ProductName;
            this.lblModel.Text = t.REQ_L_Model;
            this.lblModelType.Text = t.REQ_L_ModelType;
            this.lblModelCode.Text = t.REQ_L_ModelCode;
            this.lblStation.Text = t.REQ_L_Station;
            // Empty entries are skipped, so combo indices need not match positions in
            // REQ_C_Station; ShowData therefore selects the station by text.
            foreach (string station in t.REQ_C_Station)
            {
                if (station != "")
                {
                    this.cmbStation.Items.Add(station);
                }
            }
            this.lblSLMPStation.Text = t.REQ_T_SLMPStation;
            this.grpVer.Text = t.REQ_G_Ver;
            this.lblVerHW.Text = t.REQ_L_VerHW;
            this.lblVerSW.Text = t.REQ_L_VerSW;
            this.lblVerOther.Text = t.REQ_L_VerOther;
            this.chkIF.Text = t.REQ_C_IF;
            this.lblIFProductName.Text = t.REQ_L_IFProductName;
            this.lblIFModel.Text = t.REQ_L_IFModel;
            this.grpIFVer.Text = t.REQ_G_IFVer;
            this.lblIFVerHW.Text = t.REQ_L_IFVerHW;
            this.lblIFVerSW.Text = t.REQ_L_IFVerSW;
            this.lblIFVerOther.Text = t.REQ_L_IFVerOther;
            this.lblTestCompletionDate.Text = t.REQ_L_CompDate;
            this.grpSubmission.Text = t.REQ_G_Submission;
            this.lblColDeliverable.Text = t.REQ_L_Deliverable;
            this.lblColNumber.Text = t.REQ_L_Number;
            this.lblColSubmissionDate.Text = t.REQ_L_SubmissionDate;
            this.lblColRemarks.Text = t.REQ_L_Remarks;
            this.grpDemandMatters.Text = t.REQ_G_DemandMatters;
            this.btnOK.Text = t.REQ_B_OK;
            this.btnImport.Text = t.REQ_B_IMPORT;
            this.btnExport.Text = t.REQ_B_EXPORT;
            // Must come after the station items are added, because ShowData selects among them.
            ShowData();
        }

        /// <summary>
        /// 提出物の入力欄（行, 列）
        /// </summary>
        private TextBox Deliverable(int row, int col)
        {
            // The name joins row and column, so (2, 3) finds "txtDeliverable23"; Find searches
            // nested containers, and indexing [0] throws if no such box exists.
            return (TextBox)this.Controls.Find("txtDeliverable" + row + col, true)[0];
        }

        /// <summary>
        /// 依頼者情報の表示（文字列項目は同名の入力欄 txt＋項目名）
        /// </summary>
        private void ShowData()
        {
            cRequestData rData = cParam.requestData;
            // Only string fields with exactly one matching control are copied; the deliverable
            // array, station and IF flag are set separately below.
            foreach (FieldInfo fi in typeof(cRequestData).GetFields())
            {
                Control[] box = this.Controls.Find("txt" + fi.Name, true);
                if ((fi.FieldType == typeof(string)) && (box.Length == 1))
                {
                    box[0].Text = (string)fi.GetValue(rData);
                }
            }
            // The bounds 6 and 4 must match both the Deliverable array and the txtDeliverable
            // controls, or an index or lookup fails.
            for (int row = 0; row < 6; row++)
            {
                for (int col = 0; col < 4; col++)
                {
                    Deliverable(row, col).Text = rData.Deliverable[row, col];
                }
            }
            // 1・2行目の提出物名はログと同じ固定名称
            Deliverable(0, 0).Text = cParam.cTextTable.REQ_T_TestResult;
            // These fixed names overwrite what the data held, and StoreData later writes them back
            // into the data.
            Deliverable(1, 0).Text = cParam.cTextTable.REQ_T_TestProgram;
            // IndexOf gives -1 for a missing or null station, which Math.Max turns into 0, the
            // first item; this needs at least one non-empty station entry.
            cmbStation.SelectedIndex = Math.Max(0, cmbStation.Items.IndexOf(rData.Station));
            chkIF.Checked = rData.IFCheck;
            // Called directly so the IF fields' enabled state follows the box even when Checked
            // did not change.
            chkIF_CheckedChanged(chkIF, EventArgs.Empty);
        }

        /// <summary>
        /// 入力内容を依頼者情報に格納
        /// </summary>
        private void StoreData()
        {
            cRequestData rData = cParam.requestData;
            foreach (FieldInfo fi in typeof(cRequestData).GetFields())
            {
                Control[] box = this.Controls.Find("txt" + fi.Name, true);
                if ((fi.FieldType == typeof(string)) && (box.Length == 1))
                {
                    // Writes into the same requestData instance that ShowData read.
                    fi.SetValue(rData, box[0].Text);
                }
            }
            for (int row = 0; row < 6; row++)
            {
                for (int col = 0; col < 4; col++)
                {
                    rData.Deliverable[row, col] = Deliverable(row, col).Text;
                }
            }
            // A null selection is stored as an empty string by Convert.ToString.
            rData.Station = Convert.ToString(cmbStation.SelectedItem);
            rData.IFCheck = chkIF.Checked;
        }

        private void chkIF_CheckedChanged(object sender, EventArgs e)
        {
            txtIFProductName.Enabled = chkIF.Checked;
            txtIFModel.Enabled = chkIF.Checked;
            // Disabling the group also disables the version boxes inside it.
            grpIFVer.Enabled = chkIF.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only this path and Export store the inputs; closing the dialog any other way leaves
            // requestData unchanged.
            StoreData();
            this.Close();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // On false the screen keeps its current contents; on true ShowData reads
            // cParam.requestData again.
            if (new clsTestInputBackUp().RequestImport(cParam))
            {
                ShowData();
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Stored first so the export includes edits not yet confirmed with OK.
            StoreData();
            new clsTestInputBackUp().RequestExport(cParam);
        }
    }
}
