/*
 * Runs a step-by-step connection test against a device on the serial port owned by
 * Program.mainform, then stores the chosen port, baud rate and password in Program. Try to Connect
 * opens the port at 115200 baud and starts a chain of AT commands: wake up, firmware, hardware and
 * protocol versions, password check, then sleep. Send_Oper writes the command for conn_state and
 * arms resend_timer. Replies gathered by sp_DataReceived reach Recv_Oper on the UI thread, which
 * advances conn_state and sets do_next so that Send_Oper moves on. A timeout either retries
 * (wake-up), skips the step with a Fail row, or ends the attempt in STATE_ERR.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.IO.Ports;

namespace QualaDex
{
    public partial class COMWizard : Form
    {
        /// <summary>
        /// Retry and timeout timer for the command in flight; Send_Oper sets its interval for each
        /// step: 100 ms for wake-up and sleep, 1000 ms for the others.
        /// </summary>
        System.Windows.Forms.Timer resend_timer;
        /// <summary>
        /// Animates the progress bar while an attempt runs; it stops when the attempt reaches
        /// STATE_OK or STATE_ERR, or when the dialog closes.
        /// </summary>
        System.Windows.Forms.Timer pgb_timer;

        /// <summary>
        /// Current step of the sequence, shared by Send_Oper, Recv_Oper and the resend tick.
        /// </summary>
        CONN_STATE conn_state;
        /// <summary>
        /// Command awaiting a reply; null once an attempt has finished, which makes Recv_Oper
        /// ignore any later data.
        /// </summary>
        string send_string;
        /// <summary>
        /// Text read from the port since the last command was written, including the device's echo
        /// of that command.
        /// </summary>
        string recv_string;
        /// <summary>
        /// Set when the next command should go out; while it is false Send_Oper does nothing, so an
        /// unmatched reply just leaves the resend timer running.
        /// </summary>
        bool do_next;
        /// <summary>
        /// Number of 100 ms wake-up ticks counted at the current baud rate.
        /// </summary>
        int timer_counter;
        /// <summary>
        /// Next progress bar value, cycling 0, 33, 66, 99.
        /// </summary>
        int pgb_counter;

        public COMWizard()
        {
            InitializeComponent();

            // Both timers tick on the UI thread, where the replies are handled too.
            resend_timer = new System.Windows.Forms.Timer();
            resend_timer.Tick += new EventHandler(resend_timer_Elapsed);
            pgb_timer = new System.Windows.Forms.Timer();
            // The bar steps every half second, so one sweep from 0 to 99 takes two seconds.
            pgb_timer.Interval = 500;
            pgb_timer.Tick += new EventHandler(pgb_timer_Elapsed);
        }

        /// <summary>
        /// Refills the list from the system's serial port names and selects the first one, so each
        /// refresh drops the previous selection.
        /// </summary>
        private void Add_ComItem()
        {
            string[] ports = SerialPort.GetPortNames();
            CB_COM_COMWIZARD.Items.Clear();
            CB_COM_COMWIZARD.Items.AddRange(ports);
            // With no ports the list stays empty and nothing is selected, which leaves the combo
            // text empty for Try to Connect.
            if (ports.Length > 0)
            {
                CB_COM_COMWIZARD.SelectedIndex = 0;
            }
        }

        private void Add_ItemInfo(string item, string result)
        {
            LV_INFO_COMWIZARD.Items.Add(new ListViewItem(new string[] { item, result }));
        }

        private void COMWizard_Load(object sender, EventArgs e)
        {
            // This subscribes to the main form's shared port. The handler stays attached until the
            // dialog closes.
            Program.mainform.sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);

            // The OK button only appears after an attempt has fully succeeded.
            PGB_PROCESS_COMWIZARD.Visible = false;
            BTN_OK_COMWIZARD.Visible = false;
            Add_ComItem();
            if (!string.IsNullOrEmpty(Program.password))
            {
                TB_PASSWORD_COMWIZARD.Text = Program.password;
            }
            // A saved port is restored only if it is still listed; otherwise the first port stays
            // selected.
            if (!string.IsNullOrEmpty(Program.portname) && CB_COM_COMWIZARD.Items.Contains(Program.portname))
            {
                CB_COM_COMWIZARD.SelectedItem = Program.portname;
            }
        }

        private void COMWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // However the dialog closes, a running attempt ends and the shared port is let go.
            resend_timer.Stop();
            pgb_timer.Stop();
            Program.mainform.sp.DataReceived -= sp_DataReceived;
        }

        /// <summary>
        /// Shows the counter first, then steps it: after 99 is shown the counter reaches 132 and
        /// wraps to 0, so the value stays within the bar's default range of 0 to 100.
        /// </summary>
        void pgb_timer_Elapsed(object sender, EventArgs e)
        {
            PGB_PROCESS_COMWIZARD.Value = pgb_counter;

            pgb_counter += 33;
            if (pgb_counter == 132)
            {
                pgb_counter = 0;
            }
        }

        /// <summary>
        /// Runs when no matching reply arrived within the current step's interval.
        /// </summary>
        void resend_timer_Elapsed(object sender, EventArgs e)
        {
            switch (this.conn_state)
            {
                case CONN_STATE.STATE_WAKEUP:
                    // Wake-up is resent every 100 ms. Ticks 1 to 19 resend it, and tick 20 (about
                    // 2 s) either drops from 115200 to 9600 baud and starts a fresh count, or
                    // gives up if already at 9600, so a silent device fails after about 4 s.
                    timer_counter++;
                    if (timer_counter == 20)
                    {
                        timer_counter = 0;
                        if (Program.mainform.sp.BaudRate == 115200)
                        {
                            Program.mainform.sp.BaudRate = 9600;
                        }
                        else
                        {
                            conn_state = CONN_STATE.STATE_ERR;
                            Add_ItemInfo("Device Wake Up", "Fail");
                        }
                    }
                    else
                    {
                        // recv_string is not cleared on a resend, so echoes from earlier tries
                        // stay in the buffer next to the new reply.
                        if (!Program.mainform.SP_Send(send_string))
                        {
                            conn_state = CONN_STATE.STATE_ERR;
                            Add_ItemInfo("Serial Port Open", "Fail");
                        }
                    }
                    break;
                // A timeout on a version query or on the password check records Fail and moves to
                // the next step instead of aborting, so the sleep command is still sent.
                case CONN_STATE.STATE_SOFTVER:
                    conn_state = CONN_STATE.STATE_HARDVER;
                    Add_ItemInfo("Software Version", "Fail");
                    break;
                case CONN_STATE.STATE_HARDVER:
                    conn_state = CONN_STATE.STATE_PROTOCOLVER;
                    Add_ItemInfo("Hardware Version", "Fail");
                    break;
                case CONN_STATE.STATE_PROTOCOLVER:
                    conn_state = CONN_STATE.STATE_BSI;
                    Add_ItemInfo("Protocol Version", "Fail");
                    break;
                case CONN_STATE.STATE_BSI:
                    conn_state = CONN_STATE.STATE_SLEEP;
                    Add_ItemInfo("Check Password", "Fail");
                    break;
                case CONN_STATE.STATE_SLEEP:
                    conn_state = CONN_STATE.STATE_ERR;
                    Add_ItemInfo("Device Sleep", "Fail");
                    break;
                default:
                    conn_state = CONN_STATE.STATE_ERR;
                    break;
            }

            // Every state except wake-up is handed to Send_Oper here. Send_Oper stops this timer
            // and either sends the next command or, for STATE_ERR, ends the attempt.
            if (conn_state != CONN_STATE.STATE_WAKEUP)
            {
                do_next = true;
                Send_Oper();
            }
        }

        /// <summary>
        /// Acts once per do_next: it sends the command for conn_state or, for STATE_OK and
        /// STATE_ERR, restores the buttons and ends the attempt. Repeated calls from incoming data
        /// are ignored until Recv_Oper or a timeout sets the flag again.
        /// </summary>
        private void Send_Oper()
        {
            if (!do_next)
                return;
            // The timer is stopped before it is armed again, so each step's interval counts from
            // that step's own send.
            resend_timer.Stop();
            do_next = false;

            switch (conn_state)
            {
                case CONN_STATE.STATE_WAKEUP:
                    {
                        send_string = "AT+ESLP=0";
                        resend_timer.Interval = 100;
                        break;
                    }
                case CONN_STATE.STATE_SOFTVER:
                    {
                        send_string = "AT+MCUCMD=1";
                        resend_timer.Interval = 1000;
                        break;
                    }
                case CONN_STATE.STATE_HARDVER:
                    {
                        send_string = "AT+MCUCMD=17";
                        resend_timer.Interval = 1000;
                        break;
                    }
                case CONN_STATE.STATE_PROTOCOLVER:
                    {
                        send_string = "AT+IDVER";
                        resend_timer.Interval = 1000;
                        break;
                    }
                case CONN_STATE.STATE_BSI:
                    {
                        send_string = "AT+GTBSI?" + "\"" + TB_PASSWORD_COMWIZARD.Text + "\"";
                        resend_timer.Interval = 1000;
                        break;
                    }
                case CONN_STATE.STATE_SLEEP:
                    {
                        send_string = "AT+ESLP=1";
                        resend_timer.Interval = 100;
                        break;
                    }
                case CONN_STATE.STATE_OK:
                    {
                        BTN_OK_COMWIZARD.Visible = true;
                        BTN_GOTODEFAULT_COMWIZARD.Visible = false;
                        BTN_TRY_COMWIZARD.Enabled = true;
                        PGB_PROCESS_COMWIZARD.Visible = false;

                        pgb_timer.Stop();
                        send_string = null;
                        break;
                    }
                case CONN_STATE.STATE_ERR:
                    {
                        BTN_TRY_COMWIZARD.Enabled = true;
                        PGB_PROCESS_COMWIZARD.Visible = false;
                        // Goto Default is offered only when the configured default device type is
                        // something other than OTHER.
                        if (Program.default_devicetype != Device_Type.OTHER)
                        {
                            BTN_GOTODEFAULT_COMWIZARD.Visible = true;
                        }

                        pgb_timer.Stop();
                        send_string = null;
                        break;
                    }
            }

            if (!string.IsNullOrEmpty(send_string))
            {
                // The buffer is cleared just before the write, so the reply is matched only
                // against data that arrives after this command.
                recv_string = "";
                if (Program.mainform.SP_Send(send_string))
                {
                    resend_timer.Start();
                }
                else
                {
                    // A failed write jumps straight to STATE_ERR. The recursive call runs the
                    // error branch, which sends nothing, so the recursion goes only one level
                    // deep.
                    conn_state = CONN_STATE.STATE_ERR;
                    do_next = true;
                    Send_Oper();
                }
            }
        }

        /// <summary>
        /// A match needs the echoed command plus OK; it then records the result, advances
        /// conn_state and sets do_next. If nothing matches, the state is left alone, so later data
        /// or the timeout decides.
        /// </summary>
        private void Recv_Oper()
        {
            if (string.IsNullOrEmpty(send_string))
                return;
            switch (conn_state)
            {
                case CONN_STATE.STATE_WAKEUP:
                    {
                        if (recv_string.Contains(send_string) && recv_string.Contains("OK"))
                        {
                            conn_state = CONN_STATE.STATE_SOFTVER;
                            do_next = true;
                            Add_ItemInfo("Device Wake Up", "Success");
                        }
                        break;
                    }
                case CONN_STATE.STATE_SOFTVER:
                    {
                        if (recv_string.Contains(send_string) && recv_string.Contains("OK"))
                        {
                            // Program.mainform parses the version out of the whole buffer; the
                            // result is stored in Program and shown in the list.
                            Program.firmware_version = Program.mainform.Get_FirmVer(recv_string);
                            conn_state = CONN_STATE.STATE_HARDVER;
                            do_next = true;
                            Add_ItemInfo("Software Version", Program.firmware_version);
                        }
                        break;
                    }
                case CONN_STATE.STATE_HARDVER:
                    {
                        if (recv_string.Contains(send_string) && recv_string.Contains("OK"))
                        {
                            Program.hardware_version = Program.mainform.Get_HardVer(recv_string);
                            conn_state = CONN_STATE.STATE_PROTOCOLVER;
                            do_next = true;
                            Add_ItemInfo("Hardware Version", Program.hardware_version);
                        }
                        break;
                    }
                case CONN_STATE.STATE_PROTOCOLVER:
                    {
                        if (recv_string.Contains(send_string) && recv_string.Contains("OK"))
                        {
                            Program.protocol_version = Program.mainform.Get_ProtVer(recv_string);
                            conn_state = CONN_STATE.STATE_BSI;
                            do_next = true;
                            Add_ItemInfo("Protocol Version", Program.protocol_version);
                        }
                        break;
                    }
                case CONN_STATE.STATE_BSI:
                    {
                        // This step is stricter than the others: "\r\nOK\r\n" must appear as its
                        // own line after the echoed command.
                        if (recv_string.Contains(send_string) && recv_string.Substring(recv_string.IndexOf(send_string)).Contains("\r\nOK\r\n"))
                        {
                            conn_state = CONN_STATE.STATE_SLEEP;
                            do_next = true;
                            Add_ItemInfo("Check Password", "Success");
                        }
                        else if (recv_string.Contains("Password error"))
                        {
                            conn_state = CONN_STATE.STATE_SLEEP;
                            do_next = true;
                            Add_ItemInfo("Check Password", "Password Error");
                        }
                        break;
                    }
                case CONN_STATE.STATE_SLEEP:
                    {
                        if (recv_string.Contains(send_string) && recv_string.Contains("OK"))
                        {
                            conn_state = CONN_STATE.STATE_OK;
                            do_next = true;
                            Add_ItemInfo("Device Sleep", "Success");
                        }
                        break;
                    }
            }
        }

        private delegate void Safe_Oper(object obj);

        /// <summary>
        /// Re-invokes itself through Invoke when called off the UI thread. Invoke blocks the caller
        /// until the UI thread has run the receive and send pair.
        /// </summary>
        private void safe_oper(object obj)
        {
            if (this.InvokeRequired)
            {
                Safe_Oper o = safe_oper;
                object[] objs = { obj };
                this.Invoke(o, objs);
                return;
            }

            // Order matters: Recv_Oper sets the new state and do_next, and Send_Oper then acts on
            // them.
            Recv_Oper();
            Send_Oper();
        }

        /// <summary>
        /// Chunks are appended until the buffer ends with a line break. For example, a chunk of
        /// "AT+ESLP=0\r\n" alone triggers a check that fails for lack of OK, and the later "OK\r\n"
        /// chunk completes the match.
        /// </summary>
        void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            recv_string += Program.mainform.sp.ReadExisting();
            if (recv_string.EndsWith("\r\n"))
            {
                safe_oper(null);
            }
        }

        #region button and combobox event source
        /// <summary>
        /// Rescans the ports every time the list opens, which also resets the selection to the
        /// first port.
        /// </summary>
        private void CB_COM_COMWIZARD_DropDown(object sender, EventArgs e)
        {
            Add_ComItem();
        }

        private void BTN_TRY_COMWIZARD_Click(object sender, EventArgs e)
        {
            LV_INFO_COMWIZARD.Items.Clear();
            conn_state = CONN_STATE.STATE_WAKEUP;
            do_next = true;
            timer_counter = 0;
            pgb_counter = 0;
            try
            {
                // The port is closed first because SerialPort refuses a new PortName while it is
                // open.
                if (Program.mainform.sp.IsOpen)
                {
                    Program.mainform.sp.Close();
                }
                Program.mainform.sp.PortName = CB_COM_COMWIZARD.Text;
                Program.mainform.sp.BaudRate = 115200;
                Program.mainform.sp.Open();
                BTN_OK_COMWIZARD.Visible = false;
                BTN_GOTODEFAULT_COMWIZARD.Visible = false;
                BTN_TRY_COMWIZARD.Enabled = false;
                PGB_PROCESS_COMWIZARD.Visible = true;
                pgb_timer.Start();
                // Sent last, so a failed first write can still re-enable the dialog.
                Send_Oper();
            }
            catch
            {
                // Any exception from closing, renaming or opening the port lands here before the
                // buttons are changed, so Try to Connect stays enabled.
                new NewMessageBox("Failed to operate serial port", "MessageBox", false).ShowDialog();
            }
        }

        /// <summary>
        /// Saves the tested port, the baud rate in use after the test (9600 if wake-up fell back)
        /// and the password.
        /// </summary>
        private void BTN_OK_COMWIZARD_Click(object sender, EventArgs e)
        {
            Program.use_default_device = false;
            Program.portname = Program.mainform.sp.PortName;
            Program.baudrate = Program.mainform.sp.BaudRate;
            Program.password = TB_PASSWORD_COMWIZARD.Text;
            Program.mainform.sp.DataReceived -= sp_DataReceived;

            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Clears the default-device flag and leaves the saved port settings unchanged.
        /// </summary>
        private void BTN_CANCEL_COMWIZARD_Click(object sender, EventArgs e)
        {
            Program.use_default_device = false;
            Program.mainform.sp.DataReceived -= sp_DataReceived;

            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Unlike OK, this saves the port and password but not the baud rate.
        /// </summary>
        private void BTN_GOTODEFAULT_COMWIZARD_Click(object sender, EventArgs e)
        {
            Program.use_default_device = true;
            Program.portname = Program.mainform.sp.PortName;
            Program.password = TB_PASSWORD_COMWIZARD.Text;
            Program.mainform.sp.DataReceived -= sp_DataReceived;

            DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion      
    }
}
