/*
 * Adds points to the customer ID that the embedded panelFelicaIdRead has read. Each visibility
 * change sets the labels for the PointMethod setting (1 means a yen amount, anything else means
 * points), puts in the default addPoint and clears the read ID and balance. On Add, the input is
 * parsed and checked against LimitPoint. In yen mode it is converted with RatePoint/RateYen. After
 * a Yes confirmation the result goes to IOLIBCSV.WritePoint, and the read result is then cleared
 * so a card must be read again.
 */
using System;
using System.Windows.Forms;

using FPMIOLIBCSV;

namespace FelicaPointManager
{
    /// <summary>
    /// 読み取ったお客様IDにポイントを追加するパネル
    /// </summary>
    public partial class panelCustomerIdRead : UserControl
    {
        private const string panelName = "ポイントの追加";

        /// <summary>
        /// panelCustomerIdReadのコンストラクター
        /// </summary>
        public panelCustomerIdRead()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 表示のたびにポイント入力方式のラベルと既定追加ポイントを表示し、読み取り結果を消去する
        /// </summary>
        /// <param name="sender">使用しない</param>
        /// <param name="e">使用しない</param>
        private void panelCustomerIdRead_VisibleChanged(object sender, EventArgs e)
        {
            //ポイント入力方式　0はポイント　1は金額
            if (Properties.Settings.Default.PointMethod == 1)
            {
                this.labelAddPoint.Text = "今回追加金額";
                this.labelPointText.Text = "円";
            }
            else
            {
                this.labelAddPoint.Text = "今回追加ポイント";
                this.labelPointText.Text = "ポイント";
            }
            // VisibleChanged fires on hide as well as show, so these resets run both times.
            this.numericTextBoxAddPoint.Text = Properties.Settings.Default.addPoint.ToString();
            this.panelFelicaIdRead.labelCustomerId.Text = "";
            this.panelFelicaIdRead.labelPoint.Text = "";
        }

        /// <summary>
        /// 入力されたポイント（金額方式では換算したポイント）を追加する
        /// </summary>
        /// <param name="sender">使用しない</param>
        /// <param name="e">使用しない</param>
        private void buttonAddPoint_Click(object sender, EventArgs e)
        {
            string mes = "";
            // An empty ID label means no card has been read. It is the only sign of this, because
            // the reader panel's labels are the sole shared state.
            string customerId = this.panelFelicaIdRead.labelCustomerId.Text;
            if (customerId != "")
            {
                // This balance comes from the label and is not re-read. It is used only for the
                // total shown after a successful write.
                int presentPoint = Convert.ToInt32(this.panelFelicaIdRead.labelPoint.Text);
                int point = Properties.Settings.Default.addPoint;
                int inputValue = 0;
                try
                {
                    // NumericTextBox keeps non-digits from being typed, so empty text is the usual
                    // cause of FormatException. In that case the default is put back and used, for
                    // example addPoint 100 gives 100.
                    inputValue = Convert.ToInt32(this.numericTextBoxAddPoint.Text);
                }
                catch (FormatException)
                {
                    this.numericTextBoxAddPoint.Text = point.ToString();
                    inputValue = point;
                }
                catch (OverflowException)
                {
                    // A value beyond int.MaxValue, such as "9999999999", stops here without
                    // writing.
                    mes = this.labelAddPoint.Text + "が大きすぎます。";
                    MessageBox.Show(mes, panelName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //追加ポイント上限値　0は制限なし
                int limitPoint = Properties.Settings.Default.LimitPoint;
                // The limit is checked against the raw input before conversion. In yen mode it
                // therefore caps yen, not points.
                if (limitPoint != 0 && inputValue > limitPoint)
                {
                    mes = this.labelAddPoint.Text + "が上限値（" + limitPoint + this.labelPointText.Text + "）を超えています。";
                    MessageBox.Show(mes, panelName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //金額方式は換算レートでポイントに換算し、端数は切り捨てる
                int addPoint = inputValue;
                if (Properties.Settings.Default.PointMethod == 1)
                {
                    // Widening to long keeps the product from overflowing int, and integer
                    // division drops the remainder. Example: 1050 yen, RatePoint 1, RateYen 100
                    // gives 1050*1/100 = 10 points.
                    addPoint = (int)((long)inputValue * Properties.Settings.Default.RatePoint / Properties.Settings.Default.RateYen);
                }

                mes = "お客様ID " + customerId + " に" + addPoint + "ポイントを追加します。よろしいですか？";
                // The default button is No, so pressing Enter does not write.
                if (MessageBox.Show(mes, panelName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                    == DialogResult.Yes)
                {
                    // A return of 0 counts as success. Mode 0 is used here, while panelMovePoint
                    // passes 2 and 3.
                    short ret = FPMIOLIBCSV.IOLIBCSV.WritePoint(customerId, addPoint, 0);
                    if (ret == 0)
                    {
                        mes = "お客様ID " + customerId + " に" + addPoint + "ポイントを追加しました。" +
                            "\r現在のポイントは" + (presentPoint + addPoint) + "ポイントです。";
                        MessageBox.Show(mes, panelName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        mes = "ポイント追加処理にて予期せぬエラーが発生しました。";
                        MessageBox.Show(mes, panelName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // Cleared after success or failure, but not after No, so a declined
                    // confirmation keeps the card for another try.
                    this.panelFelicaIdRead.labelCustomerId.Text = "";
                    this.panelFelicaIdRead.labelPoint.Text = "";
                }
            }
            else
            {
                // The button stays unusable until the reader panel fills in an ID.
                mes = "おサイフケータイ、またはFelica対応カードをかざして、\r\n携帯アイコンをクリックしてください。";
                MessageBox.Show(mes, panelName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
