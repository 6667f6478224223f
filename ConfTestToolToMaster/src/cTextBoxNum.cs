/*
 * A text box whose typed input is limited to the digits 0 to 9 and backspace (0x08); every other
 * key press is marked handled and dropped.
 */
using System.Windows.Forms;

namespace Conf_TestTool_ToMaster
{
    class cTextBoxNum : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == 0x08))
            {
                // 数値と廃棄キー以外は、イベント削除
            }
            else
            {
                e.Handled = true;
            }
        }
    }
}
