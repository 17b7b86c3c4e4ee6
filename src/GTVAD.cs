/*
 * Turns a set of service switches, an NFC mode, a lock type and an alarm count into one AT+GTVAD
 * command string, and loads those controls back from a comma-separated reply. Every control change
 * rebuilds Command_Context through GetCommandText. The Command_Context_Changed handler passes that
 * text and Command_Index to the main form's send box under the name GTVAD.
 */
using System;
using System.Windows.Forms;
using Tracker_UC;

namespace QualaDex
{
    public partial class GTVAD : UC
    {
        public GTVAD()
        {
            InitializeComponent();
            this.Command_Context_Changed += new EventHandler(GTVAD_Command_Context_Changed);
            this.CB_NFC_GTVAD.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            this.CHECK_BELL_GTVAD.CheckedChanged += new EventHandler(CommandTextChanged);
            this.CHECK_MECHANICAL_GTVAD.CheckedChanged += new EventHandler(CommandTextChanged);
            this.CHECK_REQUEST_GTVAD.CheckedChanged += new EventHandler(CommandTextChanged);
            this.CHECK_SCOOTER_GTVAD.CheckedChanged += new EventHandler(CommandTextChanged);
            this.CB_LOCKTYPE_GTVAD.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            this.NUD_LOCKALARM_GTVAD.ValueChanged += new EventHandler(CommandTextChanged);

            // Both combo boxes start with no selection, so picking index 0 here keeps
            // GetCommandText from writing -1 into those fields.
            this.CB_NFC_GTVAD.SelectedIndex = 0;
            this.CB_LOCKTYPE_GTVAD.SelectedIndex = 0;
            this.Command_Context = GetCommandText();
        }

        private void GTVAD_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTVAD", this.Command_Context, this.Command_Index); 
        }

        private void CommandTextChanged(object sender, EventArgs e)
        {
            this.Command_Context = GetCommandText();
        }

        private string GetCommandText()
        {
            // Check boxes become 1 or 0 and combo boxes give their index; for example lock
            // enabled, NFC index 1, lock type 2 and alarm 3 with the other boxes clear give
            // AT+GTVAD=password,1,0,0,1,0,2,3,FFFF$.
            return string.Format("AT+GTVAD={0},{1},{2},{3},{4},{5},{6},{7},FFFF$", 
                Program.password,
                this.CHECK_MECHANICAL_GTVAD.Checked ? 1 : 0,
                this.CHECK_BELL_GTVAD.Checked ? 1 : 0,
                this.CHECK_REQUEST_GTVAD.Checked ? 1 : 0,
                this.CB_NFC_GTVAD.SelectedIndex,
                this.CHECK_SCOOTER_GTVAD.Checked ? 1 : 0,
                this.CB_LOCKTYPE_GTVAD.SelectedIndex,
                this.NUD_LOCKALARM_GTVAD.Value);
        }

        public override bool ParseCmd(string ret)
        {
            try
            {
                // Fields 2 to 8 are read in the order GetCommandText writes them. A short reply, a
                // non-number or an out-of-range index throws, is reported through
                // Throw_ParseException and returns false, and any controls already set stay
                // changed.
                string[] retS = ret.Split(',');

                this.CHECK_MECHANICAL_GTVAD.Checked = retS[2].Equals("1");
                this.CHECK_BELL_GTVAD.Checked = retS[3].Equals("1");
                this.CHECK_REQUEST_GTVAD.Checked = retS[4].Equals("1");
                this.CB_NFC_GTVAD.SelectedIndex = int.Parse(retS[5]);
                this.CHECK_SCOOTER_GTVAD.Checked = retS[6].Equals("1");
                this.CB_LOCKTYPE_GTVAD.SelectedIndex = int.Parse(retS[7]);
                this.NUD_LOCKALARM_GTVAD.Value = decimal.Parse(retS[8]);

                return true;
            }
            catch (Exception ex)
            {
                Program.mainform.Throw_ParseException(ex.Message);

                return false;
            }
        }
    }
}
