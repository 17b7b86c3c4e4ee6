/*
 * Lets the user choose the log file path. The text box starts with Program.logsave_path when one
 * is set, and Save to fills it from a save dialog filtered to .txt files.
 */
using System;
using System.Windows.Forms;

namespace QualaDex
{
    public partial class Option : Form
    {
        /// <summary>
        /// A blank path is refused and the dialog stays open. Program.logsave_path
        /// changes only when OK is pressed.
        /// </summary>
        public Option()
        {
            InitializeComponent();
        }

        private void Option_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Program.logsave_path))
            {
                TB_PATH_OPTION.Text = Program.logsave_path;
            }
        }

        private void BTN_SAVETO_OPTION_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "TXT File|*.txt";
            // Cancelling the picker leaves any path already typed in the box.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                TB_PATH_OPTION.Text = sfd.FileName;
            }
        }

        private void BTN_CANCEL_OPTION_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void BTN_OK_OPTION_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TB_PATH_OPTION.Text))
            {
                new NewMessageBox("The path is empty", "MessageBox", false).ShowDialog();
                return;
            }

            // The text is stored as typed; this dialog does not check that the path exists or can
            // be written.
            Program.logsave_path = TB_PATH_OPTION.Text;
            DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
