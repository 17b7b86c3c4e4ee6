/*
 * A WinForms window keeps a log of messages in a green-on-dark text box, each framed by START and
 * END banner lines. Add_Log may be called from any thread and moves the work to the UI thread. The
 * Clear menu item and a line-count cap both empty the box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QualaDex
{
    public class ParseException : Form
    {
        /// <summary>
        /// Its signature matches Add_Log, so a call can be posted back onto the control's thread.
        /// </summary>
        private delegate void safeOperatertb(string msg);

        private IContainer components;
        private RichTextBox RTB_LOG_PARSEEXCEPTION;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem TSMI_CLEAR_PARSEEXCEPTION;

        public ParseException()
        {
            InitializeComponent();
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ParseException));
            this.RTB_LOG_PARSEEXCEPTION = new RichTextBox();
            this.menuStrip1 = new MenuStrip();
            this.TSMI_CLEAR_PARSEEXCEPTION = new ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // RTB_LOG_PARSEEXCEPTION
            // 
            this.RTB_LOG_PARSEEXCEPTION.BackColor = SystemColors.WindowText;
            this.RTB_LOG_PARSEEXCEPTION.BorderStyle = BorderStyle.None;
            this.RTB_LOG_PARSEEXCEPTION.Dock = DockStyle.Fill;
            this.RTB_LOG_PARSEEXCEPTION.ForeColor = Color.Lime;
            this.RTB_LOG_PARSEEXCEPTION.HideSelection = false;
            this.RTB_LOG_PARSEEXCEPTION.Location = new Point(0, 25);
            this.RTB_LOG_PARSEEXCEPTION.Name = "RTB_LOG_PARSEEXCEPTION";
            this.RTB_LOG_PARSEEXCEPTION.Size = new Size(756, 414);
            this.RTB_LOG_PARSEEXCEPTION.TabIndex = 1;
            this.RTB_LOG_PARSEEXCEPTION.Text = "";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.TSMI_CLEAR_PARSEEXCEPTION});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(756, 25);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // TSMI_CLEAR_PARSEEXCEPTION
            // 
            this.TSMI_CLEAR_PARSEEXCEPTION.Image = (Image)resources.GetObject("TSMI_CLEAR_PARSEEXCEPTION.Image");
            this.TSMI_CLEAR_PARSEEXCEPTION.Name = "TSMI_CLEAR_PARSEEXCEPTION";
            this.TSMI_CLEAR_PARSEEXCEPTION.Size = new Size(66, 21);
            this.TSMI_CLEAR_PARSEEXCEPTION.Text = "Clear";
            this.TSMI_CLEAR_PARSEEXCEPTION.Click += new EventHandler(this.TSMI_CLEAR_PARSEEXCEPTION_Click);
            // 
            // ParseException
            // 
            this.AutoScaleDimensions = new SizeF(8F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(756, 439);
            this.Controls.Add(this.RTB_LOG_PARSEEXCEPTION);
            this.Controls.Add(this.menuStrip1);
            this.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new Padding(4, 3, 4, 3);
            this.Name = "ParseException";
            this.Text = "ParseException";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void TSMI_CLEAR_PARSEEXCEPTION_Click(object sender, EventArgs e)
        {
            RTB_LOG_PARSEEXCEPTION.Clear();
        }

        public void Add_Log(string msg)
        {
            if (RTB_LOG_PARSEEXCEPTION.InvokeRequired)
            {
                safeOperatertb _safeOperatortb = new safeOperatertb(Add_Log);
                // BeginInvoke queues the call and returns without waiting for the text to be
                // appended.
                this.RTB_LOG_PARSEEXCEPTION.BeginInvoke(_safeOperatortb, new object[] { msg });
            }
            else
            {
                RTB_LOG_PARSEEXCEPTION.AppendText("*********************START******************\r\n");
                RTB_LOG_PARSEEXCEPTION.AppendText(msg + "\r\n");
                RTB_LOG_PARSEEXCEPTION.AppendText("*********************END********************\r\n\r\n");
                // Newlines are counted over the whole text after every entry. Each entry adds at
                // least four, so once 100,000 accumulate the entire log is wiped rather than
                // trimmed.
                if (System.Text.RegularExpressions.Regex.Matches(RTB_LOG_PARSEEXCEPTION.Text, "\n").Count >=100000)
                {
                    RTB_LOG_PARSEEXCEPTION.Clear();
                }
            }
        }
    }
}
