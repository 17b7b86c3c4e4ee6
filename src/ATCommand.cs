/*
 * Represents one queued AT command. The constructor records its type and command names, and marks
 * it SINGLE or MULTI by how many names it has. It copies each context string, swapping the "FFFF$"
 * placeholder for a four-digit sequence number taken from the shared Program.CmdIdx counter.
 * Timeout and send time are stored with it.
 */
using System;
using System.Linq;

namespace QualaDex
{
    public class ATCOMMAND
    {
        public string[] ExecContexts;
        public string[] Command;
        public int Timeout;

        public int Cmd_Length;
        public CommandNum commandnum;

        public object Obj;
        public string SendTime;
        public CommandType CmdType;

        public CommandErrType CommandErrType;
        public CommandState CommandState;
        public CurrentState CurrentState;
        public CommandStep Step;
        public string str_send;
        public string str_receive;
        public int exec_index=0;
        public int send_counter = 0;
        public string[] FixedContexts = new string[] { "AT+ESLP=0", "AT+MCUCMD=1", "AT+MCUCMD=17", "AT+ESLP=1" };

        public string Failed_Items="";

        public bool Cmd_TotalResult = true;
        public bool Cmd_CurrentResult = true;
        /// <summary>
        /// Program.CmdIdx is incremented for every context containing '$', even when no FFFF$ is
        /// present, because the argument to Replace is evaluated before Replace runs.
        /// </summary>
        public ATCOMMAND(CommandType cmdtype, string[] cmd, string[] context, int timeout)
        {
            this.CmdType = cmdtype;
            this.Command = cmd;
            if (cmd.Length == 1)
            {
                this.commandnum = CommandNum.SINGLE;
            }
            else
            {
                this.commandnum = CommandNum.MULTI;
            }
            this.Cmd_Length = context.Length;
            this.ExecContexts = new string[Cmd_Length];

            for (int i = 0; i < Cmd_Length; i++)
            {
                if (context[i].Contains("$"))
                {
                    string[] str;
                    str = context[i].Split('$');
                    // With two or more '$', only the text up to the second '$' is kept. For
                    // example, "A$FFFF$x" with CmdIdx 7 splits into three parts and becomes
                    // "A$0007$".
                    if (str.Length > 2)
                        ExecContexts[i] = str[0] + "$" + (str[1] + "$").Replace("FFFF$", (Program.CmdIdx++).ToString("0000") + "$");
                    else 
                    ExecContexts[i] = context[i].Replace("FFFF$",(Program.CmdIdx++).ToString("0000")+"$");
                }
                else
                {
                    ExecContexts[i] = context[i];            
                }

            }
            this.Timeout = timeout;

            this.SendTime = DateTime.Now.ToString();
        }
    }
}
