using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QualaDex.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void Connect_WithTheRightPassword_ListsEveryStep_AndOkOpensTheMainWindowForTheDevice()
        {
            using (Gui gui = new Gui())
            {
                Assert.Contains(Gui.DevicePort, Gui.Do(gui.Wizard, () => Gui.Get<ComboBox>(gui.Wizard, "CB_COM_COMWIZARD").Items.Cast<string>().ToArray()));
                // The exact step lines, in order. The versions come from the device replies.
                Assert.Equal(new[] { "Device Wake Up: Success", "Software Version: ZK105LSC_R01A01", "Hardware Version: ZK105LSC_HW_V1.0",
                    "Protocol Version: 0105", "Check Password: Success", "Device Sleep: Success" }, gui.TryConnect(Gui.DevicePort, "zk102"));
                Gui.Click(gui.Wizard, "BTN_OK_COMWIZARD");
                gui.WaitMain();
                // OK records the device type, port and baud rate in Program and names the window
                // after the device.
                Assert.Equal(Program.mt_name + " - ZK105LSC", Gui.Do(gui.Main, () => gui.Main.Text));
                Assert.Equal(Device_Type.ZK105LSC, Program.device_type);
                Assert.Equal(Gui.DevicePort, Program.portname);
                Assert.Equal(115200, Program.baudrate);
            }
        }

        [Fact]
        public void Connect_WithAWrongPassword_ListsAPasswordError()
        {
            using (Gui gui = new Gui())
            {
                // Only the password line is checked; the other steps may still succeed.
                Assert.Contains("Check Password: Password Error", gui.TryConnect(Gui.DevicePort, "wrong1"));
            }
        }

        [Fact]
        public void Connect_WhereNothingAnswers_FailsTheWakeUp_AndOffersGotoDefault()
        {
            using (Gui gui = new Gui())
            {
                // The timeouts must work the dialog on its own thread.
                Control.CheckForIllegalCrossThreadCalls = true;
                try
                {
                    Assert.Equal(new[] { "Device Wake Up: Fail" }, gui.TryConnect(Gui.SilentPort, "zk102"));
                }
                finally
                {
                    // Restored in finally so later tests never run with the check on.
                    Control.CheckForIllegalCrossThreadCalls = false;
                }
                Assert.True(Gui.Do(gui.Wizard, () => Gui.Get<Button>(gui.Wizard, "BTN_GOTODEFAULT_COMWIZARD").Visible));
                // After a failed wake up the port stays at 9600; Goto Default is what moves it to
                // 115200.
                Assert.Equal(9600, Gui.Do(gui.Wizard, () => gui.Main.sp.BaudRate));
            }
        }
    }
}
