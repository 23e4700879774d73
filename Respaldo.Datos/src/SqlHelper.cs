using System;
using System.Diagnostics;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Data;
using System.IO;

using System.Security;

namespace Respaldo.Datos
{
    public class SqlHelper
    {
        public static string GetCadenaConexion()
        {
            RegistryKey key;
            try {
            // Opens the key read-only under HKLM; a missing key returns null rather than throwing.
            key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Seguro Informatico", false);
            }
            catch (SecurityException)
            {
                EventLog.WriteEntry("Seguro Informatico", "El usuario no tiene permiso para leer el Registro de windows", EventLogEntryType.Error);
                throw new ArgumentException("El usuario no tiene permiso para leer el Registro de windows");
            }
            catch (IOException)
            {
                EventLog.WriteEntry("Seguro Informatico", "La conexión fue eliminada en el Registro, por favor reinstale la aplicación", EventLogEntryType.Error);
                throw new ArgumentException("La conexión fue eliminada en el Registro, por favor reinstale la aplicación");
            }
            catch(Exception ex)
            {
                EventLog.WriteEntry("Seguro Informatico", ex.Message, EventLogEntryType.Error);
                throw new ArgumentException("Se ha producido el siguiente error: " + ex.Message);
            }
            // A null key means the install step that writes the key did not run or ran without
            // admin rights.
            if (key == null)
            {
                EventLog.WriteEntry("Seguro Informatico", "No se ha instalado la aplicación de Seguro Informatico correctamente, por favor, ejecute la instalación como administrador", EventLogEntryType.Error);
                throw new ArgumentException("No se ha instalado la aplicación de Seguro Informatico correctamente, por favor, ejecute la instalación como administrador");
            }
            // InstallPath must end with a path separator, since the data file name is appended
            // directly; e.g. "C:\App\" gives "C:\App\Data\Respaldo.sdf".
            string ruta = key.GetValue("InstallPath").ToString();
            // Metadata names the embedded model resources and the provider is SQLite (EF6); the
            // inner provider string is quoted because it contains semicolons. SQLite opens the file
            // natively, so the data path takes this platform's separator. This SQLite build has no
            // encryption, so the file takes no password.
            return "metadata=res://*/Data.csdl|res://*/Data.ssdl|res://*/Data.msl;provider=System.Data.SQLite.EF6;provider connection string=\"Data Source= " + (ruta
                + @"Data\Respaldo.sdf").Replace('\\', Path.DirectorySeparatorChar) + ";Persist Security Info=True\"";
        }
    }

}
