/*
 * Drives the program's main window and its DeviceIF and TestClass layers against a Device started
 * for each test. Results are checked against Device.State, the window's controls and day grid, or
 * the CSV files written to a temp directory. Most tests first go through connect, which picks the
 * Device's port in the connection dialog. They then click buttons and menu items, read the text
 * that ui.Answer returns, and use waitState to poll the controller's NowState until the job is
 * over. Lower-level tests call DeviceIF or TestClass directly through call<T>, which turns a
 * callback into a blocking wait. One test paces every reply by hand with Line.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App.FormApp.Sub;
using App.Setting;
using App.StateControler;
using BacteriaCounter.App.MultilingualString.Resources;
using Mid.DeviceIF;
using Xunit;

namespace BacteriaCounter.Tests
{
    /// <summary>
    /// The main window's data jobs through the real program against the device stand-in: connect,
    /// check days, get data to CSV, cancel, save again, delete all, and a device lost on the way.
    /// </summary>
    public class MainJobsTests : IDisposable
    {
        /// <summary>
        /// The directory is created while the instance is built, so it exists before any test body
        /// runs. xUnit builds one instance per test, and the GUID in the name keeps the instances
        /// apart.
        /// </summary>
        private readonly string m_Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "mainjobs-" + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>
        /// The directory is deleted recursively, taking every CSV and other file the test left in
        /// it.
        /// </summary>
        public void Dispose()
        {
            Directory.Delete(this.m_Dir, true);
        }

        [Fact]
        public void Connect_ShowsDeviceInfoAndDays_RemembersThePort_AndAPortWithNothingBehindFails()
        {
            using (Device dev = new Device())
            {
                string port = dev.Port;
                using (Ui ui = new Ui())
                {
                    // With no port to offer, OK cannot be pressed.
                    Assert.False(ui.Do(() =>
                    {
                        // This dialog is built with an empty port list. OK's Enabled is read while
                        // the form is still alive inside the using.
                        using (Form none = new SubFormConnection(new List<string>(), null))
                        {
                            return ((Button)Ui.Field(none, "button_Ok")).Enabled;
                        }
                    }));
                    // The first Ui connects. Its checks compare the two info boxes with the
                    // Device's counts and each day row with the Device's days.
                    connect(ui, port);
                    Assert.Equal(deviceInfo(dev), infoTexts(ui));
                    List<Dictionary<string, object>> days = ((ArrayList)dev.State["days"]).Cast<Dictionary<string, object>>().ToList();
                    // Both sides become one string per day: the short date, a space and the record
                    // count. Order and counts must therefore match; for example, a day with 3
                    // records reads as its short date followed by " 3".
                    Assert.Equal(days.Select(d => DateTime.Parse((string)d["date"]).ToShortDateString() + " " + ((ArrayList)d["records"]).Count),
                        ui.Do(() => ui.Controller.DataMan.DateIndexList.Select(d => d.DateAndTime + " " + d.DataNums).ToList()));
                    // The grid shows one row for each day in DateIndexList.
                    Assert.Equal(days.Count, ui.Do(() => ui.Form.dataGridViewDateIndex.Rows.Count));
                    // The connected port is kept in UserSettings.SelectedComName. The second Ui
                    // relies on it for the preselected item checked next.
                    Assert.Equal(port, UserSettings.SelectedComName.Value);
                }
                using (Ui next = new Ui())
                {
                    SubFormConnection dialog = openConnection(next);
                    Assert.Equal(port, next.Do(() => ((ComboBox)Ui.Field(dialog, "comboBox_Com")).SelectedItem));
                    // The device goes away before OK: the failure message, and the dialog stays open.
                    dev.Dispose();
                    pressOk(next, dialog, port);
                    // The program's message puts the port name in place of the template's <<0>>
                    // mark, so the expected text is built the same way.
                    Assert.Equal(MultilingualStrings.MessageEx_FailStartConnection.Replace("<<0>>", port), next.Answer());
                    Assert.True(next.Do(() => dialog.Visible));
                    Assert.Equal(FormMainController.IDs.NoDevice, next.State);
                    // A failed connect leaves the dialog up, so it is cancelled before the second
                    // Ui is disposed.
                    cancel(next, dialog);
                }
            }
        }

        [Fact]
        public void CheckDays_MenuActsOnTheSelectedRows_AndTheCheckBoxColumnChecksOneDay()
        {
            using (Device dev = new Device())
            using (Ui ui = new Ui())
            {
                connect(ui, dev.Port);
                Func<bool[]> checkedDays = () => ui.Do(() => ui.Controller.DataMan.DateIndexList.Select(d => d.Checked).ToArray());

                // Rows 1 and 2 are selected, so Check marks exactly those two of the four days.
                select(ui, 1, 2);
                ui.Do(() => ui.Form.toolStripMenuItem_Check.PerformClick());
                Assert.Equal(new[] { false, true, true, false }, checkedDays());

                // SelectAll selects all four rows, and Check then marks every day.
                ui.Do(() => ui.Form.toolStripMenuItem_SelectAll.PerformClick());
                Assert.Equal(4, ui.Do(() => ui.Form.dataGridViewDateIndex.SelectedRows.Count));
                ui.Do(() => ui.Form.toolStripMenuItem_Check.PerformClick());
                Assert.Equal(new[] { true, true, true, true }, checkedDays());

                // With rows 0 and 2 selected, Cancel unchecks just those: true,true,true,true
                // becomes false,true,false,true.
                select(ui, 0, 2);
                ui.Do(() => ui.Form.toolStripMenuItem_Cancel.PerformClick());
                Assert.Equal(new[] { false, true, false, true }, checkedDays());

                // Ticking a box, then clicking another day's date, as a user does.
                click(ui, 0, "Checked");
                // Only row 0 changes, to true. The click on row 3's date leaves that row's check
                // as it was.
                click(ui, 3, "DateAndTime");
                Assert.Equal(new[] { true, true, false, true }, checkedDays());
            }
        }

        [Fact]
        public void GetData_SavesTheCheckedDaysRecordsAsCsv_SaveAgainWritesThemToo_AndConfirmShowsTheFile()
        {
            using (Device dev = new Device())
            using (Ui ui = new Ui())
            {
                connect(ui, dev.Port);
                // With no day checked, Get Data stops at once with the no-selection message.
                ui.Post(() => ui.Form.buttonGetData.PerformClick());
                Assert.Equal(MultilingualStrings.MessageEx_NoSelectedDateIndex, ui.Answer());

                // Days 0 and 2 are checked, so their records are the ones fetched and saved.
                select(ui, 0, 2);
                ui.Do(() => ui.Form.toolStripMenuItem_Check.PerformClick());
                ui.Post(() => ui.Form.buttonGetData.PerformClick());
                // The save dialog is found by the name of its window type.
                Form save = ui.WaitForm(f => f.GetType().Name == "DialogForm");
                // The suggested file name is today's date as yyyyMMdd, an underscore and the
                // Device's device_id.
                Assert.Equal(DateTime.Now.ToString("yyyyMMdd") + "_" + dev.State["device_id"], ui.Do(() => fileNameBox(save).Text));
                // The percent label reads 100% while the save dialog is still waiting, so every
                // record was fetched before the save.
                Assert.Equal("100%", ui.Do(() => ui.Form.toolStripStatusLabel_Percent.Text));
                string got = Path.Combine(this.m_Dir, "got.csv");
                ui.AnswerFileDialog(got);
                Assert.Equal(MultilingualStrings.MessageEx_FileSaved, ui.Answer());
                // The CSV is read only once the state is back to Ready, after the saved message
                // has been answered.
                waitState(ui, FormMainController.IDs.Ready);
                // expectedRows builds the rows of days 0 and 2 from Device.State, in the order the
                // CSV holds them.
                Assert.Equal(expectedRows(ui, dev, 0, 2), csvRows(got));

                // Save Again asks for a new file. Its rows must equal the first file's rows.
                ui.Post(() => ui.Form.button_DataSave.PerformClick());
                string again = Path.Combine(this.m_Dir, "again.csv");
                ui.AnswerFileDialog(again);
                Assert.Equal(MultilingualStrings.MessageEx_FileSaved, ui.Answer());
                Assert.Equal(csvRows(got), csvRows(again));

                // Confirm opens a file dialog that names the last saved file and starts in that
                // file's directory.
                ui.Post(() => ui.Form.buttonConfirmSavedData.PerformClick());
                Form open = ui.WaitForm(f => f.GetType().Name == "DialogForm");
                Assert.Equal("again.csv", ui.Do(() => fileNameBox(open).Text));
                Assert.Equal(this.m_Dir, ui.Do(() => ((OpenFileDialog)Ui.Field(ui.Form, "openFileDialogMain")).InitialDirectory));
                cancel(ui, open);
                // Cancelling the open dialog leaves the main window in Ready.
                Assert.Equal(FormMainController.IDs.Ready, ui.State);
            }
        }

        [Fact]
        public void CancelGetData_ReturnsToReadyWithTheCancelMessage_AndSavesNothing()
        {
            using (Device dev = new Device())
            using (Ui ui = new Ui())
            {
                connect(ui, dev.Port);
                checkAll(ui);
                // Both clicks before the first reply is handled: that reply finds the cancel.
                ui.Do(() =>
                {
                    ui.Form.buttonGetData.PerformClick();
                    ui.Form.buttonCancelGetData.PerformClick();
                });
                Assert.Equal(MultilingualStrings.MessageEx_CancelProcessing, ui.Answer());
                waitState(ui, FormMainController.IDs.Ready);
                // This half-second pause gives any save dialog that follows the cancel time to
                // appear before the check that none is visible.
                Thread.Sleep(500);
                Assert.False(ui.Do(() => new ArrayList(Application.OpenForms).Cast<Form>().Any(f => f.Visible && f.GetType().Name == "DialogForm")));
                // After a cancel nothing is kept: no records, no save path, Save Again disabled,
                // and the percent label back at 0%.
                Assert.Empty(ui.Do(() => ui.Controller.DataMan.MeasuredDataList));
                Assert.Null(ui.Do(() => ui.Controller.DataMan.FileSavePath));
                Assert.False(ui.Do(() => ui.Form.button_DataSave.Enabled));
                Assert.Equal("0%", ui.Do(() => ui.Form.toolStripStatusLabel_Percent.Text));
            }
        }

        [Fact]
        public void DeleteAll_AfterConfirmEmptiesTheDevice_RereadsItsInfo_AndThenThereIsNoData()
        {
            using (Device dev = new Device())
            using (Ui ui = new Ui())
            {
                connect(ui, dev.Port);
                // The delete button sits on its own tab, so that tab is shown first.
                ui.Do(() => ui.Form.tabControlMain.SelectedTab = ui.Form.tabPageDeleteData);
                string[] before = deviceInfo(dev);
                ui.Post(() => ui.Form.button_DeleteAllDeviceData.PerformClick());
                // Answering No to the confirmation must leave the Device's counts as they were.
                Assert.Equal(MultilingualStrings.MessageEx_ConfirmDeleteAllDeviceData, ui.Answer("No"));
                Assert.Equal(before, deviceInfo(dev));

                ui.Post(() => ui.Form.button_DeleteAllDeviceData.PerformClick());
                // After Yes, the test waits for the completion box so that the percent label is
                // read while that box is still up, before it is answered.
                ui.Answer("Yes");
                ui.WaitForm(f => f.GetType().Name == "MessageBoxForm");
                Assert.Equal("100%", ui.Do(() => ui.Form.toolStripStatusLabel_Percent.Text));
                Assert.Equal(MultilingualStrings.MessageEx_ProcessingCompleted, ui.Answer());
                waitState(ui, FormMainController.IDs.Ready);
                // The record count drops to 0 while the accumulated count stays the same, both on
                // the Device and in the window's two boxes.
                Assert.Equal("0", deviceInfo(dev)[0]);
                Assert.Equal(new[] { "0", before[1] }, infoTexts(ui));
                // With nothing left, the delete grid is empty and the delete button is disabled.
                Assert.Equal(0, ui.Do(() => ui.Form.dataGridViewDelete.Rows.Count));
                Assert.False(ui.Do(() => ui.Form.button_DeleteAllDeviceData.Enabled));

                // Back on the get-data tab, Get Data now reports that the device holds no data.
                ui.Do(() => ui.Form.tabControlMain.SelectedTab = ui.Form.tabPageGetData);
                ui.Post(() => ui.Form.buttonGetData.PerformClick());
                Assert.Equal(MultilingualStrings.MessageEx_NoDataInDevice, ui.Answer());
            }
        }

        [Fact]
        public void DeviceLostDuringGetData_EndsInTheFailureMessageAndNoDevice_AndReconnectingWorks()
        {
            using (Ui ui = new Ui())
            {
                using (Device dev = new Device())
                {
                    connect(ui, dev.Port);
                    checkAll(ui);
                    // The Device is disposed in the same call as the click, so the request that
                    // was just sent loses its line.
                    ui.Do(() =>
                    {
                        ui.Form.buttonGetData.PerformClick();
                        dev.Dispose();
                    });
                    Assert.Equal(MultilingualStrings.MessageEx_FailConnectionWithProcessing, ui.Answer());
                    // The controller ends in NoDevice and clears the info boxes, the day list and
                    // the save path.
                    waitState(ui, FormMainController.IDs.NoDevice);
                    Assert.Equal(new[] { "", "" }, infoTexts(ui));
                    Assert.Empty(ui.Do(() => ui.Controller.DataMan.DateIndexList));
                    Assert.Null(ui.Do(() => ui.Controller.DataMan.FileSavePath));
                }
                // The stand-in comes back (on the same port name when it is free): connecting works again.
                using (Device dev = new Device())
                {
                    // Reconnecting with the same Ui shows the new Device's counts.
                    connect(ui, dev.Port);
                    Assert.Equal(deviceInfo(dev), infoTexts(ui));
                }
            }
        }

        [Fact]
        public void ComPort_JoinsFramesLongerThanOneRead_AndAHungUpLineFailsTheNextRequestAtOnce()
        {
            using (DeviceIF mid = new DeviceIF())
            {
                using (Device dev = new Device())
                {
                    // DeviceIF is used here without the window; each step waits on its callback
                    // through call<T>.
                    Assert.True(call<bool>(done => mid.OpenDevice(r => done(r), dev.Port)));
                    // Two 256-byte blocks: each Result frame is 516 bytes, longer than one read.
                    List<byte> bytes = call<List<byte>>(done => mid.ReadEEPROM((r, b) => done(r ? b : null), new Data.AreaInfo(0x1E00, 0x200)));
                    // The Device keeps its EEPROM as a hex string of two characters per byte, so
                    // address and size are doubled. Address 0x1E00 starts at character 0x3C00, and
                    // 0x200 bytes span 0x400 characters.
                    Assert.Equal(((string)dev.State["eeprom"]).Substring(0x1E00 * 2, 0x200 * 2), string.Concat(bytes.Select(b => b.ToString("X2"))));
                }
                // With the Device gone, the next request must fail with null info in under 5
                // seconds.
                DateTime start = DateTime.Now;
                Assert.Null(call<Data.DeviceInfo>(done => mid.GetDeviceInfo((r, info) => done(r ? info : null))));
                Assert.True(DateTime.Now - start < TimeSpan.FromSeconds(5), "the lost line was noticed only by the timeout");
                // A new Device, opened on the same DeviceIF, must answer with its own device ID.
                using (Device dev = new Device())
                {
                    Assert.True(call<bool>(done => mid.OpenDevice(r => done(r), dev.Port)));
                    Assert.Equal(dev.State["device_id"], call<Data.DeviceInfo>(done => mid.GetDeviceInfo((r, info) => done(r ? info : null))).DeviceID);
                }
            }
        }

        [Fact]
        public void DeviceIF_ARequestMadeWhileAResultIsAwaitedIsAnsweredAsFailed_AndOpeningAnotherPortEndsTheOldLoop()
        {
            // Line plays the device here, so each reply goes out only when the test calls Answer.
            using (Line line = new Line(Path.Combine(this.m_Dir, "line")))
            using (DeviceIF mid = new DeviceIF())
            {
                // The open is answered inside the same request action with an ACK and no Result,
                // so the reply comes after the request.
                Assert.True(call<bool>(done => { mid.OpenDevice(r => done(r), line.Port); line.Answer(0x60, "OK", null); }));

                // The clock request is acknowledged; its Result has not come yet.
                mid.GetClockTime((r, t) => { });
                line.Answer(0x84, "OK", null);
                Thread.Sleep(500);
                // While the first clock request still awaits its Result, GetDeviceInfo's callback
                // receives false.
                Assert.False(call<bool>(done => mid.GetDeviceInfo((r, d) => done(r))));

                // This clock request gets both an ACK and a Result. DeviceIF parses the Result
                // text into the DateTime compared below.
                DateTime? clock = call<DateTime?>(done => { mid.GetClockTime((r, t) => done(r ? t : null)); line.Answer(0x84, "OK", "2026/01/02 03:04:05"); });
                Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), clock);

                // The first port's private loop thread is taken by reflection before the failed
                // open, so it can be joined after Dispose.
                Thread loop = (Thread)typeof(DeviceIF).GetField("thread1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(mid);
                // No port stands behind this path, so the open fails.
                Assert.False(call<bool>(done => mid.OpenDevice(r => done(r), Path.Combine(this.m_Dir, "nothing"))));
                mid.Dispose();
                Assert.True(loop.Join(5000), "the first port's loop still runs");
            }
        }

        [Fact]
        public void TestClass_ListsTheDevicesDays_EachWithItsOwnDateAndCount()
        {
            using (Device dev = new Device())
            using (Mid.FileIF.TestClass mid = new Mid.FileIF.TestClass())
            {
                // TestClass is opened on the Device's port in the same way as DeviceIF.
                Assert.True(call<bool>(done => mid.OpenDevice(r => done(r), dev.Port)));
                List<Data.DateIndex> days = call<List<Data.DateIndex>>(done => mid.GetDateIndexList((r, l) => done(r ? l : null)));
                Assert.NotNull(days);
                // Each day becomes date#count. The listed date is formatted as yyyy/MM/dd with the
                // invariant culture, and the assertion needs it to equal the Device's raw date
                // string.
                List<string> expected = ((ArrayList)dev.State["days"]).Cast<Dictionary<string, object>>().Select(d => d["date"] + "#" + ((ArrayList)d["records"]).Count).ToList();
                Assert.Equal(expected, days.Select(d => d.DateAndTime.Value.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "#" + d.DataNums).ToList());
            }
        }

        #region helpers

        /// <summary>Starts a DeviceIF request and waits for its callback's value.</summary>
        private static T call<T>(Action<Action<T>> request)
        {
            // The callback stores the value before it sets the event, so the value is in place
            // once Wait returns. A request whose callback never runs fails the test after 40
            // seconds. For example, call<bool>(done => mid.OpenDevice(r => done(r), port)) returns
            // the r that OpenDevice passes to its callback.
            T result = default(T);
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                request(r => { result = r; done.Set(); });
                Assert.True(done.Wait(40000), "no answer");
            }
            return result;
        }

        private static SubFormConnection openConnection(Ui ui)
        {
            // The menu opens the connection dialog, which is returned once it appears.
            ui.Post(() => ui.Form.Menu_Connection_Connection.PerformClick());
            return ui.WaitForm<SubFormConnection>();
        }

        private static void pressOk(Ui ui, SubFormConnection dialog, string port)
        {
            // Choosing the port and pressing OK are posted together, so the combo already holds
            // the port when OK is handled.
            ui.Post(() =>
            {
                ((ComboBox)Ui.Field(dialog, "comboBox_Com")).SelectedItem = port;
                ((Button)Ui.Field(dialog, "button_Ok")).PerformClick();
            });
        }

        /// <summary>Connects through the dialog; a failure message is answered and fails the test.</summary>
        private static void connect(Ui ui, string port)
        {
            SubFormConnection dialog = openConnection(ui);
            // The port must be among the dialog's items before it can be chosen.
            Assert.Contains(port, ui.Do(() => ((ComboBox)Ui.Field(dialog, "comboBox_Com")).Items.Cast<string>().ToList()));
            pressOk(ui, dialog, port);
            // The wait ends on either outcome: the dialog has closed on success, or a message box
            // has appeared over it on failure.
            ui.WaitFor(() => !dialog.Visible || new ArrayList(Application.OpenForms).Cast<Form>().Any(f => f.Visible && f.GetType().Name == "MessageBoxForm"));
            // A dialog that is still shown means the connect failed. Its message is read, the
            // dialog is cancelled, and the test fails with that message.
            if (ui.Do(() => dialog.Visible))
            {
                string message = ui.Answer();
                cancel(ui, dialog);
                Assert.Fail(message);
            }
            // On success, the controller must reach Ready before the caller goes on.
            waitState(ui, FormMainController.IDs.Ready);
        }

        private static void cancel(Ui ui, Form dialog)
        {
            // The Cancel button is matched by its localized text or by plain "Cancel", which
            // covers both the program's dialogs and the file dialog.
            ui.Post(() => Ui.Buttons(dialog).First(b => b.Text == MultilingualStrings.Form_Button_Cancel || b.Text == "Cancel").PerformClick());
            ui.WaitFor(() => !dialog.Visible);
        }

        private static void waitState(Ui ui, FormMainController.IDs id)
        {
            // The controller's current state id is polled until it equals the id given.
            ui.WaitFor(() => ui.Controller.NowState.Id == id);
        }

        /// <summary>The stand-in's record count and accumulated count.</summary>
        private static string[] deviceInfo(Device dev)
        {
            Dictionary<string, object> state = dev.State;
            // The counts become strings so they compare directly with infoTexts, in the same
            // order: record count first, then accumulated count.
            return new[] { state["data_count"].ToString(), state["accumulated_count"].ToString() };
        }

        private static string[] infoTexts(Ui ui)
        {
            return ui.Do(() => new[] { "textBox_TotalInspectionNums", "textBox_AccumlatedInspectionNums" }.Select(n => ((TextBox)Ui.Field(ui.Form, n)).Text).ToArray());
        }

        private static void select(Ui ui, params int[] rows)
        {
            ui.Do(() =>
            {
                // Clearing the selection first leaves only the given rows selected.
                ui.Form.dataGridViewDateIndex.ClearSelection();
                foreach (int row in rows)
                {
                    ui.Form.dataGridViewDateIndex.Rows[row].Selected = true;
                }
            });
        }

        private static void checkAll(Ui ui)
        {
            // All rows are selected and then checked, so every day is fetched.
            ui.Do(() => ui.Form.toolStripMenuItem_SelectAll.PerformClick());
            ui.Do(() => ui.Form.toolStripMenuItem_Check.PerformClick());
        }

        /// <summary>A left click on a cell of the day list, as the grid receives it.</summary>
        private static void click(Ui ui, int row, string property)
        {
            ui.Do(() =>
            {
                DataGridView grid = ui.Form.dataGridViewDateIndex;
                // The column is found by the property it binds, not by its position.
                int column = grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == property).Index;
                Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
                // The event points at the cell's centre; for example, a cell at X 100 with width
                // 60 is clicked at X 130.
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
                // The protected handlers are run by reflection in the order of a real click: down,
                // up, then click.
                foreach (string name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                {
                    typeof(DataGridView).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { e });
                }
            });
        }

        private static ComboBox fileNameBox(Form dialog)
        {
            // The file name box is the editable ComboBox in the file dialog. The exact type check
            // passes over controls derived from ComboBox.
            return Ui.Controls(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
        }

        /// <summary>The CSV's rows without the read time, comma-joined; its header is checked on the way.</summary>
        private static List<string> csvRows(string path)
        {
            string[] lines = File.ReadAllLines(path);
            // Each header name is looked up in the CSV_Column_ resources for its key, so the check
            // follows the program's language.
            string[] header = "DeviceID NumOfAccumlationMeasurement UserCounter MeasuredDateAndTime TotalOfBacteria BacteriaLevel ErrorInfo Gender Age ID DataGettingDateAndTime"
                .Split(' ').Select(k => MultilingualStrings.ResourceManager.GetString("CSV_Column_" + k)).ToArray();
            // The delimiter is the character just after the first header name; a first name of 9
            // characters puts it at index 9.
            char delimiter = lines[0][header[0].Length];
            Assert.Equal(string.Join(delimiter.ToString(), header), lines[0]);
            // Each row loses its last field, the read time, and its delimiters become commas; for
            // example, a;b;c;t becomes a,b,c.
            return lines.Skip(1).Select(l => l.Substring(0, l.LastIndexOf(delimiter)).Replace(delimiter, ',')).ToList();
        }

        /// <summary>The stand-in's records of the given days, in the order the CSV holds them.</summary>
        private static List<string> expectedRows(Ui ui, Device dev, params int[] days)
        {
            Dictionary<string, object> state = dev.State;
            List<string> rows = new List<string>();
            foreach (int day in days)
            {
                Dictionary<string, object> d = (Dictionary<string, object>)((ArrayList)state["days"])[day];
                foreach (Dictionary<string, object> r in (ArrayList)d["records"])
                {
                    // The day's date and the record's time are joined, then reformatted to the
                    // CSV's form.
                    string when = DateTime.Parse(d["date"] + " " + r["time"]).ToString("yyyy/MM/dd HH:mm:ss");
                    // The fields follow the header's order, without the read time.
                    rows.Add(string.Join(",", state["device_id"], r["no"], r["user"], when, r["total"], r["level"], r["error"], r["gender"], r["age"], r["id"]));
                }
            }
            // The older CSV format (the default) holds the records in reverse order.
            if (!ui.Do(() => ui.Controller.CsvFormatInTheNewer))
            {
                rows.Reverse();
            }
            return rows;
        }

        #endregion
    }
}
