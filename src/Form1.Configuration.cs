/*
 * Moves reader settings between a settings record and the form's controls, in both directions.
 * ShowConfiger fills the controls from mReadUHFConfigerBean, and InitSaveConfigerBean checks the
 * controls and writes the values into mSaveConfigerBean. The frequency and power lists are rebuilt
 * for each moduleType, and each frequency path also sets readerMode. Worker threads reach the UI
 * through Invoke, but only after checking mIsClosing under mLockObject. The button handlers read
 * and set the shared busy flags under that same lock before they start ConnenctDeviceThread or
 * SaveCongfigerThread, and closing or disconnecting clears those flags.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using MI610ThirdEdition.Bean;
using System.Management;


namespace MI610ThirdEdition
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region UI Methods

        #region ShowConfiger
        /// <summary>
        /// Copies every field of mReadUHFConfigerBean into its control, then enables the actions
        /// that need a connection. Any exception thrown along the way is caught at the end and
        /// reported as a failed connect or a failed read, depending on mReadType. Because of that,
        /// a failure part way through leaves the earlier controls updated and the later ones,
        /// including the buttons, untouched.
        /// </summary>
        private void ShowConfiger()
        {
            try {
                // A worker thread checks mIsClosing under the lock before it calls Invoke, so it
                // does not queue work on a form that is closing. Invoke then runs this same method
                // again, synchronously, on the UI thread.
                if (InvokeRequired) {
                    lock (mLockObject) {
                        if (mIsClosing)
                            return;
                    }
                    DelegateShowConfiger d = new DelegateShowConfiger(ShowConfiger);
                    this.Invoke(d);
                } else {

                    // In the EU region an M610 with freqQuality or startFreq above 8 is rejected
                    // before any control changes. The empty exception exists only to reach the
                    // outer catch, which logs the failure and, on a connect, clears mIsConnected.
                    if (mReadUHFConfigerBean.moduleType == ProtocoHelper.DEVICE_M610_READER_MDOULE) {
                        if (mReadUHFConfigerBean.area == (byte)FeedArea_M610E.EU_ARE) {
                            if ((mReadUHFConfigerBean.freqQuality > 8) || (mReadUHFConfigerBean.startFreq > 8)) {
                                ShowMessage(0, MulitLanguages.MESSAGE_FREQ_ERROR);
                                throw (new Exception(""));
                            }
                        }
                    }


                    if (mReadUHFConfigerBean.buzzer == 1)
                        mCBtnBuzzer.Checked = true;
                    else
                        mCBtnBuzzer.Checked = false;

                    if (mReadUHFConfigerBean.ledSwitch == 1)
                        mCBtnLedSwitch.Checked = true;
                    else
                        mCBtnLedSwitch.Checked = false;

                    if (mReadUHFConfigerBean.workMode == 1) {
                        mRBtnReadAlways.Checked = false;
                        mRBtnReadByTrigger.Checked = true;
                    } else {
                        mRBtnReadAlways.Checked = true;
                        mRBtnReadByTrigger.Checked = false;
                    }
                    mTextReadTime.Text = ((int)mReadUHFConfigerBean.triggerTime).ToString();
                    // Each of the ten wgMode codes maps to a combo index from 0 to 9, in ascending
                    // order. InitSaveConfigerBean uses the same table in reverse. An unlisted code
                    // leaves the previous selection as it was.
                    switch (mReadUHFConfigerBean.wgMode) {
                        case 0x26:
                            mComWgMode.SelectedIndex = 0;
                            break;
                        case 0x34:
                            mComWgMode.SelectedIndex = 1;
                            break;
                        case 0x42:
                            mComWgMode.SelectedIndex = 2;
                            break;
                        case 0x50:
                            mComWgMode.SelectedIndex = 3;
                            break;
                        case 0x58:
                            mComWgMode.SelectedIndex = 4;
                            break;
                        case 0x66:
                            mComWgMode.SelectedIndex = 5;
                            break;
                        case 0x74:
                            mComWgMode.SelectedIndex = 6;
                            break;
                        case 0x82:
                            mComWgMode.SelectedIndex = 7;
                            break;
                        case 0x90:
                            mComWgMode.SelectedIndex = 8;
                            break;
                        case 0x98:
                            mComWgMode.SelectedIndex = 9;
                            break;
                        default:
                            break;
                    }
                    if (mReadUHFConfigerBean.cardOrder == 1) {
                        mRBtnForwradOutput.Checked = false;
                        mRBtnInvertedOutput.Checked = true;
                    } else {
                        mRBtnForwradOutput.Checked = true;
                        mRBtnInvertedOutput.Checked = false;
                    }

                    // SetPower rebuilds the power list for this moduleType before it selects an
                    // entry, so it must run after moduleType is known.
                    SetPower(mReadUHFConfigerBean.power);

                    mTextOputTime.Text = ((int)mReadUHFConfigerBean.outputTime).ToString();
                    // The stored delay is in tenths and is shown divided by 10, so 50 is shown as
                    // 5. The value 1 stands for a shown 0, and InitSaveConfigerBean writes a 0
                    // back as 1. Integer division turns any stored value from 2 to 9 into 0 as
                    // well.
                    if (mReadUHFConfigerBean.tagNotTakeCardAwayTime == 1) {
                        mTextReadInterValTime.Text = ("0");
                    } else {
                        int timer = (int)mReadUHFConfigerBean.tagNotTakeCardAwayTime / 10;
                        mTextReadInterValTime.Text = (timer.ToString());
                    }

                    // A frequency failure shows the frequency message at once, then passes the
                    // exception on to the outer catch, which records the overall failure.
                    try {
                        ShowReaderFrequency();
                    } catch (Exception e) {
                        ShowMessage(0, MulitLanguages.MESSAGE_FREQ_ERROR);
                        throw e;
                    }
                    mTextAddress.Text = ((int)mReadUHFConfigerBean.address).ToString();
                    mComBaudrate.Text = mReadUHFConfigerBean.baudrate;
                    mComRS485OutputLength.Text = (mReadUHFConfigerBean.rs485OutputLength).ToString();

                    if (mReadUHFConfigerBean.rs485OutputSetting == 0) {
                        mRBtnRS485ForwardOutput.Checked = true;
                        mRBtnRS485InvertedOutput.Checked = false;
                    } else {
                        mRBtnRS485ForwardOutput.Checked = false;
                        mRBtnRS485InvertedOutput.Checked = true;
                    }

                    if (mReadUHFConfigerBean.rs485WorkMode == 0) {
                        mRBtnPollingMode.Checked = true;
                        mRBtnAutoWork.Checked = false;
                    } else {
                        mRBtnPollingMode.Checked = false;
                        mRBtnAutoWork.Checked = true;
                    }

                    // These four indexes come straight from the record's bytes. A value past the
                    // end of a combo's items makes SelectedIndex throw
                    // ArgumentOutOfRangeException, which the outer catch turns into a failure
                    // message.
                    mComLEDStandbySataus.SelectedIndex = (int)mReadUHFConfigerBean.ledStandyStatus;
                    mComLEDReadCardStatus.SelectedIndex = (int)mReadUHFConfigerBean.ledReadCardStatus;
                    mComStartBytes.SelectedIndex = (int)mReadUHFConfigerBean.startByte;
                    mComRS485StartByte.SelectedIndex = (int)mReadUHFConfigerBean.rs485StartByte;


                    mBtnConnect.Enabled = false;
                    mBtnDisConnect.Enabled = true;
                    mBtnFactoryDefault.Enabled = true;
                    mBtnReadConfiger.Enabled = true;
                    // The read-tag button stays disabled while tab index 2 is selected.
                    if (mTab.SelectedIndex == 2) {
                        mBtnReadTag.Enabled = false;
                    } else {
                        mBtnReadTag.Enabled = true;
                    }
                    mBtnSave.Enabled = true;
                    mBtnImportSettings.Enabled = true;
                    mBtnExportSettings.Enabled = true;

                    // All three output-mode buttons are cleared first, so an outputMode outside
                    // 0x02 to 0x04 leaves none of them checked.
                    mRBtnWgMode.Checked = false;
                    mRBtnRs485Mode.Checked = false;
                    mRBtnTcpMode.Checked = false;
                    switch (mReadUHFConfigerBean.outputMode) {
                        case 0x02:
                            mRBtnWgMode.Checked = true;
                            break;
                        case 0x03:
                            mRBtnRs485Mode.Checked = true;
                            break;
                        case 0x04:
                            mRBtnTcpMode.Checked = true;
                            break;
                        default:
                            break;
                    }

                    if (mReadUHFConfigerBean.pwdSwitch == 1) {
                        mLabIsEncryptedReader.Text = MulitLanguages.LABELENCRYPTEDREADER;
                    } else {
                        mLabIsEncryptedReader.Text = MulitLanguages.LABELUNENCRYPTEDREADER;
                    }
                    if (mReadUHFConfigerBean.transferModeSwitch == 1) {
                        mRBtnOrdinaryMode.Checked = false;
                        mRBtnTransmissionMode.Checked = true;
                    } else {
                        mRBtnOrdinaryMode.Checked = true;
                        mRBtnTransmissionMode.Checked = false;
                    }

                    // Only the connect read sets mIsConnected. A later re-read of the settings
                    // only logs that it succeeded.
                    if (mReadType == ProtocoHelper.READ_TYPE_CONNECT) {
                        WriteLogcat(0, MulitLanguages.MESSAGE_CONNECT_SUCCESFUL);
                        mIsConnected = true;
                    } else {
                        WriteLogcat(0, MulitLanguages.MESSAGE_READ_CONFIGURATION_OK);
                    }
                }
            } catch (Exception e) {
                if (mReadType == ProtocoHelper.READ_TYPE_CONNECT) {
                    WriteLogcat(0, MulitLanguages.MESSAGE_CONNECT_FAIL);
                    mIsConnected = false;
                } else {
                    WriteLogcat(0, MulitLanguages.MESSAGE_CONFIGURATION_ERROR);
                }
            }
        }
        #endregion

        /// <summary>
        /// Picks the frequency display for the module. An M610 returns early, so the Enabled state
        /// of the start list is left to the M610 path. An LS G2 passes region 0 with its 1-based
        /// startFreq and freqQuality, each reduced by 1, to be used as the start and end indexes.
        /// Every other module goes through UhfSetFrequency.
        /// </summary>
        private void ShowReaderFrequency()
        {
            int s, i, j;
            if (mReadUHFConfigerBean.moduleType == ProtocoHelper.DEVICE_M610_READER_MDOULE) {
                OnSetM610Frequency();
                return;
            } else if (mReadUHFConfigerBean.moduleType == ProtocoHelper.DEVICE_LS_G2_READER_MODULE) {
                s = 0;
                i = mReadUHFConfigerBean.startFreq - 1;
                j = mReadUHFConfigerBean.freqQuality - 1;
                OnCbnSetFre(s, i, j);
            } else {
                UhfSetFrequency(mReadUHFConfigerBean.readerType, mReadUHFConfigerBean.freqQuality, mReadUHFConfigerBean.startFreq);
            }
            mComStartFreq.Enabled = true;
        }

        /// <summary>
        /// Builds the M610 lists from an explicit area and channel. For the US area, s works out to
        /// (902.25 - 0.25) * 1000 = 902000, which gives 49 entries from 902000 to 926000 and an end
        /// index of channel / 2; channel 10, for example, selects index 5, which is 904500. For the
        /// EU area the cast applies to 865.0, so s is 865000. That value, like the 0 left in s for
        /// every other area, takes the second branch: 7 entries from 865000 to 868000 with an end
        /// index of channel / 5. Both branches disable the start list.
        /// </summary>
        private void OnSetM610Frequency(byte area, byte channel)
        {
            double start = 0.0;
            int s = 0;
            string str = "";
            mComStartFreq.Items.Clear();
            mComEndFreq.Items.Clear();
            switch (area) {
                case (byte)FeedArea_M610E.CN_ARE:
                    start = 920.125;
                    break;
                case (byte)FeedArea_M610E.RU_ARE:
                    start = 840.125;
                    break;
                case (byte)FeedArea_M610E.US_ARE:
                    start = 902.25;
                    s = (int)((start - 0.25) * 1000);
                    break;
                case (byte)FeedArea_M610E.EU_ARE:
                    start = 865.1;
                    s = (int)(start - 0.1) * 1000;
                    break;
                case (byte)FeedArea_M610E.IN_ARE:
                    start = 917.1;
                    break;
            }
            if (s >= 902000) {
                s = 902000;
                for (int k = 0; k < 49; k++) {
                    str = s.ToString();
                    mComStartFreq.Items.Add(str);
                    mComEndFreq.Items.Add(str);
                    s += 500;
                }
                mComStartFreq.SelectedIndex = 0;
                mComEndFreq.SelectedIndex = (int)channel / 2;
                readerMode = 1;
            } else {
                s = 865000;
                for (int k = 0; k < 7; k++) {
                    str = s.ToString();
                    mComStartFreq.Items.Add(str);
                    mComEndFreq.Items.Add(str);
                    s += 500;
                }
                mComStartFreq.SelectedIndex = 0;
                mComEndFreq.SelectedIndex = (int)channel / 5;
                readerMode = 2;
            }
            mComStartFreq.Enabled = false;
        }

        /// <summary>
        /// Builds the M610 lists from the record's area, freqSpace, startFreq and freqQuality. The
        /// base in kHz is start * 1000, which is 920125 for CN, 840125 for RU, 902250 for US and
        /// 917100 for IN. An unlisted area leaves start at 0.
        /// </summary>
        private void OnSetM610Frequency()
        {
            double start = 0.0;
            int s = 0;
            string str = "";
            mComStartFreq.Items.Clear();
            mComEndFreq.Items.Clear();
            switch (mReadUHFConfigerBean.area) {
                case (byte)FeedArea_M610E.CN_ARE:
                    start = 920.125;
                    break;
                case (byte)FeedArea_M610E.RU_ARE:
                    start = 840.125;
                    break;
                case (byte)FeedArea_M610E.US_ARE:
                    start = 902.25;
                    break;
                case (byte)FeedArea_M610E.EU_ARE:
                    start = 865.1;
                    break;
                case (byte)FeedArea_M610E.IN_ARE:
                    start = 917.1;
                    break;
            }
            s = (int)(start * 1000);
            // CN, US and IN reach 902000 or more. They get 53 entries from 902000, stepping by
            // freqSpace * 500. With freqSpace 1, startFreq 2 and freqQuality 4, indexes 2 to 5 are
            // selected, which are 903000 to 904500.
            if (s >= 902000) {
                s = 902000;
                for (int k = 0; k < 53; k++) {
                    str = s.ToString();
                    mComStartFreq.Items.Add(str);
                    mComEndFreq.Items.Add(str);
                    s += mReadUHFConfigerBean.freqSpace * 500;
                }
                mComStartFreq.SelectedIndex = (int)mReadUHFConfigerBean.startFreq;
                mComEndFreq.SelectedIndex = (int)mReadUHFConfigerBean.startFreq + (int)mReadUHFConfigerBean.freqQuality - 1;
                readerMode = 1;
            } else {
                // Lower bases list 7 fixed entries from 865000 to 868000 and step by freqSpace *
                // 200 from the base. The computed start and end frequencies are turned into
                // strings and looked up in mM610FreqToLdrFreq, so each must be one of its keys.
                // For example, startFreq 2 and freqSpace 1 give a start of s + 400.
                s = (int)(start * 1000);
                int index = 865000;
                for (int k = 0; k < 7; k++) {
                    mComStartFreq.Items.Add(index.ToString());
                    mComEndFreq.Items.Add(index.ToString());
                    index += 500;
                }
                int start_frequency = s + (int)mReadUHFConfigerBean.startFreq * (int)mReadUHFConfigerBean.freqSpace * 200;
                int end_frequency = s + ((int)mReadUHFConfigerBean.startFreq + (int)mReadUHFConfigerBean.freqQuality - 1) * (int)mReadUHFConfigerBean.freqSpace * 200;
                mComStartFreq.SelectedIndex = mM610FreqToLdrFreq[start_frequency.ToString()];
                mComEndFreq.SelectedIndex = mM610FreqToLdrFreq[end_frequency.ToString()];
                readerMode = 2;
            }
        }

        /// <summary>
        /// For sel 0 to 24, FreqCountry.FreqCountrys[sel] supplies the entry count (iGrade), the
        /// step (iSkip) and the first frequency (dwFreq). It lists entries as a two-digit number,
        /// then "--", then the frequency. Any other sel leaves both lists empty and does not change
        /// readerMode.
        /// </summary>
        private void OnCbnSetFre(int sel, int imin, int imax)                    // 频段设置
        {
            int s = 0;
            int iCount = 0;
            int index = 0;
            long temp = 0;
            string str;
            RFSettingFrequency rfSettingFrequency = new RFSettingFrequency();
            mComStartFreq.Items.Clear();
            mComEndFreq.Items.Clear();

            switch (sel) {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:

                case 7:

                case 8:
                case 9:

                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:

                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                case 22:
                case 23:
                case 24:


                    rfSettingFrequency.iGrade = FreqCountry.FreqCountrys[sel].iGrade;
                    rfSettingFrequency.iSkip = FreqCountry.FreqCountrys[sel].iSkip;
                    rfSettingFrequency.dwFreq = FreqCountry.FreqCountrys[sel].dwFreq;
                    s = 0;
                    iCount = rfSettingFrequency.iGrade;

                    // Region 22 starts with three fixed entries. It then sets the base to the last
                    // of them, 905750, lowers the count by 3 and starts index at 3. The numbering
                    // therefore continues at 04, the first computed entry is 905750 + 3 * iSkip,
                    // and the list still totals iGrade entries.
                    if (22 == sel) {
                        int[] freqArry = new int[] { 902750, 903250, 905750 };
                        index = 0;
                        for (; index < 3; index++) {
                            str = string.Format("{0:D2}", index + 1) + "--" + freqArry[index];
                            mComStartFreq.Items.Add(str);
                            mComEndFreq.Items.Add(str);
                        }
                        rfSettingFrequency.dwFreq = freqArry[index - 1];
                        iCount = rfSettingFrequency.iGrade - 3;
                        s = 3;
                    }

                    for (index = s; index < iCount + s; index++) {
                        temp = rfSettingFrequency.dwFreq + index * rfSettingFrequency.iSkip;
                        str = string.Format("{0:D2}", index + 1) + "--" + temp;
                        mComStartFreq.Items.Add(str);
                        mComEndFreq.Items.Add(str);
                    }

                    // The count is restored to iGrade, so that for region 22 the default end index
                    // still points at the last of all the entries.
                    iCount = rfSettingFrequency.iGrade;

                    // index is above 0 only if something was listed. A pair of -1 values, such as
                    // the ones ShowReaderFrequency passes when both record values are 0, selects
                    // the whole range.
                    if (index > 0) {

                        if ((imin == -1) && (imax == -1)) {
                            mComStartFreq.SelectedIndex = 0;
                            mComEndFreq.SelectedIndex = iCount - 1;
                        } else {
                            mComStartFreq.SelectedIndex = imin;
                            mComEndFreq.SelectedIndex = imax;
                        }

                    }
                    readerMode = 1;
                    break;
            }
        }

        /// <summary>
        /// Reader types 0 and 1 take startFreq in kHz. At 902000 or more there are 53 entries,
        /// 902000 to 928000. The start index is (startFreq - 902000) / 500, and the end index is
        /// that plus freqQuantity: 903000 with 4 selects indexes 4 and 8, which are 904000 and
        /// 906000. Below 902000 the 7 entries from 865000 are used the same way. An index past the
        /// list throws, and ShowConfiger reports that as a frequency error. Any other readerType
        /// leaves the lists empty.
        /// </summary>
        private void UhfSetFrequency(int readerType, int freqQuantity, int startFreq)
        {
            int index = 0;
            mComStartFreq.Items.Clear();
            mComEndFreq.Items.Clear();

            switch (readerType) {
                case 0:
                case 1:
                    string str;
                    int i, j;
                    if (startFreq >= 902000) {
                        index = 902000;
                        for (i = 0; i <= 52; i++) {
                            str = index.ToString();
                            mComStartFreq.Items.Add(str);
                            mComEndFreq.Items.Add(str);
                            index += 500;
                        }
                        mComStartFreq.SelectedIndex = (startFreq - 902000) / 500;
                        mComEndFreq.SelectedIndex = (startFreq - 902000) / 500 + freqQuantity;
                        readerMode = 1;
                    } else {

                        index = 865000;
                        for (j = 0; j < 7; j++) {
                            str = index.ToString();
                            mComStartFreq.Items.Add(str);
                            mComEndFreq.Items.Add(str);
                            index += 500;
                        }
                        mComStartFreq.SelectedIndex = (startFreq - 865000) / 500;
                        mComEndFreq.SelectedIndex = (startFreq - 865000) / 500 + freqQuantity;
                        readerMode = 2;
                    }
                    break;

                case 2:
                    // readerType 2 reuses the channel-table listing with region 0. The 1-based
                    // start and end channels are passed on minus 1, as the LS G2 path does.
                    OnCbnSetFre(0, startFreq - 1, freqQuantity - 1);
                    break;
            }

        }
              
        /// <summary>
        /// Rebuilds the power list for moduleType and selects power by its offset from the list's
        /// first value. HEDY lists 10 to 33, OLD lists 18 to 26 and LS G2 lists 0 to 63, so a HEDY
        /// power of 20 selects index 10. M610 takes its range from the hardware version and its
        /// selection from m610Power / 100: 2600 becomes 26, whose index is 26 minus the minimum.
        /// Other modules get an empty list.
        /// </summary>
        private void SetPower(byte power)
        {
            byte start = 0;
            this.mComPower.Items.Clear();
            switch (mReadUHFConfigerBean.moduleType) {
                case ProtocoHelper.DEVICE_HEDY_READER_MODULE:
                    {
                        start = 10;
                        for (int i = 0; i < 24; i++) {//10~33
                            this.mComPower.Items.Add(start.ToString());
                            start++;
                        }
                        this.mComPower.SelectedIndex = power - 10;
                        break;
                    }
                case ProtocoHelper.DEVICE_OLD_READER_MODULE:
                    {
                        start = 18;//18~26
                        for (int i = 0; i < 9; i++) {
                            this.mComPower.Items.Add(start.ToString());
                            start++;
                        }
                        this.mComPower.SelectedIndex = power - 18;
                        break;
                    }
                case ProtocoHelper.DEVICE_LS_G2_READER_MODULE:
                    {
                        start = 0;//0~63
                        for (int i = 0; i < 64; i++) {
                            this.mComPower.Items.Add(start.ToString());
                            start++;
                        }
                        this.mComPower.SelectedIndex = power;
                        break;
                    }
                case ProtocoHelper.DEVICE_M610_READER_MDOULE:
                    {
                        M610PowerRange powerRange = M610PowerRange.GetPowerRange(mReadUHFConfigerBean.m610HardwareVersion);
                        for (int i = powerRange.getMinPower(); i <= powerRange.getMaxPower(); i++) {
                            this.mComPower.Items.Add(i.ToString());
                        }
                        int m610Power = mReadUHFConfigerBean.m610Power / 100;
                        this.mComPower.SelectedIndex = m610Power - powerRange.getMinPower();
                        break;
                    }
            }

        }

        #region WriteLogcat
        /// <summary>
        /// Puts text in the status label, using the same off-thread closing check and Invoke as
        /// ShowConfiger. A status of DEVICE_ERROR_NO_CONNECT replaces the given text with the fixed
        /// not-connected message. Every exception, including one thrown by Invoke, is discarded, so
        /// logging does not throw to its caller.
        /// </summary>
        public void WriteLogcat(int status, string logcat)
        {
            try {
                if (InvokeRequired) {
                    lock (mLockObject) {
                        if (mIsClosing)
                            return;
                    }
                    DelegateWriteLogcat d = new DelegateWriteLogcat(WriteLogcat);
                    this.Invoke(d, status, logcat);
                } else {
                    if (status == ProtocoHelper.DEVICE_ERROR_NO_CONNECT) {
                        mLabStatus.Text = MulitLanguages.MESSAGE_DEVICE_NO_CONNECTED;
                    } else {
                        mLabStatus.Text = logcat;
                    }
                    mLabStatus.ForeColor = Color.White;
                }
            } catch (System.Exception) {

            }
        }
        #endregion

        #endregion

        #region AboutUI

        /// <summary>
        /// Clears the version and status labels, then disables every action that needs a device,
        /// which leaves Connect as the way in. The form then fades in over 300 ms.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            mLabStatus.Text = "";
            mLabFirVersion.Text = "";
            mLabIsEncryptedReader.Text = "";
            this.Text = Properties.Resources.mStrSoftwareName;
            mLabDemoVersion.Text = Properties.Resources.mStrVersion;

            mBtnDisConnect.Enabled = false;
            mBtnFactoryDefault.Enabled = false;
            mBtnReadConfiger.Enabled = false;
            mBtnReadTag.Enabled = false;
            mBtnSave.Enabled = false;
            mBtnExportSettings.Enabled = false;
            mBtnImportSettings.Enabled = false;
            AnimateWindows.AnimateWindow(Handle, 300, AnimateWindows.AW_BLEND);
        }

        /// <summary>
        /// mIsClosing is set under the lock first, so worker threads calling ShowConfiger or
        /// WriteLogcat stop invoking onto the closing form. The busy flags are cleared,
        /// HandShakeConnect is sent with 0 to the current address, and a 30 ms pause comes before
        /// the closing animation.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            lock (mLockObject) {
                mIsClosing = true;
                mIsConnecting = false;
                mIsSaveing = false;
                mIsFactoryDefault = false;
                mIsReadding = false;
            }
            byte i = 0;
            ProtocoHelper.HandShakeConnect(mAddr, 0, ref i);
            Thread.Sleep(30);
            AnimateWindows.AnimateWindow(Handle, 300, 0xD0000);
        }

        #region buttonEvent
        /// <summary>
        /// Clears the busy flags and returns the buttons and labels to the state Form1_Load sets.
        /// It then sends HandShakeConnect with 0 and calls DeviceExitCommunicate, in that order,
        /// before it logs the disconnect.
        /// </summary>
        private void mBtnDisConnect_Click(object sender, EventArgs e)
        {
            lock (mLockObject) {
                mIsConnecting = false;
                mIsSaveing = false;
                mIsFactoryDefault = false;
                mIsReadding = false;
            }
            mBtnConnect.Enabled = true;
            mBtnDisConnect.Enabled = false;
            mBtnFactoryDefault.Enabled = false;
            mBtnReadConfiger.Enabled = false;
            mBtnReadTag.Enabled = false;
            mBtnSave.Enabled = false;

            mBtnImportSettings.Enabled = false;
            mBtnExportSettings.Enabled = false;
            mLabFirVersion.Text = "";
            mLabIsEncryptedReader.Text = "";
            mIsConnected = false;

            Byte pByte = 0;
            ProtocoHelper.HandShakeConnect(mAddr, 0, ref pByte);
            ProtocoHelper.DeviceExitCommunicate();
            WriteLogcat(0, MulitLanguages.MESSAGE_DISCONNECTED);
        }
        /// <summary>
        /// Switching between the two radio buttons raises CheckedChanged on both. Each handler acts
        /// only when its own button becomes checked, so the read-time box is locked for read-always
        /// and unlocked by the trigger handler below. Setting Checked in ShowConfiger also runs
        /// these handlers.
        /// </summary>
        private void mRBtnReadAlways_CheckedChanged(object sender, EventArgs e)
        {
            if (mRBtnReadAlways.Checked) {
                mTextReadTime.ReadOnly = true;
                mTextReadTime.BackColor = Color.FromArgb(88, 93, 99);
                mTextReadTime.ForeColor = Color.FromArgb(109, 106, 104);
            }
        }

        private void mRBtnReadByTrigger_CheckedChanged(object sender, EventArgs e)
        {
            if (mRBtnReadByTrigger.Checked) {
                mTextReadTime.ReadOnly = false;
                mTextReadTime.BackColor = Color.White;
                mTextReadTime.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Refuses to start while any connect, save, factory-default or read operation is running.
        /// DeviceInitCommunicate must return DEVICE_ERROR_OK before the worker starts. mReadType is
        /// set to 1, and mIsConnecting and mIsReadConfiger are set before the thread starts, so a
        /// second click in the meantime is refused.
        /// </summary>
        private void mBtnReadConfiger_Click(object sender, EventArgs e)
        {
            lock (mLockObject) {
                if (mIsConnecting)
                    return;
                if (mIsSaveing)
                    return;
                if (mIsFactoryDefault)
                    return;
                if (mIsReadding)
                    return;
            }
            Byte resultCode = ProtocoHelper.DeviceInitCommunicate(100, 0);
            if (resultCode != ProtocoHelper.DEVICE_ERROR_OK) {
                WriteLogcat(ProtocoHelper.DEVICE_ERROR_NOT_FOUND_DEVICE, MulitLanguages.MESSAGE_CONNECT_FAIL);
                return;
            }
            mReadType = 1;
            lock (mLockObject) {
                mIsConnecting = true;
                mIsReadConfiger = true;
            }
            Thread thread = new Thread(new ThreadStart(ConnenctDeviceThread));
            thread.Start();
        }

        /// <summary>
        /// Checks and copies the form values on the UI thread before the save thread starts.
        /// Nothing is sent if InitSaveConfigerBean fails. mIsSaveing is set under the lock before
        /// Start, so other handlers see the save as running.
        /// </summary>
        private void mBtnSave_Click(object sender, EventArgs e)
        {
            lock (mLockObject) {
                if (mIsConnecting)
                    return;
                if (mIsSaveing)
                    return;
                if (mIsFactoryDefault)
                    return;
                if (mIsReadding)
                    return;
            }
            if (!InitSaveConfigerBean())
                return;
            mSaveType = 0;
            lock (mLockObject) {
                mIsSaveing = true;
            }
            Thread writeThread = new Thread(new ThreadStart(SaveCongfigerThread));
            writeThread.Start();
        }

        /// <summary>
        /// Returns true once every control has been checked and copied into mSaveConfigerBean. Each
        /// check throws an Exception that carries its localized message, and the catch at the end
        /// shows it in a message box and returns false. Fields written before the failing check
        /// keep their new values.
        /// </summary>
        private bool InitSaveConfigerBean()
        {
            int pValue = 0;
            try {
                mSaveConfigerBean.moduleType = mReadUHFConfigerBean.moduleType;
                if (mTextReadTime.Text.Trim().Equals(""))
                    throw (new Exception(MulitLanguages.MESSAGE_READ_TIME_PARAMETER_ERROR));
                if (mTextOputTime.Text.Trim().Equals(""))
                    throw (new Exception(MulitLanguages.MESSAGE_OUTPUT_TIME_PARAMETER_ERROR));
                if (mTextReadInterValTime.Text.Trim().Equals(""))
                    throw (new Exception(MulitLanguages.MESSAGE_READCARD_DELAYTIME_ERROR));

                if (mCBtnBuzzer.Checked) {
                    mSaveConfigerBean.buzzer = 1;
                } else {
                    mSaveConfigerBean.buzzer = 0;
                }

                if (mCBtnLedSwitch.Checked) {
                    mSaveConfigerBean.ledSwitch = 1;
                } else {
                    mSaveConfigerBean.ledSwitch = 0;
                }

                if (mRBtnReadAlways.Checked) {
                    mSaveConfigerBean.workMode = 0;
                } else {
                    mSaveConfigerBean.workMode = 1;
                }
                // A text that does not parse is reported with the same message as an out-of-range
                // value. The trigger time must be from 1 to 255 so that it fits in a byte.
                try {
                    pValue = Convert.ToInt32(mTextReadTime.Text.Trim());
                } catch (Exception) {
                    throw (new Exception(MulitLanguages.MESSAGE_READ_TIME_PARAMETER_ERROR));
                }
                if (pValue > 255 || pValue < 1)
                    throw (new Exception(MulitLanguages.MESSAGE_READ_TIME_PARAMETER_ERROR));
                mSaveConfigerBean.triggerTime = (byte)pValue;
                // Besides the wgMode code, each index sets readUIDLen from 3 to 12. No selection,
                // or an index past 9, leaves both fields unchanged.
                switch (mComWgMode.SelectedIndex) {
                    case 0:
                        mSaveConfigerBean.wgMode = 0x26;
                        mSaveConfigerBean.readUIDLen = 3;
                        break;
                    case 1:
                        mSaveConfigerBean.wgMode = 0x34;
                        mSaveConfigerBean.readUIDLen = 4;
                        break;
                    case 2:
                        mSaveConfigerBean.wgMode = 0x42;
                        mSaveConfigerBean.readUIDLen = 5;
                        break;
                    case 3:
                        mSaveConfigerBean.wgMode = 0x50;
                        mSaveConfigerBean.readUIDLen = 6;
                        break;
                    case 4:
                        mSaveConfigerBean.wgMode = 0x58;
                        mSaveConfigerBean.readUIDLen = 7;
                        break;
                    case 5:
                        mSaveConfigerBean.wgMode = 0x66;
                        mSaveConfigerBean.readUIDLen = 8;
                        break;
                    case 6:
                        mSaveConfigerBean.wgMode = 0x74;
                        mSaveConfigerBean.readUIDLen = 9;
                        break;
                    case 7:
                        mSaveConfigerBean.wgMode = 0x82;
                        mSaveConfigerBean.readUIDLen = 10;
                        break;
                    case 8:
                        mSaveConfigerBean.wgMode = 0x90;
                        mSaveConfigerBean.readUIDLen = 11;
                        break;
                    case 9:
                        mSaveConfigerBean.wgMode = 0x98;
                        mSaveConfigerBean.readUIDLen = 12;
                        break;
                    default:
                        break;
                }

                mSaveConfigerBean.startByte = (byte)mComStartBytes.SelectedIndex;
                if (mRBtnInvertedOutput.Checked) {
                    mSaveConfigerBean.cardOrder = 1;
                } else {
                    mSaveConfigerBean.cardOrder = 0;
                }

                // An M610 saves its power in m610Power and looks it up by hardware version. Other
                // modules save it in the byte field power.
                if (mSaveConfigerBean.moduleType == ProtocoHelper.DEVICE_M610_READER_MDOULE) {
                    mSaveConfigerBean.m610Power = this.UhfGetReaderPower(mReadUHFConfigerBean.moduleType, mReadUHFConfigerBean.m610HardwareVersion);
                } else {
                    mSaveConfigerBean.power = (byte)this.UhfGetReaderPower(mReadUHFConfigerBean.moduleType, null);
                }

                try {
                    pValue = Convert.ToInt32(mTextOputTime.Text.Trim());
                } catch (Exception) {
                    throw (new Exception(MulitLanguages.MESSAGE_OUTPUT_TIME_PARAMETER_ERROR));
                }
                // The output time must be from 2 to 10, and the read delay from 0 to 25. A delay
                // is stored times ten, with 0 stored as 1, so 3 is saved as 30 and 25 as 250.
                if (pValue < 2 || pValue > 10)
                    throw (new Exception(MulitLanguages.MESSAGE_OUTPUT_TIME_PARAMETER_ERROR));
                mSaveConfigerBean.outputTime = (byte)pValue;
                try {
                    pValue = Convert.ToInt32(mTextReadInterValTime.Text.Trim());
                } catch (Exception) {
                    throw (new Exception(MulitLanguages.MESSAGE_READCARD_DELAYTIME_ERROR));
                }
                if (pValue < 0 || pValue > 25)
                    throw (new Exception(MulitLanguages.MESSAGE_READCARD_DELAYTIME_ERROR));
                if (pValue == 0) {
                    mSaveConfigerBean.tagNotTakeCardAwayTime = 1;
                } else {
                    mSaveConfigerBean.tagNotTakeCardAwayTime = (byte)(pValue * 10);
                }
                // The frequency fields are filled through ref parameters, from the lists that
                // ShowReaderFrequency built for the same moduleType.
                UhfGetReaderFrquecy(mReadUHFConfigerBean.moduleType, ref mSaveConfigerBean.freqSpace, ref mSaveConfigerBean.freqQuality, ref mSaveConfigerBean.startFreq, ref mSaveConfigerBean.channel, ref mSaveConfigerBean.area);
                mSaveConfigerBean.baudrate = mComBaudrate.Text.Trim();
                if (mTextAddress.Text.Trim().Equals(""))
                    throw (new Exception(MulitLanguages.MESSAGE_RS485_ADDRESS_ERROR));
                try {
                    pValue = Convert.ToInt32(mTextAddress.Text.Trim());
                } catch (Exception) {
                    throw (new Exception(MulitLanguages.MESSAGE_RS485_ADDRESS_ERROR));
                }
                if (pValue < 0 || pValue > 255)
                    throw (new Exception(MulitLanguages.MESSAGE_RS485_ADDRESS_ERROR));
                mSaveConfigerBean.address = (byte)pValue;

                if (mRBtnPollingMode.Checked) {
                    mSaveConfigerBean.rs485WorkMode = 0;
                } else {
                    mSaveConfigerBean.rs485WorkMode = 1;
                }

                if (mRBtnRS485ForwardOutput.Checked) {
                    mSaveConfigerBean.rs485OutputSetting = 0;
                } else {
                    mSaveConfigerBean.rs485OutputSetting = 1;
                }
                // This conversion has no try of its own. A non-numeric length reaches the final
                // catch, which shows the conversion's own message.
                mSaveConfigerBean.rs485OutputLength = Convert.ToByte(mComRS485OutputLength.Text.Trim());
                mSaveConfigerBean.rs485StartByte = (byte)mComRS485StartByte.SelectedIndex;
                mSaveConfigerBean.ledStandyStatus = (byte)mComLEDStandbySataus.SelectedIndex;
                mSaveConfigerBean.ledReadCardStatus = (byte)mComLEDReadCardStatus.SelectedIndex;

                if (mRBtnTransmissionMode.Checked) {
                    mSaveConfigerBean.transferModeSwitch = 1;
                } else {
                    mSaveConfigerBean.transferModeSwitch = 0;
                }

                // When none of the three output-mode buttons is checked, outputMode keeps whatever
                // value mSaveConfigerBean already held.
                if (mRBtnWgMode.Checked) {
                    mSaveConfigerBean.outputMode = 0x02;
                }

                if (mRBtnRs485Mode.Checked) {
                    mSaveConfigerBean.outputMode = 0x03;
                }

                if (mRBtnTcpMode.Checked) {
                    mSaveConfigerBean.outputMode = 0x04;
                }

                return true;
            } catch (Exception message) {
                MessageBox.Show(message.Message);
                return false;
            }
        }
        #endregion
        #endregion
    }
}
