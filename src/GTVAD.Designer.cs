namespace QualaDex
{
    partial class GTVAD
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
            this.NUD_LOCKALARM_GTVAD = new AdvanceNumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.CB_LOCKTYPE_GTVAD = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CHECK_SCOOTER_GTVAD = new System.Windows.Forms.CheckBox();
            this.CHECK_REQUEST_GTVAD = new System.Windows.Forms.CheckBox();
            this.CHECK_BELL_GTVAD = new System.Windows.Forms.CheckBox();
            this.CHECK_MECHANICAL_GTVAD = new System.Windows.Forms.CheckBox();
            this.CB_NFC_GTVAD = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOCKALARM_GTVAD)).BeginInit();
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
            this.label31.Location = new System.Drawing.Point(166, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(295, 14);
            this.label31.TabIndex = 1;
            this.label31.Text = " is used to configure the value-added service.";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(21, 20);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(144, 14);
            this.label30.TabIndex = 0;
            this.label30.Text = "Value-added Service";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Main Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.NUD_LOCKALARM_GTVAD);
            this.collapsableGroup1.Controls.Add(this.label3);
            this.collapsableGroup1.Controls.Add(this.CB_LOCKTYPE_GTVAD);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Controls.Add(this.CHECK_SCOOTER_GTVAD);
            this.collapsableGroup1.Controls.Add(this.CHECK_REQUEST_GTVAD);
            this.collapsableGroup1.Controls.Add(this.CHECK_BELL_GTVAD);
            this.collapsableGroup1.Controls.Add(this.CHECK_MECHANICAL_GTVAD);
            this.collapsableGroup1.Controls.Add(this.CB_NFC_GTVAD);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 298);
            this.collapsableGroup1.TabIndex = 3;
            // 
            // NUD_LOCKALARM_GTVAD
            // 
            this.NUD_LOCKALARM_GTVAD.Location = new System.Drawing.Point(264, 245);
            this.NUD_LOCKALARM_GTVAD.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_LOCKALARM_GTVAD.Name = "NUD_LOCKALARM_GTVAD";
            this.NUD_LOCKALARM_GTVAD.Size = new System.Drawing.Size(102, 22);
            this.NUD_LOCKALARM_GTVAD.TabIndex = 44;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 248);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(225, 14);
            this.label3.TabIndex = 43;
            this.label3.Text = "Battery Lock Playing Alarm Times：";
            // 
            // CB_LOCKTYPE_GTVAD
            // 
            this.CB_LOCKTYPE_GTVAD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_LOCKTYPE_GTVAD.FormattingEnabled = true;
            this.CB_LOCKTYPE_GTVAD.Items.AddRange(new object[] {
            "0: Battery Lock A (UART)",
            "1: Battery Lock B (UART)",
            "2: Battery Lock C (CAN)",
            "3: Battery Lock D (UART)",
            "4: Battery Lock B (CAN)"});
            this.CB_LOCKTYPE_GTVAD.Location = new System.Drawing.Point(166, 206);
            this.CB_LOCKTYPE_GTVAD.Name = "CB_LOCKTYPE_GTVAD";
            this.CB_LOCKTYPE_GTVAD.Size = new System.Drawing.Size(200, 22);
            this.CB_LOCKTYPE_GTVAD.TabIndex = 42;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 210);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 14);
            this.label2.TabIndex = 41;
            this.label2.Text = "Battery Lock Type:";
            // 
            // CHECK_SCOOTER_GTVAD
            // 
            this.CHECK_SCOOTER_GTVAD.AutoSize = true;
            this.CHECK_SCOOTER_GTVAD.Location = new System.Drawing.Point(36, 140);
            this.CHECK_SCOOTER_GTVAD.Name = "CHECK_SCOOTER_GTVAD";
            this.CHECK_SCOOTER_GTVAD.Size = new System.Drawing.Size(177, 18);
            this.CHECK_SCOOTER_GTVAD.TabIndex = 40;
            this.CHECK_SCOOTER_GTVAD.Text = "Scooter Battery Heating";
            this.CHECK_SCOOTER_GTVAD.UseVisualStyleBackColor = true;
            // 
            // CHECK_REQUEST_GTVAD
            // 
            this.CHECK_REQUEST_GTVAD.AutoSize = true;
            this.CHECK_REQUEST_GTVAD.Location = new System.Drawing.Point(36, 107);
            this.CHECK_REQUEST_GTVAD.Name = "CHECK_REQUEST_GTVAD";
            this.CHECK_REQUEST_GTVAD.Size = new System.Drawing.Size(224, 18);
            this.CHECK_REQUEST_GTVAD.TabIndex = 39;
            this.CHECK_REQUEST_GTVAD.Text = "Request to Stop Service Enable";
            this.CHECK_REQUEST_GTVAD.UseVisualStyleBackColor = true;
            // 
            // CHECK_BELL_GTVAD
            // 
            this.CHECK_BELL_GTVAD.AutoSize = true;
            this.CHECK_BELL_GTVAD.Location = new System.Drawing.Point(36, 73);
            this.CHECK_BELL_GTVAD.Name = "CHECK_BELL_GTVAD";
            this.CHECK_BELL_GTVAD.Size = new System.Drawing.Size(159, 18);
            this.CHECK_BELL_GTVAD.TabIndex = 38;
            this.CHECK_BELL_GTVAD.Text = "Electronic Bell Enable";
            this.CHECK_BELL_GTVAD.UseVisualStyleBackColor = true;
            // 
            // CHECK_MECHANICAL_GTVAD
            // 
            this.CHECK_MECHANICAL_GTVAD.AutoSize = true;
            this.CHECK_MECHANICAL_GTVAD.Location = new System.Drawing.Point(36, 39);
            this.CHECK_MECHANICAL_GTVAD.Name = "CHECK_MECHANICAL_GTVAD";
            this.CHECK_MECHANICAL_GTVAD.Size = new System.Drawing.Size(151, 18);
            this.CHECK_MECHANICAL_GTVAD.TabIndex = 37;
            this.CHECK_MECHANICAL_GTVAD.Text = "Battery Lock Enable";
            this.CHECK_MECHANICAL_GTVAD.UseVisualStyleBackColor = true;
            // 
            // CB_NFC_GTVAD
            // 
            this.CB_NFC_GTVAD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_NFC_GTVAD.FormattingEnabled = true;
            this.CB_NFC_GTVAD.Items.AddRange(new object[] {
            "0: Disable NFC",
            "1: Enable NFC"});
            this.CB_NFC_GTVAD.Location = new System.Drawing.Point(157, 173);
            this.CB_NFC_GTVAD.Name = "CB_NFC_GTVAD";
            this.CB_NFC_GTVAD.Size = new System.Drawing.Size(124, 22);
            this.CB_NFC_GTVAD.TabIndex = 36;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 177);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 14);
            this.label1.TabIndex = 35;
            this.label1.Text = "NFC Work Mode:";
            // 
            // GTVAD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTVAD";
            this.Size = new System.Drawing.Size(785, 456);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOCKALARM_GTVAD)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private CollapsableGroup collapsableGroup1;
        public System.Windows.Forms.ComboBox CB_NFC_GTVAD;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox CHECK_REQUEST_GTVAD;
        private System.Windows.Forms.CheckBox CHECK_BELL_GTVAD;
        private System.Windows.Forms.CheckBox CHECK_MECHANICAL_GTVAD;
        private System.Windows.Forms.CheckBox CHECK_SCOOTER_GTVAD;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox CB_LOCKTYPE_GTVAD;
        private System.Windows.Forms.Label label3;
        public AdvanceNumericUpDown NUD_LOCKALARM_GTVAD;
    }
}
