/*
 * Starts the Windows Forms application with visual styles enabled and runs the frmMenu form until
 * it closes.
 */
using System;
using System.Windows.Forms;

namespace Conf_TestTool_ToMaster
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMenu());
        }
    }
}
