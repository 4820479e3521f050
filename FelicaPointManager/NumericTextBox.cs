/*
 * A TextBox that drops typed characters other than ASCII digits, control characters and, when
 * AllowSpace is set, the space.
 */
using System.Windows.Forms;

namespace FelicaPointManager
{
    /// <summary>
    /// 数字と編集キーだけを入力できるテキストボックス
    /// </summary>
    public class NumericTextBox : TextBox
    {
        /// <summary>
        /// スペースの入力を許可するかどうか
        /// </summary>
        public bool AllowSpace { get; set; }

        /// <summary>
        /// 数字、編集キー（BackSpace など）、許可されたスペース以外の入力を捨てる
        /// </summary>
        /// <param name="e">押されたキー</param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The base is called first, so KeyPress subscribers still see every key before it is
            // filtered.
            base.OnKeyPress(e);
            // The range test admits only '0'-'9', so full-width digits are rejected. Control
            // characters such as BackSpace pass, so editing still works.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || char.IsControl(e.KeyChar)
                || (AllowSpace && e.KeyChar == ' '))
            {
                return;
            }
            // Handled = true keeps the character out of the box.
            e.Handled = true;
        }
    }
}
