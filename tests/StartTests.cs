/*
 * Opens Form1 with no reader set up and checks its starting state: the English language files are
 * present, labels are in English, the drop-down lists are filled, and only Connect is enabled.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MI610ThirdEdition.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensInEnglishWithListsFilledAndDeviceButtonsOff()
        {
            Form1 form = Ui.Show(() => new Form1());
            try
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                Assert.True(File.Exists(Path.Combine(dir, "Language", "LanguageEN.json")));
                Assert.True(File.Exists(Path.Combine(dir, "Language", "LanguageSetting.json")));
                Ui.Run(() =>
                {
                    Assert.Equal("Connect", Ui.Get<Button>(form, "mBtnConnect").Text);
                    Assert.Equal("Read Tag", Ui.Get<Button>(form, "mBtnReadTag").Text);
                    // The fixed counts and positions depend on the order the window fills its
                    // lists, e.g. "115200" must be the fifth baud rate.
                    Assert.Equal(10, Ui.Get<ComboBox>(form, "mComWgMode").Items.Count);
                    Assert.Equal("115200", Ui.Get<ComboBox>(form, "mComBaudrate").Items[4]);
                    Assert.Equal("Red", Ui.Get<ComboBox>(form, "mComLEDStandbySataus").Items[0]);
                    Assert.True(Ui.Get<Button>(form, "mBtnConnect").Enabled);
                    // Until a device is connected, every button that needs one, including import
                    // and export, stays disabled.
                    foreach (string name in new[] { "mBtnDisConnect", "mBtnReadConfiger", "mBtnSave", "mBtnReadTag", "mBtnFactoryDefault", "mBtnImportSettings", "mBtnExportSettings" })
                    {
                        Assert.False(Ui.Get<Button>(form, name).Enabled, name);
                    }
                });
            }
            finally
            {
                Ui.Close(form);
            }
        }
    }
}
