/*
 * A user control that turns lamp work modes and RGB colour spinners into an AT+GTHLM command
 * string, and fills the same controls back from a comma-separated reply. Every dropdown, spinner
 * and checkbox change calls GetCommandText and stores the result in Command_Context. The
 * Command_Context_Changed handler then passes that text, under the name "GTHLM", to the main
 * form's Fill_SendBox. Offline settings travel as one packed hex field, which GetCommandText
 * builds and ParseCmd takes apart by fixed character offsets.
 */
using System;
using System.Windows.Forms;

namespace QualaDex
{
    public partial class GTHLM : Tracker_UC.UC
    {
        public byte top_lamp_mask;
        public byte side_lamp_mask;

        public GTHLM()
        {
            InitializeComponent();
            this.Command_Context_Changed += new EventHandler(GTHLM_Command_Context_Changed);

            CB_TOPLAMP_GTHLM.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_SIDELAMP_GTHLM.SelectedIndexChanged += new EventHandler(CommandTextChanged);

            NUD_TOPR_GTHLM.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_TOPG_GTHLM.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_TOPB_GTHLM.ValueChanged += new EventHandler(CommandTextChanged);

            NUD_SIDER_GTHLM.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_SIDEG_GTHLM.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_SIDEB_GTHLM.ValueChanged += new EventHandler(CommandTextChanged);
            CB_OFFLINE_SIDELAMP_GTHLM.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_OFFLINE_TOPLAMP_GTHLM.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            NUD_OFFLINE_SIDEB_GTHLM.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_OFFLINE_SIDEG_GTHLM.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_OFFLINE_SIDER_GTHLM.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_OFFLINE_TOPB_GTHLM.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_OFFLINE_TOPG_GTHLM.ValueChanged += new EventHandler(CommandTextChanged);
            NUD_OFFLINE_TOPR_GTHLM.ValueChanged += new EventHandler(CommandTextChanged);
            CHECK_ENABLE.CheckedChanged += new EventHandler(CommandTextChanged);
            // The handlers are already attached, so each assignment rebuilds the command. Until
            // all four run, the dropdowns not yet set still hold index -1, so the in-between
            // strings contain "-1".
            CB_OFFLINE_SIDELAMP_GTHLM.SelectedIndex = 0;
            CB_OFFLINE_TOPLAMP_GTHLM.SelectedIndex = 0;
            CB_TOPLAMP_GTHLM.SelectedIndex = 0;
            CB_SIDELAMP_GTHLM.SelectedIndex = 0;
            Command_Context = GetCommandText();
        }

        void GTHLM_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTHLM", Command_Context, Command_Index);
        }

        void CommandTextChanged(object sender, EventArgs e)
        {
            Command_Context = GetCommandText();
        }

        private string GetCommandText()
        {
            string offline_value = string.Empty;
            // The offline field is 16 characters: a two-digit enable flag, a one-digit top mode, a
            // one-digit side mode, then six two-digit uppercase hex bytes. For example, enabled,
            // top mode 2, side mode 3, top RGB 255,0,16 and side RGB 1,2,3 give
            // "0123FF0010010203".
            offline_value += (CHECK_ENABLE.Checked ? "01" : "00");//是否激活
            offline_value += CB_OFFLINE_TOPLAMP_GTHLM.SelectedIndex.ToString();//FLASH上灯的模式
            offline_value += CB_OFFLINE_SIDELAMP_GTHLM.SelectedIndex.ToString();//FLASH侧灯模式
            offline_value += ((int)NUD_OFFLINE_TOPR_GTHLM.Value).ToString("X2");//FLASH上灯颜色RGB
            offline_value += ((int)NUD_OFFLINE_TOPG_GTHLM.Value).ToString("X2");
            offline_value += ((int)NUD_OFFLINE_TOPB_GTHLM.Value).ToString("X2");

            offline_value += ((int)NUD_OFFLINE_SIDER_GTHLM.Value).ToString("X2");//FLASH侧灯颜色RGB
            offline_value += ((int)NUD_OFFLINE_SIDEG_GTHLM.Value).ToString("X2");
            offline_value += ((int)NUD_OFFLINE_SIDEB_GTHLM.Value).ToString("X2");
            // The online colours are written as decimal numbers, not hex. The packed offline field
            // fills slot {9}, and slots {10}–{12} are always empty, leaving ",,," before "FFFF$".
            string s = "AT+GTHLM={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},FFFF$";
            return string.Format(s, Program.password, CB_TOPLAMP_GTHLM.SelectedIndex,
                CB_SIDELAMP_GTHLM.SelectedIndex, NUD_TOPR_GTHLM.Value, NUD_TOPG_GTHLM.Value, NUD_TOPB_GTHLM.Value,
                NUD_SIDER_GTHLM.Value, NUD_SIDEG_GTHLM.Value, NUD_SIDEB_GTHLM.Value, offline_value,"","","");
        }

