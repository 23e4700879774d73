using System;
using System.Collections.Generic;
using System.IO;
using System.Data.Common;
using System.Data;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Starksoft.Net.Ftp;
using System.Threading;
using Respaldo.Datos;
using Respaldo.Licencia;
using Recursos;

namespace Respaldo 
{
    public class Ficheros
    {
        public Ficheros()
        {
            SeleccionaIdioma();
        }

        /// <summary>
        /// One MensajeEventArgs instance is reused for every message. Subscribers receive the same
        /// object, and later assignments change it. The finally block in RespaldaArchivos reads its
        /// last Estado.
        /// </summary>
        private MensajeEventArgs mensaje = new MensajeEventArgs();

        #region Eventos

        public event MensajeEventHandler Mensajeando;
        public event ActualizandoArchivoEventHandler ActualizandoArchivo;
        public event ProcesoTerminadoEventHandler ProcesoTerminado;
        public event ProcesoIniciadoEventHandler ProcesoIniciado;
        public event ProcesoDemoradoEventHandler ProcesoDemorado;
        public event TransfiereArchivoEventHandler TransfiereArchivo;
        public event RespaldandoArchivoEventHandler RespaldandoArchivo;
        public event RespuestaServidorFTPEventHandler RespuestaServidor;
        #endregion

        #region Propiedades Globales

        private List<fichero> ficherosNuevos;
        public List<fichero> FicherosNuevos
        {
            get { return ficherosNuevos; }
            set { ficherosNuevos = value; }
        }

        private List<fichero> ficherosModificados;
        public List<fichero> FicherosModificados
        {
            get { return ficherosModificados; }
            set { ficherosModificados = value; }
        }

        private List<fichero> ficherosEliminados;
        public List<fichero> FicherosEliminados
        {
            get { return ficherosEliminados; }
            set { ficherosEliminados = value; }
        }

        private List<fichero> ficherosNoRespaldados;
        public List<fichero> FicherosNoRespaldados
        {
            get { return ficherosNoRespaldados; }
            set { ficherosNoRespaldados = value; }
        }

        private string directorioRaiz;
        public string DirectorioRaiz
        {
            get { return directorioRaiz; }
            set { directorioRaiz = value; }
        }

        #endregion
        
        private bool EsByteTransferidoReal = false;

        // Directorios cuyo listado falló en la última búsqueda: sus ficheros no se dan por eliminados
        private List<string> directoriosNoLeidos = new List<string>();

        #region Actualiza la BD

        // Actualiza la BD para identificar los archivos nuevos
        // y los archivos modificados
        // Siempre se hace desde el Service
        public void ActualizaBaseDatos()
        {
            // A shared flag keeps a database refresh and a backup run from overlapping. The flag
            // is set only after this check passes and is cleared when the method ends, normally
            // or by an exception.
            if (Global.EjecutandoProceso == true)
                return;
            SeleccionaIdioma();
            Global.EjecutandoProceso = true;
            try
            {
                this.OnProcesoIniciado(this, new EventArgs());
                mensaje.Mensaje = DateTime.Now.ToString() + " " + Recursos.Traduccion.MensajesPrincipales.BuscandoArchivosNuevosModificados;
                mensaje.Estado = EstadoRespaldo.ActualizandoDatos;
                this.OnMensajeando(this, mensaje);

                List<fichero> ficherosDesdeDirectorios;
                List<fichero> ficherosDesdeBaseDatos;

                ficherosDesdeDirectorios = this.GetFicherosDesdeDirectorio();
                ficherosDesdeBaseDatos = this.GetFicherosDesdeBaseDatos();
            
                //Estos se van a adicionar a la BD
                GetFicherosNuevos(ficherosDesdeDirectorios, ficherosDesdeBaseDatos);
                mensaje.Mensaje = DateTime.Now.ToString() + " " + 
                    Recursos.Traduccion.MensajesPrincipales.SeEncontraron + " " + 
                    FicherosNuevos.Count() + " " + Recursos.Traduccion.MensajesPrincipales.ArchivosNuevos;
                this.OnMensajeando(this, mensaje);

                //Estos se van a modificar en la BD y la BD debe 
                //de identificarlos como para respaldar
                GetFicherosModificados(ficherosDesdeDirectorios, ficherosDesdeBaseDatos);
                mensaje.Mensaje = DateTime.Now.ToString() + " " + 
                    Recursos.Traduccion.MensajesPrincipales.SeEncontraron + " " + 
                    FicherosModificados.Count() + " " + Recursos.Traduccion.MensajesPrincipales.ArchivosModificados;
                mensaje.ArchivosNuevos = FicherosNuevos.Count();
                mensaje.ArchivosModificados = FicherosModificados.Count();
                mensaje.Estado = EstadoRespaldo.BusquedaTerminada;
                this.OnMensajeando(this, mensaje);

                if (FicherosNuevos.Count() > 0) 
                {
                    this.AdicionaFicheros(FicherosNuevos);
                }

                if (FicherosModificados.Count() > 0)
                {
                    this.ModificaFicheros(FicherosModificados);
                }
                // Deletions are computed from the same snapshots taken before the inserts. Rows added
                // moments ago are not in ficherosDesdeBaseDatos, so they can never be picked as
                // deleted.
                GetFicherosEliminados(ficherosDesdeDirectorios, ficherosDesdeBaseDatos);
                this.BorraFicherosEliminados(FicherosEliminados);

                mensaje.Mensaje = DateTime.Now.ToString() + " " + Recursos.Traduccion.MensajesPrincipales.RevisionFinalizada;
                mensaje.Estado = EstadoRespaldo.Actualizado;
                this.OnMensajeando(this, mensaje);
                this.OnProcesoTerminado(this, new EventArgs());
            }
            finally
            {
                Global.EjecutandoProceso = false;
            }
        }

        public List<fichero> GetFicherosDesdeDirectorio()
        {
            List<directorio> directorios;
            List<fichero> ficherosDesdeDirectorios = new List<fichero>();

            directorios = Directorio.GetDirectorios();
            directoriosNoLeidos = new List<string>();

            foreach (directorio dir in directorios)
            {
                ficherosDesdeDirectorios.AddRange(GetFicheros(new DirectoryInfo(dir.Ruta), new List<fichero>()));
            }
            return ficherosDesdeDirectorios;
        }

