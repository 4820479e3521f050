using System.Drawing;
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
            Assert.AreEqual(Color.DodgerBlue, Find<Button>(form, "buttonMenu").BackColor);

            Control usePoint = ShowPanel("buttonUsePoinht", "usePoint");

            Assert.IsTrue(usePoint.Visible);
            Assert.IsFalse(form.Controls.Find("menu", false)[0].Visible);
            Assert.AreEqual(Color.DodgerBlue, Find<Button>(form, "buttonUsePoinht").BackColor);
            Assert.AreNotEqual(Color.DodgerBlue, Find<Button>(form, "buttonMenu").BackColor);
        }

        [Test]
        public void ClosingAsksAndNoKeepsTheWindowOpen()
        {
            Answer(delegate { form.Close(); }, Reply(DialogResult.No));
            Assert.AreEqual("ケータイ e ポイント ２を終了します。よろしいですか？", Messages[0]);
            Assert.IsFalse(form.IsDisposed);
            Assert.IsTrue(form.Visible);

            Answer(delegate { form.Close(); }, Reply(DialogResult.Yes));
            Assert.IsTrue(form.IsDisposed);
        }
    }
}
