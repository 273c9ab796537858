// Stand-in for the Windows list of serial ports (System.IO.Ports.SerialPort.GetPortNames),
// compiled into COMPortReset on builds that are not on Windows, where Mono's lists /dev/tty names.
// It answers the COMn in the name of each device of the Plug and Play table, in table order
// (see System.Management.cs).
using System.Linq;
using System.Management;
using System.Text.RegularExpressions;

namespace System.IO.Ports
{
    public class SerialPort
    {
        public static string[] GetPortNames()
        {
            ManagementObjectSearcher devices = new ManagementObjectSearcher();
            devices.Query.QueryString = "SELECT * FROM Win32_PnPEntity";
            return devices.Get()
                .Select(device => Regex.Match(Convert.ToString(device.Properties["Name"].Value), @"\((COM\d+)\)$").Groups[1].Value)
                .Where(port => port != "")
                .ToArray();
        }
    }
}
