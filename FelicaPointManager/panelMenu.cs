/*
 * Shows the top image named by the imagefile setting whenever the panel becomes visible. The
 * previous image is disposed first, and a blank picture is shown when the path is empty or the
 * file does not exist.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FelicaPointManager
{
    /// <summary>
    /// トップ画像を表示するトップのパネル
    /// </summary>
    public partial class panelMenu : UserControl
    {
        /// <summary>
        /// panelMenuのコンストラクター
        /// </summary>
        public panelMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 表示のたびに機能設定のトップ画像ファイルを表示する。ファイルがなければ何も表示しない
        /// </summary>
        /// <param name="sender">使用しない</param>
        /// <param name="e">使用しない</param>
        private void panelMenu_VisibleChanged(object sender, EventArgs e)
        {
            // On hide nothing changes, so the image stays until the next show reloads it.
            if (!this.Visible)
            {
                return;
            }
            string imageFile = Properties.Settings.Default.imagefile;
            // The old image is disposed before it is replaced. This frees its GDI+ resources and
            // the file that FromFile keeps open.
            if (this.pictureBoxTop.Image != null) this.pictureBoxTop.Image.Dispose();
            // The length check skips File.Exists for an empty path.
            if ((imageFile.Length > 0) && File.Exists(imageFile))
            {
                this.pictureBoxTop.Image = Image.FromFile(imageFile);
            }
            else
            {
                // Setting null stops the box from drawing the image that was just disposed.
                this.pictureBoxTop.Image = null;
            }
        }
    }
}
