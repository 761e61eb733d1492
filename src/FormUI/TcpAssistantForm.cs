/*
 * Runs a TCP client that connects to a reader, puts it into one of three working modes, and shows
 * its replies as a tag list, five LED counters and a hex log. mBtnConnect_Click checks the IP and
 * port, opens or reuses mSocketClient, and then does one of two things: for modes 0 and 1 it sends
 * mode and output-format commands, and for mode 2 it starts RealTimeInventoryThread. It then arms
 * TCPReceiveCallback. Each received chunk goes to ProcessReaderModeInventoryData or
 * ProcessReadlTimeInventoryData, chosen by mCurrentMode, and then to ShowBeanInfo. ShowBeanInfo,
 * ShowMessage and ShowLogcat each re-enter on the UI thread through Invoke. mIsRunning, guarded by
 * mLockObject, is the shared stop flag that the polling thread and the receive loop check before
 * they carry on.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinControl;
using MI610ThirdEdition.Bean;
using MI610ThirdEdition.Util;
using MI610ThirdEdition.Properties;
using System.Net.Sockets;
using System.Net;
using System.Threading;

namespace MI610ThirdEdition.FormUI
{
    public partial class TcpAssistantForm : Form
    {
        // Thread signal.
        private object mLockObject = new object();

        /// <summary>
        /// Set true only at the end of a successful connect. It is cleared by the disconnect click,
        /// by form closing and by ShowMessage(1). The inventory thread and the receive callback
        /// read it under mLockObject to decide whether to continue.
        /// </summary>
        private bool mIsRunning;
        private string mServerIp;
        private int mServerPort;
        /// <summary>
        /// Shared by the UI thread, the inventory thread and the receive callback. Every failure
        /// path closes it and sets it to null, so the next connect builds a fresh socket instead of
        /// reusing a dead one.
        /// </summary>
        private Socket mSocketClient;
        /// <summary>
        /// True while a receive is pending on mSocketClient, so a reconnect does not start a
        /// second one on the shared buffer.
        /// </summary>
        private bool mIsReceiving;
        /// <summary>
        /// Running totals and last-seen values shown on the five LED displays through the Update*
        /// methods. The refresh label and a mode change reset all of them to zero.
        /// </summary>
        private uint mInventoriedQuality;
        private uint mSpeed;
        private uint mCommandDuration;
        private uint mTotalTagComm;
        private uint mTotalInventoryDuration;
        /// <summary>
        /// Start of the total-duration clock. It is set on connect and on refresh, and each
        /// completed read shows the milliseconds elapsed since then.
        /// </summary>
        private DateTime mInventoryTotalInventoryDurationStartDateTime;
        /// <summary>
        /// Start of the per-command clock. It is reset when a mode command or real-time inventory
        /// command is sent, and after each reader-mode batch is shown.
        /// </summary>
        private DateTime mInventoryCommandDurationStartDateTime;

        /// <summary>
        /// One receive buffer reused by every BeginReceive. Each completed read is copied out by
        /// its length before the next read is armed on the same array.
        /// </summary>
        private byte[] mBufferStream = new byte[65536];
        /// <summary>
        /// 0 is card reader mode, 1 is reader mode, 2 is transmission mode, and -1 means no connect
        /// has happened yet. It picks the parser in TCPReceiveCallback, and a change of value makes
        /// the connect clear the display.
        /// </summary>
        private int mCurrentMode = -1;
        /// <summary>
        /// Maps an EPC hex string to the list row and column that hold its read count. The stored
        /// rows are list positions, so the map is cleared everywhere mListView.Items is cleared, or
        /// later updates would hit the wrong row.
        /// </summary>
        private Dictionary<string, InventoryBean> mEpcMapList = new Dictionary<string, InventoryBean>();
        /// <summary>
        /// Filled from frequency-region replies in transmission mode. GetFreqString reads it to
        /// turn a frequency index into MHz text.
        /// </summary>
        private FrequencyRegionBean mFrequencyRegionBean = new FrequencyRegionBean();

        public TcpAssistantForm()
        {
            // Builds the controls and wires their events, including the output-length
            // SelectedIndexChanged handler that InitUI relies on. It must run before InitUI
            // touches them.
            InitializeComponent();
            InitUI();
        }

        private void TcpAssistantForm_Load(object sender, EventArgs e)
        {
            // The window title comes from resources at Load time, replacing the designer text.
            this.Text = Resources.mStrSoftwareName;
        }

        /// <summary>
        /// 初始化UI.
        /// </summary>
        private void InitUI()
        {
            // 按钮.
            mBtnConnect.Text = MulitLanguages.BUTTON_CONNECT;

            // 字符.
            mGroupDataLogcat.Text = MulitLanguages.GROUP_DATA_LOGCAT;
            // Replaces the designer captions with localized strings from MulitLanguages.
            mGroupTcpClientParameters.Text = MulitLanguages.GROUP_TCP_CLIENT_PARAMETERS;
            mGroupTcpServerParameters.Text = MulitLanguages.GROUP_TCP_SERVER_PARAMETERS;
            mGroupTcpOutputSettings.Text = MulitLanguages.GROUP_TCP_OUTPUT_SETTINGS;
            mLabIpAddress.Text = MulitLanguages.LABEL_IP_ADDRESS;
            mLabIpPort.Text = MulitLanguages.LABEL_IP_PORT;
            mLabInventoriedQuality.Text = MulitLanguages.LABEL_INVENTORIED_QUALITY;
            mLabSpeed.Text = MulitLanguages.LABEL_SPEED;
            mLabCommandDuration.Text = MulitLanguages.LABEL_COMMAND_DURATION;
            mLabTotalTagComm.Text = MulitLanguages.LABEL_TOTAL_TAG_COMMUNICATION;
            mLabTotalInventoryDuration.Text = MulitLanguages.LABEL_TOTAL_INVENTORY_DURATION;
            mLabRS485StartByte.Text = MulitLanguages.LABEL_RS485_START_BYTE;
            mRBtnCardReaderMode.Text = MulitLanguages.RBUTTON_CARD_READER_MODE;
            mRBtnReaderMode.Text = MulitLanguages.RBUTTON_READER_MODE;
            mRBtnTransmissionMode.Text = MulitLanguages.RBUTTON_TRANSMISSION_MODE;
            mLabBtnRefresh.Text = MulitLanguages.LABEL_REFRESH;
            mColAntID.Text = MulitLanguages.LIST_ANDID;
            mColReadCount.Text = MulitLanguages.LIST_READ_COUNT;
            mColFrequency.Text = MulitLanguages.LIST_FREQUENCY;
            mRBtnRS485ForwardOutput.Text = MulitLanguages.RBUTTON_RS485_FORWARD_OUTPUT;
            mRBtnRS485InvertedOutput.Text = MulitLanguages.RBUTTON_RS485_INVERTED_OUTPUT;
            mLabRS485OutputLength.Text = MulitLanguages.LABEL_OUTPUT_LENGTH;

            // Fills the address combo with local IPs and selects the first. If the list is null or
            // empty the combo stays empty, and the user must type an address, since connect reads
            // the combo's Text.
            List<string> iplist = NetWorkUtils.GetLocalIP();
            if (iplist != null && iplist.Count > 0)
            {
                for (int i = 0; i < iplist.Count; i++)
                {
                    this.mComServerIP.Items.Add(iplist[i]);
                }
                this.mComServerIP.SelectedIndex = 0;
            }
            // Default port text only; connect parses whatever the box holds when clicked.
            mTextServerPort.Text = "27001";

            // 输出长度.
            for (int i = 3; i <= 12; i++)
            {
                // Output lengths 3 through 12. Each is stored as text and later parsed back with
                // Convert.
                this.mComRS485OutputLength.Items.Add(i.ToString());
            }
            // Moving from index -1 to 0 raises SelectedIndexChanged. That fills the start-byte
            // combo with 0 to 9 (for length 3) and selects 0; without this the start-byte list
            // would be empty at the first connect.
            this.mComRS485OutputLength.SelectedIndex = 0;
        }

        private void mBtnConnect_Click(object sender, EventArgs e)
        {
            // Serializes connect and disconnect against the inventory thread's flag checks, the
            // receive callback's check and the refresh handler.
            lock (mLockObject)
            {
                if (!mIsRunning)
                {
                    // 验证服务器IP是否正确.
                    this.mServerIp = this.mComServerIP.Text.Trim();
                    // A malformed address stops here, before any socket work, and mIsRunning stays
                    // false.
                    if (!Utils.IsMathIpAddress(mServerIp))
                    {
                        ShowMessage(0, MulitLanguages.MESSAGE_CONNECT_FAIL);
                        return;
                    }

                    // 验证服务器端口.
                    try
                    {
                        // Non-numeric text throws and shows the failure message. The range is not
                        // checked here, but IPEndPoint throws for a port outside 0 to 65535, and
                        // that lands in the catch below.
                        mServerPort = Convert.ToInt32(this.mTextServerPort.Text.Trim());
                    }
                    catch (Exception ex)
                    {
                        ShowMessage(0, MulitLanguages.MESSAGE_CONNECT_FAIL);
                        return;
                    }

                    try
                    {
                        // The socket is kept after a disconnect, so a later connect reuses it and
                        // only starts a new receive when none is pending.
                        if (mSocketClient == null)
                        {
                            // Builds an IPv4 stream socket. Connect blocks the UI thread until it
                            // succeeds or throws.
                            mSocketClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                            IPAddress ip = IPAddress.Parse(mServerIp);
                            IPEndPoint ipEndpoint = new IPEndPoint(ip, mServerPort);
                            mSocketClient.Connect(ipEndpoint);
                        }
                        else
                        {
                            if (!mSocketClient.Connected)
                            {
                                // A kept socket whose connection has dropped goes straight to the
                                // catch, which closes it and nulls the field, so the next click
                                // connects afresh.
                                throw new Exception("");
                            }
                        }

                        // 获取卡类型模式.
                        if (this.mRBtnCardReaderMode.Checked)
                        {
                            // Switching from another mode, including the first connect from -1,
                            // clears the list, map and counters so rows from different modes never
                            // mix.
                            if (mCurrentMode != 0)
                            {
                                mLabBtnRefresh_Click(null, null);
                            }
                            mCurrentMode = 0;
                            // The 100 ms pause separates the mode command from the output-format
                            // command sent right after it on the same socket.
                            mSocketClient.Send(GetTcpModeCommand(0));
                            Thread.Sleep(100);
                            mSocketClient.Send(GetSetTcpModeOutputFormatParametersCommand());
                            mInventoryCommandDurationStartDateTime = DateTime.Now;
                        }
                        else if (this.mRBtnReaderMode.Checked)
                        {
                            if (mCurrentMode != 1)
                            {
                                mLabBtnRefresh_Click(null, null);
                            }
                            mCurrentMode = 1;
                            mSocketClient.Send(GetTcpModeCommand(1));
                            Thread.Sleep(100);
                            mSocketClient.Send(GetSetTcpModeOutputFormatParametersCommand());
                            mInventoryCommandDurationStartDateTime = DateTime.Now;
                        }
                        else
                        {
                            if (mCurrentMode != 2)
                            {
                                mLabBtnRefresh_Click(null, null);
                            }
                            mCurrentMode = 2;
                            // The thread sleeps 300 ms before its first look at mIsRunning, and
                            // that look waits on mLockObject. This handler holds the lock until it
                            // sets mIsRunning true, so the thread sees the running state rather
                            // than a stale false.
                            Thread mThread = new Thread(RealTimeInventoryThread);
                            mThread.Start();
                        }

                        // Armed after the mode is set, so data already waiting on a kept socket is
                        // parsed in the new mode.
                        if (!mIsReceiving)
                        {
                            mIsReceiving = true;
                            // The socket itself is passed as state, and TCPReceiveCallback re-arms
                            // on that same object.
                            mSocketClient.BeginReceive(mBufferStream, 0, mBufferStream.Length, SocketFlags.None, TCPReceiveCallback, mSocketClient);
                        }
                        // 启动计时器.
                        mInventoryTotalInventoryDurationStartDateTime = DateTime.Now;
                    }
                    catch (Exception ex)
                    {
                        // Reached on a failed connect, a failed send or a bad endpoint. The socket
                        // is closed and dropped, while mIsRunning and the button stay in the idle
                        // state.
                        ShowMessage(0, MulitLanguages.MESSAGE_CONNECT_FAIL);
                        mSocketClient?.Close();
                        mSocketClient = null;
                        return;
                    }

                    // The button now reads as disconnect, so the next click takes the else branch.
                    mBtnConnect.Text = MulitLanguages.BUTTON_DISCONNECT;
                    mBtnConnect.ForeColor = Color.Red;
                    mIsRunning = true;
                }
                else
                {
                    // Disconnect keeps the socket open. The inventory thread exits at its next 10
                    // ms check, and the receive callback stops re-arming after its next completed
                    // read.
                    mIsRunning = false;
                    ShowMessage(1, null);
                }
            }
        }


        /// <summary>
        /// 获取设置卡类TCP模式的参数命令.
        /// </summary>
        /// <returns></returns>
        private byte[] GetSetTcpModeOutputFormatParametersCommand()
        {
            // Three parameters are sent: direction (0 for forward, 1 for inverted), output length,
            // and start byte.
            byte[] mTcpModeOutputFormatParametersCommand = new byte[3];
            byte[] outputCommand = new byte[255];
            int dataLen = 0;
            if (this.mRBtnRS485ForwardOutput.Checked)
            {
                // 正向输出.
                mTcpModeOutputFormatParametersCommand[0] = 0;
            }
            else
            {
                // 反向输出.
                mTcpModeOutputFormatParametersCommand[0] = 1;
            }
            // The combo holds "3" to "12", so the value fits a byte. The start-byte SelectedIndex
            // equals its value because its items are "0" upward in order. For example, length 8
            // offers start bytes 0 to 4.
            mTcpModeOutputFormatParametersCommand[1] = Convert.ToByte(mComRS485OutputLength.Text.Trim());
            mTcpModeOutputFormatParametersCommand[2] = (byte)mComRS485StartByte.SelectedIndex;
            // The helper writes the frame from outputCommand[0] and sets dataLen to the frame
            // length. Only that many bytes are returned.
            ProtocoHelper.UHFGetSetTCPOutputForamtCommand(255, mTcpModeOutputFormatParametersCommand[0], mTcpModeOutputFormatParametersCommand[1], mTcpModeOutputFormatParametersCommand[2], ref outputCommand[0], ref dataLen, 255);
            return Utils.GetSubByteArray(outputCommand, 0, dataLen);
        }

        /// <summary>
        /// 获取TCP模式命令.
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        private byte[] GetTcpModeCommand(byte mode)
        {
            byte[] resultBuffer = new byte[255];
            int dataLen = 0;
            // Same build-and-trim pattern: the frame is written from resultBuffer[0], and the
            // result is cut to the dataLen the helper reports.
            ProtocoHelper.UHFGetSetReaderTCPModeCommand(255, mode, ref resultBuffer[0], ref dataLen, resultBuffer.Length);
            return Utils.GetSubByteArray(resultBuffer, 0, dataLen);
        }

        /// <summary>
        /// 实时盘存.
        /// </summary>
        private void RealTimeInventoryThread()
        {
            try
            {
                // Three frames are built one after another in one 128-byte scratch buffer. Each is
                // copied out by dataLen and the scratch is cleared before reuse.
                int dataLen = 0;
                byte[] command = new byte[128];
                ProtocoHelper.UHFGetSetWorkAntennaCommand(1, ref command[0], ref dataLen, command.Length);
                byte[] commandWorkAntenna = new byte[dataLen];
                Array.Copy(command, 0, commandWorkAntenna, 0, dataLen);
                Array.Clear(command, 0, command.Length);

                ProtocoHelper.UHFGetRealTimeInventoryCommand(1, ref command[0], ref dataLen, command.Length);
                byte[] commandRealTime = new byte[dataLen];
                Array.Copy(command, 0, commandRealTime, 0, dataLen);
                Array.Clear(command, 0, command.Length);

                ProtocoHelper.UHFGetReadFrequencyRegionCommand(1, ref command[0], ref dataLen, command.Length);
                byte[] commandReadFrequency = new byte[dataLen];
                Array.Copy(command, 0, commandReadFrequency, 0, dataLen);
                // The frequency-region query is sent once, before polling starts, so its reply can
                // fill mFrequencyRegionBean before tag replies need GetFreqString. The 300 ms
                // pause gives it time to arrive.
                mSocketClient.Send(commandReadFrequency);
                Thread.Sleep(300);
                // Each cycle sends the work-antenna command, waits about 100 ms, sends the
                // real-time inventory command and waits about 250 ms. That is roughly 350 ms per
                // cycle plus send time. Every wait is cut into 10 ms slices so a stop is noticed
                // within about 10 ms.
                while (true)
                {
                    lock (mLockObject)
                    {
                        if (!mIsRunning)
                        {
                            return;
                        }
                    }
                    // 发送阶段一.
                    mSocketClient.Send(commandWorkAntenna);
                    for (int i = 0; i < 10; i++)
                    {
                        lock (mLockObject)
                        {
                            if (!mIsRunning)
                            {
                                return;
                            }
                        }
                        Thread.Sleep(10);
                    }

                    // 发送阶段二.
                    mSocketClient.Send(commandRealTime);
                    // Starts the command clock. The epcLen 0 record handled in ShowBeanInfo
                    // measures its duration against this time.
                    mInventoryCommandDurationStartDateTime = DateTime.Now;
                    // 如果是实时盘存,就等待250ms.因为是实时模块等待250毫秒是模块盘存.
                    for (int i = 0; i < 25; i++)
                    {
                        lock (mLockObject)
                        {
                            if (!mIsRunning)
                            {
                                return;
                            }
                        }
                        Thread.Sleep(10);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed send ends the thread. ShowMessage(0) invokes a modal message box, so
                // the thread waits until it is dismissed. It then closes the socket and resets the
                // button and mIsRunning through ShowMessage(1).
                ShowMessage(0, MulitLanguages.MESSAGE_CONNECT_FAIL);
                mSocketClient?.Close();
                mSocketClient = null;
                ShowMessage(1, null);
            }
        }

        /// <summary>
        /// 关闭套接字.
        /// </summary>
        private void CloseSocket()
        {
            this.mSocketClient.Close();
            this.mSocketClient.Dispose();
            this.mSocketClient = null;
            ShowMessage(1, null);
        }

        /// <summary>
        /// 接受数据.
        /// </summary>
        /// <param name="result"></param>
        private void TCPReceiveCallback(IAsyncResult result)
        {
            try
            {
                int dataLen = 0;
                // 获取当前异步状态.
                Socket handler = (Socket)(result.AsyncState);
                if (handler == null)
                {
                    return;
                }
                // EndReceive returns 0 when the peer has closed the connection. The code throws
                // here so that case takes the catch's cleanup path.
                dataLen = handler.EndReceive(result);
                if (dataLen == 0)
                {
                    throw new Exception("");
                }
                // Only the bytes just received are copied. Each chunk is handed to the parser by
                // itself.
                byte[] command = Utils.GetSubByteArray(mBufferStream, 0, dataLen);
                // mCurrentMode is read when the read completes. After a mode switch on a kept
                // socket, new data is parsed in the new mode.
                switch (mCurrentMode)
                {
                    case 0:
                    case 1:
                        // 读卡器模式|读卡器模式 盘存的是卡.
                        ProcessReaderModeInventoryData(command);
                        break;
                    case 2:
                        // 实时模式.
                        ProcessReadlTimeInventoryData(command);
                        break;
                }
                // 释放事件.
                result.AsyncWaitHandle.Close();
                // 显示Log.
                ShowLogcat(Utils.ByteArrayToHexStringFormatTrim(command, 0, command.Length), 0);


                // The chunk is parsed and logged before this check, so a read that completes after
                // a disconnect is still shown. Then the loop ends and mIsReceiving is cleared, so
                // the next connect arms a fresh receive.
                lock (mLockObject)
                {
                    if (!mIsRunning)
                    {
                        mIsReceiving = false;
                        return;
                    }
                }
                // 再次接受数据.
                Array.Clear(mBufferStream, 0, dataLen);
                handler.BeginReceive(mBufferStream, 0, mBufferStream.Length, SocketFlags.None, TCPReceiveCallback, handler);
                // Milliseconds since the last connect or refresh, shown on the total-duration LED
                // after every read.
                TimeSpan ts = DateTime.Now.Subtract(mInventoryTotalInventoryDurationStartDateTime);
                this.UpdateTotalInventoryDuration((uint)ts.TotalMilliseconds);
            }
            catch (Exception ex)
            {
                // Any failure in EndReceive, the re-arm or the logging lands here. The socket in
                // the state is closed, the fields are cleared, and the button returns to connect.
                ShowMessage(0, MulitLanguages.MESSAGE_CONNECT_FAIL);
                ((Socket)result.AsyncState).Close();
                mSocketClient = null;
                mIsReceiving = false;
                ShowMessage(1, null);
            }
        }

        /// <summary>
        /// 处理读卡器模式的数据流.
        /// </summary>
        /// <param name="dataStream"></param>
        private void ProcessReaderModeInventoryData(byte[] dataStream)
        {
            // The helper gets structIntPtr with structLen as its capacity argument and reports the
            // number of records it filled in len. Only that many structs are read back.
            int structLen = 1000;
            IntPtr structIntPtr = StructUtils<TCP_MODE_INVENTORY_BEAN>.GetStructToIntPtr(structLen);
            try
            {
                int len = 0;
                ProtocoHelper.UHFGetTcpModeInventoryBean(ref dataStream[0], dataStream.Length, structIntPtr, ref len, structLen);
                TCP_MODE_INVENTORY_BEAN[] list = StructUtils<TCP_MODE_INVENTORY_BEAN>.IntPtrtToStructArray(structIntPtr, len);
                this.ShowBeanInfo(0, list);
            }
            catch (Exception ex)
            {

            }
            finally
            {
                // The unmanaged block is freed whether or not parsing threw. Parse errors are
                // swallowed so the receive loop carries on.
                StructUtils<TCP_MODE_INVENTORY_BEAN>.CloseIntPtr(structIntPtr);
            }
        }

        /// <summary>
        /// 处理实时的数据流.
        /// </summary>
        /// <param name="dataStream"></param>
        private void ProcessReadlTimeInventoryData(byte[] dataStream)
        {
            int structLen = 100;
            IntPtr structIntPtr = StructUtils<REAL_INVENTORY_BEAN>.GetStructToIntPtr(structLen);
            try
            {
                int len = 0;
                // Same pattern as the reader-mode parser, with a capacity argument of 100 instead
                // of 1000.
                ProtocoHelper.UHFGetRealTimeInventoryBean(ref dataStream[0], dataStream.Length, structIntPtr, ref len, structLen);
                REAL_INVENTORY_BEAN[] list = StructUtils<REAL_INVENTORY_BEAN>.IntPtrtToStructArray(structIntPtr, len);
                this.ShowBeanInfo(2, list);
            }
            catch (Exception ex)
            {

            }
            finally
            {
                StructUtils<REAL_INVENTORY_BEAN>.CloseIntPtr(structIntPtr);
            }
        }

        #region 列表.
        /// <summary>
        /// Lets ShowBeanInfo call itself again on the UI thread with the same arguments.
        /// </summary>
        private delegate void DelegateShowBeanInfo(int mode, object objectList);
        /// <summary>
        /// 显示盘存到的标签数据.
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="objectList"></param>
        private void ShowBeanInfo(int mode, object objectList)
        {
            try
            {
                // 实现多线程处理数据.
                if (this.InvokeRequired)
                {
                    // Invoke is synchronous, so the receive thread waits until the UI has applied
                    // the whole batch.
                    DelegateShowBeanInfo mDelegate = new DelegateShowBeanInfo(ShowBeanInfo);
                    this.Invoke(mDelegate, new object[] { mode, objectList });
                }
                else
                {
                    switch (mode)
                    {
                        case 0:
                        case 1:
                            DateTime mDateTime = DateTime.Now;
                            // In modes 0 and 1 the command duration is the gap between consecutive
                            // batches; the first batch is measured from the mode command. For
                            // batches at 0 ms and 120 ms the LED shows 120.
                            TimeSpan ts = mDateTime.Subtract(mInventoryCommandDurationStartDateTime);
                            UpdateCommandDuration((uint)ts.TotalMilliseconds);
                            mInventoryCommandDurationStartDateTime = DateTime.Now;
                            InventoryBean mInventoryBean = null;
                            TCP_MODE_INVENTORY_BEAN[] list = (TCP_MODE_INVENTORY_BEAN[])objectList;
                            mListView.BeginUpdate();
                            // The list is cleared before adding once it has more than 1000 rows.
                            // The map is cleared with it so stored row indexes stay valid.
                            if (mListView.Items.Count > 1000)
                            {
                                mListView.Items.Clear();
                                mEpcMapList.Clear();
                            }
                            for (int i = 0; i < list.Length; i++)
                            {
                                TCP_MODE_INVENTORY_BEAN mBean = list[i];
                                string mEPC = Utils.ByteArrayToHexStringFormatTrim(mBean.epc, 0, mBean.epcLen);
                                // Every tag record counts toward the total, repeated or not. Only
                                // EPCs not yet in the map count toward the inventoried quantity.
                                this.UpdateTotalTagComm(1);
                                if (mEpcMapList.ContainsKey(mEPC))
                                {
                                    mInventoryBean = mEpcMapList[mEPC];
                                    mInventoryBean.totalReadCount++;
                                    // The row and col were stored when the row was added. Column 5
                                    // is the read-count subitem, after the row number, PC, EPC,
                                    // antenna and RSSI.
                                    mListView.Items[mInventoryBean.row].SubItems[mInventoryBean.col].Text = mInventoryBean.totalReadCount.ToString();
                                    mListView.EndUpdate();
                                }
                                else
                                {
                                    int mIndex = mListView.Items.Count;
                                    mInventoryBean = new InventoryBean();
                                    ListViewItem mListViewItem = new ListViewItem();
                                    // The row number is shown 1-based, while mInventoryBean.row
                                    // keeps the 0-based index used to find the row again.
                                    mListViewItem.Text = (mIndex + 1).ToString();
                                    mInventoryBean.row = mIndex;
                                    string strText = "";
                                    // These modes give no PC, RSSI or frequency, so PC and RSSI
                                    // are blank, the antenna is fixed at "1", and the frequency
                                    // column is left empty.
                                    mListViewItem.SubItems.Add(strText);

                                    // EPC.
                                    strText = Utils.ByteArrayToHexStringFormatTrim(mBean.epc, 0, mBean.epcLen);
                                    mListViewItem.SubItems.Add(strText);

                                    // ANT.
                                    strText = "1";
                                    mListViewItem.SubItems.Add(strText);

                                    // RSSI.
                                    strText = "";
                                    mListViewItem.SubItems.Add(strText);

                                    // Read Count.
                                    mInventoryBean.totalReadCount = 1;
                                    mInventoryBean.col = 5;
                                    mEpcMapList.Add(mEPC, mInventoryBean);
                                    strText = mInventoryBean.totalReadCount.ToString();
                                    mListViewItem.SubItems.Add(strText);

                                    // 附加到列表里面里面.
                                    mListView.Items.Add(mListViewItem);
                                    // 界面滚动.
                                    mListView.Items[mListView.Items.Count - 1].EnsureVisible();

                                    this.UpdateInventoriedQuality(1);
                                }
                            }
                            mListView.EndUpdate();
                            break;
                        case 2:
                            REAL_INVENTORY_BEAN[] list2 = (REAL_INVENTORY_BEAN[])objectList;
                            mListView.BeginUpdate();
                            for (int i = 0; i < list2.Length; i++)
                            {
                                REAL_INVENTORY_BEAN mRealInventoryBean = list2[i];
                                // A record with command byte 0x79 is treated as the
                                // frequency-region reply, with its fields read from offset 4 of
                                // dataBufferStream.
                                if (mRealInventoryBean.command == 0x79)
                                {
                                    // 读取频率参数.
                                    int start = 4;
                                    // Replies longer than 9 bytes use the user-defined layout:
                                    // region, interval, channel count, and a three-byte big-endian
                                    // start frequency (bytes 01 02 03 give 65536 + 512 + 3 =
                                    // 66051). Shorter replies carry region, start index and end
                                    // index.
                                    if (mRealInventoryBean.dataBufferStreamLength > 9)
                                    {
                                        mFrequencyRegionBean.btRegion = mRealInventoryBean.dataBufferStream[start];
                                        mFrequencyRegionBean.btUserDefineFrequencyInterval = mRealInventoryBean.dataBufferStream[start + 1];
                                        mFrequencyRegionBean.btUserDefineChannelQuantity = mRealInventoryBean.dataBufferStream[start + 2];
                                        mFrequencyRegionBean.nUserDefineStartFrequency = ((int)(mRealInventoryBean.dataBufferStream[start + 3])) * 256 * 256 + ((int)(mRealInventoryBean.dataBufferStream[start + 4])) * 256 + ((int)(mRealInventoryBean.dataBufferStream[start + 5]));
                                    }
                                    else
                                    {
                                        mFrequencyRegionBean.btRegion = mRealInventoryBean.dataBufferStream[start];
                                        mFrequencyRegionBean.btFrequencyStart = mRealInventoryBean.dataBufferStream[start + 1];
                                        mFrequencyRegionBean.btFrequencyEnd = mRealInventoryBean.dataBufferStream[start + 2];
                                    }
                                }
                                else if (mRealInventoryBean.isValidInvetoryBean != 0)
                                {
                                    // A valid record with no EPC carries the read rate as two
                                    // big-endian bytes (0x01 and 0x2C give 300). It also closes
                                    // the command clock started when the inventory command was
                                    // sent.
                                    if (mRealInventoryBean.epcLen == 0)
                                    {
                                        uint readRate = ((uint)mRealInventoryBean.readRate[0]) << 8 | mRealInventoryBean.readRate[1];
                                        UpdateSpeed(readRate);
                                        ts = DateTime.Now.Subtract(mInventoryCommandDurationStartDateTime);
                                        UpdateCommandDuration((uint)ts.TotalMilliseconds);
                                    }
                                    else
                                    {
                                        // An EPC already in the map only gets its read count
                                        // bumped. A new EPC gets a full row including PC, RSSI and
                                        // frequency.
                                        string mEPC = Utils.ByteArrayToHexStringFormatTrim(mRealInventoryBean.epc, 0, mRealInventoryBean.epcLen);
                                        int mIndex = mListView.Items.Count;
                                        mInventoryBean = null;
                                        this.UpdateTotalTagComm(1);
                                        if (mEpcMapList.ContainsKey(mEPC))
                                        {
                                            mInventoryBean = mEpcMapList[mEPC];
                                            mInventoryBean.totalReadCount++;
                                            mListView.Items[mInventoryBean.row].SubItems[mInventoryBean.col].Text = mInventoryBean.totalReadCount.ToString();
                                            mListView.EndUpdate();
                                        }
                                        else
                                        {
                                            mInventoryBean = new InventoryBean();
                                            ListViewItem mListViewItem = new ListViewItem();
                                            mListViewItem.Text = (mIndex + 1).ToString();
                                            mInventoryBean.row = mIndex;
                                            // PC.
                                            string strText = Utils.ByteArrayToHexStringFormatTrim(mRealInventoryBean.pc, 0, mRealInventoryBean.pc.Length);
                                            mListViewItem.SubItems.Add(strText);

                                            // EPC.
                                            strText = Utils.ByteArrayToHexStringFormatTrim(mRealInventoryBean.epc, 0, mRealInventoryBean.epcLen);
                                            mListViewItem.SubItems.Add(strText);

                                            // ANT.
                                            strText = ((mRealInventoryBean.freqAnt & 0x03) + 1).ToString();
                                            mListViewItem.SubItems.Add(strText);

                                            // RSSI.
                                            strText = FormatRssi(mRealInventoryBean.rssi);
                                            mListViewItem.SubItems.Add(strText);

                                            // Read Count.
                                            mInventoryBean.totalReadCount = 1;
                                            mInventoryBean.col = 5;
                                            mEpcMapList.Add(mEPC, mInventoryBean);
                                            strText = mInventoryBean.totalReadCount.ToString();
                                            mListViewItem.SubItems.Add(strText);

                                            // FREQUENCY.

                                            int FreqAnt = mRealInventoryBean.freqAnt >> 2;
                                            strText = GetFreqString(FreqAnt);
                                            mListViewItem.SubItems.Add(strText);

                                            // 附加到列表里面里面.
                                            mListView.Items.Add(mListViewItem);
                                            // 界面滚动.
                                            mListView.Items[mListView.Items.Count - 1].EnsureVisible();

                                            this.UpdateInventoriedQuality(1);
                                        }
                                    }
                                }
                            }
                            // Unlike modes 0 and 1, the 1000-row limit is checked after the batch
                            // is added. The map is cleared together with the list.
                            if (mListView.Items.Count > 1000)
                            {
                                mListView.Items.Clear();
                                mEpcMapList.Clear();
                            }
                            mListView.EndUpdate();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// 得到频率.
        /// </summary>
        /// <param name="btFreq"></param>
        /// <returns></returns>
        private string GetFreqString(int btFreq)
        {
            // In region 4, each index step is the interval byte times 10, divided by 1000, added
            // to the start frequency divided by 1000. For start 915000, interval 50 and index 2,
            // that gives 915 + 1000/1000 = "916.000".
            if (mFrequencyRegionBean.btRegion == 4) //自定义载波频率
            {
                float m_FrequencyInterval = ((float)btFreq) * (float)(((int)mFrequencyRegionBean.btUserDefineFrequencyInterval) * 10);
                float m_Btstatfreq = ((float)mFrequencyRegionBean.nUserDefineStartFrequency) / 1000;
                float freq = m_Btstatfreq + m_FrequencyInterval / 1000;
                return freq.ToString("0.000");
            }
            else if (btFreq < 0x07)
            {
                // Indexes 0 to 6 map from 865.00 upward in 0.5 steps. For example, index 3 gives
                // "866.50".
                float freq = 865.0f + (Convert.ToInt32(btFreq) * (float)0.5);
                return freq.ToString("0.00");
            }
            else
            {
                // Index 7 and above count from 902.00 in 0.5 steps. For example, index 10 gives
                // "903.50".
                float freq = 902.0f + (Convert.ToInt32(btFreq) - 7) * (float)0.5;
                return freq.ToString("0.00");
            }
        }
        /// <summary>
        /// 格式化成读写器能识别的RSSI.
        /// </summary>
        /// <param name="rssi"></param>
        /// <returns></returns>
        private string FormatRssi(int rssi)
        {
            // Subtracts 129 from the raw value. For example, 80 becomes "-49dBm".
            return (rssi - 129) + "dBm";
        }
        #endregion

        #region 消息提示.
        /// <summary>
        /// Lets ShowMessage re-enter on the UI thread with the same code and payload.
        /// </summary>
        private delegate void DelegateShowMessage(int msgWhat, object msg);
        /// <summary>
        /// 显示消息.
        /// </summary>
        /// <param name="msgWhat"></param>
        /// <param name="msg"></param>
        private void ShowMessage(int msgWhat, object msg)
        {
            try
            {
                // 实现多线程处理数据.
                if (this.InvokeRequired)
                {
                    DelegateShowMessage mDelegate = new DelegateShowMessage(ShowMessage);
                    this.Invoke(mDelegate, new object[] { msgWhat, msg });
                }
                else
                {
                    // Code 0 shows msg, which must be a string, in a message box. Code 1 returns
                    // the button and mIsRunning to idle. Codes 2 to 6 set the five LEDs.
                    // Exceptions are swallowed so a UI failure never reaches the receive loop or
                    // the polling thread.
                    switch (msgWhat)
                    {
                        case 0:
                            MessageBox.Show((string)(msg));
                            break;
                        case 1:
                            mBtnConnect.Text = MulitLanguages.BUTTON_CONNECT;
                            mBtnConnect.ForeColor = Color.Black;
                            mIsRunning = false;
                            break;
                        // 已盘存的标签总数量.
                        case 2:
                            mLedInventoriedQuality.Text = msg.ToString();
                            break;
                        // 累计返回的标签数据条数.
                        case 3:
                            mLedTotalTagComm.Text = msg.ToString();
                            break;
                        // 命令识别速度.
                        case 4:
                            mLedSpeed.Text = msg.ToString();
                            break;
                        // 上次循环命令执行时间.
                        case 5:
                            mLedCommandDuration.Text = msg.ToString();
                            break;
                        // 读写基站累计执行的时间.
                        case 6:
                            mLedTotalInventoryDuration.Text = msg.ToString();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        private delegate void DelegateShowLogcat(string msg, int flag);
        /// <summary>
        /// 显示日志.
        /// </summary>
        /// <param name="strText"></param>
        /// <param name="flag"></param>
        public void ShowLogcat(string strText, int flag)
        {
            try
            {
                // 实现多线程处理数据.
                if (this.InvokeRequired)
                {
                    DelegateShowLogcat mDelegate = new DelegateShowLogcat(ShowLogcat);
                    this.Invoke(mDelegate, new object[] { strText, flag });
                }
                else
                {
                    string strLine = "";
                    // Once the log has more than 1000 lines it is wiped before the next entry is
                    // appended.
                    int i = mTextShowData.Lines.Length;
                    if (i > 1000)
                    {
                        mTextShowData.Clear();
                    }

                    int length = mTextShowData.TextLength;
                    strLine = "[ " + DateTime.Now.ToString("yyyy-MM-dd  HH:mm:ss.fff") + " ]";

                    mTextShowData.AppendText(strLine);

                    // Selects only the timestamp just appended, so the SelectionColor set below
                    // colors that text and not the whole log.
                    mTextShowData.Select(length, mTextShowData.TextLength - length);

                    mTextShowData.ScrollToCaret();

                    mTextShowData.SelectionColor = Color.Silver;

                    // 添加回车符.
                    mTextShowData.AppendText(Environment.NewLine);

                    length = mTextShowData.TextLength;
                    mTextShowData.AppendText("# " + strText);
                    mTextShowData.Select(length, mTextShowData.TextLength - length);
                    mTextShowData.ScrollToCaret();
                    // Flag 1 shows the entry in red and any other value in white. Received data is
                    // logged with 0.
                    if (flag == 1)
                    {
                        mTextShowData.SelectionColor = Color.Red;
                    }
                    else
                    {
                        mTextShowData.SelectionColor = Color.White;
                    }

                    mTextShowData.AppendText(Environment.NewLine);
                }
            }
            catch (ObjectDisposedException ex)
            {
            }
        }
        #endregion

        private void UpdateInventoriedQuality(uint val)
        {
            // Accumulates the value. Hitting exactly UInt32.MaxValue resets it to 0, so MaxValue -
            // 1 plus 1 shows 0.
            mInventoriedQuality += val;
            // 2015-02-10 当值到达UInt32.MaxValue时,会清零.
            if (mInventoriedQuality == UInt32.MaxValue)
            {
                mInventoriedQuality = 0;
            }
            ShowMessage(2, mInventoriedQuality.ToString());
        }

        private void UpdateTotalTagComm(uint val)
        {
            // Same accumulate-and-reset rule as the inventoried quantity, feeding LED code 3.
            mTotalTagComm += val;
            if (mTotalTagComm == UInt32.MaxValue)
            {
                mTotalTagComm = 0;
            }
            ShowMessage(3, mTotalTagComm.ToString());
        }

        private void UpdateSpeed(uint val)
        {
            // Speed and the two durations below are assigned, not accumulated. A value equal to
            // UInt32.MaxValue is shown as 0.
            mSpeed = val;
            if (mSpeed == UInt32.MaxValue)
            {
                mSpeed = 0;
            }
            ShowMessage(4, mSpeed.ToString());
        }

        private void UpdateCommandDuration(uint val)
        {
            mCommandDuration = val;
            if (mCommandDuration == UInt32.MaxValue)
            {
                mCommandDuration = 0;
            }
            ShowMessage(5, mCommandDuration.ToString());
        }

        private void UpdateTotalInventoryDuration(uint val)
        {
            mTotalInventoryDuration = val;
            if (mTotalInventoryDuration == UInt32.MaxValue)
            {
                mTotalInventoryDuration = 0;
            }
            ShowMessage(6, mTotalInventoryDuration.ToString());
        }
        private void mRBtnCardReaderMode_Click(object sender, EventArgs e)
        {
        }
        private void mRBtnReaderMode_Click(object sender, EventArgs e)
        {
        }
        private void TcpAssistantForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is cleared under the lock. The 100 ms sleep gives the polling thread, which
            // checks every 10 ms, time to see it before the form closes.
            lock (mLockObject)
            {
                mIsRunning = false;
            }
            Thread.Sleep(100);
        }
        /// <summary>
        /// 刷新按钮.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mLabBtnRefresh_Click(object sender, EventArgs e)
        {
            // Called by the refresh label and by mBtnConnect_Click on a mode change. Monitor locks
            // are re-entrant, so the call made while the connect handler holds mLockObject does
            // not block.
            lock (mLockObject)
            {
                // The fields are zeroed first, then each Update* is called with 0 to push the
                // zeros to the LEDs.
                this.mInventoriedQuality = 0;
                this.mSpeed = 0;
                this.mCommandDuration = 0;
                this.mTotalTagComm = 0;
                this.mTotalInventoryDuration = 0;
                this.mListView.Items.Clear();
                this.UpdateInventoriedQuality(0);
                this.UpdateSpeed(0);
                this.UpdateCommandDuration(0);
                this.UpdateTotalTagComm(0);
                this.UpdateTotalInventoryDuration(0);
                // Restarts the total-duration clock, so the next read shows time since this
                // refresh.
                this.mInventoryTotalInventoryDurationStartDateTime = DateTime.Now;
                this.mEpcMapList.Clear();
            }
        }

        private void mComRS485OutputLength_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Start-byte choices run from 0 to 12 minus the length, so start plus length never
            // exceeds 12. Length 12 leaves only 0, and length 3 offers 0 to 9.
            this.mComRS485StartByte.Items.Clear();
            int length = Convert.ToInt32(this.mComRS485OutputLength.Text.Trim());
            for (int i = 0; i <= (12 - length); i++)
            {
                this.mComRS485StartByte.Items.Add(i.ToString());
            }
            this.mComRS485StartByte.SelectedIndex = 0;
        }

        private void mTextShowData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the log clears it; ShowLogcat also clears it on its own past 1000
            // lines.
            this.mTextShowData.Clear();
        }
    }
}
