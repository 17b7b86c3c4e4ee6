/*
 * Sends a firmware image to the device over the main form's serial port, as a state machine driven
 * by upgrade_status. Selecting a file loads the image for this device into file_buf. Start
 * subscribes to DataReceived and calls upgrade_send, which writes the bytes for the current state
 * and arms resend_timer. Each batch of received bytes is checked by upgrade_receive, which may
 * advance the state, set next_status and stop the timer, and then upgrade_send runs again. Timer
 * ticks instead resend the current step or fail it, and both outcomes end in upgrade_send's
 * STATUS_OK or STATUS_ERR branch.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Threading;
using Tracker_UC;

namespace QualaDex
{
    public partial class Upgrade : UC
    {
        /// <summary>
        /// These are the reply bytes compared during the handshake and packet steps. The byte the
        /// device repeats during the handshake picks the rate used afterwards: ACK keeps 115200,
        /// ACK_HIBAUD switches to 460800 and ACK_MID to 230400.
        /// </summary>
        private const byte ACK = 51;
        private const byte ACK_HIBAUD = 52;
        private const byte ACK_MID = 50;
        /// <summary>
        /// Times out the current step or repeats it; upgrade_send sets its interval for each state.
        /// </summary>
        private System.Windows.Forms.Timer resend_timer;
        /// <summary>
        /// Holds the image to send, which is either the whole selected file or the section matching
        /// the current firmware version. Its header is not sent, because packets start at offset
        /// 128.
        /// </summary>
        private byte[] file_buf;
        /// <summary>
        /// Holds the bytes of the last send so that timer ticks can resend them; it is null for
        /// states that only wait.
        /// </summary>
        private byte[] send_data;
        /// <summary>
        /// A 100-byte block that alternates with send_data on handshake ticks.
        /// </summary>
        private byte[] filler_data;
        /// <summary>
        /// Reply bytes gather here up to receive_count. They are discarded by setting receive_count
        /// back to 0 once a state advances.
        /// </summary>
        private byte[] receive_data = new byte[1024];
        private int receive_count;
        private Upgrade_Status upgrade_status;
        /// <summary>
        /// Set when a new state's send is due. upgrade_send clears it first, so a second call with
        /// no state change in between does nothing.
        /// </summary>
        private bool next_status;
        /// <summary>
        /// Offset in file_buf of the next packet's two-byte length header.
        /// </summary>
        private int file_pointer;
        /// <summary>
        /// Holds the image name cut off two characters after "_R", for example ABC_R01xyz becomes
        /// ABC_R01. The device's version reply must contain it.
        /// </summary>
        private string device_name;
        /// <summary>
        /// The progress bar is redrawn only once file_pointer has moved at least pgb_interval bytes
        /// past last_pgbvalue.
        /// </summary>
        private int last_pgbvalue;
        private int pgb_interval;
        /// <summary>
        /// Counts ticks in the wakeup and handshake states to cap their retries.
        /// </summary>
        private int timer_counter;
        /// <summary>
        /// A value of 1 marks a version reply that never matched, and it picks the mismatch
        /// message.
        /// </summary>
        private byte error_type;
        /// <summary>
        /// 0 keeps the current rate. 1 and 2 are set by the handshake reply and applied at
        /// WAIT_READY.
        /// </summary>
        private int baud_switch;

        public Upgrade()
        {
            InitializeComponent();

            BTN_START_UPGRADE.Enabled = false;

            // The timer ticks on the UI thread, where the replies are handled too.
            resend_timer = new System.Windows.Forms.Timer();
            resend_timer.Tick += new EventHandler(resend_timer_Elapsed);
            BTN_SELECT_UPGRADE.Click += new EventHandler(BTN_SELECT_UPGRADE_Click);
            BTN_START_UPGRADE.Click += new EventHandler(BTN_START_UPGRADE_Click);
        }
        void BTN_SELECT_UPGRADE_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "ENC File|*.enc";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                TB_FIRMWARE_UPGRADE.Text = fileDialog.FileName;

                FileStream filestream = new FileStream(fileDialog.FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                int file_len = (int)filestream.Length;
                byte[] file_buf = new byte[file_len];
                filestream.Read(file_buf, 0, file_len);
                filestream.Close();

                // The name is zero-terminated text starting at byte 6 and capped at byte 70. For
                // example, if byte 12 is 0, bytes 6 to 11 form the name.
                int device_name_len = 6;
                for (; device_name_len < 70; device_name_len++)
                {
                    if (file_buf[device_name_len] == 0)
                        break;
                }
                device_name = System.Text.Encoding.Default.GetString(file_buf, 6, device_name_len - 6);

                int upgrade_len = 0;
                // Files whose name starts with one of these prefixes are sent whole. Every other
                // file is treated as a container with an index table and several images.
                if (device_name.StartsWith("ZK105") || device_name.StartsWith("ZK115"))
                {
                    FileStream file_zk105 = new FileStream(fileDialog.FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                    upgrade_len = (int)file_zk105.Length;
                    this.file_buf = new byte[upgrade_len];
                    file_zk105.Read(this.file_buf, 0, upgrade_len);
                    file_zk105.Close();
                }
                else
                {
                    // The container layout is read as follows. Byte 2 holds the entry count. Entry
                    // i has a 64-byte name at 3+72*i, followed by an 8-byte record holding a
                    // little-endian offset and length.
                    int total_num = file_buf[2];
                    int i = 0;
                    for (i = 0; i < total_num; i++)
                    {
                        string head_buff = System.Text.Encoding.Default.GetString(file_buf, 3 + 72 * i, 64).Replace("\0", "").Trim();
                        // The entry name is cut the same way as device_name below. The first entry
                        // whose cut name begins Program.firmware_version is chosen.
                        head_buff = head_buff.Substring(0, head_buff.IndexOf("_R") + 4);
                        if (Program.firmware_version.StartsWith(head_buff))
                        {
                            // With i = 1 this is 3+128+8 = 139, just after that entry's name. The
                            // stored offset counts from the end of the table, so with 2 entries an
                            // offset of 0 points at byte 147.
                            int offset_pos = 3 + (i + 1) * 64 + 8 * i;
                            int offset = file_buf[offset_pos] + (file_buf[offset_pos + 1] << 8) + (file_buf[offset_pos + 2] << 16) + (file_buf[offset_pos + 3] << 24) + 3 + total_num * 72;
                            int len = file_buf[offset_pos + 4] + (file_buf[offset_pos + 5] << 8) + (file_buf[offset_pos + 6] << 16) + (file_buf[offset_pos + 7] << 24);
                            this.file_buf = new byte[len];
                            Buffer.BlockCopy(file_buf, offset, this.file_buf, 0, len);
                            upgrade_len = len;
                            break;
                        }
                    }
                    // The loop ended without a match.
                    if (i == total_num)
                    {
                        NewMessageBox MsgBox = new NewMessageBox("The firmware selected contains some errors", Program.device_name + " MessageBox", false);
                        MsgBox.ShowDialog();
                        return;
                    }
                }
                // For example, a 250,000-byte image gives pgb_interval 2500, so the bar moves in
                // steps of about 1%. Maximum is the image length, so file_pointer can serve
                // directly as the bar value.
                pgb_interval = upgrade_len / 100;
                PGB_UPGRADE.Maximum = upgrade_len;

                // The name is read again, this time from the chosen image itself, and it must
                // contain an underscore.
                device_name_len = 6;
                for (; device_name_len < 70; device_name_len++)
                {
                    if (this.file_buf[device_name_len] == 0)
                        break;
                }
                device_name = System.Text.Encoding.Default.GetString(this.file_buf, 6, device_name_len - 6);
                if (!(device_name.Contains("_")))
                {
                    NewMessageBox MsgBox = new NewMessageBox("The firmware selected contains some errors", Program.device_name + " MessageBox", false);
                    MsgBox.ShowDialog();
                    return;
                }
                device_name = device_name.Substring(0, device_name.IndexOf("_R") + 4);
                // Start becomes available only after a file has passed these checks.
                BTN_START_UPGRADE.Enabled = true;
            }
        }

        void BTN_START_UPGRADE_Click(object sender, EventArgs e)
        {
            if (!(Program.mainform.sp.IsOpen))
            {
                NewMessageBox MsgBox = new NewMessageBox("Please open the serial port first", Program.device_name + " MessageBox", false);
                MsgBox.ShowDialog();
                return;
            }
            filler_data = new byte[100];
            for (int i = 0; i < 100; i++)
            {
                filler_data[i] = 0x5A;
            }
            error_type = 0;
            PGB_UPGRADE.Value = 0;
            LB_RESULT_UPGRADE.Text = "";
            BTN_START_UPGRADE.Enabled = false;
            BTN_SELECT_UPGRADE.Enabled = false;
            Program.mainform.Upgrade_Action(1);
            // The handler is removed in upgrade_send's STATUS_OK and STATUS_ERR branches. Removing
            // it with a new delegate works because delegates with the same target and method
            // compare equal.
            Program.mainform.sp.DataReceived += new SerialDataReceivedEventHandler(upgrade_DataReceived);
            upgrade_status = Upgrade_Status.APP_WAKEUP;
            next_status = true;
            receive_count = 0;
            // Packets start after the 128-byte header.
            file_pointer = 128;
            last_pgbvalue = 0;
            baud_switch = 0;
            timer_counter = 0;
            // next_status was set just above, so this call sends the wakeup command.
            upgrade_send();
        }

        private void upgrade_send()
        {
            // A call that comes after a reply which did not advance the state returns here,
            // without sending again.
            if (!next_status)
                return;
            next_status = false;
            switch (upgrade_status)
            {
                // The timer resends the wakeup command every 200 ms. After 40 ticks (8 s) without
                // OK, the run skips the version check and reset and goes straight to the
                // handshake.
                case Upgrade_Status.APP_WAKEUP:
                    Update_Lb("Waiting...");
                    String STR = "AT+ESLP=0\r\n";
                    send_data = new byte[STR.Length];
                    System.Text.Encoding.Default.GetBytes(STR, 0, STR.Length, send_data, 0);
                    resend_timer.Interval = 200;
                    resend_timer.Start();
                    break;
                // The reply must contain device_name within a single 200 ms tick, with no resend.
                // Otherwise the run fails with error_type 1.
                case Upgrade_Status.APP_VERSION:
                    STR = "AT+QFCT=0302\r\n";
                    send_data = new byte[STR.Length];
                    System.Text.Encoding.Default.GetBytes(STR, 0, STR.Length, send_data, 0);
                    resend_timer.Interval = 200;
                    resend_timer.Start();
                    break;
                // The reply must contain mcu_jump_to_bootloader within a single 500 ms tick, or
                // the run fails.
                case Upgrade_Status.APP_RESET:
                    STR = "AT+QFCT=0803\r\n";
                    send_data = new byte[STR.Length];
                    System.Text.Encoding.Default.GetBytes(STR, 0, STR.Length, send_data, 0);
                    resend_timer.Interval = 500;
                    resend_timer.Start();
                    break;
                // The handshake starts at 115200 baud. Every 50 ms the timer writes either this
                // 100-byte block or filler_data, in turn, for up to 1200 ticks (60 s).
                case Upgrade_Status.HAND_SHAKE:
                    Update_Lb("Upgrading...");
                    Program.mainform.sp.BaudRate = 115200;
                    send_data = new byte[100];
                    for (int i = 0; i < 100; i++)
                    {
                        send_data[i] = 0x55;
                    }
                    resend_timer.Interval = 50;
                    resend_timer.Start();
                    break;
                // Switches to the faster rate chosen by the handshake reply. It then sends nothing
                // and waits up to 20 s for one reply byte.
                case Upgrade_Status.WAIT_READY:
                    if (baud_switch == 2)
                    {
                        Program.mainform.sp.BaudRate = 460800;
                        baud_switch = 0;
                    }
                    else if (baud_switch == 1)
                    {
                        Program.mainform.sp.BaudRate = 230400;
                        baud_switch = 0;
                    }
                    send_data = null;
                    resend_timer.Interval = 20 * 1000;
                    resend_timer.Start();
                    break;
                case Upgrade_Status.SEND_PACKET:
                    // Pauses only before the first packet.
                    if (file_pointer == 128)
                        Thread.Sleep(200);

                    // Each packet begins with a big-endian two-byte length, which is sent along
                    // with the body. For example, bytes 0x01 0x00 give 256, so 258 bytes go out
                    // and file_pointer moves by 258.
                    int size = file_buf[file_pointer] * 256 + file_buf[file_pointer + 1];
                    send_data = new byte[size + 2];
                    Buffer.BlockCopy(file_buf, file_pointer, send_data, 0, size + 2);
                    file_pointer += (size + 2);
                    // Each packet must be acknowledged within one 500 ms tick; a packet is never
                    // resent.
                    resend_timer.Interval = 500;
                    resend_timer.Start();
                    break;
                case Upgrade_Status.STATUS_OK:
                    send_data = null;
                    // STATUS_NONE makes later calls send nothing.
                    upgrade_status = Upgrade_Status.STATUS_NONE;
                    Update_Lb("Success");
                    Program.mainform.sp.DataReceived -= new SerialDataReceivedEventHandler(upgrade_DataReceived);
                    Program.mainform.Upgrade_Action(0);
                    break;
                case Upgrade_Status.STATUS_ERR:
                    send_data = null;
                    upgrade_status = Upgrade_Status.STATUS_NONE;
                    if (error_type == 1)
                        Update_Lb("The firmware selected doesn't match this device");
                    else
                        Update_Lb("Fail");
                    Program.mainform.sp.DataReceived -= new SerialDataReceivedEventHandler(upgrade_DataReceived);
                    Program.mainform.Upgrade_Action(0);
                    break;
                case Upgrade_Status.STATUS_NONE:
                    send_data = null;
                    break;
                default:
                    break;
            }

            // A failed write ends the run by calling upgrade_send again, which takes the
            // STATUS_ERR branch.
            if (send_data != null)
            {
                if (!sp_write(send_data))
                {
                    upgrade_status = Upgrade_Status.STATUS_ERR;
                    next_status = true;
                    upgrade_send();
                }
            }
        }
        /// <summary>
        /// Text states search the whole buffer for a substring, so a reply split across several
        /// events matches once all of it has arrived.
        /// </summary>
        private void upgrade_receive()
        {
            switch (upgrade_status)
            {
                case Upgrade_Status.APP_WAKEUP:
                    if (System.Text.Encoding.Default.GetString(receive_data, 0, receive_count).Contains("OK"))
                    {
                        upgrade_status = Upgrade_Status.APP_VERSION;
                        next_status = true;
                    }
                    break;
                case Upgrade_Status.APP_VERSION:
                    if (System.Text.Encoding.Default.GetString(receive_data, 0, receive_count).Contains(device_name))
                    {
                        upgrade_status = Upgrade_Status.APP_RESET;
                        next_status = true;
                    }
                    break;
                case Upgrade_Status.APP_RESET:
                    if (System.Text.Encoding.Default.GetString(receive_data, 0, receive_count).Contains("mcu_jump_to_bootloader"))
                    {
                        upgrade_status = Upgrade_Status.HAND_SHAKE;
                        next_status = true;
                        timer_counter = 0;
                    }
                    break;
                case Upgrade_Status.HAND_SHAKE:
                    // The first ACK, ACK_HIBAUD or ACK_MID byte whose 100-byte window fits in the
                    // buffer must start 100 copies of itself, and its kind sets baud_switch. If
                    // the window falls short, the bytes are kept and checked again when more
                    // arrive.
                    if (receive_count >= 100)
                    {
                        int ack_count = 0;
                        for (int i = 0; i < receive_count; i++)
                        {
                            if (receive_data[i] == ACK && (i + 100) <= receive_count)
                            {
                                for (int j = i; j < i + 100; j++)
                                {
                                    if (receive_data[j] == ACK)
                                        ack_count++;
                                }
                                break;
                            }
                            else if (receive_data[i] == ACK_HIBAUD && (i + 100) <= receive_count)
                            {
                                for (int j = i; j < i + 100; j++)
                                {
                                    if (receive_data[j] == ACK_HIBAUD)
                                        ack_count++;
                                }
                                baud_switch = 2;
                                break;
                            }
                            else if (receive_data[i] == ACK_MID && (i + 100) <= receive_count)
                            {
                                for (int j = i; j < i + 100; j++)
                                {
                                    if (receive_data[j] == ACK_MID)
                                        ack_count++;
                                }
                                baud_switch = 1;
                                break;
                            }
                        }
                        if (ack_count == 100)
                        {
                            upgrade_status = Upgrade_Status.WAIT_READY;
                            next_status = true;
                        }
                    }
                    break;
                case Upgrade_Status.WAIT_READY:
                    // Only the first byte is checked, and any value other than ACK fails the run.
                    if (receive_data[0] == ACK)
                        upgrade_status = Upgrade_Status.SEND_PACKET;
                    else
                        upgrade_status = Upgrade_Status.STATUS_ERR;
                    next_status = true;
                    break;
                case Upgrade_Status.SEND_PACKET:
                    // After an ACK the state stays SEND_PACKET, so upgrade_send writes the next
                    // packet. The run succeeds once file_pointer reaches the end of file_buf.
                    if (receive_data[0] == ACK)
                    {
                        if (file_pointer == file_buf.Length)
                        {
                            upgrade_status = Upgrade_Status.STATUS_OK;
                            last_pgbvalue = 0;
                        }
                    }
                    else
                    {
                        upgrade_status = Upgrade_Status.STATUS_ERR;
                    }
                    next_status = true;
                    // For example, with pgb_interval 2500, the bar is redrawn at 2628 but not at
                    // 2700.
                    if ((file_pointer - last_pgbvalue) >= pgb_interval)
                    {
                        last_pgbvalue = file_pointer;
                        Update_Pgb(file_pointer);
                    }
                    break;
                default:
                    break;
            }
            // The buffer is emptied so the next state sees only its own reply. The timer is
            // stopped before upgrade_send arms it again.
            if (next_status)
            {
                receive_count = 0;
                resend_timer.Stop();
            }
        }

        /// <summary>
        /// The wakeup and handshake states count ticks and resend. Every other active state treats
        /// a tick as a timeout and fails.
        /// </summary>
        void resend_timer_Elapsed(object sender, EventArgs e)
        {
            switch (upgrade_status)
            {
                case Upgrade_Status.APP_WAKEUP:
                    timer_counter++;
                    if (timer_counter == 40)
                    {
                        timer_counter = 0;
                        upgrade_status = Upgrade_Status.HAND_SHAKE;
                        next_status = true;
                        upgrade_send();
                    }
                    else
                    {
                        sp_write(send_data);
                    }
                    break;
                case Upgrade_Status.APP_VERSION:
                    resend_timer.Stop();
                    upgrade_status = Upgrade_Status.STATUS_ERR;
                    error_type = 1;
                    break;
                case Upgrade_Status.APP_RESET:
                    resend_timer.Stop();
                    upgrade_status = Upgrade_Status.STATUS_ERR;
                    break;
                case Upgrade_Status.HAND_SHAKE:
                    timer_counter++;
                    if (timer_counter == 1200)
                    {
                        timer_counter = 0;
                        resend_timer.Stop();
                        upgrade_status = Upgrade_Status.STATUS_ERR;
                    }
                    else
                    {
                        // Even ticks send the handshake block and odd ticks send the filler block.
                        if (timer_counter % 2 == 0)
                            sp_write(send_data);
                        else
                            sp_write(filler_data);
                    }
                    break;
                case Upgrade_Status.WAIT_READY:
                    resend_timer.Stop();
                    upgrade_status = Upgrade_Status.STATUS_ERR;
                    break;
                case Upgrade_Status.SEND_PACKET:
                    resend_timer.Stop();
                    upgrade_status = Upgrade_Status.STATUS_ERR;
                    break;
                default:
                    break;
            }
            // Failures go through upgrade_send, which sets the result label and removes the
            // receive handler.
            if (upgrade_status == Upgrade_Status.STATUS_ERR)
            {
                next_status = true;
                upgrade_send();
            }
        }

        private void upgrade_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // At most 1024 bytes are taken at a time; the rest comes with the next event. When a
            // read would overflow the 1024-byte buffer, earlier bytes are dropped and filling
            // restarts at 0.
            int tmp_len = Math.Min(Program.mainform.sp.BytesToRead, 1024);
            if (receive_count + tmp_len > 1024)
                receive_count = 0;
            Program.mainform.sp.Read(receive_data, receive_count, tmp_len);
            receive_count = receive_count + tmp_len;
            // The bytes are read on the serial port thread and handled on the UI thread.
            Invoke(new MethodInvoker(() => { upgrade_receive(); upgrade_send(); }));
        }
        /// <summary>
        /// Returns false instead of throwing. upgrade_send turns a false into STATUS_ERR, while the
        /// timer's resends ignore the result.
        /// </summary>
        private bool sp_write(byte[] data)
        {
            try
            {
                Program.mainform.sp.Write(data, 0, data.Length);
                return true;
            }
            catch
            {
                return false;
            }
        }
        public delegate void StartAction(int cmd);
        private delegate void UpdateLB(string str);
        /// <summary>
        /// Colour and buttons follow the text. "Success" is green and texts containing "Fail" or
        /// "doesn't match" are red. Any other text counts as in progress: it is blue and both
        /// buttons are disabled again.
        /// </summary>
        private void Update_Lb(string str)
        {
            // A call from off the UI thread is marshalled with Invoke.
            if (this.InvokeRequired)
            {
                UpdateLB temp = new UpdateLB(Update_Lb);
                this.Invoke(temp, str);
            }
            else
            {
                LB_RESULT_UPGRADE.Text = str;
                BTN_START_UPGRADE.Enabled = true;
                BTN_SELECT_UPGRADE.Enabled = true;
                if (str.Equals("Success"))
                {
                    LB_RESULT_UPGRADE.ForeColor = System.Drawing.Color.Green;
                }
                else if (str.Contains("Fail") || str.Contains("doesn't match"))
                {
                    LB_RESULT_UPGRADE.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    LB_RESULT_UPGRADE.ForeColor = System.Drawing.Color.Blue;
                    BTN_START_UPGRADE.Enabled = false;
                    BTN_SELECT_UPGRADE.Enabled = false;
                }
            }
        }
        private delegate void UpdatePGB(int value);
        /// <summary>
        /// The value must stay within 0 and PGB_UPGRADE.Maximum, the image length, or ProgressBar
        /// throws. file_pointer stays within that range while packets end at the image's end.
        /// </summary>
        private void Update_Pgb(int value)
        {
            if (this.InvokeRequired)
            {
                UpdatePGB temp = new UpdatePGB(Update_Pgb);
                this.Invoke(temp, value);
            }
            else
            {
                PGB_UPGRADE.Value = value;
            }
        }
    }
}
