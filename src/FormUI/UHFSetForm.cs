/*
 * Provides a dialog that reads a whole number of seconds from one text box and sends it to the
 * reader through ProtocoHelper.UHFSetReaderInvalidTime. It then reports success, no connection or
 * failure in a message box. The input is checked in order: empty text, text that is not an
 * integer, then a value outside 1 to 255. Each failed check shows its own message and returns
 * before anything is sent.
 */
namespace MI610ThirdEdition.FormUI {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using CCWin.SkinControl;
    using MI610ThirdEdition;

    public partial class UHFSetForm : Form {
        private IContainer components = null;
        private SkinButton mBtnCancel;
        private SkinButton mBtnOK;
        private SkinGroupBox mGroupTagReadinfInterval;
        /// <summary>
        /// This device address goes with the command and is fixed at 0xff in this form.
        /// </summary>
        private byte mAddr = 0xff;
        private TextBox mTextReadInterValTime;
        private Label label11;
        private Label mLabTagReadingInterval;

        public UHFSetForm() {
            this.InitializeComponent();
        }

        private void mBtnCancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void mBtnOK_Click(object sender, EventArgs e) {
            int time = 0;
            if (this.mTextReadInterValTime.Text.Trim().Equals("")) {
                MessageBox.Show("Please input take away read interval time!");
            } else {
                try {
                    // Convert.ToInt32 throws for text such as "12a" or for values beyond the int
                    // range, and both cases end here with a message.
                    time = Convert.ToInt32(this.mTextReadInterValTime.Text.Trim());
                } catch (Exception) {
                    MessageBox.Show("Take away read interval time failed, Please input decimal!");
                    return;
                }
                // This range check makes the byte cast below lossless; without it, 300 would wrap
                // to 44.
                if ((time < 1) || (time > 255)) {
                    MessageBox.Show("Please input take away read interval time between 1 and 255");
                } else {
                    int ret = ProtocoHelper.UHFSetReaderInvalidTime(this.mAddr, (byte) time);
                    // Any return code other than OK or no-connection is reported as a generic
                    // failure.
                    if (ret == ProtocoHelper.DEVICE_ERROR_OK) {
                        MessageBox.Show("Set Reader Invalid Time successful !");
                    } else if (ret == ProtocoHelper.DEVICE_ERROR_NO_CONNECT) {
                        MessageBox.Show("Device not connect!");
                    } else {
                        MessageBox.Show("Set Reader Invalid Time failed!");
                    }
                }
            }
        }

        private void UHFSetForm_Load(object sender, EventArgs e) {
        }
    }
}
