namespace QualaDex
{
    partial class Upgrade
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
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new QualaDex.CollapsableGroup();
            this.LB_RESULT_UPGRADE = new System.Windows.Forms.Label();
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
            this.label5.Location = new System.Drawing.Point(134, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(299, 14);
            this.label5.TabIndex = 1;
            this.label5.Text = "is used to upgrade the firmware of the device.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(20, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "Device Upgrade";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.LB_RESULT_UPGRADE);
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
            this.LB_RESULT_UPGRADE.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold);
            this.LB_RESULT_UPGRADE.Location = new System.Drawing.Point(131, 201);
            this.LB_RESULT_UPGRADE.Name = "LB_RESULT_UPGRADE";
            this.LB_RESULT_UPGRADE.Size = new System.Drawing.Size(0, 25);
            this.LB_RESULT_UPGRADE.TabIndex = 32;
            // 
            // PGB_UPGRADE
            // 
            this.PGB_UPGRADE.Location = new System.Drawing.Point(132, 118);
            this.PGB_UPGRADE.Name = "PGB_UPGRADE";
            this.PGB_UPGRADE.Size = new System.Drawing.Size(404, 39);
            this.PGB_UPGRADE.TabIndex = 31;
            // 
            // BTN_START_UPGRADE
            // 
            this.BTN_START_UPGRADE.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold);
            this.BTN_START_UPGRADE.Location = new System.Drawing.Point(33, 118);
            this.BTN_START_UPGRADE.Name = "BTN_START_UPGRADE";
            this.BTN_START_UPGRADE.Size = new System.Drawing.Size(91, 39);
            this.BTN_START_UPGRADE.TabIndex = 30;
            this.BTN_START_UPGRADE.Text = "Start";
            this.BTN_START_UPGRADE.UseVisualStyleBackColor = true;
            // 
            // TB_FIRMWARE_UPGRADE
            // 
            this.TB_FIRMWARE_UPGRADE.Location = new System.Drawing.Point(132, 74);
            this.TB_FIRMWARE_UPGRADE.Name = "TB_FIRMWARE_UPGRADE";
            this.TB_FIRMWARE_UPGRADE.Size = new System.Drawing.Size(404, 22);
            this.TB_FIRMWARE_UPGRADE.TabIndex = 29;
            // 
            // BTN_SELECT_UPGRADE
            // 
            this.BTN_SELECT_UPGRADE.Location = new System.Drawing.Point(33, 74);
            this.BTN_SELECT_UPGRADE.Name = "BTN_SELECT_UPGRADE";
            this.BTN_SELECT_UPGRADE.Size = new System.Drawing.Size(91, 23);
            this.BTN_SELECT_UPGRADE.TabIndex = 28;
            this.BTN_SELECT_UPGRADE.Text = "Select";
            this.BTN_SELECT_UPGRADE.UseVisualStyleBackColor = true;
            // 
            // Upgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "Upgrade";
            this.Size = new System.Drawing.Size(785, 450);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.TextBox TB_FIRMWARE_UPGRADE;
        private System.Windows.Forms.Button BTN_SELECT_UPGRADE;
        private System.Windows.Forms.Button BTN_START_UPGRADE;
        private System.Windows.Forms.ProgressBar PGB_UPGRADE;
        private System.Windows.Forms.Label LB_RESULT_UPGRADE;
    }
}
