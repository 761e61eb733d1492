/*
 * Loads a .bin firmware file into memory and sends it to the reader in 256-byte packets on a
 * background thread. The Start button doubles as Stop: while an upgrade runs, clicking it clears
 * mIsUpgrading under mLockObject. The thread checks that flag before each packet. Every way the
 * thread ends goes through ShowResult, which moves to the UI thread, clears the flag and restores
 * the buttons.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace MI610ThirdEdition.FormUI
{
    public partial class UpgradeForm : Form
    {
        /// <summary>
        /// Bytes sent to the reader in one packet.
        /// </summary>
        private const int PACKET_SIZE = 256;
        /// <summary>
        /// Sent as the address argument with every packet.
        /// </summary>
        private byte mAddr = 0xFF;
        /// <summary>
        /// Null until a file reads successfully, and set back to null when a read fails. The
        /// upgrade thread reads it, and the Open button is disabled meanwhile so it cannot be
        /// replaced mid-send.
        /// </summary>
        private byte[] mFileData;
        /// <summary>
        /// True while the upgrade thread runs. Clearing it under mLockObject stops the thread
        /// before its next packet.
        /// </summary>
        private bool mIsUpgrading;
        /// <summary>
        /// Guards mIsUpgrading, which both the UI thread and the upgrade thread read and write.
        /// </summary>
        private object mLockObject = new object();

        public UpgradeForm()
        {
            InitializeComponent();
            InitUI();
        }

        private void InitUI()
        {
            this.Text = MI610ThirdEdition.Properties.Resources.mStrSoftwareName;
            mGroupFirmData.Text = MulitLanguages.GROUP_FIRM_DATA;
            mLabFilePath.Text = MulitLanguages.LABEL_FILE_PATH;
            mLabFileSize.Text = MulitLanguages.LABEL_FILE_SIZE;
            mBtnOpenFile.Text = MulitLanguages.BUTTON_OPEN_FILE;
            mBtnStart.Text = MulitLanguages.BUTTON_START;
            mLabFilePathValue.Text = "";
            mLabFileSizeValue.Text = "";
        }

        private void mBtnOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Bin(*.bin)|*.bin";
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                mFileData = File.ReadAllBytes(openFileDialog.FileName);
            }
            catch (Exception)
            {
                // Cleared so Start refuses to send rather than sending an earlier file's bytes.
                mFileData = null;
                MessageBox.Show(MulitLanguages.MESSAGE_OPEN_FILE_FAILED);
                return;
            }
            mLabFilePathValue.Text = openFileDialog.FileName;
            mLabFileSizeValue.Text = mFileData.Length.ToString();
        }

        /// <summary>
        /// Starts the upgrade, or stops the running one.
        /// </summary>
        private void mBtnStart_Click(object sender, EventArgs e)
        {
            lock (mLockObject)
            {
                // A second click only requests the stop. The thread finishes its current packet,
                // then calls ShowResult(null), which restores the buttons without a message.
                if (mIsUpgrading)
                {
                    mIsUpgrading = false;
                    return;
                }
            }
            if (mFileData == null)
            {
                MessageBox.Show(MulitLanguages.MESSAGE_PLEASE_OPEN_FILE);
                return;
            }
            if (ProtocoHelper.DeviceInitCommunicate(100, 0) != ProtocoHelper.DEVICE_ERROR_OK)
            {
                MessageBox.Show(MulitLanguages.MESSAGE_NOT_FOUND_DEVICE);
                return;
            }
            // No thread runs yet, so the flag is set without the lock, and before the thread
            // starts so that its first check sees true.
            mIsUpgrading = true;
            mBtnOpenFile.Enabled = false;
            mBtnStart.Text = MulitLanguages.BUTTON_STOP;
            mBtnStart.ForeColor = Color.Red;
            Thread thread = new Thread(UpgradeThread);
            thread.Start();
        }

        /// <summary>
        /// Sends the file in packets. An empty file still goes as one empty packet, which the
        /// reader refuses.
        /// </summary>
        private void UpgradeThread()
        {
            // Rounds up, so 1000 bytes gives (1000+255)/256 = 4 packets. An empty file gives 0,
            // raised to 1.
            int count = Math.Max(1, (mFileData.Length + PACKET_SIZE - 1) / PACKET_SIZE);
            int ret = ProtocoHelper.DEVICE_ERROR_OK;
            for (int i = 0; i < count; i++)
            {
                bool stopped;
                lock (mLockObject)
                {
                    stopped = !mIsUpgrading;
                }
                // Outside the lock: ShowResult takes it on the UI thread.
                if (stopped)
                {
                    ShowResult(null);
                    return;
                }
                // Only the last packet is short: with 1000 bytes, i=3 gives 1000-768 = 232.
                int length = Math.Min(PACKET_SIZE, mFileData.Length - i * PACKET_SIZE);
                // A full-size buffer, zero-filled past length, keeps packet[0] valid even when
                // length is 0.
                byte[] packet = new byte[PACKET_SIZE];
                Array.Copy(mFileData, i * PACKET_SIZE, packet, 0, length);
                // Passes the packet index and total count with the buffer start, by reference, and
                // the real byte count.
                ret = ProtocoHelper.UHFUpgradeFirmware(mAddr, i, count, ref packet[0], length);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    // The first failure ends the loop, and its non-OK ret reports the upgrade as
                    // failed.
                    break;
                }
            }
            // A stop request that arrives after the last packet is not seen, so the upgrade still
            // reports complete.
            if (ret == ProtocoHelper.DEVICE_ERROR_OK)
            {
                ShowResult(MulitLanguages.MESSAGE_UPGRADE_COMPLETE);
            }
            else
            {
                ShowResult(MulitLanguages.MESSAGE_UPGRADE_FAILED);
            }
        }

        private delegate void DelegateShowResult(string msg);
        /// <summary>
        /// Puts the button back to start and shows msg, if any.
        /// </summary>
        private void ShowResult(string msg)
        {
            // Invoke throws if the form's handle is gone, for example after closing. Swallowing
            // this lets the thread end quietly.
            try
            {
                if (this.InvokeRequired)
                {
                    DelegateShowResult d = new DelegateShowResult(ShowResult);
                    // Invoke waits for the UI thread, so the upgrade thread stays blocked until
                    // any message box is dismissed.
                    this.Invoke(d, msg);
                }
                else
                {
                    // Clearing the flag here makes the next click start an upgrade rather than
                    // stop one.
                    lock (mLockObject)
                    {
                        mIsUpgrading = false;
                    }
                    mBtnOpenFile.Enabled = true;
                    mBtnStart.Text = MulitLanguages.BUTTON_START;
                    mBtnStart.ForeColor = Color.Black;
                    if (msg != null)
                    {
                        MessageBox.Show(msg);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void UpgradeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form does not wait for the thread. Clearing the flag makes it stop before its
            // next packet.
            lock (mLockObject)
            {
                mIsUpgrading = false;
            }
        }
    }
}
