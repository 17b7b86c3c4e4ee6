using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace QualaDex
{
    /// <summary>
    /// Main window: the connection wizard at start, then one page per command, the send box, the
    /// Send and Read buttons and the log of what passes on the serial port.
    /// </summary>
    public partial class MainForm : Form
    {
        public PolledSerialPort sp = new PolledSerialPort();

        /// <summary>
        /// The command pages, in the order of the page list.
        /// </summary>
        private List<Tracker_UC.UC> pages = new List<Tracker_UC.UC>();
        private ParseException parseexception = new ParseException();

        /// <summary>
        /// The last ATCOMMAND run; its CommandState tells whether it still runs.
        /// </summary>
        private ATCOMMAND atcommand;
        private Timer cmd_timer = new Timer();
        private static readonly string[] step_items = { "Device Wake Up", "Software Version", "Hardware Version", "", "Device Sleep" };
        private object log_lock = new object();

        public MainForm()
        {
            InitializeComponent();
            Program.default_devicetype = Device_Type.ZK105LSC;
            Program.default_baudrate = 115200;
            Program.supported_device_versions[Device_Type.ZK105LSC] = "ZK105";
            cmd_timer.Tick += new EventHandler(cmd_timer_Tick);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            if (new COMWizard().ShowDialog() != DialogResult.OK)
            {
                Close();
                return;
            }
            if (Program.use_default_device)
            {
                Program.device_type = Program.default_devicetype;
                Program.device_name = Program.default_devicetype.ToString();
                Program.baudrate = Program.default_baudrate;
                sp.BaudRate = Program.default_baudrate;
            }
            else
            {
                Program.device_type = Program.firmware_version.StartsWith(Program.supported_device_versions[Device_Type.ZK105LSC]) ? Device_Type.ZK105LSC : Device_Type.OTHER;
                Program.device_name = Program.firmware_version.Split('_')[0];
            }
            Text = Program.mt_name + " - " + Program.device_name;
            sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
            Add_Pages();
        }

        /// <summary>
        /// Builds the pages for the device type; GTRTO depends on it.
        /// </summary>
        private void Add_Pages()
        {
            string[] names = { "GTBND", "GTVAD", "GTWSR", "GTCRA", "GTECC", "GTHLM", "GTALM", "GTRMD", "GTIPN", "GTDAT", "GTNMD", "GTRTO", "Upgrade", "Transfer" };
            pages.AddRange(new Tracker_UC.UC[] { new GTBND(), new GTVAD(), new GTWSR(), new GTCRA(), new GTECC(), new GTHLM(), new GTALM(),
                new GTRMD(), new GTIPN(), new GTDAT(), new GL500_GTNMD(),
                Program.device_type == Device_Type.ZK105LSC ? (Tracker_UC.UC)new ZK105C_GTRTO() : new ZK100_GTRTO(),
                new Upgrade(), new Transfer() });
            for (int i = 0; i < pages.Count; i++)
            {
                pages[i].Command_Index = i;
                pages[i].Dock = DockStyle.Fill;
                LB_COMMAND_MAIN.Items.Add(names[i]);
            }
            LB_COMMAND_MAIN.SelectedIndex = 0;
        }

        private IEnumerable<string> Page_Names()
        {
            return LB_COMMAND_MAIN.Items.Cast<string>();
        }

        private Tracker_UC.UC Get_Page(string name)
        {
            return pages[LB_COMMAND_MAIN.Items.IndexOf(name)];
        }

        private void LB_COMMAND_MAIN_SelectedIndexChanged(object sender, EventArgs e)
        {
            Tracker_UC.UC page = pages[LB_COMMAND_MAIN.SelectedIndex];
            PN_PAGE_MAIN.Controls.Clear();
            PN_PAGE_MAIN.Controls.Add(page);
            TB_SEND_MAIN.Text = page.Command_Context;
            Enable_Buttons(true);
        }

        /// <summary>
        /// Locks or frees the page list and the buttons; Read and Send stay off for the pages in
        /// their marks.
        /// </summary>
        private void Enable_Buttons(bool enable)
        {
            string name = (string)LB_COMMAND_MAIN.SelectedItem;
            LB_COMMAND_MAIN.Enabled = enable;
            foreach (Control control in PN_BOTTOM_MAIN.Controls)
            {
                if (control is Button)
                    control.Enabled = enable;
            }
            BTN_READ_MAIN.Enabled = enable && !Program.BTNReadDisable_Mark.Contains(name);
            BTN_SEND_MAIN.Enabled = enable && !Program.BTNSendDisable_Mark.Contains(name);
        }

        /// <summary>
        /// Shows a page's command in the send box when that page is the one shown.
        /// </summary>
        public void Fill_SendBox(string name, string text, int index)
        {
            if (index == LB_COMMAND_MAIN.SelectedIndex && name.Equals(LB_COMMAND_MAIN.SelectedItem))
            {
                TB_SEND_MAIN.Text = text;
            }
        }

        /// <summary>
        /// The Parse Exception window; a new one once the user has closed it.
        /// </summary>
        private ParseException Parse_Exception_Window()
        {
            if (parseexception.IsDisposed)
                parseexception = new ParseException();
            return parseexception;
        }

        public void Throw_ParseException(string message)
        {
            Parse_Exception_Window().Add_Log(message);
        }

        private void BTN_PARSEEXCEPTION_MAIN_Click(object sender, EventArgs e)
        {
            Parse_Exception_Window().Show();
            parseexception.Activate();
        }

        private void BTN_OPTION_MAIN_Click(object sender, EventArgs e)
        {
            new Option().ShowDialog();
        }

        /// <summary>
        /// Writes text and CR LF to the port; false when the port cannot be written.
        /// </summary>
        public bool SP_Send(string text)
        {
            try
            {
                sp.Write(text + "\r\n");
            }
            catch
            {
                return false;
            }
            Write_Log("Send: " + text);
            return true;
        }

        public string Get_FirmVer(string recv)
        {
            return Get_Version(recv, "AT+MCUCMD=1");
        }

        public string Get_HardVer(string recv)
        {
            return Get_Version(recv, "AT+MCUCMD=17");
        }

        public string Get_ProtVer(string recv)
        {
            return Get_Version(recv, "AT+IDVER");
        }

        /// <summary>
        /// The version is the line after the command's echo.
        /// </summary>
        private string Get_Version(string recv, string command)
        {
            string[] lines = recv.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            return lines[Array.IndexOf(lines, command) + 1];
        }

        /// <summary>
        /// 1 when an upgrade or a transfer takes the port: the main window stops reading it and
        /// locks its page list and buttons; 0 when it ends.
        /// </summary>
        public void Upgrade_Action(int cmd)
        {
            if (cmd == 1)
                sp.DataReceived -= sp_DataReceived;
            else
                sp.DataReceived += sp_DataReceived;
            Enable_Buttons(cmd == 0);
        }

        /// <summary>
        /// Appends to the log window and to the log file: Program.logsave_path once Option sets
        /// it, else Run\log.txt.
        /// </summary>
        private void Write_Log(string text)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + text.TrimEnd('\r', '\n') + "\r\n";
            lock (log_lock)
            {
                string path = Program.logsave_path;
                if (string.IsNullOrEmpty(path))
                {
                    Directory.CreateDirectory("Run");
                    path = "Run\\log.txt";
                }
                File.AppendAllText(path, line);
            }
            if (RTB_LOG_MAIN.InvokeRequired)
                RTB_LOG_MAIN.BeginInvoke(new MethodInvoker(() => RTB_LOG_MAIN.AppendText(line)));
            else
                RTB_LOG_MAIN.AppendText(line);
        }

        /// <summary>
        /// Runs on the serial port's thread. The answer of the running command is gathered until
        /// it ends with CR LF, then checked on the UI thread.
        /// </summary>
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string data = sp.ReadExisting();
            Write_Log("Recv: " + data);
            ATCOMMAND cmd = atcommand;
            if (cmd == null || cmd.CommandState != CommandState.Executing)
                return;
            cmd.str_receive += data;
            if (cmd.str_receive.EndsWith("\r\n"))
            {
                BeginInvoke(new MethodInvoker(Cmd_Receive));
            }
        }

        #region ATCOMMAND run

        private void BTN_SEND_MAIN_Click(object sender, EventArgs e)
        {
            Start_Command(CommandType.WRITE, new string[] { (string)LB_COMMAND_MAIN.SelectedItem });
        }

        private void BTN_READ_MAIN_Click(object sender, EventArgs e)
        {
            Start_Command(CommandType.READ, new string[] { (string)LB_COMMAND_MAIN.SelectedItem });
        }

        private void BTN_SENDALL_MAIN_Click(object sender, EventArgs e)
        {
            Start_Command(CommandType.WRITE, Page_Names().Where(name => !Program.NoSendAll_Mark.Contains(name)).ToArray());
        }

        private void BTN_READALL_MAIN_Click(object sender, EventArgs e)
        {
            Start_Command(CommandType.READ, Page_Names().Where(name => !Program.NoReadAll_Mark.Contains(name)).ToArray());
        }

        /// <summary>
        /// Starts one run over the named pages: a WRITE sends each page's command, a READ asks for
        /// each page's setting.
        /// </summary>
        private void Start_Command(CommandType type, string[] names)
        {
            string[] contexts = new string[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                contexts[i] = type == CommandType.WRITE ? Get_Page(names[i]).Command_Context : "AT+" + names[i] + "?\"" + Program.password + "\"";
            }
            atcommand = new ATCOMMAND(type, names, contexts, 2000);
            Enable_Buttons(false);
            Cmd_Send();
        }

        private string Cmd_Name(ATCOMMAND cmd)
        {
            return cmd.Command[cmd.commandnum == CommandNum.SINGLE ? 0 : cmd.exec_index];
        }

        /// <summary>
        /// Sends the current step and waits Timeout for its answer; the wake-up is sent again every
        /// 100 ms until it answers or Timeout has passed.
        /// </summary>
        private void Cmd_Send()
        {
            ATCOMMAND cmd = atcommand;
            cmd.str_send = cmd.Step == CommandStep.ExecutingCMD ? cmd.ExecContexts[cmd.exec_index]
                : cmd.FixedContexts[cmd.Step == CommandStep.GotoSleep ? 3 : (int)cmd.Step];
            cmd.str_receive = "";
            cmd.send_counter = 0;
            cmd_timer.Interval = cmd.Step == CommandStep.Wakeup ? 100 : cmd.Timeout;
            if (SP_Send(cmd.str_send))
                cmd_timer.Start();
            else
                Cmd_Next(false);
        }

        private void cmd_timer_Tick(object sender, EventArgs e)
        {
            ATCOMMAND cmd = atcommand;
            if (cmd.Step == CommandStep.Wakeup && ++cmd.send_counter * cmd_timer.Interval < cmd.Timeout)
                SP_Send(cmd.str_send);
            else
                Cmd_Next(false);
        }

        /// <summary>
        /// An answer counts once the step's echo is back: Password error ends the run, ERROR fails
        /// the step, OK passes it; a read passes only when its page parses the +RESP line.
        /// </summary>
        private void Cmd_Receive()
        {
            ATCOMMAND cmd = atcommand;
            if (cmd.CommandState != CommandState.Executing || !cmd.str_receive.Contains(cmd.str_send))
                return;
            string answer = cmd.str_receive.Substring(cmd.str_receive.IndexOf(cmd.str_send) + cmd.str_send.Length);
            if (answer.Contains("Password error"))
            {
                cmd.CommandErrType = CommandErrType.PASSWORD_ERR;
                Cmd_End();
            }
            else if (answer.Contains("\r\nERROR\r\n"))
            {
                Cmd_Next(false);
            }
            else if (answer.Contains("\r\nOK\r\n"))
            {
                Cmd_Next(cmd.Step != CommandStep.ExecutingCMD || cmd.CmdType == CommandType.WRITE || Cmd_Parse(cmd, answer));
            }
        }

        private bool Cmd_Parse(ATCOMMAND cmd, string answer)
        {
            string line = answer.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault(l => l.StartsWith("+RESP:"));
            return line != null && Get_Page(Cmd_Name(cmd)).ParseCmd(line);
        }

        /// <summary>
        /// Records the step's result and goes on to the next step; sleep is the last.
        /// </summary>
        private void Cmd_Next(bool result)
        {
            ATCOMMAND cmd = atcommand;
            cmd_timer.Stop();
            if (!result)
            {
                cmd.Cmd_TotalResult = false;
                cmd.Failed_Items += (cmd.Step == CommandStep.ExecutingCMD ? Cmd_Name(cmd) : step_items[(int)cmd.Step]) + "\r\n";
            }
            if (cmd.Step == CommandStep.GotoSleep)
            {
                Cmd_End();
                return;
            }
            if (cmd.Step != CommandStep.ExecutingCMD || ++cmd.exec_index == cmd.Cmd_Length)
            {
                cmd.Step++;
            }
            Cmd_Send();
        }

        private void Cmd_End()
        {
            ATCOMMAND cmd = atcommand;
            cmd_timer.Stop();
            cmd.CommandState = CommandState.Finished;
            if (cmd.CommandErrType == CommandErrType.PASSWORD_ERR)
                cmd.CurrentState = CurrentState.PasswordError;
            else
                cmd.CurrentState = cmd.Cmd_TotalResult ? CurrentState.Finished : CurrentState.Error;
            string result = cmd.CurrentState == CurrentState.Finished ? "Success"
                : cmd.CurrentState == CurrentState.PasswordError ? "Password error" : "Failed items:\r\n" + cmd.Failed_Items;
            Write_Log(result);
            Enable_Buttons(true);
            new NewMessageBox(result, Program.device_name + " MessageBox", false).ShowDialog();
        }

        #endregion

        #region Save and load local

        private void BTN_SAVELOCAL_MAIN_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "TXT File|*.txt";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                Save_Local(sfd.FileName);
            }
        }

        private void BTN_LOADLOCAL_MAIN_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "TXT File|*.txt";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                Load_Local(ofd.FileName);
            }
        }

        /// <summary>
        /// Writes the command of each page not in NoSaveLocal_Mark as one line.
        /// </summary>
        internal void Save_Local(string path)
        {
            File.WriteAllLines(path, Page_Names().Where(name => !Program.NoSaveLocal_Mark.Contains(name)).Select(name => Get_Page(name).Command_Context));
        }

        /// <summary>
        /// Hands each line to the page whose command it is.
        /// </summary>
        internal void Load_Local(string path)
        {
            foreach (string line in File.ReadAllLines(path))
            {
                string name = Page_Names().FirstOrDefault(n => line.StartsWith("AT+" + n + "="));
                if (name != null)
                {
                    Get_Page(name).ParseCmd("LocalCommand," + line);
                }
            }
        }

        #endregion
    }
}
