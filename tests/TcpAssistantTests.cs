/*
 * Tests the TCP/IP assistant against a reader process that serves the two Tags over TCP on the
 * loopback address. StartReader launches the process and learns its port. OpenAssistant then opens
 * the assistant from Form1's menu and fills in the address and port. Each test picks a mode,
 * clicks Connect, waits for the list or the counters, and uses Disconnect to make sure reading has
 * stopped. mAssistant and mReader are set during a test, so Dispose can close the form and kill
 * the process even when an assertion fails midway.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace MI610ThirdEdition.Tests
{
    /// <summary>
    /// The TCP/IP assistant against the network reader stand-in (stubs/uhf_tcp_reader.c) on 127.0.0.1.
    /// </summary>
    public class TcpAssistantTests : IDisposable
    {
        private const string Tags = "E2000017221101441890ABCD,300833B2DDD9014000000000";

        private Form1 mForm;
        private Form mAssistant;
        private Process mReader;

        public TcpAssistantTests()
        {
            // The main window gets module "3" with no tags, so tags can come only from the TCP
            // reader process.
            Ui.SetReader("3", null);
            mForm = Ui.Show(() => new Form1());
        }

        public void Dispose()
        {
            // mAssistant stays null in a test that never opens the assistant, such as the refusal
            // test.
            if (mAssistant != null)
            {
                Ui.Close(mAssistant);
            }
            Ui.Close(mForm);
            if (mReader != null)
            {
                // The process is killed, then waited for, before it is disposed, so its port is
                // released before the next test starts.
                mReader.Kill();
                mReader.WaitForExit();
                mReader.Dispose();
            }
            Ui.SetReader(null, null);
        }

        /// <summary>
        /// Starts the stand-in reader on a free port and returns the port.
        /// </summary>
        private int StartReader()
        {
            // Port argument 0 leaves the choice of port to the process, which reports the port it
            // got on its first output line.
            ProcessStartInfo info = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "uhf_tcp_reader"), "0 " + Tags);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            // mReader is set before the first line is read, so Dispose still kills the process if
            // the read or the assertion below fails.
            mReader = Process.Start(info);
            // ReadLine blocks until the process prints a line. If the process exits without
            // printing, line is null and StartsWith fails.
            string line = mReader.StandardOutput.ReadLine();
            Assert.StartsWith("listening ", line);
            return int.Parse(line.Substring("listening ".Length));
        }

        private void OpenAssistant(int port)
        {
            Ui.ClickMenu(mForm, "mRBtnTcpAssistant");
            mAssistant = Ui.WaitForm("TcpAssistantForm");
            Ui.Run(() =>
            {
                Ui.Get<ComboBox>(mAssistant, "mComServerIP").Text = "127.0.0.1";
                Ui.Get<TextBox>(mAssistant, "mTextServerPort").Text = port.ToString();
            });
        }

        private string Text(string name)
        {
            return Ui.Run(() => Ui.Get<Control>(mAssistant, name).Text);
        }

        private string Cell(int row, int col)
        {
            // Columns are zero-based; in the tests, column 2 holds the tag data and column 4 the
            // RSSI.
            return Ui.Run(() => Ui.Get<ListView>(mAssistant, "mListView").Items[row].SubItems[col].Text);
        }

        /// <summary>
        /// True when the list holds just the two tags and the second has been read at least count times.
        /// </summary>
        private bool Counted(int count)
        {
            ListView list = Ui.Get<ListView>(mAssistant, "mListView");
            // SubItems.Count > 5 is checked first, so a row whose columns are not filled in yet
            // gives false instead of throwing.
            return list.Items.Count == 2 && list.Items[1].SubItems.Count > 5 && int.Parse(list.Items[1].SubItems[5].Text) >= count;
        }

        private string Dump()
        {
            // Rows are joined with newlines and their columns with "|", so a failed wait shows the
            // whole list.
            return Ui.Run(() => string.Join("\n", Ui.Get<ListView>(mAssistant, "mListView").Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)))));
        }

        /// <summary>
        /// Clicks Disconnect and waits until the tag count stays put for over three of the reader's 300 ms rounds.
        /// </summary>
        private void Disconnect()
        {
            Ui.Click(mAssistant, "mBtnConnect");
            // The button goes back to "Connect" when the disconnect is handled, but reads in
            // progress may still arrive, hence the quiet-period wait below.
            Assert.True(Ui.WaitUntil(() => Ui.Get<Control>(mAssistant, "mBtnConnect").Text == "Connect"));
            string last = null;
            DateTime since = DateTime.Now;
            Assert.True(Ui.WaitUntil(() =>
            {
                string now = Ui.Get<Control>(mAssistant, "mLedTotalTagComm").Text;
                if (now != last)
                {
                    last = now;
                    since = DateTime.Now;
                }
                // since resets at every change, so this is true only after a full second with no
                // change.
                return DateTime.Now - since > TimeSpan.FromMilliseconds(1000);
            }), "still reading");
        }

        [Fact]
        public void CardReaderModeCountsEachTagInTheOutputFormatUntilDisconnectAndRefresh()
        {
            OpenAssistant(StartReader());
            Ui.Run(() =>
            {
                Assert.True(Ui.Get<RadioButton>(mAssistant, "mRBtnCardReaderMode").Checked);
                // Inverted output with length 4, with the start byte at list index 2, should give
                // the cells checked below.
                Ui.Get<RadioButton>(mAssistant, "mRBtnRS485InvertedOutput").Checked = true;
                Ui.Get<ComboBox>(mAssistant, "mComRS485OutputLength").SelectedItem = "4";
                Ui.Get<ComboBox>(mAssistant, "mComRS485StartByte").SelectedIndex = 2;
            });
            Ui.Click(mAssistant, "mBtnConnect");
            Assert.True(Ui.WaitUntil(() => Counted(3)), Dump());
            Assert.Equal("DisConnect", Text("mBtnConnect"));
            // Both expected cells match the EPC's zero-based bytes 2 to 5 in reverse order: 00 17
            // 22 11 gives "11 22 17 00", and 33 B2 DD D9 gives "D9 DD B2 33".
            Assert.Equal("11 22 17 00", Cell(0, 2));
            Assert.Equal("D9 DD B2 33", Cell(1, 2));
            Assert.Equal("2", Text("mLedInventoriedQuality"));
            // Counted(3) has seen at least three reads of the second tag; 6 assumes the first tag
            // was read as often.
            Assert.True(int.Parse(Text("mLedTotalTagComm")) >= 6);
            Assert.True(int.Parse(Text("mLedTotalInventoryDuration")) > 0);

            Disconnect();
            // Disconnecting keeps the list; only Refresh clears it and resets every counter.
            Assert.Equal(2, Ui.Run(() => Ui.Get<ListView>(mAssistant, "mListView").Items.Count));
            Ui.Click(mAssistant, "mLabBtnRefresh");
            Assert.True(Ui.WaitUntil(() => Ui.Get<ListView>(mAssistant, "mListView").Items.Count == 0));
            foreach (string led in new[] { "mLedInventoriedQuality", "mLedTotalTagComm", "mLedSpeed", "mLedCommandDuration", "mLedTotalInventoryDuration" })
            {
                Assert.Equal("0", Text(led));
            }
        }

        [Fact]
        public void RealTimeInventoryAfterReaderModeListsPcAntennaRssiAndFrequency()
        {
            OpenAssistant(StartReader());
            Ui.Run(() => Ui.Get<RadioButton>(mAssistant, "mRBtnReaderMode").Checked = true);
            Ui.Click(mAssistant, "mBtnConnect");
            Assert.True(Ui.WaitUntil(() => Ui.Get<ListView>(mAssistant, "mListView").Items.Count == 2));
            // In reader mode the data column shows only the first three EPC bytes.
            Assert.Equal("E2 00 00", Cell(0, 2));
            Disconnect();

            // A new mode starts a new list: the reader-mode rows go.
            Ui.Run(() => Ui.Get<RadioButton>(mAssistant, "mRBtnTransmissionMode").Checked = true);
            Ui.Click(mAssistant, "mBtnConnect");
            Assert.True(Ui.WaitUntil(() => Counted(2)), Dump());
            // The columns read: row number, PC, full EPC, antenna, RSSI; the frequency is in
            // column 6. These values are what the reader process reports for the first tag.
            Assert.Equal(new[] { "1", "30 00", "E2 00 00 17 22 11 01 44 18 90 AB CD", "1", "-49dBm" }, Enumerable.Range(0, 5).Select(c => Cell(0, c)));
            Assert.Equal("902.00", Cell(0, 6));
            Assert.Equal("30 08 33 B2 DD D9 01 40 00 00 00 00", Cell(1, 2));
            Assert.Equal("-50dBm", Cell(1, 4));
            Assert.Equal("902.50", Cell(1, 6));
            Assert.Equal("2", Text("mLedInventoriedQuality"));
            Assert.Equal("100", Text("mLedSpeed"));
            Disconnect();
        }

        [Fact]
        public void ConnectFailsOnABadAddressOrWithNoReader()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The port is taken from a listener that is stopped at once, so nothing is listening
            // on it when the assistant connects.
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            OpenAssistant(port);
            // "127.0.0" has only three parts, so the connect fails on the address itself.
            Ui.Run(() => Ui.Get<ComboBox>(mAssistant, "mComServerIP").Text = "127.0.0");
            Ui.Click(mAssistant, "mBtnConnect");
            Assert.Equal("Connection Fail!", Ui.AnswerMessageBox());

            Ui.Run(() => Ui.Get<ComboBox>(mAssistant, "mComServerIP").Text = "127.0.0.1");
            Ui.Click(mAssistant, "mBtnConnect");
            Assert.Equal("Connection Fail!", Ui.AnswerMessageBox());
            // After two failures the button must still read "Connect", so no half-open connection
            // is left.
            Assert.Equal("Connect", Text("mBtnConnect"));
        }

        [Fact]
        public void RefusedWhileTheMainWindowIsConnected()
        {
            // This test never sets mAssistant, so Dispose only closes the main form and resets the
            // reader.
            Ui.Connect(mForm);
            Ui.ClickMenu(mForm, "mRBtnTcpAssistant");
            Assert.Equal("Please Disconnect Device!", Ui.AnswerMessageBox());
            Assert.True(Ui.Run(() => !Application.OpenForms.Cast<Form>().Any(f => f is FormUI.TcpAssistantForm)));
        }
    }
}
