/*
 * Edits crash-detection settings as an AT+GTCRA command string. Every input control is wired to
 * rebuild Command_Context from the current control values. A change of Command_Context is
 * forwarded to the main form's send box under the name "GTCRA". ParseCmd runs the other way,
 * loading a comma-separated reply back into the controls, which rebuilds the command text as each
 * control changes.
 */
using System;
using System.Windows.Forms;


namespace QualaDex
{
    public partial class GTCRA : Tracker_UC.UC
    {
        public GTCRA()
        {
            InitializeComponent();
            this.Command_Context_Changed += new System.EventHandler(this.GTCRA_Command_Context_Changed);
            this.CB_MODE_GTCRA.SelectedIndexChanged += new System.EventHandler(this.CommandTextChanged);
            this.CB_OUTPUTID_GTCRA.SelectedIndexChanged += new System.EventHandler(this.CommandTextChanged);
            this.CHECK_OUTPUTSTATUS_GTCRA.CheckedChanged += new System.EventHandler(this.CommandTextChanged);
            this.NUD_DURATION_GTCRA.ValueChanged += new System.EventHandler(this.CommandTextChanged);
            this.NUD_SENSITIVITY_GTCRA.ValueChanged += new System.EventHandler(this.CommandTextChanged);
            this.NUD_TOGGLETIMES_GTCRA.ValueChanged += new System.EventHandler(this.CommandTextChanged);
            this.NUD_AFTERCRASH_GTCRA.ValueChanged += new System.EventHandler(this.CommandTextChanged);
            this.NUD_BEFORECRASH_GTCRA.ValueChanged += new System.EventHandler(this.CommandTextChanged);
            // The change handlers are attached before these selections, so setting the index here
            // already rebuilds the text. The explicit assignment below still leaves
            // Command_Context set even if no change event fires.
            this.CB_MODE_GTCRA.SelectedIndex = 0;
            this.CB_OUTPUTID_GTCRA.SelectedIndex = 0;
            this.Command_Context = GetCommandText();
        }

        private void GTCRA_Command_Context_Changed(object sender, System.EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTCRA", Command_Context, Command_Index);
        }

        private void CommandTextChanged(object sender, System.EventArgs e)
        {
            this.Command_Context = GetCommandText();
	    }

        private string GetCommandText()
        {
            // Fields 3 to 5 and 12 are sent empty, and FFFF$ is left for ATCOMMAND to replace with
            // a sequence number. With the default control values the result is
            // "AT+GTCRA=<password>,0,7,,,,10,10,0,0,0,0,,FFFF$".
            string command_context_temp = @"AT+GTCRA={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},FFFF$";
            command_context_temp = string.Format(command_context_temp, Program.password, CB_MODE_GTCRA.SelectedIndex, NUD_SENSITIVITY_GTCRA.Value, "", "", "", NUD_BEFORECRASH_GTCRA.Value, NUD_AFTERCRASH_GTCRA.Value,CB_OUTPUTID_GTCRA.SelectedIndex,CHECK_OUTPUTSTATUS_GTCRA.Checked==true?1:0,NUD_DURATION_GTCRA.Value,NUD_TOGGLETIMES_GTCRA.Value,"");
            return command_context_temp;
        }
        public override bool ParseCmd(string ret)
        {
            try
            {
                // Each reply field sits one index later than its position in the sent command; for
                // example, mode is result[2] here but field 1 of the command. Only the exact text
                // "1" checks the output status box.
                string[] result = ret.Split(',');
                CB_MODE_GTCRA.SelectedIndex = int.Parse(result[2]);
                NUD_SENSITIVITY_GTCRA.Value = decimal.Parse(result[3]);
                NUD_BEFORECRASH_GTCRA.Value = decimal.Parse(result[7]);
                NUD_AFTERCRASH_GTCRA.Value = decimal.Parse(result[8]);
                CB_OUTPUTID_GTCRA.SelectedIndex = int.Parse(result[9]);
                CHECK_OUTPUTSTATUS_GTCRA.Checked = (result[10]=="1");
                NUD_DURATION_GTCRA.Value = decimal.Parse(result[11]);
                NUD_TOGGLETIMES_GTCRA.Value = decimal.Parse(result[12]);
                return true;
            }
            catch (System.Exception e)
            {
                Program.mainform.Throw_ParseException(e.Message);
                return false;
            }
        }
    }
}
