/*
 * Point merging is checked: two cards are read into the source and target readers, and the merge
 * button is pressed. The source's whole balance moves to the target, both moves are logged in the
 * history, and a failed credit leaves the source unchanged. The same card on both sides, or a
 * source with no points, is refused.
 */
using System.IO;
using System.Windows.Forms;
using FPMIOLIBCSV;
using NUnit.Framework;

namespace FelicaPointManager.Tests
{
    [TestFixture]
    public class MergeTests : ProgramTest
    {
        private Control panel;

        /// <summary>合算元と合算先にカードを読ませて合算するを押す</summary>
        private void Merge(string fromCard, string toCard, params System.Action<Form>[] answers)
        {
            // Reading also registers each card if it is new, so the first Merge in a test creates
            // customers 00000001 and 00000002.
            Read(Find<panelFelicaIdRead>(panel, "panelFelicaIdReadFrom"), fromCard);
            Read(Find<panelFelicaIdRead>(panel, "panelFelicaIdReadTo"), toCard);
            // Without answers, each dialog opened by the click is answered OK by Answer.
            Answer(delegate { Find<Button>(panel, "buttonMovePoint").PerformClick(); }, answers);
        }

        [SetUp]
        public void ShowMerge()
        {
            panel = ShowPanel("buttonMovePoint", "movePoint");
        }

        [Test]
        public void MergeMovesAllPointsOfTheSourceToTheTarget()
        {
            // This first call only registers both cards; the source has 0 points, so the merge is
            // refused with a message, which is then cleared.
            Merge("0102030405060708", "1112131415161718");
            IOLIBCSV.WritePoint("00000001", 10, 0);
            IOLIBCSV.WritePoint("00000002", 5, 0);
            Messages.Clear();

            Merge("0102030405060708", "1112131415161718", Reply(DialogResult.Yes));

            Assert.AreEqual("お客様ID 00000001 の10ポイントを お客様ID 00000002 に合算します。よろしいですか？", Messages[0]);
            StringAssert.Contains("現在のポイントは15ポイントです。", Messages[1]);
            Assert.AreEqual(new[] { "0807060504030201,00000001,000000000", "1817161514131211,00000002,000000015" }, Rows("PointInfo.csv"));
            string[] history = Rows("HistoryInfo.csv");
            // Rows 0 and 1 are the two WritePoint additions; the merge adds type-3 rows, -10 for
            // the source and a space-signed +10 for the target, so 10 + 5 = 15.
            StringAssert.EndsWith(",00000001,3,-000000010", history[2]);
            StringAssert.EndsWith(",00000002,3, 000000010", history[3]);
            Assert.AreEqual("", Find<panelFelicaIdRead>(panel, "panelFelicaIdReadFrom").labelCustomerId.Text);
        }

        [Test]
        public void MergeThatCannotCreditTheTargetGivesTheSourceItsPointsBack()
        {
            string pointInfo = Path.Combine(Dir, "PointInfo.csv");
            // The file is written by hand, so both cards load as existing customers with 10 and 5
            // points.
            File.WriteAllText(pointInfo, "IDm,お客様ID,ポイント\r\n0807060504030201,00000001,000000010\r\n1817161514131211,00000002,000000005\r\n");
            Read(Find<panelFelicaIdRead>(panel, "panelFelicaIdReadFrom"), "0102030405060708");
            Read(Find<panelFelicaIdRead>(panel, "panelFelicaIdReadTo"), "1112131415161718");
            // After the cards are read, the target's point field is emptied, so crediting the
            // target fails after the source has been debited.
            File.WriteAllText(pointInfo, "IDm,お客様ID,ポイント\r\n0807060504030201,00000001,000000010\r\n1817161514131211,00000002,\r\n");

            Answer(delegate { Find<Button>(panel, "buttonMovePoint").PerformClick(); }, Reply(DialogResult.Yes));

            Assert.AreEqual("ポイント合算処理にて予期せぬエラーが発生しました。", Messages[Messages.Count - 1]);
            Assert.AreEqual("0807060504030201,00000001,000000010", Rows("PointInfo.csv")[0]);
        }

        [Test]
        public void MergeRefusesTheSameCardAndASourceWithoutPoints()
        {
            // The same IDm on both readers is refused first; then the second card has 0 points in
            // its source role, so neither merge asks for confirmation and both balances stay 0.
            Merge("0102030405060708", "0102030405060708");
            Merge("0102030405060708", "1112131415161718");

            Assert.AreEqual(new[] { "合算元と合算先が同じお客様ID 00000001 です。", "合算元のお客様ID 00000001 には合算するポイントがありません。" }, Messages.ToArray());
            Assert.AreEqual(new[] { "0807060504030201,00000001,000000000", "1817161514131211,00000002,000000000" }, Rows("PointInfo.csv"));
        }
    }
}
