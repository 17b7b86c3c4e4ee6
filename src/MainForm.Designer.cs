namespace QualaDex
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LB_COMMAND_MAIN = new System.Windows.Forms.ListBox();
            this.PN_PAGE_MAIN = new System.Windows.Forms.Panel();
            this.PN_BOTTOM_MAIN = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_SEND_MAIN = new System.Windows.Forms.TextBox();
            this.BTN_READ_MAIN = new System.Windows.Forms.Button();
            this.BTN_SEND_MAIN = new System.Windows.Forms.Button();
            this.BTN_READALL_MAIN = new System.Windows.Forms.Button();
            this.BTN_SENDALL_MAIN = new System.Windows.Forms.Button();
            this.BTN_SAVELOCAL_MAIN = new System.Windows.Forms.Button();
            this.BTN_LOADLOCAL_MAIN = new System.Windows.Forms.Button();
            this.BTN_OPTION_MAIN = new System.Windows.Forms.Button();
            this.BTN_PARSEEXCEPTION_MAIN = new System.Windows.Forms.Button();
            this.RTB_LOG_MAIN = new System.Windows.Forms.RichTextBox();
            this.PN_BOTTOM_MAIN.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND_MAIN
            // 
            this.LB_COMMAND_MAIN.Dock = System.Windows.Forms.DockStyle.Left;
            this.LB_COMMAND_MAIN.IntegralHeight = false;
            this.LB_COMMAND_MAIN.ItemHeight = 14;
            this.LB_COMMAND_MAIN.Location = new System.Drawing.Point(0, 0);
            this.LB_COMMAND_MAIN.Name = "LB_COMMAND_MAIN";
            this.LB_COMMAND_MAIN.Size = new System.Drawing.Size(140, 530);
            this.LB_COMMAND_MAIN.TabIndex = 0;
            this.LB_COMMAND_MAIN.SelectedIndexChanged += new System.EventHandler(this.LB_COMMAND_MAIN_SelectedIndexChanged);
            // 
            // PN_PAGE_MAIN
            // 
            this.PN_PAGE_MAIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PN_PAGE_MAIN.Location = new System.Drawing.Point(140, 0);
            this.PN_PAGE_MAIN.Name = "PN_PAGE_MAIN";
            this.PN_PAGE_MAIN.Size = new System.Drawing.Size(804, 530);
            this.PN_PAGE_MAIN.TabIndex = 1;
            // 
            // PN_BOTTOM_MAIN
            // 
            this.PN_BOTTOM_MAIN.Controls.Add(this.label1);
            this.PN_BOTTOM_MAIN.Controls.Add(this.TB_SEND_MAIN);
            this.PN_BOTTOM_MAIN.Controls.Add(this.BTN_READ_MAIN);
            this.PN_BOTTOM_MAIN.Controls.Add(this.BTN_SEND_MAIN);
            this.PN_BOTTOM_MAIN.Controls.Add(this.BTN_READALL_MAIN);
            this.PN_BOTTOM_MAIN.Controls.Add(this.BTN_SENDALL_MAIN);
            this.PN_BOTTOM_MAIN.Controls.Add(this.BTN_SAVELOCAL_MAIN);
            this.PN_BOTTOM_MAIN.Controls.Add(this.BTN_LOADLOCAL_MAIN);
            this.PN_BOTTOM_MAIN.Controls.Add(this.BTN_OPTION_MAIN);
            this.PN_BOTTOM_MAIN.Controls.Add(this.BTN_PARSEEXCEPTION_MAIN);
            this.PN_BOTTOM_MAIN.Controls.Add(this.RTB_LOG_MAIN);
            this.PN_BOTTOM_MAIN.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PN_BOTTOM_MAIN.Location = new System.Drawing.Point(0, 530);
            this.PN_BOTTOM_MAIN.Name = "PN_BOTTOM_MAIN";
            this.PN_BOTTOM_MAIN.Size = new System.Drawing.Size(944, 190);
            this.PN_BOTTOM_MAIN.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 14);
            this.label1.Text = "Send:";
            // 
            // TB_SEND_MAIN
            // 
            this.TB_SEND_MAIN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_SEND_MAIN.Location = new System.Drawing.Point(60, 10);
            this.TB_SEND_MAIN.Name = "TB_SEND_MAIN";
            this.TB_SEND_MAIN.ReadOnly = true;
            this.TB_SEND_MAIN.Size = new System.Drawing.Size(874, 22);
            this.TB_SEND_MAIN.TabIndex = 0;
            // 
            // BTN_READ_MAIN
            // 
            this.BTN_READ_MAIN.Location = new System.Drawing.Point(10, 40);
            this.BTN_READ_MAIN.Name = "BTN_READ_MAIN";
            this.BTN_READ_MAIN.Size = new System.Drawing.Size(105, 29);
            this.BTN_READ_MAIN.TabIndex = 1;
            this.BTN_READ_MAIN.Text = "Read";
            this.BTN_READ_MAIN.UseVisualStyleBackColor = true;
            this.BTN_READ_MAIN.Click += new System.EventHandler(this.BTN_READ_MAIN_Click);
            // 
            // BTN_SEND_MAIN
            // 
            this.BTN_SEND_MAIN.Location = new System.Drawing.Point(125, 40);
            this.BTN_SEND_MAIN.Name = "BTN_SEND_MAIN";
            this.BTN_SEND_MAIN.Size = new System.Drawing.Size(105, 29);
            this.BTN_SEND_MAIN.TabIndex = 2;
            this.BTN_SEND_MAIN.Text = "Send";
            this.BTN_SEND_MAIN.UseVisualStyleBackColor = true;
            this.BTN_SEND_MAIN.Click += new System.EventHandler(this.BTN_SEND_MAIN_Click);
            // 
            // BTN_READALL_MAIN
            // 
            this.BTN_READALL_MAIN.Location = new System.Drawing.Point(240, 40);
            this.BTN_READALL_MAIN.Name = "BTN_READALL_MAIN";
            this.BTN_READALL_MAIN.Size = new System.Drawing.Size(105, 29);
            this.BTN_READALL_MAIN.TabIndex = 3;
            this.BTN_READALL_MAIN.Text = "Read All";
            this.BTN_READALL_MAIN.UseVisualStyleBackColor = true;
            this.BTN_READALL_MAIN.Click += new System.EventHandler(this.BTN_READALL_MAIN_Click);
            // 
            // BTN_SENDALL_MAIN
            // 
            this.BTN_SENDALL_MAIN.Location = new System.Drawing.Point(355, 40);
            this.BTN_SENDALL_MAIN.Name = "BTN_SENDALL_MAIN";
            this.BTN_SENDALL_MAIN.Size = new System.Drawing.Size(105, 29);
            this.BTN_SENDALL_MAIN.TabIndex = 4;
            this.BTN_SENDALL_MAIN.Text = "Send All";
            this.BTN_SENDALL_MAIN.UseVisualStyleBackColor = true;
            this.BTN_SENDALL_MAIN.Click += new System.EventHandler(this.BTN_SENDALL_MAIN_Click);
            // 
            // BTN_SAVELOCAL_MAIN
            // 
            this.BTN_SAVELOCAL_MAIN.Location = new System.Drawing.Point(470, 40);
            this.BTN_SAVELOCAL_MAIN.Name = "BTN_SAVELOCAL_MAIN";
            this.BTN_SAVELOCAL_MAIN.Size = new System.Drawing.Size(105, 29);
            this.BTN_SAVELOCAL_MAIN.TabIndex = 5;
            this.BTN_SAVELOCAL_MAIN.Text = "Save local";
            this.BTN_SAVELOCAL_MAIN.UseVisualStyleBackColor = true;
            this.BTN_SAVELOCAL_MAIN.Click += new System.EventHandler(this.BTN_SAVELOCAL_MAIN_Click);
            // 
            // BTN_LOADLOCAL_MAIN
            // 
            this.BTN_LOADLOCAL_MAIN.Location = new System.Drawing.Point(585, 40);
            this.BTN_LOADLOCAL_MAIN.Name = "BTN_LOADLOCAL_MAIN";
            this.BTN_LOADLOCAL_MAIN.Size = new System.Drawing.Size(105, 29);
            this.BTN_LOADLOCAL_MAIN.TabIndex = 6;
            this.BTN_LOADLOCAL_MAIN.Text = "Load local";
            this.BTN_LOADLOCAL_MAIN.UseVisualStyleBackColor = true;
            this.BTN_LOADLOCAL_MAIN.Click += new System.EventHandler(this.BTN_LOADLOCAL_MAIN_Click);
            // 
            // BTN_OPTION_MAIN
            // 
            this.BTN_OPTION_MAIN.Location = new System.Drawing.Point(700, 40);
            this.BTN_OPTION_MAIN.Name = "BTN_OPTION_MAIN";
            this.BTN_OPTION_MAIN.Size = new System.Drawing.Size(105, 29);
            this.BTN_OPTION_MAIN.TabIndex = 7;
            this.BTN_OPTION_MAIN.Text = "Option";
            this.BTN_OPTION_MAIN.UseVisualStyleBackColor = true;
            this.BTN_OPTION_MAIN.Click += new System.EventHandler(this.BTN_OPTION_MAIN_Click);
            // 
            // BTN_PARSEEXCEPTION_MAIN
            // 
            this.BTN_PARSEEXCEPTION_MAIN.Location = new System.Drawing.Point(815, 40);
            this.BTN_PARSEEXCEPTION_MAIN.Name = "BTN_PARSEEXCEPTION_MAIN";
            this.BTN_PARSEEXCEPTION_MAIN.Size = new System.Drawing.Size(119, 29);
            this.BTN_PARSEEXCEPTION_MAIN.TabIndex = 8;
            this.BTN_PARSEEXCEPTION_MAIN.Text = "Parse Exception";
            this.BTN_PARSEEXCEPTION_MAIN.UseVisualStyleBackColor = true;
            this.BTN_PARSEEXCEPTION_MAIN.Click += new System.EventHandler(this.BTN_PARSEEXCEPTION_MAIN_Click);
            // 
            // RTB_LOG_MAIN
            // 
            this.RTB_LOG_MAIN.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RTB_LOG_MAIN.BackColor = System.Drawing.SystemColors.WindowText;
            this.RTB_LOG_MAIN.ForeColor = System.Drawing.Color.Lime;
            this.RTB_LOG_MAIN.HideSelection = false;
            this.RTB_LOG_MAIN.Location = new System.Drawing.Point(10, 77);
            this.RTB_LOG_MAIN.Name = "RTB_LOG_MAIN";
            this.RTB_LOG_MAIN.ReadOnly = true;
            this.RTB_LOG_MAIN.Size = new System.Drawing.Size(924, 105);
            this.RTB_LOG_MAIN.TabIndex = 9;
            this.RTB_LOG_MAIN.Text = "";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 720);
            this.Controls.Add(this.PN_PAGE_MAIN);
            this.Controls.Add(this.LB_COMMAND_MAIN);
            this.Controls.Add(this.PN_BOTTOM_MAIN);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.PN_BOTTOM_MAIN.ResumeLayout(false);
            this.PN_BOTTOM_MAIN.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox LB_COMMAND_MAIN;
        private System.Windows.Forms.Panel PN_PAGE_MAIN;
        private System.Windows.Forms.Panel PN_BOTTOM_MAIN;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_SEND_MAIN;
        private System.Windows.Forms.Button BTN_READ_MAIN;
        private System.Windows.Forms.Button BTN_SEND_MAIN;
        private System.Windows.Forms.Button BTN_READALL_MAIN;
        private System.Windows.Forms.Button BTN_SENDALL_MAIN;
        private System.Windows.Forms.Button BTN_SAVELOCAL_MAIN;
        private System.Windows.Forms.Button BTN_LOADLOCAL_MAIN;
        private System.Windows.Forms.Button BTN_OPTION_MAIN;
        private System.Windows.Forms.Button BTN_PARSEEXCEPTION_MAIN;
        private System.Windows.Forms.RichTextBox RTB_LOG_MAIN;
    }
}
