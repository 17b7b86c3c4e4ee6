/*
 * Turns one device setting into a command string and back. The switch checkbox, host text box and
 * port spinner are formatted into an AT+GTIPN line, which is rebuilt and stored in Command_Context
 * whenever any of them changes. ParseCmd goes the other way: it loads a comma-separated reply into
 * the same controls, and those assignments rebuild the command too.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QualaDex
{
    public class GTIPN : Tracker_UC.UC
    {
        /// <summary>    
        /// 必需的设计器变量。    
        /// </summary>    
        private System.ComponentModel.IContainer components = null;

        private void GTIPN_Command_Context_Changed(object sender, EventArgs e)
        {
            // Hands the command name, the current text and Command_Index to the main form's send
            // box.
            Program.mainform.Fill_SendBox("GTIPN", Command_Context, Command_Index);
        }

        public GTIPN()
        {
            InitializeComponent();
            Command_Context_Changed += new System.EventHandler(GTIPN_Command_Context_Changed);
            // These handlers are attached after InitializeComponent, so designer setup of the
            // controls does not rebuild the command.
            NUD_PORT_GTIPN.ValueChanged += new System.EventHandler(CommandTextChanged);
            TB_IP_GTIPN.TextChanged += new System.EventHandler(CommandTextChanged);
            CHECK_SWITCH_GTIPN.CheckedChanged += new System.EventHandler(CommandTextChanged);

            this.Command_Context = this.GetCommandText();
        }

        /// <summary>    
        /// 清理所有正在使用的资源。    
        /// </summary>    
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>    
        protected override void Dispose(bool disposing)
        {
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
            this.label1 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new QualaDex.CollapsableGroup();
            this.CHECK_SWITCH_GTIPN = new System.Windows.Forms.CheckBox();
            this.TB_IP_GTIPN = new System.Windows.Forms.TextBox();
            this.NUD_PORT_GTIPN = new QualaDex.AdvanceNumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_PORT_GTIPN)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(229, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Firmware Upgrade Switch Server";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.CHECK_SWITCH_GTIPN);
            this.collapsableGroup1.Controls.Add(this.TB_IP_GTIPN);
            this.collapsableGroup1.Controls.Add(this.NUD_PORT_GTIPN);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 137);
            this.collapsableGroup1.TabIndex = 5;
            // 
            // CHECK_SWITCH_GTIPN
            // 
            this.CHECK_SWITCH_GTIPN.AutoSize = true;
            this.CHECK_SWITCH_GTIPN.Location = new System.Drawing.Point(36, 32);
            this.CHECK_SWITCH_GTIPN.Name = "CHECK_SWITCH_GTIPN";
            this.CHECK_SWITCH_GTIPN.Size = new System.Drawing.Size(114, 18);
            this.CHECK_SWITCH_GTIPN.TabIndex = 26;
            this.CHECK_SWITCH_GTIPN.Text = "Switch Enable";
            this.CHECK_SWITCH_GTIPN.UseVisualStyleBackColor = true;
            // 
            // TB_IP_GTIPN
            // 
            this.TB_IP_GTIPN.Location = new System.Drawing.Point(190, 63);
            this.TB_IP_GTIPN.MaxLength = 60;
            this.TB_IP_GTIPN.Name = "TB_IP_GTIPN";
            this.TB_IP_GTIPN.Size = new System.Drawing.Size(379, 22);
            this.TB_IP_GTIPN.TabIndex = 21;
            // 
            // NUD_PORT_GTIPN
            // 
            this.NUD_PORT_GTIPN.Location = new System.Drawing.Point(190, 94);
            this.NUD_PORT_GTIPN.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUD_PORT_GTIPN.Name = "NUD_PORT_GTIPN";
            this.NUD_PORT_GTIPN.Size = new System.Drawing.Size(120, 22);
            this.NUD_PORT_GTIPN.TabIndex = 20;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(31, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(155, 14);
            this.label6.TabIndex = 16;
            this.label6.Text = "Main Server IP/Domain:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(31, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(116, 14);
            this.label5.TabIndex = 15;
            this.label5.Text = "Main Server Port:";
            // 
            // GTIPN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTIPN";
            this.Size = new System.Drawing.Size(785, 450);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_PORT_GTIPN)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private CollapsableGroup collapsableGroup1;
        public System.Windows.Forms.TextBox TB_IP_GTIPN;
        public QualaDex.AdvanceNumericUpDown NUD_PORT_GTIPN;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.CheckBox CHECK_SWITCH_GTIPN;

        private void CommandTextChanged(object sender, EventArgs e)
        {
            this.Command_Context = this.GetCommandText();
        }

        private string GetCommandText()
        {
            // Ten placeholders: password, switch flag, host, port, then six empty reserved fields.
            // With the box checked and port 8080, the string ends in 8080,,,,,,,FFFF$.
            string command_text = "AT+GTIPN={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},FFFF$";
            command_text = string.Format(command_text,
                Program.password,
                this.CHECK_SWITCH_GTIPN.Checked ? "1" : "0",    //onoff
                this.TB_IP_GTIPN.Text,      //Main ip or domain
                this.NUD_PORT_GTIPN.Value,  //Main port
                "","","","","","");         //reserved
            return command_text;
        }

        public override bool ParseCmd(string ret)
        {
            try
            {
                // Fields are read by position: 2 is the switch, 3 the host, 4 the port. A reply
                // with fewer than five fields throws and lands in the catch.
                string[] items = ret.Split(',');
                this.CHECK_SWITCH_GTIPN.Checked = items[2].Equals("1");
                this.TB_IP_GTIPN.Text = items[3];
                // A non-numeric port throws FormatException. Controls assigned before the failure
                // keep their new values, and each change refires CommandTextChanged.
                this.NUD_PORT_GTIPN.Value = decimal.Parse(items[4]);
            }
            catch (Exception ex)
            {
                Program.mainform.Throw_ParseException(ex.Message);
                return false;
            }

            return true;
        }

    }
}
