/*
 * The settings panel is checked: it opens only after a password, saves its entries so that Reload
 * reads them back, and those entries change the add panel and top image. The version dialog is
 * also checked. Configure opens the panel with an empty password, fills controls by name and
 * confirms with Yes.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace FelicaPointManager.Tests
{
    [TestFixture]
    public class SettingsTests : ProgramTest
    {
        private Action<Form> Password(string password)
        {
            // Types the password and presses OK on the password form, which is not a message box
            // and adds nothing to Messages.
            return delegate(Form dialog)
            {
                Find<TextBox>(dialog, "textBoxPassword").Text = password;
                Find<Button>(dialog, "buttonOK").PerformClick();
            };
        }

        /// <summary>機能設定を開き、入力欄を書き換えて設定するを押す</summary>
        private Control Configure(params string[] nameAndText)
        {
            Control panel = null;
            // Showing the settings panel opens the password form; an empty password is accepted
            // here.
            Answer(delegate { panel = ShowPanel("buttonConfiguration", "configuration"); }, Password(""));
            // nameAndText alternates control name and text, so it must have an even length.
            for (int i = 0; i < nameAndText.Length; i += 2)
            {
                Find<Control>(panel, nameAndText[i]).Text = nameAndText[i + 1];
            }
            Answer(delegate { Find<Button>(panel, "buttonConfiguration").PerformClick(); }, Reply(DialogResult.Yes));
            return panel;
        }

        [Test]
        public void SettingsAreSavedAndReadBackAfterThePassword()
        {
            Control panel = Configure("textBoxUserName", "テスト商店", "textBoxFirstAddPoint", "7", "TextBoxRateYen", "100", "TextBoxRatePoint", "2");
            // The combo box is set after Configure returns, so the panel is saved a second time to
            // store it.
            Find<ComboBox>(panel, "comboBoxPointMethod").SelectedIndex = 1;
            Answer(delegate { Find<Button>(panel, "buttonConfiguration").PerformClick(); }, Reply(DialogResult.Yes));

            Assert.IsTrue(panel.Visible);
            // The confirmation is second from last because another message follows the Yes.
            Assert.AreEqual("入力された内容で設定します。よろしいですか？", Messages[Messages.Count - 2]);
            // Reload discards the in-memory values and rereads the saved ones, showing that the
            // values were persisted and not just held.
            Settings.Reload();
            Assert.AreEqual("テスト商店", Settings["username"]);
            Assert.AreEqual(7, Settings["addPoint"]);
            Assert.AreEqual(1, Settings["PointMethod"]);
            Assert.AreEqual(100, Settings["RateYen"]);
            Assert.AreEqual(2, Settings["RatePoint"]);
            Control add = ShowPanel("buttonCustomerIdRead", "customerIdRead");
            Assert.AreEqual("7", Find<NumericTextBox>(add, "numericTextBoxAddPoint").Text);
            Assert.AreEqual("今回追加金額", Find<Label>(add, "labelAddPoint").Text);
        }

        [Test]
        public void WrongPasswordKeepsTheSettingsClosed()
        {
            // Answers in order: the wrong password, OK to the error box, then Cancel to the
            // password form shown again.
            Answer(delegate { ShowPanel("buttonConfiguration", "configuration"); },
                Password("abc"), Reply(DialogResult.OK), Reply(DialogResult.Cancel));

            Assert.AreEqual(new[] { "パスワードが違います。" }, Messages.ToArray());
            // After the cancel the settings panel stays hidden, and the menu panel remains shown.
            Assert.IsFalse(form.Controls.Find("configuration", false)[0].Visible);
            Assert.IsTrue(form.Controls.Find("menu", false)[0].Visible);
        }

        [Test]
        public void TopPanelShowsTheConfiguredImage()
        {
            string imageFile = Path.Combine(Dir, "top.png");
            // A 40×30 PNG makes the size check tell the configured image apart from any default.
            using (Bitmap image = new Bitmap(40, 30))
            {
                image.Save(imageFile, ImageFormat.Png);
            }

            Configure("textBoxCharacterFileName", imageFile);
            Control menu = ShowPanel("buttonMenu", "menu");

            Image shown = Find<PictureBox>(menu, "pictureBoxTop").Image;
            Assert.AreEqual(new Size(40, 30), shown.Size);
        }

        [Test]
        public void VersionDialogShowsNameEditionAndVersion()
        {
            string[] texts = null;
            // The version label's click handler is private, so it is called by reflection with
            // null arguments.
            MethodInfo click = typeof(FormMain).GetMethod("labelVersion_Click", BindingFlags.NonPublic | BindingFlags.Instance);

            // The dialog is a custom form, so its labels are read inside the answer before OK
            // closes it.
            Answer(delegate { click.Invoke(form, new object[] { null, null }); }, delegate(Form dialog)
            {
                texts = new[] { Find<Label>(dialog, "labelProductName").Text, Find<Label>(dialog, "labelVersion").Text };
                Find<Button>(dialog, "buttonOK").PerformClick();
            });

            Assert.AreEqual(new[] { "ケータイ e ポイント ２ ［機能限定版］", "バージョン 3.3.0.0" }, texts);
        }
    }
}
