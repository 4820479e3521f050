/*
 * Moves the whole balance of the source ID (合算元) to the destination ID (合算先). Each ID is read by
 * its own panelFelicaIdRead. The button requires both IDs, rejects equal IDs and a zero source
 * balance, then asks for confirmation. It writes the source with mode 2 and then the destination
 * with mode 3. If the destination write fails after the source write succeeded, mode 3 is applied
 * to the source. Both read results are cleared on every visibility change and after any confirmed
 * attempt.
 */
using System;
using System.Windows.Forms;

using FPMIOLIBCSV;

namespace FelicaPointManager
{
    /// <summary>
    /// 合算元のお客様IDのポイントを合算先のお客様IDに合算するパネル
    /// </summary>
    public partial class panelMovePoint : UserControl
    {
        private const string panelName = "ポイントの合算";

        /// <summary>
        /// panelMovePointのコンストラクター
        /// </summary>
        public panelMovePoint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 表示のたびに合算元と合算先の読み取り結果を消去する
        /// </summary>
        /// <param name="sender">使用しない</param>
        /// <param name="e">使用しない</param>
        private void panelMovePoint_VisibleChanged(object sender, EventArgs e)
        {
            ClearReadId();
        }

        /// <summary>
        /// 合算元のポイントをすべて合算先に合算する
        /// </summary>
        /// <param name="sender">使用しない</param>
        /// <param name="e">使用しない</param>
        private void buttonMovePoint_Click(object sender, EventArgs e)
        {
            string mes = "";
            string fromCustomerId = this.panelFelicaIdReadFrom.labelCustomerId.Text;
            string toCustomerId = this.panelFelicaIdReadTo.labelCustomerId.Text;
            // Both panels must have read a card. An empty ID label means that panel has not.
            if (fromCustomerId == "" || toCustomerId == "")
            {
                mes = "合算元と合算先のおサイフケータイ、またはFelica対応カードをかざして、\r\n携帯アイコンをクリックしてください。";
                MessageBox.Show(mes, panelName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Exact string comparison. Merging an ID into itself is refused before anything is
            // written.
            if (fromCustomerId == toCustomerId)
            {
                mes = "合算元と合算先が同じお客様ID " + fromCustomerId + " です。";
                MessageBox.Show(mes, panelName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The whole displayed source balance is moved. Example: source 120 and destination 30
            // show 150 afterwards.
            int movePoint = Convert.ToInt32(this.panelFelicaIdReadFrom.labelPoint.Text);
            int toPoint = Convert.ToInt32(this.panelFelicaIdReadTo.labelPoint.Text);
            if (movePoint == 0)
            {
                mes = "合算元のお客様ID " + fromCustomerId + " には合算するポイントがありません。";
                MessageBox.Show(mes, panelName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            mes = "お客様ID " + fromCustomerId + " の" + movePoint + "ポイントを お客様ID " + toCustomerId + " に合算します。よろしいですか？";
            if (MessageBox.Show(mes, panelName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                == DialogResult.Yes)
            {
                // Because && short-circuits, the destination is written only when the source write
                // returns 0.
                short fromRet = FPMIOLIBCSV.IOLIBCSV.WritePoint(fromCustomerId, movePoint, 2);
                if (fromRet == 0
                    && FPMIOLIBCSV.IOLIBCSV.WritePoint(toCustomerId, movePoint, 3) == 0)
                {
                    mes = "お客様ID " + fromCustomerId + " の" + movePoint + "ポイントを お客様ID " + toCustomerId + " に合算しました。" +
                        "\r現在のポイントは" + (toPoint + movePoint) + "ポイントです。";
                    MessageBox.Show(mes, panelName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    //合算先に合算できなかったときは、合算元から引いたポイントを戻す
                    if (fromRet == 0) FPMIOLIBCSV.IOLIBCSV.WritePoint(fromCustomerId, movePoint, 3);
                    // The same message is shown whether the source write or the destination write
                    // failed.
                    mes = "ポイント合算処理にて予期せぬエラーが発生しました。";
                    MessageBox.Show(mes, panelName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Both readings are cleared after success or failure, so both cards must be read
                // again. After No, they are kept.
                ClearReadId();
            }
        }

        /// <summary>
        /// 合算元と合算先の読み取り結果を消去する
        /// </summary>
        private void ClearReadId()
        {
            // Emptying the ID labels is what blocks the merge button until new reads fill them.
            this.panelFelicaIdReadFrom.labelCustomerId.Text = "";
            this.panelFelicaIdReadFrom.labelPoint.Text = "";
            this.panelFelicaIdReadTo.labelCustomerId.Text = "";
            this.panelFelicaIdReadTo.labelPoint.Text = "";
        }
    }
}
