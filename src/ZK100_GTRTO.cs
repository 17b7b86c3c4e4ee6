/*
 * Builds the GTRTO real-time operation command for the tracker from the user's choices and keeps
 * it in Command_Context. The constructor tailors the sub-command and configuration-command lists
 * to the prefix of Program.firmware_version, then wires every input control to CommandTextChanged.
 * That handler records the chosen sub-command code in str_sub and rebuilds or disables the
 * Parameter1 list to match it. It enables the configuration-command list only for sub-command 2,
 * and GetCommandText then reassembles the full AT string. When Command_Context_Changed is raised,
 * the text is passed to the main form's send box.
 */
using System;


namespace QualaDex{
    public partial class ZK100_GTRTO : Tracker_UC.UC{
        
        /// <summary>
        /// Sub-command code of the current selection, the text before its first colon, e.g. "1E"
        /// for "1E: (ULKMEC)...". It stays empty until the sub-command list first raises
        /// SelectedIndexChanged, which the constructor forces by setting SelectedIndex.
        /// </summary>
        string str_sub = "";
        
            
        
        public ZK100_GTRTO()
        {
            
            InitializeComponent();
            
            //----------------------------主项-----------加载子项和命令------------------------------------
            if(!Program.firmware_version.Equals("N/A"))
            {
                // ZK106 enters this branch but adds nothing, so it keeps the designer list
                // unchanged; only ZK105 gets codes 16 to 23.
                if(Program.firmware_version.StartsWith("ZK105") || Program.firmware_version.StartsWith("ZK106")){
                    if(Program.firmware_version.StartsWith("ZK105"))
                    {
                        CB_SUBCOMMAND_GTRTO.Items.Add("16: (WLCON): Wireless charging enable");
                        CB_SUBCOMMAND_GTRTO.Items.Add("17: (WLCOFF): Wireless charging disable");
                        CB_SUBCOMMAND_GTRTO.Items.Add("18: (SPDON): Turn on the throttle");
                        CB_SUBCOMMAND_GTRTO.Items.Add("19: (SPDOFF): Turn off the throttle");
                        CB_SUBCOMMAND_GTRTO.Items.Add("1A: (SPDSTA): Request the throttle status via message +RESP:GTSPD");
                        CB_SUBCOMMAND_GTRTO.Items.Add("1B: (RLONEN): Turn on the rear lamp (even if the ECU-Lock is locked)");
                        CB_SUBCOMMAND_GTRTO.Items.Add("1C: (QSN): Query the SN number of BMS. Related to message +RESP:GTQSN");
                        CB_SUBCOMMAND_GTRTO.Items.Add("1D: (CLRTML): Clear the total mileage");
                        CB_SUBCOMMAND_GTRTO.Items.Add("1E: (ULKMEC): Unlock the mechanical lock. Related to message +RESP:GTMLS");
                        CB_SUBCOMMAND_GTRTO.Items.Add("1F: (LOCMEC): Lock the mechanical lock. Related to message +RESP:GTMLS");
                        CB_SUBCOMMAND_GTRTO.Items.Add("20: (CANVER): Request the version of CAN interface peripheral. +RESP:GTCVR");
                        CB_SUBCOMMAND_GTRTO.Items.Add("21: (HLMUNB): Unbind the helmet. Related to message +RESP:GTHLM");
                        CB_SUBCOMMAND_GTRTO.Items.Add("22: (EBELL): Playing the electronic bell audio");
                        CB_SUBCOMMAND_GTRTO.Items.Add("23: (BMI): The battery manager specific information");
                    }
                }else if(Program.firmware_version.StartsWith("ZK107")){
                    CB_SUBCOMMAND_GTRTO.Items.Add("16: (WLCON): Wireless charging enable");
                    CB_SUBCOMMAND_GTRTO.Items.Add("17: (WLCOFF): Wireless charging disable");
                    CB_SUBCOMMAND_GTRTO.Items.Add("18: (SPDON): Turn on the throttle");
                    CB_SUBCOMMAND_GTRTO.Items.Add("19: (SPDOFF): Turn off the throttle");
                    CB_SUBCOMMAND_GTRTO.Items.Add("1A: (SPDSTA): Request the throttle status via message +RESP:GTSPD");
                    CB_SUBCOMMAND_GTRTO.Items.Add("1B: (RLONEN): Turn on the rear lamp (even if the ECU-Lock is locked)");
                    CB_SUBCOMMAND_GTRTO.Items.Add("1C: (QSN): Query the SN number of BMS. Related to message +RESP:GTQSN");
                    CB_SUBCOMMAND_GTRTO.Items.Add("1D: (CLRTML): Clear the total mileage");
                    CB_SUBCOMMAND_GTRTO.Items.Add("1E: (ULKMEC): Unlock the mechanical lock. Related to message +RESP:GTMLS");
                    CB_SUBCOMMAND_GTRTO.Items.Add("1F: (LOCMEC): Lock the mechanical lock. Related to message +RESP:GTMLS");
                    CB_SUBCOMMAND_GTRTO.Items.Add("20: (CANVER): Request the version of CAN interface peripheral. +RESP:GTCVR");
                    CB_SUBCOMMAND_GTRTO.Items.Add("21: (HLMUNB): Unbind the helmet. Related to message +RESP:GTHLM");
                    CB_SUBCOMMAND_GTRTO.Items.Add("22: (EBELL): Playing the electronic bell audio");
                    CB_SUBCOMMAND_GTRTO.Items.Add("24: (AUDPLAY): Playing the custom audio");
                    CB_SUBCOMMAND_GTRTO.Items.Add("25: (GSM): Get the information of the serving cell and the neighbour cells include MMC MNC LAC Cell ID and CSQ");
                }else
                {
                    // Any other firmware loses the items at indexes 16, 17 and 18 (codes 13, 14
                    // and 15). Removal runs from the highest index down because each RemoveAt
                    // shifts later items left. Starting at 16 would remove code 13, then code 15
                    // at the new index 17, and then index 18 would lie past the end of the 17-item
                    // list.
                    CB_SUBCOMMAND_GTRTO.Items.RemoveAt(18);
                    CB_SUBCOMMAND_GTRTO.Items.RemoveAt(17);
                    CB_SUBCOMMAND_GTRTO.Items.RemoveAt(16);
                    // Re-adding EUNLK means the net effect drops only codes 13 and 14, and 15
                    // stays as the last item.
                    CB_SUBCOMMAND_GTRTO.Items.Add("15: (EUNLK): Enhanced unlock command");
                }
                
                // Only ZK105 gets the seven extra configuration commands, which are appended after
                // MEL.
                if(Program.firmware_version.StartsWith("ZK105"))
                {
                    CB_COMMAND_GTRTO.Items.Add("VAD");
                    CB_COMMAND_GTRTO.Items.Add("NFC");
                    CB_COMMAND_GTRTO.Items.Add("DCC");
                    CB_COMMAND_GTRTO.Items.Add("HLM");
                    CB_COMMAND_GTRTO.Items.Add("NAL");
                    CB_COMMAND_GTRTO.Items.Add("BTS");
                    CB_COMMAND_GTRTO.Items.Add("RMD");
                }
            }
            
            // When Command_Context_Changed is raised, the handler forwards Command_Context
            // together with Command_Index to the main form under the name "GTRTO".
            Command_Context_Changed += new EventHandler(GTRTO_Command_Context_Changed);
            
            
            // Because these handlers are attached before the SelectedIndex assignments below,
            // those assignments run CommandTextChanged. If they were attached afterwards, str_sub
            // would stay empty and Parameter1 would not be set up for the first sub-command until
            // the user changed the selection.
            CB_SUBCOMMAND_GTRTO.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_COMMAND_GTRTO.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            CB_PARAMETER1_GTRTO.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            NUD_EXPIRTTIME_GTRTO.ValueChanged += new EventHandler(CommandTextChanged);
            TB_TASKID_GTRTO.TextChanged += new EventHandler(CommandTextChanged);
            TB_UTC_GTRTO.TextChanged += new EventHandler(CommandTextChanged);
            
            // Selecting item 0 ("1: (RTL)") runs the handler, which sets str_sub to "1" and
            // disables both Parameter1 and the configuration-command list.
            CB_SUBCOMMAND_GTRTO.SelectedIndex = 0;
            CB_COMMAND_GTRTO.SelectedIndex = 0;
            CB_PARAMETER1_GTRTO.SelectedIndex = 0;
            // The handler has already disabled Parameter1 for sub-command 1. Its designer items
            // stay in the list until a sub-command that takes a parameter replaces them.
            CB_PARAMETER1_GTRTO.Enabled = false;
            
            // Final recompute once all defaults are in place, so Command_Context reflects the
            // initial selections. With empty text boxes and an expire time of 0, it reads
            // "AT+GTRTO=<password>,1,,0,,,,0,,FFFF$".
            Command_Context = GetCommandText();
        }
        
