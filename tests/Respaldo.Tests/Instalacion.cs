using System;
using System.Data.SQLite;
using System.IO;
using Microsoft.Win32;
using Xunit;

// The database and the registry key are shared by every test: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Respaldo.Tests
{
    /// <summary>
    /// A fresh install as the start step leaves it: Data/Respaldo.sdf made from Respaldo.sql,
    /// the Update and Copia folders, and HKLM\SOFTWARE\Seguro Informatico InstallPath.
    /// </summary>
    public static class Instalacion
    {
        public static string Nueva()
        {
            string ruta = Path.Combine(Path.GetTempPath(), "SeguroInformatico-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(ruta + "Data");
            Directory.CreateDirectory(ruta + "Update");
            Directory.CreateDirectory(ruta + "Copia");
            string esquema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Respaldo.sql"));
            using (var conexion = new SQLiteConnection("Data Source=" + ruta + "Data/Respaldo.sdf"))
            {
                conexion.Open();
                using (var comando = new SQLiteCommand(esquema, conexion))
                {
                    comando.ExecuteNonQuery();
                }
            }
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Seguro Informatico"))
            {
                key.SetValue("InstallPath", ruta);
            }
            return ruta;
        }
    }
}
