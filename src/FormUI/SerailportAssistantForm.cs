/*
 * Opens a serial link to a device through ProtocoHelper and lists the captured traffic as
 * timestamped hex lines. One button toggles a background capture thread, and mIsRunning, guarded
 * by mLockObject, is the stop signal that the thread polls. In auto-work mode the thread reads
 * whatever the device sends. In polling mode it builds a command, logs it as sent, polls for a
 * reply and logs that, then pauses about one second. Every list update is marshalled to the UI
 * thread through ShowList. When the loop ends, ProcessStopSerialportAssistantThread restores the
 * button on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using MI610ThirdEdition.Helper;

namespace MI610ThirdEdition.FormUI
{
    public partial class SerailportAssistantForm : Form
    {

        /// <summary>
        /// Set true only by the start branch of the click; cleared by a second click, by form
        /// closing or by the stop handler, and read by the thread under mLockObject.
        /// </summary>
        private bool mIsRunning;
        /// <summary>
        /// 0 selects auto-work capture and 1 polling; it changes only in the start branch, which
        /// returns early while a capture thread is alive.
        /// </summary>
        private int mMode;
        /// <summary>
        /// Guards mIsRunning between the UI thread and the capture thread.
        /// </summary>
        private object mLockObject = new object();
        /// <summary>
        /// The capture thread. A new one starts only after the last has ended.
        /// </summary>
        private Thread mThread;

        /// <summary>
        /// constructor
        /// </summary>
        public SerailportAssistantForm()
        {
            // The controls must exist before InitUI sets their texts and fills the lists.
            InitializeComponent();
            InitUI();
        }

        private void SerailportAssistantForm_Load(object sender, EventArgs e)
        {
            // The window title comes from the resource string, replacing the designer text.
            this.Text = MI610ThirdEdition.Properties.Resources.mStrSoftwareName;
        }

        /// <summary>
        /// init ui
        /// </summary>
        private void InitUI()
        {

            //init language
            this.mBtnOpenSerialport.Text = MulitLanguages.BUTTON_OPEN_SERIALPORT;
            this.mLabPort.Text = MulitLanguages.LABEL_PORT_NAME;
            this.mLabBaudreate.Text = MulitLanguages.LABEL_BAUDRATE;
            this.mGroupCoptureData.Text = MulitLanguages.GROUP_CAPTURE_DATA;
            this.mGroupRS485WorkMode.Text = MulitLanguages.GROUP_RS485_WORK_MODE;
            this.mRBtnAutoWork.Text = MulitLanguages.RBUTTON_AUTO_WORK;
            this.mRBtnPollingMode.Text = MulitLanguages.RBUTTON_POLLING_MODE;
            this.mRBtnDeleteRecord.Text = MulitLanguages.RMENU_DELETE_RECORD;

            //baudrate
            string[] baudStr = { "9600", "19200", "38400", "57600", "115200" };
            mComBaud.Items.AddRange(baudStr);
            // Index 4 selects 115200 as the default rate.
            mComBaud.SelectedIndex = 4;

            //serial port
            string[] portStr = SerialProtFindHelper.GetSerialPort();
            // When no ports are found, a placeholder entry keeps SelectedIndex 0 valid.
            if (portStr != null && portStr.Length > 0)
            {
                mComPort.Items.AddRange(portStr);
            }
            else
            {
                mComPort.Items.Add("Not found");
            }
            mComPort.SelectedIndex = 0;
        }

        /// <summary>
        /// open serialport
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mBtnOpenSerialport_Click(object sender, EventArgs e)
        {
            // Serializes start and stop with the thread's checks of mIsRunning.
            lock (mLockObject)
            {
                if (mIsRunning == false)
                {
                    // A stopped thread that has not yet ended would see the flag raised again.
                    if (mThread != null && mThread.IsAlive)
                    {
                        return;
                    }

                    // Any earlier link is closed before reinitialising.
                    ProtocoHelper.DeviceExitCommunicate();

                    int nPort = 0;
                    int nBaudrate = 0;

                    //get port
                    string portName = mComPort.Text;
                    // The port text is expected to end in "(COMn)": for "USB Serial (COM3)" the
                    // bracket is at 11, Substring(12, 17-11-2) gives "COM3", and dropping three
                    // characters leaves "3". The placeholder "Not found" has no bracket, so
                    // IndexOf returns -1 and the cuts leave " foun", which fails the conversion
                    // below and shows the open-failed message.
                    int nLeftIndex = portName.IndexOf("(");
                    string portStr = portName.Substring(nLeftIndex + 1, portName.Length - nLeftIndex - 2);
                    portStr = portStr.Substring(3, portStr.Length - 3);//remove "COM"
                    try
                    {
                        nPort = Convert.ToInt32(portStr);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(MulitLanguages.MESSAGE_OPEN_SERIALPORT_FAILED);
                        return;
                    }

                    //get baudrate
                    try
                    {
                        nBaudrate = Convert.ToInt32(mComBaud.Text);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(MulitLanguages.MESSAGE_OPEN_SERIALPORT_FAILED);
                        return;
                    }

                    //commuication init 
                    int rslt = ProtocoHelper.DeviceInitCommunicate(nPort - 1, nBaudrate);
                    // DeviceInitCommunicate receives the port number minus one, so COM3 gives 2.
                    // On failure the link is closed and opened once more before the error is
                    // shown.
                    if (rslt != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        ProtocoHelper.DeviceExitCommunicate();
                        rslt = ProtocoHelper.DeviceInitCommunicate(nPort - 1, nBaudrate);
                        if (rslt != ProtocoHelper.DEVICE_ERROR_OK)
                        {
                            MessageBox.Show(MulitLanguages.MESSAGE_OPEN_SERIALPORT_FAILED);
                            return;
                        }
                    }

                    //radio button checked
                    if (this.mRBtnAutoWork.Checked == true)
                    {
                        // Auto Work maps to mode 0, and anything else to polling mode 1.
                        mMode = 0;
                    }
                    else
                    {
                        mMode = 1;
                    }

                    //change UI
                    mIsRunning = true;
                    // The button now acts as the stop control until
                    // ProcessStopSerialportAssistantThread restores its text and colour.
                    mBtnOpenSerialport.ForeColor = Color.Red;
                    mBtnOpenSerialport.Text = MulitLanguages.BUTTON_CLOSE_SERIALPORT + " ...";

                    //start thread
                    mThread = new Thread(SerialportAssistantThread);
                    // The thread starts inside the lock, so its first locked check waits until
                    // this handler releases it.
                    mThread.Start();
                }
                else
                {
                    // Clearing the flag only asks the thread to stop; it leaves the loop at its
                    // next locked check and then resets the UI itself.
                    mIsRunning = false;

                    if (mMode == 0)
                    {
                        // In auto-work mode the device's display assist is also stopped through
                        // ProtocoHelper; polling mode makes no such call.
                        ProtocoHelper.StopSerialportDisplayAssist();
                    }
                }
            }
        }

        /// <summary>
        /// thread
        /// </summary>
        private void SerialportAssistantThread()
        {
            int rslt = 0;
            byte cmdAdr = 1;
            // A single 2048-byte buffer is reused for every read, and its length is passed as the
            // capacity.
            byte[] dataStream = new byte[2048];
            int dataStreamLength = 0;
            while (true)
            {
                // mMode is read without the lock on each pass.
                if (mMode == 0)//auto work mode
                {
                    // A failed read is retried once after 200 ms unless a stop arrived during the
                    // pause; a second failure ends the thread.
                    rslt = ProtocoHelper.SerialportAssistant(ref dataStream[0], ref dataStreamLength, (uint)dataStream.Length);
                    if (rslt != ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        Thread.Sleep(200);
                        lock (mLockObject)
                        {
                            if (mIsRunning == false)
                            {
                                break;
                            }
                        }
                        rslt = ProtocoHelper.SerialportAssistant(ref dataStream[0], ref dataStreamLength, (uint)dataStream.Length);
                        if (rslt != ProtocoHelper.DEVICE_ERROR_OK)
                        {
                            break;
                        }
                    }
                    lock (mLockObject)
                    {
                        if (mIsRunning == false)
                        {
                            break;
                        }
                    }
                    // An empty read logs nothing and loops again after a stop check.
                    if (dataStreamLength == 0)
                    {
                        lock (mLockObject)
                        {
                            if (mIsRunning == false)
                            {
                                break;
                            }
                        }
                        continue;
                    }
                    // Any mode value other than 0 makes ShowList label the line as received.
                    ShowList(1, dataStream, dataStreamLength);//recv data
                }
                else//polling mode
                {
                    // The command is built for the fixed value 0xFF on every round and logged as
                    // sent before the device is polled.
                    cmdAdr = 0xFF;
                    ProtocoHelper.CapturePollingCmd(cmdAdr, ref dataStream[0], ref dataStreamLength);
                    ShowList(0, dataStream, dataStreamLength);//send data
                    // Only the used prefix is zeroed and the length reset, so the reply starts
                    // from a zero count.
                    Array.Clear(dataStream, 0, dataStreamLength);
                    dataStreamLength = 0;

                    // Only a successful reply is logged; a failed poll goes straight to the pause.
                    rslt = ProtocoHelper.PollingDevice(cmdAdr, ref dataStream[0], ref dataStreamLength, dataStream.Length, 1000);
                    if (rslt == ProtocoHelper.DEVICE_ERROR_OK)
                    {
                        ShowList(1, dataStream, dataStreamLength);//recv data
                    }
                    Array.Clear(dataStream, 0, dataStreamLength);
                    dataStreamLength = 0;
                    bool isStopped = false;
                    // The pause of about one second is split into twenty 50 ms sleeps, so a stop
                    // request is noticed within about 50 ms instead of after the full second.
                    for (int i = 0; i < 20; i++)
                    {
                        Thread.Sleep(50);
                        lock (mLockObject)
                        {
                            if (mIsRunning == false)
                            {
                                isStopped = true;
                                break;
                            }
                        }
                    }
                    if (isStopped)
                    {
                        break;
                    }
                    cmdAdr++;
                    if (cmdAdr > 8)
                    {
                        cmdAdr = 1;
                    }
                }
                // A final stop check covers both modes before the next pass.
                lock (mLockObject)
                {
                    if (mIsRunning == false)
                    {
                        break;
                    }
                }
            }

            // Each break in the loop leads here, so the UI is reset whether the thread stopped on
            // request or after a second failed auto-work read.
            ProcessStopSerialportAssistantThread();
        }

        private delegate void DelegateShowList(int mode, byte[] dataStream, int dataStreamLength);
        /// <summary>
        /// Appends one timestamped hex line, re-invoking itself on the UI thread when called from
        /// the capture thread. Mode 0 labels the line as sent and any other value as received.
        /// Invoke blocks until the bytes are formatted, so clearing the buffer afterwards cannot
        /// change what is shown. Any exception is ignored.
        /// </summary>
        private void ShowList(int mode, byte[] dataStream, int dataStreamLength)
        {
            try
            {
                //invoke
                if (this.InvokeRequired)
                {
                    DelegateShowList dStart = new DelegateShowList(ShowList);
                    this.Invoke(dStart, mode, dataStream, dataStreamLength);
                }
                else
                {
                    // The list is emptied when it reaches 1000 entries, so it never holds more
                    // than 1000 lines.
                    if (mListView.Items.Count == 1000)
                    {
                        mListView.Items.Clear();
                    }
                    mListView.BeginUpdate();
                    ListViewItem listViewItem = new ListViewItem();
                    if (mode == 0)
                    {
                        listViewItem.Text = "[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "] send-> " + MI610ThirdEdition.Util.Utils.ByteArrayToHexStringFormatTrim(dataStream, 0, dataStreamLength);
                    }
                    else
                    {
                        listViewItem.Text = "[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "] recv-> " + MI610ThirdEdition.Util.Utils.ByteArrayToHexStringFormatTrim(dataStream, 0, dataStreamLength);
                    }
                    mListView.Items.Add(listViewItem);
                    // Scrolls to the newest line.
                    mListView.Items[mListView.Items.Count - 1].EnsureVisible();
                    mListView.EndUpdate();
                }
            }
            catch (Exception)
            {
            }
        }

        private delegate void DelegateProcessStopSerialportAssistantThread();
        /// <summary>
        /// Runs on the UI thread through Invoke and returns the form to its idle state after the
        /// capture loop has ended.
        /// </summary>
        private void ProcessStopSerialportAssistantThread()
        {
            try
            {
                //invoke
                if (this.InvokeRequired)
                {
                    DelegateProcessStopSerialportAssistantThread dStart = new DelegateProcessStopSerialportAssistantThread(ProcessStopSerialportAssistantThread);
                    this.Invoke(dStart, new object[] { });
                }
                else
                {
                    // Resetting the flag and the thread makes the next click take the start branch.
                    mIsRunning = false;
                    mThread = null;
                    this.mBtnOpenSerialport.Text = MulitLanguages.BUTTON_OPEN_SERIALPORT;
                    this.mBtnOpenSerialport.ForeColor = Color.Black;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Closing signals the thread to stop, waits 50 ms, and then stops the display assist in
        /// auto-work mode; it does not wait for the thread to end.
        /// </summary>
        private void SerailportAssistantForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            lock (mLockObject)
            {
                mIsRunning = false;
            }
            Thread.Sleep(50);
            if (mMode == 0)
            {
                ProtocoHelper.StopSerialportDisplayAssist();
            }
        }

        /// <summary>
        /// Double-clicking the list clears all captured lines, as the context menu item does.
        /// </summary>
        private void mListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            mListView.Items.Clear();
        }

        private void mRBtnDeleteRecord_Click(object sender, EventArgs e)
        {
            mListView.Items.Clear();
        }
    }
}
