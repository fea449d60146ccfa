// Stand-in for System.Management (WMI), which Mono does not implement (every member throws
// NotImplementedException). Only the members the data layer calls, answering from this machine:
// Win32_Processor (ProcessorId from the CPU signature and feature flags in /proc/cpuinfo,
// AddressWidth) and Win32_DiskDrive (Model of each disk under /sys/block). Other classes have no
// instances here, as Win32_SystemDriver has none of the suite's drivers.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message) { }
    }

    public class ConnectionOptions { }

    public class ManagementScope
    {
        /// <summary>
        /// The path and options are ignored here, whereas System.Management connects to the named
        /// WMI namespace; this stub answers every query from the local machine.
        /// </summary>
        public ManagementScope(string path, ConnectionOptions options) { }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string query) { QueryString = query; }
        public string QueryString { get; set; }
    }

    public class PropertyData
    {
        internal PropertyData(string name, object value) { Name = name; Value = value; }
        public string Name { get; private set; }
        public object Value { get; set; }
    }

    public class PropertyDataCollection
    {
        readonly Dictionary<string, object> values;
        internal PropertyDataCollection(Dictionary<string, object> values) { this.values = values; }
        public PropertyData this[string name]
        {
            get
            {
                object v;
                if (!values.TryGetValue(name, out v))
                    throw new ManagementException("Not found");
                return new PropertyData(name, v);
            }
        }
    }

    public class ManagementObject : IDisposable
    {
        readonly Dictionary<string, object> values;

        internal ManagementObject(Dictionary<string, object> values) { this.values = values; }

        /// <summary>An instance by its path, Class.Key='value'.</summary>
        public ManagementObject(string path)
        {
            // The lookup runs and throws in the constructor, whereas System.Management binds an
            // object path lazily and fails only when the object is first used.
            Match m = Regex.Match(path, @"^(\w+)\.(\w+)='(.*)'$");
            ManagementObject found = m.Success ? ManagementClass.Instances(m.Groups[1].Value)
                .FirstOrDefault(o => string.Equals(Convert.ToString(o.values.ContainsKey(m.Groups[2].Value) ? o.values[m.Groups[2].Value] : null), m.Groups[3].Value, StringComparison.OrdinalIgnoreCase)) : null;
            if (found == null)
                throw new ManagementException("Not found");
            values = found.values;
        }

        public PropertyDataCollection Properties { get { return new PropertyDataCollection(values); } }

        public object this[string name] { get { return Properties[name].Value; } }

        public object InvokeMethod(string methodName, object[] args)
        {
            // Every call throws here, whereas System.Management runs the named WMI method and
            // returns its result.
            throw new ManagementException("Invalid method");
        }

        public void Dispose() { }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        readonly List<ManagementObject> items;
        internal ManagementObjectCollection(List<ManagementObject> items) { this.items = items; }
        public int Count { get { return items.Count; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public void Dispose() { }
    }

    public class ManagementObjectSearcher
    {
        readonly ObjectQuery query;
        /// <summary>
        /// The scope is dropped, whereas in System.Management it selects the namespace the query
        /// runs against.
        /// </summary>
        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query) { this.query = query; }

        /// <summary>The instances of the class named after "from" in the query.</summary>
        public ManagementObjectCollection Get()
        {
            Match m = Regex.Match(query.QueryString, @"\bfrom\s+(\w+)", RegexOptions.IgnoreCase);
            if (!m.Success)
                throw new ManagementException("Invalid query");
            return new ManagementObjectCollection(ManagementClass.Instances(m.Groups[1].Value));
        }
    }

    public class ManagementClass
    {
        readonly string name;
        public ManagementClass(string path) { name = path; }

        public ManagementObjectCollection GetInstances() { return new ManagementObjectCollection(Instances(name)); }

        internal static List<ManagementObject> Instances(string className)
        {
            List<ManagementObject> list = new List<ManagementObject>();
            if (className.Equals("Win32_Processor", StringComparison.OrdinalIgnoreCase))
                list.Add(new ManagementObject(new Dictionary<string, object>
                {
                    { "ProcessorId", ProcessorId() },
                    { "AddressWidth", (ushort)(Environment.Is64BitOperatingSystem ? 64 : 32) },
                }));
            else if (className.Equals("Win32_DiskDrive", StringComparison.OrdinalIgnoreCase) && Directory.Exists("/sys/block"))
                foreach (string dev in Directory.GetDirectories("/sys/block").OrderBy(d => d))
                {
                    if (!Directory.Exists(Path.Combine(dev, "device")))
                        continue;
                    string model = Path.Combine(dev, "device", "model");
                    list.Add(new ManagementObject(new Dictionary<string, object>
                    {
                        { "Model", File.Exists(model) ? File.ReadAllText(model).Trim() : Path.GetFileName(dev) },
                    }));
                }
            return list;
        }

        // As CPUID leaf 1 gives it: the feature flags (EDX) then the signature (EAX), in hex.
        static string ProcessorId()
        {
            string[] edxFlags = { "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep", "mtrr", "pge", "mca", "cmov",
                "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe" };
            Dictionary<string, string> cpu = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines("/proc/cpuinfo"))
            {
                if (line.Trim() == "")
                    break;
                int colon = line.IndexOf(':');
                if (colon > 0)
                    cpu[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            int family = int.Parse(cpu["cpu family"]), model = int.Parse(cpu["model"]), stepping = int.Parse(cpu["stepping"]);
            uint eax = (uint)(stepping | (model & 0xf) << 4 | Math.Min(family, 0xf) << 8 | (model >> 4) << 16 | Math.Max(family - 0xf, 0) << 20);
            HashSet<string> flags = new HashSet<string>(cpu.ContainsKey("flags") ? cpu["flags"].Split(' ') : new string[0]);
            uint edx = 0;
            for (int bit = 0; bit < 32; bit++)
                if (edxFlags[bit] != "" && flags.Contains(edxFlags[bit]))
                    edx |= 1u << bit;
            return edx.ToString("X8") + eax.ToString("X8");
        }
    }
}
