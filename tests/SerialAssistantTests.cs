/*
 * Drives the main window's serial-port assistant end to end. It checks the frames the assistant
 * lists in auto-work and polling modes, that stopping really ends the capture, that opening fails
 * without a usable port or reader, and that the assistant is refused while the main window is
 * connected. Each test opens the assistant through Form1's menu and always closes it in a finally
 * block. The fixture sets up the reader and main window before each test and undoes both
 * afterwards. Rows are read back as the list's text, so frame checks work on the hex strings the
 * assistant prints.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace MI610ThirdEdition.Tests
{
    /// <summary>
    /// The serial-port assistant (menu Serialport Assistant, SerailportAssistantForm) against the
    /// simulated reader (stubs/uhf_protocol.c).
    /// </summary>
    public class SerialAssistantTests : IDisposable
    {
        // Each EPC repeats one byte, so whatever RS485 output format the reader keeps, the card
        // data of its frames holds only that byte.
        private const string TAGS = "111111111111111111111111,222222222222222222222222";

        private Form1 mForm;

        public SerialAssistantTests()
        {
            // Module "3" with the two tags must be in place before Form1 is built, so the window
            // meets that reader from its first use.
            Ui.SetReader("3", TAGS);
            mForm = Ui.Show(() => new Form1());
        }

        public void Dispose()
        {
            // The window closes before the reader is reset, so nothing in it talks to a reader
            // that has just been removed.
            Ui.Close(mForm);
            Ui.SetReader(null, null);
        }

        private Form OpenAssistant()
        {
            Ui.ClickMenu(mForm, "mRBtnSerialportAssistant");
            // The assistant is looked up by form name after the click, because the menu opens it
            // as a separate window and does not return it.
            return Ui.WaitForm("SerailportAssistantForm");
        }

        private static void SetPort(Form assistant, string entry)
        {
            Ui.Run(() =>
            {
                ComboBox port = Ui.Get<ComboBox>(assistant, "mComPort");
                // Replaces every listed port with the single entry so SelectedIndex 0 is the only
                // choice, whatever ports the machine reports.
                port.Items.Clear();
                port.Items.Add(entry);
                port.SelectedIndex = 0;
            });
        }

        private static string[] Rows(Form assistant)
        {
            // Only each row's first column is taken; AssertCardRow and RowTime parse that text.
            return Ui.Run(() => Ui.Get<ListView>(assistant, "mListView").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
        }

        private static string ButtonText(Form assistant)
        {
            return Ui.Run(() => Ui.Get<Control>(assistant, "mBtnOpenSerialport").Text);
        }

        private static DateTime RowTime(string row)
        {
            // A row starts with "[" and then a 23-character stamp, e.g. "2024-01-02 03:04:05.678"
            // is 10 + 1 + 12 characters, hence Substring(1, 23).
            return DateTime.ParseExact(row.Substring(1, 23), "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Checks that row is a "recv->" row holding the card frame (0xC3) of the tag whose EPC
        /// repeats epcByte: "A0 len addr C3 data checksum", length and checksum right.
        /// </summary>
        private static void AssertCardRow(string row, string epcByte)
        {
            // Group 1 captures the frame without the timestamp or direction. "(?: epcByte)+" lets
            // the card data be any length, as long as every data byte is that byte.
            Match match = Regex.Match(row, @"^\[[^\]]+\] recv-> (A0 [0-9A-F]{2} [0-9A-F]{2} C3(?: " + epcByte + ")+ [0-9A-F]{2})$");
            Assert.True(match.Success, row);
            byte[] frame = match.Groups[1].Value.Split(' ').Select(b => Convert.ToByte(b, 16)).ToArray();
            // The length byte counts every byte after itself, so a 16-byte frame must carry 14 in
            // its second byte.
            Assert.Equal(frame.Length - 2, frame[1]);
            // All bytes, checksum included, must add to a multiple of 256. For example,
            // A0+03+FF+C4+9A = 0x300, and 0x300 & 0xFF = 0.
            Assert.Equal(0, frame.Sum(b => b) & 0xFF);
        }

        [Fact]
        public void AutoWorkAndPollingShowTheReadersFramesUntilStopped()
        {
            Form assistant = OpenAssistant();
            try
            {
                Assert.Equal("Open Serialport", ButtonText(assistant));
                // "Not found" is what the combo shows on a machine with no serial port, so a fixed
                // entry is put in before opening.
                if (Ui.Run(() => Ui.Get<ComboBox>(assistant, "mComPort").Text) == "Not found")
                {
                    SetPort(assistant, "/dev/ttyS0 (COM1)");
                }

                Ui.Click(assistant, "mRBtnAutoWork");
                Ui.Click(assistant, "mBtnOpenSerialport");
                // The button text is passed as the message so a failed wait shows whether the port
                // opened at all.
                Assert.True(Ui.WaitUntil(() => Ui.Get<ListView>(assistant, "mListView").Items.Count >= 3), ButtonText(assistant));
                // While capturing, the button reads "Close Serialport ...", and a second click
                // stops the capture.
                Assert.Equal("Close Serialport ...", ButtonText(assistant));
                Ui.Click(assistant, "mBtnOpenSerialport");
                Assert.True(Ui.WaitUntil(() => Ui.Get<Control>(assistant, "mBtnOpenSerialport").Text == "Open Serialport"));
                string[] rows = Rows(assistant);
                for (int i = 0; i < rows.Length; i++)
                {
                    // In auto-work mode the reader sends its tags in turn, so even rows must hold
                    // the first tag and odd rows the second.
                    AssertCardRow(rows[i], i % 2 == 0 ? "11" : "22");
                }

                Ui.ClickMenu(assistant, "mRBtnDeleteRecord");
                Assert.True(Ui.WaitUntil(() => Ui.Get<ListView>(assistant, "mListView").Items.Count == 0));

                Ui.Click(assistant, "mRBtnPollingMode");
                Ui.Click(assistant, "mBtnOpenSerialport");
                Assert.True(Ui.WaitUntil(() => Ui.Get<ListView>(assistant, "mListView").Items.Count >= 4));
                Ui.Click(assistant, "mBtnOpenSerialport");
                Assert.True(Ui.WaitUntil(() => Ui.Get<Control>(assistant, "mBtnOpenSerialport").Text == "Open Serialport"));
                rows = Rows(assistant);
                // An even count means stopping never left a sent poll without its reply.
                Assert.Equal(0, rows.Length % 2);
                for (int i = 0; i < rows.Length; i += 2)
                {
                    // The polling frame for address 0xFF, then the reply with the first tag.
                    Assert.EndsWith("] send-> A0 03 FF C4 9A", rows[i]);
                    AssertCardRow(rows[i + 1], "11");
                }
                // rows[0] and rows[2] are two consecutive polls, so this is the polling period in
                // milliseconds.
                double gap = (RowTime(rows[2]) - RowTime(rows[0])).TotalMilliseconds;
                Assert.InRange(gap, 900, 2500);
            }
            finally
            {
                Ui.Close(assistant);
            }
        }

        [Fact]
        public void OpenRightAfterCloseStartsNoSecondCapture()
        {
            Form assistant = OpenAssistant();
            try
            {
                SetPort(assistant, "/dev/ttyS0 (COM1)");
                Ui.Click(assistant, "mRBtnPollingMode");
                Ui.Click(assistant, "mBtnOpenSerialport");
                Assert.True(Ui.WaitUntil(() => Ui.Get<ListView>(assistant, "mListView").Items.Count >= 2));
                // Close, then open again while the stopped thread still waits out its poll.
                Ui.Click(assistant, "mBtnOpenSerialport");
                // This second click comes before the stopped thread has finished its wait, which
                // is the moment the test is about.
                Ui.Click(assistant, "mBtnOpenSerialport");
                Assert.True(Ui.WaitUntil(() => Ui.Get<Control>(assistant, "mBtnOpenSerialport").Text == "Open Serialport", 3000), ButtonText(assistant));
                int rows = Rows(assistant).Length;
                // 1.5 s is longer than the 900–2500 ms poll gap checked above only at its low end,
                // so a capture that was still running would most likely have added rows by now.
                System.Threading.Thread.Sleep(1500);
                Assert.Equal(rows, Rows(assistant).Length);
            }
            finally
            {
                Ui.Close(assistant);
            }
        }

        [Fact]
        public void OpenFailsWithNoPortOrNoReader()
        {
            Form assistant = OpenAssistant();
            try
            {
                // The form's own placeholder where the machine has no serial port.
                SetPort(assistant, "Not found");
                Ui.Click(assistant, "mBtnOpenSerialport");
                Assert.Equal("Open serialport failed!", Ui.AnswerMessageBox());

                SetPort(assistant, "/dev/ttyS0 (COM1)");
                // The port entry is now valid, so this failure can only come from the reader being
                // absent.
                Environment.SetEnvironmentVariable("UHF_STUB_MODULE", "none");
                Ui.Click(assistant, "mBtnOpenSerialport");
                Assert.Equal("Open serialport failed!", Ui.AnswerMessageBox());
                // The box must be gone before the button and list are read, so those checks see
                // the form's state after it has handled the failure.
                Assert.True(Ui.WaitUntil(() => Ui.NoMessageBox()));
                Assert.Equal("Open Serialport", ButtonText(assistant));
                Assert.Empty(Rows(assistant));
            }
            finally
            {
                Ui.Close(assistant);
            }
        }

        [Fact]
        public void RefusedWhileConnected()
        {
            Ui.Connect(mForm);
            Ui.ClickMenu(mForm, "mRBtnSerialportAssistant");
            Assert.Equal("Please Disconnect Device!", Ui.AnswerMessageBox());
            Assert.True(Ui.WaitUntil(() => Ui.NoMessageBox()));
            // The test does not rely on the message alone; it also checks that no assistant form
            // was created.
            Assert.False(Ui.Run(() => Application.OpenForms.Cast<Form>().Any(f => f is MI610ThirdEdition.FormUI.SerailportAssistantForm)));
        }
    }
}
