using System;
using System.IO;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Respaldo.Tests
{
    /// <summary>
    /// A fresh install folder named by the registry key, as the install step leaves it.
    /// </summary>
    public static class Instalacion
    {
        public static string Nueva()
        {
            string ruta = Path.Combine(Path.GetTempPath(), "seguro-" + Guid.NewGuid().ToString("N")) + "/";
            foreach (string carpeta in new[] { "Data", "Update", "Copia" })
                Directory.CreateDirectory(ruta + carpeta);
            using (RegistryKey clave = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Seguro Informatico"))
                clave.SetValue("InstallPath", ruta);
            return ruta;
        }
    }
}
