/*
 * Round-trips Form1's device settings through a JSON file. Set writes one set of values into the
 * controls, Controls reads the same fields back in sFields order, and each test exports, changes
 * the controls, then imports and compares. The fixture connects to the reader first and removes
 * its own temporary folder afterwards. The second test covers every refusal shown here: an invalid
 * control value on export, a file for another module type, a value that cannot be read, and text
 * that is not JSON.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MI610ThirdEdition.Tests
{
    /// <summary>
    /// Export and import of the settings as a JSON file (System Settings tab), through Form1's file dialogs.
    /// </summary>
    public class SettingsFileTests : IDisposable
    {
        // Buzzer, transmission mode and auto work first, then controls set by their text.
        private static readonly string[] sFields = { "mCBtnBuzzer", "mRBtnTransmissionMode", "mRBtnAutoWork", "mComPower", "mComWgMode", "mComStartBytes",
                                                     "mComBaudrate", "mTextAddress", "mTextOputTime", "mComRS485OutputLength", "mComRS485StartByte", "mComLEDStandbySataus" };
        /// <summary>
        /// sChanged and sOther differ in every position, so any control that an import fails to
        /// restore makes the comparison fail.
        /// </summary>
        private static readonly string[] sChanged = { "False", "True", "True", "25", "WG50", "2", "19200", "7", "6", "10", "2", "Purple" };
        /// <summary>
        /// For indices 0 to 2, "False" means the other button of the pair is checked, e.g.
        /// mRBtnOrdinaryMode instead of mRBtnTransmissionMode.
        /// </summary>
        private static readonly string[] sOther = { "True", "False", "False", "30", "WG26", "9", "115200", "1", "5", "3", "9", "Red" };

        private Form1 mForm;
        private string mDir;

        public SettingsFileTests()
        {
            Environment.SetEnvironmentVariable("UHF_STUB_MODULE", "3");
            Environment.SetEnvironmentVariable("UHF_STUB_TAGS", null);
            // A GUID in the name keeps each test's files apart from earlier or parallel runs.
            mDir = Path.Combine(Path.GetTempPath(), "SettingsFileTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(mDir);
            mForm = Ui.Show(() => new Form1());
            Ui.Click(mForm, "mBtnConnect");
            // Connecting comes first because the import and export buttons start disabled, and
            // waiting for the status text shows the connection has finished.
            Assert.True(Ui.WaitUntil(() => Ui.Get<Label>(mForm, "mLabStatus").Text == "Connect Successful!"));
        }

        public void Dispose()
        {
            Ui.Close(mForm);
            // The folder is deleted recursively with everything the test wrote, including any file
            // the test edited by hand.
            Directory.Delete(mDir, true);
            Environment.SetEnvironmentVariable("UHF_STUB_MODULE", null);
            Environment.SetEnvironmentVariable("UHF_STUB_TAGS", null);
        }

        private void Set(string[] values)
        {
            Ui.Run(() =>
            {
                Ui.Get<CheckBox>(mForm, "mCBtnBuzzer").Checked = values[0] == "True";
                // Each boolean field is applied by checking one of two radio buttons; Controls
                // later reads only the button named in sFields.
                Ui.Get<RadioButton>(mForm, values[1] == "True" ? "mRBtnTransmissionMode" : "mRBtnOrdinaryMode").Checked = true;
                Ui.Get<RadioButton>(mForm, values[2] == "True" ? "mRBtnAutoWork" : "mRBtnPollingMode").Checked = true;
                for (int i = 3; i < sFields.Length; i++)
                {
                    Ui.Get<Control>(mForm, sFields[i]).Text = values[i];
                }
            });
        }

        private string[] Controls()
        {
            // Check boxes and radio buttons give their Checked state as "True" or "False", and
            // every other control gives its Text, which matches the string form of the value
            // arrays.
            return Ui.Run(() => sFields.Select(f => Ui.Get<Control>(mForm, f)).Select(c => c is CheckBox ? ((CheckBox)c).Checked.ToString() : c is RadioButton ? ((RadioButton)c).Checked.ToString() : c.Text).ToArray());
        }

        private string ClickAndAnswer(string button, string path)
        {
            // The click opens a file dialog that must be answered before the result message box
            // appears, so the answers are given in this order.
            Ui.Click(mForm, button);
            Ui.AnswerFileDialog(path);
            return Ui.AnswerMessageBox();
        }

        [Fact]
        public void ExportedSettingsComeBackOnImport()
        {
            string path = Path.Combine(mDir, "settings.json");
            Set(sChanged);
            Assert.Equal(sChanged, Controls());
            Assert.Equal("Export setting success!", ClickAndAnswer("mBtnExportSettings", path));
            Set(sOther);
            Assert.Equal(sOther, Controls());

            Assert.Equal("Import setting success!", ClickAndAnswer("mBtnImportSettings", path));
            Assert.Equal(sChanged, Controls());
        }

        [Fact]
        public void InvalidControlsAnotherModuleBadValuesAndNonJsonAreRefused()
        {
            string path = Path.Combine(mDir, "settings.json");
            string refused = Path.Combine(mDir, "refused.json");
            Set(sChanged);
            Ui.Run(() => Ui.Get<TextBox>(mForm, "mTextOputTime").Text = "11");
            Assert.Equal("Output Time Parameter Error!", ClickAndAnswer("mBtnExportSettings", refused));

            Set(sChanged);
            Assert.Equal("Export setting success!", ClickAndAnswer("mBtnExportSettings", path));
            Assert.False(File.Exists(refused));
            Set(sOther);
            JObject json = JObject.Parse(File.ReadAllText(path));
            // The file is changed to module type "1" while the reader in use is "3", so the import
            // must be refused and leave the sOther values in place.
            json["ModuleType"] = "1";
            File.WriteAllText(path, json.ToString());
            Assert.Equal("Module type error!", ClickAndAnswer("mBtnImportSettings", path));
            Assert.Equal(sOther, Controls());

            json["ModuleType"] = "3";
            // "on" cannot be read as a buzzer setting, although the module type has been put back
            // to a valid value.
            json["Buzzer"] = "on";
            File.WriteAllText(path, json.ToString());
            Assert.Equal("Import setting parameters error！", ClickAndAnswer("mBtnImportSettings", path));

            string logcat = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logcat.txt");
            // The log size is recorded first, so the search below looks only at text this import
            // appends; if the log is missing, the search starts at 0.
            long logged = File.Exists(logcat) ? new FileInfo(logcat).Length : 0;
            File.WriteAllText(path, "not json");
            Assert.Equal("Import setting failed!", ClickAndAnswer("mBtnImportSettings", path));
            Assert.Contains("JsonReaderException", File.ReadAllText(logcat).Substring((int)logged));
        }
    }
}
