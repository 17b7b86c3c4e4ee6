/*
 * Edits a roaming-detection mode and a window of up to 20 operator codes, and keeps
 * Command_Context set to the matching AT+GTRMD command text. The constructor fills tblist_black
 * and attaches CommandTextChanged to every input, so each edit rebuilds the command through
 * GetCommandText. The handler on Command_Context_Changed passes that text to the main form's send
 * box. ParseCmd runs the other way: it fills the controls from either a local command echo or a
 * device reply, and those updates trigger the same rebuild.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Tracker_UC;

#endregion

namespace QualaDex
{
    public partial class GTRMD : UC
    {
        #region Properties

        private IContainer components;

        private Panel panel1;
        private Label label2;
        private Label label1;
        private CollapsableGroup collapsableGroup1;
        public ComboBox CB_MODE_GTRMD;
        private Label label3;
        private CollapsableGroup collapsableGroup5;
        private GroupBox groupBox23;
        public TextBox textBox111;
        private Label label120;
        public TextBox textBox112;
        private Label label121;
        public TextBox textBox113;
        private Label label122;
        public TextBox textBox114;
        private Label label123;
        public TextBox textBox115;
        private Label label124;
        private GroupBox groupBox24;
        public TextBox textBox116;
        private Label label125;
        public TextBox textBox117;
        private Label label126;
        public TextBox textBox118;
        private Label label127;
        public TextBox textBox119;
        private Label label128;
        public TextBox textBox120;
        private Label label129;
        private GroupBox groupBox25;
        public TextBox textBox121;
        private Label label130;
        public TextBox textBox122;
        private Label label131;
        public TextBox textBox123;
        private Label label132;
        public TextBox textBox124;
        private Label label133;
        public TextBox textBox125;
        private Label label134;
        private GroupBox groupBox26;
        public TextBox textBox126;
        private Label label135;
        public TextBox textBox127;
        private Label label136;
        public TextBox textBox128;
        private Label label137;
        public TextBox textBox129;
        private Label label138;
        public TextBox textBox130;
        private Label label139;
        public AdvanceNumericUpDown NUD_END3_GTRMD;
        private Label label140;
        public AdvanceNumericUpDown NUD_START3_GTRMD;
        private Label label141;

        /// <summary>
        /// List index i-1 holds the box labelled "Code i": index 0 is textBox130 (Code 1) and index
        /// 19 is textBox111 (Code 20). GetCommandText and both parsers depend on this order.
        /// </summary>
        public List<TextBox> tblist_black = new List<TextBox>();

        #endregion Properties

        #region Constructor

        public GTRMD()
        {
            InitializeComponent();

            //Black
            tblist_black.Add(textBox130);
            tblist_black.Add(textBox129);
            tblist_black.Add(textBox128);
            tblist_black.Add(textBox127);
            tblist_black.Add(textBox126);
            tblist_black.Add(textBox125);
            tblist_black.Add(textBox124);
            tblist_black.Add(textBox123);
            tblist_black.Add(textBox122);
            tblist_black.Add(textBox121);
            tblist_black.Add(textBox120);
            tblist_black.Add(textBox119);
            tblist_black.Add(textBox118);
            tblist_black.Add(textBox117);
            tblist_black.Add(textBox116);
            tblist_black.Add(textBox115);
            tblist_black.Add(textBox114);
            tblist_black.Add(textBox113);
            tblist_black.Add(textBox112);
            tblist_black.Add(textBox111);

            #region EventHandler

            Command_Context_Changed += GTRMD_Command_Context_Changed;

            CB_MODE_GTRMD.SelectedIndexChanged += CommandTextChanged;
            NUD_END3_GTRMD.ValueChanged += CommandTextChanged;
            NUD_START3_GTRMD.ValueChanged += CommandTextChanged;
            // The bound of 20 matches the twenty boxes added above, and the code-index controls
            // allow 1 to 20.
            for (int i = 0; i < 20; i++)
            {
                tblist_black[i].TextChanged += CommandTextChanged;
            }

            #endregion EventHandler

            // The handlers are already attached at this point, so changing the selection here can
            // already run CommandTextChanged.
            CB_MODE_GTRMD.SelectedIndex = 0;

            Command_Context = GetCommandText();
        }

        private void GTRMD_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTRMD", Command_Context, Command_Index);
        }

        private void CommandTextChanged(object sender, EventArgs e)
        {
            // Keeps start no greater than end. For example, with end at 3, raising start to 5 sets
            // end to 5. That assignment raises end's ValueChanged, which re-enters this method;
            // the nested call finds the range consistent and only rebuilds the text.
            if (sender.Equals(NUD_START3_GTRMD))
            {
                if (NUD_START3_GTRMD.Value > NUD_END3_GTRMD.Value)
                {
                    NUD_END3_GTRMD.Value = NUD_START3_GTRMD.Value;
                }
            }
            else if (sender.Equals(NUD_END3_GTRMD))
            {
                if (NUD_END3_GTRMD.Value < NUD_START3_GTRMD.Value)
                {
                    NUD_START3_GTRMD.Value = NUD_END3_GTRMD.Value;
                }
            }

            Command_Context = GetCommandText();
        }

        private string GetCommandText()
        {
            string black_list = "";

            // Joins only the boxes inside the selected window. With start 2, end 4 and codes "A",
            // "B", "C" in Codes 2 to 4, black_list becomes "A,B,C". When start equals end, it
            // holds one code with no comma.
            for (int i = (int)NUD_START3_GTRMD.Value; i <= NUD_END3_GTRMD.Value; i++)
            {
                black_list += tblist_black[i - 1].Text;
                if (i != NUD_END3_GTRMD.Value)
                    black_list += ",";
            }

            // With mode 1 and the example above, the result is AT+GTRMD=<password>,1,,2,4,A,B,C
            // followed by the empty fields and FFFF$.
            return
                $"AT+GTRMD={Program.password},{CB_MODE_GTRMD.SelectedIndex},,{NUD_START3_GTRMD.Value},{NUD_END3_GTRMD.Value},{black_list},,,,,,FFFF$";
        }


        /// <summary>
        /// A string with the LocalCommand prefix is an echo of a sent command; anything else is
        /// treated as a device reply. An exception from either parser, such as a missing field or a
        /// non-numeric value, is reported and returns false. Controls set before the failure keep
        /// their new values.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            try
            {
                if (ret.StartsWith("LocalCommand,"))
                {
                    Parse_from_Local(ret);
                }
                else
                {
                    Parse_from_Device(ret);
                }
                return true;
            }
            catch (Exception excep)
            {
                Program.mainform.Throw_ParseException(excep.Message);
                return false;
            }
        }

        /// <summary>
        ///     parse result which device returns
        /// </summary>
        /// <param name="ret"></param>
        private void Parse_from_Device(string ret)
        {
            // A device reply carries the mode at field 2 and all 20 codes at fields 4 to 23,
            // whatever the start and end window. The reply needs at least 24 fields.
            string[] receive = ret.Split(',');

            CB_MODE_GTRMD.SelectedIndex = int.Parse(receive[2]);

            for (int i = 0; i < 20; i++)
            {
                tblist_black[i].Text = receive[4 + i];
            }
        }

        /// <summary>
        ///     parse local result
        /// </summary>
        /// <param name="ret"></param>
        private void Parse_from_Local(string ret)
        {
            // After the prefix is removed, ar[1] is the mode, ar[3] and ar[4] are start and end,
            // and the codes begin at ar[5]. For example, start 3 and end 5 copy ar[5], ar[6] and
            // ar[7] into Codes 3 to 5.
            string local_command = ret.Replace("LocalCommand,", "");
            string[] ar = local_command.Split(',');

            CB_MODE_GTRMD.SelectedIndex = int.Parse(ar[1]);

            // Start is set before end, so the clamp in CommandTextChanged can move end briefly
            // before ar[4] overwrites it.
            NUD_START3_GTRMD.Value = Convert.ToDecimal(ar[3]);
            int start = (int)NUD_START3_GTRMD.Value;
            NUD_END3_GTRMD.Value = Convert.ToDecimal(ar[4]);
            int end = (int)NUD_END3_GTRMD.Value;

            for (int i = start; i <= end; i++)
            {
                tblist_black[i - 1].Text = ar[5 + i - start];
            }
        }

        #endregion Constructor

        /// <summary>
        /// Releases the designer component container when disposing managed resources, then lets
        /// the base control dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
