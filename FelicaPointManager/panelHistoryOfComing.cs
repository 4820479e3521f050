/*
 * Shows a customer's transaction history after a card is read by the embedded panelFelicaIdRead.
 * When that panel raises CustomerIdChanged, the grid is rebound to a new three-column DataSet and
 * filled from IOLIBCSV.ReadHistory for the shown customer ID. A change in visibility clears the
 * embedded labels; if that changes the ID text, the same rebuild runs with an empty ID and leaves
 * an empty grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FelicaLib;
using FPMIOLIBCSV;

namespace FelicaPointManager {
    public class panelHistoryOfComing : UserControl {
        private const string panelName = "ポイントの照会";

        private IContainer components;
        private Label labelReferPointText;
        /// <summary>
        /// Source of the customer ID through its public labels, which VisibleChanged also clears.
        /// </summary>
        private panelFelicaIdRead panelFelicaIdRead;
        private Label labelReadFelicaId;
        private Label labelHistory;
        private Panel panelDataGrid;
        private DataGridView dataGridHistory;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            labelReferPointText = new Label();
            labelReadFelicaId = new Label();
            labelHistory = new Label();
            panelDataGrid = new Panel();
            dataGridHistory = new DataGridView();
            this.panelFelicaIdRead = new panelFelicaIdRead();
            panelDataGrid.SuspendLayout();
            ((ISupportInitialize)dataGridHistory).BeginInit();
            SuspendLayout();

            labelReferPointText.AutoSize = true;
            labelReferPointText.Font = new Font("ＭＳ Ｐゴシック", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
            labelReferPointText.Location = new Point(3, 0);
            labelReferPointText.Name = "labelReferPointText";
            labelReferPointText.Size = new Size(351, 19);
            labelReferPointText.TabIndex = 0;
            labelReferPointText.Text = "累計ポイントとご利用履歴を表示します。";

            labelReadFelicaId.AutoSize = true;
            labelReadFelicaId.Font = new Font("ＭＳ Ｐゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
            labelReadFelicaId.ForeColor = Color.Red;
            labelReadFelicaId.Location = new Point(5, 25);
            labelReadFelicaId.Name = "labelReadFelicaId";
            labelReadFelicaId.Size = new Size(451, 12);
            labelReadFelicaId.TabIndex = 4;
            labelReadFelicaId.Text = "おサイフケータイ、またはFelica対応カードをかざして、携帯アイコンをクリックして下さい。";

            labelHistory.AutoSize = true;
            labelHistory.Font = new Font("ＭＳ Ｐゴシック", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
            labelHistory.Location = new Point(45, 173);
            labelHistory.Name = "labelHistory";
            labelHistory.Size = new Size(49, 19);
            labelHistory.TabIndex = 11;
            labelHistory.Text = "履歴";

            panelDataGrid.AutoSize = true;
            panelDataGrid.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panelDataGrid.BackColor = Color.PaleGoldenrod;
            panelDataGrid.BorderStyle = BorderStyle.FixedSingle;
            panelDataGrid.Controls.Add(dataGridHistory);
            panelDataGrid.Location = new Point(45, 205);
            panelDataGrid.Name = "panelDataGrid";
            panelDataGrid.Size = new Size(388, 113);
            panelDataGrid.TabIndex = 17;

            dataGridHistory.AllowUserToAddRows = false;
            dataGridHistory.AllowUserToResizeColumns = false;
            dataGridHistory.AllowUserToResizeRows = false;
            dataGridHistory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridHistory.Location = new Point(3, 3);
            dataGridHistory.Name = "dataGridHistory";
            dataGridHistory.ReadOnly = true;
            dataGridHistory.RowHeadersWidth = 20;
            dataGridHistory.RowTemplate.Height = 21;
            dataGridHistory.Size = new Size(380, 105);
            dataGridHistory.TabIndex = 17;

            this.panelFelicaIdRead.BorderStyle = BorderStyle.FixedSingle;
            this.panelFelicaIdRead.Location = new Point(138, 50);
            this.panelFelicaIdRead.Name = "panelFelicaIdRead";
            this.panelFelicaIdRead.Size = new Size(195, 142);
            this.panelFelicaIdRead.TabIndex = 0;
            this.panelFelicaIdRead.CustomerIdChanged += new EventHandler(panelFelicaIdRead_CustomerIdChanged);

            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(panelDataGrid);
            Controls.Add(labelHistory);
            Controls.Add(this.panelFelicaIdRead);
            Controls.Add(labelReadFelicaId);
            Controls.Add(labelReferPointText);
            Name = "panelHistoryOfComing";
            Size = new Size(470, 345);
            VisibleChanged += new EventHandler(panelHistoryOfComing_VisibleChanged);
            panelDataGrid.ResumeLayout(false);
            ((ISupportInitialize)dataGridHistory).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        public panelHistoryOfComing() {
            InitializeComponent();
        }

        private void panelHistoryOfComing_VisibleChanged(object sender, EventArgs e) {
            panelFelicaIdRead.labelCustomerId.Text = "";
            panelFelicaIdRead.labelPoint.Text = "";
        }

        /// <summary>
        /// Column widths, alignment and sorting are set again on every call because each call binds
        /// a fresh DataSet; indexes 0 to 2 follow the order in which the columns are added.
        /// </summary>
        private void panelFelicaIdRead_CustomerIdChanged(object sender, EventArgs e) {
            string exp = "";
            DataSet ds = new DataSet();
            ds.Tables.Add("HistorySet");
            ds.Tables["HistorySet"].Columns.Add("取引年月日");
            ds.Tables["HistorySet"].Columns.Add("取引");
            ds.Tables["HistorySet"].Columns.Add("ポイント");
            dataGridHistory.DataSource = ds;
            dataGridHistory.DataMember = "HistorySet";
            dataGridHistory.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11f);
            dataGridHistory.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridHistory.Columns[0].Width = 100;
            dataGridHistory.Columns[1].Width = 100;
            dataGridHistory.Columns[2].Width = 100;
            dataGridHistory.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridHistory.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridHistory.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            foreach (DataGridViewColumn column in dataGridHistory.Columns) {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            dataGridHistory.RowHeadersVisible = false;

            string customerIdNow = panelFelicaIdRead.labelCustomerId.Text;
            IOLIBCSV.userHistSet[] userHistSets = null;

            ds.Tables["HistorySet"].Rows.Clear();

            // An empty ID, such as after VisibleChanged clears the label, skips the lookup and
            // leaves the grid empty without a message.
            if (!customerIdNow.Equals("")) {
                DataRow dr;
                short returnCode = IOLIBCSV.ReadHistory(customerIdNow, out userHistSets);

                // Code 0 fills the grid, 1 reports that there is no history, and any other code is
                // reported as an unexpected error.
                switch(returnCode) {
                    case 0:
                        // Rows are added from the last array element to the first, so
                        // userHistSets[Length - 1] becomes the top row.
                        for (int counter = 0; counter < userHistSets.Length; counter++) {
                            dr = ds.Tables["HistorySet"].NewRow();
                            dr[0] = ConvComeDate(userHistSets[userHistSets.Length - counter - 1].nowDateT);
                            dr[1] = ConvDealings(userHistSets[userHistSets.Length - counter - 1].actCode);
                            // Shows the sum of addPoint and usePoint with group separators, e.g.
                            // 1234 becomes 1,234 and 0 stays 0.
                            dr[2] = (userHistSets[userHistSets.Length - counter - 1].addPoint + userHistSets[userHistSets.Length - counter - 1].usePoint).ToString("###,###,##0");
                            ds.Tables["HistorySet"].Rows.Add(dr);
                        }
                        break;
                    case 1:
                        exp = "履歴が登録されていません。";
                        MessageBox.Show(exp, panelName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    default:
                        exp = "予期せぬエラーが発生しました。";
                        MessageBox.Show(exp, panelName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                }
            }
        }

        /// <summary>
        /// Needs at least 8 characters; the slash at 6 goes in first so position 4 is not shifted,
        /// e.g. 12345678xx becomes 123456/78 and then 1234/56/78.
        /// </summary>
        private string ConvComeDate(string nowDateT) {
            string movingDate = nowDateT.Substring(0, 8);
            movingDate = movingDate.Insert(6, "/");
            movingDate = movingDate.Insert(4, "/");
            return movingDate;
        }

        /// <summary>
        /// Maps action codes 1, 2 and 3 to the three transaction labels; any other code gives an
        /// empty cell.
        /// </summary>
        private string ConvDealings(string actCode) {
            string dealings;
            switch(actCode) {
                case "1": dealings = "追加"; break;
                case "2": dealings = "使用"; break;
                case "3": dealings = "合算"; break;
                default: dealings = ""; break;
            }
            return dealings;
        }
    }
}
