/*
 * Checks which UHF reader module is connected, writes a full configuration to it, resets the
 * form's controls to factory values, reads tags and lists their EPCs. Each button handler checks
 * the busy flags under mLockObject, raises mIsSaveing or mIsReadding, and starts a worker thread;
 * that thread clears the flag under the same lock when it is done. The save path is
 * SaveCongfigerThread, then SaveCongfiger, which starts with CheckUhfModule and then sends each
 * setting to the device at mAddr in a fixed order, checking for cancellation between steps. The
 * read path fills mEpcList with EPC counts; ShowEpc then moves onto the UI thread and formats each
 * entry with EpcToString or EpcToHexString. mReadUHFConfigerBean supplies the module type and
 * area, and readerMode supplies the frequency band, for all of these steps.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Timers;

using MI610ThirdEdition;
using MI610ThirdEdition.Util;
using MI610ThirdEdition.Bean;
using MI610ThirdEdition.Dialog;
using CCWin;
using MI610ThirdEdition.FormUI;

namespace MI610ThirdEdition
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// 连接设备
        /// </summary>
        /// <returns></returns>
        private bool CheckUhfModule(int checkMode)
        {
            // Returns true only if the device answers the handshake and its module type equals
            // mReadUHFConfigerBean.moduleType. When checkMode is not 1, the band it reports must
            // also equal readerMode. A failed command returns false without a message; a type or
            // band mismatch shows a message first.
            byte eversion = 0;
            int startFrequence = 0;

            byte freqTy = 0;
            byte FreqS = 0;
            byte FreqQ = 0;
            byte newWorkArea = 0;

            UHFConfigerBean NowReadUhfConfigerBean = new UHFConfigerBean();

            // eversion is filled by the handshake; a non-OK result ends the check at once with no
            // message.
            int result = ProtocoHelper.HandShakeConnect(mAddr, 1, ref eversion);

            if (result != ProtocoHelper.DEVICE_ERROR_OK)
            {
                return false;
            }

            // The module type is bits 4 to 7 of eversion, so a value such as 0x35 gives type 3.
            byte ModuleType = (byte)((eversion >> 4) & 0xF);
            NowReadUhfConfigerBean.moduleType = ModuleType;
            if (ModuleType != mReadUHFConfigerBean.moduleType)
            {
                ShowMessage(0, MulitLanguages.MESSAGE_IMPORT_MODULE_TYPE_ERROR);
                return false;
            }

            // checkMode 1 checks only the module type and skips the band query and comparison.
            if (checkMode == 1)
            {
                return true;
            }
            System.Threading.Thread.Sleep(20);
            // An M610 module reports its work area, and the band comes from that area. Every other
            // type reports its frequency settings instead, and the band comes from the start
            // frequency.
            switch (ModuleType)
            {
                case ProtocoHelper.DEVICE_M610_READER_MDOULE:
                    result = ProtocoHelper.UHFGetWorkArea(mAddr, ref newWorkArea);
                    if (result != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        return false;
                    }
                    NowReadUhfConfigerBean.area = newWorkArea;
                    break;
                default:
                    result = ProtocoHelper.UHFGetReaderFrequency(mAddr, ref freqTy, ref FreqS, ref FreqQ, ref startFrequence);
                    if (result != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        // On a failed frequency read, this waits up to 15 × 100 ms = 1.5 s and
                        // then tries once more. It gives up early if the connect or save that
                        // called it is cancelled meanwhile.
                        for (int i = 0; i < 15; i++)
                        {
                            Thread.Sleep(100);
                            if (mIsConnecting == false && mIsSaveing == false)
                            { 
                                return false;
                            }
                        }
                        result = ProtocoHelper.UHFGetReaderFrequency(mAddr, ref freqTy, ref FreqS, ref FreqQ, ref startFrequence);
                        if (result != ProtocoHelper.DEVICE_ERROR_OK)
                        {
                            return false;
                        }
                    }
                    NowReadUhfConfigerBean.readerType = freqTy;
                    NowReadUhfConfigerBean.freqSpace = FreqS;
                    NowReadUhfConfigerBean.freqQuality = FreqQ;
                    NowReadUhfConfigerBean.startFreq = startFrequence;
                    break;
            }

            // GetReadFequencyType gives 1 or 2, or -1 for a type or area it does not map, and the
            // result must equal the band in readerMode.
            if (GetReadFequencyType(NowReadUhfConfigerBean) != readerMode)
            {
                ShowMessage(0, MulitLanguages.MESSAGE_MODULE_FREQUENCY_ERROR);
                return false;
            }

            return true;
        }

        private int GetReadFequencyType(UHFConfigerBean bean)
        {
            // Maps the module settings to a band code. HEDY and OLD modules give 1 for a start
            // frequency of 902000 or more and 2 below it, so 902500 gives 1 and 865000 gives 2. LS
            // G2 always gives 1. M610 gives 1 for the US area and 2 for the EU area. Any other
            // case keeps -1.
            int uhfFrequencyForm = -1;
            switch (bean.moduleType)
            {
                case ProtocoHelper.DEVICE_HEDY_READER_MODULE:
                case ProtocoHelper.DEVICE_OLD_READER_MODULE:
                    int startFreq = bean.startFreq;
                    if (startFreq >= 902000)
                    {
                        uhfFrequencyForm = 1;
                    }
                    else
                    {
                        uhfFrequencyForm = 2;
                    }
                    break;
                case ProtocoHelper.DEVICE_LS_G2_READER_MODULE:
                    uhfFrequencyForm = 1;
                    break;
                case ProtocoHelper.DEVICE_M610_READER_MDOULE:
                    switch (bean.area)
                    {
                        case (byte)FeedArea_M610E.US_ARE:
                            uhfFrequencyForm = 1;
                            break;
                        case (byte)FeedArea_M610E.EU_ARE:
                            uhfFrequencyForm = 2;
                            break;
                    }
                    break;
                default:
                    break;
            }
            return uhfFrequencyForm;
        }

        /// <summary>
        /// 保存配置或恢复出厂线程
        /// </summary>    
        private void SaveCongfigerThread()
        {
            // Other threads cancel the save by clearing mIsSaveing, which the click handler has
            // raised. Each step checks it through IsSaveCanceled or WaitForSaveRetry.
            int result = 0;
            // A true flag means a device command failed, and result then holds the code that is
            // logged. On success SaveCongfiger logs its own message; on cancel nothing is logged.
            bool flag = SaveCongfiger(ref result);

            lock (mLockObject)
            {
                if (flag == true)
                {
                    // mSaveType 0 is a normal save; the factory default handler sets it to 1,
                    // which selects the factory-default failure message.
                    if (mSaveType == 0)
                    {
                        WriteLogcat(result, MulitLanguages.MESSAGE_SAVE_FAILED);
                    }
                    else
                    {
                        WriteLogcat(result, MulitLanguages.MESSAGE_FACTORY_DEFAULT_FAILED);
                    }
                }
                // Clearing mIsSaveing under the lock lets the button handlers start new work
                // again. This happens after success, failure or cancel.
                mIsSaveing = false;
            }
        }

        /// <summary>
        /// 依次写入各项配置, 写入失败返回true, 中途取消返回false
        /// </summary>
        private bool SaveCongfiger(ref int result)
        {
            // Sends every setting in mSaveConfigerBean in a fixed order. It returns true when a
            // step fails, with result set to that step's code, and false on success or cancel.
            // Steps that succeed before a failure or cancel stay written on the device.
            byte param = 0;
            // If the module check fails, this returns true without changing result, so the thread
            // logs the failure with the value it passed in.
            if (!CheckUhfModule(0))
            {
                return true;
            }
            if (result != ProtocoHelper.DEVICE_ERROR_OK)
            {
                return true;
            }

            if ((result = ProtocoHelper.UHFSetReaderInvalidTime(mAddr, mSaveConfigerBean.tagIntervalTime)) != ProtocoHelper.DEVICE_ERROR_OK)
            {
                return true;
            }
            if (IsSaveCanceled())
            {
                return false;
            }

            if ((result = ProtocoHelper.UHFSetNotTakeCardAwayTime(mAddr, mSaveConfigerBean.tagNotTakeCardAwayTime)) != ProtocoHelper.DEVICE_ERROR_OK)
            {
                return true;
            }
            if (IsSaveCanceled())
            {
                return false;
            }

            // The LED switch goes in the high nibble and the buzzer in the low nibble, so
            // ledSwitch 1 and buzzer 1 give 0x11. The two fields only fit if each is at most 15.
            param = mSaveConfigerBean.ledSwitch;
            param <<= 4;
            param += mSaveConfigerBean.buzzer;
            if ((result = ProtocoHelper.UHFSetBuzzerAndLed(mAddr, param)) != ProtocoHelper.DEVICE_ERROR_OK)
            {
                return true;
            }
            if (IsSaveCanceled())
            {
                return false;
            }

            if ((result = ProtocoHelper.UHFSetReaderTriggerTime(mAddr, mSaveConfigerBean.triggerTime)) != ProtocoHelper.DEVICE_ERROR_OK)
            {
                return true;
            }
            if (IsSaveCanceled())
            {
                return false;
            }

            if ((result = ProtocoHelper.UHFSetReaderWorkMode(mAddr, mSaveConfigerBean.workMode)) != ProtocoHelper.DEVICE_ERROR_OK)
            {
                return true;
            }
            if (IsSaveCanceled())
            {
                return false;
            }

            if ((result = ProtocoHelper.UHFSetWiegandMode(mAddr, mSaveConfigerBean.wgMode)) != ProtocoHelper.DEVICE_ERROR_OK)
            {
                return true;
            }
            if (IsSaveCanceled())
            {
                return false;
            }

            if ((result = ProtocoHelper.UHFSetWGFormat(mAddr, 1, mSaveConfigerBean.startByte, mSaveConfigerBean.readUIDLen, mSaveConfigerBean.cardOrder)) != ProtocoHelper.DEVICE_ERROR_OK)
            {
                return true;
            }
            if (IsSaveCanceled())
            {
                return false;
            }

            if ((result = ProtocoHelper.UHFSetReaderOuputTime(mAddr, mSaveConfigerBean.outputTime)) != ProtocoHelper.DEVICE_ERROR_OK)
            {
                return true;
            }
            if (IsSaveCanceled())
            {
                return false;
            }

            // For an M610 the work area is written before the frequency, with a 20 ms pause after
            // it. The branch tests the module type read earlier, not the one in the save bean.
            if (mReadUHFConfigerBean.moduleType == ProtocoHelper.DEVICE_M610_READER_MDOULE)
            {
                if ((result = ProtocoHelper.UHFSetWorkArea(mAddr, mSaveConfigerBean.area)) != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    return true;
                }
                System.Threading.Thread.Sleep(20);
            }
            // If the frequency write fails, WaitForSaveRetry waits up to 1.5 s and then one retry
            // is made. A second failure returns true, and a cancel during the wait returns false.
            if ((result = ProtocoHelper.UHFSetReaderFrequency(mAddr, mReadUHFConfigerBean.moduleType, mSaveConfigerBean.freqSpace, mSaveConfigerBean.freqQuality, mSaveConfigerBean.startFreq)) != ProtocoHelper.DEVICE_ERROR_OK)
            {
                if (!WaitForSaveRetry())
                {
                    return false;
                }
                if ((result = ProtocoHelper.UHFSetReaderFrequency(mAddr, mReadUHFConfigerBean.moduleType, mSaveConfigerBean.freqSpace, mSaveConfigerBean.freqQuality, mSaveConfigerBean.startFreq)) != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    return true;
                }
            }
            if (IsSaveCanceled())
            {
                return false;
            }

            // An M610 takes m610Power and the other modules take power. Each gets the same single
            // retry after a wait of up to 1.5 s.
            if (mReadUHFConfigerBean.moduleType == ProtocoHelper.DEVICE_M610_READER_MDOULE)
            {
                if ((result = ProtocoHelper.UHFSetM610Power(mAddr, mSaveConfigerBean.m610Power)) != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    if (!WaitForSaveRetry())
                    {
                        return false;
                    }
                    if ((result = ProtocoHelper.UHFSetM610Power(mAddr, mSaveConfigerBean.m610Power)) != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        return true;
                    }
                }
                if (IsSaveCanceled())
                {
                    return false;
                }
            }
            else
            {
                if ((result = ProtocoHelper.UHFSetReaderPower(mAddr, mSaveConfigerBean.power)) != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    if (!WaitForSaveRetry())
                    {
                        return false;
                    }
                    if ((result = ProtocoHelper.UHFSetReaderPower(mAddr, mSaveConfigerBean.power)) != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        return true;
                    }
                }
            }
            // On the M610 path this is a second cancel check right after the one inside the
            // branch, so that path waits an extra 20 ms.
            if (IsSaveCanceled())
            {
                return false;
            }

            if ((result = ProtocoHelper.UHFSetAddress(mAddr, mSaveConfigerBean.address)) != ProtocoHelper.DEVICE_ERROR_OK)
            {
                return true;
            }
            if (IsSaveCanceled())
            {
                return false;
            }

            if ((result = ProtocoHelper.UHFSetBaudrate(mAddr, (Convert.ToInt32(mSaveConfigerBean.baudrate)))) != ProtocoHelper.DEVICE_ERROR_OK)
            {
                return true;
            }
            if (IsSaveCanceled())
            {
                return false;
            }

            // Only the first four bytes of the 255-byte buffer are filled. They are passed by
            // reference from element 0 with a count of 4.
            byte[] param1 = new byte[255];
            param1[0] = mSaveConfigerBean.rs485OutputLength;
            param1[1] = mSaveConfigerBean.rs485StartByte;
            param1[2] = mSaveConfigerBean.rs485OutputSetting;
            param1[3] = mSaveConfigerBean.rs485WorkMode;

            if ((result = ProtocoHelper.UHFSetRS485Format(mAddr, ref param1[0], 4)) != ProtocoHelper.DEVICE_ERROR_OK)
            {
                return true;
            }
            if (IsSaveCanceled())
            {
                return false;
            }

            // The buffer is reused here: standby LED status goes in the high nibble and read-card
            // status in the low nibble.
            param1[0] = mSaveConfigerBean.ledStandyStatus;
            param1[0] <<= 4;
            param1[0] += mSaveConfigerBean.ledReadCardStatus;

            if ((result = ProtocoHelper.UHFSetLED(mAddr, param1[0])) != ProtocoHelper.DEVICE_ERROR_OK)
            {
                return true;
            }
            if (IsSaveCanceled())
            {
                return false;
            }

            if ((result = ProtocoHelper.UHFSetReaderFunc(mAddr, mSaveConfigerBean.outputMode)) != ProtocoHelper.DEVICE_ERROR_OK)
            {
                return true;
            }
            if (IsSaveCanceled())
            {
                return false;
            }

            // This step has no cancel check after it, so once it runs the remaining steps always
            // run.
            if ((result = ProtocoHelper.UHFSetTransparentTransmissionModeSwitch(mAddr, mSaveConfigerBean.transferModeSwitch)) != ProtocoHelper.DEVICE_ERROR_OK)
            {
                return true;
            }

            // The M610 gets one more call, with argument 1, as its last configuration step.
            if (mReadUHFConfigerBean.moduleType == ProtocoHelper.DEVICE_M610_READER_MDOULE)
            {
                if ((result = ProtocoHelper.UHFSetM610Configer(mAddr, 1)) != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    return true;
                }
            }
            // Logs success itself and returns false, so SaveCongfigerThread logs nothing more.
            if (mSaveType == 0)
            {
                WriteLogcat(0, MulitLanguages.MESSAGE_SAVED);
            }
            else
            {
                WriteLogcat(0, MulitLanguages.MESSAGE_FACTORY_DEFAULT_SUCCESS);
            }
            return false;
        }

        /// <summary>
        /// 等待20ms后检查保存是否已被取消
        /// </summary>
        private bool IsSaveCanceled()
        {
            // The 20 ms sleep happens while mLockObject is held, so a handler that locks the
            // object during that time waits too. Each check adds 20 ms to the save.
            lock (mLockObject)
            {
                Thread.Sleep(20);
                return !mIsSaveing;
            }
        }

        /// <summary>
        /// 重试前等待, 保存被取消时返回false
        /// </summary>
        private bool WaitForSaveRetry()
        {
            // Waits at most 15 × 100 ms and returns false as soon as mIsSaveing is found cleared.
            // It reads the flag without taking the lock.
            for (int i = 0; i < 15; i++)
            {
                Thread.Sleep(100);
                if (mIsSaveing == false)
                {
                    return false;
                }
            }
            return true;
        }


        private int UhfGetReaderPower(byte moduleType, string hardwareVersion)
        {
            // Turns the selected power index into the value the module expects. HEDY adds 10, OLD
            // adds 18, and LS G2 uses the index as is; all three are cast to byte. An M610 adds
            // the minimum of its hardware version's power range and multiplies by 100, so with a
            // minimum of 5, index 3 gives 800. An unknown type gives 0.
            switch (moduleType)
            {
                case ProtocoHelper.DEVICE_HEDY_READER_MODULE:
                    return (byte)(mComPower.SelectedIndex + 10);

                case ProtocoHelper.DEVICE_OLD_READER_MODULE:
                    return (byte)(mComPower.SelectedIndex + 18);

                case ProtocoHelper.DEVICE_M610_READER_MDOULE:
                    M610PowerRange power = M610PowerRange.GetPowerRange(hardwareVersion);
                    return ((mComPower.SelectedIndex + power.getMinPower()) * 100);

                case ProtocoHelper.DEVICE_LS_G2_READER_MODULE:
                    return (byte)(mComPower.SelectedIndex);
            }
            return 0;
        }

        private void UhfGetReaderFrquecy(byte moduleType, ref byte freqSpace, ref byte freqQuantity, ref int startFreq, ref byte channel, ref byte area)
        {
            // Reads the start and end combo indexes and writes the frequency values into the ref
            // arguments. It throws an Exception carrying a message text when the range is invalid.
            // channel is never assigned, and any argument a branch does not set keeps its incoming
            // value.
            int readerFrequencyModeSelectedIndex = mComStartFreq.SelectedIndex;
            int readerFrequencyEndSelectedIndex = mComEndFreq.SelectedIndex;
            switch (moduleType)
            {
                case ProtocoHelper.DEVICE_HEDY_READER_MODULE:
                case ProtocoHelper.DEVICE_OLD_READER_MODULE:
                    // For HEDY and OLD modules the end index must be above the start. In band 1,
                    // start 2 and end 6 give startFreq 903000, quantity 4 and spacing 50; band 2
                    // counts from 865000 instead. Any other readerMode leaves the outputs
                    // unchanged.
                    if (readerFrequencyEndSelectedIndex <= readerFrequencyModeSelectedIndex)
                    {
                        throw new Exception(MulitLanguages.MESSAGE_FREQ_ERROR);
                    }
                    if (readerMode == 1)
                    {
                        startFreq = 902000 + 500 * readerFrequencyModeSelectedIndex;
                        freqQuantity = (byte)(readerFrequencyEndSelectedIndex - readerFrequencyModeSelectedIndex);
                        freqSpace = 50;
                        break;
                    }
                    else if (readerMode == 2)
                    {
                        startFreq = 865000 + 500 * readerFrequencyModeSelectedIndex;
                        freqQuantity = (byte)(readerFrequencyEndSelectedIndex - readerFrequencyModeSelectedIndex);
                        freqSpace = 50;
                    }
                    break;
                case ProtocoHelper.DEVICE_LS_G2_READER_MODULE:
                    if (readerFrequencyEndSelectedIndex <= readerFrequencyModeSelectedIndex)
                    {
                        throw new Exception(MulitLanguages.MESSAGE_FREQ_ERROR);
                    }
                    // LS G2 uses one-based indexes, so start 0 and end 5 give startFreq 1 and
                    // quantity 6. Quantity comes from the end index, not the width of the range.
                    startFreq = (byte)(readerFrequencyModeSelectedIndex + 1);
                    freqSpace = 0;
                    freqQuantity = (byte)(readerFrequencyEndSelectedIndex + 1);
                    break;
                case ProtocoHelper.DEVICE_M610_READER_MDOULE:
                    // The M610 accepts an end equal to the start, which gives one channel. In the
                    // US band the span may be at most 8, so indexes 0 to 8 give startFreq 0 and
                    // quantity 9.
                    if (readerFrequencyEndSelectedIndex < readerFrequencyModeSelectedIndex)
                    {
                        throw new Exception(MulitLanguages.MESSAGE_FREQ_ERROR);
                    }
                    if (readerMode == 1)
                    {
                        if ((readerFrequencyEndSelectedIndex - readerFrequencyModeSelectedIndex) > 8)
                        {
                            throw new Exception(MulitLanguages.MESSAGE_FREQ_ERROR_QUANTITY);
                        }
                        area = (byte)FeedArea_M610E.US_ARE;
                        startFreq = readerFrequencyModeSelectedIndex;
                        freqQuantity = (byte)(readerFrequencyEndSelectedIndex - readerFrequencyModeSelectedIndex + 1);
                        freqSpace = 1;
                    }
                    else if (readerMode == 2)
                    {
                        area = (byte)FeedArea_M610E.EU_ARE;
                        // In the EU band the combo texts are mapped through mLdrFreqToM610Freq,
                        // and a text that is not a key throws from the dictionary lookup.
                        startFreq = mLdrFreqToM610Freq[mComStartFreq.Text.Trim()];
                        freqQuantity = (byte)(mLdrFreqToM610Freq[mComEndFreq.Text.Trim()] - mLdrFreqToM610Freq[mComStartFreq.Text.Trim()] + 1);
                        freqSpace = 2;
                    }
                    break;
            }
        }

        /// <summary>
        /// 恢复出厂设置按键点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mBtnFactoryDefault_Click(object sender, EventArgs e)
        {
            // The click is ignored while any connect, save, factory reset or read is running.
            lock (mLockObject)
            {
                if (mIsConnecting || mIsSaveing || mIsFactoryDefault || mIsReadding)
                {
                    return;
                }
            }

            // Any exception from resetting the controls is swallowed, and the save still goes
            // ahead with whatever the controls hold.
            try
            {
                RefsetFactoryDefaultConfigureParameters();
            }
            catch (Exception)
            {

            }

            // If InitSaveConfigerBean returns false, no thread is started and mIsSaveing stays
            // clear.
            if (InitSaveConfigerBean() == false)
            {
                return;
            }
            // Save type 1 makes the worker log factory-default messages instead of save messages.
            mSaveType = 1;
            lock (mLockObject)
            {
                mIsSaveing = true;
            }

            Thread saveThread = new Thread(new ThreadStart(SaveCongfigerThread));
            saveThread.Start();
        }
        /// <summary>
        /// 初始化控件的数据为默认值
        /// </summary>
        private void RefsetFactoryDefaultConfigureParameters()
        {
            // Sets every configuration control to its default; the combo indexes used here assume
            // the lists hold at least that many items. Power defaults to the last entry, or to the
            // fourth from last for a HEDY module.
            mTextReadInterValTime.Text = "1";
            mCBtnBuzzer.Checked = true;
            mCBtnLedSwitch.Checked = true;
            mTextReadTime.Text = "2";
            mRBtnReadAlways.Checked = true;

            mRBtnReadByTrigger.Checked = false;
            mRBtnForwradOutput.Checked = true;
            mRBtnInvertedOutput.Checked = false;
            mComWgMode.SelectedIndex = 0;
            mComStartBytes.SelectedIndex = 9;
            switch (mReadUHFConfigerBean.moduleType)
            {
                case ProtocoHelper.DEVICE_HEDY_READER_MODULE:
                    mComPower.SelectedIndex = (mComPower.Items.Count - 4);
                    break;

                default:
                    mComPower.SelectedIndex = (mComPower.Items.Count - 1);
                    break;
            }
            mTextOputTime.Text = "5";
            // For an M610 outside the EU area the end index is 8, which with start 0 gives the
            // nine-channel maximum that UhfGetReaderFrquecy accepts for band 1.
            mComStartFreq.SelectedIndex = 0;
            switch (mReadUHFConfigerBean.moduleType)
            {
                case ProtocoHelper.DEVICE_M610_READER_MDOULE:
                    if (mReadUHFConfigerBean.area == (byte)FeedArea_M610E.EU_ARE)
                    {
                        mComEndFreq.SelectedIndex = (mComEndFreq.Items.Count - 1);
                    }
                    else
                    {
                        mComEndFreq.SelectedIndex = (8);
                    }
                    break;
                default:
                    mComEndFreq.SelectedIndex = (mComEndFreq.Items.Count - 1);
                    break;
            }
            mTextAddress.Text = "0";
            mComBaudrate.SelectedIndex = (mComBaudrate.Items.Count - 1);
            mRBtnPollingMode.Checked = true;
            mRBtnAutoWork.Checked = false;
            mRBtnRS485ForwardOutput.Checked = true;
            mRBtnRS485InvertedOutput.Checked = false;
            mComRS485OutputLength.SelectedIndex = 0;
            mComRS485StartByte.SelectedIndex = 9;
            mComLEDStandbySataus.SelectedIndex = 0;
            mComLEDReadCardStatus.SelectedIndex = 1;
            mRBtnOrdinaryMode.Checked = true;
            mRBtnTransmissionMode.Checked = false;
            mRBtnWgMode.Checked = true;
            mRBtnRs485Mode.Checked = false;
            mRBtnTcpMode.Checked = false;
        }

        /// <summary>
        /// 读取标签按键按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mBtnReadTag_MouseUp(object sender, MouseEventArgs e)
        {
            // The busy check and the raising of mIsReadding happen under two separate locks.
            lock (mLockObject)
            {
                if (mIsConnecting || mIsSaveing || mIsFactoryDefault || mIsReadding)
                {
                    return;
                }
            }

            lock (mLockObject)
            {
                mIsReadding = true;
            }
            Thread readThread = new Thread(new ThreadStart(ReadTagThread));
            readThread.Start();
        }

        private void ReadTagThread()
        {
            byte[] rouuid = null;
            byte tagUidLen = 0;
            Int32 tagTotalLen = 0;

            // Sets aside room for 100 TAGINFO entries, and the same limit goes to UHFReadTag.
            // tagTotalLen returns the number of tags actually read.
            IntPtr tagInfoPtr = StructUtils<TAGINFO>.GetStructToIntPtr(100);
            int result = ProtocoHelper.UHFReadTag(mAddr, tagInfoPtr, ref tagTotalLen, 100);
            if (result != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(result, MulitLanguages.MESSAGE_READ_TAG_ERROR);
            }
            else
            {
                byte[] epc = null;
                // An OK result with no tags is still logged as a read error, with the OK code.
                if (tagTotalLen == 0)
                {
                    WriteLogcat(result, MulitLanguages.MESSAGE_READ_TAG_ERROR);
                }
                else
                {
                    TAGINFO[] taginfoTmp = StructUtils<TAGINFO>.IntPtrtToStructArray(tagInfoPtr, tagTotalLen);
                    for (int i = 0; i < taginfoTmp.Length; i++)
                    {
                        // Each tag's EPC is cut from its raw bytes according to the module type.
                        // HEDY and OLD drop three leading bytes and one trailing byte, so 16 bytes
                        // give 12 starting at index 3. LS G2 drops two leading bytes, and M610
                        // keeps them all.
                        rouuid = Utils.GetSubByteArray(taginfoTmp[i].epcInfo, 0, taginfoTmp[i].epcInfoLength);
                        tagUidLen = taginfoTmp[i].epcInfoLength;
                        switch (mReadUHFConfigerBean.moduleType)
                        {
                            case ProtocoHelper.DEVICE_HEDY_READER_MODULE:
                            case ProtocoHelper.DEVICE_OLD_READER_MODULE:
                                epc = new byte[tagUidLen - 4];
                                Array.Copy(rouuid, 3, epc, 0, epc.Length);
                                break;

                            case ProtocoHelper.DEVICE_M610_READER_MDOULE:
                                epc = new byte[tagUidLen];
                                Array.Copy(rouuid, 0, epc, 0, epc.Length);
                                break;
                            case ProtocoHelper.DEVICE_LS_G2_READER_MODULE:
                                epc = new byte[tagUidLen - 2];
                                Array.Copy(rouuid, 2, epc, 0, epc.Length);
                                break;
                            default:
                                break;
                        }
                        EpcBean epcb = null;
                        // The hex text of the EPC is the dictionary key, so reading the same tag
                        // again raises its count. mEpcList is not cleared here, so counts build up
                        // across reads.
                        String log = Utils.ByteArrayToHexString(epc, 0, epc.Length);
                        if (mEpcList.ContainsKey(log))
                        {
                            epcb = mEpcList[log];
                            if (epcb != null)
                            {
                                epcb.count++;
                            }
                        }
                        else
                        {
                            epcb = new EpcBean();
                            epcb.count = 1;
                            epcb.epc = epc;
                            mEpcList.Add(log, epcb);
                        }
                    }

                    ShowEpc();
                    WriteLogcat(0, MulitLanguages.MESSAGE_SUCCESS);
                }
            }
            // The native buffer is freed and the busy flag cleared under the lock, on every path
            // after the buffer has been created.
            lock (mLockObject)
            {
                StructUtils<TAGINFO>.CloseIntPtr(tagInfoPtr);
                mIsReadding = false;
            }
        }

        /// <summary>
        /// When called from a worker thread it re-invokes itself on the UI thread and waits. It
        /// rebuilds the whole list from mEpcList, and any exception is swallowed.
        /// </summary>
        private void ShowEpc()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    DelegateShowEpc DelegateVersion = new DelegateShowEpc(ShowEpc);
                    this.Invoke(DelegateVersion);
                }
                else
                {
                    int i = 0;
                    EpcBean epcbean = null;
                    mListView.Items.Clear();
                    mListView.BeginUpdate();
                    // EndUpdate runs on every exit, so an early return or an error cannot leave the
                    // list frozen.
                    try
                    {
                        foreach (KeyValuePair<String, EpcBean> kvp in mEpcList)
                        {
                            epcbean = kvp.Value;
                            if (epcbean != null)
                            {
                                ListViewItem item = new ListViewItem();
                                item.Text = (i + 1).ToString();
                                // The Wiegand tab shows the selected bytes as decimal and the
                                // RS485 tab shows them as hex. Any other tab returns at the first
                                // entry, leaving the list empty.
                                if (mTab.SelectedIndex == 0)    // wg模式
                                {
                                    item.SubItems.Add(EpcToString(epcbean.epc, mComWgMode.SelectedIndex, mComStartBytes.SelectedIndex, mRBtnInvertedOutput.Checked));
                                }
                                else if (mTab.SelectedIndex == 1)  // rs485模式,输出长度为mComRS485OutputLength
                                {
                                    item.SubItems.Add(EpcToHexString(epcbean.epc, Convert.ToInt32(mComRS485OutputLength.Text.Trim()), mComRS485StartByte.SelectedIndex, mRBtnRS485InvertedOutput.Checked));
                                }
                                else
                                {
                                    return;
                                }
                                // The columns are: row number, formatted output, read count, EPC
                                // length in bytes, and then either the Wiegand text again or the
                                // full EPC as hex.
                                item.SubItems.Add(epcbean.count.ToString());
                                item.SubItems.Add(epcbean.epc.Length.ToString());
                                if (mTab.SelectedIndex == 0)   // wg模式
                                {
                                    item.SubItems.Add(EpcToString(epcbean.epc, mComWgMode.SelectedIndex, mComStartBytes.SelectedIndex, mRBtnInvertedOutput.Checked));
                                }
                                else if (mTab.SelectedIndex == 1)  // rs485模式,输出长度为mComRS485OutputLength
                                {
                                    item.SubItems.Add(Utils.ByteArrayToHexString(epcbean.epc));
                                }
                                else
                                {
                                    return;
                                }
                                mListView.Items.Add(item);
                                mListView.Items[mListView.Items.Count - 1].EnsureVisible();
                                i++;
                            }
                        }
                    }
                    finally
                    {
                        mListView.EndUpdate();
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// This formats the Wiegand output as decimal. Modes 0 to 9 select 3 to 12 bytes, taken
        /// from startByte and reversed when isReverse is set. Bytes past the tag's end give
        /// "epc error".
        /// </summary>
        private String EpcToString(byte[] epc, int wgMode, int startByte, bool isReverse)
        {
            Int32 outputlen = 0;
            switch (wgMode)
            {
                case 0:   //26位
                    outputlen = 3;
                    break;

                case 1:   //27位
                    outputlen = 4;
                    break;

                case 2:   //30位
                    outputlen = 5;
                    break;

                case 3:   //31位
                    outputlen = 6;
                    break;

                case 4:   //32位
                    outputlen = 7;
                    break;

                case 5:   //33位
                    outputlen = 8;
                    break;

                case 6:   //34位
                    outputlen = 9;
                    break;

                case 7:   //35位
                    outputlen = 10;
                    break;

                case 8:   //36位
                    outputlen = 11;
                    break;

                case 9:   //37位
                    outputlen = 12;
                    break;

                default:
                    return "epc error";
            }

            // Mode 0 takes 3 bytes, so start byte 9 needs an EPC of at least 12 bytes; an EPC of
            // 11 bytes gives "epc error".
            if (startByte + outputlen > epc.Length)
            {
                return "epc error";
            }

            byte[] outputBytes = new byte[outputlen];
            Array.Copy(epc, startByte, outputBytes, 0, outputlen);
            // 是否反转
            if (isReverse == true)
            {
                Array.Reverse(outputBytes, 0, outputBytes.Length);
            }

            // A UInt64 holds only 8 bytes, so longer outputs are split: the first 8 bytes and the
            // rest are each turned into a number and joined with a dot, so 10 bytes give two
            // numbers.
            if (outputlen > 8)
            {
                string log = ByteArrayToUInt64(Utils.GetSubByteArray(outputBytes, 0, 8)) + "." + ByteArrayToUInt64(Utils.GetSubByteArray(outputBytes, 8, (outputBytes.Length - 8)));
                return log;
            }
            return ByteArrayToUInt64(outputBytes);
        }
        private String ByteArrayToUInt64(byte[] stream)
        {
            // Reads the bytes big-endian, so {0x01, 0x02} gives 258. An empty array throws. Beyond
            // 8 bytes, the leading bytes would be shifted out; the callers here pass at most 8.
            UInt64 value = stream[0];

            for (int i = 1; i < stream.Length; i++)
            {
                value <<= 8;
                value += stream[i];
            }
            return value.ToString();
        }
        private String EpcToHexString(byte[] epc, int outputLength, int startByte, bool isReverse)
        {

            // Uses the same window check as the Wiegand path. With outputLength 4 and startByte 9,
            // a 12-byte EPC gives "epc error" because 9 + 4 = 13.
            if (startByte + outputLength > epc.Length)
            {
                return "epc error";
            }

            byte[] outputBytes = new byte[outputLength];
            Array.Copy(epc, startByte, outputBytes, 0, outputLength);
            // 是否反转
            if (isReverse == true)
            {
                Array.Reverse(outputBytes, 0, outputBytes.Length);
            }
            return Utils.ByteArrayToHexString(outputBytes, 0, outputBytes.Length);
        }

        /// <summary>
        /// 关于按键按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mRBtnAbout_Click(object sender, EventArgs e)
        {
            // The form is shown modally and disposed once it closes.
            AboutForm aboutForm = new AboutForm();
            aboutForm.ShowDialog();
            aboutForm.Dispose();
        }

        /// <summary>
        /// 帮助按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mRBtnHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Help !");
        }

    }
}
