/*
 * Checks the typed password against the admnpw setting. On a match it sets the static
 * FormMain.flgAdmnPw flag and closes; otherwise it warns and keeps the dialog open for another
 * try. Cancel and Esc close it through the designer's DialogResult.Cancel. A caller using
 * ShowDialog gets Cancel either way, so it must read flgAdmnPw to learn the outcome.
 */
using System;
using System.Windows.Forms;

namespace FelicaPointManager
{
    /// <summary>
    /// 機能設定を開く前に管理者パスワードを確認する画面
    /// </summary>
    public partial class FormPassword : Form
    {
        private const string panelName = "機能設定";

        /// <summary>
        /// FormPasswordのコンストラクター
        /// </summary>
        public FormPassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 入力されたパスワードが管理者パスワードと一致すれば機能設定を許可して閉じる
        /// </summary>
        /// <param name="sender">使用しない</param>
        /// <param name="e">使用しない</param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Plain string equality, so case and every character must match exactly.
            if (this.textBoxPassword.Text == Properties.Settings.Default.admnpw)
            {
                // This form only ever sets the shared flag to true and never clears it.
                FormMain.flgAdmnPw = true;
                this.Close();
            }
            else
            {
                // The typed text is left in place, so the user can correct it and press OK again.
                MessageBox.Show("パスワードが違います。", panelName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
