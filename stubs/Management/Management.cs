// Stand-in for System.Management's WMI query of Win32_Processor.ProcessorId, which Mono's
// System.Management does not implement (GetInstances throws). It holds only the members that
// INI.GetCpuID calls and reads this machine's processor id from /proc/cpuinfo, formatted as WMI
// does: CPUID leaf 1's EDX feature bits, then its EAX signature (family, model, stepping), in hex.
// Where /proc/cpuinfo tells none of this, the id is an empty string.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> instances = new List<ManagementObject>();
            if (className == "Win32_Processor")
                instances.Add(new ManagementObject(new PropertyData(ProcessorId())));
            return new ManagementObjectCollection(instances);
        }

        // CPUID leaf 1 EDX bits in order; an empty name marks a reserved bit.
        private static readonly string[] EdxFlags =
        {
            "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep", "mtrr", "pge", "mca", "cmov",
            "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe"
        };

        private static string ProcessorId()
        {
            Dictionary<string, string> info = new Dictionary<string, string>();
            try
            {
                foreach (string line in File.ReadLines("/proc/cpuinfo"))
                {
                    int colon = line.IndexOf(':');
                    if (line.Trim().Length == 0)
                        break;
                    if (colon > 0 && !info.ContainsKey(line.Substring(0, colon).Trim()))
                        info[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
            }
            catch (IOException)
            {
            }
            if (!info.ContainsKey("cpu family") || !info.ContainsKey("model") || !info.ContainsKey("stepping") || !info.ContainsKey("flags"))
                return "";
            int family = int.Parse(info["cpu family"]), model = int.Parse(info["model"]), stepping = int.Parse(info["stepping"]);
            uint eax = (uint)(stepping & 0xF | (model & 0xF) << 4 | Math.Min(family, 0xF) << 8 | (model >> 4 & 0xF) << 16 | Math.Max(family - 0xF, 0) << 20);
            string[] flags = info["flags"].Split(' ');
            uint edx = 0;
            for (int bit = 0; bit < EdxFlags.Length; bit++)
                if (EdxFlags[bit].Length > 0 && flags.Contains(EdxFlags[bit]))
                    edx |= 1u << bit;
            return edx.ToString("X8") + eax.ToString("X8");
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        internal ManagementObject(PropertyData processorId)
        {
            Properties = new PropertyDataCollection { { "ProcessorId", processorId } };
        }

        public PropertyDataCollection Properties { get; }
    }

    public class PropertyDataCollection : Dictionary<string, PropertyData>
    {
    }

    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }
}
