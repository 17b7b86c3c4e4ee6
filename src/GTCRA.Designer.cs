namespace QualaDex
{
    partial class GTCRA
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
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.NUD_AFTERCRASH_GTCRA = new AdvanceNumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.NUD_BEFORECRASH_GTCRA = new AdvanceNumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.NUD_SENSITIVITY_GTCRA = new AdvanceNumericUpDown();
            this.CB_MODE_GTCRA = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.collapsableGroup2 = new CollapsableGroup();
            this.CHECK_OUTPUTSTATUS_GTCRA = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_TOGGLETIMES_GTCRA = new AdvanceNumericUpDown();
            this.NUD_DURATION_GTCRA = new AdvanceNumericUpDown();
            this.CB_OUTPUTID_GTCRA = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AFTERCRASH_GTCRA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BEFORECRASH_GTCRA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SENSITIVITY_GTCRA)).BeginInit();
            this.collapsableGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES_GTCRA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION_GTCRA)).BeginInit();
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
            this.label4.Location = new System.Drawing.Point(136, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(352, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "is used to configure the parameter for crash detection.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(20, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "Crash Detection";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.label11);
            this.collapsableGroup1.Controls.Add(this.NUD_AFTERCRASH_GTCRA);
            this.collapsableGroup1.Controls.Add(this.label10);
            this.collapsableGroup1.Controls.Add(this.NUD_BEFORECRASH_GTCRA);
            this.collapsableGroup1.Controls.Add(this.label9);
            this.collapsableGroup1.Controls.Add(this.NUD_SENSITIVITY_GTCRA);
            this.collapsableGroup1.Controls.Add(this.CB_MODE_GTCRA);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 170);
            this.collapsableGroup1.TabIndex = 5;
            // 
            // NUD_AFTERCRASH_GTCRA
            // 
            this.NUD_AFTERCRASH_GTCRA.Location = new System.Drawing.Point(173, 132);
            this.NUD_AFTERCRASH_GTCRA.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NUD_AFTERCRASH_GTCRA.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUD_AFTERCRASH_GTCRA.Name = "NUD_AFTERCRASH_GTCRA";
            this.NUD_AFTERCRASH_GTCRA.Size = new System.Drawing.Size(120, 22);
            this.NUD_AFTERCRASH_GTCRA.TabIndex = 15;
            this.NUD_AFTERCRASH_GTCRA.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(24, 135);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(133, 14);
            this.label10.TabIndex = 14;
            this.label10.Text = "Sample After Crash:";
            // 
            // NUD_BEFORECRASH_GTCRA
            // 
            this.NUD_BEFORECRASH_GTCRA.Location = new System.Drawing.Point(172, 103);
            this.NUD_BEFORECRASH_GTCRA.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NUD_BEFORECRASH_GTCRA.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUD_BEFORECRASH_GTCRA.Name = "NUD_BEFORECRASH_GTCRA";
            this.NUD_BEFORECRASH_GTCRA.Size = new System.Drawing.Size(120, 22);
            this.NUD_BEFORECRASH_GTCRA.TabIndex = 13;
            this.NUD_BEFORECRASH_GTCRA.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(23, 106);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(144, 14);
            this.label9.TabIndex = 12;
            this.label9.Text = "Sample Before Crash:";
            // 
            // NUD_SENSITIVITY_GTCRA
            // 
            this.NUD_SENSITIVITY_GTCRA.Location = new System.Drawing.Point(109, 68);
            this.NUD_SENSITIVITY_GTCRA.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.NUD_SENSITIVITY_GTCRA.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUD_SENSITIVITY_GTCRA.Name = "NUD_SENSITIVITY_GTCRA";
            this.NUD_SENSITIVITY_GTCRA.Size = new System.Drawing.Size(120, 22);
            this.NUD_SENSITIVITY_GTCRA.TabIndex = 11;
            this.NUD_SENSITIVITY_GTCRA.Value = new decimal(new int[] { 7, 0, 0, 0 });
            // 
            // CB_MODE_GTCRA
            // 
            this.CB_MODE_GTCRA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE_GTCRA.FormattingEnabled = true;
            this.CB_MODE_GTCRA.Items.AddRange(new object[] {
            "0: Disable this function",
            "1: Enable this function"});
            this.CB_MODE_GTCRA.Location = new System.Drawing.Point(109, 36);
            this.CB_MODE_GTCRA.Name = "CB_MODE_GTCRA";
            this.CB_MODE_GTCRA.Size = new System.Drawing.Size(185, 22);
            this.CB_MODE_GTCRA.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 14);
            this.label2.TabIndex = 9;
            this.label2.Text = "Sensitivity:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 14);
            this.label1.TabIndex = 8;
            this.label1.Text = "Mode:";
            // 
            // collapsableGroup2
            // 
            this.collapsableGroup2.Caption = "Output Settings";
            this.collapsableGroup2.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup2.Controls.Add(this.CHECK_OUTPUTSTATUS_GTCRA);
            this.collapsableGroup2.Controls.Add(this.label8);
            this.collapsableGroup2.Controls.Add(this.NUD_TOGGLETIMES_GTCRA);
            this.collapsableGroup2.Controls.Add(this.NUD_DURATION_GTCRA);
            this.collapsableGroup2.Controls.Add(this.CB_OUTPUTID_GTCRA);
            this.collapsableGroup2.Controls.Add(this.label7);
            this.collapsableGroup2.Controls.Add(this.label6);
            this.collapsableGroup2.Controls.Add(this.label5);
            this.collapsableGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup2.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup2.Location = new System.Drawing.Point(0, 220);
            this.collapsableGroup2.Name = "collapsableGroup2";
            this.collapsableGroup2.Size = new System.Drawing.Size(785, 134);
            this.collapsableGroup2.TabIndex = 6;
            // 
            // CHECK_OUTPUTSTATUS_GTCRA
            // 
            this.CHECK_OUTPUTSTATUS_GTCRA.AutoSize = true;
            this.CHECK_OUTPUTSTATUS_GTCRA.Location = new System.Drawing.Point(273, 37);
            this.CHECK_OUTPUTSTATUS_GTCRA.Name = "CHECK_OUTPUTSTATUS_GTCRA";
            this.CHECK_OUTPUTSTATUS_GTCRA.Size = new System.Drawing.Size(115, 18);
            this.CHECK_OUTPUTSTATUS_GTCRA.TabIndex = 15;
            this.CHECK_OUTPUTSTATUS_GTCRA.Text = "Output Status";
            this.CHECK_OUTPUTSTATUS_GTCRA.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(267, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 14);
            this.label8.TabIndex = 14;
            this.label8.Text = "x100 ms";
            // 
            // NUD_TOGGLETIMES_GTCRA
            // 
            this.NUD_TOGGLETIMES_GTCRA.Location = new System.Drawing.Point(129, 96);
            this.NUD_TOGGLETIMES_GTCRA.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.NUD_TOGGLETIMES_GTCRA.Name = "NUD_TOGGLETIMES_GTCRA";
            this.NUD_TOGGLETIMES_GTCRA.Size = new System.Drawing.Size(120, 22);
            this.NUD_TOGGLETIMES_GTCRA.TabIndex = 13;
            // 
            // NUD_DURATION_GTCRA
            // 
            this.NUD_DURATION_GTCRA.Location = new System.Drawing.Point(129, 65);
            this.NUD_DURATION_GTCRA.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.NUD_DURATION_GTCRA.Name = "NUD_DURATION_GTCRA";
            this.NUD_DURATION_GTCRA.Size = new System.Drawing.Size(120, 22);
            this.NUD_DURATION_GTCRA.TabIndex = 12;
            // 
            // CB_OUTPUTID_GTCRA
            // 
            this.CB_OUTPUTID_GTCRA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_OUTPUTID_GTCRA.FormattingEnabled = true;
            this.CB_OUTPUTID_GTCRA.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.CB_OUTPUTID_GTCRA.Location = new System.Drawing.Point(129, 34);
            this.CB_OUTPUTID_GTCRA.Name = "CB_OUTPUTID_GTCRA";
            this.CB_OUTPUTID_GTCRA.Size = new System.Drawing.Size(121, 22);
            this.CB_OUTPUTID_GTCRA.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(26, 98);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 14);
            this.label7.TabIndex = 10;
            this.label7.Text = "Toggle Times:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(26, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 14);
            this.label6.TabIndex = 9;
            this.label6.Text = "Duration:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 14);
            this.label5.TabIndex = 8;
            this.label5.Text = "Output ID:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(238, 72);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 14);
            this.label11.TabIndex = 16;
            this.label11.Text = "x0.1g";
            // 
            // GTCRA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup2);
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "GTCRA";
            this.Size = new System.Drawing.Size(785, 371);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AFTERCRASH_GTCRA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BEFORECRASH_GTCRA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SENSITIVITY_GTCRA)).EndInit();
            this.collapsableGroup2.ResumeLayout(false);
            this.collapsableGroup2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TOGGLETIMES_GTCRA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION_GTCRA)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private CollapsableGroup collapsableGroup1;
        public AdvanceNumericUpDown NUD_SENSITIVITY_GTCRA;
        public System.Windows.Forms.ComboBox CB_MODE_GTCRA;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private CollapsableGroup collapsableGroup2;
        public System.Windows.Forms.CheckBox CHECK_OUTPUTSTATUS_GTCRA;
        private System.Windows.Forms.Label label8;
        public AdvanceNumericUpDown NUD_TOGGLETIMES_GTCRA;
        public AdvanceNumericUpDown NUD_DURATION_GTCRA;
        public System.Windows.Forms.ComboBox CB_OUTPUTID_GTCRA;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        public AdvanceNumericUpDown NUD_AFTERCRASH_GTCRA;
        private System.Windows.Forms.Label label10;
        public AdvanceNumericUpDown NUD_BEFORECRASH_GTCRA;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
    }
}
