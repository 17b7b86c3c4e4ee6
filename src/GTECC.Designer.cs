namespace QualaDex
{
    partial class GTECC
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new QualaDex.CollapsableGroup();
            this.LB_UNIT_GTECC = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.NUD_FORCELEVEL_GTECC = new QualaDex.AdvanceNumericUpDown();
            this.LB_LOCK_FORCE_LEVEL = new System.Windows.Forms.Label();
            this.NUD_BOOSTLEVEL_GTECC = new QualaDex.AdvanceNumericUpDown();
            this.LB_BoostLevel = new System.Windows.Forms.Label();
            this.CB_REAR_LAMP_GTECC = new System.Windows.Forms.ComboBox();
            this.LB_REAR_LAMP_GTECC = new System.Windows.Forms.Label();
            this.NUD_BRAKEFORCE_GTECC = new QualaDex.AdvanceNumericUpDown();
            this.LB_BRAKEFORCE_GTECC = new System.Windows.Forms.Label();
            this.NUD_SSPEED_GTECC = new QualaDex.AdvanceNumericUpDown();
            this.CB_SPECIALSPEED_GTECC = new System.Windows.Forms.ComboBox();
            this.CB_DISPLAYUNIT_GTECC = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CB_SPEEDMODE_GTECC = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FORCELEVEL_GTECC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BOOSTLEVEL_GTECC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BRAKEFORCE_GTECC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SSPEED_GTECC)).BeginInit();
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
            this.label31.Location = new System.Drawing.Point(249, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(320, 14);
            this.label31.TabIndex = 1;
            this.label31.Text = " is used to configure the parameters of controller.";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(15, 20);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(231, 14);
            this.label30.TabIndex = 0;
            this.label30.Text = "E-Scooter controller configuration";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Main Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.LB_UNIT_GTECC);
            this.collapsableGroup1.Controls.Add(this.panel2);
            this.collapsableGroup1.Controls.Add(this.NUD_SSPEED_GTECC);
            this.collapsableGroup1.Controls.Add(this.CB_SPECIALSPEED_GTECC);
            this.collapsableGroup1.Controls.Add(this.CB_DISPLAYUNIT_GTECC);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Controls.Add(this.CB_SPEEDMODE_GTECC);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 403);
            this.collapsableGroup1.TabIndex = 3;
            // 
            // LB_UNIT_GTECC
            // 
            this.LB_UNIT_GTECC.AutoSize = true;
            this.LB_UNIT_GTECC.Location = new System.Drawing.Point(302, 43);
            this.LB_UNIT_GTECC.Name = "LB_UNIT_GTECC";
            this.LB_UNIT_GTECC.Size = new System.Drawing.Size(38, 14);
            this.LB_UNIT_GTECC.TabIndex = 41;
            this.LB_UNIT_GTECC.Text = "km/h";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.NUD_FORCELEVEL_GTECC);
            this.panel2.Controls.Add(this.LB_LOCK_FORCE_LEVEL);
            this.panel2.Controls.Add(this.NUD_BOOSTLEVEL_GTECC);
            this.panel2.Controls.Add(this.LB_BoostLevel);
            this.panel2.Controls.Add(this.CB_REAR_LAMP_GTECC);
            this.panel2.Controls.Add(this.LB_REAR_LAMP_GTECC);
            this.panel2.Controls.Add(this.NUD_BRAKEFORCE_GTECC);
            this.panel2.Controls.Add(this.LB_BRAKEFORCE_GTECC);
            this.panel2.Location = new System.Drawing.Point(19, 133);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(724, 156);
            this.panel2.TabIndex = 53;
            // 
            // NUD_FORCELEVEL_GTECC
            // 
            this.NUD_FORCELEVEL_GTECC.Location = new System.Drawing.Point(253, 109);
            this.NUD_FORCELEVEL_GTECC.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_FORCELEVEL_GTECC.Name = "NUD_FORCELEVEL_GTECC";
            this.NUD_FORCELEVEL_GTECC.Size = new System.Drawing.Size(59, 22);
            this.NUD_FORCELEVEL_GTECC.TabIndex = 60;
            // 
            // LB_LOCK_FORCE_LEVEL
            // 
            this.LB_LOCK_FORCE_LEVEL.AutoSize = true;
            this.LB_LOCK_FORCE_LEVEL.Location = new System.Drawing.Point(11, 114);
            this.LB_LOCK_FORCE_LEVEL.Name = "LB_LOCK_FORCE_LEVEL";
            this.LB_LOCK_FORCE_LEVEL.Size = new System.Drawing.Size(252, 14);
            this.LB_LOCK_FORCE_LEVEL.TabIndex = 59;
            this.LB_LOCK_FORCE_LEVEL.Text = "Lock Force Level(DRARANIX EB100/EB200)：";
            // 
            // NUD_BOOSTLEVEL_GTECC
            // 
            this.NUD_BOOSTLEVEL_GTECC.Location = new System.Drawing.Point(233, 10);
            this.NUD_BOOSTLEVEL_GTECC.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_BOOSTLEVEL_GTECC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_BOOSTLEVEL_GTECC.Name = "NUD_BOOSTLEVEL_GTECC";
            this.NUD_BOOSTLEVEL_GTECC.Size = new System.Drawing.Size(59, 22);
            this.NUD_BOOSTLEVEL_GTECC.TabIndex = 58;
            this.NUD_BOOSTLEVEL_GTECC.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // LB_BoostLevel
            // 
            this.LB_BoostLevel.AutoSize = true;
            this.LB_BoostLevel.Location = new System.Drawing.Point(11, 15);
            this.LB_BoostLevel.Name = "LB_BoostLevel";
            this.LB_BoostLevel.Size = new System.Drawing.Size(222, 14);
            this.LB_BoostLevel.TabIndex = 57;
            this.LB_BoostLevel.Text = "Boost Level(DRARANIX EB100/EB200)：";
            // 
            // CB_REAR_LAMP_GTECC
            // 
            this.CB_REAR_LAMP_GTECC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_REAR_LAMP_GTECC.FormattingEnabled = true;
            this.CB_REAR_LAMP_GTECC.Items.AddRange(new object[] {
            "0: Low brightness.",
            "1: High brightness.",
            "2: Flashing."});
            this.CB_REAR_LAMP_GTECC.Location = new System.Drawing.Point(184, 74);
            this.CB_REAR_LAMP_GTECC.Name = "CB_REAR_LAMP_GTECC";
            this.CB_REAR_LAMP_GTECC.Size = new System.Drawing.Size(515, 22);
            this.CB_REAR_LAMP_GTECC.TabIndex = 56;
            // 
            // LB_REAR_LAMP_GTECC
            // 
            this.LB_REAR_LAMP_GTECC.AutoSize = true;
            this.LB_REAR_LAMP_GTECC.Location = new System.Drawing.Point(11, 78);
            this.LB_REAR_LAMP_GTECC.Name = "LB_REAR_LAMP_GTECC";
            this.LB_REAR_LAMP_GTECC.Size = new System.Drawing.Size(173, 14);
            this.LB_REAR_LAMP_GTECC.TabIndex = 55;
            this.LB_REAR_LAMP_GTECC.Text = "Rear Lamp Working Mode:";
            // 
            // NUD_BRAKEFORCE_GTECC
            // 
            this.NUD_BRAKEFORCE_GTECC.Location = new System.Drawing.Point(126, 43);
            this.NUD_BRAKEFORCE_GTECC.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_BRAKEFORCE_GTECC.Name = "NUD_BRAKEFORCE_GTECC";
            this.NUD_BRAKEFORCE_GTECC.Size = new System.Drawing.Size(120, 22);
            this.NUD_BRAKEFORCE_GTECC.TabIndex = 54;
            this.NUD_BRAKEFORCE_GTECC.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // LB_BRAKEFORCE_GTECC
            // 
            this.LB_BRAKEFORCE_GTECC.AutoSize = true;
            this.LB_BRAKEFORCE_GTECC.Location = new System.Drawing.Point(11, 47);
            this.LB_BRAKEFORCE_GTECC.Name = "LB_BRAKEFORCE_GTECC";
            this.LB_BRAKEFORCE_GTECC.Size = new System.Drawing.Size(86, 14);
            this.LB_BRAKEFORCE_GTECC.TabIndex = 53;
            this.LB_BRAKEFORCE_GTECC.Text = "Brake Force:";
            // 
            // NUD_SSPEED_GTECC
            // 
            this.NUD_SSPEED_GTECC.Location = new System.Drawing.Point(179, 38);
            this.NUD_SSPEED_GTECC.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.NUD_SSPEED_GTECC.Name = "NUD_SSPEED_GTECC";
            this.NUD_SSPEED_GTECC.Size = new System.Drawing.Size(120, 22);
            this.NUD_SSPEED_GTECC.TabIndex = 40;
            // 
            // CB_SPECIALSPEED_GTECC
            // 
            this.CB_SPECIALSPEED_GTECC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SPECIALSPEED_GTECC.FormattingEnabled = true;
            this.CB_SPECIALSPEED_GTECC.Items.AddRange(new object[] {
            "0: No limit speed, the max speed is could be",
            "1: The max speed is 1 MPH",
            "2: The max speed is 2 MPH",
            "3: The max speed is 3 MPH",
            "4: The max speed is 4 MPH",
            "5: The max speed is 5 MPH",
            "6: The max speed is 6 MPH",
            "7: The max speed is 7 MPH"});
            this.CB_SPECIALSPEED_GTECC.Location = new System.Drawing.Point(178, 38);
            this.CB_SPECIALSPEED_GTECC.Name = "CB_SPECIALSPEED_GTECC";
            this.CB_SPECIALSPEED_GTECC.Size = new System.Drawing.Size(389, 22);
            this.CB_SPECIALSPEED_GTECC.TabIndex = 37;
            // 
            // CB_DISPLAYUNIT_GTECC
            // 
            this.CB_DISPLAYUNIT_GTECC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_DISPLAYUNIT_GTECC.FormattingEnabled = true;
            this.CB_DISPLAYUNIT_GTECC.Items.AddRange(new object[] {
            "YD",
            "KM"});
            this.CB_DISPLAYUNIT_GTECC.Location = new System.Drawing.Point(140, 104);
            this.CB_DISPLAYUNIT_GTECC.Name = "CB_DISPLAYUNIT_GTECC";
            this.CB_DISPLAYUNIT_GTECC.Size = new System.Drawing.Size(116, 22);
            this.CB_DISPLAYUNIT_GTECC.TabIndex = 36;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 14);
            this.label1.TabIndex = 35;
            this.label1.Text = "Display Unit:";
            // 
            // CB_SPEEDMODE_GTECC
            // 
            this.CB_SPEEDMODE_GTECC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_SPEEDMODE_GTECC.FormattingEnabled = true;
            this.CB_SPEEDMODE_GTECC.Items.AddRange(new object[] {
            "Soft mode",
            "Motion mode"});
            this.CB_SPEEDMODE_GTECC.Location = new System.Drawing.Point(140, 72);
            this.CB_SPEEDMODE_GTECC.Name = "CB_SPEEDMODE_GTECC";
            this.CB_SPEEDMODE_GTECC.Size = new System.Drawing.Size(116, 22);
            this.CB_SPEEDMODE_GTECC.TabIndex = 34;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(111, 14);
            this.label4.TabIndex = 23;
            this.label4.Text = "Speed Up Mode:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(147, 14);
            this.label3.TabIndex = 22;
            this.label3.Text = "Maximum Speed Limit:";
            // 
            // GTECC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTECC";
            this.Size = new System.Drawing.Size(785, 456);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FORCELEVEL_GTECC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BOOSTLEVEL_GTECC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BRAKEFORCE_GTECC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SSPEED_GTECC)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private CollapsableGroup collapsableGroup1;
        public System.Windows.Forms.ComboBox CB_SPEEDMODE_GTECC;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox CB_DISPLAYUNIT_GTECC;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox CB_SPECIALSPEED_GTECC;
        private AdvanceNumericUpDown NUD_SSPEED_GTECC;
        private System.Windows.Forms.Label LB_UNIT_GTECC;
        private System.Windows.Forms.Panel panel2;
        private AdvanceNumericUpDown NUD_FORCELEVEL_GTECC;
        private System.Windows.Forms.Label LB_LOCK_FORCE_LEVEL;
        private AdvanceNumericUpDown NUD_BOOSTLEVEL_GTECC;
        private System.Windows.Forms.Label LB_BoostLevel;
        public System.Windows.Forms.ComboBox CB_REAR_LAMP_GTECC;
        private System.Windows.Forms.Label LB_REAR_LAMP_GTECC;
        private AdvanceNumericUpDown NUD_BRAKEFORCE_GTECC;
        private System.Windows.Forms.Label LB_BRAKEFORCE_GTECC;
    }
}
