// Stand-in for Windows' WMI (System.Management), compiled into COMPortReset on builds that are not
// on Windows. It answers "SELECT * FROM Win32_PnPEntity" with the Plug and Play device table: the
// text file named by the environment variable PNP_DEVICES, one device a line, DeviceID<TAB>Name.
// Only what the program uses.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ObjectQuery
    {
        public string QueryString { get; set; }
    }

    public class ManagementObjectSearcher
    {
        public ObjectQuery Query { get; } = new ObjectQuery();

        public ManagementObject[] Get()
        {
            if (Query.QueryString != "SELECT * FROM Win32_PnPEntity")
            {
                throw new NotSupportedException(Query.QueryString);
            }
            return File.ReadAllLines(Environment.GetEnvironmentVariable("PNP_DEVICES"))
                .Where(line => line != "")
                .Select(line => line.Split('\t'))
                .Select(row => new ManagementObject(row[0], row[1]))
                .ToArray();
        }
    }

    public class ManagementObject
    {
        public ManagementObject(string deviceID, string name)
        {
            Properties = new PropertyDataCollection
            {
                { "DeviceID", new PropertyData { Value = deviceID } },
                { "Name", new PropertyData { Value = name } },
            };
        }

        public PropertyDataCollection Properties { get; }
    }

    public class PropertyDataCollection : Dictionary<string, PropertyData>
    {
    }

    public class PropertyData
    {
        public object Value { get; set; }
    }
}
