/*
 * Tests the firmware upgrade by driving UpgradeForm, opened from Form1's context menu, on the
 * shared UI thread in Ui, with UHF_STUB_MODULE selecting the simulated reader. xUnit builds a new
 * instance per test, so the constructor gives each test fresh forms. Each test writes its bin to
 * its own temp file and picks it through the file dialog. It then checks the message boxes, the
 * Start/Stop button text and the image the stub reports. Dispose closes both forms, deletes the
 * file and unsets the variable.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace MI610ThirdEdition.Tests
{
    /// <summary>
    /// The firmware upgrade through UpgradeForm as Form1's menu opens it, against the simulated reader.
    /// </summary>
    public class UpgradeTests : IDisposable
    {
        private Form1 mForm;
        private Form mUpgradeForm;
        /// <summary>
        /// The GUID gives each test instance its own file, so tests never read each other's data.
        /// </summary>
        private string mPath = Path.Combine(Path.GetTempPath(), "upgrade-" + Guid.NewGuid().ToString("N") + ".bin");

        /// <summary>
        /// The image of the simulated reader's last complete upgrade; its length, or -1 when none.
        /// </summary>
        [DllImport("UHFProtocol.dll")]
        private static extern int UHFStubFirmwareImage(byte[] data, int size);

        public UpgradeTests()
        {
            Environment.SetEnvironmentVariable("UHF_STUB_MODULE", "3");
            mForm = Ui.Show(() => new Form1());
            Ui.ClickMenu(mForm, "mRBtnUpgrade");
            mUpgradeForm = Ui.WaitForm("UpgradeForm");
        }

        public void Dispose()
        {
            Ui.Close(mUpgradeForm);
            Ui.Close(mForm);
            File.Delete(mPath);
            Environment.SetEnvironmentVariable("UHF_STUB_MODULE", null);
        }

        private void OpenFile(byte[] data)
        {
            File.WriteAllBytes(mPath, data);
            Ui.Click(mUpgradeForm, "mBtnOpenFile");
            Ui.AnswerFileDialog(mPath);
            // The size label showing the file's length, for example 700, is the sign that the
            // dialog's answer was taken.
            Assert.True(Ui.WaitUntil(() => Ui.Get<Label>(mUpgradeForm, "mLabFileSizeValue").Text == data.Length.ToString()));
        }

        private string StartText()
        {
            return Ui.Run(() => Ui.Get<Control>(mUpgradeForm, "mBtnStart").Text);
        }

        [Fact]
        public void UpgradeSendsTheWholeFile()
        {
            byte[] data = new byte[700];
            new Random(7).NextBytes(data);
            OpenFile(data);
            Ui.Click(mUpgradeForm, "mBtnStart");
            Assert.Equal("Upgrade reader complete!", Ui.AnswerMessageBox());
            // The buffer is larger than the 700-byte file. The call returns the image length, so
            // resizing to 700 drops the unused tail before comparing.
            byte[] image = new byte[1024];
            Assert.Equal(data.Length, UHFStubFirmwareImage(image, image.Length));
            Array.Resize(ref image, data.Length);
            Assert.Equal(data, image);
            Assert.Equal("Start", StartText());
        }

        [Fact]
        public void StopEndsTheUpgrade()
        {
            // A 300 KiB file keeps the upgrade running long enough for the second click to hit
            // Stop.
            OpenFile(new byte[300 * 1024]);
            Ui.Click(mUpgradeForm, "mBtnStart");
            Assert.True(Ui.WaitUntil(() => StartText() == "Stop"));
            Ui.Click(mUpgradeForm, "mBtnStart");
            Assert.True(Ui.WaitUntil(() => StartText() == "Start"));
            Assert.True(Ui.NoMessageBox());
            // -1 means the stub recorded no complete upgrade, so Stop ended the transfer before it
            // finished.
            Assert.Equal(-1, UHFStubFirmwareImage(null, 0));
            Assert.True(Ui.Run(() => Ui.Get<Control>(mUpgradeForm, "mBtnOpenFile").Enabled));
        }

        [Fact]
        public void StartIsRefusedWithoutFileReaderOrData()
        {
            Ui.Click(mUpgradeForm, "mBtnStart");
            Assert.Equal("Please open bin file!", Ui.AnswerMessageBox());
            // The empty file gets past the open-file check. With the module set to "none" the
            // device is not found, and with it back the zero-length data makes the upgrade fail.
            OpenFile(new byte[0]);
            Environment.SetEnvironmentVariable("UHF_STUB_MODULE", "none");
            Ui.Click(mUpgradeForm, "mBtnStart");
            Assert.Equal("Not Found Device!", Ui.AnswerMessageBox());
            Environment.SetEnvironmentVariable("UHF_STUB_MODULE", "3");
            Ui.Click(mUpgradeForm, "mBtnStart");
            Assert.Equal("Upgrade rader failed!", Ui.AnswerMessageBox());
            Assert.Equal("Start", StartText());
        }
    }
}
