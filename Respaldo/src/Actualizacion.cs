using System;
using System.Collections.Generic;
using System.IO;
using Respaldo.Datos;
using Starksoft.Net.Ftp;

namespace Respaldo
{
    /// <summary>
    /// Actualizaciones del programa desde el servidor FTP de actualizaciones de la fila de
    /// configuracion (ServidorActualizaciones como "servidor" o "servidor:puerto",
    /// UsuarioActualizacion, PasswordActualizacion, DirectorioActualizacion, ActivadaActualizacion).
    /// Convención: DirectorioActualizacion tiene una carpeta por versión, con el nombre en el
    /// formato de Global.VERSION (dd.MM.aaaa, p. ej. "23.03.2012"), que contiene los archivos de
    /// esa versión. Hay actualización cuando la carpeta más reciente es posterior a
    /// Global.VERSION; sus archivos se descargan en la carpeta Update de la instalación, de donde
    /// los copia el Actualizador.
    /// </summary>
    public static class Actualizacion
    {
        /// <summary>
        /// ¿Ofrece el servidor una versión más reciente que la instalada? Sin servidor
        /// configurado o activado, o si no se puede consultar, no hay actualización.
        /// </summary>
        public static bool ExisteActualizacion()
        {
            try
            {
                return GetVersionNueva() != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Descarga los archivos de la versión más reciente en InstallPath + "Update".
        /// </summary>
        public static void DescargaActualizacion()
        {
            Global.DescargandoActualizacion = true;
            try
            {
                string version = GetVersionNueva();
                if (version == null) return;

                configuracion configuracion = Configuracion.GetConfiguracion();
                string destino = Global.GetRutaAplicacion() + "Update";
                Directory.CreateDirectory(destino);
                string origen = GetDirectorio(configuracion) + version + "/";

                FtpClient ftp = AbreConexion(configuracion);
                try
                {
                    foreach (string archivo in ftp.GetNameList(origen))
                    {
                        string nombre = Path.GetFileName(archivo);
                        ftp.GetFile(origen + nombre, Path.Combine(destino, nombre));
                    }
                }
                finally
                {
                    ftp.Close();
                }
            }
            finally
            {
                Global.DescargandoActualizacion = false;
            }
        }

        /// <summary>
        /// ¿Se aplica la actualización al cerrar el sistema (columna AlCerrarSistema)?
        /// </summary>
        public static bool ActualizaAlCerrarSistema()
        {
            configuracion configuracion = Configuracion.GetConfiguracion();
            return configuracion != null && (configuracion.AlCerrarSistema ?? false);
        }

        /// <summary>
        /// Nombre de la carpeta de la versión más reciente del servidor si es posterior a
        /// Global.VERSION; null si no la hay o no hay servidor configurado y activado.
        /// </summary>
        private static string GetVersionNueva()
        {
            configuracion configuracion = Configuracion.GetConfiguracion();
            if (configuracion == null || String.IsNullOrEmpty(configuracion.ServidorActualizaciones)
                || (configuracion.ActivadaActualizacion ?? 0) == 0)
                return null;

            DateTime actual = Configuracion.ConvierteVersionEnFecha(Global.VERSION);
            string nueva = null;
            FtpClient ftp = AbreConexion(configuracion);
            try
            {
                foreach (string carpeta in ftp.GetNameList(GetDirectorio(configuracion)))
                {
                    string nombre = Path.GetFileName(carpeta.TrimEnd('/'));
                    DateTime fecha;
                    try
                    {
                        fecha = Configuracion.ConvierteVersionEnFecha(nombre);
                    }
                    catch (FormatException)
                    {
                        // No es la carpeta de una versión.
                        continue;
                    }
                    if (fecha > actual)
                    {
                        actual = fecha;
                        nueva = nombre;
                    }
                }
            }
            finally
            {
                ftp.Close();
            }
            return nueva;
        }

        private static string GetDirectorio(configuracion configuracion)
        {
            string directorio = (configuracion.DirectorioActualizacion ?? "").Trim('/');
            return directorio == "" ? "/" : "/" + directorio + "/";
        }

        private static FtpClient AbreConexion(configuracion configuracion)
        {
            string[] servidor = configuracion.ServidorActualizaciones.Split(':');
            FtpClient ftp = new FtpClient();
            ftp.Host = servidor[0];
            ftp.Port = servidor.Length > 1 ? int.Parse(servidor[1]) : 21;
            ftp.Open(configuracion.UsuarioActualizacion, configuracion.PasswordActualizacion);
            return ftp;
        }
    }
}
