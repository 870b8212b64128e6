/*
 * Each test gets a Device and a Ui that the constructor connects, then drives the clock dialog or
 * the password-guarded maintenance screen. The results are checked against Device.State, the
 * screen's boxes, or files written to a per-test temp directory. Before every button press, the
 * helpers wait until the screen's tabs are enabled again. Dialogs count as closed only once the
 * program has disposed them. AdjustmentReplyTests skips the window: it starts stubs/device.sh with
 * edited sample data and reads the 16 adjustment values through DeviceIF. Its tests rest on the
 * replies that DeviceIF accepts and the replies that make it fail.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using App.FormApp.Sub;
using App.StateControler;
using Xunit;

namespace BacteriaCounter.Tests
{
    /// <summary>
    /// The clock and maintenance jobs, clicked through the real program connected to the device
    /// stand-in, each read back from the stand-in's state or the file the program writes.
    /// </summary>
    public sealed class MaintenanceTests : IDisposable
    {
        /// <summary>
        /// These are literal English texts, where MainJobsTests uses MultilingualStrings. The
        /// asserts hold only while the program shows exactly these texts.
        /// </summary>
        private const string Completed = "Processing completed.";
        private const string InvalidEntry = "A value entered is not valid. Please enter it again.";

        /// <summary>
        /// xUnit builds one instance per test, so each test gets its own Device, Ui and directory.
        /// </summary>
        private readonly Device m_Device = new Device();
        private readonly Ui m_Ui = new Ui();
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "bacteria-test-maintenance-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The directory is created before connecting, and every test starts from the Ready state
        /// that connect waits for.
        /// </summary>
        public MaintenanceTests()
        {
            Directory.CreateDirectory(this.m_Dir);
            this.connect();
        }

        public void Dispose()
        {
            this.m_Ui.Dispose();
            this.m_Device.Dispose();
            Directory.Delete(this.m_Dir, true);
        }

        #region helpers

        /// <summary>Connection → Connect, the stand-in's port, OK; waits for Ready.</summary>
        private void connect()
        {
            this.m_Ui.Post(() => this.m_Ui.Form.Menu_Connection_Connection.PerformClick());
            SubFormConnection con = this.m_Ui.WaitForm<SubFormConnection>();
            this.m_Ui.Do(() => this.field<ComboBox>(con, "comboBox_Com").SelectedItem = this.m_Device.Port);
            this.click(con, "button_Ok");
            // Both conditions are awaited: the connection dialog must be gone and the controller
            // must be in Ready. This helper runs again after the device ID changes.
            this.m_Ui.WaitFor(() => con.IsDisposed && this.m_Ui.State == FormMainController.IDs.Ready);
        }

        private T field<T>(object owner, string name)
        {
            return (T)Ui.Field(owner, name);
        }

        private void click(Form form, string button)
        {
            // The click is posted because it may open a modal box that the test must then answer.
            this.m_Ui.Post(() => this.field<Button>(form, button).PerformClick());
        }

        /// <summary>Setting → Maintenance, answering the password prompt (null: no prompt expected).</summary>
        private SubFormMaintenance openMaintenance(string password)
        {
            this.m_Ui.Post(() => this.m_Ui.Form.Menu_Setting_Maintenance.PerformClick());
            // A password prompt appears only when the session has no level yet. Null skips the
            // prompt for a second open in the same session.
            if (password != null)
            {
                SubFormPassword prompt = this.m_Ui.WaitForm<SubFormPassword>();
                this.m_Ui.Do(() => this.field<TextBox>(prompt, "textBox_Password").Text = password);
                this.click(prompt, "button_Ok");
            }
            // With or without the prompt, the helper returns the maintenance screen once it is
            // shown.
            return this.m_Ui.WaitForm<SubFormMaintenance>();
        }

        /// <summary>
        /// Waits, as the user does, until the screen is done with its last request: its tabs are
        /// enabled again only after the report's message box has returned.
        /// </summary>
        private void idle(SubFormMaintenance m)
        {
            this.m_Ui.WaitFor(() => m.tabControl_Maintenance.Enabled);
        }

        /// <summary>Shows the tab, as a button on a hidden tab cannot be clicked, and clicks the button.</summary>
        private void press(SubFormMaintenance m, TabPage tab, Button button)
        {
            // Waiting until the screen is idle keeps a new press from landing while the previous
            // request is still running.
            this.idle(m);
            this.m_Ui.Do(() => m.tabControl_Maintenance.SelectedTab = tab);
            this.m_Ui.Post(() => button.PerformClick());
        }

        /// <summary>Closes a dialog and waits until the program has disposed it (its ShowDialog returned).</summary>
        private void close(Form form)
        {
            // On the maintenance screen the close also waits for idle, so a request still running
            // is not cut off by the close.
            if (form is SubFormMaintenance)
            {
                this.idle((SubFormMaintenance)form);
            }
            this.m_Ui.Post(() => form.Close());
            // The helper returns only after the form is disposed.
            this.m_Ui.WaitFor(() => form.IsDisposed);
        }

        private TextBox entry(global::App.FormApp.UsrCtrl.ValueAdjuster adjuster)
        {
            // Each ValueAdjuster holds its editable text in a textBox_Value field.
            return this.field<TextBox>(adjuster, "textBox_Value");
        }

        private string[] texts(params TextBox[] boxes)
        {
            return this.m_Ui.Do(() => boxes.Select(b => b.Text).ToArray());
        }

        private byte[] eeprom(Data.AreaInfo area)
        {
            // The Device's EEPROM is a hex string of two characters per byte. Address 0x1800 with
            // size 0x150 takes 0x2A0 characters from character 0x3000, which makes 0x150 bytes.
            string hex = ((string)this.m_Device.State["eeprom"]).Substring((int)area.Address * 2, (int)area.Size * 2);
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
        }

        private DateTime shownClock(SubFormClockSetting clock)
        {
            // The device time shown in the box is parsed with the current culture.
            return DateTime.Parse(this.m_Ui.Do(() => this.field<TextBox>(clock, "textBox_DeviceDateAndTime").Text));
        }

        #endregion

        [Fact]
        public void Clock_ShowsTheDeviceTime_AndSetsTheChosenOne()
        {
            DateTime chosen = new DateTime(2031, 2, 3, 4, 5, 6);
            this.m_Ui.Post(() => this.m_Ui.Form.Menu_Setting_Clock.PerformClick());
            SubFormClockSetting clock = this.m_Ui.WaitForm<SubFormClockSetting>();
            // The sample device clock runs 95 s behind the PC.
            Assert.InRange((DateTime.Now.AddSeconds(-95) - this.shownClock(clock)).TotalSeconds, -3, 3);
            this.m_Ui.Do(() =>
            {
                this.field<DateTimePicker>(clock, "dateTimePicker_Date").Value = chosen.Date;
                // Only the time of day counts in the time picker, so a fixed date carries the
                // chosen time.
                this.field<DateTimePicker>(clock, "dateTimePicker_Time").Value = new DateTime(2000, 1, 1) + chosen.TimeOfDay;
            });
            this.click(clock, "button_Ok");
            Assert.Equal("Setting completed.", this.m_Ui.Answer());
            this.m_Ui.WaitFor(() => clock.IsDisposed && this.m_Ui.State == FormMainController.IDs.Ready);
            // The Device's clock string must land 0 to 5 s after the chosen time, which allows for
            // time passing between setting and reading.
            DateTime device = DateTime.ParseExact((string)this.m_Device.State["clock"], "yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
            Assert.InRange((device - chosen).TotalSeconds, 0, 5);

            this.m_Ui.Post(() => this.m_Ui.Form.Menu_Setting_Clock.PerformClick());
            clock = this.m_Ui.WaitForm<SubFormClockSetting>();
            // Reopening the dialog reads the clock again, now with a 10 s window.
            Assert.InRange((this.shownClock(clock) - chosen).TotalSeconds, 0, 10);
            this.close(clock);
        }

        [Fact]
        public void Maintenance_RefusesAWrongPassword_OpensAtEachLevel_AndKeepsTheLevelForTheSession()
        {
            this.m_Ui.Post(() => this.m_Ui.Form.Menu_Setting_Maintenance.PerformClick());
            SubFormPassword prompt = this.m_Ui.WaitForm<SubFormPassword>();
            // "Design", capitalized, is refused, and PasswordType stays Non.
            this.m_Ui.Do(() => this.field<TextBox>(prompt, "textBox_Password").Text = "Design");
            this.click(prompt, "button_Ok");
            Assert.Equal("The password is not correct.", this.m_Ui.Answer());
            this.close(prompt);
            Assert.Equal(global::App.FormApp.PasswordType.Non, this.m_Ui.Do(() => this.m_Ui.Controller.PasswordType));

            foreach (string level in new[] { "design", "manufacturing", "service" })
            {
                // Each level in a session of its own; the second open asks no password.
                this.m_Ui.Do(() => this.m_Ui.Controller.PasswordType = global::App.FormApp.PasswordType.Non);
                // The first open passes the password; the second passes null, expecting no prompt.
                foreach (string password in new[] { level, null })
                {
                    SubFormMaintenance m = this.openMaintenance(password);
                    bool service = level == "service";
                    // The title ends with the level in parentheses with its first letter raised;
                    // "manufacturing" gives "(Manufacturing)".
                    Assert.EndsWith("(" + char.ToUpper(level[0]) + level.Substring(1) + ")", this.m_Ui.Do(() => m.Text));
                    this.m_Ui.Do(() => m.tabControl_Maintenance.SelectedTab = m.tabPage_GetBinary);
                    // The service level shows 3 tabs and the other levels show 10. Writing binary
                    // data and reading all binary data are offered only outside service.
                    Assert.Equal(service ? 3 : 10, this.m_Ui.Do(() => m.tabControl_Maintenance.TabPages.Count));
                    Assert.Equal(!service, this.m_Ui.Do(() => m.tabControl_Maintenance.TabPages.Contains(m.tabPage_WriteBinary)));
                    Assert.Equal(!service, this.m_Ui.Do(() => m.radioButton_GetBinary_All.Visible));
                    Assert.True(this.m_Ui.Do(() => m.radioButton_GetBinary_ServiceData.Visible));
                    this.close(m);
                }
            }
        }

        [Fact]
        public void VersionErrorInfoAndDataClear_ShowTheDevicesData_SaveTheErrorCsv_AndClearTheChosenArea()
        {
            SubFormMaintenance m = this.openMaintenance("design");
            // The version tab's read fills three boxes with the device's version strings.
            this.press(m, m.tabPage_Version, m.button_GetVerInfo);
            Assert.Equal(Completed, this.m_Ui.Answer());
            Assert.Equal(new[] { "1.04", "2.10", "0.31" }, this.texts(m.textBox_Version_H8, m.textBox_Version_USB, m.textBox_Version_FPGA));

            this.press(m, m.tabPage_ErrorInfo, m.button_GetErrorInfo);
            Assert.Equal(Completed, this.m_Ui.Answer());
            // The device holds three error records, one per grid row.
            Assert.Equal(3, this.m_Ui.Do(() => m.dataGridView_ErrorInfo.Rows.Count));
            string csv = Path.Combine(this.m_Dir, "errors.csv");
            this.press(m, m.tabPage_ErrorInfo, m.button_SaveErrorInfo);
            this.m_Ui.AnswerFileDialog(csv);
            Assert.Equal("The file was saved.", this.m_Ui.Answer());
            string[] lines = File.ReadAllLines(csv);
            // The file holds a header line plus the three records.
            Assert.Equal(4, lines.Length);
            // A leading byte-order mark is trimmed before the header is checked.
            Assert.StartsWith("Device ID,", lines[0].TrimStart('\uFEFF'));
            Assert.Equal("12345678,1278,4,2024/05/13 16:44:09,0,0,E03,F,66,10011", lines[1]);
            // The last record has empty gender, age and ID fields.
            Assert.Equal("12345678,1286,1,2024/05/20 09:58:11,0,0,E21,,,", lines[3]);

            this.press(m, m.tabPage_DataClear, m.button_ClearData);
            // With no area chosen, Clear is refused as an invalid entry.
            Assert.Equal(InvalidEntry, this.m_Ui.Answer());
            this.m_Ui.Do(() => m.radioButton_ClearData_ErrorData.Checked = true);
            this.press(m, m.tabPage_DataClear, m.button_ClearData);
            this.m_Ui.Answer("Yes");
            Assert.Equal(Completed, this.m_Ui.Answer());
            // Clearing the error data empties only the error list; the four days of records
            // remain.
            Assert.Empty((ArrayList)this.m_Device.State["errors"]);
            Assert.Equal(4, ((ArrayList)this.m_Device.State["days"]).Count);

            this.press(m, m.tabPage_ErrorInfo, m.button_GetErrorInfo);
            // Once the errors are cleared, reading them reports no data and the grid is empty.
            Assert.Equal("There is no measured data in the device.", this.m_Ui.Answer());
            Assert.Equal(0, this.m_Ui.Do(() => m.dataGridView_ErrorInfo.Rows.Count));
            this.close(m);
        }

        [Fact]
        public void AccumulatedCount_IsShown_AndClearedOnTheDevice()
        {
            SubFormMaintenance m = this.openMaintenance("design");
            this.press(m, m.tabPage_AccumlatedNums, m.button_GetAccumulatedInspectionNums);
            Assert.Equal(Completed, this.m_Ui.Answer());
            // The screen shows the Device's accumulated count as text.
            Assert.Equal("1288", this.m_Ui.Do(() => m.textBox_AccumlatedMeasuredNums.Text));

            this.press(m, m.tabPage_AccumlatedNums, m.button_ClearAccumulatedInspectionNums);
            this.m_Ui.Answer("Yes");
            Assert.Equal(Completed, this.m_Ui.Answer());
            // After Yes, the Device's accumulated count is 0, and a fresh read shows "0".
            Assert.Equal(0, this.m_Device.State["accumulated_count"]);
            this.press(m, m.tabPage_AccumlatedNums, m.button_GetAccumulatedInspectionNums);
            Assert.Equal(Completed, this.m_Ui.Answer());
            Assert.Equal("0", this.m_Ui.Do(() => m.textBox_AccumlatedMeasuredNums.Text));
            this.close(m);
        }

        [Fact]
        public void Binary_ReadSavesTheAreasBytes_WriteNeedsAFileOfTheAreasSize()
        {
            // A size that is no whole number of read (256) or write (64) blocks, as user.config may set it.
            this.m_Ui.Do(() => this.m_Ui.Controller.EEPROMArea.ManagedData = new Data.AreaInfo(0x1800, 0x150));
            SubFormMaintenance m = this.openMaintenance("design");
            Data.AreaInfo area = this.m_Ui.Do(() => this.m_Ui.Controller.EEPROMArea.ManagedData);
            this.press(m, m.tabPage_GetBinary, m.button_GetBinaryData);
            // With no area chosen, the read is refused.
            Assert.Equal(InvalidEntry, this.m_Ui.Answer());
            this.m_Ui.Do(() => m.radioButton_GetBinary_ManagedData.Checked = true);
            // Choosing the managed area fills address and size in hex without a prefix: 0x1800
            // shows as "1800" and 0x150 as "150".
            Assert.Equal(new[] { area.Address.ToString("X"), area.Size.ToString("X") }, this.texts(m.textBox_ReadAddress, m.textBox_ReadSize));
            this.press(m, m.tabPage_GetBinary, m.button_GetBinaryData);
            this.m_Ui.AnswerFileDialog(Path.Combine(this.m_Dir, "read.bin"));
            Assert.Equal("The file was saved.", this.m_Ui.Answer());
            // The saved file must equal the Device's EEPROM bytes for that area.
            Assert.Equal(this.eeprom(area), File.ReadAllBytes(Path.Combine(this.m_Dir, "read.bin")));

            byte[] bytes = new byte[area.Size];
            // A fixed seed of 7 makes the written bytes the same on every run.
            new Random(7).NextBytes(bytes);
            // A file of 100 bytes, which does not match the area's size, is written next to the
            // one that does.
            File.WriteAllBytes(Path.Combine(this.m_Dir, "short.bin"), new byte[100]);
            File.WriteAllBytes(Path.Combine(this.m_Dir, "write.bin"), bytes);
            this.m_Ui.Do(() => m.radioButton_WriteBinary_ManagedData.Checked = true);
            this.m_Ui.Do(() => m.textBox_BinaryFile.Text = Path.Combine(this.m_Dir, "short.bin"));
            this.press(m, m.tabPage_WriteBinary, m.button_WriteBinaryData);
            // Writing the short file is refused. Only part of the message's text is matched.
            Assert.Contains("(64 hex bytes)", this.m_Ui.Answer());
            // The full-size file is picked through the dialog, written after Yes, and must then be
            // the Device's bytes for the area.
            this.press(m, m.tabPage_WriteBinary, m.button_SelectBinaryFile);
            this.m_Ui.AnswerFileDialog(Path.Combine(this.m_Dir, "write.bin"));
            this.press(m, m.tabPage_WriteBinary, m.button_WriteBinaryData);
            this.m_Ui.Answer("Yes");
            Assert.Equal(Completed, this.m_Ui.Answer());
            Assert.Equal(bytes, this.eeprom(area));
            this.close(m);
        }

        [Fact]
        public void AdjustmentValues_ShowTheDevicesValues_UpdateSendsTheEdits_AndRefuseBadEntries()
        {
            SubFormMaintenance m = this.openMaintenance("design");
            this.press(m, m.tabPage_AdjustmentValue, m.button_GetAdjustmentValue);
            Assert.Equal(Completed, this.m_Ui.Answer());
            // The read values show in the screen's formats, from exponent form to fixed decimals.
            Assert.Equal(new[] { "1.024500E+000", "2.350000E-005", "0.0120000", "1.234568E-005" }, this.texts(
                this.entry(m.valueAdjuster_IqDenatsuHenkanKeisuA3M), this.entry(m.valueAdjuster_IqDenatsuHenkanKeisuADoudenritsu),
                this.entry(m.valueAdjuster_IsouOffsetA3M), this.entry(m.valueAdjuster_BlankHoseiKeisu1E3M)));

            this.m_Ui.Do(() =>
            {
                this.entry(m.valueAdjuster_IsouOffsetB3M).Text = "-0.0125";
                this.entry(m.valueAdjuster_BlankHoseiKeisu1E3M).Text = "9.87654E-06";
                // One entry, "4,9x", is not a number, so the whole update is refused.
                this.entry(m.valueAdjuster_SokuteijiMoterKyoukyuuDenatsu).Text = "4,9x";
            });
            this.press(m, m.tabPage_AdjustmentValue, m.button_UpdateAdjustmentValue);
            Assert.Equal(InvalidEntry, this.m_Ui.Answer());
            this.m_Ui.Do(() =>
            {
                this.entry(m.valueAdjuster_SokuteijiMoterKyoukyuuDenatsu).Text = "4.950";
                // Once that entry is fixed, 100.002 is out of range and the update is refused
                // again. The Device's first value stays "1.0245".
                this.entry(m.valueAdjuster_IqDenatsuHenkanKeisuA3M).Text = "100.002";
            });
            this.press(m, m.tabPage_AdjustmentValue, m.button_UpdateAdjustmentValue);
            Assert.Equal(InvalidEntry, this.m_Ui.Answer());
            Assert.Equal("1.0245", ((ArrayList)this.m_Device.State["adjustment"])[0]);

            // The designer's bound of this value is ±100.001, inclusive.
            this.m_Ui.Do(() => this.entry(m.valueAdjuster_IqDenatsuHenkanKeisuA3M).Text = "-100.001");
            this.press(m, m.tabPage_AdjustmentValue, m.button_UpdateAdjustmentValue);
            this.m_Ui.Answer("Yes");
            Assert.Equal(Completed, this.m_Ui.Answer());
            // The values left untouched go back as the device gave them, not as rounded for display.
            Assert.Equal(new[] { -100.001m, 0.9871m, 0.0000235m, 0.0001187m, 0.012m, -0.0125m, 0.000125m, -0.0000625m, 4.95m, 1.22m, 1m, 0.998m, 1.003m, 0.9965m, 0.00000987654m, 3m },
                ((ArrayList)this.m_Device.State["adjustment"]).Cast<string>().Select(v => decimal.Parse(v, NumberStyles.Float, CultureInfo.InvariantCulture)));

            // Reading again shows the new values in display form; -100.001 appears as
            // -1.000010E+002.
            this.press(m, m.tabPage_AdjustmentValue, m.button_GetAdjustmentValue);
            Assert.Equal(Completed, this.m_Ui.Answer());
            Assert.Equal(new[] { "-1.000010E+002", "-0.0125000", "9.876540E-006" }, this.texts(
                this.entry(m.valueAdjuster_IqDenatsuHenkanKeisuA3M), this.entry(m.valueAdjuster_IsouOffsetB3M), this.entry(m.valueAdjuster_BlankHoseiKeisu1E3M)));
            this.close(m);
        }

        [Fact]
        public void Manufacturing_ChangesTheDeviceId_AndInitializeResetsTheDeviceToItsFactoryState()
        {
            SubFormMaintenance m = this.openMaintenance("manufacturing");
            // The device ID box is reached through its private field.
            TextBox id = this.field<TextBox>(m, "numericTextBox_DeviceID");
            this.press(m, m.tabPage_Manufacturing, m.button_GetManufacturingSettingInfo);
            Assert.Equal(Completed, this.m_Ui.Answer());
            Assert.Equal("12345678", this.m_Ui.Do(() => id.Text));
            // An ID with a letter in it is refused. The all-digit ID is sent after Yes and becomes
            // the Device's device_id.
            this.m_Ui.Do(() => id.Text = "8765x321");
            this.press(m, m.tabPage_Manufacturing, m.button_UpdateManufacturingSettingInfo);
            Assert.Equal(InvalidEntry, this.m_Ui.Answer());
            this.m_Ui.Do(() => id.Text = "87654321");
            this.press(m, m.tabPage_Manufacturing, m.button_UpdateManufacturingSettingInfo);
            this.m_Ui.Answer("Yes");
            Assert.Equal(Completed, this.m_Ui.Answer());
            Assert.Equal("87654321", this.m_Device.State["device_id"]);
            this.close(m);

            // The CSV file name takes the device ID the main window read when it connected.
            this.connect();
            Assert.Equal("87654321", this.m_Ui.Do(() => this.m_Ui.Controller.DataMan.DeviceInfo.DeviceID));

            // The session already holds the manufacturing level, so no password is asked.
            m = this.openMaintenance(null);
            this.press(m, m.tabPage_InitializeDeviceSetting, m.button_InitializeDeviceSetting);
            this.m_Ui.Answer("Yes");
            Assert.Equal(Completed, this.m_Ui.Answer());
            // Initialize resets the Device: the ID becomes all zeros, the adjustment values equal
            // the factory set, the accumulated count is 0 and no days remain.
            Dictionary<string, object> state = this.m_Device.State;
            Assert.Equal("00000000", state["device_id"]);
            Assert.Equal(((Dictionary<string, object>)state["factory"])["adjustment"], state["adjustment"]);
            Assert.Equal(0, state["accumulated_count"]);
            Assert.Empty((ArrayList)state["days"]);
            this.close(m);
        }

        [Fact]
        public void LostDevice_ShowsTheFailure_ClosesMaintenance_AndLeavesTheMainWindowNotConnected()
        {
            SubFormMaintenance m = this.openMaintenance("design");
            // The Device is disposed before the press, so the request has no line.
            this.m_Device.Dispose();
            this.press(m, m.tabPage_AdjustmentValue, m.button_GetAdjustmentValue);
            // Up to 40 seconds are allowed for the failure message.
            Assert.Equal("Communication with the device failed. Please try again later.", this.m_Ui.Answer("OK", 40000));
            // After the failure, the maintenance screen closes itself, the main window falls back
            // to NoDevice, and the maintenance menu is disabled.
            this.m_Ui.WaitFor(() => m.IsDisposed);
            Assert.Equal(FormMainController.IDs.NoDevice, this.m_Ui.State);
            Assert.False(this.m_Ui.Do(() => this.m_Ui.Form.Menu_Setting_Maintenance.Enabled));
        }
    }

    /// <summary>
    /// How DeviceIF reads the 16 adjustment replies: exponent form, an empty reply as 0 (as
    /// TestClass reads it), one bad value failing the whole read. Each read runs the stand-in on a
    /// copy of its sample data with the test's own adjustment values.
    /// </summary>
    public sealed class AdjustmentReplyTests : IDisposable
    {
        /// <summary>
        /// The directory is named by process id, so every test of this class in one process shares
        /// it.
        /// </summary>
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "bacteria-test-adjustment-" + Process.GetCurrentProcess().Id);

        public void Dispose()
        {
            // "stop" runs with the same DEVICE_DIR, so it reaches the instance that "start" began.
            this.standIn("stop");
            Directory.Delete(this.m_Dir, true);
        }

        /// <summary>Runs stubs/device.sh with this test's own DEVICE_DIR; returns the port it prints.</summary>
        private string standIn(string args)
        {
            ProcessStartInfo info = new ProcessStartInfo("sh", Path.Combine(Device.Root, "stubs", "device.sh") + " " + args);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            // DEVICE_DIR points the script at this class's own directory.
            info.EnvironmentVariables["DEVICE_DIR"] = this.m_Dir;
            info.EnvironmentVariables.Remove("LD_PRELOAD");
            using (Process p = Process.Start(info))
            {
                // The port is taken from the first output line that starts with "PORT=".
                string port = p.StandardOutput.ReadToEnd().Split('\n').FirstOrDefault(l => l.StartsWith("PORT="));
                p.WaitForExit();
                // Substring(5) drops the five characters of "PORT=". With no such line, the result
                // is null.
                return (port == null) ? null : port.Substring(5);
            }
        }

        /// <summary>Starts the stand-in with the changed adjustment values and reads them through DeviceIF.</summary>
        private Tuple<bool, Data.AdjustmentParam> read(Action<ArrayList> change)
        {
            JavaScriptSerializer json = new JavaScriptSerializer();
            // The sample data is loaded, its adjustment list changed, and written as data.json for
            // the start.
            Dictionary<string, object> data = json.Deserialize<Dictionary<string, object>>(File.ReadAllText(Path.Combine(Device.Root, "stubs", "device_data.json")));
            change((ArrayList)data["adjustment"]);
            Directory.CreateDirectory(this.m_Dir);
            File.WriteAllText(Path.Combine(this.m_Dir, "data.json"), json.Serialize(data));
            string port = this.standIn("start " + Path.Combine(this.m_Dir, "data.json"));
            using (Mid.DeviceIF.DeviceIF mid = new Mid.DeviceIF.DeviceIF())
            {
                TaskCompletionSource<bool> opened = new TaskCompletionSource<bool>();
                mid.OpenDevice(r => opened.SetResult(r), port);
                // Each step is given 10 seconds: the open must succeed, and the adjustment
                // callback must run.
                Assert.True(opened.Task.Wait(10000) && opened.Task.Result);
                TaskCompletionSource<Tuple<bool, Data.AdjustmentParam>> reply = new TaskCompletionSource<Tuple<bool, Data.AdjustmentParam>>();
                mid.GetAdjustmentParam((r, a) => reply.SetResult(Tuple.Create(r, a)));
                Assert.True(reply.Task.Wait(10000));
                return reply.Task.Result;
            }
        }

        [Fact]
        public void GetAdjustmentParam_ReadsExponentForm_AnEmptyReplyAsZero_AndFailsOnOneBadValue()
        {
            // Index 1 becomes empty and index 15 becomes -2.5E+001. The read still succeeds,
            // giving 0 for the first and -25 for the second.
            Tuple<bool, Data.AdjustmentParam> got = this.read(a => { a[1] = ""; a[15] = "-2.5E+001"; });
            Assert.True(got.Item1);
            Assert.Equal(0m, got.Item2.IqDenatsuHenkanKeisuB3M);
            // Index 2 is left as sampled and reads 0.0000235.
            Assert.Equal(0.0000235m, got.Item2.IqDenatsuHenkanKeisuADoudenritsu);
            Assert.Equal(-25m, got.Item2.SanMHz_1shinpukuSeeteiKeisu);

            // A single unparsable value at index 9 fails the whole read, and the callback gets
            // false and null.
            got = this.read(a => a[9] = "1.2.3");
            Assert.False(got.Item1);
            Assert.Null(got.Item2);
        }
    }
}
