using System;
using System.IO;
using System.Linq;
using Xunit;

namespace QualaDex.Tests
{
    /// <summary>Send, Read, Read All, Send All, Save and Load local, against the device stand-in.</summary>
    public class CommandRunTests
    {
        /// <summary>
        /// Pages whose commands must survive a Send All and Read All round trip. GTBND is left out
        /// because Read All reports it as failed.
        /// </summary>
        static readonly string[] ReadAllPages = { "GTVAD", "GTWSR", "GTCRA", "GTECC", "GTHLM", "GTALM", "GTRMD", "GTIPN", "GTNMD" };

        [Fact]
        public void Send_ThenRead_ShowsWhatWasSent()
        {
            using (Gui gui = new Gui())
            {
                gui.Connect();
                Tracker_UC.UC page = gui.Show("GTVAD");
                Gui.Set(page, "CHECK_MECHANICAL_GTVAD", true);
                Gui.Set(page, "CB_NFC_GTVAD", 1);
                Gui.Set(page, "NUD_LOCKALARM_GTVAD", 7);
                // Taken before the send, so it holds the values the device should hand back on
                // Read.
                string sent = gui.SendBox;
                Assert.Equal("Success", gui.Run("BTN_SEND_MAIN"));

                Gui.Set(page, "CHECK_MECHANICAL_GTVAD", false);
                Gui.Set(page, "NUD_LOCKALARM_GTVAD", 2);
                // The page must differ from the sent command, or the Read below would prove
                // nothing.
                Assert.NotEqual(sent, gui.SendBox);
                Assert.Equal("Success", gui.Run("BTN_READ_MAIN"));
                Assert.Equal(sent, gui.SendBox);
            }
        }

        [Fact]
        public void SendAll_ThenReadAll_RestoresEveryPage()
        {
            using (Gui gui = new Gui())
            {
                gui.Connect();
                Action<object> edit = value =>
                {
                    // % 5 keeps the index in 0..4. 33 gives 3 and 44 gives 4, so the two edits
                    // still differ.
                    Gui.Set(gui.Show("GTVAD"), "CB_LOCKTYPE_GTVAD", (int)value % 5);
                    Gui.Set(gui.Show("GTWSR"), "NUD_BACKUP", value);
                    Gui.Set(gui.Show("GTCRA"), "NUD_SENSITIVITY_GTCRA", value);
                    Gui.Set(gui.Show("GTECC"), "NUD_SSPEED_GTECC", value);
                    Gui.Set(gui.Show("GTHLM"), "NUD_TOPG_GTHLM", value);
                    Gui.Set(gui.Show("GTALM"), "NUD_CONTINUOUS_GTALM", value);
                    Tracker_UC.UC rmd = gui.Show("GTRMD");
                    // The end count is 2 in both edits, so only the text box differs between them.
                    Gui.Set(rmd, "NUD_END3_GTRMD", 2);
                    Gui.Set(rmd, "textBox129", "R" + value);
                    Gui.Set(gui.Show("GTIPN"), "NUD_PORT_GTIPN", value);
                    Gui.Set(gui.Show("GTNMD"), "NUD_NONMOVE_GTNMD", value);
                };
                edit(33);
                // These are the commands for the values written by Send All; Read All must bring
                // every page back to them.
                string[] sent = ReadAllPages.Select(gui.Command).ToArray();
                Assert.Equal("Success", gui.Run("BTN_SENDALL_MAIN"));

                edit(44);
                Assert.NotEqual(sent, ReadAllPages.Select(gui.Command).ToArray());
                // GTBND is not in Send All, so the device has never held it.
                Assert.Equal("Failed items:\r\nGTBND\r\n", gui.Run("BTN_READALL_MAIN"));
                Assert.Equal(sent, ReadAllPages.Select(gui.Command).ToArray());
            }
        }

        [Fact]
        public void Read_OfASettingNeverWritten_FailsThatItem()
        {
            using (Gui gui = new Gui())
            {
                gui.Connect();
                gui.Show("GTBND");
                // A fresh device has never been sent GTBND, so reading it fails only that item.
                Assert.Equal("Failed items:\r\nGTBND\r\n", gui.Run("BTN_READ_MAIN"));
            }
        }

        [Fact]
        public void Send_WithAWrongPassword_ReportsAPasswordError()
        {
            using (Gui gui = new Gui())
            {
                gui.Connect("wrong1");
                gui.Show("GTVAD");
                // A password refusal is reported on its own rather than as a failed-items list.
                Assert.Equal("Password error", gui.Run("BTN_SEND_MAIN"));
            }
        }

        [Fact]
        public void Send_WhereNothingAnswers_FailsEveryStepInTime()
        {
            using (Gui gui = new Gui())
            {
                // Nothing answers on this port; Goto Default still opens the main window, at
                // 115200 baud.
                gui.TryConnect(Gui.SilentPort, "zk102");
                gui.GotoDefault();
                Assert.Equal(115200, Gui.Do(gui.Main, () => gui.Main.sp.BaudRate));
                gui.Show("GTVAD");
                // Each step fails by timeout and the run goes on, so even Device Sleep is tried
                // and listed.
                Assert.Equal("Failed items:\r\nDevice Wake Up\r\nSoftware Version\r\nHardware Version\r\nGTVAD\r\nDevice Sleep\r\n", gui.Run("BTN_SEND_MAIN"));
            }
        }

        [Fact]
        public void SaveLocal_ThenLoadLocal_RestoresThePages()
        {
            string path = Path.GetTempFileName();
            using (Gui gui = new Gui())
            {
                gui.GotoDefault();
                // The saved file holds one command line per page, in this order. GTBND and GTRTO
                // are not saved.
                string[] saved_pages = { "GTVAD", "GTWSR", "GTCRA", "GTECC", "GTHLM", "GTALM", "GTRMD", "GTIPN", "GTDAT", "GTNMD" };
                Action<int> edit = value =>
                {
                    Gui.Set(gui.Show("GTVAD"), "CHECK_BELL_GTVAD", value == 1);
                    Gui.Set(gui.Show("GTIPN"), "TB_IP_GTIPN", "srv" + value + ".example");
                    Tracker_UC.UC rmd = gui.Show("GTRMD");
                    Gui.Set(rmd, "CB_MODE_GTRMD", value);
                    Gui.Set(rmd, "NUD_END3_GTRMD", 5);
                    Gui.Set(rmd, "NUD_START3_GTRMD", 3);
                    Gui.Set(rmd, "textBox128", "C3-" + value);
                    Gui.Set(rmd, "textBox127", "C4-" + value);
                    Gui.Set(rmd, "textBox126", "C5-" + value);
                };
                edit(1);
                string[] commands = saved_pages.Select(gui.Command).ToArray();
                Gui.Do(gui.Main, () => gui.Main.Save_Local(path));
                Assert.Equal(commands, File.ReadAllLines(path));

                edit(0);
                // Start and end are both forced to 1, so Load Local must also restore the 3..5
                // range, not only the texts.
                Gui.Set(gui.Show("GTRMD"), "NUD_START3_GTRMD", 1);
                Gui.Set(gui.Show("GTRMD"), "NUD_END3_GTRMD", 1);
                Gui.Do(gui.Main, () => gui.Main.Load_Local(path));
                Assert.Equal(commands, saved_pages.Select(gui.Command).ToArray());
            }
            File.Delete(path);
        }
    }
}