        private void GTRTO_Command_Context_Changed(object sender, EventArgs e)
        {
            Program.mainform.Fill_SendBox("GTRTO", Command_Context, Command_Index);
        }

        private void CommandTextChanged(object sender, EventArgs e)
        {
            
            // Only a sub-command change alters which other controls apply. Changes from the other
            // inputs just rebuild the text at the end.
            if (sender.Equals(CB_SUBCOMMAND_GTRTO))
            {
                
                // Split on ':' keeps the code before the first colon; e.g. "C: (QUERY):query..."
                // gives "C".
                string[] substr = CB_SUBCOMMAND_GTRTO.Text.Split(':');
                str_sub = substr[0];

                if (str_sub.Equals("C"))
                {
                    CB_PARAMETER1_GTRTO.Enabled = true;
                    // Each parameter branch enables the list before clearing and refilling it,
                    // then sets SelectedIndex to 0. That selection raises SelectedIndexChanged on
                    // Parameter1, which re-enters this handler and recomputes the text with the
                    // new default value.
                    CB_PARAMETER1_GTRTO.Items.Clear();
                    CB_PARAMETER1_GTRTO.Items.Add("0: With playing the audio");
                    CB_PARAMETER1_GTRTO.Items.Add("1: Without playing the audio");
                    CB_PARAMETER1_GTRTO.SelectedIndex = 0;
                }
                else if (str_sub.Equals("E"))
                {
                    CB_PARAMETER1_GTRTO.Enabled = true;
                    CB_PARAMETER1_GTRTO.Items.Clear();
                    CB_PARAMETER1_GTRTO.Items.Add("0:Disable riding");
                    CB_PARAMETER1_GTRTO.Items.Add("1:Enable riding");
                    CB_PARAMETER1_GTRTO.SelectedIndex = 0;
                }
                else if (str_sub.Equals("1E") || str_sub.Equals("1F"))
                {
                    // The lock-type choice exists only on ZK105. On other firmwares Parameter1 is
                    // disabled, as for a sub-command without a parameter.
                    if(Program.firmware_version.StartsWith("ZK105"))
                    {
                        CB_PARAMETER1_GTRTO.Enabled = true;
                        CB_PARAMETER1_GTRTO.Items.Clear();
                        CB_PARAMETER1_GTRTO.Items.Add("0:Battery Lock");
                        CB_PARAMETER1_GTRTO.Items.Add("1:Pile Lock");
                        CB_PARAMETER1_GTRTO.Items.Add("2:Helmet Lock");
                        CB_PARAMETER1_GTRTO.Items.Add("3:Spare Lock");
                        CB_PARAMETER1_GTRTO.SelectedIndex = 0;
                    }
                    else
                    {
                        CB_PARAMETER1_GTRTO.Enabled = false;
                    }
                }
                else if (str_sub.Equals("20"))
                {
                    CB_PARAMETER1_GTRTO.Enabled = true;
                    CB_PARAMETER1_GTRTO.Items.Clear();
                    CB_PARAMETER1_GTRTO.Items.Add("0:Query all information in real time");
                    CB_PARAMETER1_GTRTO.Items.Add("1:Only query the helmet box ID in real time");
                    CB_PARAMETER1_GTRTO.SelectedIndex = 0;

                }
                else if (str_sub.Equals("24"))
                {
                    
                    // Audio numbers start at 1, so the default value sent is "1" rather than "0";
                    // the list holds 18 entries.
                    CB_PARAMETER1_GTRTO.Enabled = true;
                    CB_PARAMETER1_GTRTO.Items.Clear();
                    CB_PARAMETER1_GTRTO.Items.Add("1:Play Custom audio 1");
                    CB_PARAMETER1_GTRTO.Items.Add("2:Play Custom audio 2");
                    CB_PARAMETER1_GTRTO.Items.Add("3:Play Custom audio 3");
                    CB_PARAMETER1_GTRTO.Items.Add("4:Play Custom audio 4");
                    CB_PARAMETER1_GTRTO.Items.Add("5:Play Custom audio 5");
                    CB_PARAMETER1_GTRTO.Items.Add("6:Play Custom audio 6");
                    CB_PARAMETER1_GTRTO.Items.Add("7:Play Custom audio 7");
                    CB_PARAMETER1_GTRTO.Items.Add("8:Play Custom audio 8");
                    CB_PARAMETER1_GTRTO.Items.Add("9:Play Custom audio 9");
                    CB_PARAMETER1_GTRTO.Items.Add("10:Play Custom audio 10");
                    CB_PARAMETER1_GTRTO.Items.Add("11:Play Custom audio 11");
                    CB_PARAMETER1_GTRTO.Items.Add("12:Play Custom audio 12");
                    CB_PARAMETER1_GTRTO.Items.Add("13:Play Custom audio 13");
                    CB_PARAMETER1_GTRTO.Items.Add("14:Play Custom audio 14");
                    CB_PARAMETER1_GTRTO.Items.Add("15:Play Custom audio 15");
                    CB_PARAMETER1_GTRTO.Items.Add("16:Play Custom audio 16");
                    CB_PARAMETER1_GTRTO.Items.Add("17:Play Custom audio 17");
                    CB_PARAMETER1_GTRTO.Items.Add("18:Play Custom audio 18");
                    CB_PARAMETER1_GTRTO.SelectedIndex = 0;
                }
                else
                {
                    // Sub-commands without a parameter disable the list, so GetCommandText sends
                    // "0" in its place. The old items stay in the list.
                    CB_PARAMETER1_GTRTO.Enabled = false;
                }
                
                
                
                
                // The configuration-command list is usable only for sub-command 2 (READ).
                if (str_sub.Equals("2"))
                {
                    CB_COMMAND_GTRTO.Enabled = true;
                }
                else {
                    CB_COMMAND_GTRTO.Enabled = false;
                }
                
                

            }

            
            // Runs for every input change, including the nested calls raised when the parameter
            // list's selection is reset.
            Command_Context = GetCommandText();
        }