        /// <summary>
        /// file_list is a shared accumulator that the recursion fills in place. Subdirectories are
        /// walked before the files of the current folder. A folder whose listing fails adds nothing
        /// but does not stop its siblings; it is noted in directoriosNoLeidos.
        /// </summary>
        private List<fichero> GetFicheros(DirectoryInfo dir_info, List<fichero> file_list)
        {
            fichero fiche;

            try
            {
                foreach (DirectoryInfo subdir_info in dir_info.GetDirectories())
                {
                    GetFicheros(subdir_info, file_list);
                }
            }
            catch
            {
                // Si hay un error en el directorio, se anota y
                // simplemente continua la ejecución del método
                directoriosNoLeidos.Add(dir_info.FullName);
            }

            try
            {
                foreach (FileInfo file_info in dir_info.GetFiles())
                {
                    fiche = new fichero();
                    fiche.Nombre = file_info.Name;
                    fiche.Ruta = file_info.DirectoryName;
                    fiche.Tamano = file_info.Length;
                    fiche.UltimaModificacion = file_info.LastWriteTime;
                    file_list.Add(fiche);
                }
            }
            // Si hay un error se anota y pasa al próximo directorio
            catch { directoriosNoLeidos.Add(dir_info.FullName); }
            finally { }
            return file_list;
        }

        /// <summary>
        /// Retorna una lista con los ficheros que se encuentran en las tablas de la BD
        /// </summary>
        /// <returns>Una lista con los ficheros</returns>
        public List<fichero> GetFicherosDesdeBaseDatos()
        {
            using (RespaldoEntities db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                // The list is returned after the context is disposed. Its entities are detached,
                // which is why later updates use Attach.
                return db.fichero.ToList<fichero>();
            }
        }

        public List<fichero> GetFicherosNuevos
            (
            List<fichero> ficherosDesdeDirectorios, 
            List<fichero> ficherosDesdeBaseDatos
            )
        {
            FicheroNuevoComparer ficheroNuevoComparer = new FicheroNuevoComparer();
            // Selecciona los ficheros nuevos
            var q = from a in ficherosDesdeDirectorios.Except<fichero>(ficherosDesdeBaseDatos, ficheroNuevoComparer)
                    select a;
            
            FicherosNuevos = new List<fichero>(q);
            return FicherosNuevos;
        }

        /// <summary>
        /// Retorna una lista con los ficheros que se encuentran en la Base de Datos
        /// y que no se encuentran en los directorios de los ficheros.
        /// Esto quiere decir implícitamente que fueron eliminados.
        /// </summary>
        /// <param name="ficherosDesdeDirectorios">Lista de ficheros que se encuentran en los directorios</param>
        /// <param name="ficherosDesdeBaseDatos">Lista de ficheros que se encuentran en la Base de Datos</param>
        /// <returns>Retorna una lista de ficheros</returns>
        public List<fichero> GetFicherosEliminados
            (
            List<fichero> ficherosDesdeDirectorios, 
            List<fichero> ficherosDesdeBaseDatos
            )
        {
            FicheroNuevoComparer ficheroNuevoComparer = new FicheroNuevoComparer();
            // Selecciona los ficheros eliminados, menos los de un directorio que no se pudo leer
            var q = from a in ficherosDesdeBaseDatos.Except<fichero>(ficherosDesdeDirectorios, ficheroNuevoComparer)
                    where !directoriosNoLeidos.Any(d => a.Ruta.StartsWith(d))
                    select a;

            FicherosEliminados = new List<fichero>(q);
            return FicherosEliminados;
        }

        public List<fichero> GetFicherosModificados
            (
            List<fichero> ficherosDesdeDirectorios, 
            List<fichero> ficherosDesdeBaseDatos
            )
        {
            // Selecciona los ficheros modificados
            var q = from d in ficherosDesdeBaseDatos
                    join n in ficherosDesdeDirectorios
                     on (d.Ruta + d.Nombre) equals (n.Ruta + n.Nombre)
                    where d.Tamano.ToString() + d.UltimaModificacion.ToString() != n.Tamano.ToString() + n.UltimaModificacion.ToString()
                    select new fichero()
                    {
                        // The database FicheroID and status fields are kept, so the later Attach
                        // updates the existing row rather than adding a new one. Size and
                        // modification time come from the disk.
                        FicheroID = d.FicheroID,
                        Nombre = d.Nombre,
                        Ruta = d.Ruta,
                        Tamano = n.Tamano,
                        //Antes del service que se usaba modificado alguna vez estaba en tamanoRespaldo no lo cambio para que no haya conflicto
                        //con los que estan respaldados
                        FechaRespaldo = d.FechaRespaldo,
                        TamanoRespaldo = d.TamanoRespaldo,
                        UltimaModificacion = n.UltimaModificacion,
                        Estado = d.Estado,
                        Bansera1 = d.Bansera1,
                        Bandera2 = d.Bandera2
                    };
            FicherosModificados = new List<fichero>(q);
            return FicherosModificados;
        }

        #endregion

        #region Métodos para manipular los ficheros

        /// <summary>
        /// Elimina todos los ficheros que se encuentren en la Base de Datos
        /// </summary>
        public void EliminaTodosLosRegistros()
        {
            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                ArchivoEventArgs archivo = new ArchivoEventArgs();
                int contador = 0;

                var ficheros = respaldoEntities.fichero.ToList<fichero>();

                archivo.CantidadArchivos = ficheros.Count();

                foreach (fichero ficheroEliminar in ficheros)
                {
                    // The post-increment reports 0 for the first file. All deletions are written
                    // by the single SaveChanges below.
                    archivo.ArchivoActual = contador++;

                    respaldoEntities.fichero.DeleteObject(ficheroEliminar);

                    this.OnActualizandoArchivo(this, archivo);
                }
                // Se crea el evento para avisarle al principal que se demorará mucho
                ProcesoDemoradoEventArgs e = new ProcesoDemoradoEventArgs();
                e.Proceso = ProcesoDemoradoEnum.Iniciado;
                this.OnProcesoDemorado(this, e);
                // se realiza 
                respaldoEntities.SaveChanges();
                // Se avisa de que ya terminó
                e.Proceso = ProcesoDemoradoEnum.Terminado;
                this.OnProcesoDemorado(this, e);

                mensaje.Mensaje = DateTime.Now.ToString() + 
                    " " + Recursos.Traduccion.MensajesPrincipales.SeEliminaron + " " + 
                    ficheros.Count() + " " + Recursos.Traduccion.MensajesPrincipales.Archivos;
                mensaje.Estado = EstadoRespaldo.PorRespaldar;
                this.OnMensajeando(this, mensaje);
            }
        }

