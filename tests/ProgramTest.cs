/*
 * Shared base of the UI tests. Before each test it deletes both CSVs, resets the application
 * settings, empties card.txt and opens a new FormMain; after each test it disposes the form. Tests
 * drive the form through side buttons, private handlers called by reflection, and Answer, which
 * replies to modal dialogs while the triggering action blocks and records message-box texts in
 * Messages.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace FelicaPointManager.Tests
{
    /// <summary>
    /// テストの共通部分：CSVと設定のない状態から Program.Main と同じく FormMain を作り、
    /// スタンドインのリーダーにカードを置き、開いたダイアログに答える
    /// </summary>
    public abstract class ProgramTest
    {
        /// <summary>
        /// The CSVs, card.txt and the executable are all read from and written to this directory.
        /// </summary>
        protected static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        protected FormMain form;
        protected List<string> Messages;

        /// <summary>FelicaPointManager.Properties.Settings.Default（internal のためリフレクションで取る）</summary>
        protected static ApplicationSettingsBase Settings
        {
            get
            {
                Type settings = typeof(FormMain).Assembly.GetType("FelicaPointManager.Properties.Settings");
                return (ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null, null);
            }
        }

        [SetUp]
        public void StartProgram()
        {
            // Starting with neither CSV on disk means each test begins with no customers and no
            // history, and customer IDs restart at 00000001.
            File.Delete(Path.Combine(Dir, "PointInfo.csv"));
            File.Delete(Path.Combine(Dir, "HistoryInfo.csv"));
            Settings.Reset();
            Messages = new List<string>();
            // The tests place a card by writing its IDm to the file this variable names.
            Environment.SetEnvironmentVariable("PASORI_CARD", Path.Combine(Dir, "card.txt"));
            File.WriteAllText(Path.Combine(Dir, "card.txt"), "");
            form = new FormMain();
            form.Show();
        }

        [TearDown]
        public void StopProgram()
        {
            form.Dispose();
            Settings.Reset();
        }

        protected T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants and takes the first match; when none exists the indexing
            // throws, which fails the test.
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>サイドボタンでパネルを表示する</summary>
        protected Control ShowPanel(string buttonName, string panelName)
        {
            Find<Button>(form, buttonName).PerformClick();
            // Only the form's direct children are searched, since the panels sit straight on the
            // form.
            return form.Controls.Find(panelName, false)[0];
        }

        /// <summary>カードをリーダーに置き（"" は置かない）、携帯アイコンをクリックする</summary>
        protected void Read(panelFelicaIdRead reader, string idm)
        {
            File.WriteAllText(Path.Combine(Dir, "card.txt"), idm);
            // The handler is private, so it is called by reflection; exceptions it throws arrive
            // wrapped in TargetInvocationException.
            MethodInfo mouseUp = typeof(panelFelicaIdRead).GetMethod("pictureBoxMobile_MouseUp", BindingFlags.NonPublic | BindingFlags.Instance);
            // Wrapped in Answer because a read may open message boxes that would otherwise block
            // the test.
            Answer(delegate { mouseUp.Invoke(reader, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) }); });
        }

        /// <summary>
        /// act の間に開く一番手前のダイアログに answers の順に答え（残りは OK）、メッセージボックスの本文は Messages に残す
        /// </summary>
        protected void Answer(Action act, params Action<Form>[] answers)
        {
            int next = 0;
            Form answered = null;
            // A WinForms timer ticks on the UI thread; it still fires while act waits in a modal
            // dialog, because that dialog's message loop pumps messages.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form dialog = null;
                // The last visible form other than the main one is taken as the one in front.
                foreach (Form open in Application.OpenForms)
                {
                    if (open != form && open.Visible) dialog = open;
                }
                // Remembering the last answered dialog stops it being answered twice while it
                // closes over the next ticks.
                if (dialog == null || dialog == answered) return;
                answered = dialog;
                // Only message-box forms have this private field, so other dialogs, such as the
                // password form, add nothing to Messages.
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null) Messages.Add((string)text.GetValue(dialog));
                // Answers are used in order; for example, with one answer given, a second dialog
                // gets OK.
                Action<Form> answer = next < answers.Length ? answers[next++] : Reply(DialogResult.OK);
                // BeginInvoke runs the answer after the tick handler returns, from the dialog's
                // own message loop.
                dialog.BeginInvoke((MethodInvoker)delegate { answer(dialog); });
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // Disposing in finally stops the timer even when act throws, so it cannot answer
                // dialogs in a later test.
                timer.Dispose();
            }
        }

        protected static Action<Form> Reply(DialogResult result)
        {
            return delegate(Form dialog) { dialog.DialogResult = result; };
        }

        /// <summary>CSVのヘッダーを除いた行</summary>
        protected static string[] Rows(string csv)
        {
            string[] lines = File.ReadAllLines(Path.Combine(Dir, csv));
            // The first line is taken as the header; the file must have one.
            string[] rows = new string[lines.Length - 1];
            Array.Copy(lines, 1, rows, 0, rows.Length);
            return rows;
        }
    }
}
