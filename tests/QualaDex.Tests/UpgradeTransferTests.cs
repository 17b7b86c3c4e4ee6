/*
 * Tests for the Upgrade and Transfer pages that build firmware images and containers in memory,
 * write them to temp files and drive the pages through the Gui helper. Select picks a file and
 * waits for the Start button to become enabled. Start then presses it and waits for one of three
 * final result texts, and after that for the main command list to be enabled again. The tests then
 * check the result text, the progress bar or the message box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace QualaDex.Tests
{
    /// <summary>The Upgrade and Transfer pages against the device stand-in.</summary>
    public class UpgradeTransferTests
    {
        /// <summary>A firmware image: its name at byte 6 of a 128-byte header, then packets of a
        /// 2-byte big-endian length and that many bytes.</summary>
        static byte[] Image(string name, int packets, int size)
        {
            // Removing name.Length zero bytes and then inserting the name keeps the header at 128
            // bytes; a name shorter than 122 characters leaves a zero after it, which Container
            // relies on.
            List<byte> image = new List<byte>(new byte[128]);
            image.RemoveRange(6, name.Length);
            image.InsertRange(6, Encoding.ASCII.GetBytes(name));
            for (int p = 0; p < packets; p++)
            {
                // Big-endian length, e.g. 300 gives 0x01 then 0x2C; each packet adds 2 + size
                // bytes, so Image(name, 3, 300) is 128 + 906 = 1034 bytes long.
                image.Add((byte)(size >> 8));
                image.Add((byte)size);
                // The byte cast wraps i * 7 + p, and p shifts the pattern so that each packet
                // differs.
                image.AddRange(Enumerable.Range(0, size).Select(i => (byte)(i * 7 + p)));
            }
            return image.ToArray();
        }

        /// <summary>A container: the image count at byte 2, then per image a 64-byte name, a 4-byte
        /// offset from the end of the table and a 4-byte length, little-endian; then the images.</summary>
        static byte[] Container(params byte[][] images)
        {
            // The count is stored as one byte, so a container holds at most 255 images; each table
            // entry adds 72 bytes.
            List<byte> table = new List<byte> { 0, 0, (byte)images.Length };
            int offset = 0;
            foreach (byte[] image in images)
            {
                byte[] name = new byte[64];
                // Copies the name up to the first zero byte after offset 6, and the remaining
                // bytes of the 64 stay zero.
                Array.Copy(image, 6, name, 0, Array.IndexOf(image, (byte)0, 6) - 6);
                table.AddRange(name);
                table.AddRange(BitConverter.GetBytes(offset));
                table.AddRange(BitConverter.GetBytes(image.Length));
                // Offsets run from the end of the table, so the first image is at 0 and a second
                // one starts at the first one's length.
                offset += image.Length;
            }
            return table.Concat(images.SelectMany(i => i)).ToArray();
        }

        /// <summary>
        /// Writing again under the same name in the temp folder overwrites the earlier file.
        /// </summary>
        static string Write(string name, byte[] data)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>Selects the file on the page and waits until Start can be pressed.</summary>
        static Tracker_UC.UC Select(Gui gui, string page_name, string path)
        {
            Tracker_UC.UC page = gui.Show(page_name);
            Gui.Click(page, "BTN_SELECT_UPGRADE");
            Gui.ChooseFile(path);
            Button start = Gui.Get<Button>(page, "BTN_START_UPGRADE");
            Gui.Until(() => Gui.Do(page, () => start.Enabled));
            return page;
        }

        /// <summary>Selects the file on the page, then starts it and waits for the result.</summary>
        static string Start(Gui gui, string page_name, string path)
        {
            Tracker_UC.UC page = Select(gui, page_name, path);
            Gui.Click(page, "BTN_START_UPGRADE");
            Label result = Gui.Get<Label>(page, "LB_RESULT_UPGRADE");
            string[] ends = { "Success", "Fail", "The firmware selected doesn't match this device" };
            // Waiting for any of the three texts lets failing cases return their text instead of
            // running out the 60000 limit.
            Gui.Until(() => ends.Contains(Gui.Do(page, () => result.Text)), 60000);
            ListBox pages = Gui.Get<ListBox>(gui.Main, "LB_COMMAND_MAIN");
            // Returning only once the command list is enabled again keeps later steps from acting
            // while the page still holds the main window.
            Gui.Until(() => Gui.Do(gui.Main, () => pages.Enabled));
            return Gui.Do(page, () => result.Text);
        }

        static void AssertBarFull(Gui gui, string page_name, int length)
        {
            ProgressBar bar = Gui.Get<ProgressBar>(gui.Show(page_name), "PGB_UPGRADE");
            // Maximum and Value are compared with a byte count, so a full bar means that every
            // byte was sent.
            Assert.Equal(length, Gui.Do(bar, () => bar.Maximum));
            Assert.Equal(length, Gui.Do(bar, () => bar.Value));
        }

        [Fact]
        public void Transfer_SendsTheFile_AndTheCrcCheckSucceeds()
        {
            byte[] file = new byte[1300];
            new Random(5).NextBytes(file);
            string path = Write("QualaDex_audio.wav", file);
            using (Gui gui = new Gui())
            {
                gui.Connect();
                // Index 3 of CB_FILETYPE is set before the file is selected.
                Gui.Set(gui.Show("Transfer"), "CB_FILETYPE", 3);
                Assert.Equal("Success", Start(gui, "Transfer", path));
                AssertBarFull(gui, "Transfer", 1300);
            }
        }

        [Fact]
        public void Transfer_WithThePortClosed_AsksToOpenIt()
        {
            string path = Write("QualaDex_audio.wav", new byte[10]);
            using (Gui gui = new Gui())
            {
                // Without Connect the port stays closed, so pressing Start shows a message box
                // instead of a result.
                gui.GotoDefault();
                Gui.Click(Select(gui, "Transfer", path), "BTN_START_UPGRADE");
                Assert.Equal("Please open the serial port first", Gui.Message());
            }
        }

        [Fact]
        public void Upgrade_WithTheDevicesFirmware_Succeeds()
        {
            // 3 packets of 300 bytes give a 1034-byte image, which is the expected bar length.
            byte[] image = Image("ZK105LSC_R01A01_APP", 3, 300);
            using (Gui gui = new Gui())
            {
                gui.Connect();
                Assert.Equal("Success", Start(gui, "Upgrade", Write("ZK105LSC_R01A01_APP.enc", image)));
                AssertBarFull(gui, "Upgrade", image.Length);
                // The bootloader goes back to AT commands after a pause in the data.
                Thread.Sleep(1000);
            }
        }

        [Fact]
        public void Upgrade_FromAContainer_TakesTheImageForTheDevice()
        {
            byte[] image = Image("ZK105LSC_R01A01_APP", 2, 250);
            // The other image comes first, so the device's image is at offset 230 (128 + 102), and
            // the bar must match its own length rather than that of the container.
            string path = Write("QualaDex_all.enc", Container(Image("BLE52_R02A00_APP", 1, 100), image));
            using (Gui gui = new Gui())
            {
                gui.Connect();
                Assert.Equal("Success", Start(gui, "Upgrade", path));
                AssertBarFull(gui, "Upgrade", image.Length);
                Thread.Sleep(1000);
            }
        }

        [Fact]
        public void Upgrade_ForAnotherDevice_DoesNotMatch()
        {
            // Differs from the device's name only in its middle part and version.
            string path = Write("ZK105ABC_R09A09_APP.enc", Image("ZK105ABC_R09A09_APP", 1, 100));
            using (Gui gui = new Gui())
            {
                gui.Connect();
                Assert.Equal("The firmware selected doesn't match this device", Start(gui, "Upgrade", path));
            }
        }

        [Fact]
        public void Upgrade_WithAFileNameWithoutUnderscore_ContainsErrors()
        {
            // The error appears as soon as the file is chosen, before Start is pressed.
            string path = Write("ZK105LSCR01.enc", Image("ZK105LSCR01", 1, 100));
            using (Gui gui = new Gui())
            {
                gui.GotoDefault();
                Gui.Click(gui.Show("Upgrade"), "BTN_SELECT_UPGRADE");
                Gui.ChooseFile(path);
                Assert.Equal("The firmware selected contains some errors", Gui.Message());
            }
        }
    }
}
