/*
 * Provides an editor panel for the AT+GTALM command, which sets two alarm timings, both in
 * seconds. Changing either numeric field rebuilds the command text from the password and the two
 * values and stores it in Command_Context. The Command_Context_Changed handler passes that text to
 * the main form's send box. ParseCmd runs the other way: it loads the two values from a
 * comma-separated reply into the fields.
 */
namespace QualaDex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Tracker_UC;

    public class GTALM : UC
    {
        private IContainer components;
        private Panel panel1;
        private Label label31;
        private Label label30;
        private CollapsableGroup collapsableGroup1;
        private Label label9;
        public AdvanceNumericUpDown NUD_ALARMINTERVAL_GTALM;
        private Label label6;
        public AdvanceNumericUpDown NUD_CONTINUOUS_GTALM;
        private Label label3;
        private Label label2;

        public GTALM()
        {
            InitializeComponent();
            Command_Context_Changed += new EventHandler(GTALM_Command_Context_Changed);
            NUD_CONTINUOUS_GTALM.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_ALARMINTERVAL_GTALM.ValueChanged += new EventHandler(CommandTextChanged);
            // Seeds the command text from the designer defaults, giving 10 for both values.
            Command_Context = GetCommandText();
        }

        private void GTALM_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTALM", Command_Context, Command_Index);
        }

        private void CommandTextChanged(object sender, EventArgs e)
        {
            if (sender.Equals(NUD_ALARMINTERVAL_GTALM))
            {
                // Keeps the interval at 0 or at least 5. Stepping up from 0 reaches 1 and jumps to
                // 5, while stepping down from 5 reaches 4 and drops to 0.
                if (NUD_ALARMINTERVAL_GTALM.Value == 1)
                    NUD_ALARMINTERVAL_GTALM.Value = 5;
                else if (NUD_ALARMINTERVAL_GTALM.Value <= 4)
                    NUD_ALARMINTERVAL_GTALM.Value = 0;
            }
            Command_Context = GetCommandText();
        }

        private string GetCommandText()
        {
            // The last three value slots are sent empty, giving for example
            // "AT+GTALM=<password>,10,10,,,,FFFF$".
            return string.Format("AT+GTALM={0},{1},{2},{3},{4},{5},FFFF$", Program.password, NUD_CONTINUOUS_GTALM.Value.ToString(), NUD_ALARMINTERVAL_GTALM.Value.ToString(), "", "", "");
        }

        public override bool ParseCmd(string ret)
        {
            try
            {
                // Reads fields 2 and 3. A short reply or a non-numeric field throws here, so the
                // error is reported and false is returned.
                string[] strArray = ret.Split(',');
                NUD_CONTINUOUS_GTALM.Value = decimal.Parse(strArray[2]);
                NUD_ALARMINTERVAL_GTALM.Value = decimal.Parse(strArray[3]);
                return true;
            }
            catch (Exception ex)
            {
                Program.mainform.Throw_ParseException(ex.Message);
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            panel1 = new Panel();
            label31 = new Label();
            label30 = new Label();
            collapsableGroup1 = new CollapsableGroup();
            label9 = new Label();
            NUD_ALARMINTERVAL_GTALM = new AdvanceNumericUpDown();
            label6 = new Label();
            NUD_CONTINUOUS_GTALM = new AdvanceNumericUpDown();
            label3 = new Label();
            label2 = new Label();
            panel1.SuspendLayout();
            collapsableGroup1.SuspendLayout();
            NUD_ALARMINTERVAL_GTALM.BeginInit();
            NUD_CONTINUOUS_GTALM.BeginInit();
            SuspendLayout();
            panel1.BackColor = Color.White;
            panel1.Controls.Add(label31);
            panel1.Controls.Add(label30);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(785, 50);
            panel1.TabIndex = 0;
            label31.AutoSize = true;
            label31.Location = new Point(131, 20);
            label31.Name = "label31";
            label31.Size = new Size(476, 14);
            label31.TabIndex = 1;
            label31.Text = "is used to configure the parameters for device exception alarm parameter.\r\n";
            label30.AutoSize = true;
            label30.Font = new Font("Verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label30.Location = new Point(15, 20);
            label30.Name = "label30";
            label30.Size = new Size(113, 14);
            label30.TabIndex = 0;
            label30.Text = "Abnormal Alarm";
            collapsableGroup1.Caption = "Main Settings";
            collapsableGroup1.CaptionBarBackColor = SystemColors.ControlDarkDark;
            collapsableGroup1.Controls.Add(label9);
            collapsableGroup1.Controls.Add(NUD_ALARMINTERVAL_GTALM);
            collapsableGroup1.Controls.Add(label6);
            collapsableGroup1.Controls.Add(NUD_CONTINUOUS_GTALM);
            collapsableGroup1.Controls.Add(label3);
            collapsableGroup1.Controls.Add(label2);
            collapsableGroup1.Dock = DockStyle.Top;
            collapsableGroup1.ExpandToSize = new Size(0, 0);
            collapsableGroup1.Location = new Point(0, 50);
            collapsableGroup1.Name = "collapsableGroup1";
            collapsableGroup1.Size = new Size(785, 122);
            collapsableGroup1.TabIndex = 3;
            label9.AutoSize = true;
            label9.Location = new Point(334, 77);
            label9.Name = "label9";
            label9.Size = new Size(59, 14);
            label9.TabIndex = 33;
            label9.Text = "seconds";
            NUD_ALARMINTERVAL_GTALM.Location = new Point(212, 73);
            NUD_ALARMINTERVAL_GTALM.Maximum = new Decimal(new int[4]
            {
        3600,
        0,
        0,
        0
            });
            NUD_ALARMINTERVAL_GTALM.Minimum = new Decimal(new int[4]
            {
        0,
        0,
        0,
        0
            });
            NUD_ALARMINTERVAL_GTALM.Name = "NUD_ALARMINTERVAL_GTALM";
            NUD_ALARMINTERVAL_GTALM.Size = new Size(116, 22);
            NUD_ALARMINTERVAL_GTALM.TabIndex = 32;
            NUD_ALARMINTERVAL_GTALM.Value = new Decimal(new int[4]
            {
        10,
        0,
        0,
        0
            });
            label6.AutoSize = true;
            label6.Location = new Point(334, 49);
            label6.Name = "label6";
            label6.Size = new Size(59, 14);
            label6.TabIndex = 28;
            label6.Text = "seconds";
            NUD_CONTINUOUS_GTALM.Location = new Point(212, 44);
            NUD_CONTINUOUS_GTALM.Maximum = new Decimal(new int[4]
            {
        300,
        0,
        0,
        0
            });
            NUD_CONTINUOUS_GTALM.Name = "NUD_CONTINUOUS_GTALM";
            NUD_CONTINUOUS_GTALM.Size = new Size(117, 22);
            NUD_CONTINUOUS_GTALM.TabIndex = 27;
            NUD_CONTINUOUS_GTALM.Value = new Decimal(new int[4]
            {
        10,
        0,
        0,
        0
            });
            label3.AutoSize = true;
            label3.Location = new Point(25, 75);
            label3.Name = "label3";
            label3.Size = new Size(100, 14);
            label3.TabIndex = 22;
            label3.Text = "Alarm Interval:";
            label2.AutoSize = true;
            label2.Location = new Point(25, 46);
            label2.Name = "label2";
            label2.Size = new Size(183, 14);
            label2.TabIndex = 21;
            label2.Text = "Continuous Vibration Alarm:";
            AutoScaleDimensions = new SizeF(8f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(collapsableGroup1);
            Controls.Add(panel1);
            Name = "GTALM";
            Size = new Size(785, 511);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            collapsableGroup1.ResumeLayout(false);
            collapsableGroup1.PerformLayout();
            NUD_ALARMINTERVAL_GTALM.EndInit();
            NUD_CONTINUOUS_GTALM.EndInit();
            ResumeLayout(false);
        }
    }
}
