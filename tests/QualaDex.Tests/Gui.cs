using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QualaDex.Tests
{
    /// <summary>
    /// Runs the program as Program.Main starts it, on one UI thread that every test shares, and
    /// works its windows from the test thread.
    /// </summary>
    sealed class Gui : IDisposable
    {
        public const string DevicePort = "/dev/ttyUSBstub0";
        public const string SilentPort = "/dev/ttyUSBstub1";
        static readonly BlockingCollection<Action> ui_work = new BlockingCollection<Action>();
        readonly ManualResetEventSlim ended = new ManualResetEventSlim();
        readonly ManualResetEventSlim shown = new ManualResetEventSlim();

        static Gui()
        {
            Thread ui = new Thread(() =>
            {
                foreach (Action action in ui_work.GetConsumingEnumerable())
                    action();
            });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        public Gui()
        {
            Program.password = "zk102";
            Program.firmware_version = "N/A";
            Program.logsave_path = null;
            ui_work.Add(() =>
            {
                Program_Method("Main").Invoke(null, null);
                // Main adds its error handlers at each start, and this process starts it many times.
                Application.ThreadException -= (ThreadExceptionEventHandler)Delegate.CreateDelegate(
                    typeof(ThreadExceptionEventHandler), Program_Method("Application_ThreadException"));
                AppDomain.CurrentDomain.UnhandledException -= (UnhandledExceptionEventHandler)Delegate.CreateDelegate(
                    typeof(UnhandledExceptionEventHandler), Program_Method("CurrentDomain_UnhandledException"));
                ended.Set();
            });
            Wizard = Wait<COMWizard>();
            // The wizard fills in its password box as it loads; a password typed before that can be mixed with it.
            TextBox password_box = Get<TextBox>(Wizard, "TB_PASSWORD_COMWIZARD");
            Until(() => Do(Wizard, () => password_box.IsHandleCreated && password_box.Text == Program.password));
            Do(Main, () => Main.Shown += (sender, e) => shown.Set());
        }

        static MethodInfo Program_Method(string name)
        {
            return typeof(Program).GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic);
        }

        public COMWizard Wizard { get; private set; }
        public MainForm Main { get { return Program.mainform; } }

        public static T Wait<T>(Func<T, bool> match = null, int timeout = 15000) where T : Form
        {
            for (int waited = 0; waited < timeout; waited += 50)
            {
                try
                {
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (match == null || match(f)));
                    if (form != null)
                        return form;
                }
                catch (InvalidOperationException)
                {
                    // The list changed while it was read.
                }
                Thread.Sleep(50);
            }
            throw new TimeoutException("No " + typeof(T).Name + " window; open: " + string.Join(", ",
                Application.OpenForms.Cast<Form>().Select(f => f.Text + " " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)))));
        }

        public static void Until(Func<bool> done, int timeout = 15000)
        {
            for (int waited = 0; !done(); waited += 50)
            {
                Assert.True(waited < timeout, "Timed out");
                Thread.Sleep(50);
            }
        }

        public static T Get<T>(Control control, string name) where T : Control
        {
            return (T)control.Invoke(new Func<Control>(() => control.Controls.Find(name, true).Single()));
        }

        public static void Do(Control control, Action action)
        {
            control.Invoke(action);
        }

        public static TResult Do<TResult>(Control control, Func<TResult> func)
        {
            return (TResult)control.Invoke(func);
        }

        public static void Click(Control control, string button)
        {
            Button target = Get<Button>(control, button);
            control.BeginInvoke(new Action(() => target.PerformClick()));
        }

        /// <summary>Waits for the message window, closes it and returns its text.</summary>
        public static string Message()
        {
            NewMessageBox box = Wait<NewMessageBox>(null, 30000);
            string text = Get<Label>(box, "LB_TEXT_NEWMESSAGEBOX").Text;
            Click(box, "BTN_OK_NEWMESSAGEBOX");
            Until(() => !box.Visible);
            return text;
        }

        /// <summary>Try to Connect on the port; returns the wizard's list of items and results.</summary>
        public string[] TryConnect(string port, string password)
        {
            Do(Wizard, () =>
            {
                Get<ComboBox>(Wizard, "CB_COM_COMWIZARD").SelectedItem = port;
                Get<TextBox>(Wizard, "TB_PASSWORD_COMWIZARD").Text = password;
            });
            Click(Wizard, "BTN_TRY_COMWIZARD");
            Button ok = Get<Button>(Wizard, "BTN_OK_COMWIZARD");
            Button goto_default = Get<Button>(Wizard, "BTN_GOTODEFAULT_COMWIZARD");
            ListView list = Get<ListView>(Wizard, "LV_INFO_COMWIZARD");
            // Goto Default shows before the first try too; the list fills as the try goes on.
            Until(() => Do(Wizard, () => (ok.Visible || goto_default.Visible) && list.Items.Count > 0));
            return Do(Wizard, () => list.Items.Cast<ListViewItem>().Select(i => i.Text + ": " + i.SubItems[1].Text).ToArray());
        }

        /// <summary>Connects to the device stand-in and opens the main window.</summary>
        public void Connect(string password = "zk102")
        {
            Assert.Contains("Device Sleep: Success", TryConnect(DevicePort, password));
            Click(Wizard, "BTN_OK_COMWIZARD");
            WaitMain();
        }

        /// <summary>Waits until the main window is shown with its pages.</summary>
        public void WaitMain()
        {
            Assert.True(shown.Wait(15000), "The main window was not shown");
        }

        public void GotoDefault()
        {
            Click(Wizard, "BTN_GOTODEFAULT_COMWIZARD");
            WaitMain();
        }

        /// <summary>Sets a control of the form or page as a user would.</summary>
        public static void Set(Control root, string name, object value)
        {
            Do(root, () =>
            {
                Control control = root.Controls.Find(name, true).Single();
                if (control is NumericUpDown)
                    ((NumericUpDown)control).Value = Convert.ToDecimal(value);
                else if (control is ComboBox)
                    ((ComboBox)control).SelectedIndex = (int)value;
                else if (control is CheckBox)
                    ((CheckBox)control).Checked = (bool)value;
                else
                    control.Text = (string)value;
            });
        }

        /// <summary>Picks the file in the file dialog that is open.</summary>
        public static void ChooseFile(string path)
        {
            Form dialog = Wait<Form>(f => f.GetType().Name == "DialogForm");
            Do(dialog, () =>
            {
                Control[] controls = All(dialog);
                controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
        }

        static Control[] All(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c))).ToArray();
        }

        /// <summary>Shows the named page and returns it.</summary>
        public Tracker_UC.UC Show(string name)
        {
            ListBox list = Get<ListBox>(Main, "LB_COMMAND_MAIN");
            Panel panel = Get<Panel>(Main, "PN_PAGE_MAIN");
            return Do(Main, () =>
            {
                list.SelectedItem = name;
                return (Tracker_UC.UC)panel.Controls[0];
            });
        }

        public string SendBox
        {
            get { return Do(Main, () => Get<TextBox>(Main, "TB_SEND_MAIN").Text); }
        }

        /// <summary>Clicks a main window button and returns the message it ends with.</summary>
        public string Run(string button)
        {
            Click(Main, button);
            return Message();
        }

        public string Command(string page)
        {
            Tracker_UC.UC uc = Show(page);
            return Do(Main, () => uc.Command_Context);
        }

        public bool Running
        {
            get { return !ended.IsSet; }
        }

        /// <summary>Closes the windows, so the program ends, and frees the port.</summary>
        public void Dispose()
        {
            if (Running)
            {
                Program.mainform.Invoke(new Action(() =>
                {
                    Form[] open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).Reverse().ToArray();
                    // Closing the wizard ends the program by itself.
                    COMWizard wizard = open.OfType<COMWizard>().FirstOrDefault();
                    foreach (Form form in wizard != null ? new Form[] { wizard } : open)
                        form.Close();
                }));
            }
            ended.Wait(15000);
            if (Program.mainform.sp.IsOpen)
                Program.mainform.sp.Close();
            Assert.False(Running, "The program did not end");
        }
    }
}
