/*
 * Builds the text of an AT+GTRTO command from a set of form controls and hands it to the main
 * form's send box. Each watched control's change event runs one handler. When the sub command
 * changes, that handler records the code before the first colon and decides which Parameter1
 * choices are offered and whether the configuration command box is usable. It then rebuilds the
 * command text into the base class's Command_Context. A handler on the base class's
 * Command_Context_Changed event forwards Command_Context and Command_Index to
 * Program.mainform.Fill_SendBox under the tag "GTRTO".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace QualaDex
{
    public class ZK105C_GTRTO : Tracker_UC.UC
    {
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Sub command code taken from the text before the first colon of the selected sub command,
        /// for example "1E" from "1E: (ULKMEC): ...". It stays empty until the first selection and
        /// becomes the second field of the command.
        /// </summary>
        private string str_sub = "";
        private CollapsableGroup collapsableGroup1;
        /// <summary>
        /// Extra expire time in seconds, limited by the designer settings to a maximum of 86400,
        /// and formatted into the eighth field.
        /// </summary>
        private AdvanceNumericUpDown NUD_EXPIRTTIME_GTRTO;
        private Label label7;
        /// <summary>
        /// Sending UTC time exactly as typed, capped at 14 characters to match the YYYYMMDDHHMMSS
        /// hint; it is inserted without any check of its format.
        /// </summary>
        private TextBox TB_UTC_GTRTO;
        private Label label6;
        private ComboBox CB_COMMAND_GTRTO;
        private Label label5;
        private ComboBox CB_PARAMETER1_GTRTO;
        private Label label4;
        public ComboBox CB_SUBCOMMAND_GTRTO;
        private Label label3;
        private TextBox TB_TASKID_GTRTO;
        private Label label8;
        private Label label10;
        private Label label9;
        public ZK105C_GTRTO()
        {
            // InitializeComponent fills the sub command list with codes 1 through 15 and the
            // command list starting with an empty entry; the lines below append codes 16 through
            // 24 and further command names to those lists.
            InitializeComponent();
            this.CB_SUBCOMMAND_GTRTO.Items.Add("16: (WLCON): Wireless charging enable");
            this.CB_SUBCOMMAND_GTRTO.Items.Add("17: (WLCOFF): Wireless charging disable");
            this.CB_SUBCOMMAND_GTRTO.Items.Add("18: (SPDON): Turn on the throttle");
            this.CB_SUBCOMMAND_GTRTO.Items.Add("19: (SPDOFF): Turn off the throttle");
            this.CB_SUBCOMMAND_GTRTO.Items.Add("1A: (SPDSTA): Request the throttle status via message +RESP:GTSPD");
            this.CB_SUBCOMMAND_GTRTO.Items.Add("1B: (RLONEN): Turn on the rear lamp (even if the ECU-Lock is locked)");
            this.CB_SUBCOMMAND_GTRTO.Items.Add("1C: (QSN): Query the SN number of BMS. Related to message +RESP:GTQSN");
            this.CB_SUBCOMMAND_GTRTO.Items.Add("1D: (CLRTML): Clear the total mileage");
            this.CB_SUBCOMMAND_GTRTO.Items.Add("1E: (ULKMEC): Unlock the mechanical lock. Related to message +RESP:GTMLS");
            this.CB_SUBCOMMAND_GTRTO.Items.Add("1F: (LOCMEC): Lock the mechanical lock. Related to message +RESP:GTMLS");
            this.CB_SUBCOMMAND_GTRTO.Items.Add("20: (CANVER): Request the version of CAN interface peripheral. +RESP:GTCVR");
            this.CB_SUBCOMMAND_GTRTO.Items.Add("21: (HLMUNB): Unbind the helmet. Related to message +RESP:GTHLM");
            this.CB_SUBCOMMAND_GTRTO.Items.Add("22: (EBELL): Playing the electronic bell audio");
            this.CB_SUBCOMMAND_GTRTO.Items.Add("23: (BMI): The battery manager specific information");
            this.CB_SUBCOMMAND_GTRTO.Items.Add("24: (CCI): The scooter core components specific information");
            this.CB_COMMAND_GTRTO.Items.Add("VAD");
            this.CB_COMMAND_GTRTO.Items.Add("NFC");
            this.CB_COMMAND_GTRTO.Items.Add("DCC");
            this.CB_COMMAND_GTRTO.Items.Add("HLM");
            this.CB_COMMAND_GTRTO.Items.Add("NAL");
            this.CB_COMMAND_GTRTO.Items.Add("BTS");
            this.CB_COMMAND_GTRTO.Items.Add("RMD");
            this.CB_COMMAND_GTRTO.Items.Add("CIC");
            this.CB_COMMAND_GTRTO.Items.Add("XWM");
            // Handlers are attached before the initial selections, so the SelectedIndex
            // assignments below already run CommandTextChanged.
            this.Command_Context_Changed += GTRTO_Command_Context_Changed;
            this.CB_SUBCOMMAND_GTRTO.SelectedIndexChanged += CommandTextChanged;
            this.CB_COMMAND_GTRTO.SelectedIndexChanged += CommandTextChanged;
            this.CB_PARAMETER1_GTRTO.SelectedIndexChanged += CommandTextChanged;
            this.NUD_EXPIRTTIME_GTRTO.ValueChanged += CommandTextChanged;
            this.TB_TASKID_GTRTO.TextChanged += CommandTextChanged;
            this.TB_UTC_GTRTO.TextChanged += CommandTextChanged;


            // Selecting index 0 of the sub command list runs CommandTextChanged with code "1",
            // which disables both the parameter and the command boxes.
            this.CB_SUBCOMMAND_GTRTO.SelectedIndex = 0;
            this.CB_COMMAND_GTRTO.SelectedIndex = 0;
            this.CB_PARAMETER1_GTRTO.SelectedIndex = 0;
            this.CB_PARAMETER1_GTRTO.Enabled = false;
            // Seeds Command_Context with the text for the initial selections.
            this.Command_Context = GetCommandText();
        }

        void GTRTO_Command_Context_Changed(object sender, EventArgs e)
        {
            // Only forwards the already built text with the base class's Command_Index; it does
            // not rebuild anything.
            Program.mainform.Fill_SendBox("GTRTO", Command_Context, Command_Index);
        }
        private void CommandTextChanged(object sender, EventArgs e)
        {
            // Only a sub command change reconfigures the other controls; any other sender goes
            // straight to the rebuild at the end.
            if (sender.Equals(this.CB_SUBCOMMAND_GTRTO))
            {
                string[] strchar = this.CB_SUBCOMMAND_GTRTO.Text.Split(':');
                str_sub = strchar[0];
                // Each enabling branch clears and refills the Parameter1 items and selects the
                // first one. Setting SelectedIndex raises the parameter box's own change event,
                // which rebuilds the text once before this call rebuilds it again.
                if (str_sub.Equals("C"))
                {
                    this.CB_PARAMETER1_GTRTO.Enabled = true;
                    this.CB_PARAMETER1_GTRTO.Items.Clear();
                    this.CB_PARAMETER1_GTRTO.Items.Add("0: With playing the audio");
                    this.CB_PARAMETER1_GTRTO.Items.Add("1: Without playing the audio");
                    this.CB_PARAMETER1_GTRTO.SelectedIndex = 0;
                }
                else if (str_sub.Equals("E"))
                {
                    this.CB_PARAMETER1_GTRTO.Enabled = true;
                    this.CB_PARAMETER1_GTRTO.Items.Clear();
                    this.CB_PARAMETER1_GTRTO.Items.Add("0:Disable riding");
                    this.CB_PARAMETER1_GTRTO.Items.Add("1:Enable riding");
                    this.CB_PARAMETER1_GTRTO.SelectedIndex = 0;
                }
                else if (str_sub.Equals("1E") || str_sub.Equals("1F"))
                {
                    // The lock-type options are loaded only when the firmware version starts with
                    // "ZK105"; otherwise the parameter box is disabled.
                    if (Program.firmware_version.StartsWith("ZK105"))
                    {
                        this.CB_PARAMETER1_GTRTO.Enabled = true;
                        this.CB_PARAMETER1_GTRTO.Items.Clear();
                        this.CB_PARAMETER1_GTRTO.Items.Add("0:Battery Lock");
                        this.CB_PARAMETER1_GTRTO.Items.Add("1:Pile Lock");
                        this.CB_PARAMETER1_GTRTO.Items.Add("2:Helmet Lock");
                        this.CB_PARAMETER1_GTRTO.Items.Add("3:Spare Lock");
                        this.CB_PARAMETER1_GTRTO.SelectedIndex = 0;
                    }
                    else
                    {
                        this.CB_PARAMETER1_GTRTO.Enabled = false;
                    }
                }
                else if (str_sub.Equals("20"))
                {
                    this.CB_PARAMETER1_GTRTO.Enabled = true;
                    this.CB_PARAMETER1_GTRTO.Items.Clear();
                    this.CB_PARAMETER1_GTRTO.Items.Add("0:Query all information in real time");
                    this.CB_PARAMETER1_GTRTO.Items.Add("1:Only query the helmet box ID in real time");
                    this.CB_PARAMETER1_GTRTO.SelectedIndex = 0;
                }
                else
                {
                    // Sub commands without a parameter keep the old items but leave the box
                    // disabled, so GetCommandText sends "0" for them.
                    this.CB_PARAMETER1_GTRTO.Enabled = false;
                }

                // The configuration command box is usable only for sub command "2" (READ). Its
                // text is still formatted into the command while it is disabled.
                if (str_sub.Equals("2"))
                {
                    this.CB_COMMAND_GTRTO.Enabled = true;
                }
                else
                {
                    this.CB_COMMAND_GTRTO.Enabled = false;
                }
            }


            // Rebuilt after every change of a watched control, so Command_Context follows the
            // current control values.
            Command_Context = GetCommandText();
        }

        private string GetCommandText()
        {
            // Parameter1 defaults to "0" while its box is disabled. When it is enabled, the code
            // before the first colon is used, so "1:Pile Lock" gives "1". Every item needs a
            // colon, because IndexOf returns -1 without one and Substring then throws.
            string param1 = "0";
            if (this.CB_PARAMETER1_GTRTO.Enabled)
            {
                param1 = this.CB_PARAMETER1_GTRTO.Text.Substring(0, this.CB_PARAMETER1_GTRTO.Text.IndexOf(":"));
            }
            // Fields are password, sub command, an empty field, Parameter1, task ID, configuration
            // command, UTC time, expire time, an empty field, then the fixed FFFF$ ending. With
            // password P, sub command "1E", Parameter1 "1", empty text boxes and command box, and
            // expire time 0, the result is "AT+GTRTO=P,1E,,1,,,,0,,FFFF$".
            string temp = "AT+GTRTO={0},{1},{2},{3},{4},{5},{6},{7},{8},FFFF$";
            return string.Format(temp, Program.password, str_sub, "", param1, this.TB_TASKID_GTRTO.Text, this.CB_COMMAND_GTRTO.Text, this.TB_UTC_GTRTO.Text, this.NUD_EXPIRTTIME_GTRTO.Value, "");
        }


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, while base.Dispose runs
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new QualaDex.CollapsableGroup();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.TB_TASKID_GTRTO = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_EXPIRTTIME_GTRTO = new QualaDex.AdvanceNumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.TB_UTC_GTRTO = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_COMMAND_GTRTO = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CB_PARAMETER1_GTRTO = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_SUBCOMMAND_GTRTO = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_EXPIRTTIME_GTRTO)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(161, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(624, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "is used to retrieve information from the terminal or control the terminal to execu" +
    "te certain actions.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(18, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Real Time Operation";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Main Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.label10);
            this.collapsableGroup1.Controls.Add(this.label9);
            this.collapsableGroup1.Controls.Add(this.TB_TASKID_GTRTO);
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Controls.Add(this.NUD_EXPIRTTIME_GTRTO);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.TB_UTC_GTRTO);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.CB_COMMAND_GTRTO);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.CB_PARAMETER1_GTRTO);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.CB_SUBCOMMAND_GTRTO);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 272);
            this.collapsableGroup1.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(298, 185);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(127, 14);
            this.label10.TabIndex = 31;
            this.label10.Text = "YYYYMMDDHHMMSS";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(298, 218);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 14);
            this.label9.TabIndex = 30;
            this.label9.Text = "seconds";
            // 
            // TB_TASKID_GTRTO
            // 
            this.TB_TASKID_GTRTO.Location = new System.Drawing.Point(128, 110);
            this.TB_TASKID_GTRTO.Name = "TB_TASKID_GTRTO";
            this.TB_TASKID_GTRTO.Size = new System.Drawing.Size(234, 22);
            this.TB_TASKID_GTRTO.TabIndex = 29;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 114);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 14);
            this.label8.TabIndex = 28;
            this.label8.Text = "Task ID:";
            // 
            // NUD_EXPIRTTIME_GTRTO
            // 
            this.NUD_EXPIRTTIME_GTRTO.Location = new System.Drawing.Point(171, 213);
            this.NUD_EXPIRTTIME_GTRTO.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_EXPIRTTIME_GTRTO.Name = "NUD_EXPIRTTIME_GTRTO";
            this.NUD_EXPIRTTIME_GTRTO.Size = new System.Drawing.Size(120, 22);
            this.NUD_EXPIRTTIME_GTRTO.TabIndex = 27;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 217);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(150, 14);
            this.label7.TabIndex = 26;
            this.label7.Text = "Additional Expire Time:";
            // 
            // TB_UTC_GTRTO
            // 
            this.TB_UTC_GTRTO.Location = new System.Drawing.Point(169, 181);
            this.TB_UTC_GTRTO.MaxLength = 14;
            this.TB_UTC_GTRTO.Name = "TB_UTC_GTRTO";
            this.TB_UTC_GTRTO.Size = new System.Drawing.Size(124, 22);
            this.TB_UTC_GTRTO.TabIndex = 25;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 185);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 14);
            this.label6.TabIndex = 24;
            this.label6.Text = "Sending UTC Time:";
            // 
            // CB_COMMAND_GTRTO
            // 
            this.CB_COMMAND_GTRTO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_COMMAND_GTRTO.FormattingEnabled = true;
            this.CB_COMMAND_GTRTO.Items.AddRange(new object[] {
            "",
            "QSS",
            "CFG",
            "TMA",
            "FRI",
            "BMI",
            "DOG",
            "NMD",
            "ALM",
            "ECC",
            "LED",
            "IPN",
            "BCP",
            "MEL"});
            this.CB_COMMAND_GTRTO.Location = new System.Drawing.Point(184, 146);
            this.CB_COMMAND_GTRTO.Name = "CB_COMMAND_GTRTO";
            this.CB_COMMAND_GTRTO.Size = new System.Drawing.Size(121, 22);
            this.CB_COMMAND_GTRTO.TabIndex = 23;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(164, 14);
            this.label5.TabIndex = 22;
            this.label5.Text = "Configuration Command:";
            // 
            // CB_PARAMETER1_GTRTO
            // 
            this.CB_PARAMETER1_GTRTO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_PARAMETER1_GTRTO.FormattingEnabled = true;
            this.CB_PARAMETER1_GTRTO.Items.AddRange(new object[] {
            "0: Disable ridding ",
            "1: Enable ridding"});
            this.CB_PARAMETER1_GTRTO.Location = new System.Drawing.Point(128, 79);
            this.CB_PARAMETER1_GTRTO.Name = "CB_PARAMETER1_GTRTO";
            this.CB_PARAMETER1_GTRTO.Size = new System.Drawing.Size(445, 22);
            this.CB_PARAMETER1_GTRTO.TabIndex = 21;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 83);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 14);
            this.label4.TabIndex = 20;
            this.label4.Text = "Parameter1:";
            // 
            // CB_SUBCOMMAND_GTRTO
            // 
            this.CB_SUBCOMMAND_GTRTO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SUBCOMMAND_GTRTO.FormattingEnabled = true;
            this.CB_SUBCOMMAND_GTRTO.Items.AddRange(new object[] {
            "1: (RTL): get the current GPS fix information via message +RESP:GTRTL",
            "2: (READ): Request the device to report its entire configuration",
            "3: (REBOOT): Reboot the device remotely",
            "5: (PWROFF): Power off the device remotely",
            "6: (CID): Request the device to report the ICCID of the installed SIM card",
            "8: (VER): Request the device to report version information including the device t" +
                "ype, the firmware version, and the hardware version",
            "9: (HLON): Turn on the headlamp",
            "A: (HLOFF): Turn off the headlamp",
            "B: (WARN):Illegal use of bicycles warning",
            "C: (QUERY):query the device via message +RESP: GTQRY",
            "D: (INF):Request the device information via message +RESP:GTINF",
            "E: (ALIVE): set alive state. +RESP: GTALI",
            "F: (UNLOCK) Unlock the device",
            "10: (LOCK) Lock the device",
            "11: (RLON): Turn on the rearlamp",
            "12: (RLOFF):Turn off the rearlamp",
            "13: (MEULK) Unlock the mechanical lock",
            "14: (MELOC) Lock the mechanical lock",
            "15: (EUNLK): Enhanced unlock command"});
            this.CB_SUBCOMMAND_GTRTO.Location = new System.Drawing.Point(128, 46);
            this.CB_SUBCOMMAND_GTRTO.Name = "CB_SUBCOMMAND_GTRTO";
            this.CB_SUBCOMMAND_GTRTO.Size = new System.Drawing.Size(854, 22);
            this.CB_SUBCOMMAND_GTRTO.TabIndex = 19;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 14);
            this.label3.TabIndex = 18;
            this.label3.Text = "Sub Command:";
            // 
            // ZK105C_GTRTO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "ZK105C_GTRTO";
            this.Size = new System.Drawing.Size(785, 413);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_EXPIRTTIME_GTRTO)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
