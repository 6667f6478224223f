/*
 * The startup menu form builds one clsParam, shared with every screen it opens, and replaces its
 * text table with the Japanese one when the UI language is "ja". It then runs the startup
 * settings-file check and app-config setup before the designer layout is created. The buttons open
 * the request and main screens modally with that same cParam, write the result log, and save or
 * restore backups through clsTestInputBackUp. Each outcome is reported through a frmMessage
 * dialog. SetObjectName fills every caption from the text table, so it must run after
 * InitializeComponent has created the controls.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// メニュー画面（起動画面）
    /// </summary>
    public partial class frmMenu : Form
    {
        // 全画面で共有するパラメータ
        public clsParam cParam;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmMenu()
        {
            // Any culture other than Japanese keeps whichever text table clsParam already holds.
            cParam = new clsParam();
            // 日本語環境では日本語テキストテーブルを使用する
            if (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ja")
            {
                cParam.cTextTable = new clsMasterTextTableJpn();
            }
            // The version is read after the table swap, so it comes from the table that is
            // actually in use.
            cParam.TestToolVer = cParam.cTextTable.MENU_T_Ver;

            // 起動時の設定ファイル処理
            try
            {
                new clsSetFileControl(cParam.cTextTable).checkLeadBkUserSetting();
            }
            catch (Exception)
            {
                // 読めないバックアップは削除済み。現在の設定のまま起動する
            }
            // This runs whether or not the backup check above threw.
            new clsInitAppConfig().setInitConfigParam();

            InitializeComponent();
            // Must follow InitializeComponent, because the labels and buttons are null until it
            // has run.
            SetObjectName();
        }

        /// <summary>
        /// 画面表示文字列の設定
        /// </summary>
        private void SetObjectName()
        {
            clsMasterTextTable t = cParam.cTextTable;
            this.Text = t.MENU_F_Name;
            this.lblToolName.Text = t.MENU_L_ToolName;
            this.lblVer.Text = t.MENU_L_Ver + cParam.TestToolVer;
            this.btnStep1.Text = t.MENU_B_Step1;
            this.btnStep2.Text = t.MENU_B_Step2;
            this.btnStep3.Text = t.MENU_B_Step3;
            this.btnSave.Text = t.MENU_B_Save;
            this.btnLoad.Text = t.MENU_B_Load;
            this.btnExit.Text = t.MENU_B_Exit;
            this.chkDebugMode.Text = t.MENU_B_DebugMode;
        }

        /// <summary>
        /// メッセージ表示（OKのみ）
        /// </summary>
        private void ShowMessage(string message)
        {
            // With an empty left caption and the left button disabled, only the right-hand OK
            // button is usable.
            frmMessage fMsg = new frmMessage(message, this.Text, "", cParam.cTextTable.MENU_B_MessageBoxOK);
            fMsg.buttonL_Enable = false;
            fMsg.ShowDialog(this);
        }

        /// <summary>
        /// 確認メッセージ表示（はい／いいえ）
        /// </summary>
        private bool ShowQuestion(string message)
        {
            frmMessage fMsg = new frmMessage(message, this.Text, cParam.cTextTable.MENU_B_MessageBoxYes, cParam.cTextTable.MENU_B_MessageBoxNo);
            fMsg.ShowDialog(this);
            // Only the left (Yes) button counts as consent; any other way of closing the dialog
            // returns false.
            return fMsg.selectButton == frmMessage.eSelectButton.Left;
        }

        private void btnStep1_Click(object sender, EventArgs e)
        {
            frmRequest fRequest = new frmRequest(cParam);
            fRequest.ShowDialog(this);
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            fRequest.Dispose();
        }

        private void btnStep2_Click(object sender, EventArgs e)
        {
            frmMain fMain = new frmMain(cParam);
            // The checkbox is read at click time, so a toggle applies to the next time the main
            // screen is opened.
            fMain.DebugMode = this.chkDebugMode.Checked;
            fMain.ShowDialog(this);
            fMain.Dispose();
        }

        private void btnStep3_Click(object sender, EventArgs e)
        {
            string fname;
            try
            {
                fname = new clsOutputResultLog().LogWrite(cParam);
            }
            catch (Exception)
            {
                // On failure the handler returns early, and no file name is shown.
                ShowMessage(cParam.cTextTable.MENU_M_ErrWriteLog);
                return;
            }
            // The returned file name appears on a second line under the success text.
            ShowMessage(cParam.cTextTable.MENU_M_WriteLog + "\n" + fname);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            clsTestInputBackUp cBackUp = new clsTestInputBackUp();
            cBackUp.BackupWrite(cParam);
            cBackUp.RequestBackupWrite(cParam);
            // The completion message follows both writes, test input first and then the request.
            ShowMessage(cParam.cTextTable.MENU_M_CompSave);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            clsTestInputBackUp cBackUp = new clsTestInputBackUp();
            // Both backup files must exist before the user is asked; if either is missing, the
            // same load error appears.
            if (!cBackUp.CheckBackupFile() || !cBackUp.CheckBackupFileRequest())
            {
                ShowMessage(cParam.cTextTable.MENU_ERR_Load);
                return;
            }
            if (ShowQuestion(cParam.cTextTable.MENU_M_Load))
            {
                // Because && short-circuits, the request backup is read only if the first read
                // returned true.
                if (cBackUp.BackupRead(cParam) && cBackUp.RequestBackupRead(cParam))
                {
                    ShowMessage(cParam.cTextTable.MENU_M_CompLoad);
                }
                else
                {
                    ShowMessage(cParam.cTextTable.MENU_ERR_Load);
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // The form closes only on Yes.
            if (ShowQuestion(cParam.cTextTable.MENU_M_Close))
            {
                this.Close();
            }
        }
    }
}
