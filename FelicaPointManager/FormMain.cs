/*
 * Main window of the point application. A left column of buttons switches between six content
 * panels that sit at the same spot, so only one panel is visible and its button is highlighted in
 * blue. The name of the visible panel is kept in pnlNm, which every switch handler reads first and
 * updates on success. Opening the configuration panel also needs a password dialog, and the result
 * comes back through the static flag flgAdmnPw. A half-second timer keeps the date and time labels
 * current. Help and F1 open a PDF beside the executable, and closing the window asks for
 * confirmation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace FelicaPointManager
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Reader object from FelicaLib; the constructor only creates and disposes it, and no other
        /// method here reads it.
        /// </summary>
        FelicaLib.Felica felica;
        /// <summary>
        /// Shared static flag for the configuration password check; buttonConfiguration_Click
        /// clears it before showing FormPassword and reads it after the dialog closes.
        /// </summary>
        public static bool flgAdmnPw;
        /// <summary>
        /// Name of the panel now shown; it starts as "menu" because the constructor makes the menu
        /// panel visible, and each switch handler compares against it to skip a redundant switch.
        /// </summary>
        String pnlNm = "menu";

        /// <summary>
        /// FormMainのコンストラクター
        /// </summary>
        public FormMain()
        {
           
                // Must run before anything else here, because the designer code creates buttonMenu
                // and the other controls that later lines change.
                InitializeComponent();
                // Replaces the window title set in the designer code, so this string is the one
                // the user sees.
                this.Text = "ケータイ e ポイント ２　［機能限定版］";

                // Creating the reader is the first real step; if it throws, the form is never
                // built and the exception goes to whoever called new FormMain().
                try
                {

                    felica = new FelicaLib.Felica();
                }
                catch (FelimsException)
                {
                    // A FelimsException is raised again as a new FelimsException, so the caller
                    // can still tell this case apart from other failures.
                    throw new FelimsException();
                }
                catch (Exception)
                {
                    // For any other failure, the reader is disposed if the field was already
                    // assigned, and a new plain Exception is thrown.
                    if (felica != null)
                    {
                        felica.Dispose();
                    }
                    throw new Exception();
                }

                // On success the reader is released at once; the constructor only needs its
                // creation to succeed.
                felica.Dispose();

                // Each panel is added at (170, 60), to the right of the button column, and starts
                // hidden. Its Name ("menu", "customerIdRead", and so on) is the key that
                // Controls.Find and pnlNm use, so a renamed panel must be renamed in every handler
                // as well.
                Control p = new panelMenu();
                p.Location = new Point(170, 60);
                p.Name = "menu";
                p.Visible = false;
                this.Controls.Add(p);

                p = new panelCustomerIdRead();
                p.Location = new Point(170, 60);
                p.Name = "customerIdRead";
                p.Visible = false;
                this.Controls.Add(p);

                p = new panelHistoryOfComing();
                p.Location = new Point(170, 60);
                p.Name = "historyOfComing";
                p.Visible = false;
                this.Controls.Add(p);

                p = new panelUsePoint();
                p.Location = new Point(170, 60);
                p.Name = "usePoint";
                p.Visible = false;
                this.Controls.Add(p);

                p = new panelMovePoint();
                p.Location = new Point(170, 60);
                p.Name = "movePoint";
                p.Visible = false;
                this.Controls.Add(p);

                p = new panelConfiguration();
                p.Location = new Point(170, 60);
                p.Name = "configuration";
                p.Visible = false;
                this.Controls.Add(p);

                // Controls.Find with false searches only the form's direct children, and the
                // Length == 1 test needs exactly one match; with a duplicate name or no match, the
                // menu stays hidden and buttonMenu is not highlighted.
                Control[] c = Controls.Find("menu", false);
                if (c.Length == 1)
                {
                    c[0].Visible = true;
                    buttonMenu.BackColor = Color.DodgerBlue;
                    buttonMenu.ForeColor = Color.White;
                }

            
        }

        /// <summary>
        /// トップボタンメニューパネルを表示する
        /// </summary>
        /// <param name="sender">使用しない</param>
        /// <param name="e">使用しない</param>
        private void buttonMenu_Click(object sender, EventArgs e)
        {
            // Clicking the button of the panel already shown does nothing, which also avoids
            // redoing the colour changes.
            if (pnlNm == "menu") { return; }

            // The target panel is shown and its button set to white on DodgerBlue. pnlNm is only
            // updated inside this branch, so if the panel is not found, the recorded state stays
            // as it was.
            Control[] c = Controls.Find("menu", false);
            if (c.Length == 1)
            {
                c[0].Visible = true;
                pnlNm = "menu";
                buttonMenu.BackColor = Color.DodgerBlue;
                buttonMenu.ForeColor = Color.White;
            }
            // Every other panel is hidden and its button restored: Color.Empty for both colours
            // plus UseVisualStyleBackColor = true brings back the themed look set in the designer.
            // The same block is repeated once for each panel.
            c = Controls.Find("customerIdRead", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonCustomerIdRead.BackColor = Color.Empty;
                buttonCustomerIdRead.ForeColor = Color.Empty;
                buttonCustomerIdRead.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("historyOfComing", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonHistoryOfComing.BackColor = Color.Empty;
                buttonHistoryOfComing.ForeColor = Color.Empty;
                buttonHistoryOfComing.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("usePoint", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonUsePoint.BackColor = Color.Empty;
                buttonUsePoint.ForeColor = Color.Empty;
                buttonUsePoint.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("movePoint", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonMovePoint.BackColor = Color.Empty;
                buttonMovePoint.ForeColor = Color.Empty;
                buttonMovePoint.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("configuration", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonConfiguration.BackColor = Color.Empty;
                buttonConfiguration.ForeColor = Color.Empty;
                buttonConfiguration.UseVisualStyleBackColor = true;
            }
        }

        /// <summary>
        /// ポイント付与のパネルを表示する
        /// </summary>
        /// <param name="sender">使用しない</param>
        /// <param name="e">使用しない</param>
        private void buttonCustomerIdRead_Click(object sender, EventArgs e)
        {
            // Same pattern as buttonMenu_Click, with customerIdRead as the target; adding a panel
            // means adding a hide block to every handler.
            if (pnlNm == "customerIdRead") { return; }

            Control[] c = Controls.Find("menu", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonMenu.BackColor = Color.Empty;
                buttonMenu.ForeColor = Color.Empty;
                buttonMenu.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("customerIdRead", false);
            if (c.Length == 1)
            {
                c[0].Visible = true;
                pnlNm = "customerIdRead";
                buttonCustomerIdRead.BackColor = Color.DodgerBlue;
                buttonCustomerIdRead.ForeColor = Color.White;
            }
            c = Controls.Find("historyOfComing", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonHistoryOfComing.BackColor = Color.Empty;
                buttonHistoryOfComing.ForeColor = Color.Empty;
                buttonHistoryOfComing.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("usePoint", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonUsePoint.BackColor = Color.Empty;
                buttonUsePoint.ForeColor = Color.Empty;
                buttonUsePoint.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("movePoint", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonMovePoint.BackColor = Color.Empty;
                buttonMovePoint.ForeColor = Color.Empty;
                buttonMovePoint.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("configuration", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonConfiguration.BackColor = Color.Empty;
                buttonConfiguration.ForeColor = Color.Empty;
                buttonConfiguration.UseVisualStyleBackColor = true;
            }
        }

        /// <summary>
        /// ポイント照会のパネルを表示する
        /// </summary>
        /// <param name="sender">使用しない</param>
        /// <param name="e">使用しない</param>
        private void buttonHistoryOfComing_Click(object sender, EventArgs e)
        {
            // Same pattern with historyOfComing as the target panel.
            if (pnlNm == "historyOfComing") { return; }

            Control[] c = Controls.Find("menu", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonMenu.BackColor = Color.Empty;
                buttonMenu.ForeColor = Color.Empty;
                buttonMenu.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("customerIdRead", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonCustomerIdRead.BackColor = Color.Empty;
                buttonCustomerIdRead.ForeColor = Color.Empty;
                buttonCustomerIdRead.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("historyOfComing", false);
            if (c.Length == 1)
            {
                c[0].Visible = true;
                pnlNm = "historyOfComing";
                buttonHistoryOfComing.BackColor = Color.DodgerBlue;
                buttonHistoryOfComing.ForeColor = Color.White;
            }
            c = Controls.Find("usePoint", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonUsePoint.BackColor = Color.Empty;
                buttonUsePoint.ForeColor = Color.Empty;
                buttonUsePoint.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("movePoint", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonMovePoint.BackColor = Color.Empty;
                buttonMovePoint.ForeColor = Color.Empty;
                buttonMovePoint.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("configuration", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonConfiguration.BackColor = Color.Empty;
                buttonConfiguration.ForeColor = Color.Empty;
                buttonConfiguration.UseVisualStyleBackColor = true;
            }
        }

        /// <summary>
        /// ポイント利用のパネルを表示する
        /// </summary>
        /// <param name="sender">使用しない</param>
        /// <param name="e">使用しない</param>
        private void buttonUsePoint_Click(object sender, EventArgs e)
        {
            // Same pattern with usePoint as the target panel.
            if (pnlNm == "usePoint") { return; }

            Control[] c = Controls.Find("menu", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonMenu.BackColor = Color.Empty;
                buttonMenu.ForeColor = Color.Empty;
                buttonMenu.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("customerIdRead", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonCustomerIdRead.BackColor = Color.Empty;
                buttonCustomerIdRead.ForeColor = Color.Empty;
                buttonCustomerIdRead.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("historyOfComing", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonHistoryOfComing.BackColor = Color.Empty;
                buttonHistoryOfComing.ForeColor = Color.Empty;
                buttonHistoryOfComing.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("usePoint", false);
            if (c.Length == 1)
            {
                c[0].Visible = true;
                pnlNm = "usePoint";
                buttonUsePoint.BackColor = Color.DodgerBlue;
                buttonUsePoint.ForeColor = Color.White;
            }
            c = Controls.Find("movePoint", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonMovePoint.BackColor = Color.Empty;
                buttonMovePoint.ForeColor = Color.Empty;
                buttonMovePoint.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("configuration", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonConfiguration.BackColor = Color.Empty;
                buttonConfiguration.ForeColor = Color.Empty;
                buttonConfiguration.UseVisualStyleBackColor = true;
            }
        }

        /// <summary>
        /// ポイント合算のパネルを表示する
        /// </summary>
        /// <param name="sender">使用しない</param>
        /// <param name="e">使用しない</param>
        private void buttonMovePoint_Click(object sender, EventArgs e)
        {
            // Same pattern with movePoint as the target panel.
            if (pnlNm == "movePoint") { return; }

            Control[] c = Controls.Find("menu", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonMenu.BackColor = Color.Empty;
                buttonMenu.ForeColor = Color.Empty;
                buttonMenu.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("customerIdRead", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonCustomerIdRead.BackColor = Color.Empty;
                buttonCustomerIdRead.ForeColor = Color.Empty;
                buttonCustomerIdRead.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("historyOfComing", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonHistoryOfComing.BackColor = Color.Empty;
                buttonHistoryOfComing.ForeColor = Color.Empty;
                buttonHistoryOfComing.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("usePoint", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonUsePoint.BackColor = Color.Empty;
                buttonUsePoint.ForeColor = Color.Empty;
                buttonUsePoint.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("movePoint", false);
            if (c.Length == 1)
            {
                c[0].Visible = true;
                pnlNm = "movePoint";
                buttonMovePoint.BackColor = Color.DodgerBlue;
                buttonMovePoint.ForeColor = Color.White;
            }
            c = Controls.Find("configuration", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonConfiguration.BackColor = Color.Empty;
                buttonConfiguration.ForeColor = Color.Empty;
                buttonConfiguration.UseVisualStyleBackColor = true;
            }
        }

        /// <summary>
        /// 機能設定パネルを表示する
        /// </summary>
        /// <param name="sender">使用しない</param>
        /// <param name="e">使用しない</param>
        private void buttonConfiguration_Click(object sender, EventArgs e)
        {
            if (pnlNm == "configuration") { return; }

            // The flag is cleared before the dialog, so only a value set to true while the modal
            // dialog is open lets the switch go ahead.
            flgAdmnPw = false;
            FormPassword frmPassword = new FormPassword();
            // ShowDialog blocks until the password form closes, so the flag is read only after the
            // dialog is finished.
            frmPassword.ShowDialog(this);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frmPassword.Dispose();

            // Without a confirmed password, the visible panel, pnlNm and the button colours stay
            // as they were.
            if (!flgAdmnPw)
            {
                return;
            }

            Control[] c = Controls.Find("menu", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonMenu.BackColor = Color.Empty;
                buttonMenu.ForeColor = Color.Empty;
                buttonMenu.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("customerIdRead", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonCustomerIdRead.BackColor = Color.Empty;
                buttonCustomerIdRead.ForeColor = Color.Empty;
                buttonCustomerIdRead.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("historyOfComing", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonHistoryOfComing.BackColor = Color.Empty;
                buttonHistoryOfComing.ForeColor = Color.Empty;
                buttonHistoryOfComing.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("usePoint", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonUsePoint.BackColor = Color.Empty;
                buttonUsePoint.ForeColor = Color.Empty;
                buttonUsePoint.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("movePoint", false);
            if (c.Length == 1)
            {
                c[0].Visible = false;
                buttonMovePoint.BackColor = Color.Empty;
                buttonMovePoint.ForeColor = Color.Empty;
                buttonMovePoint.UseVisualStyleBackColor = true;
            }
            c = Controls.Find("configuration", false);
            if (c.Length == 1)
            {
                c[0].Visible = true;
                pnlNm = "configuration";
                buttonConfiguration.BackColor = Color.DodgerBlue;
                buttonConfiguration.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// 指定した名称のパネルを表示して、それ以外のパネルを消去する。
        /// </summary>
        /// <param name="panelName">表示するパネルの名前</param>
        /// <returns>成否</returns>

#pragma warning disable 162
        private Boolean dispMenu(string panelName)
        {
            String[] menuPanels = { "menu", 
                                    "customerIdRead", 
                                    "historyOfComing", 
                                    "usePoint", 
                                    "movePoint", 
                                    "configuration", 
                                    null};
            int counter = 0;
            Control[] c;

            for (counter = 0; counter < 10; counter++)
            {
                switch (panelName)
                {
                    case "menu":
                        break;
                    case "customerIdRead":
                        break;
                    case "historyOfComing":
                        break;
                    case "usePoint":
                        break;
                    case "movePoint":
                        break;
                    case "configuration":
                        break;
                }
            }
            return true;
        }
#pragma warning restore 162

        /// <summary>
        /// フォーム初期化時の設定。タイマーと時刻を指定したらタイマーをスタートさせ、販売店名称を表示する
        /// </summary>
        /// <param name="sender">使用しない</param>
        /// <param name="e">使用しない</param>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // 500 ms ticks keep the seconds display no more than about half a second behind the
            // clock. Enabling the timer here, not in the constructor, starts the updates once the
            // form loads.
            timerGetDateTime.Interval = 500;
            timerGetDateTime.Enabled = true;
            // The shop name comes from the user setting "username", replacing the placeholder text
            // from the designer.
            labelUserName.Text = Properties.Settings.Default.username;
        }

        /// <summary>
        /// 時間を取得してラベルを更新する
        /// </summary>
        /// <param name="sender">使用しない</param>
        /// <param name="e">使用しない</param>
        private void timerGetDateTime_Tick(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            // Uses the current culture: M and d have no leading zero, so month 3 shows as "3月",
            // and ddd is the short day name inside the full-width brackets.
            labelDate.Text = now.ToString("yyyy年M月d日 （ddd）");
            // tt is the AM/PM designator and h is the 12-hour hour without a zero, while mm and ss
            // are zero-padded; at 14:05:09 this shows "2時05分09秒" after the designator.
            labelTime.Text = now.ToString("tt h時mm分ss秒");
        }

        #region ヘルプの使用

        /// <summary>
        /// ヘルプファイルを開く
        /// </summary>
        /// <param name="sender">使用しない</param>
        /// <param name="e">使用しない</param>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // The Help button and F1 (FormMain_HelpRequested) both go through useHelp, so the PDF
            // path is defined in one place.
            useHelp();
        }

        /// <summary>
        /// ライセンスとバージョン情報画面を表示する。
        /// </summary>
        /// <param name="sender">使用しない</param>
        /// <param name="e">使用しない</param>
        private void labelVersion_Click(object sender, EventArgs e)
        {
            // Shown modally with this form as owner, then disposed, because ShowDialog does not
            // dispose the form when it closes.
            FormVersion form = new FormVersion();
            form.ShowDialog(this);
            form.Dispose();
        }

        /// <summary>
        /// ラベルのフォントを変更する
        /// </summary>
        /// <param name="sender">使用しない</param>
        /// <param name="e">使用しない</param>
        private void labelVersion_MouseHover(object sender, EventArgs e)
        {
            // MouseHover fires only after the pointer rests on the label, so the colour change
            // comes with a short delay rather than on entry.
            labelVersion.ForeColor = System.Drawing.Color.Blue;
        }

        /// <summary>
        /// ラベルのフォントを変更する
        /// </summary>
        private void labelVersion_MouseLeave(object sender, EventArgs e)
        {
            // Puts back the normal control text colour so the label looks unhighlighted once the
            // pointer leaves.
            labelVersion.ForeColor = System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// ヘルプ情報を表示する。
        /// </summary>
        /// <param name="sender">使用しない</param>
        /// <param name="hlpevent">使用しない</param>
        private void FormMain_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Raised when F1 is pressed while the form has focus, so it behaves like the Help
            // button.
            useHelp();
        }

        /// <summary>
        /// ヘルプファイルを開く
        /// </summary>
        private void useHelp()
        {
            // The PDF is looked up in the application's startup folder, not in the working
            // directory.
            string pdfpath = Path.Combine(Application.StartupPath, @"FelicaPointManager.pdf");

            if (File.Exists(pdfpath))
            {
                // Starting a document path opens it with the program Windows has registered for
                // PDF files. Process.Start can return null when no new process is started, so the
                // result is checked before use.
                Process p = Process.Start(pdfpath);
                // Disposing only frees this program's handle on the process; the viewer stays
                // open.
                if (p != null) p.Dispose();
            }
            else
            {
                // Shown only when the PDF file does not exist; errors from Process.Start itself
                // are not caught here.
                MessageBox.Show("ヘルプを表示できません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        /// <summary>
        /// アプリケーションを終了する
        /// </summary>
        /// <param name="sender">使用しない</param>
        /// <param name="e">使用しない</param>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks for every close request. Button2 (No) is the default, so pressing Enter keeps
            // the application running.
            DialogResult res = MessageBox.Show(
                                            "ケータイ e ポイント ２を終了します。よろしいですか？",
                                            "確認",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button2);
            if (res == DialogResult.No)
            {
                // Setting Cancel stops the close, and the form stays open with its state
                // unchanged.
                e.Cancel = true;
            }
        }

        private void FormMain_Activated(object sender, EventArgs e)
        {
            // Reads the setting again each time the window becomes active, for example after a
            // modal dialog closes, so a changed shop name appears without a restart.
            labelUserName.Text = Properties.Settings.Default.username;
        }

    }
}
