using System.IO.Ports;

namespace MI610ThirdEdition.Helper
{
    class SerialProtFindHelper
    {
        /// <summary>
        /// The machine's serial ports, each ending in "(COMn)": "COM3" stays as it is, and
        /// "/dev/ttyS0" reads "/dev/ttyS0 (COM1)".
        /// </summary>
        public static string[] GetSerialPort()
        {
            string[] ports = SerialPort.GetPortNames();
            for (int i = 0; i < ports.Length; i++)
            {
                if (ports[i].StartsWith("/dev/ttyS"))
                {
                    int index;
                    if (int.TryParse(ports[i].Substring("/dev/ttyS".Length), out index))
                    {
                        ports[i] = ports[i] + " (COM" + (index + 1) + ")";
                    }
                }
            }
            return ports;
        }
    }
}
