// Plain stand-in for System.Management (WMI, a Windows service). ManagementClass.GetInstances
// answers the hardware classes the licence code reads (Win32_Processor, Win32_BIOS,
// Win32_DiskDrive, Win32_BaseBoard, Win32_VideoController, Win32_NetworkAdapterConfiguration) from
// /sys and /proc; a property that Linux does not expose is null, and any other class has no
// instances.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    /// <summary>
    /// Each object is a fixed name-to-value table built by GetInstances; asking for a name that is
    /// not in it gives null here, whereas WMI throws a ManagementException for a property the class
    /// does not define.
    /// </summary>
    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> propiedades;

        internal ManagementBaseObject(Dictionary<string, object> propiedades)
        {
            this.propiedades = propiedades;
        }

        /// <summary>The property's value, or null when it is unknown here.</summary>
        public object this[string propertyName]
        {
            get
            {
                object valor;
                return propiedades.TryGetValue(propertyName, out valor) ? valor : null;
            }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(Dictionary<string, object> propiedades)
            : base(propiedades)
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objetos;

        internal ManagementObjectCollection(List<ManagementObject> objetos)
        {
            this.objetos = objetos;
        }

        public int Count
        {
            get { return objetos.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return objetos.GetEnumerator();
        }
    }

    public class ManagementClass : ManagementObject
    {
        private readonly string clase;

        public ManagementClass(string path)
            : base(new Dictionary<string, object>())
        {
            clase = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            List<Dictionary<string, object>> instancias = new List<Dictionary<string, object>>();
            // A class not listed falls through with no instance and gives an empty collection,
            // where WMI throws for an unknown class.
            switch (clase)
            {
                case "Win32_Processor":
                    instancias.Add(Procesador());
                    break;
                case "Win32_BIOS":
                    // ReleaseDate holds the bios_date text as sysfs writes it, not the CIM
                    // datetime string that WMI gives.
                    instancias.Add(new Dictionary<string, object>
                    {
                        { "Manufacturer", Dmi("bios_vendor") },
                        { "SMBIOSBIOSVersion", Dmi("bios_version") },
                        { "SerialNumber", Dmi("product_serial") },
                        { "ReleaseDate", Dmi("bios_date") }
                    });
                    break;
                case "Win32_BaseBoard":
                    instancias.Add(new Dictionary<string, object>
                    {
                        { "Manufacturer", Dmi("board_vendor") },
                        { "Product", Dmi("board_name") },
                        { "SerialNumber", Dmi("board_serial") }
                    });
                    break;
                case "Win32_DiskDrive":
                    // Block devices backed by hardware (loop and RAM disks have no "device").
                    foreach (string disco in Carpetas("/sys/block").Where(d => Directory.Exists(Path.Combine(d, "device"))))
                        instancias.Add(new Dictionary<string, object>
                        {
                            { "Model", Lee(Path.Combine(disco, "device/model")) },
                            { "Manufacturer", Lee(Path.Combine(disco, "device/vendor")) }
                        });
                    break;
                case "Win32_VideoController":
                    foreach (string tarjeta in Carpetas("/sys/class/drm").Where(d => Path.GetFileName(d).StartsWith("card") && !Path.GetFileName(d).Contains("-")))
                        instancias.Add(new Dictionary<string, object>
                        {
                            { "Name", Controlador(Path.Combine(tarjeta, "device")) }
                        });
                    break;
                case "Win32_NetworkAdapterConfiguration":
                    // Every interface but loopback; IPEnabled for the ones that are up.
                    foreach (string red in Carpetas("/sys/class/net").Where(d => Path.GetFileName(d) != "lo"))
                    {
                        string mac = Lee(Path.Combine(red, "address"));
                        instancias.Add(new Dictionary<string, object>
                        {
                            { "MACAddress", mac == null ? null : mac.ToUpperInvariant() },
                            { "IPEnabled", Lee(Path.Combine(red, "operstate")) == "up" }
                        });
                    }
                    break;
            }
            return new ManagementObjectCollection(instancias.Select(p => new ManagementObject(p)).ToList());
        }

        /// <summary>The first processor of /proc/cpuinfo; the top clock speed, in MHz, from cpufreq.</summary>
        private static Dictionary<string, object> Procesador()
        {
            Dictionary<string, string> campos = new Dictionary<string, string>();
            string texto = Lee("/proc/cpuinfo") ?? "";
            foreach (string linea in texto.Split('\n'))
            {
                if (linea.Trim() == "")
                    break;
                int separador = linea.IndexOf(':');
                if (separador > 0)
                    campos[linea.Substring(0, separador).Trim()] = linea.Substring(separador + 1).Trim();
            }
            string nombre, fabricante;
            campos.TryGetValue("model name", out nombre);
            campos.TryGetValue("vendor_id", out fabricante);
            uint khz;
            object velocidad = null;
            if (uint.TryParse(Lee("/sys/devices/system/cpu/cpu0/cpufreq/cpuinfo_max_freq"), out khz))
                velocidad = khz / 1000;
            return new Dictionary<string, object>
            {
                { "Name", nombre },
                { "Manufacturer", fabricante },
                { "MaxClockSpeed", velocidad }
            };
        }

        private static string Dmi(string campo)
        {
            return Lee(Path.Combine("/sys/class/dmi/id", campo));
        }

        /// <summary>The file's trimmed text, or null when it is missing, unreadable or empty.</summary>
        private static string Lee(string ruta)
        {
            try
            {
                string texto = File.ReadAllText(ruta).Trim();
                return texto == "" ? null : texto;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>The sub-folders, sorted so the first instance is always the same one.</summary>
        private static IEnumerable<string> Carpetas(string ruta)
        {
            try
            {
                return Directory.GetDirectories(ruta).OrderBy(d => d, StringComparer.Ordinal).ToList();
            }
            catch (Exception)
            {
                return new string[0];
            }
        }

        /// <summary>The DRIVER= value of a device's uevent file, or null.</summary>
        private static string Controlador(string dispositivo)
        {
            string linea = (Lee(Path.Combine(dispositivo, "uevent")) ?? "").Split('\n')
                .FirstOrDefault(l => l.StartsWith("DRIVER="));
            return linea == null ? null : linea.Substring("DRIVER=".Length);
        }
    }
}
