/*
 * Shows the stored application settings in a form, lets the user edit them, then validates and
 * saves them. The constructor copies each value from Properties.Settings.Default into its control.
 * The browse button picks an image and previews it, and the mode combo box turns the
 * conversion-rate inputs on or off. The configure button checks the input, asks for confirmation,
 * writes every value back and calls Save. For the limit and both rates, a stored 0 appears as an
 * empty box and an empty box is saved as 0.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;

namespace FelicaPointManager
{
    /// <summary>
    /// Viewクラス（見た目の形出力と、ボタンの動き）
    /// </summary>
    public partial class panelConfiguration : UserControl
    {
    
        /// <summary>
        /// コンポーネント
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 「機能設定を行います。」用ラベル
        /// </summary>
        private System.Windows.Forms.Label labelConfigurationText1;

        /// <summary>
        /// 「既定追加ポイント」用ラベル
        /// </summary>
        private System.Windows.Forms.Label labelFirstAddPoint;

        /// <summary>
        /// 「既定使用ポイント」用ラベル
        /// </summary>
        private System.Windows.Forms.Label labelUsePoint;

        /// <summary>
        /// 「店舗（企業）名称」用入力欄
        /// </summary>
        private System.Windows.Forms.TextBox textBoxUserName;

        /// <summary>
        /// 「店舗（企業）名称」用ラベル
        /// </summary>
        private System.Windows.Forms.Label labelUserName;

        /// <summary>
        /// 「トップ画像ファイル」用入力欄
        /// </summary>
        private System.Windows.Forms.TextBox textBoxCharacterFileName;

        /// <summary>
        /// 「トップ画像ファイル」用ラベル
        /// </summary>
        private System.Windows.Forms.Label labelCharacterFileName;

        /// <summary>
        /// 「参照」用ボタン
        /// </summary>
        private System.Windows.Forms.Button buttonReferCharacterFile;

        /// <summary>
        /// 「設定する」用ボタン
        /// </summary>
        private System.Windows.Forms.Button buttonConfiguration;

        /// <summary>
        /// 画像プレビュー用ボックス
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxPreview;

        /// <summary>
        /// 「既定追加ポイント」用入力欄
        /// </summary>
        private NumericTextBox textBoxFirstAddPoint;

        /// <summary>
        /// 「既定使用ポイント」用入力欄
        /// </summary>
        private NumericTextBox textBoxUsePoint;

        /// <summary>
        /// 「ポイント入力方式」用欄
        /// </summary>
        private System.Windows.Forms.Label labelPointMethod;

        /// <summary>
        /// 「追加ポイント上限値」用欄
        /// </summary>
        private System.Windows.Forms.Label labelLimitPoint;

        /// <summary>
        /// 「追加ポイント上限値」用入力欄
        /// </summary>
        private NumericTextBox TextBoxLimitPoint;

        /// <summary>
        /// 「ポイント入力方式」用コンボボックス
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxPointMethod;

        /// <summary>
        /// 「換算レート」用欄
        /// </summary>
        private System.Windows.Forms.Label labelRate;

        /// <summary>
        /// 「金額」入力欄
        /// </summary>
        private NumericTextBox TextBoxRateYen;

        /// <summary>
        /// ↓テキスト１用欄
        /// </summary>
        private System.Windows.Forms.Label labelPoint1;

        /// <summary>
        /// 「金額」用テキストボックス用欄
        /// </summary>
        private System.Windows.Forms.Label labelYen;

        /// <summary>
        /// ↓テキスト用
        /// </summary>
        private System.Windows.Forms.Label labelTo;

        /// <summary>
        /// ↓テキスト２用欄
        /// </summary>
        private System.Windows.Forms.Label labelPoint2;

        /// <summary>
        /// 「ポイント」入力欄
        /// </summary>
        private NumericTextBox TextBoxRatePoint;

        /// <summary>
        /// 設定ミスに関する注意テキスト用ラベル
        /// </summary>
        private System.Windows.Forms.Label labelConfigurationText2;

        /// <summary>
        /// 「お申込番号」用テキストボックス用欄
        /// </summary>
        private System.Windows.Forms.Label labelAppNumber;

        /// <summary>
        /// お申込番号入力欄
        /// </summary>
        private System.Windows.Forms.TextBox textBoxAppNumber;

        /// <summary>
        /// 「読み取り時に音を鳴らさない」用チェックボックス
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxSoundOff;

        /// <summary>
        /// 機能設定データを表示する
        /// </summary>
        public panelConfiguration()
        {
            // Must run first because it creates every control used below and wires the event
            // handlers. As a result, the SelectedIndex assignment further down fires
            // comboBoxPointMethod_SelectedIndexChanged, and that handler sets the rate inputs'
            // enabled state and labels. The stored PointMethod must be 0, 1 or -1, since the combo
            // box has two items.
            this.InitializeComponent();

            //Vectorお申込番号
            this.labelAppNumber.Enabled = false;
            // The application number is shown disabled; this class never loads or saves it.
            this.textBoxAppNumber.Enabled = false;

            //音なし値
            this.checkBoxSoundOff.Checked = FelicaPointManager.Properties.Settings.Default.SoundOff;
            //既定追加ポイント
            this.textBoxFirstAddPoint.Text = FelicaPointManager.Properties.Settings.Default.addPoint.ToString();
            //既定使用ポイント
            this.textBoxUsePoint.Text = FelicaPointManager.Properties.Settings.Default.usePoint.ToString();
            //店舗（企業）名称
            this.textBoxUserName.Text = FelicaPointManager.Properties.Settings.Default.username;
            //トップ画像ファイル
            this.textBoxCharacterFileName.Text = FelicaPointManager.Properties.Settings.Default.imagefile;

            //ポイント入力方式　0はポイント　1は金額
            this.comboBoxPointMethod.SelectedIndex = FelicaPointManager.Properties.Settings.Default.PointMethod;
            
            //追加ポイント上限値
            if (FelicaPointManager.Properties.Settings.Default.LimitPoint == 0)
            {
                // A stored LimitPoint of 0 means no limit, so the box is left empty instead of
                // showing "0".
                this.TextBoxLimitPoint.Text = "";
            }
            else
            {
                // Nonzero limits are shown as plain integers.
                this.TextBoxLimitPoint.Text = FelicaPointManager.Properties.Settings.Default.LimitPoint.ToString();
            }

            //換算レート
            if (FelicaPointManager.Properties.Settings.Default.RateYen == 0)
            {
                // A rate of 0 is displayed as empty, so buttonConfiguration_Click's required-field
                // check flags it in amount mode.
                this.TextBoxRateYen.Text = "";
            }
            else
            {
                // Yen side of the rate; for example, 100 yen to 1 point stores RateYen 100.
                this.TextBoxRateYen.Text = FelicaPointManager.Properties.Settings.Default.RateYen.ToString();
            }
            //換算レート
            if (FelicaPointManager.Properties.Settings.Default.RatePoint == 0)
            {
                // Point side of the rate, handled the same way: 0 becomes empty.
                this.TextBoxRatePoint.Text = "";
            }
            else
            {
                // For example, RatePoint 1 with RateYen 100 shows "1" here.
                this.TextBoxRatePoint.Text = FelicaPointManager.Properties.Settings.Default.RatePoint.ToString();
            }

            //トップ画像ファイル　ファイル名があり、ファイルが存在する場合は画像をセットする
            if ((this.textBoxCharacterFileName.Text.Length > 0) && System.IO.File.Exists(FelicaPointManager.Properties.Settings.Default.imagefile))
            {
                // The image is loaded only when a name is set and the file exists. Image.FromFile
                // keeps the file open for as long as the image lives.
                this.pictureBoxPreview.Image = Image.FromFile(
                    FelicaPointManager.Properties.Settings.Default.imagefile);
            }
        }

        /// <summary>
        /// 参照用ボタンをクリックされた時の処理
        /// </summary>
        private void buttonReferCharacterFile_Click(object sender, System.EventArgs e)
        {
            //OpenFileDialog
            OpenFileDialog fileDialog = new OpenFileDialog();

            //画像ファイルの拡張子を指定
            string[] extensions = { "*.bmp", "*.jpeg", "*.jpg", "*.gif", "*.png" };
            // Produces "*.bmp;*.jpeg;*.jpg;*.gif;*.png", which is used both inside the description
            // text and as the match pattern after the "|" in Filter.
            string filter = string.Join(";", extensions);

            //初期のディレクトリ（ホーム・Documents）
            fileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            //filter：対象ファイル選択フィルタ
            fileDialog.Filter = "画像ファイル(" + filter + ")|" + filter;

            //タイトルを変更
            fileDialog.Title = "画像ファイルを選択して下さい";

            //OKが押された場合のみ反映する
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                //トップ画像ファイルにパスを表示
                this.textBoxCharacterFileName.Text = fileDialog.FileName;
                //Imageにパスから画像を取得して反映
                if (this.pictureBoxPreview.Image != null) this.pictureBoxPreview.Image.Dispose();
                // The old preview was disposed just above, which releases its file before the new
                // image replaces it.
                this.pictureBoxPreview.Image = Image.FromFile(fileDialog.FileName);
            }
            // Runs whether the dialog ended with OK or not.
            fileDialog.Dispose();
        }

        /// <summary>
        /// 設定ボタンをクリックされた時の処理
        /// </summary>
        private void buttonConfiguration_Click(object sender, System.EventArgs e)
        {
            //既定追加ポイントの欄が空欄の時、元に戻す
            if (this.textBoxFirstAddPoint.Text.Length == 0)
            {
                // An empty box falls back to the stored value, so the int.Parse in the save block
                // never sees an empty string.
                this.textBoxFirstAddPoint.Text = FelicaPointManager.Properties.Settings.Default.addPoint.ToString();
            }

            //既定使用ポイント
            if (this.textBoxUsePoint.Text.Length == 0)
            {
                // Same fallback for the default points to use.
                this.textBoxUsePoint.Text = FelicaPointManager.Properties.Settings.Default.usePoint.ToString();
            }

            //金額方式のみ必須入力チェック
            if (this.comboBoxPointMethod.SelectedIndex == 1)
            {
                //換算レートが空欄、または0の場合NG
                if ((this.TextBoxRateYen.Text.Length <= 0 || int.Parse(this.TextBoxRateYen.Text) <= 0)
                || (this.TextBoxRatePoint.Text.Length <= 0 || int.Parse(this.TextBoxRatePoint.Text) <= 0))
                {
                    // Reached in amount mode when either rate box is empty or parses to 0 or less.
                    // For example, yen "100" with point "0" lands here. The Length check comes
                    // first, so int.Parse is never called on an empty box.
                    MessageBox.Show("金額入力の場合は換算レートを正しく設定して下さい。",
                    "機能設定", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    
                    // Nothing has been written to the settings at this point, so the stored values
                    // stay as they were.
                    return;
                }
            }

            //メッセージボックス：YES or NO
            if (MessageBox.Show("入力された内容で設定します。よろしいですか？",
                "機能設定", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //音なし値
                FelicaPointManager.Properties.Settings.Default.SoundOff = this.checkBoxSoundOff.Checked;

                //既定追加ポイント
                FelicaPointManager.Properties.Settings.Default.addPoint = int.Parse(this.textBoxFirstAddPoint.Text);

                //既定使用ポイント
                FelicaPointManager.Properties.Settings.Default.usePoint = int.Parse(this.textBoxUsePoint.Text);

                //店舗（企業）名称
                FelicaPointManager.Properties.Settings.Default.username = this.textBoxUserName.Text;

                //トップ画像ファイル
                FelicaPointManager.Properties.Settings.Default.imagefile = this.textBoxCharacterFileName.Text;

                //ポイント入力方式 0はポイント 1は金額
                FelicaPointManager.Properties.Settings.Default.PointMethod = this.comboBoxPointMethod.SelectedIndex;

                //追加ポイント上限値
                //テキストなしなら０（制限なし）
                if (this.TextBoxLimitPoint.Text.Length == 0)
                {
                    // An empty limit box is saved as 0, which the constructor shows as empty
                    // again.
                    FelicaPointManager.Properties.Settings.Default.LimitPoint = 0;
                }
                else
                {
                    FelicaPointManager.Properties.Settings.Default.LimitPoint = int.Parse(this.TextBoxLimitPoint.Text);
                }

                //換算レート
                if (this.TextBoxRateYen.Text.Length == 0)
                {
                    // Rates are saved in either mode, so values typed before switching to point
                    // mode are kept.
                    FelicaPointManager.Properties.Settings.Default.RateYen = 0;
                }
                else
                {
                    // Parsed without range checks here; only amount mode was required to have a
                    // positive value.
                    FelicaPointManager.Properties.Settings.Default.RateYen = int.Parse(this.TextBoxRateYen.Text);
                }

                
                //換算レート
                if (this.TextBoxRatePoint.Text.Length == 0)
                {
                    // An empty point rate is saved as 0, mirroring the constructor's display of 0
                    // as empty.
                    FelicaPointManager.Properties.Settings.Default.RatePoint = 0;
                }
                else
                {
                    // Point side of the conversion rate.
                    FelicaPointManager.Properties.Settings.Default.RatePoint = int.Parse(this.TextBoxRatePoint.Text);
                }

                //設定を保存
                FelicaPointManager.Properties.Settings.Default.Save();

                // Shown only after Save has returned; the values set above are only in memory
                // until Save runs.
                MessageBox.Show("設定が完了しました。" ,
                "機能設定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// ポイント入力方式プルダウンが切り替えられた時の処理
        /// </summary>
        private void comboBoxPointMethod_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            //ポイント入力方式　0はポイント　1は金額
            if (this.comboBoxPointMethod.SelectedIndex == 0)
            {
                //換算レートを非活性にする
                this.TextBoxRateYen.Enabled = false;
                // In point mode (index 0), the rate inputs are not used, so both are disabled;
                // their text is left as it is.
                this.TextBoxRatePoint.Enabled = false;

                //以下ラベルを非活性（グレーアウト）にする
                this.labelRate.Enabled = false;
                // The rate labels are greyed out along with the inputs they describe.
                this.labelYen.Enabled = false;
                this.labelTo.Enabled = false;
                // labelPoint2 sits beside the point-rate box, so it is disabled with it.
                this.labelPoint2.Enabled = false;

                //ラベルを「追加金額」から「追加ポイント」に変更する
                this.labelPoint1.Text = "ポイント";
                // Both labels around the limit box describe a point amount in this mode.
                this.labelLimitPoint.Text = "追加ポイント上限値";
            }
            else
            {
                //換算レートを活性にする
                this.TextBoxRateYen.Enabled = true;
                // In amount mode (index 1), both rate inputs must be filled, as
                // buttonConfiguration_Click checks.
                this.TextBoxRatePoint.Enabled = true;

                //以下ラベルを活性にする
                this.labelRate.Enabled = true;
                this.labelYen.Enabled = true;
                this.labelTo.Enabled = true;
                // Re-enables the labels that the point-mode branch greyed out.
                this.labelPoint2.Enabled = true;

                //ラベルを「追加ポイント」から「追加金額」に変更する
                this.labelPoint1.Text = "円";
                // The unit label next to the limit box switches to yen, so the limit is read as a
                // money amount in this mode.
                this.labelLimitPoint.Text = "追加金額上限値";
            }
        }
    }
}
