/*
 * Edits a transparent data command and turns it into an AT+GTDAT command line. Each of the four
 * command types keeps its own data text in str_data, so the rich text box swaps content when the
 * type changes. Any edit rebuilds Command_Context, and the Command_Context_Changed handler passes
 * it to the main form's send box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QualaDex
{
    public class GTDAT : Tracker_UC.UC
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private CollapsableGroup collapsableGroup1;
        public System.Windows.Forms.RichTextBox RTB_DATA_GTDAT;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.ComboBox CB_COMMANDTYPE_GTDAT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox CHECK_NEEDACK_GTDAT;

        /// <summary>
        /// Loads the text stored for the chosen type into the rich text box.
        /// </summary>
        private void UpdateUI(int operate_index)
        {
            RTB_DATA_GTDAT.Text = str_data[operate_index];
        }
        /// <summary>
        /// Data text for each command type, indexed by the combo box's SelectedIndex. Entries start
        /// as null, and string.Format writes a null entry as an empty field.
        /// </summary>
        public string[] str_data = new string[6];
        public GTDAT()
        {
            InitializeComponent();
            this.Command_Context_Changed += new System.EventHandler(this.GTDAT_Command_Context_Changed);
            this.CB_COMMANDTYPE_GTDAT.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            this.RTB_DATA_GTDAT.TextChanged += new EventHandler(CommandTextChanged);
            this.CHECK_NEEDACK_GTDAT.CheckedChanged += new EventHandler(CommandTextChanged);

            // This is set after the handlers are attached, so UpdateUI runs for type 0.
            // GetCommandText indexes str_data with SelectedIndex, so it needs a selection before
            // it is called.
            this.CB_COMMANDTYPE_GTDAT.SelectedIndex = 0;
            this.Command_Context = GetCommandText();
        }

        private void GTDAT_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTDAT", this.Command_Context, this.Command_Index);
        }

        private void CommandTextChanged(object sender, EventArgs e)
        {
            if (sender.Equals(CB_COMMANDTYPE_GTDAT))
            {
                UpdateUI(CB_COMMANDTYPE_GTDAT.SelectedIndex);
            }
            else if (sender.Equals(RTB_DATA_GTDAT))
            {
                str_data[CB_COMMANDTYPE_GTDAT.SelectedIndex] = RTB_DATA_GTDAT.Text;
            }
            this.Command_Context = GetCommandText();
        }

        /// <summary>
        /// Example: type 1, data "ABC" and Need ACK checked give
        /// "AT+GTDAT=&lt;password&gt;,1,,ABC,1,,,,FFFF$". The package ID and the last three fields
        /// are always empty.
        /// </summary>
        private string GetCommandText()
        {
            string sPass = Program.password;
            string sCommandType = CB_COMMANDTYPE_GTDAT.SelectedIndex.ToString();
            string sPackID = "";
            string sParameters = str_data[CB_COMMANDTYPE_GTDAT.SelectedIndex];
            string sNeedAck = CHECK_NEEDACK_GTDAT.Checked ? "1" : "0";
            string s1 = "";
            string s2 = "";
            string s3 = "";

            string ret = string.Format("AT+GTDAT={0},{1},{2},{3},{4},{5},{6},{7},FFFF$",
                sPass, sCommandType,
                sPackID, sParameters, sNeedAck,
                s1, s2, s3);
            return ret;
        }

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
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.CHECK_NEEDACK_GTDAT = new System.Windows.Forms.CheckBox();
            this.RTB_DATA_GTDAT = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CB_COMMANDTYPE_GTDAT = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(235, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(586, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "is used to transmit data between the backend server and the equipment connected to unit.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(20, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(213, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "Transparent Data Transmission";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Main Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.CHECK_NEEDACK_GTDAT);
            this.collapsableGroup1.Controls.Add(this.RTB_DATA_GTDAT);
            this.collapsableGroup1.Controls.Add(this.groupBox1);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 283);
            this.collapsableGroup1.TabIndex = 3;
            // 
            // CHECK_NEEDACK_GTDAT
            // 
            this.CHECK_NEEDACK_GTDAT.AutoSize = true;
            this.CHECK_NEEDACK_GTDAT.Location = new System.Drawing.Point(25, 205);
            this.CHECK_NEEDACK_GTDAT.Name = "CHECK_NEEDACK_GTDAT";
            this.CHECK_NEEDACK_GTDAT.Size = new System.Drawing.Size(88, 18);
            this.CHECK_NEEDACK_GTDAT.TabIndex = 8;
            this.CHECK_NEEDACK_GTDAT.Text = "Need ACK";
            this.CHECK_NEEDACK_GTDAT.UseVisualStyleBackColor = true;
            // 
            // RTB_DATA_GTDAT
            // 
            this.RTB_DATA_GTDAT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RTB_DATA_GTDAT.Location = new System.Drawing.Point(155, 124);
            this.RTB_DATA_GTDAT.Name = "RTB_DATA_GTDAT";
            this.RTB_DATA_GTDAT.Size = new System.Drawing.Size(606, 53);
            this.RTB_DATA_GTDAT.TabIndex = 7;
            this.RTB_DATA_GTDAT.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CB_COMMANDTYPE_GTDAT);
            this.groupBox1.Location = new System.Drawing.Point(155, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(606, 55);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // CB_COMMANDTYPE_GTDAT
            // 
            this.CB_COMMANDTYPE_GTDAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_COMMANDTYPE_GTDAT.FormattingEnabled = true;
            this.CB_COMMANDTYPE_GTDAT.Items.AddRange(new object[] {
            "0 means to send message to the backend server with +RESP:GTDAT (Short Format).",
            "1 means to send the pure data directly to the serial port.",
            "2: means to send message to the backend server with +RESP:GTDAT (Long Format).",
            "3: means to send the pure data directly to the serial port without CRLF."});
            this.CB_COMMANDTYPE_GTDAT.Location = new System.Drawing.Point(11, 18);
            this.CB_COMMANDTYPE_GTDAT.Name = "CB_COMMANDTYPE_GTDAT";
            this.CB_COMMANDTYPE_GTDAT.Size = new System.Drawing.Size(584, 22);
            this.CB_COMMANDTYPE_GTDAT.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "Data(ASCII Code):";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "Command Type:";
            // 
            // GTDAT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "GTDAT";
            this.Size = new System.Drawing.Size(785, 450);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
