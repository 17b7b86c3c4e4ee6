using System;
using System.IO.Ports;
using System.Threading;

namespace QualaDex
{
    /// <summary>
    /// The main window's serial port. Mono never raises SerialPort.DataReceived on Linux, so this
    /// port raises its own DataReceived while bytes wait to be read. The handlers get no event
    /// arguments.
    /// </summary>
    public class PolledSerialPort : SerialPort
    {
        public new event SerialDataReceivedEventHandler DataReceived;

        public PolledSerialPort()
        {
            Thread poll_thread = new Thread(Poll);
            poll_thread.IsBackground = true;
            poll_thread.Start();
        }

        private void Poll()
        {
            while (true)
            {
                bool has_data;
                try
                {
                    has_data = IsOpen && BytesToRead > 0;
                }
                catch (Exception)
                {
                    // The port was closed between the two checks.
                    has_data = false;
                }
                SerialDataReceivedEventHandler handler = DataReceived;
                if (has_data && handler != null)
                {
                    handler(this, null);
                }
                Thread.Sleep(5);
            }
        }
    }
}
