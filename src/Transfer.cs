/*
 * Sends a chosen file to a device over the main form's serial port, driven by a state machine. The
 * Start click loads the whole file, computes its CRC, subscribes a serial receive handler and
 * calls upgrade_send. upgrade_send writes the command or data block for the current state and
 * starts the resend timer as a reply timeout. Each complete reply line is marshalled to the UI
 * thread, where upgrade_receive advances the state on the expected acknowledgement and
 * upgrade_send then sends the next step. A timeout, a failed write or a failure reply leads to
 * File_ERR, which unsubscribes the handler and shows Fail.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using System.Linq;
namespace QualaDex
{
    public class Transfer : Tracker_UC.UC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new QualaDex.CollapsableGroup();
            this.LB_RESULT_UPGRADE = new System.Windows.Forms.Label();
            this.CB_FILETYPE = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PGB_UPGRADE = new System.Windows.Forms.ProgressBar();
            this.BTN_START_UPGRADE = new System.Windows.Forms.Button();
            this.TB_FIRMWARE_UPGRADE = new System.Windows.Forms.TextBox();
            this.BTN_SELECT_UPGRADE = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(111, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(529, 14);
            this.label5.TabIndex = 1;
            this.label5.Text = "is used to transfer the BLE firmware or scooter firmware or audio file to the device.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(20, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "File Transfer";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.LB_RESULT_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.CB_FILETYPE);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Controls.Add(this.PGB_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.BTN_START_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.TB_FIRMWARE_UPGRADE);
            this.collapsableGroup1.Controls.Add(this.BTN_SELECT_UPGRADE);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 269);
            this.collapsableGroup1.TabIndex = 4;
            // 
            // LB_RESULT_UPGRADE
            // 
            this.LB_RESULT_UPGRADE.AutoSize = true;
            this.LB_RESULT_UPGRADE.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_RESULT_UPGRADE.Location = new System.Drawing.Point(131, 201);
            this.LB_RESULT_UPGRADE.Name = "LB_RESULT_UPGRADE";
            this.LB_RESULT_UPGRADE.Size = new System.Drawing.Size(0, 25);
            this.LB_RESULT_UPGRADE.TabIndex = 32;
            // 
            // CB_FILETYPE
            // 
            this.CB_FILETYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_FILETYPE.FormattingEnabled = true;
            this.CB_FILETYPE.Location = new System.Drawing.Point(132, 39);
            this.CB_FILETYPE.Name = "CB_FILETYPE";
            this.CB_FILETYPE.Size = new System.Drawing.Size(404, 22);
            this.CB_FILETYPE.TabIndex = 34;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 14);
            this.label1.TabIndex = 33;
            this.label1.Text = "File Type:";
            // 
            // PGB_UPGRADE
            // 
            this.PGB_UPGRADE.Location = new System.Drawing.Point(132, 126);
            this.PGB_UPGRADE.Name = "PGB_UPGRADE";
            this.PGB_UPGRADE.Size = new System.Drawing.Size(404, 39);
            this.PGB_UPGRADE.TabIndex = 31;
            // 
            // BTN_START_UPGRADE
            // 
            this.BTN_START_UPGRADE.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_START_UPGRADE.Location = new System.Drawing.Point(33, 126);
            this.BTN_START_UPGRADE.Name = "BTN_START_UPGRADE";
            this.BTN_START_UPGRADE.Size = new System.Drawing.Size(91, 39);
            this.BTN_START_UPGRADE.TabIndex = 30;
            this.BTN_START_UPGRADE.Text = "Start";
            this.BTN_START_UPGRADE.UseVisualStyleBackColor = true;
            // 
            // TB_FIRMWARE_UPGRADE
            // 
            this.TB_FIRMWARE_UPGRADE.Location = new System.Drawing.Point(132, 82);
            this.TB_FIRMWARE_UPGRADE.Name = "TB_FIRMWARE_UPGRADE";
            this.TB_FIRMWARE_UPGRADE.Size = new System.Drawing.Size(404, 22);
            this.TB_FIRMWARE_UPGRADE.TabIndex = 29;
            // 
            // BTN_SELECT_UPGRADE
            // 
            this.BTN_SELECT_UPGRADE.Location = new System.Drawing.Point(33, 82);
            this.BTN_SELECT_UPGRADE.Name = "BTN_SELECT_UPGRADE";
            this.BTN_SELECT_UPGRADE.Size = new System.Drawing.Size(91, 23);
            this.BTN_SELECT_UPGRADE.TabIndex = 28;
            this.BTN_SELECT_UPGRADE.Text = "Select";
            this.BTN_SELECT_UPGRADE.UseVisualStyleBackColor = true;
            // 
            // Transfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "Transfer";
            this.Size = new System.Drawing.Size(785, 450);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.TextBox TB_FIRMWARE_UPGRADE;
        private System.Windows.Forms.Button BTN_SELECT_UPGRADE;
        private System.Windows.Forms.Button BTN_START_UPGRADE;
        private System.Windows.Forms.ProgressBar PGB_UPGRADE;
        private System.Windows.Forms.Label LB_RESULT_UPGRADE;
        private System.Windows.Forms.ComboBox CB_FILETYPE;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Holds the protocol type codes, index-aligned with the CB_FILETYPE entries added in the
        /// constructor, so both lists must keep the same length and order.
        /// </summary>
        private List<string> list_types = new List<string>();

        public Transfer()
        {
            InitializeComponent();
            // Start stays disabled until a file is picked through the Select dialog.
            BTN_START_UPGRADE.Enabled = false;
            // A Windows Forms timer ticks on the UI thread, so its handler runs on the same thread
            // as the Invoke'd reply handling and shares state with it.
            resend_timer = new System.Windows.Forms.Timer();
            resend_timer.Tick += new System.EventHandler(resend_timer_Elapsed);
            BTN_SELECT_UPGRADE.Click += new System.EventHandler(BTN_SELECT_UPGRADE_Click);
            BTN_START_UPGRADE.Click += new System.EventHandler(BTN_START_UPGRADE_Click);
            CB_FILETYPE.SelectedIndexChanged += new System.EventHandler(CB_FILETYPE_SelectedIndexChanged);
            CB_FILETYPE.Items.Clear();
            list_types.Clear();
            CB_FILETYPE.Items.AddRange(new object[] {
            "Scooter Firmware",
            "BLE Firmware",
            "Hub Lock firmware",
            "Audio Power On",
            "Audio ECU-Lock Locking",
            "Audio Locate",
            "Audio Alarm",
            "Audio ECU-Lock Unlocking",
            "Audio Electronic Bell",
            "Audio ME-Lock Locking",
            "Audio ME-Lock Unlocking"});
            // Selecting index 0 gives code 1, index 2 gives A5, and the eight audio entries give
            // 31 through 38.
            list_types.AddRange(new string[] { "1", "2", "A5", "31", "32", "33", "34", "35", "36", "37", "38"});
        }

        private void CB_FILETYPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected. In that case file_type keeps its
            // previous value, which starts out empty.
            if (CB_FILETYPE.SelectedIndex >= 0)
            {
                file_type = list_types[CB_FILETYPE.SelectedIndex];
            }
        }
        private void BTN_SELECT_UPGRADE_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // The pattern is chosen by index: 0 and 2 take .bin, 1 takes .enc, and every other
            // index, including -1, takes .wav.
            if (CB_FILETYPE.SelectedIndex == 0)//FIRMWARE
            {
                dlg.Filter = CB_FILETYPE.Text + "|*.bin";
            }
            else if (CB_FILETYPE.SelectedIndex == 1)//BLE
            {
                dlg.Filter = CB_FILETYPE.Text + "|*.enc";
            }
            else if (CB_FILETYPE.SelectedIndex == 2)//HUB LOCK
            {
                dlg.Filter = CB_FILETYPE.Text + "|*.bin";
            }
            else
            {
                dlg.Filter = CB_FILETYPE.Text + "|*.wav";
            }
            if (dlg.ShowDialog() == DialogResult.OK)
            {
               

                    TB_FIRMWARE_UPGRADE.Text = dlg.FileName;
                    BTN_START_UPGRADE.Enabled = true;

            }
        }

        private void BTN_START_UPGRADE_Click(object sender, EventArgs e)
        {
            if(Program.mainform.sp.IsOpen == false)
            {
                new NewMessageBox("Please open the serial port first", Program.device_name + " MessageBox", false).ShowDialog();
            }
            else
            {

                // The path comes from the text box, not the dialog, and the whole file is held in
                // file_buf for the rest of the run.
                FileStream fs = new FileStream(TB_FIRMWARE_UPGRADE.Text, FileMode.Open, FileAccess.Read, FileShare.Read);
                file_length = (int)fs.Length;
                file_buf = new byte[file_length];
                fs.Read(file_buf, 0, file_length);
                fs.Close();
                // pgb_interval is one percent of the file in bytes, so a 51200-byte file gives
                // 512. It is recomputed again below with the same result.
                pgb_interval = file_length / 100;
                PGB_UPGRADE.Maximum = file_length;
                packet_size = 512;
                // Rounds up so a partial tail gets its own packet: 1000 bytes gives 1000 / 512 =
                // 1, plus 1 for the 488-byte remainder, so 2 packets.
                packet_num = file_length / packet_size;
                if (file_length % packet_size != 0)
                {
                    packet_num = packet_num + 1;
                }

                PGB_UPGRADE.Value = 0;
                PGB_UPGRADE.Maximum = file_length;
                pgb_interval = file_length / 100;
                file_pointer = 0;
                last_pgbvalue = 0;

                BTN_SELECT_UPGRADE.Enabled = false;
                BTN_START_UPGRADE.Enabled = false;
                LB_RESULT_UPGRADE.Text = "";
                trans_state = Trans_State.File_Wakeup;


                // The CRC covers the whole buffer. It is computed here but only sent after the
                // last data block.
                file_crc = crc16(file_buf, (uint)file_length);

                Program.mainform.Upgrade_Action(1);

                // Subscribed once per run and removed again when the run reaches File_ERR or
                // File_OK.
                Program.mainform.sp.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(upgrade_DataReceived);
                // upgrade_send acts only while next_status is true, so this flag passes the turn
                // between the send side and the receive side.
                next_status = true;
                upgrade_send();
            }
        }

        void upgrade_send()
        {

            // Keeps one acknowledgement from triggering two sends. Only an accepted reply, a
            // timeout or a failed write raise the flag again.
            if (!next_status)
            {
                return;
            }

            next_status = false;
            switch (trans_state)
            {
                case Trans_State.File_Wakeup:
                    {
                        string temp_data = "AT+ESLP=0\r\n";
                        send_data = Encoding.Default.GetBytes(temp_data);
                        // Wake-up is the only step the timer resends, every 200 ms, until a reply
                        // containing OK arrives.
                        resend_timer.Interval = 200;
                        break;
                    }
                case Trans_State.File_Type:
                    {
                        string temp_data = string.Format("AT+FTP=0,{0}$\r\n",file_type);
                        send_data = Encoding.Default.GetBytes(temp_data);
                        resend_timer.Interval = 1000;
                        break;
                    }
                case Trans_State.File_Size:
                    {
                        string temp_data = string.Format("AT+FTP=1,{0}$\r\n",file_length);
                        send_data = Encoding.Default.GetBytes(temp_data);
                        // Intervals act as reply timeouts. For every state except wake-up a single
                        // tick fails the transfer, so the size step waits 10 s and the CRC step
                        // waits 600000 ms, ten minutes.
                        resend_timer.Interval = 10000;
                        Update_Lb("Start...");
                        break;
                    }
                case Trans_State.Packet_Size:
                    {
                        string temp_data = string.Format("AT+FTP=2,{0},{1}$\r\n",packet_num,packet_size);
                        send_data = Encoding.Default.GetBytes(temp_data);
                        resend_timer.Interval = 1000;
                        break;
                    }
                case Trans_State.Packet_Context:
                    {
                        if (file_pointer < file_length)
                        {
                            int send_len = 0;
                            // A full block is sent when one fits, otherwise the remainder. A
                            // 1000-byte file sends 512 bytes, then 488, and file_pointer reaches
                            // 1000.
                            if (file_pointer + packet_size <= file_length)
                            {
                                send_len = packet_size;
                            }
                            else
                            {
                                send_len = file_length - file_pointer;
                            }
                            send_data = new byte[send_len];
                            System.Buffer.BlockCopy(file_buf, file_pointer, send_data, 0, send_len);
                            file_pointer += send_len;
                            resend_timer.Interval = 1000;
                        }
                        break;
                    }
                case Trans_State.File_CRC:
                    {
                        // X4 formats the CRC as four uppercase hex digits with zero padding, so
                        // 0x0A3F is sent as 0A3F.
                        string temp_data = string.Format("AT+FTP=3,{0}$\r\n",file_crc.ToString("X4"));
                        send_data = Encoding.Default.GetBytes(temp_data);
                        resend_timer.Interval = 600000;
                        Update_Lb("Checking CRC...");
                        break;
                    }
                case Trans_State.File_ERR:
                    {
                        // Terminal states send nothing. They park the machine in File_NONE, show
                        // the result, unsubscribe the handler and call Upgrade_Action(0), matching
                        // the Upgrade_Action(1) at start.
                        send_data = null;
                        trans_state = Trans_State.File_NONE;
                        Update_Lb("Fail");
                        Program.mainform.sp.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(upgrade_DataReceived);
                        Program.mainform.Upgrade_Action(0);
                        break;
                    }
                case Trans_State.File_OK:
                    {
                        send_data = null;
                        trans_state = Trans_State.File_NONE;
                        Update_Lb("Success");
                        Program.mainform.sp.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(upgrade_DataReceived);
                        Program.mainform.Upgrade_Action(0);
                        break;
                    }
                case Trans_State.File_NONE:
                    {
                        send_data = null;
                        break;
                    }
            }
            if (send_data != null)
            {

                if (sp_write(send_data) == true)
                {

                    // The timer is started through Invoke so its start runs on the UI thread.
                    Invoke(new MethodInvoker(() => { resend_timer.Start(); }));
                    // Each successful write resets the wake-up retry count.
                    timer_counter = 0;
                }
                else
                {
                    // A failed write goes straight to the error step: the flag is raised and
                    // upgrade_send runs again, now in File_ERR.
                    trans_state = Trans_State.File_ERR;
                    next_status = true;
                    upgrade_send();
                }
            }
        }

        void upgrade_receive()
        {

            switch (trans_state)
            {
                case Trans_State.File_Wakeup:
                    {
                        // Matching is by substring over everything received since the last
                        // accepted reply. Text that matches nothing stays in recv_data and builds
                        // up with later data.
                        if (recv_data.Contains("OK"))
                        {
                            trans_state = Trans_State.File_Type;
                            next_status = true;
                        }
                        break;
                    }
                case Trans_State.File_Type:
                    {
                        if (recv_data.Contains("+ACK:READY"))
                        {
                            trans_state = Trans_State.File_Size;
                            next_status = true;
                        }
                        break;
                    }
                case Trans_State.File_Size:
                    {
                        if (recv_data.Contains("+ACK:READY"))
                        {
                            trans_state = Trans_State.Packet_Size;
                            next_status = true;
                        }
                        break;
                    }
                case Trans_State.Packet_Size:
                    {
                        if (recv_data.Contains("+ACK:READY"))
                        {
                            trans_state = Trans_State.Packet_Context;
                            next_status = true;
                            Update_Lb("Transferring...");
                        }
                        break;
                    }
                case Trans_State.Packet_Context:
                    {
                        if (recv_data.Contains("+ACK:READY"))
                        {
                            // After the last block is acknowledged, the next send is the CRC, and
                            // the bar is set to full regardless of pgb_interval.
                            if (file_pointer == file_length)
                            {
                                trans_state = Trans_State.File_CRC;
                                Update_Pgb(file_pointer);
                            }
                            // With pgb_interval 512, the bar is redrawn at most once per 512
                            // acknowledged bytes.
                            if ((file_pointer - last_pgbvalue) >= pgb_interval)
                            {
                                last_pgbvalue = file_pointer;
                                Update_Pgb(file_pointer);
                            }
                           
                            next_status = true;
                        }
                        break;
                    }
                case Trans_State.File_CRC:
                    {
                        // Only this state tells success from failure. The other states ignore
                        // replies they do not expect and wait for the timer.
                        if (recv_data.Contains("+ACK:SUCCESS$"))
                        {
                            trans_state = Trans_State.File_OK;
                            next_status = true;
                        }
                        else if (recv_data.Contains("+ACK:FAILED$"))
                        {
                            trans_state = Trans_State.File_ERR;
                            next_status = true;
                        }
                        break;
                    }
            }
            // The buffer is cleared and the timer stopped only when the state advances, so after
            // an unexpected reply the running timeout still applies.
            if (next_status)
            {
                recv_data = "";
                Invoke(new MethodInvoker(() => { resend_timer.Stop(); }));
            }
        }

        void resend_timer_Elapsed(object sender, EventArgs e)
        {
            if (trans_state == Trans_State.File_Wakeup)
            {
                timer_counter++;
                // At a 200 ms interval, ticks 1 to 19 resend the wake-up command, and the 20th
                // tick, about 4 s after the last successful write, fails the run.
                if (timer_counter == 20)
                {
                    timer_counter = 0;
                    trans_state = Trans_State.File_ERR;
                }
                else
                {

                    sp_write(send_data);

                }
            }
            else
            {
                trans_state = Trans_State.File_ERR;
            }
            if (trans_state == Trans_State.File_ERR)
            {
                resend_timer.Stop();
                next_status = true;
                upgrade_send();
            }
        }
        string recv_data = "";

        void upgrade_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Chunks are appended until the buffer ends with a line break, so a reply split across
            // several events is handled only once its last chunk has arrived.
            recv_data = recv_data + Program.mainform.sp.ReadExisting();
            if(recv_data.EndsWith("\r\n"))
            {
                // The reply is handled on the UI thread, where the timer ticks too.
                Invoke(new MethodInvoker(() => { upgrade_receive(); upgrade_send(); }));
            }
        }
        bool sp_write(byte[] data)
        {
            try
            {
                // A write exception, such as from a closed port, becomes false so upgrade_send can
                // switch to File_ERR.
                Program.mainform.sp.Write(data, 0, data.Length);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void Update_Pgb(int value)
        {
            // When called off the UI thread, the call is re-posted through Invoke with the same
            // value, so PGB_UPGRADE is only touched on its own thread.
            if (this.InvokeRequired)
            {
                UpdatePGB call = new UpdatePGB(Update_Pgb);
                this.Invoke(call, value);
            }
            else
            {
                PGB_UPGRADE.Value = value;
            }
        }
        private void Update_Lb(string str)
        {
            if (this.InvokeRequired)
            {
                UpdateLB call = new UpdateLB(Update_Lb);
                this.Invoke(call, str);
            }
            else
            {
                LB_RESULT_UPGRADE.Text = str;
                // Both buttons are re-enabled first and disabled again in the last branch, so only
                // Success and texts containing Fail leave them usable.
                BTN_START_UPGRADE.Enabled = true;
                BTN_SELECT_UPGRADE.Enabled = true;
                if (str.Equals("Success"))
                {
                    LB_RESULT_UPGRADE.ForeColor = Color.Green;
                }
                else if (str.Contains("Fail"))
                {
                    LB_RESULT_UPGRADE.ForeColor = Color.Red;
                }
                else
                {

                    LB_RESULT_UPGRADE.ForeColor = Color.Blue;
                    BTN_START_UPGRADE.Enabled = false;
                    BTN_SELECT_UPGRADE.Enabled = false;

                }

            }
        }

        private Byte error_type = 0x00;
        private int timer_counter;
        private delegate void UpdateLB(string str);
        private delegate void UpdatePGB(int value);
        private ushort file_crc;
        private string file_type = string.Empty;
        private int file_length;
        private int packet_size;
        private int packet_num;
        private byte[] file_buf;

        private byte[] send_data;
        private int file_pointer;
        private bool next_status;
        private System.Windows.Forms.Timer resend_timer;
        private int pgb_interval;

        enum Trans_State
        {
            File_Wakeup,
            File_Type,
            File_Size,
            Packet_Size,
            Packet_Context,
            File_CRC,
            File_ERR,
            File_OK,
            File_NONE
        }
        private Trans_State trans_state;
        private int last_pgbvalue;
        public delegate void StartAction(int cmd);

        private ushort[] crc_table = new ushort[16]
    {
      0,
      4129,
      8258,
      12387,
      16516,
      20645,
      24774,
      28903,
      33032,
      37161,
      41290,
      45419,
      49548,
      53677,
      57806,
      61935
    };

        /// <summary>
        /// Starts from 0 and processes each byte as two 4-bit halves, high then low. For each half,
        /// the top four bits of crc are XORed with the nibble to pick a table entry, and that entry
        /// is XORed into crc after a four-bit left shift. A zero length returns 0.
        /// </summary>
        private ushort crc16(byte[] buf, uint len)
        {
            ushort crc = 0;
            uint pos = 0;
            while (len > 0U)
            {
                --len;
                byte top = (byte)(crc >> 12);
                crc <<= 4;
                // In C#, >> and & both bind tighter than ^, so the indexes are top ^ (high nibble)
                // here and top ^ (low nibble) below. Both stay within 0 to 15.
                crc ^= crc_table[top ^ buf[pos] >> 4];
                top = (byte)(crc >> 12);
                crc <<= 4;
                crc ^= crc_table[top ^ buf[pos] & 15];
                ++pos;
            }
            return crc;
        }
    }
}
