namespace QualaDex
{
    partial class GTBND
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
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new QualaDex.CollapsableGroup();
            this.RTB_QRCODE_GTBND = new System.Windows.Forms.RichTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.RTB_VIN_GTBND = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CB_MODE_GTBND = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.collapsableGroup1.SuspendLayout();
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
            this.panel1.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(145, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(332, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "is used to bind the VIN and QR code into the device";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(20, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "Binding Command";
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Controls.Add(this.RTB_QRCODE_GTBND);
            this.collapsableGroup1.Controls.Add(this.label5);
            this.collapsableGroup1.Controls.Add(this.RTB_VIN_GTBND);
            this.collapsableGroup1.Controls.Add(this.label1);
            this.collapsableGroup1.Controls.Add(this.CB_MODE_GTBND);
            this.collapsableGroup1.Controls.Add(this.label2);
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(785, 292);
            this.collapsableGroup1.TabIndex = 6;
            // 
            // RTB_QRCODE_GTBND
            // 
            this.RTB_QRCODE_GTBND.Location = new System.Drawing.Point(89, 161);
            this.RTB_QRCODE_GTBND.MaxLength = 36;
            this.RTB_QRCODE_GTBND.Name = "RTB_QRCODE_GTBND";
            this.RTB_QRCODE_GTBND.Size = new System.Drawing.Size(472, 57);
            this.RTB_QRCODE_GTBND.TabIndex = 26;
            this.RTB_QRCODE_GTBND.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 165);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 14);
            this.label5.TabIndex = 27;
            this.label5.Text = "QR Code:";
            // 
            // RTB_VIN_GTBND
            // 
            this.RTB_VIN_GTBND.Location = new System.Drawing.Point(89, 86);
            this.RTB_VIN_GTBND.MaxLength = 17;
            this.RTB_VIN_GTBND.Name = "RTB_VIN_GTBND";
            this.RTB_VIN_GTBND.Size = new System.Drawing.Size(472, 57);
            this.RTB_VIN_GTBND.TabIndex = 26;
            this.RTB_VIN_GTBND.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 14);
            this.label1.TabIndex = 25;
            this.label1.Text = "VIN:";
            // 
            // CB_MODE_GTBND
            // 
            this.CB_MODE_GTBND.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_MODE_GTBND.FormattingEnabled = true;
            this.CB_MODE_GTBND.Items.AddRange(new object[] {
            "0: Clear the binding information",
            "1: Binding the information"});
            this.CB_MODE_GTBND.Location = new System.Drawing.Point(89, 40);
            this.CB_MODE_GTBND.Name = "CB_MODE_GTBND";
            this.CB_MODE_GTBND.Size = new System.Drawing.Size(296, 22);
            this.CB_MODE_GTBND.TabIndex = 24;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 14);
            this.label2.TabIndex = 9;
            this.label2.Text = "Mode:";
            // 
            // GTBND
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Name = "GTBND";
            this.Size = new System.Drawing.Size(785, 450);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsableGroup1.ResumeLayout(false);
            this.collapsableGroup1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private CollapsableGroup collapsableGroup1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CB_MODE_GTBND;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox RTB_QRCODE_GTBND;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RichTextBox RTB_VIN_GTBND;
    }
}
