/*
 * Modal message window with a fixed-size text label, an OK button and an optional Cancel button;
 * each button sets its DialogResult, and Enter presses OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QualaDex
{
    /// <summary>
    /// Message window of the program: the text, and OK; with show_cancel also Cancel.
    /// </summary>
    public class NewMessageBox : Form
    {
        private Label LB_TEXT_NEWMESSAGEBOX;
        private Button BTN_OK_NEWMESSAGEBOX;
        private Button BTN_CANCEL_NEWMESSAGEBOX;

        public NewMessageBox(string text, string caption, bool show_cancel)
        {
            // Must run before the lines below, because it creates the label and buttons they set.
            InitializeComponent();
            this.Text = caption;
            LB_TEXT_NEWMESSAGEBOX.Text = text;
            // Cancel is always built; only its visibility follows show_cancel.
            BTN_CANCEL_NEWMESSAGEBOX.Visible = show_cancel;
        }

        private void InitializeComponent()
        {
            this.LB_TEXT_NEWMESSAGEBOX = new Label();
            this.BTN_OK_NEWMESSAGEBOX = new Button();
            this.BTN_CANCEL_NEWMESSAGEBOX = new Button();
            this.SuspendLayout();
            // 
            // LB_TEXT_NEWMESSAGEBOX
            // 
            this.LB_TEXT_NEWMESSAGEBOX.Location = new Point(20, 20);
            this.LB_TEXT_NEWMESSAGEBOX.Name = "LB_TEXT_NEWMESSAGEBOX";
            this.LB_TEXT_NEWMESSAGEBOX.Size = new Size(380, 180);
            // 
            // BTN_OK_NEWMESSAGEBOX
            // 
            this.BTN_OK_NEWMESSAGEBOX.DialogResult = DialogResult.OK;
            this.BTN_OK_NEWMESSAGEBOX.Location = new Point(325, 210);
            this.BTN_OK_NEWMESSAGEBOX.Name = "BTN_OK_NEWMESSAGEBOX";
            this.BTN_OK_NEWMESSAGEBOX.Size = new Size(75, 29);
            this.BTN_OK_NEWMESSAGEBOX.Text = "OK";
            // 
            // BTN_CANCEL_NEWMESSAGEBOX
            // 
            this.BTN_CANCEL_NEWMESSAGEBOX.DialogResult = DialogResult.Cancel;
            this.BTN_CANCEL_NEWMESSAGEBOX.Location = new Point(240, 210);
            this.BTN_CANCEL_NEWMESSAGEBOX.Name = "BTN_CANCEL_NEWMESSAGEBOX";
            this.BTN_CANCEL_NEWMESSAGEBOX.Size = new Size(75, 29);
            this.BTN_CANCEL_NEWMESSAGEBOX.Text = "Cancel";
            // 
            // NewMessageBox
            // 
            this.AcceptButton = this.BTN_OK_NEWMESSAGEBOX;
            this.AutoScaleDimensions = new SizeF(8F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(420, 251);
            this.Controls.Add(this.LB_TEXT_NEWMESSAGEBOX);
            this.Controls.Add(this.BTN_OK_NEWMESSAGEBOX);
            this.Controls.Add(this.BTN_CANCEL_NEWMESSAGEBOX);
            this.Font = new Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewMessageBox";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
