/*
 * Builds an AT+GTWSR command from a scan mode, lock, unlock and backup intervals and an RSSI
 * filter, and loads those controls back from a comma-separated reply. Control changes rebuild
 * Command_Context through GetCommandText. The Command_Context_Changed handler passes the text and
 * Command_Index to the main form's send box as GTWSR.
 */
using System;
using System.Windows.Forms;
using Tracker_UC;

namespace QualaDex
{
    public partial class GTWSR : UC
    {
        public GTWSR()
        {
            InitializeComponent();
            this.Command_Context_Changed += new EventHandler(GTWSR_Command_Context_Changed);
            this.NUD_LOCK.ValueChanged += new EventHandler(CommandTextChanged);
            this.NUD_BACKUP.ValueChanged += new EventHandler(CommandTextChanged);
            this.NUD_RSSI.ValueChanged += new EventHandler(CommandTextChanged);
            this.NUD_UNLOCK.ValueChanged += new EventHandler(CommandTextChanged);
            this.CB_MODE.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            // Without this the mode combo would have no selection, and GetCommandText would write
            // -1 for the mode.
            this.CB_MODE.SelectedIndex = 0;
            this.Command_Context = GetCommandText();
        }

        private void GTWSR_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTWSR", this.Command_Context, this.Command_Index); 
        }

        private void CommandTextChanged(object sender, EventArgs e)
        {
            // Keeps the lock and unlock intervals at 0 or at 10 and above. Stepping up from 0 to 1
            // jumps to 10, and any value from 2 to 9, such as stepping down from 10 to 9, drops to
            // 0. Writing Value here raises ValueChanged again, but 0 or 10 passes through
            // unchanged on that second call.
            if (sender.Equals(NUD_LOCK))
            {
                if (this.NUD_LOCK.Value == 1)
                {
                    this.NUD_LOCK.Value = 10;
                }
                else if (this.NUD_LOCK.Value < 10)
                {
                    this.NUD_LOCK.Value = 0;
                }
            }
            else if (sender.Equals(NUD_UNLOCK))
            {
                if (this.NUD_UNLOCK.Value == 1)
                {
                    this.NUD_UNLOCK.Value = 10;
                }
                else if (this.NUD_UNLOCK.Value < 10)
                {
                    this.NUD_UNLOCK.Value = 0;
                }
            }
            this.Command_Context = GetCommandText();
        }

        private string GetCommandText()
        {
            // The last two placeholders get empty strings, so the default values give
            // AT+GTWSR=password,0,300,300,240,-99,,,FFFF$.
            return string.Format("AT+GTWSR={0},{1},{2},{3},{4},{5},{6},{7},FFFF$", 
                Program.password,
                this.CB_MODE.SelectedIndex,
                this.NUD_LOCK.Value,
                this.NUD_UNLOCK.Value,
                this.NUD_BACKUP.Value,
                this.NUD_RSSI.Value,
                "","");
        }

        public override bool ParseCmd(string ret)
        {
            try
            {
                // Only fields 2 to 6 are read. Setting the lock or unlock value runs the same
                // clamping, so a reply value of 5 ends up as 0. A missing field or a value that
                // can't be parsed or set is reported through Throw_ParseException and returns
                // false.
                string[] retS = ret.Split(',');

                this.CB_MODE.SelectedIndex = int.Parse(retS[2]);
                this.NUD_LOCK.Value = decimal.Parse(retS[3]);
                this.NUD_UNLOCK.Value = decimal.Parse(retS[4]);
                this.NUD_BACKUP.Value = decimal.Parse(retS[5]);
                this.NUD_RSSI.Value = decimal.Parse(retS[6]);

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
