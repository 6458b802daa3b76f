// Stand-in for WMI (Windows Management Instrumentation), a Windows service that does not exist
// here. It answers the three WMI classes the program asks for from this machine's own sources:
// Win32_Processor from /proc/cpuinfo, Win32_NetworkAdapterConfiguration from
// System.Net.NetworkInformation and Win32_DiskDrive from /sys/block. Only the members the program
// calls are here.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace System.Management
{
    public class ManagementClass : IDisposable
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> instances = new List<ManagementObject>();
            switch (className)
            {
                case "Win32_Processor":
                    instances.Add(new ManagementObject("ProcessorId", ProcessorId()));
                    break;
                case "Win32_NetworkAdapterConfiguration":
                    foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
                    {
                        if (adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                        {
                            continue;
                        }
                        bool ipEnabled = adapter.OperationalStatus == OperationalStatus.Up
                            && adapter.GetIPProperties().UnicastAddresses.Count > 0;
                        string mac = string.Join(":", adapter.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
                        instances.Add(new ManagementObject("IPEnabled", ipEnabled, "MacAddress", mac));
                    }
                    break;
                case "Win32_DiskDrive":
                    foreach (string device in Directory.GetDirectories("/sys/block"))
                    {
                        string model = Path.Combine(device, "device", "model");
                        if (File.Exists(model))
                        {
                            instances.Add(new ManagementObject("Model", File.ReadAllText(model).Trim()));
                        }
                    }
                    break;
                default:
                    // An unknown class name throws NotSupportedException in this stub, whereas
                    // System.Management fails with a ManagementException from WMI.
                    throw new NotSupportedException("WMI class " + className + " is not in this stand-in.");
            }
            return new ManagementObjectCollection(instances);
        }

        /// <summary>
        /// The identity fields of the first processor in /proc/cpuinfo (vendor, family, model and
        /// stepping on x86; implementer, architecture, variant, part and revision on ARM), numbers
        /// as hex and text as it stands.
        /// </summary>
        private static string ProcessorId()
        {
            string[] identity = { "vendor_id", "cpu family", "model", "stepping", "CPU implementer", "CPU architecture", "CPU variant", "CPU part", "CPU revision" };
            string id = "";
            foreach (string line in File.ReadLines("/proc/cpuinfo").TakeWhile(l => l.Trim().Length > 0))
            {
                string[] pair = line.Split(new[] { ':' }, 2);
                if (pair.Length == 2 && identity.Contains(pair[0].Trim()))
                {
                    string value = pair[1].Trim();
                    long number;
                    if (value.StartsWith("0x") && long.TryParse(value.Substring(2), Globalization.NumberStyles.HexNumber, null, out number)
                        || long.TryParse(value, out number))
                    {
                        value = number.ToString("X2");
                    }
                    id += value;
                }
            }
            return id;
        }

        /// <summary>
        /// This stub's Dispose does nothing, whereas the System.Management class releases its
        /// underlying WMI object.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> instances;

        internal ManagementObjectCollection(List<ManagementObject> instances)
        {
            this.instances = instances;
        }

        public IEnumerator GetEnumerator()
        {
            return instances.GetEnumerator();
        }
    }

    public class ManagementObject : IDisposable
    {
        private readonly PropertyDataCollection properties = new PropertyDataCollection();

        /// <param name="namesAndValues">Property names, each followed by its value.</param>
        internal ManagementObject(params object[] namesAndValues)
        {
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                properties.Add((string)namesAndValues[i], namesAndValues[i + 1]);
            }
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName].Value; }
        }

        public PropertyDataCollection Properties
        {
            get { return properties; }
        }

        public void Dispose()
        {
        }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, PropertyData> byName = new Dictionary<string, PropertyData>();

        internal void Add(string name, object value)
        {
            byName[name] = new PropertyData(value);
        }

        public PropertyData this[string propertyName]
        {
            // An unknown property name throws KeyNotFoundException in this stub, unlike
            // System.Management, which throws ManagementException.
            get { return byName[propertyName]; }
        }
    }

    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}
