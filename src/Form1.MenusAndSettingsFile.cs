/*
 * Builds the main form's localized text and fixed combo-box choices, handles the right-click menu,
 * and moves reader settings between the form and JSON files. On import,
 * SystemSettings.ImportSettings yields a ReaderSettings, and SetCurrentSystemSettings writes its
 * values into the controls and into the frequency and power fields of mReadUHFConfigerBean. On
 * export, GetCurrentSystemSettings turns mSaveConfigerBean into strings and
 * SystemSettings.ExportSettings writes them. Two SelectedIndexChanged handlers rebuild the
 * start-byte lists whenever the Wiegand format or RS485 output length changes, so the start-byte
 * index is always set after them. The serial-port and TCP assistants open only while the Connect
 * button is enabled.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using CCWin;
using MI610ThirdEdition.Bean;
using MI610ThirdEdition.Configer;
using MI610ThirdEdition.FormUI;
using MI610ThirdEdition.Service;

namespace MI610ThirdEdition
{
    public partial class Form1 : Form
    {
        #region Right menu strip
        /// <summary>
        /// Shows the UHF setting dialog modally; it is disposed by hand because a form shown with
        /// ShowDialog is only hidden when it closes.
        /// </summary>
        private void mRBtnSetConfigure_Click(object sender, EventArgs e)
        {
            FormUI.UHFSetForm uhfSettingForm = new UHFSetForm();
            uhfSettingForm.ShowDialog();
            uhfSettingForm.Dispose();

        }

        private void mRBtnDeleteRecord_Click(object sender, EventArgs e)
        {
            // With no rows there is nothing to clear, so no confirmation is asked.
            if (mListView.Items.Count == 0)
            {
                return;
            }

            // Any answer other than Cancel, that is OK, goes on to delete.
            DialogResult result = MessageBox.Show(MulitLanguages.MESSAGE_DELETE, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                return;
            }

            // The list view and mEpcList are cleared together so the shown rows and the stored
            // EPCs stay in step.
            mListView.Items.Clear();
            mEpcList.Clear();

        }
        #endregion
        

        /// <summary>
        /// Sets every caption from MulitLanguages and fills the fixed combo-box choices. If no
        /// language setting is found it returns at once, so controls keep their designer text and
        /// the Wiegand, RS485 length, LED and baud-rate lists stay empty. Items are appended, so
        /// each further call adds another copy of every entry.
        /// </summary>
        private void InitUI()
        {
            mCurrentLanguageSetting = MulitLanguages.GetCurrentLanguageSetting();

            if (mCurrentLanguageSetting == null)
            {
                return;
            }

            Text = MulitLanguages.DEMO_NAME;

            mBtnConnect.Text = MulitLanguages.BUTTON_CONNECT;
            mBtnDisConnect.Text = MulitLanguages.BUTTON_DISCONNECT;
            mBtnReadConfiger.Text = MulitLanguages.BUTTON_READ_CONFIGURAION;
            mBtnSave.Text = MulitLanguages.BUTTON_SAVE_CHANGES;
            mBtnReadTag.Text = MulitLanguages.BUTTON_READ_TAG;
            mBtnFactoryDefault.Text = MulitLanguages.BUTTON_FACTORY_DEFAULT;
            mBtnImportSettings.Text = MulitLanguages.BUTTON_IMPORT_SETTINGS;
            mBtnExportSettings.Text = MulitLanguages.BUTTON_EXPORT_SETTINGS;

            mGroupReaderConnection.Text = MulitLanguages.GROUP_CONNECTION;
            mGroupWorkMode.Text = MulitLanguages.GROUP_WORK_MODE;
            mGroupRFSetting.Text = MulitLanguages.GROUP_RF_SETTING;
            mGroupReaderIndicator.Text = MulitLanguages.GROUP_READER_INDICATOR;
            mGroupWiegandOutputSettings.Text = MulitLanguages.GROUP_WIEGAND_OUTPUT_SETTING;
            mGroupOutputTime.Text = MulitLanguages.GROUP_OUTPUT_TIME;
            mGroupWiegandFormat.Text = MulitLanguages.GROUP_WIEGAND_FORMAT;
            mGroupTagReadinfInterval.Text = MulitLanguages.GROUP_TAG_READING_INTERVAL;
            mGroupBaudrateSettings.Text = MulitLanguages.GROUP_BAUDRATE_SETTINGS;
            mGroupDeviceAddress.Text = MulitLanguages.GROUP_DEVICE_ADDRESS;
            mGroupRS485WorkMode.Text = MulitLanguages.GROUP_RS485_WORK_MODE;
            mGroupRS48OutputSettings.Text = MulitLanguages.GROUP_RS485_OUTPUT_SETTINGS;
            mGroupLEDSettings.Text = MulitLanguages.GROUP_LED_SETTINGS;
            mGroupSystemSettings.Text = MulitLanguages.GROUP_SYSTEM_SETTINGS;
            mGroupTranmissionModeSwitch.Text = MulitLanguages.GROUP_TRANMISSION_MODE_SWITCH;
            mGroupReaderOutputMode.Text = MulitLanguages.GROUP_READER_OUTPUT_MODE;

            mLabReadTime.Text = MulitLanguages.LABEL_READ_TIME;
            mLabPower.Text = MulitLanguages.LABEL_POWER;
            mLabFreq.Text = MulitLanguages.LABEL_FREQ;
            mLabTo.Text = MulitLanguages.LABEL_TO;
            mLabOutputTime.Text = MulitLanguages.LABEL_OUTPUT_TIME;
            mLabTagReadingInterval.Text = MulitLanguages.LABEL_READING_INTERVAL_TIME;
            mLabStartBytes.Text = MulitLanguages.LABEL_START_BYTES;
            mLabDemoverion.Text = MulitLanguages.LABEL_DEMO_VERSION;
            mLabFirmwareVersion.Text = MulitLanguages.LABEL_FIRMWARE_VERSION;
            mLabBaudrate.Text = MulitLanguages.LABEL_BAUDRATE;
            mLabAddress.Text = MulitLanguages.LABEL_ADDRESS;
            mLabRS485OutputLength.Text = MulitLanguages.LABEL_OUTPUT_LENGTH;
            mLabStandyStatus.Text = MulitLanguages.LABEL_STANDY_STATUS;
            mLabReadCardStatus.Text = MulitLanguages.LABEL_READER_CARD_SATUS;
            mLabRS485StartByte.Text = MulitLanguages.LABEL_RS485_START_BYTE;
            mLabWgMode.Text = MulitLanguages.LABEL_WG_MODE;
            mLabReaderType.Text = MulitLanguages.LABELREADERTYPE;

            mRBtnReadAlways.Text = MulitLanguages.RBUTTON_READ_ALWAYS;
            mRBtnReadByTrigger.Text = MulitLanguages.RBUTTON_BY_TRIGGER;
            mCBtnBuzzer.Text = MulitLanguages.CBUTTON_BUZZER;
            mRBtnForwradOutput.Text = MulitLanguages.RBUTTON_FORWARD_OUTPUT;
            mRBtnInvertedOutput.Text = MulitLanguages.RBUTTON_INVERTED_OUTPUT;
            mRBtnRS485ForwardOutput.Text = MulitLanguages.RBUTTON_RS485_FORWARD_OUTPUT;
            mRBtnRS485InvertedOutput.Text = MulitLanguages.RBUTTON_RS485_INVERTED_OUTPUT;
            mRBtnPollingMode.Text = MulitLanguages.RBUTTON_POLLING_MODE;
            mRBtnAutoWork.Text = MulitLanguages.RBUTTON_AUTO_WORK;
            mRBtnOrdinaryMode.Text = MulitLanguages.RBUTTON_ORDINARY_MODE;
            mRBtnTransmissionMode.Text = MulitLanguages.RBUTTON_TRANSMISSION_MODE;
            mRBtnWgMode.Text = MulitLanguages.RBUTTON_WG_MODE;
            mRBtnRs485Mode.Text = MulitLanguages.RBUTTON_RS485_MODE;
            mRBtnTcpMode.Text = MulitLanguages.RBUTTON_TCP_MODE;
            mCBtnLedSwitch.Text = MulitLanguages.CBUTTON_LED_SWITCH;

            mListNo.Text = MulitLanguages.LIST_NO;
            mListCardNumber.Text = MulitLanguages.LIST_CARD_NUMBER;
            mListSuccessTime.Text = MulitLanguages.LIST_SUCCESS_TIME;
            mListEpcLength.Text = MulitLanguages.LIST_EPC_LENGTH;
            mListEpcData.Text = MulitLanguages.LIST_EPC_DATA;

            mRBtnSetConfigure.Text = MulitLanguages.RMENU_CONFIGURE;
            mRBtnDeleteRecord.Text = MulitLanguages.RMENU_DELETE_RECORD;
            mRBtnChangeLanguage.Text = MulitLanguages.RMENU_LANGUAGE;
            mRBtnHelp.Text = MulitLanguages.RMENU_HELP;
            mRBtnAbout.Text = MulitLanguages.RMENU_ABOUT;
            mRBtnUpgrade.Text = MulitLanguages.RBUTTON_UPGRADE;
            mRBtnSerialportAssistant.Text = MulitLanguages.RMENU_SERIALPORT_ASSISTANT;
            mRBtnTcpAssistant.Text = MulitLanguages.RMENU_TCP_ASSISTANT;

            mTabWiegandSettings.Text = MulitLanguages.TAB_PAGE_WG_SETTINGS;
            mTabRS485Settings.Text = MulitLanguages.TAB_PAGE_RS485_SETTINGS;
            mTabSystemSettings.Text = MulitLanguages.TAB_PAGE_SYSTEM_SETTINGS;

            // Ten formats, indexes 0 to 9. SetCurrentSystemSettings selects by index, and
            // mComWgMode_SelectedIndexChanged uses 9 minus the index as the last start byte.
            mComWgMode.Items.AddRange(new object[] { "WG26", "WG34", "WG42", "WG50", "WG58", "WG66", "WG74", "WG82", "WG90", "WG98" });
            // Output lengths 3 to 12. Their text is parsed back in
            // mComRS485OutputLength_SelectedIndexChanged.
            for (int i = 3; i <= 12; i++)
            {
                mComRS485OutputLength.Items.Add(i.ToString());
            }
            // One array fills both LED lists, so a stored LED index means the same color in
            // either; index 7, the last, is the turn-off entry.
            string[] ledColors = new string[] { MulitLanguages.LED_COLOR_RED, MulitLanguages.LED_COLOR_GREEN, MulitLanguages.LED_COLOR_BLUE, MulitLanguages.LED_COLOR_YELLOW, MulitLanguages.LED_COLOR_CYAN,
                                                MulitLanguages.LED_COLOR_PURPLE, MulitLanguages.LED_COLOR_WHITE, MulitLanguages.LED_COLOR_TRUNOFF};
            mComLEDStandbySataus.Items.AddRange(ledColors);
            mComLEDReadCardStatus.Items.AddRange(ledColors);

            // Import sets the baud rate through Text, not by index, so the stored value is matched
            // against these strings.
            string[] baudrates = new string[] { "9600", "19200", "38400", "57600", "115200" };
            mComBaudrate.Items.AddRange(baudrates);


        }
        /// <summary>
        /// The language dialog starts from the current setting. Only OK leads to a restart; any
        /// other result leaves the running form as it is.
        /// </summary>
        private void mRBtnChangeLanguage_Click(object sender, EventArgs e)
        {
            LanguageForm languageForm = new LanguageForm(MulitLanguages.GetCurrentLanguageSetting());
            DialogResult result = languageForm.ShowDialog();
            languageForm.Dispose();

            if (result == DialogResult.OK)
            {
                Application.ExitThread();
                Application.Exit();

                // Application.Restart launches a new instance that builds its captions in the new
                // language, and Kill then ends this process at once, whatever is still running in
                // it.
                Application.Restart();
                Process.GetCurrentProcess().Kill();
            }
        }

        /// <summary>
        /// Reads a JSON settings file chosen by the user and applies it to the form. Nothing is
        /// sent to the reader here.
        /// </summary>
        private void mBtnImportSettings_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            openFileDialog.Filter = "Json(*.json)|*.json|All file (*.*)|*.*";

            openFileDialog.Title = MulitLanguages.OPEN_DIALOG_TILE;
            openFileDialog.RestoreDirectory = true;

            DialogResult dr = openFileDialog.ShowDialog();
            if (dr == DialogResult.Cancel)
            {
                return;
            }

            // A failure to read or parse the file is logged and reported, and the form is left
            // untouched.
            ReaderSettings settings = null;
            try
            {
                settings = SystemSettings.ImportSettings(openFileDialog.FileName);
            }
            catch (Exception exception)
            {
                LogcatService.WriteLogcat(exception);
                MessageBox.Show(MulitLanguages.MESSAGE_IMPORT_SETTING_FAILED);
                return;
            }

            // SetCurrentSystemSettings shows its own message when it fails, so this only skips the
            // success message.
            if (!SetCurrentSystemSettings(settings))
            {
                return;
            }

            MessageBox.Show(MulitLanguages.MESSAGE_IMPORT_SETTING_SUCCESSFUL);
        }


        /// <summary>
        /// Writes the current settings to a file the user chooses. The path is asked for first, so
        /// cancelling here gathers no settings.
        /// </summary>
        private void mBtnExportSettings_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            saveFileDialog.Filter = "Json(*.json)|*.json|All file (*.*)|*.*";
            saveFileDialog.Title = MulitLanguages.SAVE_DIALOG_TILE;

            saveFileDialog.RestoreDirectory = true;
            DialogResult result = saveFileDialog.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                return;
            }

            // A null result means InitSaveConfigerBean failed; export then stops without a message
            // from this method.
            ReaderSettings settings = GetCurrentSystemSettings();
            if (settings == null)
            {
                return;
            }

            try
            {
                SystemSettings.ExportSettings(settings, saveFileDialog.FileName);
            }
            catch (Exception exception)
            {
                LogcatService.WriteLogcat(exception);
                MessageBox.Show(MulitLanguages.MESSAGE_EXPORT_SETTING_FAILED);
                return;
            }

            MessageBox.Show(MulitLanguages.MESSAGE_EXPORT_SETTING_SUCCESS);
        }

        /// <summary>
        /// Returns null unless InitSaveConfigerBean succeeds; otherwise it copies each field of
        /// mSaveConfigerBean into a new ReaderSettings as text. SetCurrentSystemSettings reads the
        /// same text back with Convert, so each field's form, such as WgMode as its numeric code,
        /// must match what that method expects.
        /// </summary>
        private ReaderSettings GetCurrentSystemSettings()
        {
            if (!InitSaveConfigerBean())
            {
                return null;
            }

            ReaderSettings settings = new ReaderSettings();
            settings.ModuleType = mSaveConfigerBean.moduleType.ToString();
            settings.Buzzer = mSaveConfigerBean.buzzer.ToString();
            settings.LedSwitch = mSaveConfigerBean.ledSwitch.ToString();
            settings.WgWorkMode = mSaveConfigerBean.workMode.ToString();
            settings.TagNotTakeCardAwayTime = mSaveConfigerBean.tagNotTakeCardAwayTime.ToString();
            settings.WgMode = mSaveConfigerBean.wgMode.ToString();
            settings.WgStartBytes = mSaveConfigerBean.startByte.ToString();
            settings.WGCardOrder = mSaveConfigerBean.cardOrder.ToString();
            // The M610 keeps its power in m610Power, in hundredths; the file holds the listed value.
            settings.Power = (mSaveConfigerBean.moduleType == ProtocoHelper.DEVICE_M610_READER_MDOULE ? mSaveConfigerBean.m610Power / 100 : mSaveConfigerBean.power).ToString();
            settings.OutputTime = mSaveConfigerBean.outputTime.ToString();
            settings.TriggerTime = mSaveConfigerBean.triggerTime.ToString();
            settings.FreqSpace = mSaveConfigerBean.freqSpace.ToString();
            settings.FreqQuality = mSaveConfigerBean.freqQuality.ToString();
            settings.StartFreq = mSaveConfigerBean.startFreq.ToString();
            settings.Channel = mSaveConfigerBean.channel.ToString();
            settings.Area = mSaveConfigerBean.area.ToString();
            settings.Baudrate = mSaveConfigerBean.baudrate;
            settings.Address = mSaveConfigerBean.address.ToString();
            settings.RS485WorkMode = mSaveConfigerBean.rs485WorkMode.ToString();
            settings.RS485OutputSetting = mSaveConfigerBean.rs485OutputSetting.ToString();
            settings.RS485OutputLength = mSaveConfigerBean.rs485OutputLength.ToString();
            settings.RS485StartByte = mSaveConfigerBean.rs485StartByte.ToString();
            settings.LEDStandyStatus = mSaveConfigerBean.ledStandyStatus.ToString();
            settings.LEDReadCardStatus = mSaveConfigerBean.ledReadCardStatus.ToString();
            settings.ReaderNetworkMode = mSaveConfigerBean.transferModeSwitch.ToString();
            settings.OutputMode = mSaveConfigerBean.outputMode.ToString();

            return settings;
        }

        /// <summary>
        /// Applies an imported ReaderSettings to the controls and to mReadUHFConfigerBean,
        /// returning false after showing a message when it fails. Fields are applied in order, and
        /// any exception jumps to the catch, so controls already set before a bad field keep their
        /// new values.
        /// </summary>
        private bool SetCurrentSystemSettings(ReaderSettings settings)
        {
            int value = 0;

            try
            {
                // A file saved for a different module type is rejected before anything changes. A
                // null string converts to 0 here and in the later Convert.ToInt32 calls.
                value = Convert.ToInt32(settings.ModuleType);

                if (value != mReadUHFConfigerBean.moduleType)
                {
                    MessageBox.Show(MulitLanguages.MESSAGE_IMPORT_MODULE_TYPE_ERROR);
                    return false;
                }

                // Any positive value turns the option on; zero or a negative value turns it off.
                value = Convert.ToInt32(settings.Buzzer);
                if (value > 0)
                {
                    mCBtnBuzzer.Checked = true;
                }
                else
                {
                    mCBtnBuzzer.Checked = false;
                }

                value = Convert.ToInt32(settings.LedSwitch);
                if (value > 0)
                {
                    mCBtnLedSwitch.Checked = true;
                }
                else
                {
                    mCBtnLedSwitch.Checked = false;
                }

                // 0 means read always; every other value means read by trigger.
                value = Convert.ToInt32(settings.WgWorkMode);
                if (value == 0)
                {
                    mRBtnReadAlways.Checked = true;
                    mRBtnReadByTrigger.Checked = false;
                }
                else
                {
                    mRBtnReadAlways.Checked = false;
                    mRBtnReadByTrigger.Checked = true;
                }

                // The stored time is shown divided by 10, with 1 shown as 0. For example 50 shows
                // "5", and 15 shows "1" by integer division.
                value = Convert.ToInt32(settings.TagNotTakeCardAwayTime);
                if (value == 1)
                {
                    mTextReadInterValTime.Text = "0";
                }
                else
                {
                    mTextReadInterValTime.Text = (value / 10).ToString();
                }

                // Maps the stored Wiegand code to the combo index: 38 gives 0 ("WG26"), 80 gives 3
                // ("WG50"), and 152 gives 9 ("WG98").
                switch (Convert.ToInt32(settings.WgMode))
                {
                    case 38:
                        value=0;
                        break;
                    case 52:
                        value=1;
                        break;
                    case 66:
                        value=2;
                        break;
                    case 80:
                        value=3;
                        break;
                    case 88:
                        value=4;
                        break;
                    case 102:
                        value = 5;
                        break;
                    case 116:
                        value = 6;
                        break;
                    case 130:
                        value=7;
                        break;
                    case 144:
                        value=8;
                        break;
                    case 152:
                        value = 9;
                        break;
                    default:
                        // An unknown code is reported as a parameters error by the catch below.
                        throw new ArgumentOutOfRangeException("WgMode");
                }
                // Changing the index fires mComWgMode_SelectedIndexChanged, which refills
                // mComStartBytes and selects 0. That is why the start byte is set only after this
                // line.
                mComWgMode.SelectedIndex = value;

                value = Convert.ToInt32(settings.WgStartBytes);

                // The start byte must be below the number of items just rebuilt, 10 minus the
                // format index. For example WG98 allows only 0. A larger value makes SelectedIndex
                // throw, which the catch reports.
                mComStartBytes.SelectedIndex = value ;


                // 1 selects inverted output; any other value selects forward.
                value = Convert.ToInt32(settings.WGCardOrder);
                if (value == 1)
                {
                    mRBtnInvertedOutput.Checked = true;
                    mRBtnForwradOutput.Checked = false;
                }
                else
                {
                    mRBtnInvertedOutput.Checked = false;
                    mRBtnForwradOutput.Checked = true;
                }
                // Power must fit in a byte (0 to 255), or Convert.ToByte throws. SetPower shows an
                // M610's power from mReadUHFConfigerBean.m610Power.
                byte power = Convert.ToByte(settings.Power);
                mReadUHFConfigerBean.m610Power = power * 100;
                SetPower(power);

                // Times are copied as text without checks; they are validated only where these
                // boxes are read.
                mTextOputTime.Text = settings.OutputTime;
                mTextReadTime.Text = settings.TriggerTime;

                // Each Convert.ToByte throws for values outside 0 to 255, which ends the import as
                // a parameters error.
                byte moduleYype = Convert.ToByte(settings.ModuleType);
                byte freqSpace = Convert.ToByte(settings.FreqSpace);
                byte freqQuality = Convert.ToByte(settings.FreqQuality);
                int startFreq = Convert.ToInt32(settings.StartFreq);
                byte channel = Convert.ToByte(settings.Channel);
                byte area = Convert.ToByte(settings.Area);

                // The frequency fields go into mReadUHFConfigerBean rather than into controls, and
                // they are written before ShowReaderFrequency runs.
                mReadUHFConfigerBean.moduleType = moduleYype;
                mReadUHFConfigerBean.freqSpace = freqSpace;
                mReadUHFConfigerBean.freqQuality = freqQuality;
                mReadUHFConfigerBean.startFreq = startFreq;
                mReadUHFConfigerBean.channel = channel;
                mReadUHFConfigerBean.area = area;

                // ShowReaderFrequency reads the fields written just above, so it must run after
                // them.
                ShowReaderFrequency();

                // Setting Text on the combo box selects the matching baud-rate entry when one
                // exists.
                mComBaudrate.Text = settings.Baudrate;
                mTextAddress.Text = settings.Address;

                // 1 selects auto work; any other value selects polling.
                value = Convert.ToInt32(settings.RS485WorkMode);
                if (value == 1)
                {
                    mRBtnPollingMode.Checked = false;
                    mRBtnAutoWork.Checked = true;
                }
                else
                {
                    mRBtnPollingMode.Checked = true;
                    mRBtnAutoWork.Checked = false;
                }

                // 1 selects RS485 inverted output; any other value selects forward.
                value = Convert.ToInt32(settings.RS485OutputSetting);
                if (value == 1)
                {
                    mRBtnRS485ForwardOutput.Checked = false;
                    mRBtnRS485InvertedOutput.Checked = true;
                }
                else
                {
                    mRBtnRS485ForwardOutput.Checked = true;
                    mRBtnRS485InvertedOutput.Checked = false;
                }

                // The value is rewritten through int, so text that does not parse throws here.
                // When it matches an entry, the selection changes and
                // mComRS485OutputLength_SelectedIndexChanged rebuilds the start-byte list before
                // the next line uses it.
                value = Convert.ToInt32(settings.RS485OutputLength);
                mComRS485OutputLength.Text = value.ToString();

                // Valid start bytes run from 0 to 12 minus the output length. For example length
                // 10 allows 0 to 2.
                value = Convert.ToInt32(settings.RS485StartByte);
                mComRS485StartByte.SelectedIndex = value;

                // Both LED indexes follow the color order in InitUI; values above 7 make
                // SelectedIndex throw.
                value = Convert.ToInt32(settings.LEDStandyStatus);
                mComLEDStandbySataus.SelectedIndex = value;

                value = Convert.ToInt32(settings.LEDReadCardStatus);
                mComLEDReadCardStatus.SelectedIndex = value;

                // A positive value selects transmission mode; zero or a negative value selects
                // ordinary mode.
                value = Convert.ToInt32(settings.ReaderNetworkMode);
                if (value > 0)
                {
                    mRBtnOrdinaryMode.Checked = false;
                    mRBtnTransmissionMode.Checked = true;
                }
                else
                {
                    mRBtnOrdinaryMode.Checked = true;
                    mRBtnTransmissionMode.Checked = false;
                }

                // All three are cleared first, so an output mode other than 2, 3 or 4 leaves none
                // of them checked.
                mRBtnWgMode.Checked = false;
                mRBtnRs485Mode.Checked = false;
                mRBtnTcpMode.Checked = false;

                value = Convert.ToInt32(settings.OutputMode);
                switch (value)
                {
                    case 2:
                        mRBtnWgMode.Checked = true;
                        break;
                    case 3:
                        mRBtnRs485Mode.Checked = true;
                        break;
                    case 4:
                        mRBtnTcpMode.Checked = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Covers every parse, range and index error above with one message, and the
                // exception is logged.
                MessageBox.Show(MulitLanguages.MESSAGE_IMPORT_SETTING_PARAMETERS_ERROR);
                LogcatService.WriteLogcat(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rebuilds the start-byte choices for the chosen Wiegand format and selects 0, replacing
        /// any earlier start-byte choice.
        /// </summary>
        private void mComWgMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            mComStartBytes.Items.Clear();
            // The last start byte is 9 minus the format index: WG26 (index 0) gives 0 to 9, and
            // WG98 (index 9) gives only 0. With no selection the index is -1, and 0 to 10 are
            // listed.
            for (int i = 0; i <= 9 - mComWgMode.SelectedIndex; i++)
            {
                mComStartBytes.Items.Add(i.ToString());
            }
            mComStartBytes.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the RS485 start-byte choices from the selected output length and selects 0.
        /// </summary>
        private void mComRS485OutputLength_SelectedIndexChanged(object sender, EventArgs e)
        {
            mComRS485StartByte.Items.Clear();
            // Text must hold an integer, or Convert.ToInt32 throws out of this handler.
            int value = Convert.ToInt32(mComRS485OutputLength.Text.Trim());
            // The output length plus the start byte never passes 12: length 3 gives start bytes 0
            // to 9, and length 12 gives only 0.
            for (int i = 0; i <= 12 - value; i++)
            {
                mComRS485StartByte.Items.Add(i.ToString());
            }

            mComRS485StartByte.SelectedIndex = 0;
        }

        #region UP TCP
        /// <summary>
        /// Opens the upgrade dialog modally and disposes it once it closes.
        /// </summary>
        private void mRBtnUpgrade_Click(object sender, EventArgs e)
        {
            UpgradeForm upgradeForm = new UpgradeForm();
            upgradeForm.ShowDialog();
            upgradeForm.Dispose();
        }
        #endregion

        /// <summary>
        /// Only while connected, the read-tag button is turned off on the third tab page and on for
        /// every other page. When not connected the button is left as it is.
        /// </summary>
        private void mTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!mIsConnected)
            {
                return;
            }

            int selectIndex = mTab.SelectedIndex;
            // Index 2 is the third page of mTab.
            if (selectIndex == 2)
            {
                mBtnReadTag.Enabled = false;
            }
            else
            {
                mBtnReadTag.Enabled = true;
            }
        }

        /// <summary>
        /// A disabled Connect button is taken to mean a device is connected; the assistant may open
        /// only after disconnecting.
        /// </summary>
        private void mRBtnSerialportAssistant_Click(object sender, EventArgs e)
        {
            if (!mBtnConnect.Enabled)
            {
                MessageBox.Show(MulitLanguages.MESSAGE_PELASE_DISCONNNECT_DEVICE);
                return;
            }

            // Ends device communication through ProtocoHelper before the assistant opens. The TCP
            // assistant below does not do this.
            ProtocoHelper.DeviceExitCommunicate();

            SerailportAssistantForm serailportAssistantForm = new SerailportAssistantForm();
            serailportAssistantForm.ShowDialog();
            serailportAssistantForm.Dispose();
        }

        /// <summary>
        /// Same connection check as the serial-port assistant, then opens the TCP assistant modally
        /// and disposes it.
        /// </summary>
        private void mRBtnTcpAssistant_Click(object sender, EventArgs e)
        {
            if (!mBtnConnect.Enabled)
            {
                MessageBox.Show(MulitLanguages.MESSAGE_PELASE_DISCONNNECT_DEVICE);
                return;
            }

            TcpAssistantForm tcpAssistantForm = new TcpAssistantForm();
            tcpAssistantForm.ShowDialog();
            tcpAssistantForm.Dispose();
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
