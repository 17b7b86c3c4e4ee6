/*
 * Builds a binding command from a mode list and two text fields, stores it in Command_Context
 * whenever any input changes, and passes each new value to the main form's send box; ParseCmd goes
 * the other way, filling the inputs from a comma-separated reply.
 */
using System;
using System.Windows.Forms;

namespace QualaDex
{
    public partial class GTBND : Tracker_UC.UC
    {
        public GTBND()
        {
            InitializeComponent();

            Command_Context_Changed += new EventHandler(GTBND_Command_Context_Changed);
            CB_MODE_GTBND.SelectedIndexChanged += new System.EventHandler(this.CommandTextChanged);
            RTB_VIN_GTBND.TextChanged += new System.EventHandler(this.CommandTextChanged);
            RTB_QRCODE_GTBND.TextChanged += new System.EventHandler(this.CommandTextChanged);
            // The list starts with no selection, so choosing index 0 raises SelectedIndexChanged.
            CB_MODE_GTBND.SelectedIndex = 0;
            Command_Context = GetCommandText();
        }

        void GTBND_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTBND", Command_Context, Command_Index);
        }

        void CommandTextChanged(object sender, EventArgs e)
        {
            Command_Context = GetCommandText();
        }

        private string GetCommandText()
        {
            // Slot 0 takes the password, 1 the mode index, 2 the VIN and 3 the QR code; slots 4 to
            // 6 are always empty. For example, mode 1 with VIN ABC and QR code XYZ gives
            // AT+GTBND=<password>,1,ABC,XYZ,,,,FFFF$.
            string command_text = "AT+GTBND={0},{1},{2},{3},{4},{5},{6},FFFF$";
            command_text = string.Format(command_text, Program.password,CB_MODE_GTBND.SelectedIndex,
                RTB_VIN_GTBND.Text, RTB_QRCODE_GTBND.Text,"","","");
            return command_text;
        }

        public override bool ParseCmd(string ret)
        {
            try
            {
                // Fields are read by position: 2 is the mode, 3 the VIN and 4 the QR code. A reply
                // with fewer than five fields, a non-number in field 2, or an index outside the
                // list throws, and the error is reported through Throw_ParseException.
                string[] split_data = ret.Split(',');
                CB_MODE_GTBND.SelectedIndex = int.Parse(split_data[2]);
                RTB_VIN_GTBND.Text = split_data[3];
                RTB_QRCODE_GTBND.Text = split_data[4];
                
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
