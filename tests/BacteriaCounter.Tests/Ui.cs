using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App.FormApp.Main;
using App.MultilingualString;
using App.Setting;
using App.StateControler;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BacteriaCounter.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does, with the main window on a thread of its own, and
    /// lets a test click it and answer the modal dialogs it opens. Needs a display (xvfb-run).
    /// </summary>
    public sealed class Ui : IDisposable
    {
        private static bool s_Initialized;
        private readonly Thread m_Thread;
        private readonly ManualResetEventSlim m_Shown = new ManualResetEventSlim();

        public FormMain Form { get; private set; }

        public Ui()
        {
            this.m_Thread = new Thread(() =>
            {
                if (!s_Initialized)
                {
                    UserSettings.Initialize();
                    MultilingualStringBoss.Initialize();
                    MultilingualMessageBox.Initialize();
                    s_Initialized = true;
                }
                this.Form = new FormMain();
                this.Form.Shown += (s, e) => this.m_Shown.Set();
                Application.Run(this.Form);
            });
            this.m_Thread.SetApartmentState(ApartmentState.STA);
            this.m_Thread.Start();
            Assert.True(this.m_Shown.Wait(30000), "main window not shown");
            this.WaitFor(() => this.State == FormMainController.IDs.NoDevice);
        }

        public FormMainController Controller
        {
            get { return (FormMainController)Field(this.Form, "m_Controller"); }
        }

        public FormMainController.IDs State
        {
            get { return this.Do(() => this.Controller.NowState.Id); }
        }

        public static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>Runs f on the UI thread and waits for it; f must not open a modal dialog.</summary>
        public T Do<T>(Func<T> f)
        {
            return (T)this.Form.Invoke(f);
        }

        public void Do(Action a)
        {
            this.Form.Invoke(a);
        }

        /// <summary>Runs a on the UI thread without waiting: for clicks that open a modal dialog.</summary>
        public void Post(Action a)
        {
            this.Form.BeginInvoke(a);
        }

        public void WaitFor(Func<bool> condition, int timeoutMs = 60000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!this.Do(condition))
            {
                Assert.True(DateTime.Now < end, "timed out waiting");
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Waits for an open form of this window's thread, other than the main window, that
        /// matches, and returns it (a window left open by an earlier failed test is not taken).
        /// </summary>
        public Form WaitForm(Func<Form, bool> match, int timeoutMs = 60000)
        {
            Form found = null;
            this.WaitFor(() =>
            {
                found = new ArrayList(Application.OpenForms).Cast<Form>().LastOrDefault(f => f != this.Form && !f.InvokeRequired && f.Visible && match(f));
                return found != null;
            }, timeoutMs);
            return found;
        }

        public T WaitForm<T>() where T : Form
        {
            return (T)this.WaitForm(f => f is T);
        }

        /// <summary>Waits for a message box, presses the button with the given text, returns its message.</summary>
        public string Answer(string button = "OK", int timeoutMs = 60000)
        {
            Form box = this.WaitForm(f => f.GetType().Name == "MessageBoxForm", timeoutMs);
            string text = this.Do(() => (string)Field(box, "msgbox_text"));
            this.Post(() => Buttons(box).First(b => b.Text == button).PerformClick());
            this.WaitFor(() => !box.Visible);
            return text;
        }

        /// <summary>Answers the save or open file dialog with a path.</summary>
        public void AnswerFileDialog(string path)
        {
            Form dialog = this.WaitForm(f => f.GetType().Name == "DialogForm");
            this.Post(() =>
            {
                Controls(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Buttons(dialog).First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            });
            this.WaitFor(() => !dialog.Visible);
        }

        public static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control k in Controls(c))
                {
                    yield return k;
                }
            }
        }

        public static IEnumerable<Button> Buttons(Control parent)
        {
            return Controls(parent).OfType<Button>();
        }

        /// <summary>Closes the main window as the user does (settings are saved on the way).</summary>
        public void Dispose()
        {
            if (this.m_Thread.IsAlive)
            {
                this.Post(() => this.Form.Close());
                this.m_Thread.Join(30000);
            }
        }
    }
}