        private string GetCommandText()
        {
            // Value sent in the parameter field whenever Parameter1 is disabled.
            string strP1 = "0";
            if (CB_PARAMETER1_GTRTO.Enabled)
            {
                // Keeps the text before the first colon, e.g. "3:Spare Lock" gives "3" and
                // "10:Play Custom audio 10" gives "10". Every item this class puts in the list
                // contains a colon.
                strP1 = CB_PARAMETER1_GTRTO.Text.Substring(0,CB_PARAMETER1_GTRTO.Text.IndexOf(":"));
            }
            // Nine comma-separated fields come before FFFF$: password, sub-command code, an empty
            // field, parameter, task ID, configuration command, sending UTC time, expire time and
            // another empty field. E.g. sub-command C with "1: Without playing the audio" and an
            // expire time of 30 gives "AT+GTRTO=<password>,C,,1,<task>,,<utc>,30,,FFFF$". The
            // configuration command text is used whether or not its list is enabled, and its first
            // item is blank. The text box limits UTC to 14 characters, but nothing here checks it.
            // The designer caps the expire time at 86400.
            return string.Format("AT+GTRTO={0},{1},{2},{3},{4},{5},{6},{7},{8},FFFF$",
                                Program.password,
                                str_sub,
                                "",
                                strP1,
                                TB_TASKID_GTRTO.Text,
                                CB_COMMAND_GTRTO.Text,
                                TB_UTC_GTRTO.Text,
                                NUD_EXPIRTTIME_GTRTO.Value,
                                "");

        }
    }
}
