using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace QualaDex.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Start_OpensTheWizard_ThenAfterGotoDefaultTheMainWindowWithEveryPage()
        {
            using (Gui gui = new Gui())
            {
                gui.GotoDefault();
                ListBox list = Gui.Get<ListBox>(gui.Main, "LB_COMMAND_MAIN");
                // Upgrade and Transfer are listed after the command pages, in this order.
                Assert.Equal(new[] { "GTBND", "GTVAD", "GTWSR", "GTCRA", "GTECC", "GTHLM", "GTALM", "GTRMD", "GTIPN", "GTDAT", "GTNMD", "GTRTO", "Upgrade", "Transfer" },
                    Gui.Do(gui.Main, () => list.Items.Cast<string>().ToArray()));
                Assert.Equal(Program.mt_name + " - ZK105LSC", Gui.Do(gui.Main, () => gui.Main.Text));
                // On a ZK105LSC the GTRTO page is ZK105C_GTRTO; on a ZK107 it is ZK100_GTRTO.
                Assert.IsType<ZK105C_GTRTO>(gui.Show("GTRTO"));
                Assert.Equal(115200, Gui.Do(gui.Main, () => gui.Main.sp.BaudRate));

                // Read and Send are off for the pages in their marks.
                Button read = Gui.Get<Button>(gui.Main, "BTN_READ_MAIN");
                Button send = Gui.Get<Button>(gui.Main, "BTN_SEND_MAIN");
                // With the first page, Read is off but Send is on; Upgrade turns Send off too.
                Assert.False(Gui.Do(gui.Main, () => read.Enabled));
                Assert.True(Gui.Do(gui.Main, () => send.Enabled));
                gui.Show("Upgrade");
                Assert.False(Gui.Do(gui.Main, () => send.Enabled));
                gui.Show("GTVAD");
                Assert.True(Gui.Do(gui.Main, () => read.Enabled && send.Enabled));
            }
        }

        [Fact]
        public void UnhandledError_IsShown_AndAppendedToErrLog()
        {
            using (Gui gui = new Gui())
            {
                gui.GotoDefault();
                Panel panel = Gui.Get<Panel>(gui.Main, "PN_BOTTOM_MAIN");
                // Only the first paint throws. Later repaints would otherwise raise the error
                // again and again.
                bool thrown = false;
                Gui.Do(gui.Main, () =>
                {
                    panel.Paint += (sender, e) =>
                    {
                        if (!thrown)
                        {
                            thrown = true;
                            throw new InvalidOperationException("Unhandled in a test");
                        }
                    };
                    // Invalidate makes the throw come from the message loop, where the
                    // program-wide handler catches it.
                    panel.Invalidate();
                });
                Assert.Equal("Unhandled in a test", Gui.Message());
                // ErrLog is relative to the working directory, and it is polled because it may be
                // written after the message shows.
                Gui.Until(() => File.Exists(Path.Combine("ErrLog", "ErrLog.txt")) && File.ReadAllText(Path.Combine("ErrLog", "ErrLog.txt")).Contains("Unhandled in a test"));
            }
        }

        [Fact]
        public void Cancel_InTheWizard_DuringATry_ClosesTheProgram_AndSendsNoMore()
        {
            string log = Path.Combine("Run", "log.txt");
            // A missing log counts as length 0, so a first run still has a starting point.
            Func<long> logged = () => File.Exists(log) ? new FileInfo(log).Length : 0;
            long start = logged();
            Gui gui = new Gui();
            Gui.Do(gui.Wizard, () => Gui.Get<ComboBox>(gui.Wizard, "CB_COM_COMWIZARD").SelectedItem = Gui.SilentPort);
            Gui.Click(gui.Wizard, "BTN_TRY_COMWIZARD");
            // Waiting for a log write makes sure Cancel lands while a try is running.
            Gui.Until(() => logged() > start);
            Gui.Click(gui.Wizard, "BTN_CANCEL_COMWIZARD");
            Gui.Until(() => !gui.Running);
            long ended = logged();
            Thread.Sleep(500);
            // Half a second with no growth shows that nothing more was sent after the program
            // ended.
            Assert.Equal(ended, logged());
            gui.Dispose();
        }

        [Fact]
        public void EveryPage_ShowsItsCommandInTheSendBox_AndEveryEditRebuildsIt()
        {
            using (Gui gui = new Gui())
            {
                gui.GotoDefault();
                Action<string, string, string, object, string> check = (page, before, control, value, after) =>
                {
                    Tracker_UC.UC uc = gui.Show(page);
                    Assert.Equal(before, gui.SendBox);
                    Gui.Set(uc, control, value);
                    Assert.Equal(after, gui.SendBox);
                };
                check("GTBND", "AT+GTBND=zk102,0,,,,,,FFFF$", "RTB_VIN_GTBND", "VIN1", "AT+GTBND=zk102,0,VIN1,,,,,FFFF$");
                check("GTVAD", "AT+GTVAD=zk102,0,0,0,0,0,0,0,FFFF$", "CHECK_BELL_GTVAD", true, "AT+GTVAD=zk102,0,1,0,0,0,0,0,FFFF$");
                check("GTWSR", "AT+GTWSR=zk102,0,300,300,240,-99,,,FFFF$", "NUD_BACKUP", 100, "AT+GTWSR=zk102,0,300,300,100,-99,,,FFFF$");
                check("GTCRA", "AT+GTCRA=zk102,0,7,,,,10,10,0,0,0,0,,FFFF$", "CHECK_OUTPUTSTATUS_GTCRA", true, "AT+GTCRA=zk102,0,7,,,,10,10,0,1,0,0,,FFFF$");
                // The first field after the password stays empty; 25 lands in the second.
                check("GTECC", "AT+GTECC=zk102,,0,0,0,2,5,0,0,,FFFF$", "NUD_SSPEED_GTECC", 25, "AT+GTECC=zk102,,25,0,0,2,5,0,0,,FFFF$");
                // 255 turns into FF in the third byte of the 16-digit offline block.
                check("GTHLM", "AT+GTHLM=zk102,0,0,0,0,0,0,0,0,0000000000000000,,,,FFFF$", "NUD_OFFLINE_TOPR_GTHLM", 255, "AT+GTHLM=zk102,0,0,0,0,0,0,0,0,0000FF0000000000,,,,FFFF$");
                check("GTALM", "AT+GTALM=zk102,10,10,,,,FFFF$", "NUD_CONTINUOUS_GTALM", 30, "AT+GTALM=zk102,30,10,,,,FFFF$");
                // Raising the end from 1 to 3 adds two empty fields to the command.
                check("GTRMD", "AT+GTRMD=zk102,0,,1,1,,,,,,,FFFF$", "NUD_END3_GTRMD", 3, "AT+GTRMD=zk102,0,,1,3,,,,,,,,,FFFF$");
                check("GTIPN", "AT+GTIPN=zk102,0,,0,,,,,,,FFFF$", "TB_IP_GTIPN", "host.example", "AT+GTIPN=zk102,0,host.example,0,,,,,,,FFFF$");
                check("GTDAT", "AT+GTDAT=zk102,0,,,0,,,,FFFF$", "RTB_DATA_GTDAT", "ABC", "AT+GTDAT=zk102,0,,ABC,0,,,,FFFF$");
                // Ticking all modes turns the mode field from 00 to 0F.
                check("GTNMD", "AT+GTNMD=zk102,00,3,3,6,,,FFFF$", "CHECK_MODEALL_GTNMD", true, "AT+GTNMD=zk102,0F,3,3,6,,,FFFF$");
                check("GTRTO", "AT+GTRTO=zk102,1,,0,,,,0,,FFFF$", "TB_TASKID_GTRTO", "7", "AT+GTRTO=zk102,1,,0,7,,,0,,FFFF$");
            }
        }

        [Fact]
        public void Intervals_OfGTWSR_AreZeroOrAtLeastTen_AndOfGTALM_ZeroOrAtLeastFive()
        {
            using (Gui gui = new Gui())
            {
                gui.GotoDefault();
                Tracker_UC.UC page = gui.Show("GTWSR");
                // From 300, 5 drops to 0; then 0 up to 1 jumps to 10, so 1..9 are never sent.
                Gui.Set(page, "NUD_LOCK", 5);
                Assert.Equal("AT+GTWSR=zk102,0,0,300,240,-99,,,FFFF$", gui.SendBox);
                Gui.Set(page, "NUD_LOCK", 1);
                Gui.Set(page, "NUD_UNLOCK", 9);
                Assert.Equal("AT+GTWSR=zk102,0,10,0,240,-99,,,FFFF$", gui.SendBox);
                Gui.Set(page, "NUD_UNLOCK", 1);
                Assert.Equal("AT+GTWSR=zk102,0,10,10,240,-99,,,FFFF$", gui.SendBox);

                Tracker_UC.UC alarm = gui.Show("GTALM");
                // The same rule with 5 as the step: from 10, 4 gives 0; then 0 up to 1 gives 5.
                Gui.Set(alarm, "NUD_ALARMINTERVAL_GTALM", 4);
                Assert.Equal("AT+GTALM=zk102,10,0,,,,FFFF$", gui.SendBox);
                Gui.Set(alarm, "NUD_ALARMINTERVAL_GTALM", 1);
                Assert.Equal("AT+GTALM=zk102,10,5,,,,FFFF$", gui.SendBox);
            }
        }

        /// <summary>
        /// Each page parses a good reply into its controls (seen in the command they rebuild);
        /// a short reply fails and reaches the Parse Exception window.
        /// </summary>
        [Theory]
        [InlineData("GTBND", "+RESP:GTBND,zk102,1,VIN1,QR1", "AT+GTBND=zk102,1,VIN1,QR1,,,,FFFF$")]
        [InlineData("GTVAD", "+RESP:GTVAD,zk102,1,0,1,1,1,4,10", "AT+GTVAD=zk102,1,0,1,1,1,4,10,FFFF$")]
        [InlineData("GTWSR", "+RESP:GTWSR,zk102,1,20,30,100,-50", "AT+GTWSR=zk102,1,20,30,100,-50,,,FFFF$")]
        [InlineData("GTCRA", "+RESP:GTCRA,zk102,1,50,,,,5,6,2,1,100,200,", "AT+GTCRA=zk102,1,50,,,,5,6,2,1,100,200,,FFFF$")]
        // Empty fields keep what the controls held.
        [InlineData("GTECC", "+RESP:GTECC,zk102,,30,1,1,,,3,", "AT+GTECC=zk102,,30,1,1,2,5,3,0,,FFFF$")]
        // An offline block of 00 clears only the enable box.
        [InlineData("GTHLM", "+RESP:GTHLM,zk102,1,2,10,20,30,40,50,60,0132010203040506|+RESP:GTHLM,zk102,1,2,10,20,30,40,50,60,00",
            "AT+GTHLM=zk102,1,2,10,20,30,40,50,60,0032010203040506,,,,FFFF$")]
        [InlineData("GTALM", "+RESP:GTALM,zk102,20,0", "AT+GTALM=zk102,20,0,,,,FFFF$")]
        [InlineData("GTRMD", "+RESP:GTRMD,zk102,1,,A1,B2,C3,,,,,,,,,,,,,,,,,", "AT+GTRMD=zk102,1,,1,1,A1,,,,,,FFFF$")]
        [InlineData("GTIPN", "+RESP:GTIPN,zk102,1,host.example,8080", "AT+GTIPN=zk102,1,host.example,8080,,,,,,,FFFF$")]
        [InlineData("GTNMD", "+RESP:GTNMD,zk102,05,10,20,15", "AT+GTNMD=zk102,05,10,20,15,,,FFFF$")]
        public void ParseCmd_FillsThePage_AndAShortReplyReachesParseException(string name, string replies, string command)
        {
            using (Gui gui = new Gui())
            {
                gui.GotoDefault();
                Tracker_UC.UC page = gui.Show(name);
                // Replies are parsed in order; for GTHLM, the second reply overwrites the first.
                foreach (string reply in replies.Split('|'))
                {
                    Assert.True(Gui.Do(gui.Main, () => page.ParseCmd(reply)));
                }
                Assert.Equal(command, gui.SendBox);

                // A reply with only the name and password fails, and the failure is kept for the
                // window opened next.
                Assert.False(Gui.Do(gui.Main, () => page.ParseCmd("+RESP:" + name + ",zk102")));
                Gui.Click(gui.Main, "BTN_PARSEEXCEPTION_MAIN");
                ParseException window = Gui.Wait<ParseException>();
                Assert.Contains("*********************START******************", Gui.Get<RichTextBox>(window, "RTB_LOG_PARSEEXCEPTION").Text);
            }
        }

        [Fact]
        public void GTRTO_OnAZK107_LocksTheMechanicalLockWithoutAParameter()
        {
            using (Gui gui = new Gui())
            {
                gui.TryConnect(Gui.DevicePort, "zk102");
                // Set after the try but before OK, so the main window builds the ZK107 pages.
                Program.firmware_version = "ZK107LSC_R01A01";
                Gui.Click(gui.Wizard, "BTN_OK_COMWIZARD");
                gui.WaitMain();
                Tracker_UC.UC page = gui.Show("GTRTO");
                Assert.IsType<ZK100_GTRTO>(page);
                ComboBox subcommand = Gui.Get<ComboBox>(page, "CB_SUBCOMMAND_GTRTO");
                Gui.Do(page, () => subcommand.SelectedItem = "24: (AUDPLAY): Playing the custom audio");
                Gui.Set(page, "CB_PARAMETER1_GTRTO", 4);
                // Parameter index 4 is sent as 5.
                Assert.StartsWith("AT+GTRTO=zk102,24,,5,", gui.SendBox);
                Gui.Do(page, () => subcommand.SelectedItem = "1F: (LOCMEC): Lock the mechanical lock. Related to message +RESP:GTMLS");
                // LOCMEC sends 0 in that field, whatever the parameter box held.
                Assert.StartsWith("AT+GTRTO=zk102,1F,,0,", gui.SendBox);
            }
        }

        [Fact]
        public void ParseExceptionWindow_ShowsWhatIsThrown_AndClearEmptiesIt()
        {
            using (Gui gui = new Gui())
            {
                gui.GotoDefault();
                Gui.Click(gui.Main, "BTN_PARSEEXCEPTION_MAIN");
                ParseException window = Gui.Wait<ParseException>();
                RichTextBox log = Gui.Get<RichTextBox>(window, "RTB_LOG_PARSEEXCEPTION");
                Gui.Do(gui.Main, () => gui.Main.Throw_ParseException("Input string was not in a correct format."));
                // Polled rather than read once, since the window may not show the text at once.
                Gui.Until(() => Gui.Do(window, () => log.Text).Contains("Input string was not in a correct format."));
                MenuStrip menu = Gui.Get<MenuStrip>(window, "menuStrip1");
                Gui.Do(window, () => menu.Items["TSMI_CLEAR_PARSEEXCEPTION"].PerformClick());
                Assert.Equal("", Gui.Do(window, () => log.Text));
            }
        }

        [Fact]
        public void Log_GoesToRunLog_ThenToThePathThatOptionSets()
        {
            string path = Path.GetTempFileName();
            using (Gui gui = new Gui())
            {
                gui.Connect();
                gui.Show("GTVAD");
                Assert.Equal("Success", gui.Run("BTN_SEND_MAIN"));
                // Before Option sets a path, the log goes to Run/log.txt.
                Assert.Contains("Send: AT+GTVAD=zk102", File.ReadAllText(Path.Combine("Run", "log.txt")));

                Gui.Click(gui.Main, "BTN_OPTION_MAIN");
                Option option = Gui.Wait<Option>();
                // A blank path is refused and the dialog stays open.
                Gui.Click(option, "BTN_OK_OPTION");
                Assert.Equal("The path is empty", Gui.Message());
                Gui.Set(option, "TB_PATH_OPTION", path);
                Gui.Click(option, "BTN_OK_OPTION");
                // The new path is in use only after OK closes the dialog, so the test waits for
                // it.
                Gui.Until(() => Program.logsave_path == path);

                Assert.Equal("Success", gui.Run("BTN_SEND_MAIN"));
                string log = File.ReadAllText(path);
                Assert.Contains("Send: AT+GTVAD=zk102", log);
                // Received lines are logged too, down to the sleep reply.
                Assert.Contains("Recv: AT+ESLP=1", log);
            }
            File.Delete(path);
        }
    }
}
