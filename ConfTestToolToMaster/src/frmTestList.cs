/*
 * Shows one grid row for each entry of cParam.testData, with its number, item, a mandatory or
 * option category, a result mark and a button column. All captions come from cParam.cTextTable.
 * RefreshList clears and rebuilds every row. It runs once in the constructor and again after each
 * frmTestInput dialog closes, so edits made in the dialog show up in the list.
 */
using System;
using System.Windows.Forms;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// テストリスト画面
    /// </summary>
    public partial class frmTestList : Form
    {
        private clsParam cParam;

        public frmTestList(clsParam param)
        {
            InitializeComponent();
            cParam = param;
            clsMasterTextTable t = cParam.cTextTable;
            this.Text = t.LIST_FormName;
            this.colTestNo.HeaderText = t.LIST_TestNo;
            this.colTestItem.HeaderText = t.LIST_TestItem;
            this.colTestSection.HeaderText = t.LIST_TestSection;
            this.colResult.HeaderText = t.LIST_Result;
            this.colButton.HeaderText = t.LIST_Button;
            this.colButton.Text = t.LIST_Input;
            this.colButton.UseColumnTextForButtonValue = true;
            this.btnClose.Text = t.LIST_Close;
            RefreshList();
        }

        /// <summary>
        /// 一覧の表示更新
        /// </summary>
        public void RefreshList()
        {
            clsMasterTextTable t = cParam.cTextTable;
            dgvList.Rows.Clear();
            foreach (clsTestSet test in cParam.testData)
            {
                string category = (test.getTestCategory() == eTestCategory.mandatory) ? t.LIST_Mondatory : t.LIST_Option;
                // An unsupported test shows the unsupported mark whatever its result; only
                // supported tests show pass or fail.
                string result = test.getSupport() ? (test.getResult() ? t.MARK_Pass : t.MARK_Fail) : t.MARK_UnSupport;
                dgvList.Rows.Add(test.getTestNo(), test.getTestItem(), category, result);
            }
        }

        private void dgvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, and clicks on other columns are ignored. The row
            // index is passed on as the test index, which matches because RefreshList adds rows in
            // testData order.
            if ((e.RowIndex >= 0) && (e.ColumnIndex == colButton.Index))
            {
                frmTestInput fInput = new frmTestInput(cParam, e.RowIndex);
                fInput.ShowDialog(this);
                fInput.Dispose();
                RefreshList();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