        /// <summary>
        /// Elimina de la BD el registro seleccionado segun el ID ingresado.
        /// </summary>
        /// <param name="ID">ID correspondiente al fichero a eliminar.</param>
        public void EliminaRegistro(long ID)
        {
            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                fichero fichero = respaldoEntities.fichero.Where(c => c.FicheroID == ID).SingleOrDefault<fichero>();
                respaldoEntities.fichero.DeleteObject(fichero);
                respaldoEntities.SaveChanges();
                return;
            }
        }

        /// <summary>
        /// Elimina todos los ficheros que sean subdirectorios del directorio que fue eliminado de la lista
        /// </summary>
        public void EliminaArchivosDelDirectorio()
        {
            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                // Any row whose Ruta begins with DirectorioRaiz is removed. DirectorioRaiz must be
                // set before this call. When nothing matches, the slow-process events are not
                // raised.
                List<fichero> ficheros = respaldoEntities.fichero.Where(c => c.Ruta.StartsWith(this.DirectorioRaiz)).ToList<fichero>();

                if (ficheros.Count == 0)
                    return;

                foreach (fichero ficheroEliminar in ficheros)
                {
                    respaldoEntities.fichero.DeleteObject(ficheroEliminar);
                }

                ProcesoDemoradoEventArgs e = new ProcesoDemoradoEventArgs();
                e.Proceso = ProcesoDemoradoEnum.Iniciado;
                this.OnProcesoDemorado(this, e);

                respaldoEntities.SaveChanges();

                e.Proceso = ProcesoDemoradoEnum.Terminado;
                this.OnProcesoDemorado(this, e);
            }
        }

        public void AdicionaFicheros(List<fichero> ficheros)
        {
            ArchivoEventArgs archivo = new ArchivoEventArgs();
            // The total count comes from FicherosNuevos, not from the argument, so callers are
            // expected to pass that same list.
            archivo.CantidadArchivos = this.FicherosNuevos.Count();
            
            int posFichero = 1;
            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                long id;

                // IDs are assigned in memory from the maximum ID plus 1 and increase by one per
                // file. If the table is empty, numbering starts at 1. The rows are saved together
                // after the loop.
                id = NextID();

                foreach (fichero ficheroAdicionar in ficheros)
                {
                    ficheroAdicionar.FicheroID = id;
                    //Al inicio se colocarán los respaldados como PorRespaldar
                    ficheroAdicionar.Estado = EstadoRespaldo.PorRespaldar.ToString();
                    id++;
                    respaldoEntities.fichero.AddObject(ficheroAdicionar);
                    archivo.ArchivoActual = posFichero;
                    this.OnActualizandoArchivo(this, archivo);
                    posFichero++;
                }

                ProcesoDemoradoEventArgs e = new ProcesoDemoradoEventArgs();
                e.Proceso = ProcesoDemoradoEnum.Iniciado;
                this.OnProcesoDemorado(this, e);
                respaldoEntities.SaveChanges();
                e.Proceso = ProcesoDemoradoEnum.Terminado;
                this.OnProcesoDemorado(this, e);


                mensaje.Mensaje = DateTime.Now.ToString() + 
                    " " + Recursos.Traduccion.MensajesPrincipales.SeAdicionaron;
                mensaje.Estado = EstadoRespaldo.Actualizado;
                this.OnMensajeando(this, mensaje);
            }
        }

        public void BorraFicherosEliminados(List<fichero> ficheros)
        {
            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                foreach (var fichero in ficheros)
                {
                    // These entities were loaded in a context that was disposed in
                    // GetFicherosDesdeBaseDatos, so each one must be attached to this context
                    // before it can be deleted. With an empty list, SaveChanges has nothing to do.
                    respaldoEntities.fichero.Attach(fichero);
                    respaldoEntities.ObjectStateManager.ChangeObjectState(fichero, System.Data.Entity.EntityState.Modified);
                    respaldoEntities.DeleteObject(fichero);
                }

                respaldoEntities.SaveChanges();
            }
        }

        public void ModificaFicheros(List<fichero> ficheros)
        {
            ArchivoEventArgs archivo = new ArchivoEventArgs();
            // The total count comes from FicherosModificados, not from the argument.
            archivo.CantidadArchivos = this.FicherosModificados.Count();
            // The progress counter starts at 0 here. In AdicionaFicheros it starts at 1.
            int posFichero = 0;

            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                foreach (var fichero in ficheros)
                {
                    fichero.Estado = EstadoRespaldo.PorRespaldar.ToString();
                    respaldoEntities.fichero.Attach(fichero);
                    respaldoEntities.ObjectStateManager.ChangeObjectState(fichero, System.Data.Entity.EntityState.Modified);
                    archivo.ArchivoActual = posFichero;
                    this.OnActualizandoArchivo(this, archivo);
                    posFichero++;
                    // Each file is saved separately. A failure part-way through leaves the files
                    // before it already marked PorRespaldar.
                    respaldoEntities.SaveChanges();
                }
                mensaje.Mensaje = DateTime.Now.ToString() + " " + Recursos.Traduccion.MensajesPrincipales.SeActualizaron;
                mensaje.Estado = EstadoRespaldo.PorRespaldar;
                this.OnMensajeando(this, mensaje);
            }
        }

        private static long NextID()
        {
            long ID;
            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                // For an empty table, Max would fail, so the count check picks 1 instead.
                if (respaldoEntities.fichero.Count() > 0)
                    ID = respaldoEntities.fichero.Max(c => c.FicheroID) + 1;
                else
                    ID = 1;
                return ID;
            }
        }


        #endregion

        #region Métodos para levantar los eventos

        private void OnRespuestaServidor(object sender, FtpResponseEventArgs args)
        {
            if (this.RespuestaServidor != null)
            {
                // Se levanta el evento
                this.RespuestaServidor(sender, args);
            }
        }

        private void OnProcesoTerminado(object sender, EventArgs args)
        {
            if (this.ProcesoTerminado != null)
            {
                // Se levanta el evento
                this.ProcesoTerminado(this, args);
            }
        }

        private void OnProcesoIniciado(object sender, EventArgs args)
        {
            if (this.ProcesoIniciado != null)
            {
                // Se levanta el evento
                this.ProcesoIniciado(this, args);
            }
        }

        private void OnProcesoDemorado(object sender, ProcesoDemoradoEventArgs args)
        {
            if (this.ProcesoDemorado != null)
            {
                // Se levanta el evento
                this.ProcesoDemorado(this, args);
            }
        }

        private void OnMensajeando(object sender, MensajeEventArgs args)
        {
            if (this.Mensajeando != null)
                this.Mensajeando(this, args);
        }

        public void OnTransfiereArchivo(object sender, TransferProgressEventArgs args)
        {
            if (this.TransfiereArchivo != null)
            {
                this.TransfiereArchivo(sender, args);
            }
        }

        public void OnRespaldandoArchivo(object sender, RespaldandoArchivoEventArgs args)
        {
            if (this.RespaldandoArchivo != null)
            {
                this.RespaldandoArchivo(sender, args);
            }
        }

        public void OnActualizandoArchivo(object sender, ArchivoEventArgs args)
        {
            if (this.ActualizandoArchivo != null)
                this.ActualizandoArchivo(sender, args);
        }

        #endregion

        #region Métodos para marcar los ficheros como respaldados

        public void MarcarTodosComoRespaldado()
        {
            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                // A direct SQL statement that skips the entity context. It copies Tamano into
                // TamanoRespaldo for every row and stamps the server time.
                respaldoEntities.ExecuteStoreCommand("Update fichero set Estado = 'Respaldado', TamanoRespaldo = Tamano, FechaRespaldo = getdate()");
            }
        }

        public void MarcarTodosComoNoRespaldado()
        {
            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                // This also stamps FechaRespaldo and copies TamanoRespaldo, even though the rows
                // are being marked as pending.
                respaldoEntities.ExecuteStoreCommand("Update fichero set Estado = 'PorRespaldar', TamanoRespaldo = Tamano, FechaRespaldo = getdate()");
            }
        }

        public void MarcarArchivoComoNoRespaldado(long ID)
        {
            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                fichero fichero = respaldoEntities.fichero.Where<fichero>(c => c.FicheroID == ID).SingleOrDefault<fichero>();
                fichero.Estado = "PorRespaldar";
                respaldoEntities.SaveChanges();
            }
        }

        public void MarcarArchivoComoRespaldado(long ID)
        {
            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                fichero fichero = respaldoEntities.fichero.Where<fichero>(c => c.FicheroID == ID).SingleOrDefault<fichero>();
                fichero.Estado = "Respaldado";
                respaldoEntities.SaveChanges();
            }
        }

        public void MarcarArchivoComoOmitido(long ID)
        {
            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                fichero fichero = respaldoEntities.fichero.Where<fichero>(c => c.FicheroID == ID).SingleOrDefault<fichero>();
                fichero.Estado = "Omitido";
                respaldoEntities.SaveChanges();
            }
        }

        #endregion

        /// <summary>
        /// Resource strings take their language from the current thread. Each public entry point
        /// calls this because the service may run them on a different thread.
        /// </summary>
        private void SeleccionaIdioma()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = Recursos.Traduccion.IdiomaActual.Idioma;
            System.Threading.Thread.CurrentThread.CurrentUICulture = Recursos.Traduccion.IdiomaActual.Idioma;
        }

        #region Respalda Archivos
        // Este método es llamado por el componente que se encarga de los backups
        // Siempre será llamado desde el Service
        public void RespaldaArchivos()
        {
            SeleccionaIdioma();
            long? tamanoTotal = 0;

            // If another process is already running, this returns without touching the flag or
            // raising any event.
            if (Global.EjecutandoProceso == true)
                return;

            // si está instalado pero no configurado el sistema para respaldar
            if ((Configuracion.GetConfiguracion()) == null)
            {
                // No se realiza el respaldo
                mensaje.Mensaje = Recursos.Traduccion.MensajesPrincipales.ErrorConfiguracion;
                mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                Global.EjecutandoProceso = false;
                this.OnMensajeando(this, mensaje);
                // termina la ejecución del método
                return;
            }

            // Abre el proceso para indicar que está abierto
            Global.EjecutandoProceso = true;
            Global.FalloFichero = false;
            mensaje.Mensaje = DateTime.Now.ToString() + " " + Recursos.Traduccion.MensajesPrincipales.ProcesoIniciado;
            mensaje.Estado = EstadoRespaldo.IniciadoProceso;
            this.OnMensajeando(this, mensaje);
            this.OnProcesoIniciado(this, new EventArgs());
            // Los mensajes que siguen al inicio son del respaldo en curso
            mensaje.Estado = EstadoRespaldo.Respaldando;

            EnterpriseDT.Net.Ftp.FTPConnection _conexionFTP = new EnterpriseDT.Net.Ftp.FTPConnection();
            ArchivoEventArgs archivo = new ArchivoEventArgs();
            string usuario = Configuracion.GetConfiguracion().Usuario;
            string password = Configuracion.GetConfiguracion().Password;
            string servidor = Configuracion.GetConfiguracion().Servidor;

            _conexionFTP.ConnectMode = EnterpriseDT.Net.Ftp.FTPConnectMode.ACTIVE;
            _conexionFTP.TransferType = EnterpriseDT.Net.Ftp.FTPTransferType.BINARY;
            _conexionFTP.TransferNotifyInterval = 4096;
            _conexionFTP.DeleteOnFailure = false;
            _conexionFTP.Protocol = EnterpriseDT.Net.Ftp.FileTransferProtocol.FTP;
            _conexionFTP.Timeout = 100000;
            _conexionFTP.EventsEnabled = true;
            _conexionFTP.ServerPort = 21;
            _conexionFTP.ServerAddress = servidor;
            _conexionFTP.UserName = usuario;
            _conexionFTP.Password = password;


            ServidorFTP servidorFTP = new ServidorFTP();
            FtpClient conexionFTP = servidorFTP.GetConexionFTP();
            conexionFTP.ValidateServerCertificate += new EventHandler<ValidateServerCertificateEventArgs>(ftp_ValidateServerCertificate);
            conexionFTP.TransferProgress += new EventHandler<TransferProgressEventArgs>(ftp_TransferProgress);
            conexionFTP.ServerResponse += new EventHandler<Starksoft.Net.Ftp.FtpResponseEventArgs>(ftp_ServerResponse);
            conexionFTP.TransferComplete += new EventHandler<TransferCompleteEventArgs>(ftp_TransferComplete);
            // A value of 0 is passed for the upload speed limit.
            conexionFTP.MaxUploadSpeed = 0;

            List<fichero> ficherosPorRespaldar = this.GetArchivosPorRespaldar();
            archivo.CantidadArchivos = ficherosPorRespaldar.Count();

            // An empty list returns here inside no try, so the failure counter is left unchanged.
            if (ficherosPorRespaldar.Count == 0)
            {
                // Se avisa que todavía falta por respaldar
                mensaje.Mensaje = DateTime.Now.ToString() + " " + Recursos.Traduccion.MensajesPrincipales.NoExistenArchivosPorRespaldar;
                mensaje.Estado = EstadoRespaldo.NadaQueRespaldar;
                this.OnMensajeando(this, mensaje);
                // Se avisa de que ya terminó
                this.OnProcesoTerminado(this, new EventArgs());

                Global.EjecutandoProceso = false;
                return;
            }

            try
            {
                // Conecta al servidor FTP
                // la variable EsByte que se envía al método lo que hace es que mandar a hacer el recalculo de 
                // cada respaldo de archivo incluir su tamaño.  Esto garantiza de que la consulta del licenciamiento
                // todo lo que se busque es correcto y no hayan diferencias al verificarlo.
                this.EsByteTransferidoReal = false;
                conexionFTP.Open(usuario, password);
                long tamanoTotalLimite = 0;

                //Aqui frena si no hay que respaldar nada o si la fecha de la ultima actualización de la licencia no ha variado
                if (!Global.EsCorrectaLaLicencia)
                {
                    // Se avisa que todavía falta por respaldar
                    mensaje.Mensaje = DateTime.Now + " " + Recursos.Traduccion.MensajesPrincipales.ComprobandoEspacio;
                    this.OnMensajeando(this, mensaje);
                    // Se consulta en la BD que se tenga de cuánto dispone para respaldar
                    if (this.EsMayorEspacioOcupadoEnFTP(conexionFTP, 524288000))
                    {
                        throw new ArgumentException(Recursos.Traduccion.MensajesPrincipales.ErrorExedidoTamano);
                    }
                    // El total que ya se ha respaldado en ejecuciones anteriores
                    using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
                        tamanoTotalLimite = respaldoEntities.fichero.Where(c => c.Estado == "Respaldado").Sum(c => c.TamanoRespaldo) ?? 0;
                }
                
                mensaje.Mensaje = DateTime.Now.ToString() + " " + Recursos.Traduccion.MensajesPrincipales.ConexionEstablecida;
                this.OnMensajeando(this, mensaje);

                // Para recorrer los archivos
                int posFichero = 0;
                long? tamano = 0;
                string ultimoPath = "";

                foreach (fichero fichero in ficherosPorRespaldar)
                {
                    this.EsByteTransferidoReal = false;

                    posFichero++;
                    RespaldandoArchivoEventArgs archivoEventArgs = new RespaldandoArchivoEventArgs();
                    archivoEventArgs.CantidadTotalArchivos = ficherosPorRespaldar.Count;
                    archivoEventArgs.ArchivoActual = posFichero;

                    // This line is outside the per-file try, so a file that no longer exists is
                    // given size 0 here; the copy below then reports it missing and skips it.
                    FileInfo file = new FileInfo(fichero.Ruta + "\\" + fichero.Nombre);
                    archivoEventArgs.TamanoArchivo = file.Exists ? file.Length : 0;
                    this.OnRespaldandoArchivo(this, archivoEventArgs);

                    archivo.ArchivoActual = posFichero;
                    mensaje.Mensaje = DateTime.Now + " " + 
                        Recursos.Traduccion.MensajesPrincipales.RespaldandoArchivo + " " + fichero.Ruta + "\\" + fichero.Nombre;
                    this.OnMensajeando(this, mensaje);

                    try
                    {
                        // Convierte la ruta local en una ruta remota de FTP
                        string rutaFTP = DevuelveRutaFTP(fichero.Ruta);

                        // Si la ruta es diferente, vuelve a crear los directorios correspondientes
                        if (rutaFTP != ultimoPath)
                        {
                            ultimoPath = rutaFTP;

                            // Crea el directorio para hacer la copia de seguridad
                            string[] rutas = rutaFTP.Split(new char[]{'/'}, StringSplitOptions.RemoveEmptyEntries);
                            string rutaParcial = "";
                            foreach (string carpeta in rutas)
                            {
                                rutaParcial = rutaParcial + "/" + carpeta;
                                if (!conexionFTP.Exists(rutaParcial))
                                {
                                    // Crea el directorio
                                    try
                                    {
                                        conexionFTP.MakeDirectory(rutaParcial);
                                    }
                                    catch (Exception)
                                    { }
                                }
                            }
                        }

                        // Actualiza el tamaño del archivo que se está modificando
                        // Esto evita que algún archivo se respalde incompleto y que pase la licencia
                        // de 500MB.
                        if (!Global.EsCorrectaLaLicencia)
                        {
                            // Se acumula el tamaño de lo que se va a respaldar
                            tamano = tamano + fichero.Tamano;

                            // toma el valor del total que se ha respaldado y le adiciona el tamaño que se va a respaldar
                            if (Convert.ToInt64(tamanoTotalLimite) + tamano > 524288000)
                            {
                                // Excede el límite de 500MB
                                throw new ArgumentException(Recursos.Traduccion.MensajesPrincipales.ErrorExedidoTamano);
                            }
                        }

                        // Si se ha perdido la conexión, lo conecta de nuevo
                        if (!conexionFTP.IsConnected)
                        {
                            conexionFTP.Open(usuario, password);
                        }

                        // Envía el fichero, debe copiar el fichero a otro directorio
                        string ruta = "";
                        bool filebloqueado = IsFileLocked(fichero.Ruta + "\\" + fichero.Nombre);
                        // A file locked by another process is sent from the copy in the
                        // application's Copia folder.
                        if (filebloqueado == true)
                        {
                            Directorio.CopiaFicheroBloqueado(fichero.Ruta, fichero.Nombre);
                            ruta = Global.GetRutaAplicacion() + "Copia\\" + fichero.Nombre;
                        }
                        else
                        {
                            ruta = fichero.Ruta + "\\" + fichero.Nombre;
                        }

                        Directorio.CopiaFicheroBloqueado(fichero.Ruta, fichero.Nombre);
                        string rutaEliminar = Global.GetRutaAplicacion() + "Copia\\" + fichero.Nombre;


                        // Verifico el estado del archivo, si es igual a Respaldando
                        // verifico si existe el archivo en el servidor y por eso se envía como Resume
                        // de lo contrario se respalda con el Create
                        if (fichero.Estado == "Respaldando")
                        {
                            if (conexionFTP.Exists(rutaFTP + "/" + fichero.Nombre))
                            {
                                // Envía el fichero por el FTP
                                // Envío el byte con un true, si es true es porque recalcula
                                // el tamaño de la variable fichero, lo contrario si fuera false.
                                this.EsByteTransferidoReal = true;

                                // Cambia el estado del fichero a Respaldando
                                CambiaEstado(
                                    EstadoRespaldo.Respaldando,
                                    fichero);

                                conexionFTP.PutFile(ruta, rutaFTP + "/" + fichero.Nombre, FileAction.Resume);
                            }
                            else
                            {
                                this.EsByteTransferidoReal = true;

                                // Cambia el estado del fichero a Respaldando
                                CambiaEstado(
                                    EstadoRespaldo.Respaldando,
                                    fichero);

                                // Si no existe envía un create
                                conexionFTP.PutFile(ruta, rutaFTP + "/" + fichero.Nombre, FileAction.Create);
                            }
                        }
                        else
                        {
                            // Cambia el estado del fichero a Respaldando
                            CambiaEstado(
                                EstadoRespaldo.Respaldando,
                                fichero);
                            // Si no existe envía un create
                            this.EsByteTransferidoReal = true;
                            conexionFTP.PutFile(ruta, rutaFTP + "/" + fichero.Nombre, FileAction.Create);
                        }


                        // The copy in the Copia folder is removed only after PutFile succeeds. A
                        // failed transfer leaves it in place.
                        Directorio.EliminaFichero(rutaEliminar);

                        // Actualizo la variable que contiene el tamaño total incluyendo el nuevo fichero
                        tamanoTotal = tamanoTotal + fichero.Tamano;

                        // Levanta el trigger para que el FO actualice los datos en la BD (fueron la última vez que se respaldó)
                        mensaje.Estado = EstadoRespaldo.Respaldado;
                        mensaje.Mensaje = DateTime.Now + " " + 
                            Recursos.Traduccion.MensajesPrincipales.ArchivoRespaldado + " " +
                            fichero.Ruta + "\\" + fichero.Nombre;
                        this.OnMensajeando(this, mensaje);

                        // These values are only set in memory. The CambiaEstado below attaches the
                        // whole entity as Modified, so they are saved together with the Respaldado
                        // state.
                        fichero.TamanoRespaldo = fichero.Tamano;
                        fichero.FechaRespaldo = DateTime.Now;

                        // Cambia el estado a respaldado en el registro del archivo
                        CambiaEstado(
                            EstadoRespaldo.Respaldado,
                            fichero);

                        // se adiciona si ha cambiado valor al total para respaldar
                        archivo.TamanoRespaldado = tamanoTotal.Value;
                        this.OnActualizandoArchivo(this, archivo);
                    }
                    // Si el usuario aborta el servicio
                    catch (ThreadAbortException)
                    {
                        mensaje.Mensaje = DateTime.Now + " " + 
                            Recursos.Traduccion.MensajesPrincipales.OperacionSuspendida;

                        // Valida si el servicio ha sido parado o salido de la aplicación
                        // si es igual o no, asignará valores en caso de que sea falso 
                        // (detener el servicio desde windows, el cliente en windows, ...etc)
                        if (Global.Salir == true)
                            return;
                        mensaje.Estado = EstadoRespaldo.FalloRespaldo;

                        this.OnMensajeando(this, mensaje);

                        Global.EjecutandoProceso = false;
                        // Se sale del estado de la clase
                        return;
                    }
                    #region ExceptionFTP
                    catch (FtpDataTransferException dtex)
                    {
                        if (dtex.Message.Contains("command unrecognized"))
                        {
                            mensaje.Mensaje = Recursos.Traduccion.MensajesPrincipales.ErrorComandosNoReconocido;
                            mensaje.NombreFichero = fichero.Nombre;
                            mensaje.Estado = EstadoRespaldo.FalloFichero;
                            Global.FalloFichero = true;

                            this.OnMensajeando(this, mensaje);
                            continue;
                        }
                        else if (dtex.Message.Contains("SIZE not allowed in ASCII mode"))
                        {
                            mensaje.Mensaje = Recursos.Traduccion.MensajesPrincipales.ASCIIModeNotAllow;
                            mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                            this.OnMensajeando(this, mensaje);

                            Global.EjecutandoProceso = false;
                        }
                        else
                        {
                            mensaje.Mensaje = dtex.Message;
                            this.OnMensajeando(this, mensaje);
                            Global.EjecutandoProceso = false;
                        }
                        return;
                    }
                    catch (FtpException fex)
                    {
                        if (fex.Message.Contains("Failed to open file"))
                        {
                            mensaje.Mensaje = Recursos.Traduccion.MensajesPrincipales.ErrorNoSePudoAccederArchivo + " " + 
                                fichero.Ruta + "\\" + fichero.Nombre;
                            mensaje.NombreFichero = fichero.Nombre;
                            mensaje.Estado = EstadoRespaldo.FalloFichero;
                            Global.FalloFichero = true;

                            this.OnMensajeando(this, mensaje);
                            continue;
                        }
                        else if (fex.Message.Contains("can't access file"))
                        {
                            mensaje.Mensaje = Recursos.Traduccion.MensajesPrincipales.ErrorNoSePudoAccederArchivo + " " + 
                                fichero.Ruta + "\\" + fichero.Nombre;
                            mensaje.NombreFichero = fichero.Nombre;
                            mensaje.Estado = EstadoRespaldo.FalloFichero;
                            Global.FalloFichero = true;

                            this.OnMensajeando(this, mensaje);
                            continue;
                        }
                        else if (fex.Message.Contains("error creating the directory"))
                        {
                            mensaje.Mensaje = Recursos.Traduccion.MensajesPrincipales.ErrorDirectorioExtenso + " " + fichero.Ruta;
                            mensaje.NombreFichero = fichero.Nombre;
                            mensaje.Estado = EstadoRespaldo.FalloFichero;
                            Global.FalloFichero = true;

                            this.OnMensajeando(this, mensaje);
                            continue;
                        }
                        else
                        {
                            mensaje.Mensaje = DateTime.Now.ToString() + " " + Recursos.Traduccion.MensajesPrincipales.ErrorNoSePuedeConectar;
                            mensaje.Estado = EstadoRespaldo.FalloRespaldo;

                            this.OnMensajeando(this, mensaje);
                            this.OnProcesoTerminado(this, new EventArgs());
                            Global.EjecutandoProceso = false;
                        }
                        return;
                    }
                    catch (IOException ioex)
                    {
                        if (ioex.Message.Contains("Failed to open file"))
                        {
                            mensaje.Mensaje = Recursos.Traduccion.MensajesPrincipales.ErrorNoSePudoAccederArchivo + " " + 
                                fichero.Ruta + "\\" + fichero.Nombre;
                            mensaje.NombreFichero = fichero.Nombre;
                            mensaje.Estado = EstadoRespaldo.FalloFichero;
                            Global.FalloFichero = true;

                            this.OnMensajeando(this, mensaje);
                            continue;
                        }
                        else if (ioex.Message.Contains("The process cannot access the file"))
                        {
                            mensaje.Mensaje = Recursos.Traduccion.MensajesPrincipales.ErrorEstaSiendoUsado + " " + 
                                fichero.Ruta + "\\" + fichero.Nombre;
                            mensaje.NombreFichero = fichero.Nombre;
                            mensaje.Estado = EstadoRespaldo.FalloFichero;
                            Global.FalloFichero = true;

                            this.OnMensajeando(this, mensaje);
                            continue;
                        }
                        else if (ioex.Message.Contains("Could not find file"))
                        {
                            mensaje.Mensaje = Recursos.Traduccion.MensajesPrincipales.ErrorArchivoNoExiste + " " + 
                                fichero.Ruta + "\\" + fichero.Nombre;
                            mensaje.NombreFichero = fichero.Nombre;
                            mensaje.Estado = EstadoRespaldo.FalloFichero;
                            Global.FalloFichero = true;

                            this.OnMensajeando(this, mensaje);
                            continue;
                        }
                        else
                        {
                            mensaje.Mensaje = ioex.Message;
                            mensaje.Estado = EstadoRespaldo.FalloFichero;
                            Global.FalloFichero = true;

                            this.OnMensajeando(this, mensaje);
                        }
                        continue;
                    }
                    #endregion
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains("Failed to open file"))
                        {
                            mensaje.Mensaje = Recursos.Traduccion.MensajesPrincipales.ErrorNoSePudoAccederArchivo + " " + 
                                fichero.Ruta + "\\" + fichero.Nombre;
                            mensaje.NombreFichero = fichero.Nombre;
                            mensaje.Estado = EstadoRespaldo.FalloFichero;
                            Global.FalloFichero = true;

                            this.OnMensajeando(this, mensaje);
                            continue;
                        }
                        else if (ex.Message.Contains("is denied"))
                        {
                            mensaje.Mensaje = Recursos.Traduccion.MensajesPrincipales.ErrorAccesoDenegado + " " + 
                                fichero.Ruta + "\\" + fichero.Nombre;
                            mensaje.NombreFichero = fichero.Nombre;
                            mensaje.Estado = EstadoRespaldo.FalloFichero;
                            Global.FalloFichero = true;

                            this.OnMensajeando(this, mensaje);
                            continue;
                        }
                        else
                        {
                            mensaje.Mensaje = ex.Message;
                            Console.WriteLine(mensaje.Mensaje);
                            Console.ReadLine();
                            mensaje.Estado = EstadoRespaldo.FalloRespaldo;

                            this.OnMensajeando(this, mensaje);
                            // Se avisa de que ya terminó
                            this.OnProcesoTerminado(this, new EventArgs());

                            Global.EjecutandoProceso = false;
                        }
                        return;
                    }
                }

                // Se avisa de que ya terminó
                mensaje.Mensaje = DateTime.Now.ToString() + Recursos.Traduccion.MensajesPrincipales.RespaldoFinalizado;
                mensaje.Estado = EstadoRespaldo.TerminadoProceso;
                this.OnMensajeando(this, mensaje);
                // Normal completion leaves Estado as TerminadoProceso, so the finally block resets
                // the failure counter.
                this.OnProcesoTerminado(this, new EventArgs());
                Global.EjecutandoProceso = false;
            }
            #region ExceptionRespalda
            // No se pudo conectar con el servidor FTP
            catch (IOException )
            {
                mensaje.Mensaje = Recursos.Traduccion.MensajesPrincipales.ErrorNoSePuedeConectar;
                mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                this.OnMensajeando(this, mensaje);
            }
            // No se pudo conectar con el servidor FTP
            catch (System.Net.Sockets.SocketException )
            {
                mensaje.Mensaje = Recursos.Traduccion.MensajesPrincipales.ErrorNoSePuedeConectar;
                mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                this.OnMensajeando(this, mensaje);
            }
            // Faltan los parámetros para conectar con el servidor FTP
            catch (ArgumentNullException)
            {
                mensaje.Mensaje = Recursos.Traduccion.MensajesPrincipales.ErrorParametros;
                mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                this.OnMensajeando(this, mensaje);
            }
            // Error de autenticación, no tiene permisos
            catch (EnterpriseDT.Net.Ftp.FTPAuthenticationException)
            {
                mensaje.Mensaje = Recursos.Traduccion.MensajesPrincipales.ErrorUsuarioSinPermisos;
                mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                this.OnMensajeando(this, mensaje);
            }
            // Excedió la cuota de 500MB
            catch (ArgumentException exmax)
            {
                mensaje.Mensaje = exmax.Message;
                mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                this.OnMensajeando(this, mensaje);
            }
            // Aborta el hilo
            catch (ThreadAbortException )
            {
                Global.EjecutandoProceso = false;
                // Se sale del estado de la clase
                return;
            }
            // Ocurrió un error al conectar con el FTP
            catch (FtpConnectionOpenException )
            {
                mensaje.Mensaje = Recursos.Traduccion.MensajesPrincipales.FtpConnectionOpenException;
                mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                this.OnMensajeando(this, mensaje);
            }
            // Ocurrió un error al conectar con el FTP
            catch (FtpLoginException )
            {
                mensaje.Mensaje = Recursos.Traduccion.MensajesPrincipales.FtpLoginException;
                mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                this.OnMensajeando(this, mensaje);
            }
            catch (Exception ex)
            {
                mensaje.Mensaje = ex.Message;
                mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                this.OnMensajeando(this, mensaje);
            }
            #endregion
            finally
            {
                // Si ocurrió un error enviar al FO
                if (mensaje.Estado == EstadoRespaldo.FalloRespaldo)
                {
                    // marca el fallo obligatoriamente
                    ModificaIntentosRespaldo(1, true);
                }
                else if (mensaje.Estado == EstadoRespaldo.TerminadoProceso)
                    ModificaIntentosRespaldo(0, false);
                // When Global.Salir is set, no end-of-process event is raised. The process flag is
                // cleared regardless.
                if (Global.Salir == false)
                    this.OnProcesoTerminado(this, new EventArgs());
                Global.EjecutandoProceso = false;
                // Se cierra la conexión con el FTP
                conexionFTP.Close();
            }
        }

        /// <summary>
        /// Este método controla el certificado ftp
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ftp_ValidateServerCertificate(
            object sender,
            ValidateServerCertificateEventArgs e)
        {
            X509Certificate2 currentCertificate = e.Certificate;
            X509Chain currentChain = e.Chain;
            SslPolicyErrors currentsslPolicyErrors = e.PolicyErrors;
            // The certificate is accepted only when the chain reports no SSL policy errors.
            e.IsCertificateValid = currentsslPolicyErrors == SslPolicyErrors.None;
        }

        private void ftp_TransferProgress(object sender, TransferProgressEventArgs e)
        {
            // Devuelve un evento que irá para el FO levantandolo
            // en un evento para llenar un control
            this.OnTransfiereArchivo(this, e);
        }

        private void ftp_TransferComplete(object sender, TransferCompleteEventArgs e)
        {

        }

        /// <summary>
        /// Metodo validación sobre el tamaño de los archivos que ya se encuentran en FTP
        /// </summary>
        /// <param name="f"></param>
        /// <param name="tamano"></param>
        /// <returns></returns>
        private bool EsMayorEspacioOcupadoEnFTP(FtpClient f, long tamano)
        {
            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                List<fichero> ficheros = respaldoEntities.fichero
                    .Where(c => c.Estado == "Respaldado").ToList<fichero>();

                // With nothing backed up yet, the quota cannot be exceeded.
                if (ficheros.Count == 0)
                    return false;

                long tT = 0;
                foreach (fichero fichero in ficheros)
                {
                    // The running sum stops as soon as it reaches the limit. The cast throws
                    // InvalidOperationException if a Respaldado row has a null TamanoRespaldo.
                    tT = tT + (long)fichero.TamanoRespaldo;
                    if (tT >= tamano)
                        return true;
                }
            }
            return false;
        }

        private void ftp_ServerResponse(object sender, FtpResponseEventArgs args)
        {
            // Si respondió bien el ID
            if (args.Response.Code == FtpResponseCode.UserLoggedIn)
            {
                mensaje.Mensaje = DateTime.Now + " " + Recursos.Traduccion.MensajesPrincipales.UserLoggedIn;
                this.OnMensajeando(this, mensaje);
            }
            if (args.Response.Code == FtpResponseCode.UserNameOkayButNeedPassword)
            {
                mensaje.Mensaje = DateTime.Now + " " + Recursos.Traduccion.MensajesPrincipales.UserNameOkayButNeedPassword;
                this.OnMensajeando(this, mensaje);
            }
        }

        /// <summary>
        /// Devuelve una lista con los archivos por respaldar
        /// </summary>
        /// <returns></returns>
        private List<fichero> GetArchivosPorRespaldar()
        {
            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                // Everything that is neither Respaldado nor Omitido is selected, including rows
                // left as Respaldando by an interrupted run.
                return respaldoEntities.fichero
                    .Where(c => c.Estado != "Respaldado" &&
                        c.Estado != "Omitido")
                    .ToList<fichero>();
            }
        }

        /// <summary>
        /// Cambia el estado del respaldo del fichero al estado indicado
        /// </summary>
        private void CambiaEstado(EstadoRespaldo estado, fichero fichero)
        {
            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                try
                {
                    // Actualiza
                    fichero.Estado = estado.ToString();

                    // The entity comes from a context that has already been disposed, so it must
                    // be attached before the state change is saved. Marking the whole entity
                    // Modified writes every column, including TamanoRespaldo and FechaRespaldo set
                    // by the caller.
                    respaldoEntities.fichero.Attach(fichero);
                    respaldoEntities.ObjectStateManager.ChangeObjectState(fichero, System.Data.Entity.EntityState.Modified);
                    respaldoEntities.SaveChanges();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        // Modifica los intentos del usuario para respaldar
        private void ModificaIntentosRespaldo(int cantidad, bool incrementa)
        {
            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                configuracion configuraciones = new configuracion();
                configuraciones = respaldoEntities.configuracion.FirstOrDefault();
                // Without a configuration row, there is no counter to update and no mail is sent.
                if (configuraciones == null)
                    return;

                // Se envia llamar al proceso para enviar el correo
                int intConfiguracionCorreo = AvisosCorreo.GetIntentosFallidosParaEnviarCorreo();
                
                int intentos = configuraciones.VecesIntentos ?? 0;
                intentos = intentos + cantidad;

                AvisosCorreo envioCorreo;
                // The counter already includes this failure. With a threshold of 3, failures store
                // 1, 2 and 3; the fourth gives 4 > 3, which sends the mail and resets the counter
                // to 0. A threshold of 0 never sends mail, so the counter just keeps growing. A
                // call with incrementa false always resets the counter, whatever cantidad is.
                if (intentos > intConfiguracionCorreo && intConfiguracionCorreo != 0 && incrementa == true)
                {
                    // Invoca el proceso para notificar por medio de correo
                    // condicionado a que siempre sea mayor que 0.
                    envioCorreo = new AvisosCorreo();
                    envioCorreo.EnviaCorreo();
                    // Se reinicia los mensajes 
                    configuraciones.VecesIntentos = 0;
                }
                else
                {
                    if (incrementa == false)
                        configuraciones.VecesIntentos = 0;
                    else
                        configuraciones.VecesIntentos = intentos;
                }
                    
                respaldoEntities.SaveChanges();
            }
        }

        /// <summary>
        /// Convierte la ruta Windows en una ruta FTP
        /// C:\\ será /C/
        /// D:\\ será /D/
        /// Reemplaza los "\\" por "/" 
        /// Coloca un "/" al inico de toda la cadena
        /// </summary>
        /// <param name="rutaLocal">Ruta windows</param>
        /// <returns>Retorna la ruta FTP</returns>
        private string DevuelveRutaFTP(string rutaLocal)
        {
            string path,
                    letraUnidad;
            // Una ruta sin letra de unidad ("/home/ana/docs") conserva sus carpetas en el servidor
            if (rutaLocal.StartsWith("/"))
                return rutaLocal;
            // A drive-letter path of at least three characters, such as "C:\Datos\Fotos".
            // Remove(1) keeps the letter "C", and Remove(0, 3) drops "C:\", leaving "Datos\Fotos".
            // The result is "/C/Datos/Fotos". A drive root "C:\" yields "/C/". A string shorter
            // than three characters throws ArgumentOutOfRangeException.
            letraUnidad = rutaLocal.Remove(1);
            path = rutaLocal.Remove(0, 3);
            path = path.Replace("\\", "/");
            path = "/" + letraUnidad + "/" + path;
            return path;
        }

        /// <summary>
        /// Obtiene todos los ficheros de la base de datos listos para visualizar en un datagridview
        /// </summary>
        /// <returns>Retorna una lista con los ficheros</returns>
        public static List<fichero> GetArchivos()
        {
            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                return respaldoEntities.fichero.ToList<fichero>();
            }
        }
        
        /// <summary>
        /// Ver si el archivo esta bloqueado
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        protected virtual bool IsFileLocked(string fileName)
        {
            FileInfo file = new FileInfo(fileName);
            FileStream stream = null;
            try
            {
                // Si no se puede abrir en exclusiva, el archivo está bloqueado
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (Exception)
            {
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
            return false;
        }
        
        /// <summary>
        /// Obtiene los archivos no respaldados
        /// </summary>
        /// <returns></returns>
        public static List<fichero> GetArchivosNoRespaldados(out bool ExistenNoRespaldados)
        {
            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                // Unlike GetArchivosPorRespaldar, this list also includes Omitido rows.
                List<fichero> ficheros = respaldoEntities.fichero
                    .Where(c => c.Estado != "Respaldado").ToList<fichero>();
                if (ficheros.Count > 0)
                    ExistenNoRespaldados = true;
                else
                    ExistenNoRespaldados = false;
                return ficheros;
            }
        }
        #endregion
    }
}
