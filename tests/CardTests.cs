/*
 * Reading cards on the inquiry panel is checked against the point CSV: unknown cards get the next
 * eight-digit customer ID, and known cards show their points and history. Points are seeded
 * through IOLIBCSV.WritePoint. The tests also cover the 30-customer cap, a missing reader and an
 * empty reader.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FPMIOLIBCSV;
using NUnit.Framework;

namespace FelicaPointManager.Tests
{
    [TestFixture]
    public class CardTests : ProgramTest
    {
        /// <summary>
        /// Set in SetUp, which NUnit runs after the base class's StartProgram, so it is the reader
        /// of the freshly built form.
        /// </summary>
        private panelFelicaIdRead reader;

        [SetUp]
        public void ShowInquiry()
        {
            // The history-of-coming side button is clicked first, so the reader belongs to the
            // inquiry panel and not to another panel.
            reader = Find<panelFelicaIdRead>(ShowPanel("buttonHistoryOfComing", "historyOfComing"), "panelFelicaIdRead");
        }

        [Test]
        public void ReadRegistersNewCardsInOrderAndShowsKnownCards()
        {
            // A card never seen before is registered with 0 points; a second new card gets
            // 00000002, which proves IDs are issued in read order.
            Read(reader, "0102030405060708");
            Assert.AreEqual("00000001", reader.labelCustomerId.Text);
            Assert.AreEqual("0", reader.labelPoint.Text);
            Read(reader, "1112131415161718");
            Assert.AreEqual("00000002", reader.labelCustomerId.Text);
            // Writes a 10-point addition straight to the CSV, so the next read must pick up the
            // stored balance rather than a cached one.
            IOLIBCSV.WritePoint("00000001", 10, 0);

            Read(reader, "0102030405060708");

            Assert.AreEqual("00000001", reader.labelCustomerId.Text);
            Assert.AreEqual("10", reader.labelPoint.Text);
            // The stored IDm is the read one with its bytes reversed (0102…08 becomes 0807…01),
            // and points are zero-padded to nine digits (10 becomes 000000010).
            Assert.AreEqual(new[] { "0807060504030201,00000001,000000010", "1817161514131211,00000002,000000000" }, Rows("PointInfo.csv"));
        }

        [Test]
        public void InquiryListsTheCardsTransactionsNewestFirst()
        {
            Read(reader, "0102030405060708");
            Read(reader, "1112131415161718");
            IOLIBCSV.WritePoint("00000001", 10, 0);
            IOLIBCSV.WritePoint("00000002", 4, 0);
            IOLIBCSV.WritePoint("00000001", 3, 1);

            Read(reader, "0102030405060708");

            DataGridView grid = Find<DataGridView>(reader.Parent, "dataGridHistory");
            string today = DateTime.Now.ToString("yyyy/MM/dd");
            Assert.AreEqual(2, grid.Rows.Count);
            // Only card 00000001's two entries appear, never card 2's 4 points; the use of 3,
            // written last, is in row 0 ahead of the addition of 10; third argument 1 shows as 使用
            // and 0 as 追加.
            Assert.AreEqual(new object[] { today, "使用", "3" }, new[] { grid[0, 0].Value, grid[1, 0].Value, grid[2, 0].Value });
            Assert.AreEqual(new object[] { today, "追加", "10" }, new[] { grid[0, 1].Value, grid[1, 1].Value, grid[2, 1].Value });
        }

        [Test]
        public void InquiryWithoutHistorySaysNoneIsRegistered()
        {
            Read(reader, "0102030405060708");

            Assert.AreEqual(new[] { "履歴が登録されていません。" }, Messages.ToArray());
        }

        [Test]
        public void LimitedEditionRefusesTheThirtyFirstCustomerId()
        {
            // X16 pads each number to sixteen hex digits, e.g. 1 becomes 0000000000000001, giving
            // 30 distinct cards that fill IDs 00000001 to 00000030.
            for (int card = 1; card <= 30; card++)
            {
                Read(reader, card.ToString("X16"));
            }
            Assert.AreEqual("00000030", reader.labelCustomerId.Text);

            // The 31st distinct card is refused with a message and adds no row, so the file stays
            // at 30.
            Read(reader, "FFFFFFFFFFFFFFFF");

            StringAssert.StartsWith("登録されているお客様IDが30件を超えました。", Messages[Messages.Count - 1]);
            StringAssert.Contains("製品版のご購入", Messages[Messages.Count - 1]);
            Assert.AreEqual(30, Rows("PointInfo.csv").Length);
            // Card 5, already registered, can still be read once the cap is reached; the cap
            // applies only to new IDs.
            Read(reader, 5.ToString("X16"));
            Assert.AreEqual("00000005", reader.labelCustomerId.Text);
        }

        [Test]
        public void ReaderThatIsNotConnectedRaisesTheReaderError()
        {
            // With PASORI_CARD unset the reader has no card source and fails.
            Environment.SetEnvironmentVariable("PASORI_CARD", null);

            // Read calls the handler through reflection, so the handler's exception arrives
            // wrapped in TargetInvocationException and the real FelimsException is its
            // InnerException.
            Exception error = Assert.Throws<System.Reflection.TargetInvocationException>(delegate { Read(reader, "0102030405060708"); });

            Assert.IsInstanceOf<FelimsException>(error.InnerException);
            Assert.IsFalse(File.Exists(Path.Combine(Dir, "PointInfo.csv")));
        }

        [Test]
        public void NoCardOnTheReaderAsksToHoldOneAndChangesNothing()
        {
            // An empty card.txt stands for no card held over the reader.
            Read(reader, "");

            StringAssert.StartsWith("おサイフケータイ、またはFelica対応カードをかざしていますか？", Messages[0]);
            Assert.AreEqual("", reader.labelCustomerId.Text);
            Assert.IsFalse(File.Exists(Path.Combine(Dir, "PointInfo.csv")));
        }
    }
}
