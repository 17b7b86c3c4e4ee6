using System;
using System.Windows.Forms;

namespace Tracker_UC
{
    /// <summary>
    /// Base of every command page. Command_Context holds the page's AT command text; setting it
    /// raises Command_Context_Changed, which the pages use to push the text to the send box.
    /// </summary>
    public class UC : UserControl
    {
        private string command_context = "";

        public event EventHandler Command_Context_Changed;

        /// <summary>
        /// The page's place in the main window's page list.
        /// </summary>
        public int Command_Index;

        public string Command_Context
        {
            get { return command_context; }
            set
            {
                command_context = value;
                if (Command_Context_Changed != null)
                {
                    Command_Context_Changed(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Fills the page's controls from a device reply or a saved command; a page that reads
        /// nothing back returns false.
        /// </summary>
        public virtual bool ParseCmd(string ret)
        {
            return false;
        }
    }
}
