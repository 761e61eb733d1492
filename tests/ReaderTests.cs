/*
 * Drives Form1's buttons and fields and checks both the controls and the reader's settings, which
 * are read back directly through ProtocoHelper. Each test gets its own window from the
 * constructor, and Dispose closes it and ends the driver session, so no connection carries into
 * the next test. Most steps click a button and then wait for an exact text on the status label,
 * because the tests expect results to appear after the click returns. ClickAndWait clears that
 * label first, so an earlier, identical status cannot satisfy the wait. Direct driver calls use
 * the reader address 0xFF throughout.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MI610ThirdEdition.Tests
{
    /// <summary>
    /// The main window's jobs against the simulated USB reader (stubs/uhf_protocol.c).
    /// </summary>
    public class ReaderTests : IDisposable
    {
        /// <summary>
        /// Two 12-byte EPCs as hex text; the expected outputs in the tag-read test are slices of
        /// TAG1's bytes E2 00 00 17 22 11 44 18 90 AB CD.
        /// </summary>
        private const string TAG1 = "E2000017221101441890ABCD";
        private const string TAG2 = "300833B2DDD9014000000000";
        private Form1 mForm;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with its own window.
        /// </summary>
        public ReaderTests()
        {
            Ui.SetReader("3", null);
            mForm = Ui.Show(() => new Form1());
        }

        /// <summary>
        /// xUnit calls Dispose after each test, whether it passed or failed.
        /// </summary>
        public void Dispose()
        {
            Ui.Close(mForm);
            // The program ends after its window closes; here the communication has to be closed.
            ProtocoHelper.DeviceExitCommunicate();
            Ui.SetReader(null, null);
        }

        private T Get<T>(string field)
        {
            return Ui.Get<T>(mForm, field);
        }

        /// <summary>
        /// Used for status checks and for assertion messages outside a Ui.Run block.
        /// </summary>
        private string Text(string field)
        {
            return Ui.Run(() => Get<Control>(field).Text);
        }

        /// <summary>
        /// Clicks a button and waits for the status line to read status.
        /// </summary>
        private void ClickAndWait(string button, string status, bool mouseUp = false)
        {
            // Clearing the label first stops an earlier identical status, such as a previous
            // "Success!", from satisfying the wait at once.
            Ui.Run(() => Get<Label>("mLabStatus").Text = "");
            Ui.Click(mForm, button, mouseUp);
            // If the wait times out, the failure message is the label's current text, which shows
            // the status that appeared instead.
            Assert.True(Ui.WaitUntil(() => Get<Label>("mLabStatus").Text == status), Text("mLabStatus"));
        }

        private void Connect()
        {
            // Every test that needs a connected reader begins here, and it passes only on the
            // exact success text.
            ClickAndWait("mBtnConnect", "Connect Successful!");
        }

        [Fact]
        public void ConnectShowsTheReaderSettingsAndEnablesTheDeviceButtons()
        {
            Connect();
            // The expected values are read from the reader itself, so the test holds whatever
            // settings the reader has at the time.
            byte address = 0;
            int baudrate = 0;
            int power = 0;
            ProtocoHelper.UHFGetAddress(0xFF, ref address);
            ProtocoHelper.UHFGetBaudrate(0xFF, ref baudrate);
            ProtocoHelper.UHFGetM610Power(0xFF, ref power);
            Ui.Run(() =>
            {
                Assert.Equal(address.ToString(), Get<TextBox>("mTextAddress").Text);
                Assert.Equal(baudrate.ToString(), Get<ComboBox>("mComBaudrate").Text);
                // The power list shows whole units, with integer division: a reported 3000 appears
                // as "30".
                Assert.Equal((power / 100).ToString(), Get<ComboBox>("mComPower").Text);
                Assert.NotEqual("", Get<Label>("mLabFirVersion").Text);
                Assert.Equal("UnEncrypted Reader", Get<Label>("mLabIsEncryptedReader").Text);
                Assert.False(Get<Button>("mBtnConnect").Enabled);
                // Every button that needs a connection must now be enabled; the name is passed as
                // the assertion message to show which one failed.
                foreach (string name in new[] { "mBtnDisConnect", "mBtnReadConfiger", "mBtnSave", "mBtnReadTag", "mBtnFactoryDefault", "mBtnImportSettings", "mBtnExportSettings" })
                {
                    Assert.True(Get<Button>(name).Enabled, name);
                }
            });
        }

        [Fact]
        public void ConnectWithoutReaderShowsNotFound()
        {
            Ui.SetReader("none", null);
            ClickAndWait("mBtnConnect", "Not Found Device!");
            // With no reader answering, the status names the error and the connect button stays
            // enabled for another try.
            Assert.True(Ui.Run(() => Get<Button>("mBtnConnect").Enabled));
        }

        [Theory]
        [InlineData("0", 24, "30", 53, "902000")]
        [InlineData("1", 9, "26", 53, "902000")]
        [InlineData("2", 64, "63", 63, "01--902600")]
        [InlineData("3", 21, "30", 7, "865000")]
        public void ConnectFillsPowerAndFrequencyListsByModuleType(string module, int powers, string power, int frequencies, string firstFrequency)
        {
            // A first open with another module type gives the reader its factory settings.
            Ui.SetReader(module == "0" ? "1" : "0", null);
            ProtocoHelper.DeviceInitCommunicate(100, 0);
            ProtocoHelper.DeviceExitCommunicate();
            Ui.SetReader(module, null);
            Connect();
            Ui.Run(() =>
            {
                ComboBox powerList = Get<ComboBox>("mComPower");
                ComboBox startList = Get<ComboBox>("mComStartFreq");
                ComboBox endList = Get<ComboBox>("mComEndFreq");
                Assert.Equal(powers, powerList.Items.Count);
                Assert.Equal(power, powerList.Text);
                Assert.Equal(frequencies, startList.Items.Count);
                Assert.Equal(firstFrequency, startList.Items[0]);
                // The default band covers the whole list: the start is its first entry and the end
                // is its last.
                Assert.Equal(0, startList.SelectedIndex);
                Assert.Equal(endList.Items.Count - 1, endList.SelectedIndex);
            });
        }

        [Fact]
        public void DisConnectAndReadConfiguration()
        {
            Connect();
            ClickAndWait("mBtnReadConfiger", "Read Configuration OK!");
            ClickAndWait("mBtnDisConnect", "Disconnected!");
            Ui.Run(() =>
            {
                Assert.True(Get<Button>("mBtnConnect").Enabled);
                Assert.False(Get<Button>("mBtnSave").Enabled);
                // Disconnecting also clears the firmware version label and disables Save.
                Assert.Equal("", Get<Label>("mLabFirVersion").Text);
            });
            // The driver call itself must fail with DEVICE_ERROR_NO_CONNECT, so the disconnect
            // closed the session and did not only change the buttons.
            Assert.Equal(ProtocoHelper.DEVICE_ERROR_NO_CONNECT, ProtocoHelper.UHFSetAddress(0xFF, 1));
        }

        [Fact]
        public void SaveWritesTheChangesAndReadConfigurationShowsThem()
        {
            Connect();
            // Several of these values differ from the factory ones the reset test expects (read
            // time 2, address 0, baud 115200, Wiegand output), so the read-back can only match if
            // Save wrote them.
            Ui.Run(() =>
            {
                Get<RadioButton>("mRBtnReadByTrigger").Checked = true;
                Get<TextBox>("mTextReadTime").Text = "7";
                Get<TextBox>("mTextOputTime").Text = "8";
                Get<TextBox>("mTextReadInterValTime").Text = "3";
                Get<TextBox>("mTextAddress").Text = "12";
                Get<CheckBox>("mCBtnBuzzer").Checked = false;
                Get<ComboBox>("mComWgMode").SelectedIndex = 2;
                Get<ComboBox>("mComStartBytes").SelectedIndex = 4;
                Get<ComboBox>("mComPower").SelectedIndex = 5;
                Get<ComboBox>("mComEndFreq").SelectedIndex = 3;
                Get<ComboBox>("mComBaudrate").Text = "9600";
                Get<ComboBox>("mComRS485OutputLength").Text = "6";
                Get<ComboBox>("mComRS485StartByte").SelectedIndex = 2;
                Get<ComboBox>("mComLEDStandbySataus").SelectedIndex = 3;
                Get<RadioButton>("mRBtnTransmissionMode").Checked = true;
                Get<RadioButton>("mRBtnTcpMode").Checked = true;
            });
            ClickAndWait("mBtnSave", "Saved!");
            // Some fields are then cleared or switched back, so Read Configuration must fill them
            // from the reader rather than leave the typed values in place.
            Ui.Run(() =>
            {
                Get<TextBox>("mTextReadTime").Text = "";
                Get<TextBox>("mTextAddress").Text = "";
                Get<CheckBox>("mCBtnBuzzer").Checked = true;
                Get<RadioButton>("mRBtnOrdinaryMode").Checked = true;
            });
            ClickAndWait("mBtnReadConfiger", "Read Configuration OK!");
            Ui.Run(() =>
            {
                Assert.True(Get<RadioButton>("mRBtnReadByTrigger").Checked);
                Assert.Equal("7", Get<TextBox>("mTextReadTime").Text);
                Assert.Equal("8", Get<TextBox>("mTextOputTime").Text);
                Assert.Equal("3", Get<TextBox>("mTextReadInterValTime").Text);
                Assert.Equal("12", Get<TextBox>("mTextAddress").Text);
                Assert.False(Get<CheckBox>("mCBtnBuzzer").Checked);
                Assert.Equal(2, Get<ComboBox>("mComWgMode").SelectedIndex);
                Assert.Equal(4, Get<ComboBox>("mComStartBytes").SelectedIndex);
                Assert.Equal(5, Get<ComboBox>("mComPower").SelectedIndex);
                Assert.Equal(3, Get<ComboBox>("mComEndFreq").SelectedIndex);
                Assert.Equal("9600", Get<ComboBox>("mComBaudrate").Text);
                Assert.Equal("6", Get<ComboBox>("mComRS485OutputLength").Text);
                Assert.Equal(2, Get<ComboBox>("mComRS485StartByte").SelectedIndex);
                Assert.Equal(3, Get<ComboBox>("mComLEDStandbySataus").SelectedIndex);
                Assert.True(Get<RadioButton>("mRBtnTransmissionMode").Checked);
                Assert.True(Get<RadioButton>("mRBtnTcpMode").Checked);
            });
        }

        [Theory]
        [InlineData("mTextReadTime", "", "Read Time Parameter Error!")]
        [InlineData("mTextReadTime", "0", "Read Time Parameter Error!")]
        [InlineData("mTextOputTime", "11", "Output Time Parameter Error!")]
        [InlineData("mTextReadInterValTime", "26", "Tag Reading Interval Fail!")]
        [InlineData("mTextAddress", "256", "RS485 address error!")]
        public void SaveRefusesAnInvalidFieldAndSendsNothing(string field, string value, string message)
        {
            Connect();
            byte before = 0;
            ProtocoHelper.UHFGetBuzzerandLed(0xFF, ref before);
            Ui.Run(() =>
            {
                // The buzzer box is flipped, so any write Save made would show up as a changed
                // buzzer-and-LED byte on the reader.
                Get<CheckBox>("mCBtnBuzzer").Checked = !Get<CheckBox>("mCBtnBuzzer").Checked;
                Get<TextBox>(field).Text = value;
            });
            Ui.Click(mForm, "mBtnSave");
            Assert.Equal(message, Ui.AnswerMessageBox());
            byte after = 0;
            ProtocoHelper.UHFGetBuzzerandLed(0xFF, ref after);
            // An unchanged byte and an unchanged status show that Save stopped at validation and
            // sent nothing.
            Assert.Equal(before, after);
            Assert.Equal("Connect Successful!", Text("mLabStatus"));
        }

        [Fact]
        public void FactoryDefaultResetsTheControlsAndWritesThem()
        {
            Connect();
            Ui.Run(() =>
            {
                // These changes move away from the factory values, so the reset has something to
                // overwrite.
                Get<TextBox>("mTextReadTime").Text = "9";
                Get<TextBox>("mTextAddress").Text = "40";
                Get<ComboBox>("mComPower").SelectedIndex = 0;
                Get<ComboBox>("mComWgMode").SelectedIndex = 5;
            });
            ClickAndWait("mBtnFactoryDefault", "Factory Default Success!");
            Ui.Run(() =>
            {
                // Clearing the boxes makes the next Read Configuration prove that the values shown
                // come from the reader.
                Get<TextBox>("mTextReadTime").Text = "";
                Get<TextBox>("mTextAddress").Text = "";
            });
            ClickAndWait("mBtnReadConfiger", "Read Configuration OK!");
            Ui.Run(() =>
            {
                Assert.Equal("2", Get<TextBox>("mTextReadTime").Text);
                Assert.Equal("0", Get<TextBox>("mTextAddress").Text);
                Assert.Equal("30", Get<ComboBox>("mComPower").Text);
                Assert.Equal(0, Get<ComboBox>("mComWgMode").SelectedIndex);
                Assert.Equal(9, Get<ComboBox>("mComStartBytes").SelectedIndex);
                Assert.Equal("115200", Get<ComboBox>("mComBaudrate").Text);
                Assert.True(Get<RadioButton>("mRBtnReadAlways").Checked);
                Assert.True(Get<RadioButton>("mRBtnWgMode").Checked);
            });
        }

        [Fact]
        public void ReadTagListsCountsInDecimalOrHexByTabAndDeleteRecordClearsThem()
        {
            Ui.SetReader("3", TAG1 + "," + TAG2);
            Connect();
            Ui.Run(() =>
            {
                Get<ComboBox>("mComWgMode").SelectedIndex = 1;
                Get<ComboBox>("mComStartBytes").SelectedIndex = 2;
                Get<RadioButton>("mRBtnForwradOutput").Checked = true;
            });
            // Two reads of the same two tags: the list keeps one row per tag and counts repeats,
            // so each row shows 2 in its count column.
            ClickAndWait("mBtnReadTag", "Success!", true);
            ClickAndWait("mBtnReadTag", "Success!", true);
            ListView list = Get<ListView>("mListView");
            Ui.Run(() =>
            {
                // In the first row, 1516049 is 0x00172211: those four bytes read as one big-endian
                // number.
                Assert.Equal(2, list.Items.Count);
                // WG34 takes 4 bytes from start byte 2: 00 17 22 11.
                Assert.Equal(new[] { "1", "1516049", "2", "12" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(4).Select(s => s.Text));
                Assert.Equal("2", list.Items[1].SubItems[2].Text);
                Get<TabControl>("mTab").SelectedIndex = 1;
                Get<ComboBox>("mComRS485OutputLength").Text = "4";
                Get<ComboBox>("mComRS485StartByte").SelectedIndex = 1;
                Get<RadioButton>("mRBtnRS485InvertedOutput").Checked = true;
            });
            ClickAndWait("mBtnReadTag", "Success!", true);
            Ui.Run(() =>
            {
                // On the RS485 tab, 4 bytes from offset 1 are 00 00 17 22, and inverted output
                // reverses them to 22170000; this third read raises the count to 3.
                Assert.Equal("22170000", list.Items[0].SubItems[1].Text);
                Assert.Equal("3", list.Items[0].SubItems[2].Text);
                // Column 4 holds the full EPC as hex.
                Assert.Equal(TAG1, list.Items[0].SubItems[4].Text);
            });

            // Cancelling the delete prompt keeps both rows; accepting clears them, and the next
            // read starts the count at 1 again.
            Ui.ClickMenu(mForm, "mRBtnDeleteRecord");
            Assert.Equal("Delete Record?", Ui.AnswerMessageBox(DialogResult.Cancel));
            Assert.Equal(2, Ui.Run(() => list.Items.Count));
            Ui.ClickMenu(mForm, "mRBtnDeleteRecord");
            Ui.AnswerMessageBox(DialogResult.OK);
            Assert.True(Ui.WaitUntil(() => list.Items.Count == 0));
            ClickAndWait("mBtnReadTag", "Success!", true);
            Assert.Equal("1", Ui.Run(() => list.Items[0].SubItems[2].Text));
        }

        [Fact]
        public void ADoubleClickRunsOneConnectAndOneTagRead()
        {
            Ui.SetReader("3", TAG1);
            // The handler counts each success and clears the label, so a second connect would
            // change the text again and be counted too.
            int connects = 0;
            Ui.Run(() => Get<Label>("mLabStatus").TextChanged += (sender, e) =>
            {
                Label status = (Label)sender;
                if (status.Text == "Connect Successful!")
                {
                    connects++;
                    status.Text = "";
                }
            });
            Ui.Click(mForm, "mBtnConnect");
            Ui.Click(mForm, "mBtnConnect");
            Assert.True(Ui.WaitUntil(() => connects > 0));
            // The pause gives a second, unwanted connect time to finish before the count is
            // checked.
            Thread.Sleep(1500);
            Assert.Equal(1, Ui.Run(() => connects));

            Ui.Click(mForm, "mBtnReadTag", true);
            Ui.Click(mForm, "mBtnReadTag", true);
            Assert.True(Ui.WaitUntil(() => Get<Label>("mLabStatus").Text == "Success!"));
            Thread.Sleep(500);
            // With no earlier read in this test, a count of 1 after the pause shows the second
            // click started no further read of TAG1.
            Assert.Equal("1", Ui.Run(() => Get<ListView>("mListView").Items[0].SubItems[2].Text));
        }

        [Fact]
        public void ReadTagShowsEpcErrorWhereTheOutputRunsPastTheTagAndLeavesTheListPainting()
        {
            // An 8-byte EPC: the reader's default start byte 9 lies past its end on both tabs.
            Ui.SetReader("3", "300833B2DDD90140");
            Connect();
            ListView list = Get<ListView>("mListView");
            ClickAndWait("mBtnReadTag", "Success!", true);
            // An output window that runs past the end of the EPC appears as "epc error" in the
            // first column, while the read itself still reports success.
            Assert.Equal("epc error", Ui.Run(() => list.Items[0].SubItems[1].Text));
            Ui.Run(() => Get<TabControl>("mTab").SelectedIndex = 1);
            ClickAndWait("mBtnReadTag", "Success!", true);
            Assert.Equal("epc error", Ui.Run(() => list.Items[0].SubItems[1].Text));

            // The third tab, chosen while the read runs, stops the filling: Mono's ListView keeps
            // its private "updating" flag set, and paints nothing, until EndUpdate.
            Ui.Run(() => Get<TabControl>("mTab").SelectedIndex = 0);
            ClickAndWait("mBtnReadTag", "Success!", true);
            Ui.Run(() => Get<Label>("mLabStatus").Text = "");
            Ui.Click(mForm, "mBtnReadTag", true);
            Ui.Run(() => Get<TabControl>("mTab").SelectedIndex = 2);
            Assert.True(Ui.WaitUntil(() => Get<Label>("mLabStatus").Text == "Success!"));
            // The list's private "updating" flag must be false once the read ends, even though the
            // tab changed while the rows were being filled.
            Assert.False(Ui.Run(() => Ui.Get<bool>(list, "updating")));
        }

        [Fact]
        public void ReadTagWithNoTagShowsNoTag()
        {
            Connect();
            // With no tags present, the read reports "No tag!" and adds no row.
            ClickAndWait("mBtnReadTag", "No tag!", true);
            Assert.Equal(0, Ui.Run(() => Get<ListView>("mListView").Items.Count));
        }

        [Fact]
        public void ConfigureAcceptsIntervalsFrom1To255()
        {
            Connect();
            Ui.ClickMenu(mForm, "mRBtnSetConfigure");
            Form setForm = Ui.WaitForm("UHFSetForm");
            try
            {
                // Each pair is an input and its expected message: empty, not decimal, below 1,
                // above 255, and then the upper bound 255, which is accepted.
                string[][] cases =
                {
                    new[] { "", "Please input take away read interval time!" },
                    new[] { "1x", "Take away read interval time failed, Please input decimal!" },
                    new[] { "0", "Please input take away read interval time between 1 and 255" },
                    new[] { "256", "Please input take away read interval time between 1 and 255" },
                    new[] { "255", "Set Reader Invalid Time successful !" },
                };
                // The same settings form and OK button serve every case; each message box is
                // answered before the next input is typed.
                foreach (string[] c in cases)
                {
                    Ui.Run(() => Ui.Get<TextBox>(setForm, "mTextReadInterValTime").Text = c[0]);
                    Ui.Click(setForm, "mBtnOK");
                    Assert.Equal(c[1], Ui.AnswerMessageBox());
                }
                // The main window disconnects while the settings form stays open, so the form's OK
                // must then report that no device is connected.
                ClickAndWait("mBtnDisConnect", "Disconnected!");
                Ui.Click(setForm, "mBtnOK");
                Assert.Equal("Device not connect!", Ui.AnswerMessageBox());
            }
            finally
            {
                Ui.Close(setForm);
            }
        }

        [Fact]
        public void DependentListsFollowTheirChoices()
        {
            Ui.Run(() =>
            {
                // These list rules hold before any connection: the WG mode and the RS485 output
                // length set how many start bytes are offered, and a new length selects the first
                // start byte.
                Get<ComboBox>("mComWgMode").SelectedIndex = 3;
                Assert.Equal(7, Get<ComboBox>("mComStartBytes").Items.Count);
                Get<ComboBox>("mComRS485OutputLength").Text = "8";
                Assert.Equal(5, Get<ComboBox>("mComRS485StartByte").Items.Count);
                Assert.Equal(0, Get<ComboBox>("mComRS485StartByte").SelectedIndex);
                Get<RadioButton>("mRBtnReadByTrigger").Checked = true;
                // The read time can be typed only in trigger mode; choosing continuous reading
                // makes it read-only.
                Assert.False(Get<TextBox>("mTextReadTime").ReadOnly);
                Get<RadioButton>("mRBtnReadAlways").Checked = true;
                Assert.True(Get<TextBox>("mTextReadTime").ReadOnly);
            });
            Connect();
            Ui.Run(() =>
            {
                // The third tab disables Read Tag, and going back to the first tab enables it
                // again.
                Get<TabControl>("mTab").SelectedIndex = 2;
                Assert.False(Get<Button>("mBtnReadTag").Enabled);
                Get<TabControl>("mTab").SelectedIndex = 0;
                Assert.True(Get<Button>("mBtnReadTag").Enabled);
            });
        }
    }
}
