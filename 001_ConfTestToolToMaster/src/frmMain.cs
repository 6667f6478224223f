using System.Windows.Forms;

namespace Conf_TestTool_ToMaster
{
    /// <summary>
    /// サイクリック運転画面
    /// </summary>
    public partial class frmMain : Form
    {
        private clsParam cParam;

        /// <summary>
        /// コンストラクタ（clsCyclicControlを生成しないこと）
        /// </summary>
        public frmMain(clsParam param)
        {
            cParam = param;
        }
    }
}
