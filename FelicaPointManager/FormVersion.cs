/*
 * Shows a fixed product-name label and the version of the running assembly, which is read once
 * when the form is built. OK only closes the dialog.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace FelicaPointManager
{
    /// <summary>
    /// 製品名、エディションとバージョンを表示する画面
    /// </summary>
    public partial class FormVersion : Form
    {
        /// <summary>
        /// FormVersionのコンストラクター。バージョンはアセンブリのバージョンを表示する
        /// </summary>
        public FormVersion()
        {
            InitializeComponent();
            this.labelVersion.Text = "バージョン " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// 画面を閉じる
        /// </summary>
        /// <param name="sender">使用しない</param>
        /// <param name="e">使用しない</param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
