/*
 * Adding and using points is checked on the point panels. Enter shows a panel, reads the fixed
 * card, types the amount and presses the action button, answering the dialogs in order.
 * RegisterCardWith seeds a balance without leaving history. The tests cover yen-to-point
 * conversion, the entry limit, a short balance and failures while rewriting PointInfo.csv.
 */
using System.IO;
using System.Windows.Forms;
using FPMIOLIBCSV;
using NUnit.Framework;

namespace FelicaPointManager.Tests
{
    [TestFixture]
    public class PointTests : ProgramTest
    {
        private const string Card = "0102030405060708";

        /// <summary>パネルを表示してカードを読み、今回ポイント（金額）を入力してボタンを押す</summary>
        private void Enter(string buttonName, string panelName, string entry, string actionButton, params System.Action<Form>[] answers)
        {
            Control panel = ShowPanel(buttonName, panelName);
            Read(Find<panelFelicaIdRead>(panel, "panelFelicaIdRead"), Card);
            // The use panel has its own box name; every other panel passed here is taken to use
            // the add box.
            Find<NumericTextBox>(panel, panelName == "usePoint" ? "numericTextBoxUsePoint" : "numericTextBoxAddPoint").Text = entry;
            // Clears the messages raised by the card read (such as no history) so Messages[0] is
            // the action's confirmation.
            Messages.Clear();
            Answer(delegate { Find<Button>(panel, actionButton).PerformClick(); }, answers);
        }

        private void RegisterCardWith(int points)
        {
            // Searches the whole form for the first reader with this name; the card gets customer
            // ID 00000001 and the balance is then set directly.
            Read(Find<panelFelicaIdRead>(form, "panelFelicaIdRead"), Card);
            IOLIBCSV.WritePoint("00000001", points, 0);
            // Deleting the history leaves only the rows the tested action writes, so index 0 and
            // File.Exists checks refer to that action alone.
            File.Delete(Path.Combine(Dir, "HistoryInfo.csv"));
        }

        [Test]
        public void AddPointsAddsTheEnteredPoints()
        {
            Enter("buttonCustomerIdRead", "customerIdRead", "15", "buttonAddPoint", Reply(DialogResult.Yes));

            // A new card starts at 0, so adding 15 leaves 15, and the history row has type 1 with
            // a space where the sign goes.
            Assert.AreEqual("お客様ID 00000001 に15ポイントを追加します。よろしいですか？", Messages[0]);
            StringAssert.Contains("現在のポイントは15ポイントです。", Messages[1]);
            Assert.AreEqual(new[] { "0807060504030201,00000001,000000015" }, Rows("PointInfo.csv"));
            StringAssert.EndsWith(",00000001,1, 000000015", Rows("HistoryInfo.csv")[0]);
        }

        [Test]
        public void AddPointsThatCannotRewriteThePointFileReportsAnError()
        {
            // The trailing empty row makes rewriting the point file fail; the existing row must
            // keep its 10 points.
            File.WriteAllText(Path.Combine(Dir, "PointInfo.csv"), "IDm,お客様ID,ポイント\r\n0807060504030201,00000001,000000010\r\n\r\n");

            Enter("buttonCustomerIdRead", "customerIdRead", "15", "buttonAddPoint", Reply(DialogResult.Yes));

            Assert.AreEqual("ポイント追加処理にて予期せぬエラーが発生しました。", Messages[Messages.Count - 1]);
            Assert.AreEqual("0807060504030201,00000001,000000010", Rows("PointInfo.csv")[0]);
        }

        [Test]
        public void AddPointsIgnoresATempFileLeftByAnEarlierFailure()
        {
            // tempFPM already holds a 10-point row; the result 15 (0 + 15), not 25, shows that the
            // stale file's contents are not used.
            File.WriteAllText(Path.Combine(Dir, "tempFPM"), "IDm,お客様ID,ポイント\r\n0807060504030201,00000001,000000010\r\n");

            Enter("buttonCustomerIdRead", "customerIdRead", "15", "buttonAddPoint", Reply(DialogResult.Yes));

            Assert.AreEqual(new[] { "0807060504030201,00000001,000000015" }, Rows("PointInfo.csv"));
        }

        [Test]
        public void UsePointsTakesTheEnteredPoints()
        {
            RegisterCardWith(20);

            Enter("buttonUsePoint", "usePoint", "5", "buttonUsePoint", Reply(DialogResult.Yes));

            Assert.AreEqual("お客様ID 00000001 から5ポイントを使用します。よろしいですか？", Messages[0]);
            StringAssert.Contains("現在のポイントは15ポイントです。", Messages[1]);
            Assert.AreEqual(new[] { "0807060504030201,00000001,000000015" }, Rows("PointInfo.csv"));
            StringAssert.EndsWith(",00000001,2,-000000005", Rows("HistoryInfo.csv")[0]);
        }

        [Test]
        public void YenEntryIsTurnedIntoPointsRoundedDown()
        {
            // PointMethod 1 makes the entry a yen amount, converted at RatePoint points per
            // RateYen yen.
            Settings["PointMethod"] = 1;
            Settings["RateYen"] = 100;
            Settings["RatePoint"] = 3;

            // 250 yen × 3 / 100 = 7.5, rounded down to 7 points, which is what the confirmation
            // and the file show.
            Enter("buttonCustomerIdRead", "customerIdRead", "250", "buttonAddPoint", Reply(DialogResult.Yes));

            Assert.AreEqual("今回追加金額", Find<Label>(form, "labelAddPoint").Text);
            Assert.AreEqual("お客様ID 00000001 に7ポイントを追加します。よろしいですか？", Messages[0]);
            Assert.AreEqual(new[] { "0807060504030201,00000001,000000007" }, Rows("PointInfo.csv"));
        }

        [Test]
        public void EntryAboveTheLimitIsRefused()
        {
            // The limit is checked before any confirmation is shown: 101 > 100 yields only the
            // error, and no history file is created.
            Settings["LimitPoint"] = 100;

            Enter("buttonCustomerIdRead", "customerIdRead", "101", "buttonAddPoint");

            Assert.AreEqual(new[] { "今回追加ポイントが上限値（100ポイント）を超えています。" }, Messages.ToArray());
            Assert.IsFalse(File.Exists(Path.Combine(Dir, "HistoryInfo.csv")));
            Assert.AreEqual(new[] { "0807060504030201,00000001,000000000" }, Rows("PointInfo.csv"));
        }

        [Test]
        public void UsingMorePointsThanHeldIsRefused()
        {
            // Using 5 of 3 points is refused with the shortfall 5 − 3 = 2; the balance and history
            // stay as they were.
            RegisterCardWith(3);

            Enter("buttonUsePoint", "usePoint", "5", "buttonUsePoint");

            Assert.AreEqual(new[] { "お客様のポイントが不足しています。\r不足ポイント：2" }, Messages.ToArray());
            Assert.IsFalse(File.Exists(Path.Combine(Dir, "HistoryInfo.csv")));
            Assert.AreEqual(new[] { "0807060504030201,00000001,000000003" }, Rows("PointInfo.csv"));
        }
    }
}
