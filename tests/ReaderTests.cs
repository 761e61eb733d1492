using System;
using System.Windows.Forms;
using Xunit;

namespace MI610ThirdEdition.Tests
{
    /// <summary>
    /// The main window's jobs against the simulated USB reader (stubs/uhf_protocol.c).
    /// </summary>
    public class ReaderTests : IDisposable
    {
        private Form1 mForm;

        public ReaderTests()
        {
            Environment.SetEnvironmentVariable("UHF_STUB_MODULE", "3");
            Environment.SetEnvironmentVariable("UHF_STUB_TAGS", null);
            mForm = Ui.Show(() => new Form1());
        }

        public void Dispose()
        {
            Ui.Close(mForm);
            Environment.SetEnvironmentVariable("UHF_STUB_MODULE", null);
            Environment.SetEnvironmentVariable("UHF_STUB_TAGS", null);
        }

        private string Status()
        {
            return Ui.Run(() => Ui.Get<Label>(mForm, "mLabStatus").Text);
        }

        private void Connect()
        {
            Ui.Click(mForm, "mBtnConnect");
            Assert.True(Ui.WaitUntil(() => Ui.Get<Label>(mForm, "mLabStatus").Text == "Connect Successful!"), Status());
        }

        [Fact]
        public void ConnectShowsTheReaderSettings()
        {
            Connect();
            Ui.Run(() =>
            {
                Assert.False(Ui.Get<Button>(mForm, "mBtnConnect").Enabled);
                Assert.True(Ui.Get<Button>(mForm, "mBtnDisConnect").Enabled);
                Assert.NotEqual("", Ui.Get<Label>(mForm, "mLabFirVersion").Text);
                Assert.Equal("30", Ui.Get<ComboBox>(mForm, "mComPower").Text);
                Assert.Equal("115200", Ui.Get<ComboBox>(mForm, "mComBaudrate").Text);
            });
        }
    }
}