        /// <summary>
        /// Fields 2–9 hold the modes and colours, and field 10 holds the offline block. A short
        /// reply, a non-numeric field, a mode outside 0–3 or a colour above 255 throws. The
        /// exception is reported through Throw_ParseException and the method returns false.
        /// Controls set before the failure keep their new values, and each assignment rebuilds
        /// Command_Context.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            try
            {
                string[] str = ret.Split(new char[] { ',' });
                CB_TOPLAMP_GTHLM.SelectedIndex = int.Parse(str[2]);
                CB_SIDELAMP_GTHLM.SelectedIndex = int.Parse(str[3]);

                NUD_TOPR_GTHLM.Value = (int.Parse(str[4]));
                NUD_TOPG_GTHLM.Value = (int.Parse(str[5]));
                NUD_TOPB_GTHLM.Value = int.Parse(str[6]);

                NUD_SIDER_GTHLM.Value = int.Parse(str[7]);
                NUD_SIDEG_GTHLM.Value = int.Parse(str[8]);
                NUD_SIDEB_GTHLM.Value = int.Parse(str[9]);
                string fresh_str = str[10];
                if (!fresh_str.Equals("0")
                    &&!fresh_str.Equals("00"))
                {
                    string check_temp = fresh_str.Substring(0, 2);
                    // The flag is read as a decimal number, so any positive two-digit value ticks
                    // the box.
                    CHECK_ENABLE.Checked = int.Parse(check_temp) > 0;
                    CB_OFFLINE_TOPLAMP_GTHLM.SelectedIndex =int.Parse( fresh_str.Substring(2, 1)) ;
                    CB_OFFLINE_SIDELAMP_GTHLM.SelectedIndex = int.Parse(fresh_str.Substring(3, 1));
                    // This parses base-16 pairs, mirroring the "X2" formatting: "FF" becomes 255.
                    NUD_OFFLINE_TOPR_GTHLM.Value = Convert.ToUInt32(fresh_str.Substring(4, 2), 16);
                    NUD_OFFLINE_TOPG_GTHLM.Value = Convert.ToUInt32(fresh_str.Substring(6, 2), 16);
                    NUD_OFFLINE_TOPB_GTHLM.Value = Convert.ToUInt32(fresh_str.Substring(8, 2), 16);
                    NUD_OFFLINE_SIDER_GTHLM.Value = Convert.ToUInt32(fresh_str.Substring(10, 2), 16);
                    NUD_OFFLINE_SIDEG_GTHLM.Value = Convert.ToUInt32(fresh_str.Substring(12, 2), 16);
                    NUD_OFFLINE_SIDEB_GTHLM.Value = Convert.ToUInt32(fresh_str.Substring(14, 2), 16);

                }
                else
                {
                    // Only the checkbox is cleared; the offline modes and colours keep whatever
                    // they held before.
                    CHECK_ENABLE.Checked = false;
                }
                return true;
 }
            catch (Exception e)
            {
                Program.mainform.Throw_ParseException(e.Message);
                return false;
            }
        }
    }
}
