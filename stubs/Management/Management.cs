// Stand-in for WMI (System.Management): Mono's System.Management throws NotImplementedException.
// It answers only the query DRAVIZA makes, Win32_Processor's ProcessorId, and reads it from this
// machine's /proc/cpuinfo the way WMI builds it from CPUID leaf 1: the feature bits (EDX) in
// eight hex digits, then the processor signature (EAX) in eight more.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        // CPUID leaf 1 EDX bits, in order from bit 0, as /proc/cpuinfo names them ("" is reserved).
        private static readonly string[] EdxFlags =
        {
            "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep",
            "mtrr", "pge", "mca", "cmov", "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx",
            "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe"
        };

        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            // Any other class throws NotSupportedException in this stub, unlike WMI, which answers
            // a query for any class it knows.
            if (queryString.IndexOf("Win32_Processor", StringComparison.OrdinalIgnoreCase) < 0)
            {
                throw new NotSupportedException("Only Win32_Processor is answered here: " + queryString);
            }
            List<ManagementObject> processors = new List<ManagementObject>();
            HashSet<string> physicalIds = new HashSet<string>();
            Dictionary<string, string> fields = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines("/proc/cpuinfo"))
            {
                int colon = line.IndexOf(':');
                if (colon > 0)
                {
                    fields[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
                else if (fields.Count > 0)
                {
                    // One WMI instance for each physical package, not for each logical core.
                    string physicalId;
                    fields.TryGetValue("physical id", out physicalId);
                    if (physicalIds.Add(physicalId ?? ""))
                    {
                        processors.Add(new ManagementObject("ProcessorId", ProcessorId(fields)));
                    }
                    fields = new Dictionary<string, string>();
                }
            }
            return new ManagementObjectCollection(processors);
        }

        private static string ProcessorId(Dictionary<string, string> fields)
        {
            int family = Number(fields, "cpu family");
            int model = Number(fields, "model");
            uint eax = (uint)(Number(fields, "stepping") & 0xF)
                | (uint)(model & 0xF) << 4
                | (uint)(Math.Min(family, 0xF)) << 8
                | (uint)((model >> 4) & 0xF) << 16
                | (uint)(Math.Max(family - 0xF, 0) & 0xFF) << 20;
            uint edx = 0;
            string flags;
            if (fields.TryGetValue("flags", out flags))
            {
                List<string> present = new List<string>(flags.Split(' '));
                for (int bit = 0; bit < EdxFlags.Length; bit++)
                {
                    if (EdxFlags[bit] != "" && present.Contains(EdxFlags[bit]))
                    {
                        edx |= 1u << bit;
                    }
                }
            }
            return edx.ToString("X8") + eax.ToString("X8");
        }

        private static int Number(Dictionary<string, string> fields, string name)
        {
            string text;
            int value;
            return fields.TryGetValue(name, out text) && int.TryParse(text, out value) ? value : 0;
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
        private readonly string propertyName;
        private readonly object value;

        internal ManagementObject(string propertyName, object value)
        {
            this.propertyName = propertyName;
            this.value = value;
        }

        public object this[string name]
        {
            get
            {
                // Any other name throws NotSupportedException here; WMI throws ManagementException
                // for a property the object lacks.
                if (name != propertyName)
                {
                    throw new NotSupportedException("Only " + propertyName + " is answered here: " + name);
                }
                return value;
            }
        }
    }
}
