/*
 * Connects to a reader device and reads its full configuration into a bean. A click on the connect
 * button opens communication on the UI thread, raises the shared connecting flags under
 * mLockObject, and starts a worker thread. The worker issues one ProtocoHelper query after
 * another, writes each result into mReadUHFConfigerBean, and stops at the first failure. Between
 * steps it pauses and rechecks mIsConnecting, so clearing that flag ends the sequence early. Its
 * finally block logs a failure if one occurred and lowers both flags. Results reach the controls
 * through ShowMessage, which moves calls from the worker onto the UI thread unless the form is
 * closing.
 */
using CCWin;
using MI610ThirdEdition.Bean;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MI610ThirdEdition.Util;
using Newtonsoft.Json.Linq;

namespace MI610ThirdEdition
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// ShowMessage reads this under mLockObject. Once it is true, calls from worker threads
        /// return instead of being passed to the form.
        /// </summary>
        private bool mIsClosing;
        /// <summary>
        /// True while a connect or configuration read is running. The click handler sets it and the
        /// worker's finally block clears it. The worker rechecks it between steps, so clearing it
        /// makes the sequence return early without logging an error.
        /// </summary>
        private bool mIsConnecting;
        private bool mIsSaveing;
        private byte readerMode;
        /// <summary>
        /// Decides whether the worker runs its module check first, and which failure message the
        /// worker's finally block logs. The click handler sets it to READ_TYPE_CONNECT.
        /// </summary>
        private byte mReadType;
        private byte mSaveType;
        private bool mIsReadConfiger;
        /// <summary>
        /// Raised together with mIsConnecting before the worker starts, and lowered with it in the
        /// same finally block.
        /// </summary>
        private bool mIsFactoryDefault;
        private bool mIsReadding;
        private bool mIsConnected;

        private System.ComponentModel.IContainer components;
        private CCWin.SkinControl.SkinButton mBtnConnect;
        private CCWin.SkinControl.SkinGroupBox mGroupReaderConnection;
        private DoubleBufferListView mListView;
        private CCWin.SkinControl.SkinButton mBtnDisConnect;
        private CCWin.SkinControl.SkinGroupBox mGroupOutputTime;
        private System.Windows.Forms.Label mLabOutputTime;
        private System.Windows.Forms.Label label2;
        private CCWin.SkinControl.SkinGroupBox mGroupWorkMode;
        private System.Windows.Forms.RadioButton mRBtnReadByTrigger;
        private System.Windows.Forms.RadioButton mRBtnReadAlways;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label mLabReadTime;
        private System.Windows.Forms.Label label5;
        private CCWin.SkinControl.SkinGroupBox mGroupRFSetting;
        private System.Windows.Forms.Label mLabTo;
        private System.Windows.Forms.Label mLabFreq;
        private System.Windows.Forms.Label mLabPower;
        private System.Windows.Forms.ComboBox mComPower;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox mComEndFreq;
        private System.Windows.Forms.ComboBox mComStartFreq;
        private CCWin.SkinControl.SkinGroupBox mGroupReaderIndicator;
        private CCWin.SkinControl.SkinGroupBox mGroupWiegandOutputSettings;
        private CCWin.SkinControl.SkinGroupBox mGroupTagReadinfInterval;
        private CCWin.SkinControl.SkinGroupBox mGroupWiegandFormat;
        private System.Windows.Forms.CheckBox mCBtnBuzzer;
        private System.Windows.Forms.Label mLabTagReadingInterval;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label mLabStartBytes;
        private System.Windows.Forms.RadioButton mRBtnForwradOutput;
        private System.Windows.Forms.RadioButton mRBtnInvertedOutput;
        private System.Windows.Forms.ComboBox mComStartBytes;
        private CCWin.SkinControl.SkinButton mBtnReadConfiger;
        private CCWin.SkinControl.SkinButton mBtnSave;
        private CCWin.SkinControl.SkinButton mBtnReadTag;
        private CCWin.SkinControl.SkinButton mBtnFactoryDefault;
        private System.Windows.Forms.ColumnHeader mListNo;
        private System.Windows.Forms.ColumnHeader mListCardNumber;
        private System.Windows.Forms.ColumnHeader mListSuccessTime;
        private System.Windows.Forms.ColumnHeader mListEpcLength;
        private System.Windows.Forms.Label mLabDemoverion;
        private System.Windows.Forms.Label mLabDemoVersion;
        private System.Windows.Forms.Label mLabFirmwareVersion;
        private System.Windows.Forms.Label mLabFirVersion;
        private System.Windows.Forms.Label mLabStatus;
        private System.Windows.Forms.TextBox mTextReadTime;
        private System.Windows.Forms.TextBox mTextReadInterValTime;
        private System.Windows.Forms.TextBox mTextOputTime;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mRBtnSetConfigure;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem mRBtnDeleteRecord;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem mRBtnChangeLanguage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mRBtnHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mRBtnAbout;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabControl mTab;
        private System.Windows.Forms.TabPage mTabWiegandSettings;
        private System.Windows.Forms.TabPage mTabRS485Settings;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage mTabSystemSettings;
        private CCWin.SkinControl.SkinGroupBox mGroupBaudrateSettings;
        private System.Windows.Forms.ComboBox mComBaudrate;
        private System.Windows.Forms.Label mLabBaudrate;
        private CCWin.SkinControl.SkinGroupBox mGroupDeviceAddress;
        private System.Windows.Forms.TextBox mTextAddress;
        private System.Windows.Forms.Label mLabAddress;
        private System.Windows.Forms.PictureBox pictureBox2;
        private CCWin.SkinControl.SkinGroupBox mGroupRS485WorkMode;
        private System.Windows.Forms.RadioButton mRBtnAutoWork;
        private System.Windows.Forms.RadioButton mRBtnPollingMode;
        private CCWin.SkinControl.SkinGroupBox mGroupRS48OutputSettings;
        private System.Windows.Forms.ComboBox mComRS485OutputLength;
        private System.Windows.Forms.Label mLabRS485OutputLength;
        private System.Windows.Forms.RadioButton mRBtnRS485ForwardOutput;
        private System.Windows.Forms.RadioButton mRBtnRS485InvertedOutput;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBox3;
        private CCWin.SkinControl.SkinGroupBox mGroupLEDSettings;
        private System.Windows.Forms.ComboBox mComLEDReadCardStatus;
        private System.Windows.Forms.Label mLabReadCardStatus;
        private System.Windows.Forms.ComboBox mComLEDStandbySataus;
        private System.Windows.Forms.Label mLabStandyStatus;
        private CCWin.SkinControl.SkinGroupBox mGroupSystemSettings;
        private CCWin.SkinControl.SkinButton mBtnExportSettings;
        private CCWin.SkinControl.SkinButton mBtnImportSettings;
        private System.Windows.Forms.ComboBox mComWgMode;
        private System.Windows.Forms.Label mLabWgMode;
        private System.Windows.Forms.ComboBox mComRS485StartByte;
        private System.Windows.Forms.Label mLabRS485StartByte;
        private System.Windows.Forms.CheckBox mCBtnLedSwitch;
        private System.Windows.Forms.ColumnHeader mListEpcData;
        private CCWin.SkinControl.SkinGroupBox mGroupTranmissionModeSwitch;
        private System.Windows.Forms.RadioButton mRBtnOrdinaryMode;
        private System.Windows.Forms.RadioButton mRBtnTransmissionMode;
        private System.Windows.Forms.ToolStripMenuItem mRBtnUpgrade;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ContextMenuStrip mRightMenuSerialAssistant;
        private System.Windows.Forms.ToolStripMenuItem mRBtnSerialportAssistant;
        private CCWin.SkinControl.SkinGroupBox mGroupReaderOutputMode;
        private System.Windows.Forms.RadioButton mRBtnWgMode;
        private System.Windows.Forms.RadioButton mRBtnRs485Mode;
        private System.Windows.Forms.RadioButton mRBtnTcpMode;
        private System.Windows.Forms.Label mLabIsEncryptedReader;
        private System.Windows.Forms.Label mLabReaderType;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mRBtnTcpAssistant;

        ///=====================================================
        private Object mLockObject = new Object();
        /// <summary>
        /// Every ProtocoHelper call in the connect sequence is sent to this address. The address
        /// the reader reports is stored in the bean and does not replace this value.
        /// </summary>
        private byte mAddr = 0XFF;
        private UHFConfigerBean mReadUHFConfigerBean = new UHFConfigerBean();//读到的参数
        private UHFConfigerBean mSaveConfigerBean = new UHFConfigerBean();//保存的参数
        Dictionary<string, EpcBean> mEpcList = new Dictionary<string, EpcBean>();
        //芯片支持的频率与LDR频率的映射。GUI界面支持通过选择配置的频率，范围必须是LDR支持的频段，然后再转换M610的频率
        private Dictionary<string, int> mM610FreqToLdrFreq = new Dictionary<string, int>();
        /// <summary>
        /// Keys are frequency strings, so a lookup must use the exact six-digit text; for example
        /// "866500" gives 4. The values run 0, 1, 2, 4, 5, 6, 7, so no key maps to 3.
        /// </summary>
        private Dictionary<string, int> mLdrFreqToM610Freq = new Dictionary<string, int>();
        /// <summary>
        /// 语言设置
        /// </summary>
        private string mCurrentLanguageSetting;
        /// <summary>
        /// Builds the controls, selects the first tab and runs InitUI before the two frequency
        /// tables are filled, so both tables are still empty while InitUI runs. Dictionary.Add
        /// throws on a repeated key, so each key below must stay unique within its table.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            mTab.SelectedIndex = 0;

            InitUI();

            // Keys rise by 400 from 865100 to 865900, then by 400 again from 866700 to 867900, and
            // map to the consecutive values 0 to 6. 866300 has no entry.
            mM610FreqToLdrFreq.Add("865100", 0);
            mM610FreqToLdrFreq.Add("865500", 1);
            mM610FreqToLdrFreq.Add("865900", 2);
            mM610FreqToLdrFreq.Add("866700", 3);
            mM610FreqToLdrFreq.Add("867100", 4);
            mM610FreqToLdrFreq.Add("867500", 5);
            mM610FreqToLdrFreq.Add("867900", 6);

            // Keys rise by 500 from 865000 to 868000.
            mLdrFreqToM610Freq.Add("865000", 0);
            mLdrFreqToM610Freq.Add("865500", 1);
            mLdrFreqToM610Freq.Add("866000", 2);
            mLdrFreqToM610Freq.Add("866500", 4);
            mLdrFreqToM610Freq.Add("867000", 5);
            mLdrFreqToM610Freq.Add("867500", 6);
            mLdrFreqToM610Freq.Add("868000", 7);
        }


        /// <summary>
        /// Rejects a second connect while one is running, opens communication, then passes the long
        /// query sequence to a worker thread so the form stays responsive.
        /// </summary>
        private void mBtnConnect_Click(object sender, EventArgs e)
        {
            // The flag is only read here. The lock is released before DeviceInitCommunicate, and
            // the flags are raised further down only if that call succeeds.
            lock (mLockObject)
            {
                if (mIsConnecting)
                {
                    ///正在连接
                    return;
                }
            }
            int ret = ProtocoHelper.DeviceInitCommunicate(100, 0);
            // On failure the handler logs the not-found code rather than ret and returns with no
            // flag raised, so the user can simply click again.
            if (ret != ProtocoHelper.DEVICE_ERROR_OK)
            {
                WriteLogcat(ProtocoHelper.DEVICE_ERROR_NOT_FOUND_DEVICE,  MulitLanguages.MESSAGE_NOT_FOUND_DEVICE);
                return;
            }
            // Makes the worker's finally block report a connect failure rather than a
            // configuration error.
            mReadType = ProtocoHelper.READ_TYPE_CONNECT;
            // Raised here, on the UI thread, so a second click finds the flag already set.
            lock (mLockObject)
            {
                mIsConnecting = true;
                mIsReadConfiger = true;
            }
            // A new Thread is a foreground thread by default, so the process stays alive until the
            // worker returns.
            Thread thread = new Thread(ConnenctDeviceThread);
            thread.Start();

        }

        /// <summary>
        /// 连接设备的后台线程
        /// </summary>
        private void ConnenctDeviceThread()
        {
            // The click handler has raised mIsConnecting and mIsReadConfiger before starting this.
            int ret = 0;
            // Set just before each early return caused by a failed step. Returns caused by a
            // cleared mIsConnecting leave it false, so a cancelled sequence logs nothing.
            bool isError = false;
            // One 255-byte reply buffer is reused by every query. Its length is passed as the
            // capacity and fits in a byte.
            byte[] sendData = new byte[255];
            byte length = 0;
            byte module = 0;
            try
            {
                // CheckUhfModule(0) runs only when mReadType equals 1; any other read type goes
                // straight to the handshake. If this check fails, ret is still 0 when the finally
                // block logs it.
                if (mReadType == 1 && !CheckUhfModule(0))
                {
                    isError = true;
                    return;
                }
                // The handshake returns a module byte. Its high nibble is the module type that
                // selects the M610 branches below.
                ret = ProtocoHelper.HandShakeConnect(mAddr, 1, ref module);
                // Each step follows the same pattern: on a non-OK code it sets isError and
                // returns, and the finally block logs that ret.
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isError = true;
                    return;
                }
                // The sleep runs while holding mLockObject, and the flag is checked afterwards. If
                // the flag was cleared, the worker returns and only the finally block runs. The
                // same pause-and-check follows each later step.
                lock (mLockObject) { Thread.Sleep(100); if (!mIsConnecting) { return; }; }
                // Keeps the high nibble: for a module byte of 0x2A, (0x2A >> 4) & 0x0F gives 0x02.
                // Shift binds tighter than &, so no extra parentheses are needed.
                byte moduleType = (byte)(module >> 4 & 0X0F);
                mReadUHFConfigerBean.moduleType = moduleType;
                lock (mLockObject) { Thread.Sleep(20); if (!mIsConnecting) { return; }; }
                // The reply is written into sendData starting at index 0, and its byte count into
                // length.
                ret = ProtocoHelper.UHFGetDeviceVersion(mAddr, ref sendData[0], ref length, (byte)sendData.Length);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isError = true;
                    return;
                }
                // Copies only the first length bytes, so the ASCII text leaves out the unused tail
                // of the buffer.
                byte[] writeData = new byte[length];
                Array.Copy(sendData, 0, writeData, 0, length);
                mReadUHFConfigerBean.version = Encoding.ASCII.GetString(writeData);
                // Passed through ShowMessage with code 1 because this thread must not touch
                // controls directly. That code sets the firmware label.
                ShowMessage(1, mReadUHFConfigerBean.version);
                // M610 modules also report a control-board firmware version, a hardware version
                // and their own power value. Other modules read power later through
                // UHFGetReaderPower.
                if (moduleType == ProtocoHelper.DEVICE_M610_READER_MDOULE)
                {
                    //1.2.13 控制板获取固件版本
                    ret = ProtocoHelper.UHFGetM610FirmwareVersion(mAddr, ref sendData[0], ref length, (byte)sendData.Length);
                    if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        isError = true;
                        return;
                    }
                    mReadUHFConfigerBean.m610FirmwareVersion = Utils.ByteArrayTOAscallString(Utils.GetSubByteArray(sendData, 0, length));
                    lock (mLockObject) { Thread.Sleep(20); if (!mIsConnecting) { return; }; }
                    //1.2.13 控制板获取硬件版本
                    ret = ProtocoHelper.UHFGetM610HardwareVersion(mAddr, ref sendData[0], ref length, (byte)sendData.Length);
                    if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        isError = true;
                        return;
                    }
                    mReadUHFConfigerBean.m610HardwareVersion = Utils.ByteArrayTOAscallString(Utils.GetSubByteArray(sendData, 0, length));
                    lock (mLockObject) { Thread.Sleep(20); if (!mIsConnecting) { return; }; }
                    //1.2.13 控制板获取芯片输出功率
                    ret = ProtocoHelper.UHFGetM610Power(mAddr, ref mReadUHFConfigerBean.m610Power);
                    if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        isError = true;
                        return;
                    }
                    lock (mLockObject) { Thread.Sleep(20); if (!mIsConnecting) { return; }; }
                }
                //1.2.14 读取蜂鸣器和LED开关
                ret = ProtocoHelper.UHFGetBuzzerandLed(mAddr, ref sendData[0]);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isError = true;
                    return;
                }

                // The low nibble is the buzzer setting and the high nibble the LED switch: a reply
                // of 0x10 gives buzzer 0 and ledSwitch 1.
                mReadUHFConfigerBean.buzzer = (byte)(sendData[0] & 0x0f);
                mReadUHFConfigerBean.ledSwitch = (byte)((sendData[0] >> 4) & 0x0f);
                lock (mLockObject) { Thread.Sleep(20); if (!mIsConnecting) { return; }; }
                //1.2.15 读读写器的工作模式
                ret = ProtocoHelper.UHFGetReaderWorkMode(mAddr, ref sendData[0]);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isError = true;
                    return;
                }
                mReadUHFConfigerBean.workMode = sendData[0];
                lock (mLockObject) { Thread.Sleep(20); if (!mIsConnecting) { return; }; }
                //1.2.16 读读写器在触发模式下的工作时间
                ret = ProtocoHelper.UHFGetReaderTriggerTime(mAddr, ref sendData[0]);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isError = true;
                    return;
                }
                mReadUHFConfigerBean.triggerTime = sendData[0];
                lock (mLockObject) { Thread.Sleep(20); if (!mIsConnecting) { return; }; }
                //1.2.17 读韦根输出格式
                ret = ProtocoHelper.UHFGetWGFormat(mAddr, ref sendData[0], ref sendData[1], ref sendData[2], ref sendData[3]);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isError = true;
                    return;
                }
                mReadUHFConfigerBean.labelSaveArea = sendData[0];
                mReadUHFConfigerBean.startByte = sendData[1];
                mReadUHFConfigerBean.readUIDLen = sendData[2];
                mReadUHFConfigerBean.cardOrder = sendData[3];
                lock (mLockObject) { Thread.Sleep(20); if (!mIsConnecting) { return; }; }
                //1.2.18 读读写器输出功率
                if (moduleType != ProtocoHelper.DEVICE_M610_READER_MDOULE)
                {
                    ret = ProtocoHelper.UHFGetReaderPower(mAddr, ref sendData[0]);
                    // If the first read fails, the worker waits 13 ticks of 100 ms, checking the
                    // flag each tick without taking the lock, then tries once more. A second
                    // failure ends the sequence.
                    if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        //频谱配置之后，输出功率的读取会失败；间隔1.3秒钟再读一次
                        for (int i = 0; i < 13; i++)
                        {
                            Thread.Sleep(100);
                            if (!mIsConnecting) { return; };
                        }
                        ret = ProtocoHelper.UHFGetReaderPower(mAddr, ref sendData[0]);
                        if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                        {
                            isError = true;
                            return;
                        }
                    }
                    mReadUHFConfigerBean.power = sendData[0];
                }
                lock (mLockObject) { Thread.Sleep(20); if (!mIsConnecting) { return; }; }
                //1.2.19 读工作频率
                int startFreq = 0;
                byte readerType = 0;
                byte freqSpace = 0;
                byte freqQuality = 0;
                byte area = 0;
                // Both branches read the frequency with the same single retry. The M610 branch
                // first reads the work area, and a failure there ends the sequence before the
                // frequency is tried.
                if (mReadUHFConfigerBean.moduleType == ProtocoHelper.DEVICE_M610_READER_MDOULE)
                {
                    //1.2.64 读取工作区域
                    ret = ProtocoHelper.UHFGetWorkArea(mAddr, ref area);
                    if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        isError = true;
                        return;
                    }
                    mReadUHFConfigerBean.area = area;
                    // Fills four out values. They are copied into the bean only after one of the
                    // two attempts succeeds.
                    ret = ProtocoHelper.UHFGetReaderFrequency(mAddr, ref readerType, ref freqSpace, ref freqQuality, ref startFreq);
                    if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        //频谱配置之后，输出功率的读取会失败；间隔1.3秒钟再读一次
                        for (int i = 0; i < 13; i++)
                        {
                            Thread.Sleep(100);
                            if (!mIsConnecting) { return; };
                        }
                        ret = ProtocoHelper.UHFGetReaderFrequency(mAddr, ref readerType, ref freqSpace, ref freqQuality, ref startFreq);
                        if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                        {
                            isError = true;
                            return;
                        }
                    }
                    mReadUHFConfigerBean.readerType = readerType;
                    mReadUHFConfigerBean.freqSpace = freqSpace;
                    mReadUHFConfigerBean.freqQuality = freqQuality;
                    mReadUHFConfigerBean.startFreq = startFreq;
                }
                else
                {
                    ret = ProtocoHelper.UHFGetReaderFrequency(mAddr, ref readerType, ref freqSpace, ref freqQuality, ref startFreq);
                    if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        // Same wait as in the M610 branch: 13 ticks of 100 ms, each checking the
                        // flag, before the single retry.
                        for (int i = 0; i < 13; i++)
                        {
                            Thread.Sleep(100);
                            if (!mIsConnecting) { return; };
                        }
                        ret = ProtocoHelper.UHFGetReaderFrequency(mAddr, ref readerType, ref freqSpace, ref freqQuality, ref startFreq);
                        if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                        {
                            isError = true;
                            return;
                        }
                    }
                    mReadUHFConfigerBean.readerType = readerType;
                    mReadUHFConfigerBean.freqSpace = freqSpace;
                    mReadUHFConfigerBean.freqQuality = freqQuality;
                    mReadUHFConfigerBean.startFreq = startFreq;
                }
                lock (mLockObject) { Thread.Sleep(20); if (!mIsConnecting) { return; }; }
                //1.2.20 读输出的时间
                ret = ProtocoHelper.UHFGetReaderOuputTime(mAddr, ref sendData[0]);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isError = true;
                    return;
                }
                mReadUHFConfigerBean.outputTime = sendData[0];
                lock (mLockObject) { Thread.Sleep(20); if (!mIsConnecting) { return; }; }
                //1.2.21 读不拿走卡的感应时间
                ret = ProtocoHelper.UHFGetNotTakeCardAwayTime(mAddr, ref sendData[0]);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isError = true;
                    return;
                }
                mReadUHFConfigerBean.tagNotTakeCardAwayTime = sendData[0];
                lock (mLockObject) { Thread.Sleep(20); if (!mIsConnecting) { return; }; }
                //1.2.22 读泛型的输出模式
                ret = ProtocoHelper.UHFGetWiegandMode(mAddr, ref sendData[0]);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isError = true;
                    return;
                }
                mReadUHFConfigerBean.wgMode = sendData[0];
                lock (mLockObject) { Thread.Sleep(20); if (!mIsConnecting) { return; }; }
                //1.2.23 读读写器地址
                ret = ProtocoHelper.UHFGetAddress(mAddr, ref sendData[0]);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isError = true;
                    return;
                }
                mReadUHFConfigerBean.address = sendData[0];
                lock (mLockObject) { Thread.Sleep(20); if (!mIsConnecting) { return; }; }
                //1.2.24 读RS485的波特率
                int baudRate = 0;
                // The rate arrives as an int and is stored as text; for example 9600 becomes
                // "9600".
                ret = ProtocoHelper.UHFGetBaudrate(mAddr, ref baudRate);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isError = true;
                    return;
                }
                mReadUHFConfigerBean.baudrate = baudRate.ToString();
                lock (mLockObject) { Thread.Sleep(20); if (!mIsConnecting) { return; }; }
                //1.2.25 读RS485输出格式
                ret = ProtocoHelper.UHFGetRS485Format(mAddr, ref sendData[0], ref length, (byte)sendData.Length);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isError = true;
                    return;
                }
                mReadUHFConfigerBean.rs485OutputLength = sendData[0];
                mReadUHFConfigerBean.rs485StartByte = sendData[1];
                mReadUHFConfigerBean.rs485OutputSetting = sendData[2];
                mReadUHFConfigerBean.rs485WorkMode = sendData[3];
                lock (mLockObject) { Thread.Sleep(20); if (!mIsConnecting) { return; }; }
                //1.2.26 获取LED灯的状态
                ret = ProtocoHelper.UHFGetLED(mAddr, ref sendData[0]);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isError = true;
                    return;
                }
                // Same nibble split as the buzzer and LED reply: low nibble is the read-card
                // status, high nibble the standby status. A reply of 0x21 gives 1 and 2.
                mReadUHFConfigerBean.ledReadCardStatus = (byte)(sendData[0] & 0x0F);
                mReadUHFConfigerBean.ledStandyStatus = (byte)((sendData[0] >> 4) & 0x0F);
                lock (mLockObject) { Thread.Sleep(20); if (!mIsConnecting) { return; }; }
                //1.2.28 读读写器电口功能
                ret = ProtocoHelper.UHFGetReaderFunc(mAddr, ref sendData[0]);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isError = true;
                    return;
                }
                mReadUHFConfigerBean.outputMode = sendData[0];
                lock (mLockObject) { Thread.Sleep(20); if (!mIsConnecting) { return; }; }
                //1.2.30 读密码验证开关和读密码验证识别模式
                ret = ProtocoHelper.UHFGetReaderPwdAndAuthenticationMode(mAddr, ref sendData[0], ref length, (byte)(sendData.Length));
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isError = true;
                    return;
                }
                mReadUHFConfigerBean.pwdSwitch = sendData[0];
                // Byte 0 is the switch and bytes 1 to 4 are the password. They are copied into the
                // bean's existing password array, which must hold at least four bytes or
                // Array.Copy throws.
                Array.Copy(sendData, 1, mReadUHFConfigerBean.password, 0, 4);
                lock (mLockObject) { Thread.Sleep(20); if (!mIsConnecting) { return; }; }
                //1.2.59 读透传模式开关
                ret = ProtocoHelper.UHFGetTransparentTransmissionModeSwitch(mAddr, ref sendData[0]);
                if (ret != ProtocoHelper.DEVICE_ERROR_OK)
                {
                    isError = true;
                    return;
                }
                mReadUHFConfigerBean.transferModeSwitch = sendData[0];

                // Reached only when every query has succeeded, so ShowConfiger sees a fully filled
                // bean.
                ShowConfiger();
            }
            finally
            {
                // Runs on every exit path, including cancellation, failed steps and exceptions, so
                // the flags are lowered each time and a new connect can start.
                lock (mLockObject)
                {
                    if (isError)
                    {//连接失败
                        // mReadType picks the message: a connect failure for READ_TYPE_CONNECT, a
                        // configuration error otherwise. ret holds the code of the call that
                        // failed.
                        if (mReadType == ProtocoHelper.READ_TYPE_CONNECT)
                        {
                            WriteLogcat(ret, MulitLanguages.MESSAGE_CONNECT_FAIL);
                        }
                        else
                        {
                            WriteLogcat(ret, MulitLanguages.MESSAGE_CONFIGURATION_ERROR);
                        }
                    }

                    mIsConnecting = false;
                    mIsReadConfiger = false;
                }
            }

        }

        /// <summary>
        /// Sends display requests to the UI thread. Called from the worker, it calls itself again
        /// through Invoke and blocks until the form has handled the request. On the UI thread, code
        /// 0 shows msg in a message box and code 1 sets the firmware version label; other codes do
        /// nothing.
        /// </summary>
        private void ShowMessage(int msgWhat, Object msg)
        {
            // Any exception, from Invoke or from the display itself, is caught and dropped, so the
            // calling worker carries on with its sequence.
            try
            {
                if (this.InvokeRequired == true)
                {
                    // mIsClosing is checked before passing the call to a form that is shutting
                    // down. The lock is released before Invoke, so the UI thread can take it in
                    // the meantime.
                    lock (mLockObject)
                    {
                        if (mIsClosing) { return; }
                    }
                    DelegateShowMessae delegateShowMessae = new DelegateShowMessae(ShowMessage);
                    Invoke(delegateShowMessae, msgWhat, msg);
                }
                else
                {
                    switch (msgWhat)
                    {
                        case 0:
                            // msg must be a string here. Any other type throws
                            // InvalidCastException, which the catch below drops.
                            MessageBox.Show((string)msg);
                                break;
                        case 1:
                            mLabFirVersion.Text = msg.ToString();
                                break;
                    }
                }
            }

            catch (Exception)
            {
            }
        }
    }
}
