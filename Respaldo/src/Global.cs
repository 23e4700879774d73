using System;
using System.IO;
using System.Security.AccessControl;
using Microsoft.Win32;

namespace Respaldo
{
    /// <summary>
    /// Estado de un respaldo
    /// </summary>
    public enum EstadoRespaldo
    {
        IniciadoProceso,
        ActualizandoDatos,
        Actualizado,
        PorRespaldar,
        Respaldando,
        Respaldado,
        FalloFichero,
        FalloRespaldo,
        TerminadoProceso,
        NadaQueRespaldar,
        SuspendidaPorUsuario,
        BusquedaTerminada,
        // Nombres con los que la ventana principal lee los mismos momentos
        Inicio = IniciadoProceso,
        Buscando = ActualizandoDatos,
        ActualizacionTerminada = Actualizado,
        RespaldoTerminado = TerminadoProceso,
        FalloRespaldoArchivo = FalloFichero,
    }
    /// <summary>
    /// Estado del proceso manual o automático
    /// </summary>
    public enum ProcesoDemoradoEnum
    {
        Iniciado,
        Terminado
    }
    /// <summary>
    /// Tipo de algoritmos de integridad soportados
    /// </summary>
    public enum ChequeoIntegridad 
    {
        Ninguna,
        CRC32,
        MD5,
        SHA1
    }
/// <summary>
/// Tipo de transferencia a realizar con el servidor FTP
/// </summary>
    public enum TipoTransferencia
    {
        /// <summary>
        /// Transferencia en formato ASCII (no recomendado)
        /// </summary>
         Ascii,
        /// <summary>
        /// Transferencia en formato Binario (recomendado)
        /// </summary>
         Binario
    }
    /// <summary>
    /// Modo de conexión con el servidor FTP
    /// </summary>
    public enum ModoTransferencia
    {
        /// <summary>
        /// Modo Activo, genera más tráfico y puede presentar problemas con Firewall.
        /// </summary>
        Activo,
        /// <summary>
        /// Modo Pasivo, el más recomendado.
        /// </summary>
        Pasivo
    }
    /// <summary>
    /// Protocolo de seguridad a utilizar en la conexion con el servidor FTP
    /// </summary>
    public enum ProtocoloSeguridad
    {
        /// <summary>
        /// Ninguna seguridad, los datos saldrán en claro
        /// </summary>
        Ninguno,
        /// <summary>
        /// SSL V2, altamente diseconmedado por su bajo nivel de seguridad
        /// </summary>
        SSLv2,
        /// <summary>
        /// SLL V3, mejor nivel de seguridad pero poco habitual
        /// </summary>
        SSLv3,
        /// <summary>
        /// Transferencia de seguridad TLS 1.0
        /// </summary>
        TLSV1
    }
    /// <summary>
    /// Información de los problemas que pueden surgir en un respaldo
    /// </summary>
    public struct ProblemasRespaldo
    {
        /// <summary>
        /// The fields are static, so every instance of this struct shares a single problem type and
        /// retry period.
        /// </summary>
        private static TipoProblemaRespaldo tipoProblemaRespaldo;
        private static int periodoReintentos;

        public static int PeriodoReintentos
        {
            get { return periodoReintentos;}
            set { periodoReintentos = value;}
    
        }
        public static TipoProblemaRespaldo TipoProblemaRespaldo
        {
            get { return tipoProblemaRespaldo; }
            set { tipoProblemaRespaldo = value;}
        }
    }
    /// <summary>
    /// Enumeración que determina qué tipo de problema se ha producido en un respaldo
    /// </summary>
    public enum TipoProblemaRespaldo
    {
        Ninguno,
        FicheroEnUso,
        DesconexionFTP,
        FicheroMuyGrande,
        FicheroNoExiste
    }
    /// <summary>
    /// Variables globales de la aplicación
    /// </summary>
    static public class Global
    {
        /// <summary>
        /// The version is a compile-time constant, so assemblies referencing it embed its value at
        /// build time.
        /// </summary>
        public const string VERSION = "23.03.2012";
        private static bool esAdministrador;
        private static DateTime ultimoRespaldo;
        private static bool esCorrectaLaLicencia;
        private static bool ejecutandoProceso;
        private static bool descargandoActualizacion;
        /// <summary>
        /// Starts false so the program does not begin in the exit state; the other flags also
        /// default to false.
        /// </summary>
        private static bool salir = false;
        private static bool actualizacionProgramada;
        private static bool falloFichero;
        private static bool envioCorreoProgramado;
        private static bool respaldoProgramado;

