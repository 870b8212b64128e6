/*
 * Drives the program through Ui to check its start and first dialogs, and exercises
 * ApplicationController with a logging state. Recursive walks collect control, menu item and grid
 * header texts for inspection. Dialogs opened by menu clicks are reached by posting the click,
 * waiting for the form and pressing its button, after which the main state must still be NoDevice.
 * Window bounds are checked across two Ui instances, the first closed before the second starts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using App.FormApp.Sub;
using App.StateControler;
using App.StateControler.Base;
using Xunit;

namespace BacteriaCounter.Tests
{
    /// <summary>
    /// The program starts: splash, main window not connected, version dialog, connection dialog,
    /// window settings kept; and the state machine's rules.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// Yields each nested control's Text, plus all ToolStrip items at any depth and every
        /// DataGridView column header.
        /// </summary>
        private static IEnumerable<string> texts(Control parent)
        {
            foreach (Control c in Ui.Controls(parent))
            {
                yield return c.Text;
                if (c is ToolStrip)
                {
                    foreach (ToolStripItem item in items(((ToolStrip)c).Items))
                    {
                        yield return item.Text;
                    }
                }
                if (c is DataGridView)
                {
                    foreach (DataGridViewColumn column in ((DataGridView)c).Columns)
                    {
                        yield return column.HeaderText;
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first: an item comes before its drop-down items.
        /// </summary>
        private static IEnumerable<ToolStripItem> items(ToolStripItemCollection collection)
        {
            foreach (ToolStripItem item in collection)
            {
                yield return item;
                if (item is ToolStripDropDownItem)
                {
                    foreach (ToolStripItem sub in items(((ToolStripDropDownItem)item).DropDownItems))
                    {
                        yield return sub;
                    }
                }
            }
        }

        [Fact]
        public void Start_ShowsTheSplash_ThenTheMainWindowNotConnected_WithResourceTexts()
        {
            bool splashSeen = false;
            bool watching = true;
            // Ui's constructor blocks until the main window is shown, so the splash must be
            // spotted meanwhile by polling Application.OpenForms from another thread.
            Thread watcher = new Thread(() =>
            {
                while (watching && !splashSeen)
                {
                    try
                    {
                        // The list is copied while the UI thread may be opening or closing forms;
                        // a failed read is ignored and polling continues.
                        splashSeen = new ArrayList(Application.OpenForms).OfType<SubFormSplash>().Any();
                    }
                    catch (InvalidOperationException)
                    {
                    }
                    Thread.Sleep(20);
                }
            });
            watcher.Start();
            using (Ui ui = new Ui())
            {
                // The watcher stops once the main window is up, whether or not the splash was
                // seen.
                watching = false;
                watcher.Join();
                Assert.True(splashSeen);
                ui.Do(() =>
                {
                    ContextMenuStrip menu = (ContextMenuStrip)Ui.Field(ui.Form, "contextMenuStripMain");
                    // No text, including the context menu's items, may contain "**" unless it also
                    // contains the exempted marker; null texts are skipped.
                    Assert.DoesNotContain(texts(ui.Form).Concat(items(menu.Items).Select(i => i.Text)), t => t != null && t.Contains("**") && !t.Contains("開発者用"));
                    Assert.Equal(BacteriaCounter.App.MultilingualString.Resources.MultilingualStrings.Common_ApplicationName, ui.Form.Text);
                    // Not connected: the connection and version entries are enabled, while clock,
                    // maintenance, data download and deletion are not.
                    Assert.True(ui.Form.Menu_Connection_Connection.Enabled);
                    Assert.True(ui.Form.Menu_Help_Version.Enabled);
                    Assert.False(ui.Form.Menu_Setting_Clock.Enabled);
                    Assert.False(ui.Form.Menu_Setting_Maintenance.Enabled);
                    Assert.False(ui.Form.buttonGetData.Enabled);
                    Assert.False(ui.Form.button_DeleteAllDeviceData.Enabled);
                });
            }
        }

        [Fact]
        public void HelpVersion_OpensTheVersionDialog_AndOkClosesIt()
        {
            using (Ui ui = new Ui())
            {
                // Posted because the click opens a modal dialog and would block Do.
                ui.Post(() => ui.Form.Menu_Help_Version.PerformClick());
                SubFormVersionInfo dialog = ui.WaitForm<SubFormVersionInfo>();
                // The dialog must show the program assembly's version.
                ui.Do(() => Assert.Contains(texts(dialog), t => t.Contains(typeof(global::App.Program).Assembly.GetName().Version.ToString())));
                ui.Post(() => dialog.AcceptButton.PerformClick());
                ui.WaitFor(() => dialog.IsDisposed);
                Assert.Equal(FormMainController.IDs.NoDevice, ui.State);
            }
        }

        [Fact]
        public void ConnectionMenu_ListsTheMachinesSerialPorts_AndCancelCloses()
        {
            using (Ui ui = new Ui())
            {
                ui.Post(() => ui.Form.Menu_Connection_Connection.PerformClick());
                SubFormConnection dialog = ui.WaitForm<SubFormConnection>();
                // Single also asserts that the dialog has exactly one combo box.
                ComboBox ports = ui.Do(() => Ui.Controls(dialog).OfType<ComboBox>().Single());
                // The list must match the machine's serial ports in sorted order.
                Assert.Equal(SerialPort.GetPortNames().OrderBy(n => n), ui.Do(() => ports.Items.Cast<string>().ToList()));
                ui.Post(() => dialog.CancelButton.PerformClick());
                ui.WaitFor(() => dialog.IsDisposed);
                Assert.Equal(FormMainController.IDs.NoDevice, ui.State);
            }
        }

        [Fact]
        public void WindowSettings_AreKeptFromOneStartToTheNext()
        {
            // Seconds of the current minute, 0 to 59, so the bounds usually differ from those a
            // previous run left stored and the check is less likely to pass by chance.
            int shift = (int)(DateTime.Now.Ticks / TimeSpan.TicksPerSecond % 60);
            Rectangle moved = new Rectangle(20 + shift, 30 + shift, 660 + shift, 500 + shift);
            using (Ui ui = new Ui())
            {
                ui.Do(() => ui.Form.Bounds = moved);
                // Size is awaited since the change may apply later; the position is then reread as
                // actually applied.
                ui.WaitFor(() => ui.Form.Bounds.Size == moved.Size);
                moved = ui.Do(() => ui.Form.Bounds);
            }
            // Disposing the first Ui closed the window, saving its settings; this start must
            // restore the same bounds.
            using (Ui ui = new Ui())
            {
                Assert.Equal(moved, ui.Do(() => ui.Form.Bounds));
            }
        }

        /// <summary>
        /// State that logs each entry and exit into the shared list, which the base class exposes
        /// as Target.
        /// </summary>
        private class Recorded : ApplicationState<int, List<string>>
        {
            private readonly int m_Id;

            public Recorded(List<string> log, int id) : base(log)
            {
                this.m_Id = id;
            }

            public override int Id => this.m_Id;

            protected override void DoEnterAction(ApplicationState<int, List<string>> last, object userArg)
            {
                // last is null on the first entry, logged as "-".
                this.Target.Add("enter " + this.m_Id + " from " + (last == null ? "-" : last.Id.ToString()));
            }

            protected override void DoLeaveAction(ApplicationState<int, List<string>> next)
            {
                this.Target.Add("leave " + this.m_Id + " to " + next.Id);
            }
        }

        [Fact]
        public void StateMachine_LeavesBeforeEntering_RefusesReEntry_AndThrowsOnAnUnknownState()
        {
            List<string> log = new List<string>();
            ApplicationController<int, List<string>> controller = new ApplicationController<int, List<string>>(
                log, new List<ApplicationState<int, List<string>>> { new Recorded(log, 1), new Recorded(log, 2) });

            Assert.True(controller.Change(1));
            // Changing to the current state is refused and logs nothing.
            Assert.False(controller.Change(1));
            Assert.True(controller.Change(2));
            Assert.Equal(new[] { "enter 1 from -", "leave 1 to 2", "enter 2 from 1" }, log);
            // After being left, state 1 stays marked as leaved.
            Assert.True(controller.Now.Id == 2 && !controller.Now.IsLeaved && controller.Find(1).IsLeaved);
            // 3 is not registered.
            Assert.Throws<Exception>(() => controller.Change(3));
        }
    }
}
