/*
 * Lets the user step through the items in cParam.testData one at a time and enter results.
 * ShowTest copies the item at an index into the labels, the detail grid, the support box, the
 * result buttons and the remarks, and StoreTest writes them back into the same item. Every button
 * calls StoreTest before it shows an item again or closes, so edits are carried from item to item.
 * The judge column works with the marks array, whose positions are converted to and from
 * eTestResult values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// テスト結果入力画面
    /// </summary>
    public partial class frmTestInput : Form
    {
        private clsParam cParam;
        private int testIndex;
        /// <summary>
        /// Both ShowTest and StoreTest convert between array positions and enum values, so this
        /// order must match the enum.
        /// </summary>
        private string[] marks;                 // eTestResultの順（NONE, PASS, FAIL）

        public frmTestInput(clsParam param, int index)
        {
            InitializeComponent();
            cParam = param;
            clsMasterTextTable t = cParam.cTextTable;
            marks = new string[] { t.MARK_None, t.MARK_Pass, t.MARK_Fail };
            this.colJudge.Items.AddRange(marks);
            this.Text = t.INPUT_FormName;
            this.lblTestMethod.Text = t.INPUT_TestMethod;
            this.chkSupport.Text = t.INPUT_Support;
            this.grpResult.Text = t.INPUT_TestResult;
            this.rdoPass.Text = t.MARK_Pass;
            this.rdoFail.Text = t.MARK_Fail;
            this.lblRemarks.Text = t.REQ_L_Remarks;
            this.btnDataCheck.Text = t.INPUT_DataCheck;
            this.btnBack.Text = t.INPUT_Back;
            this.btnNext.Text = t.INPUT_Next;
            this.btnOK.Text = t.INPUT_OK;
            ShowTest(index);
        }

        /// <summary>
        /// 試験項目の表示
        /// </summary>
        private void ShowTest(int index)
        {
            clsMasterTextTable t = cParam.cTextTable;
            testIndex = index;
            clsTestSet test = cParam.testData[testIndex];
            lblTestNo.Text = t.INPUT_TestNo + " : " + test.getTestNo();
            lblTestItem.Text = t.INPUT_TestItem + " : " + test.getTestItem();
            // Any category other than mandatory is shown as optional.
            lblTestSection.Text = t.INPUT_TestSection + " : " + ((test.getTestCategory() == eTestCategory.mandatory) ? t.LIST_Mondatory : t.LIST_Option);
            txtTestMethod.Text = test.getTestMethod();
            colItem.HeaderText = test.getHeadItem();
            colSubItem.HeaderText = test.getHeadSubItem();
            colParam.HeaderText = test.getHeadParam();
            colJudge.HeaderText = test.getHeadResult();
            // An empty header hides its column.
            colItem.Visible = (test.getHeadItem() != "");
            colSubItem.Visible = (test.getHeadSubItem() != "");
            colParam.Visible = (test.getHeadParam() != "");
            colJudge.Visible = (test.getHeadResult() != "");

            // Rows are rebuilt in the order of the detail list, so StoreTest can pair row i with
            // details[i].
            dgvDetail.Rows.Clear();
            foreach (clsTestResult detail in test.getDetailResult())
            {
                // A cell without its flag shows an empty parameter or a blank judge; the result's
                // numeric value indexes marks, for example FAIL gives marks[2].
                int row = dgvDetail.Rows.Add(detail.Item, detail.SubItem, detail.flg_param ? detail.param : "", detail.flg_result ? marks[(int)detail.result] : null);
                dgvDetail.Rows[row].Cells[colParam.Index].ReadOnly = !detail.flg_param;
                dgvDetail.Rows[row].Cells[colJudge.Index].ReadOnly = !detail.flg_result;
            }
            chkSupport.Checked = test.getSupport();
            rdoPass.Checked = test.getResult();
            // Both buttons are set from one bool, so false always shows Fail selected.
            rdoFail.Checked = !test.getResult();
            txtRemarks.Text = test.getRemarks();
            // These limits keep btnBack and btnNext from moving the index out of range.
            btnBack.Enabled = (testIndex > 0);
            btnNext.Enabled = (testIndex < cParam.testData.Count - 1);
        }

        /// <summary>
        /// 入力内容を試験項目に格納
        /// </summary>
        private void StoreTest()
        {
            // Commits the cell still being edited; without this, the last typed value is lost.
            dgvDetail.EndEdit();
            clsTestSet test = cParam.testData[testIndex];
            List<clsTestResult> details = test.getDetailResult();
            for (int i = 0; i < details.Count; i++)
            {
                if (details[i].flg_param)
                {
                    // A null cell is stored as an empty string.
                    details[i].param = Convert.ToString(dgvDetail.Rows[i].Cells[colParam.Index].Value);
                }
                if (details[i].flg_result)
                {
                    // IndexOf gives -1 for a blank or unknown cell, which Math.Max turns into 0,
                    // the first mark (NONE).
                    details[i].result = (eTestResult)Math.Max(0, Array.IndexOf(marks, dgvDetail.Rows[i].Cells[colJudge.Index].Value));
                }
            }
            test.setSupport(chkSupport.Checked);
            test.setResult(rdoPass.Checked);
            test.setRemarks(txtRemarks.Text);
        }

        private void btnDataCheck_Click(object sender, EventArgs e)
        {
            StoreTest();
            clsTestSet test = cParam.testData[testIndex];
            if (test.getFlgAutoCheck())
            {
                // Runs after StoreTest so the check sees the current inputs; ShowTest then
                // displays any values it changed.
                test.autoCheck(cParam);
            }
            ShowTest(testIndex);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            StoreTest();
            // Reached only when btnBack is enabled, that is when testIndex is above 0.
            ShowTest(testIndex - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            StoreTest();
            ShowTest(testIndex + 1);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            StoreTest();
            this.Close();
        }
    }
}
