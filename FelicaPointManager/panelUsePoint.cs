/*
 * Deducts points from a customer whose ID and balance appear in the embedded read panel. Whenever
 * visibility changes, the amount box is reset to the configured usePoint default and the read
 * panel's labels are cleared. On click, the handler parses the amount, checks it against the
 * displayed balance, asks for confirmation, then calls IOLIBCSV.WritePoint.
 */
using System;
using System.Windows.Forms;

using FPMIOLIBCSV;

namespace FelicaPointManager
{
    public partial class panelUsePoint : UserControl
    {
        private const string panelName = "ポイントを使う";

        public panelUsePoint()
        {
            InitializeComponent();
        }

        private void panelUsePoint_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires on both show and hide, so this reset also runs when the panel
            // is switched away.
            this.numericTextBoxUsePoint.Text = Properties.Settings.Default.usePoint.ToString();
            this.panelFelicaIdRead.labelCustomerId.Text = "";
            this.panelFelicaIdRead.labelPoint.Text = "";
        }

        private void buttonUsePoint_Click(object sender, EventArgs e)
        {
            string mes = "";
            string customerId = this.panelFelicaIdRead.labelCustomerId.Text;
            // An empty ID label means no card has been read since the last reset; the else branch
            // then prompts for one.
            if (customerId != "")
            {
                // The balance is taken from the label text shown to the operator, not from a fresh
                // lookup.
                int presentPoint = Convert.ToInt32(this.panelFelicaIdRead.labelPoint.Text);
                int point = Properties.Settings.Default.usePoint;
                int usePoint = 0;
                // Non-numeric input, including an empty box, falls back to the configured default
                // and writes it back into the box. An out-of-range number aborts with a warning
                // instead.
                try
                {
                    usePoint = Convert.ToInt32(this.numericTextBoxUsePoint.Text);
                }
                catch (FormatException)
                {
                    this.numericTextBoxUsePoint.Text = point.ToString();
                    usePoint = point;
                }
                catch (OverflowException)
                {
                    mes = "今回使用ポイントが大きすぎます。";
                    MessageBox.Show(mes, panelName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Equality is allowed: a balance of 500 and an amount of 500 leaves 0. Otherwise
                // the shortfall is reported, e.g. a balance of 300 and an amount of 500 shows 200.
                if (presentPoint >= usePoint)
                {
                    mes = "お客様ID " + customerId + " から" + usePoint + "ポイントを使用します。よろしいですか？";
                    // The default button is Button2 (No), so pressing Enter cancels.
                    if (MessageBox.Show(mes, panelName,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                        == DialogResult.Yes)
                    {
                        // Only a return of 0 counts as success, and the new balance shown is
                        // computed locally.
                        short ret = FPMIOLIBCSV.IOLIBCSV.WritePoint(customerId, usePoint, 1);
                        if (ret == 0)
                        {
                            mes = "お客様ID " + customerId + " から" + usePoint + "ポイントを使用しました。" +
                                "\r現在のポイントは" + (presentPoint - usePoint) + "ポイントです。";
                            MessageBox.Show(mes, panelName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            mes = "ポイント使用処理にて予期せぬエラーが発生しました。";
                            MessageBox.Show(mes, panelName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // The labels are cleared after any confirmed write, successful or not, so
                        // the next click asks for a fresh card read.
                        this.panelFelicaIdRead.labelCustomerId.Text = "";
                        this.panelFelicaIdRead.labelPoint.Text = "";
                    }
                }
                else
                {
                    mes = "お客様のポイントが不足しています。" +
                        "\r" + "不足ポイント：" + (usePoint - presentPoint);
                    MessageBox.Show(mes, panelName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                mes = "おサイフケータイ、またはFelica対応カードをかざして、\r\n携帯アイコンをクリックしてください。";
                MessageBox.Show(mes, panelName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
