// Stand-in for Windows Management (WMI), which this machine does not have (Mono's
// System.Management throws NotImplementedException on Get()). It holds only the members the
// program calls; the volume serial number it answers is read from this machine's identity
// (/etc/machine-id), so it is stable on one machine and differs between machines.
using System.IO;

namespace System.Management
{
    public class ManagementObject
    {
        string serial;

        public ManagementObject(string path)
        {
        }

        public void Get()
        {
            string id = File.ReadAllText("/etc/machine-id").Trim();
            serial = id.Substring(0, 8).ToUpperInvariant();
        }

        /// <summary>Only VolumeSerialNumber is asked for.</summary>
        public object this[string propertyName] => serial;
    }
}
