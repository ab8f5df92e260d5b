/*
 * TextBox that accepts only digits and control keys; char.IsDigit also passes other Unicode
 * decimal digits, such as full-width ones.
 */
using System.Windows.Forms;

namespace BettingTicketAutoBuyToolForDesktop.CustomData
{
    /// <summary>
    /// 数字のみ入力できるテキストボックス
    /// </summary>
    public class NumericTextBox : TextBox
    {
        /// <summary>
        /// 数字と制御文字(BackSpace等)以外のキー入力を無効にする
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                // Handled keeps the character out of the text, while base still raises KeyPress.
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
    }
}
