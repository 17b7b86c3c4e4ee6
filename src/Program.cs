/*
 * Holds the application's shared static state and starts the WinForms application. That state
 * includes connection and device settings, the command sequence counter used by ATCOMMAND, and the
 * main form reference that controls call into. Exception handlers for the UI thread and the app
 * domain are installed before the main form is created. Each handler shows the message in a dialog
 * and appends it to an error log.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.IO;
namespace QualaDex
{
    static class Program
    {
        public static bool use_default_device;
        public static Device_Type default_devicetype;
        public static int default_baudrate;
        public static Device_Type device_type;

        public static string logsave_path;

        public static string portname;
        public static int baudrate;

        public static string mt_name = "ZK105LSC_Manage_Tool_V1.2.4";
        public static string password = "zk102";

        public static Dictionary<Device_Type, string> supported_device_versions = new Dictionary<Device_Type, string>();

        public static int devicetype_user = 0;
        public static string device_name = "N/A";
        public static string firmware_version = "N/A";
        public static string hardware_version = "N/A";
        public static string protocol_version = "N/A";

        public static string old_password;

        public static List<string> MultiCmds_Mark = new List<string> { "GTFFC", "GTGEO", "GTPEO", "GTTMP", "GTIOB", "GTCMD", "GTUDF", "GTFSC" };

        public static List<string> NoReadAll_Mark = new List<string> { "Welcome", "Upgrade", "Transfer","GTRTO","GTDAT","GTUPD","GTRES","GTCAT"};
        public static List<string> NoSendAll_Mark = new List<string> { "Welcome", "Upgrade", "Transfer","GTRTO","GTUPD","GTRES","GTBND"};
        public static List<string> BTNReadDisable_Mark = new List<string> { "Welcome", "Upgrade", "Transfer","GTRTO","GTDAT","GTUPD","GTRES","GTCAT"};
        public static List<string> BTNSendDisable_Mark = new List<string> { "Welcome", "Upgrade", "Transfer" ,"GTUPD"};
        public static List<string> NoSaveLocal_Mark = new List<string> { "Welcome", "Upgrade", "Transfer","GTRTO","GTUPD","GTBND","GTRES","GTCAT"};

        /// <summary>
        /// Starts at 0 and is incremented by ATCOMMAND for each context containing '$'. It is
        /// formatted as four digits, so values above 9999 produce longer numbers.
        /// </summary>
        public static int CmdIdx;

        /// <summary>
        /// Assigned only after the MainForm constructor returns, so it is still null while that
        /// constructor runs.
        /// </summary>
        public static MainForm mainform;
        [STAThread]
        static void Main()
        {
            try
            {
                // CatchException sends UI-thread exceptions to ThreadException instead of the
                // default error dialog. This mode must be set before any window is created.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                // Covers exceptions on other threads, which Application.ThreadException does not
                // see. The process can still terminate after this handler returns.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Program.mainform = new MainForm();
                Application.Run(Program.mainform);
            }
            catch (Exception err)
            {
                // Catches anything escaping form creation or the message loop. Unlike the two
                // handlers below, it includes the stack trace in the dialog.
                new NewMessageBox(err.Message + err.StackTrace, "MessageBox", false).ShowDialog();
                writeLog(err.Message + err.StackTrace);
            }

        }
        private static void CurrentDomain_UnhandledException(
            object sender, UnhandledExceptionEventArgs e)
        {
            Exception ex = e.ExceptionObject as Exception;
            new NewMessageBox(ex.Message, "MessageBox", false).ShowDialog();
            writeLog(ex.Message + ex.StackTrace);
        }

        private static void Application_ThreadException(
            object sender, ThreadExceptionEventArgs e)
        {
            new NewMessageBox(e.Exception.Message, "MessageBox", false).ShowDialog();
            writeLog(e.Exception.Message + e.Exception.StackTrace);
        }

        private static void writeLog(string str)
        {
            // The ErrLog folder is relative to the current working directory. The file is opened
            // in append mode, so entries accumulate across runs, each framed by a timestamped
            // start line and an end line.
            if (!Directory.Exists("ErrLog"))
            {
                Directory.CreateDirectory("ErrLog");
            }

            using (StreamWriter s = new StreamWriter("ErrLog\\ErrLog.txt", true))
            {

                s.WriteLine(DateTime.Now.ToString() + "---------------------------Exception Start------------------------------");
                s.WriteLine(str);
                s.WriteLine("---------------------------Exception End-------------------------------");
                s.Close();
            }
        }
    }
}