        /// <summary>
        /// Última fecha que se realizó un respaldo correcto
        /// </summary>
        public static DateTime UltimoRespaldo
        {
            get { return ultimoRespaldo; }
            set { ultimoRespaldo = value; }
        }
        /// <summary>
        /// ¿Tiene permisos la aplicación?
        /// </summary>
        public static bool EsAdministrador
        {
            get { return esAdministrador; }
            set { esAdministrador = value; }
        }
        /// <summary>
        /// ¿Es válida la licencia?
        /// </summary>
        public static bool EsCorrectaLaLicencia
        {
            get { return esCorrectaLaLicencia; }
            set { esCorrectaLaLicencia = value; }
        }

        /// <summary>
        /// ¿Está en proceso un respaldo?
        /// </summary>
        public static bool EjecutandoProceso
        {
            get { return ejecutandoProceso; }
            set { ejecutandoProceso = value; }
        }
        /// <summary>
        /// ¿Se está descargando una actualización?
        /// </summary>
        public static bool DescargandoActualizacion
        {
            get { return descargandoActualizacion; }
            set { descargandoActualizacion = value; }
        }
        /// <summary>
        /// ¿Saliendo del programa?
        /// </summary>
        public static bool Salir
        {
            get { return Global.salir; }
            set { Global.salir = value;}
        }
        /// <summary>
        /// ¿Está programada una actualizacion?
        /// </summary>
        public static bool ActualizacionProgramada
        {
            get { return actualizacionProgramada; }
            set { actualizacionProgramada = value; }
        }
        /// <summary>
        /// ¿Fallo algún fichero en un respaldo?
        /// </summary>
        public static bool FalloFichero
        {
            get { return falloFichero; }
            set { falloFichero = value;}
        }
        /// <summary>
        /// ¿Está programado el envio de correo?
        /// </summary>
        public static bool EnvioCorreoProgramado
        {
            get { return envioCorreoProgramado; }
            set { envioCorreoProgramado = value; }
        }
        /// <summary>
        /// ¿Está programado un respaldo?
        /// </summary>
        public static bool RespaldoProgramado
        {
            get { return respaldoProgramado; }
            set { respaldoProgramado = value;}
        }
        /// <summary>
        /// Obtiene la ruta de la aplicación en la que se encuentra almacenada en el registro de Windows
        /// </summary>
        /// <returns>Ruta de la aplicación</returns>
        public static string GetRutaAplicacion()
        {


          // Stays null if the key is missing; OpenSubKey returns null in that case instead of
          // throwing.
          RegistryKey ruta = null;
          try
          {   ruta = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Seguro Informatico",
               RegistryKeyPermissionCheck.ReadSubTree);
          }
          catch (System.Security.SecurityException)
          {
              // Registry errors are rethrown as ArgumentException, so callers catch that one type
              // for every failure.
              throw new ArgumentException("El usuario no tiene permiso para leer el Registro de windows");
          }
          catch (System.IO.IOException)
          {
              throw new ArgumentException("La conexión fue eliminada en el Registro, por favor reinstale la aplicación");
          }
          catch (Exception ex)
          {
              // Only the message of the original exception is kept; its type and stack trace are
              // lost.
              throw new ArgumentException("Se ha producido el siguiente error: " + ex.Message);
          }

        // A missing key means the installer did not write it, which usually requires running setup
        // with administrator rights.
        if (ruta == null)
        {
            // La aplicación no se ha instalado correctamente;
            throw new ArgumentException("No se ha instalado la aplicación de Seguro Informatico correctamente, por favor, ejecute la instalación como administrador");
        }
        else
        {
            // Throws NullReferenceException if the key exists but has no InstallPath value.
            String instalacion = ruta.GetValue("InstallPath").ToString();
            
            return instalacion;
        }
        }
        /// <summary>
        /// Establece los permisos sobre la carpeta de datos para que la aplicación tenga todos los permisos necesarios
        /// </summary>
        public static void EstablecePermisos()
        {
            // The path is joined with no separator, so InstallPath must end in a backslash. For
            // example, "C:\App\" gives "C:\App\Data\Respaldo.sdf".
            DirectoryInfo info = new DirectoryInfo(GetRutaAplicacion() + @"Data\Respaldo.sdf");
            // The data file is opened as a DirectoryInfo, so the rule is read and written through
            // directory security APIs.
            DirectorySecurity seguridad = info.GetAccessControl();
            // Grants read, write and append on data and attributes to the "Everyone" account name.
            // The name is not localised and may fail on non-English Windows.
            seguridad.AddAccessRule(new FileSystemAccessRule("Everyone",FileSystemRights.ReadData | FileSystemRights.WriteData | FileSystemRights.AppendData | FileSystemRights.ReadExtendedAttributes | FileSystemRights.WriteExtendedAttributes | FileSystemRights.ReadAttributes | FileSystemRights.WriteAttributes | FileSystemRights.ReadPermissions,AccessControlType.Allow));
            info.SetAccessControl(seguridad);
           
        }
    }
}
