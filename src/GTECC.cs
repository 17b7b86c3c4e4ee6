/*
 * Builds and parses the AT+GTECC controller configuration command from a set of form controls. The
 * constructor adapts the layout for ZK105LSC, wires every input to CommandTextChanged, sets
 * defaults and stores the first command text in Command_Context. Each later edit rebuilds that
 * text, and the base class's Command_Context_Changed event hands it to the main form's send box.
 * ParseCmd runs the other way, loading a comma-split reply back into the controls, which in turn
 * rebuilds the command.
 */
using Tracker_UC;
using System;
using System.Windows.Forms;

namespace QualaDex
{
    public partial class GTECC : UC
    {
        public GTECC()
        {
            InitializeComponent();
            //如果是ZK105LSC平台显示区域
            if (Program.device_type == Device_Type.ZK105LSC)
            {
                panel2.Visible = true;
                // Hiding the special-speed list makes GetCommandText and ParseCmd use the numeric
                // speed box in its place.
                CB_SPECIALSPEED_GTECC.Visible = false;
                // The designer's three rear-lamp entries are replaced by four, so valid indexes
                // here run 0 to 3 instead of 0 to 2.
                CB_REAR_LAMP_GTECC.Items.Clear();
                CB_REAR_LAMP_GTECC.Items.Add("0: No Break-Low brightness, Brake-Low brightness");
                CB_REAR_LAMP_GTECC.Items.Add("1: No Break-High brightness, Brake-High brightness");
                CB_REAR_LAMP_GTECC.Items.Add("2: No Break-Low brightness, Brake-High and low brightness switching");
                CB_REAR_LAMP_GTECC.Items.Add("3: No Break-Low brightness, Brake-High brightness");
                CB_REAR_LAMP_GTECC.SelectedIndex = 0;
            }

            // Handlers are attached before the default selections below, so those assignments
            // already rebuild the command text.
            base.Command_Context_Changed += new EventHandler(GTECC_Command_Context_Changed);
            CB_SPEEDMODE_GTECC.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_DISPLAYUNIT_GTECC.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_SPECIALSPEED_GTECC.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            NUD_SSPEED_GTECC.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_BRAKEFORCE_GTECC.ValueChanged += new EventHandler(CommandTextChanged);
            CB_REAR_LAMP_GTECC.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            NUD_BOOSTLEVEL_GTECC.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_FORCELEVEL_GTECC.ValueChanged += new EventHandler(CommandTextChanged);

            CB_SPEEDMODE_GTECC.SelectedIndex = 0;
            CB_DISPLAYUNIT_GTECC.SelectedIndex = 0;
            CB_SPECIALSPEED_GTECC.SelectedIndex = 0;
            CB_REAR_LAMP_GTECC.SelectedIndex = 0;
            // Assigns the text once more after all defaults are set, covering controls whose index
            // was already 0 and raised no change event.
            base.Command_Context = GetCommandText();
        }

        private void GTECC_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTECC", base.Command_Context, base.Command_Index);
        }
        private void CommandTextChanged(object sender, EventArgs e)
        {
            base.Command_Context = GetCommandText();
        }
        private string GetCommandText()
        {
            // Placeholders are password, an empty field, speed, speed mode, display unit, boost,
            // brake force, rear lamp, lock force and an empty field. Hidden controls give empty
            // fields. With password pw and the non-ZK105LSC defaults this yields
            // "AT+GTECC=pw,,0,0,0,2,5,0,0,,FFFF$".
            string str = "AT+GTECC={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},FFFF$";
            return string.Format(str, Program.password, "", CB_SPECIALSPEED_GTECC.Visible ? CB_SPECIALSPEED_GTECC.SelectedIndex : NUD_SSPEED_GTECC.Value,
                                CB_SPEEDMODE_GTECC.SelectedIndex, CB_DISPLAYUNIT_GTECC.SelectedIndex,
                                NUD_BOOSTLEVEL_GTECC.Visible ? NUD_BOOSTLEVEL_GTECC.Value.ToString() : "",
                                NUD_BRAKEFORCE_GTECC.Visible ? NUD_BRAKEFORCE_GTECC.Value.ToString() : "",
                                CB_REAR_LAMP_GTECC.Visible ? CB_REAR_LAMP_GTECC.SelectedIndex.ToString() : "",
                                NUD_FORCELEVEL_GTECC.Visible ? NUD_FORCELEVEL_GTECC.Value.ToString() : "",
                                "");
        }
        public override bool ParseCmd(string ret)
        {
            try
            {
                // Reply fields 3 to 9 map in order to placeholders {2} to {8}; a reply with fewer
                // fields throws and is caught below.
                string[] sp_data = ret.Split(',');
                if (CB_SPECIALSPEED_GTECC.Visible)
                {
                    CB_SPECIALSPEED_GTECC.SelectedIndex = int.Parse(sp_data[3]);
                }
                else
                {
                    NUD_SSPEED_GTECC.Value = int.Parse(sp_data[3]);
                }
                CB_SPEEDMODE_GTECC.SelectedIndex = int.Parse(sp_data[4]);
                CB_DISPLAYUNIT_GTECC.SelectedIndex = int.Parse(sp_data[5]);
                // Empty fields are skipped, so settings the reply leaves blank keep their current
                // values.
                if (!string.IsNullOrEmpty(sp_data[6]))
                {
                    NUD_BOOSTLEVEL_GTECC.Value = decimal.Parse(sp_data[6]);
                }
                if (!string.IsNullOrEmpty(sp_data[7]))
                {
                    NUD_BRAKEFORCE_GTECC.Value = decimal.Parse(sp_data[7]);
                }
                if (!string.IsNullOrEmpty(sp_data[8]))
                {
                    CB_REAR_LAMP_GTECC.SelectedIndex = int.Parse(sp_data[8]);
                }
                if (!string.IsNullOrEmpty(sp_data[9]))
                {
                    NUD_FORCELEVEL_GTECC.Value = decimal.Parse(sp_data[9]);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any parse or range failure, such as a non-numeric field or a combo index beyond
                // its item list, is reported to the main form and false is returned.
                Program.mainform.Throw_ParseException(ex.Message);
                return false;
            }
        }
    }
}
