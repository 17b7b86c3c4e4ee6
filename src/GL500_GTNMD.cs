/*
 * Shows and edits the settings of a non-movement detection command, and turns them into an
 * AT+GTNMD command line. Any edit to the mode list, the Check All box or one of the three number
 * boxes rebuilds Command_Context from the controls and the shared mask_mode byte. The
 * Command_Context_Changed handler then passes that text to the main form's send box. ParseCmd goes
 * the other way: it loads a comma-separated reply back into mask_mode and the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QualaDex
{
    public class GL500_GTNMD : Tracker_UC.UC
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private CollapsableGroup collapsableGroup1;
        public AdvanceNumericUpDown NUD_MOVETHRE_GTNMD;
        private System.Windows.Forms.Label label8;
        public AdvanceNumericUpDown NUD_NONMOVE_GTNMD;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        public AdvanceNumericUpDown NUD_MOVEDUR_GTNMD;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox CHECKLB_MODE_GTNMD;
        private System.Windows.Forms.CheckBox CHECK_MODEALL_GTNMD;
        private System.Windows.Forms.Label label10;

        /// <summary>
        /// Bit mask of the chosen modes, where list item i is bit i. For example, items 0 and 2
        /// checked give 0x05, which is sent as "05".
        /// </summary>
        byte mask_mode;

        /// <summary>
        /// Handlers are attached only after InitializeComponent, so the designer's default values
        /// raise no events. The first command text is then built from those defaults:
        /// "AT+GTNMD=&lt;password&gt;,00,3,3,6,,,FFFF$".
        /// </summary>
        public GL500_GTNMD()
        {
            InitializeComponent();
            this.Command_Context_Changed += new System.EventHandler(this.GTNMD_Command_Context_Changed);
            this.CHECKLB_MODE_GTNMD.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CommandTextChanged);
            this.CHECK_MODEALL_GTNMD.CheckedChanged += new System.EventHandler(this.CommandTextChanged);
            this.NUD_NONMOVE_GTNMD.ValueChanged += new System.EventHandler(this.CommandTextChanged);
            this.NUD_MOVEDUR_GTNMD.ValueChanged += new System.EventHandler(this.CommandTextChanged);
            this.NUD_MOVETHRE_GTNMD.ValueChanged += new System.EventHandler(this.CommandTextChanged);
            this.Command_Context = GetCommandText();
        }

        private void GTNMD_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTNMD", this.Command_Context, this.Command_Index);
        }

        /// <summary>
        /// Check All only ticks or clears every list item. Each SetItemChecked raises ItemCheck,
        /// which runs this handler again and keeps mask_mode in step.
        /// </summary>
        private void CommandTextChanged(object sender, EventArgs e)
        {
            if (sender.Equals(CHECK_MODEALL_GTNMD))
            {
                if (CHECK_MODEALL_GTNMD.Checked)
                {
                    for (int i = 0; i < CHECKLB_MODE_GTNMD.Items.Count; i++)
                    {
                        CHECKLB_MODE_GTNMD.SetItemChecked(i, true);
                    }
                }
                else
                {
                    for (int i = 0; i < CHECKLB_MODE_GTNMD.Items.Count; i++)
                    {
                        CHECKLB_MODE_GTNMD.SetItemChecked(i, false);
                    }
                }
            }
            else if (sender.Equals(CHECKLB_MODE_GTNMD))
            {
                // ItemCheck fires before the item's state changes, so the new state must be read
                // from NewValue and not from the list.
                ItemCheckEventArgs ie = (ItemCheckEventArgs)e;
                if (ie.NewValue == CheckState.Checked)
                {
                    mask_mode |= (byte)(1 << ie.Index);
                }
                else
                {
                    // Clears the item's bit. For example, index 1 gives ~0x02 = 0xFD.
                    mask_mode &= (byte)~((byte)1 << ie.Index);
                }
            }
            this.Command_Context = GetCommandText();

        }

        private string GetCommandText()
        {
            string sPass = Program.password;
            string sMask = mask_mode.ToString("X2");
            string sNonMove = NUD_NONMOVE_GTNMD.Value.ToString();
            string sMoveDur = NUD_MOVEDUR_GTNMD.Value.ToString();
            string sMoveThre = NUD_MOVETHRE_GTNMD.Value.ToString();
            string s1 = "";
            string s2 = "";

            string ret = string.Format("AT+GTNMD={0},{1},{2},{3},{4},{5},{6},FFFF$",
                sPass, sMask, sNonMove, sMoveDur,
                sMoveThre, s1, s2);
            return ret;
        }

        /// <summary>
        /// Field 2 of the reply is read as a hex mask, and fields 3 to 5 as the three numbers. Any
        /// conversion or index error is reported through the main form, and the method returns
        /// false. Mask bits above the listed items stay in mask_mode and are sent back unchanged.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            try
            {
                string[] arr = ret.Split(',');
                byte temp = 0x01;
                int i;

                mask_mode = Convert.ToByte(arr[2], 16);
                // Walks the bits from lowest to highest, one per list item. Each SetItemChecked
                // also goes through CommandTextChanged and sets the same bit again.
                for (i = 0; i < CHECKLB_MODE_GTNMD.Items.Count; i++)
                {
                    if ((temp & mask_mode) == temp)
                        CHECKLB_MODE_GTNMD.SetItemChecked(i, true);
                    else
                        CHECKLB_MODE_GTNMD.SetItemChecked(i, false);
                    temp <<= 1;
                }

                NUD_NONMOVE_GTNMD.Value = decimal.Parse(arr[3]);
                NUD_MOVEDUR_GTNMD.Value = decimal.Parse(arr[4]);
                NUD_MOVETHRE_GTNMD.Value = decimal.Parse(arr[5]);
                return true;
            }
            catch (Exception e)
            {
                Program.mainform.Throw_ParseException(e.Message);
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Number box ranges: non-movement 1–200 (a value of 3 reads as 3 × 15 = 45 seconds),
        /// movement duration 3–50 (×256 ms), threshold 5–25.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.CHECKLB_MODE_GTNMD = new System.Windows.Forms.CheckedListBox();
            this.CHECK_MODEALL_GTNMD = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.NUD_MOVETHRE_GTNMD = new AdvanceNumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_NONMOVE_GTNMD = new AdvanceNumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.NUD_MOVEDUR_GTNMD = new AdvanceNumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOVETHRE_GTNMD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_NONMOVE_GTNMD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOVEDUR_GTNMD)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 50);
            this.panel1.TabIndex = 0;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(195, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(424, 14);
            this.label31.TabIndex = 1;
            this.label31.Text = " is used to configure the parameters for non-movement detection.";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(15, 20);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(175, 14);
            this.label30.TabIndex = 0;
            this.label30.Text = "Non-movement Detection";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Main Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.CHECKLB_MODE_GTNMD);
            this.collapsableGroup1.Controls.Add(this.CHECK_MODEALL_GTNMD);
            this.collapsableGroup1.Controls.Add(this.label10);
            this.collapsableGroup1.Controls.Add(this.NUD_MOVETHRE_GTNMD);
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Controls.Add(this.NUD_NONMOVE_GTNMD);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.NUD_MOVEDUR_GTNMD);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 231);
            this.collapsableGroup1.TabIndex = 3;
            // 
            // CHECKLB_MODE_GTNMD
            // 
            this.CHECKLB_MODE_GTNMD.CheckOnClick = true;
            this.CHECKLB_MODE_GTNMD.ColumnWidth = 150;
            this.CHECKLB_MODE_GTNMD.FormattingEnabled = true;
            this.CHECKLB_MODE_GTNMD.Items.AddRange(new object[] {
            "Suspend the report of +RESP:GTCTN and +REGP:GTGEO when non-movement is detected",
            "Report the message +RESP:GTNMR when non-movement is detected",
            "Report the message +RESP:GTNMR when movement is detected",
            "Change the GPS fix interval and the +RSEP:GTCTN report interval to <Rest send interval> when non-movement is detected"});
            this.CHECKLB_MODE_GTNMD.Location = new System.Drawing.Point(75, 41);
            this.CHECKLB_MODE_GTNMD.Name = "CHECKLB_MODE_GTNMD";
            this.CHECKLB_MODE_GTNMD.Size = new System.Drawing.Size(618, 72);
            this.CHECKLB_MODE_GTNMD.TabIndex = 41;
            // 
            // CHECK_MODEALL_GTNMD
            // 
            this.CHECK_MODEALL_GTNMD.AutoSize = true;
            this.CHECK_MODEALL_GTNMD.Location = new System.Drawing.Point(699, 41);
            this.CHECK_MODEALL_GTNMD.Name = "CHECK_MODEALL_GTNMD";
            this.CHECK_MODEALL_GTNMD.Size = new System.Drawing.Size(82, 18);
            this.CHECK_MODEALL_GTNMD.TabIndex = 40;
            this.CHECK_MODEALL_GTNMD.Text = "Check All";
            this.CHECK_MODEALL_GTNMD.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(25, 41);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(46, 14);
            this.label10.TabIndex = 39;
            this.label10.Text = "Mode:";
            // 
            // NUD_MOVETHRE_GTNMD
            // 
            this.NUD_MOVETHRE_GTNMD.Location = new System.Drawing.Point(194, 193);
            this.NUD_MOVETHRE_GTNMD.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.NUD_MOVETHRE_GTNMD.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_MOVETHRE_GTNMD.Name = "NUD_MOVETHRE_GTNMD";
            this.NUD_MOVETHRE_GTNMD.Size = new System.Drawing.Size(116, 22);
            this.NUD_MOVETHRE_GTNMD.TabIndex = 32;
            this.NUD_MOVETHRE_GTNMD.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(319, 130);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(86, 14);
            this.label8.TabIndex = 31;
            this.label8.Text = "x15 seconds";
            // 
            // NUD_NONMOVE_GTNMD
            // 
            this.NUD_NONMOVE_GTNMD.Location = new System.Drawing.Point(194, 126);
            this.NUD_NONMOVE_GTNMD.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.NUD_NONMOVE_GTNMD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_NONMOVE_GTNMD.Name = "NUD_NONMOVE_GTNMD";
            this.NUD_NONMOVE_GTNMD.Size = new System.Drawing.Size(120, 22);
            this.NUD_NONMOVE_GTNMD.TabIndex = 30;
            this.NUD_NONMOVE_GTNMD.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 130);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(166, 14);
            this.label7.TabIndex = 29;
            this.label7.Text = "Non-movement Duration:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(319, 164);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 14);
            this.label6.TabIndex = 28;
            this.label6.Text = "x256 ms";
            // 
            // NUD_MOVEDUR_GTNMD
            // 
            this.NUD_MOVEDUR_GTNMD.Location = new System.Drawing.Point(194, 160);
            this.NUD_MOVEDUR_GTNMD.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.NUD_MOVEDUR_GTNMD.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.NUD_MOVEDUR_GTNMD.Name = "NUD_MOVEDUR_GTNMD";
            this.NUD_MOVEDUR_GTNMD.Size = new System.Drawing.Size(117, 22);
            this.NUD_MOVEDUR_GTNMD.TabIndex = 27;
            this.NUD_MOVEDUR_GTNMD.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 197);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(143, 14);
            this.label3.TabIndex = 22;
            this.label3.Text = "Movement Threshold:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 164);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 14);
            this.label2.TabIndex = 21;
            this.label2.Text = "Movement Duration:";
            // 
            // GL500_GTNMD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GL500_GTNMD";
            this.Size = new System.Drawing.Size(785, 447);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOVETHRE_GTNMD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_NONMOVE_GTNMD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOVEDUR_GTNMD)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
