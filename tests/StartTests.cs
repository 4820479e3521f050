/*
 * Startup and shutdown of FormMain are checked: the title and menu panel shown at start, side
 * buttons switching panels and marking the active one DodgerBlue, and the exit confirmation. The
 * help error is also covered, as is a second process that finds the first running and exits.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace FelicaPointManager.Tests
{
    [TestFixture]
    public class StartTests : ProgramTest
    {
        [Test]
        public void StartShowsTopPanelAndSideButtonsSwitchPanels()
        {
            Assert.AreEqual("ケータイ e ポイント ２　［機能限定版］", form.Text);
            Assert.AreEqual("フェリメス", Find<Label>(form, "labelUserName").Text);
            Assert.IsTrue(form.Controls.Find("menu", false)[0].Visible);
            // DodgerBlue marks the side button of the panel that is shown; switching panels moves
            // the colour.
            Assert.AreEqual(Color.DodgerBlue, Find<Button>(form, "buttonMenu").BackColor);

            Control usePoint = ShowPanel("buttonUsePoint", "usePoint");

            Assert.IsTrue(usePoint.Visible);
            Assert.IsFalse(form.Controls.Find("menu", false)[0].Visible);
            Assert.AreEqual(Color.DodgerBlue, Find<Button>(form, "buttonUsePoint").BackColor);
            Assert.AreNotEqual(Color.DodgerBlue, Find<Button>(form, "buttonMenu").BackColor);
        }

        [Test]
        public void ClosingAsksAndNoKeepsTheWindowOpen()
        {
            // Answering No cancels the close, so the form is neither disposed nor hidden.
            Answer(delegate { form.Close(); }, Reply(DialogResult.No));
            Assert.AreEqual("ケータイ e ポイント ２を終了します。よろしいですか？", Messages[0]);
            Assert.IsFalse(form.IsDisposed);
            Assert.IsTrue(form.Visible);

            Answer(delegate { form.Close(); }, Reply(DialogResult.Yes));
            Assert.IsTrue(form.IsDisposed);
        }

        [Test]
        public void HelpWithoutPdfShowsError()
        {
            // No help PDF is present in the test directory, so the help button reports an error.
            Answer(delegate { Find<Button>(form, "buttonHelp").PerformClick(); });
            Assert.AreEqual("ヘルプを表示できません。", Messages[0]);
        }

        [Test]
        public void SecondStartShowsTheFirstAndExits()
        {
            // make run と同じく、FelicaPointManager の名前にしたランタイムで起動する
            ProcessStartInfo start = new ProcessStartInfo(Path.Combine(Dir, "FelicaPointManager"), "FelicaPointManager.exe");
            start.WorkingDirectory = Dir;
            start.UseShellExecute = false;
            start.RedirectStandardError = true;
            Process first = Process.Start(start);
            try
            {
                // Waits for the first process to be running before the second starts.
                Thread.Sleep(2000);
                Process second = Process.Start(start);

                // The second process must exit within 10 seconds rather than open another window.
                Assert.IsTrue(second.WaitForExit(10000));
                // Standard error is redirected so this text, written when the second process calls
                // SetForegroundWindow on the first, can be read.
                StringAssert.Contains("USER32 stand-in: SetForegroundWindow", second.StandardError.ReadToEnd());
                Assert.IsFalse(first.HasExited);
            }
            finally
            {
                // The first process runs until killed, and the wait lets the CSVs be deleted
                // afterwards.
                first.Kill();
                first.WaitForExit();
                // The child processes write CSVs in the shared directory, which would otherwise
                // remain until the next SetUp.
                File.Delete(Path.Combine(Dir, "PointInfo.csv"));
                File.Delete(Path.Combine(Dir, "HistoryInfo.csv"));
            }
        }
    }
}
