namespace QualaDex
{
    partial class GTWSR
    { 
        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CB_MODE = new System.Windows.Forms.ComboBox();
            this.NUD_LOCK = new AdvanceNumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NUD_UNLOCK = new AdvanceNumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.NUD_BACKUP = new AdvanceNumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.NUD_RSSI = new AdvanceNumericUpDown();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOCK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_UNLOCK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BACKUP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RSSI)).BeginInit();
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
            this.label31.Location = new System.Drawing.Point(237, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(401, 14);
            this.label31.TabIndex = 1;
            this.label31.Text = "is used to configure the reporting method of Wi-Fi scan report.";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(15, 20);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(220, 14);
            this.label30.TabIndex = 0;
            this.label30.Text = "Wi-Fi Scan Report Configuration";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Main Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.label8);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Controls.Add(this.CB_MODE);
            this.collapsableGroup1.Controls.Add(this.NUD_LOCK);
            this.collapsableGroup1.Controls.Add(this.NUD_UNLOCK);
            this.collapsableGroup1.Controls.Add(this.NUD_BACKUP);
            this.collapsableGroup1.Controls.Add(this.NUD_RSSI);
            this.collapsableGroup1.Controls.Add(this.label6);
            this.collapsableGroup1.Controls.Add(this.label7);
            this.collapsableGroup1.Controls.Add(this.label4);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 203);
            this.collapsableGroup1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(294, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 14);
            this.label2.TabIndex = 36;
            this.label2.Text = "seconds";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 14);
            this.label1.TabIndex = 35;
            this.label1.Text = "Scan Report Mode:";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0: Disable Wi-Fi scan report",
            "1: Wi-Fi scan report periodically"});
            this.CB_MODE.Location = new System.Drawing.Point(153, 37);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Size = new System.Drawing.Size(269, 22);
            this.CB_MODE.TabIndex = 34;
            // 
            // NUD_LOCK
            // 
            this.NUD_LOCK.Location = new System.Drawing.Point(172, 68);
            this.NUD_LOCK.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_LOCK.Name = "NUD_LOCK";
            this.NUD_LOCK.Size = new System.Drawing.Size(116, 22);
            this.NUD_LOCK.TabIndex = 32;
            this.NUD_LOCK.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 14);
            this.label3.TabIndex = 22;
            this.label3.Text = "Lock Send Interval:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(142, 14);
            this.label4.TabIndex = 22;
            this.label4.Text = "Unlock Send Interval:";
            // 
            // NUD_UNLOCK
            // 
            this.NUD_UNLOCK.Location = new System.Drawing.Point(172, 96);
            this.NUD_UNLOCK.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_UNLOCK.Name = "NUD_UNLOCK";
            this.NUD_UNLOCK.Size = new System.Drawing.Size(116, 22);
            this.NUD_UNLOCK.TabIndex = 32;
            this.NUD_UNLOCK.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(294, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 14);
            this.label5.TabIndex = 36;
            this.label5.Text = "seconds";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 128);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(146, 14);
            this.label7.TabIndex = 22;
            this.label7.Text = "Backup Send Interval:";
            // 
            // NUD_BACKUP
            // 
            this.NUD_BACKUP.Location = new System.Drawing.Point(172, 124);
            this.NUD_BACKUP.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.NUD_BACKUP.Name = "NUD_BACKUP";
            this.NUD_BACKUP.Size = new System.Drawing.Size(116, 22);
            this.NUD_BACKUP.TabIndex = 32;
            this.NUD_BACKUP.Value = new decimal(new int[] {
            240,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Gray;
            this.label8.Location = new System.Drawing.Point(294, 128);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 14);
            this.label8.TabIndex = 36;
            this.label8.Text = "minutes";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 156);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 14);
            this.label6.TabIndex = 22;
            this.label6.Text = "RSSI Filter:";
            // 
            // NUD_RSSI
            // 
            this.NUD_RSSI.Location = new System.Drawing.Point(172, 152);
            this.NUD_RSSI.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NUD_RSSI.Minimum = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.NUD_RSSI.Name = "NUD_RSSI";
            this.NUD_RSSI.Size = new System.Drawing.Size(116, 22);
            this.NUD_RSSI.TabIndex = 32;
            this.NUD_RSSI.Value = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            // 
            // GTWSR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTWSR";
            this.Size = new System.Drawing.Size(785, 456);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOCK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_UNLOCK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BACKUP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RSSI)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private CollapsableGroup collapsableGroup1;
        public AdvanceNumericUpDown NUD_LOCK;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CB_MODE;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        public AdvanceNumericUpDown NUD_UNLOCK;
        public AdvanceNumericUpDown NUD_BACKUP;
        public AdvanceNumericUpDown NUD_RSSI;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
	}
}
