/*
 * Checks the language menu, the language dialog, and the About and Help entries by driving the
 * real forms and reading their controls. The tests expect a language choice to ask for
 * confirmation first; only an accepted choice writes LanguageSetting.json and closes the dialog
 * with OK. Restart reruns MulitLanguages' static initialiser, so the Chinese test can check what
 * the next start shows without a new process. These tests share the files in the Language folder
 * and MulitLanguages' statics, which is why the Chinese test puts English back in its finally
 * block.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MI610ThirdEdition.FormUI;
using Xunit;

namespace MI610ThirdEdition.Tests
{
    /// <summary>
    /// The language change and the About dialog and Help message.
    /// </summary>
    public class LanguageTests
    {
        /// <summary>
        /// Resolved beside the test binaries, so the tests read and delete the same files the
        /// program uses.
        /// </summary>
        private static readonly string sLanguageDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language");

        /// <summary>
        /// Posts to the UI thread, so that a message box the action opens does not block the test.
        /// </summary>
        private static void Post(Action action)
        {
            Ui.Run(() => SynchronizationContext.Current.Post(_ => action(), null));
        }

        /// <summary>
        /// Chooses a language as the user does. The returned condition turns true once the choice's
        /// handler has ended.
        /// </summary>
        private static Func<bool> Select(ComboBox combo, int index)
        {
            // done is set only after the SelectedIndex assignment returns, and that assignment
            // runs the change handlers synchronously. So done turns true only once every handler,
            // and any message box it waited on, has finished.
            bool done = false;
            Post(() => { combo.SelectedIndex = index; done = true; });
            return () => done;
        }

        /// <summary>
        /// Runs MulitLanguages' static constructor again, as the next start of the program does.
        /// </summary>
        private static void Restart()
        {
            // Rerunning the static constructor assigns MulitLanguages' statics, such as
            // BUTTON_CONNECT, anew; the assertions after each Restart rely on this.
            typeof(MulitLanguages).TypeInitializer.Invoke(null, null);
        }

        [Fact]
        public void LanguageMenuOpensTheFormOnTheCurrentLanguage()
        {
            Form1 form = Ui.Show(() => new Form1());
            try
            {
                Ui.ClickMenu(form, "mRBtnChangeLanguage");
                Form languageForm = Ui.WaitForm("LanguageForm");
                try
                {
                    Ui.Run(() =>
                    {
                        Assert.Equal("Select Language", languageForm.Text);
                        Assert.Equal("English", Ui.Get<ComboBox>(languageForm, "mComLanguage").Text);
                    });
                    // Opening the form on the current language must not raise a message box.
                    Assert.True(Ui.NoMessageBox());
                }
                finally
                {
                    // Both windows are closed in finally blocks, inner form first, so neither
                    // outlives a failed assertion.
                    Ui.Close(languageForm);
                }
            }
            finally
            {
                Ui.Close(form);
            }
        }

        /// <summary>
        /// The form is created as Form1's menu does, because after DialogResult.OK Form1 restarts
        /// the process. So a fault that closes the form with OK fails here instead of ending the run.
        /// </summary>
        [Fact]
        public void ChineseIsSavedOnlyAfterOkAndTheNextStartShowsIt()
        {
            string settingFile = Path.Combine(sLanguageDir, "LanguageSetting.json");
            // Deleting the Chinese file first means the later File.Exists check proves that the
            // accepted choice or the restart wrote it anew.
            File.Delete(Path.Combine(sLanguageDir, "LanguageCN.json"));
            LanguageForm languageForm = Ui.Run(() => new LanguageForm(MulitLanguages.GetCurrentLanguageSetting()));
            ComboBox combo = Ui.Get<ComboBox>(languageForm, "mComLanguage");
            DialogResult result = DialogResult.None;
            Form1 form = null;
            try
            {
                // The setting file's text is kept before any choice, so the Cancel and
                // unknown-language steps can be shown to leave it unchanged.
                string setting = File.ReadAllText(settingFile);
                // ShowDialog runs a modal loop until the form closes, so it is started through
                // Post; its result arrives later in result.
                Post(() => result = languageForm.ShowDialog());
                Ui.WaitForm("LanguageForm");
                // Cancelling the confirmation must leave DialogResult at None, which keeps the
                // dialog open, and must not touch the setting file.
                Func<bool> handled = Select(combo, 0);
                Ui.AnswerMessageBox(DialogResult.Cancel);
                Assert.True(Ui.WaitUntil(handled));
                Assert.Equal(DialogResult.None, Ui.Run(() => languageForm.DialogResult));
                Assert.Equal(setting, File.ReadAllText(settingFile));
                // Index 3 is an entry the form treats as unknown: it only warns, with nothing to
                // confirm, and again changes neither the dialog nor the file.
                handled = Select(combo, 3);
                Assert.Equal("Unable to set unknown language!", Ui.AnswerMessageBox());
                Assert.True(Ui.WaitUntil(handled));
                Assert.Equal(DialogResult.None, Ui.Run(() => languageForm.DialogResult));
                Assert.Equal(setting, File.ReadAllText(settingFile));

                // This time the confirmation is accepted; the dialog then closes with OK, which
                // ends ShowDialog and sets result.
                Select(combo, 0);
                Assert.Equal("Change the language need to restarting the software. Do you need to change it?", Ui.AnswerMessageBox(DialogResult.OK));
                Assert.True(Ui.WaitUntil(() => result == DialogResult.OK));
                Assert.Equal("cn", MulitLanguages.GetLanguageSettings().languageSetting);

                // After the rerun, the language reads "cn" and the translated strings are Chinese,
                // both in the static fields and in a newly built Form1.
                Restart();
                Assert.True(File.Exists(Path.Combine(sLanguageDir, "LanguageCN.json")));
                Assert.Equal("cn", MulitLanguages.GetCurrentLanguageSetting());
                Assert.Equal("连接", MulitLanguages.BUTTON_CONNECT);
                form = Ui.Show(() => new Form1());
                Ui.Run(() =>
                {
                    Assert.Equal("连接", Ui.Get<Button>(form, "mBtnConnect").Text);
                    Assert.Equal("读卡", Ui.Get<Button>(form, "mBtnReadTag").Text);
                });
            }
            finally
            {
                if (form != null)
                {
                    Ui.Close(form);
                }
                Ui.Close(languageForm);
                // English is restored and the statics reloaded even when an assertion failed, so
                // later tests that expect English text are not affected.
                MulitLanguages.SetLanguage("en");
                Restart();
            }
            // Checked after the finally block, to confirm the reset put the English button text
            // back.
            Assert.Equal("Connect", MulitLanguages.BUTTON_CONNECT);
        }

        [Fact]
        public void AboutShowsNameAndVersionAndHelpItsMessage()
        {
            Form1 form = Ui.Show(() => new Form1());
            try
            {
                Ui.ClickMenu(form, "mRBtnAbout");
                Form about = Ui.WaitForm("AboutForm");
                Ui.Run(() =>
                {
                    Assert.Equal("About", about.Text);
                    Assert.Equal("MI610 Third Edition", Ui.Get<Label>(about, "mLabSoftwareName").Text);
                    Assert.Equal("V3.0.0", Ui.Get<Label>(about, "mLabVersion").Text);
                });
                Ui.Click(about, "mBtnOK");
                // Visible is polled rather than read once, so the About form has time to close
                // after the click.
                Assert.True(Ui.WaitUntil(() => !about.Visible));

                Ui.ClickMenu(form, "mRBtnHelp");
                Assert.Equal("Help !", Ui.AnswerMessageBox());
            }
            finally
            {
                Ui.Close(form);
            }
        }
    }
}
