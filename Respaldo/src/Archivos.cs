/*
 * Scans the folders listed in the directorio table and keeps the fichero table in step with what
 * it finds: each file's name, folder, size and last write time. It then uploads every record not
 * marked "Respaldado" to an FTP server and tracks each record's state as it goes.
 * ActualizaBaseDatos walks each folder recursively and passes the file paths to
 * InsertaActualizacion, which either bulk-inserts them or compares each one with its stored
 * record. RespaldaArchivos reads the pending records, rebuilds each local folder path on the
 * server and uploads the files. Both runs check and set Global.EjecutandoProceso so only one runs
 * at a time, and both report through the Mensajeando and ActualizandoArchivo events; every
 * database call opens and disposes its own RespaldoEntities context, so records read in one call
 * are detached when used in another.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using Respaldo.Datos;
using EnterpriseDT.Net.Ftp;
using System.Linq.Expressions;
using System.Security.Principal;



namespace Respaldo
{
    /// <summary>
    /// Keeps the results of the last scan in its list properties and reuses one MensajeEventArgs
    /// for every message, so callers should subscribe to the events before starting a run.
    /// </summary>
    public class Archivos
    {
        #region Campos
        /// <summary>
        /// Backing delegate for ActualizandoArchivo; it is raised once per file handled, with the
        /// counters in an ArchivoEventArgs.
        /// </summary>
        private ActualizandoArchivoEventHandler actualizandoFichero;
        /// <summary>
        /// Backing delegate for Mensajeando; it receives every status text together with an
        /// EstadoRespaldo value.
        /// </summary>
        private MensajeEventHandler mensajeando;
        private List<Archivo> ficherosPorRespaldar;
        private List<Archivo> ficherosNoRespaldados = null;
        private List<Archivo> ficherosRespaldados = null;
        private List<Archivo> totalFicheros;
        private List<Archivo> ficherosNuevos;
        private List<Archivo> ficherosExistentesModificados;
        #endregion


        /// <summary>
        /// The explicit add and remove store subscribers in the private delegate, which
        /// OnActualizandoArchivo invokes after a null check.
        /// </summary>
        public event ActualizandoArchivoEventHandler ActualizandoArchivo
        {
            add { actualizandoFichero += value; }
            remove { actualizandoFichero -= value; }
        }

        public event MensajeEventHandler Mensajeando
        {
            add { mensajeando += value; }
            remove { mensajeando -= value; }
        }


		#region Propiedades
        public List<Archivo> FicherosNoRespaldados
		{
			get { return ficherosNoRespaldados;}
			set { ficherosNoRespaldados = value;}
		}      

        public List<Archivo> FicherosRespaldados
        {
            get { return ficherosRespaldados; }
            set { ficherosRespaldados = value; }
        }

        public List<Archivo> FicherosPorRespaldar
        {
            get { return ficherosPorRespaldar; }
            set { ficherosPorRespaldar = value; }
        }

        public List<Archivo> TotalFicheros
        {
            get { return totalFicheros; }
            set { totalFicheros = value; }
        }

        /// <summary>
        /// InsertaActualizacion replaces this list, FicherosPorRespaldar and FicherosModificados
        /// with new lists on each call, and it is called once per scanned folder, so after
        /// ActualizaBaseDatos they describe only the last folder.
        /// </summary>
        public List<Archivo> FicherosNuevos
        {
            get { return ficherosNuevos; }
            set { ficherosNuevos = value; }
        }

        public List<Archivo> FicherosModificados
        {
            get { return ficherosExistentesModificados; }
            set { ficherosExistentesModificados = value; }
        }
		#endregion

		#region Private
        /// <summary>
        /// A single instance is shared by all messages and only the fields assigned before each
        /// raise change, so a message that sets only Mensaje still carries the Estado of the
        /// previous one.
        /// </summary>
        MensajeEventArgs mensaje = new MensajeEventArgs();

        /// <summary>
        /// Finds the record by exact file name and folder; SingleOrDefault gives null when nothing
        /// matches and throws if more than one record shares the pair.
        /// </summary>
        private fichero GetRegistro(Archivo archivo) {
            using (RespaldoEntities database = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
                {
                    return (from c in database.fichero
                            where ((c.Nombre == archivo.NombreFichero)
                            && (c.Ruta == archivo.Ruta))
                            select c).SingleOrDefault();
                }
        }

        /// <summary>
        /// Returns whether a record with this name and folder exists and, through fueModificado,
        /// whether its stored date differs; fueModificado is false whenever no record is found.
        /// </summary>
        public bool ExisteRegistro(Archivo archivo, out bool fueModificado)
        {
            using (RespaldoEntities database = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                fichero fichero = (from c in database.fichero
                                   where ((c.Nombre == archivo.NombreFichero)
                                   && (c.Ruta == archivo.Ruta))
                                   select c).SingleOrDefault();

                if (fichero != null)
                {
                    // Dates are compared by their ToString text, so two times that print alike,
                    // such as 10:15:30.2 and 10:15:30.8, count as unchanged; only a difference
                    // visible in that text marks the file as modified.
                    if (archivo.FechaUltimaModificacion.ToString() == fichero.UltimaModificacion.ToString())
                        fueModificado = false;
                    else
                        fueModificado = true;
                    return true;
                }

                fueModificado = false;
                return false;
            }
        }
        #endregion

        #region Public
        /// <summary>
        /// Lo primero que se hace es obtener los directorios a los que se les va a realizar 
        /// </summary>
        public void ActualizaBaseDatos()
        {
            // This is the shared guard: when a scan or an upload is already running, the call
            // returns without sending any message.
            if (Global.EjecutandoProceso) return;
            Global.EjecutandoProceso = true;

            mensaje.Mensaje = "Comenzando la Actualización de la base de datos en la Fecha: " + DateTime.Now.ToString();
            mensaje.Estado = EstadoRespaldo.ActualizandoDatos;
            OnMensajeando(this, mensaje);

            // A null result means the directorio table is empty; every returned path ends in a
            // backslash.
            List<string> directorios = GetDirectorios();
            if (directorios == null)
            {
                mensaje.Mensaje = "No tiene directorios definidos en el sistema";
                mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                Global.EjecutandoProceso = false;
                OnMensajeando(this, mensaje);
            }
            else
            {
                // SearchDirectory fills a fresh list for each folder, so each folder tree is
                // compared and stored on its own.
                List<string> file_list = new List<string>();
                foreach (string directorio in directorios)
                {
                    try
                    {
                        DirectoryInfo dir_info = new DirectoryInfo(directorio);
                        //se llena la lista con todos los ficheros
                        file_list = SearchDirectory(dir_info, new List<string>());
                        bool existenFicherosEnDirectorio;
                        // This is decided per folder before any insert, so a folder with no stored
                        // records takes the bulk path in InsertaActualizacion.
                        if (ExistenFicherosEnDirectorio(directorio)) existenFicherosEnDirectorio = true;
                        else existenFicherosEnDirectorio = false;

                        InsertaActualizacion(file_list, existenFicherosEnDirectorio);
                    }
                    catch (UnauthorizedAccessException)
                    {
                        // Only Mensaje changes here, so this message keeps the previous Estado,
                        // and the loop goes on with the next folder.
                        mensaje.Mensaje = "Existen carpetas a las cuales no tiene acceso, ejecute la aplicacion como administrador o suministre los permisos correspondientes";
                        OnMensajeando(this, mensaje);
                    }
                    catch (System.Threading.ThreadAbortException)
                    {
                        mensaje.Mensaje = "La actualización fue suspendida por el usuario";
                        mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                        OnMensajeando(this, mensaje);
                        Global.EjecutandoProceso = false;
                    }
                    catch (System.Exception ex)
                    {
                        // Any other failure is reported and the loop moves on to the next folder;
                        // the flag cleared here is set false again after the loop anyway.
                        mensaje.Mensaje = ex.Message;
                        mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                        OnMensajeando(this, mensaje);
                        Global.EjecutandoProceso = false;
                    }
                }
                // Clears the guard once all folders are done, whether or not each one succeeded.
                Global.EjecutandoProceso = false;
            }
        }

        /// <summary>
        /// Turns the paths of one folder tree into Archivo objects and syncs them with the fichero
        /// table. New files are inserted and changed files are updated, both with state
        /// PorRespaldar, while unchanged files are left as stored. Records of files deleted from
        /// disk are kept.
        /// </summary>
        private void InsertaActualizacion(List<string> file_list, bool existenFicherosEnDirectorio)
        {
            string[] rutasFicheros = null;
            List<Archivo> todos = new List<Archivo>();
            ArchivoEventArgs args = new ArchivoEventArgs();
            FicherosNuevos = new List<Archivo>();
            FicherosPorRespaldar = new List<Archivo>();
            FicherosModificados = new List<Archivo>();

            rutasFicheros = file_list.ToArray();
            // The args object is shared across the loop: with 10 files, the third pass sets
            // ArchivoActual to 3 and ArchivosRestantes to 7 before the event is raised.
            args.CantidadArchivos = rutasFicheros.Count();
            mensaje.Mensaje = "Obtenidos un total de " + args.CantidadArchivos + " archivos";
            OnMensajeando(this, mensaje);

            int i = 0;
            foreach (var rutaFichero in rutasFicheros)
            {
                i++;
                args.ArchivoActual = i;
                args.ArchivosRestantes = rutasFicheros.Count() - i;

                // Values are read from disk at this point, so a file removed since the scan makes
                // Length throw FileNotFoundException, which reaches the catch in
                // ActualizaBaseDatos.
                FileInfo fileInfo = new FileInfo(rutaFichero);
                Archivo archivo = new Archivo();
                archivo.NombreFichero = fileInfo.Name;
                archivo.FechaUltimaModificacion = fileInfo.LastWriteTime;
                archivo.Tamano = fileInfo.Length;
                archivo.Ruta = fileInfo.DirectoryName;
                todos.Add(archivo);
                
                bool fueModificado = false;

                // When the database holds no records under this directory, the first file triggers
                // a bulk insert of every path in rutasFicheros and the method returns at once, so only
                // that first file is in TotalFicheros and only one progress event comes from this
                // loop.
                if (!existenFicherosEnDirectorio)
                {
                    AdicionaTodos(rutasFicheros);
                    mensaje.Mensaje = "Existen " + rutasFicheros.Count() + " ficheros nuevos y 0 ficheros modificados";
                    OnMensajeando(this, mensaje);
                    TotalFicheros = todos;
                    return;
                }
                else
                {
                    if (ExisteRegistro(archivo, out fueModificado))
                    {
                        if (fueModificado)
                        {
                            FicherosModificados.Add(archivo);
                            // The record takes the new date and size and goes back to
                            // PorRespaldar, so RespaldaArchivos uploads the file again.
                            ModificaRegistro(archivo, EstadoRespaldo.PorRespaldar);
                        }
                    }
                    else
                    {
                        FicherosNuevos.Add(archivo);
                        AdicionaRegistro(archivo, EstadoRespaldo.PorRespaldar);
                    }
                }
                // Raised only for files handled one by one; the bulk path raises its own events
                // inside AdicionaTodos.
                OnActualizandoArchivo(this, args);
            }
            mensaje.Mensaje = "Existen " + FicherosNuevos.Count + " ficheros nuevos y " + FicherosModificados.Count + " ficheros modificados";
            OnMensajeando(this, mensaje);

            TotalFicheros=todos;
        }

        /// <summary>
        /// Fills file_list depth first: the files of subfolders are added before the files of the
        /// folder itself. Listing errors are caught and ignored, so a folder that cannot be read
        /// adds nothing and the scan goes on. The same list instance is passed down and returned.
        /// </summary>
        private List<string> SearchDirectory(DirectoryInfo dir_info, List<string> file_list)
        {
            // Search sub-directories.
            try
            {
                foreach (DirectoryInfo new_dir_info in dir_info.GetDirectories())
                {
                    SearchDirectory(new_dir_info, file_list);
                }
            }
            catch
            {
            }

            // Search files.
            try
            {
               foreach (FileInfo fileinfo in dir_info.GetFiles())
                {
                    file_list.Add(fileinfo.FullName);

                  }
             }
            catch
            {
            }
           finally
            {
            }
            
            return file_list;
        }

        /// <summary>
        /// Returns true when at least one stored record's folder text contains Dir; the result
        /// chooses between a bulk insert and a per-file comparison.
        /// </summary>
        private bool ExistenFicherosEnDirectorio(string Dir)
        {
            using (RespaldoEntities database = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                // Matching is by substring on Ruta, so any stored path that contains this
                // directory text counts, not only paths that start with it. Ruta has no trailing
                // backslash and Dir has one, so one is added to Ruta for the folder's own files.
                return (from c in database.fichero where 
                           (c.Ruta + @"\").Contains(Dir) select c).ToList().Count() > 0;
            }
        }

        /// <summary>
        /// Loads the record again by name and folder and overwrites its state, date and size; it
        /// relies on the record existing, which ExisteRegistro has just confirmed.
        /// </summary>
        private void ModificaRegistro(Archivo archivo, EstadoRespaldo estado)
        {
            using (RespaldoEntities database = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                fichero fichero = (from c in database.fichero
                                   where ((c.Nombre == archivo.NombreFichero)
                                   && (c.Ruta == archivo.Ruta))
                                   select c).SingleOrDefault();

                fichero.Estado = estado.ToString();
                // The new date and size are stored, so the next run sees the file as unchanged.
                fichero.UltimaModificacion = archivo.FechaUltimaModificacion;
                fichero.Tamano = archivo.Tamano;
                database.SaveChanges();
            }
        }

        /// <summary>
        /// Inserts one record with an id from NextID and saves it at once, so the next NextID call
        /// sees it.
        /// </summary>
        private void AdicionaRegistro(Archivo archivo, EstadoRespaldo estado)
        {
            using (RespaldoEntities database = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                fichero tabla = new fichero();

                // NextID reads the saved maximum through its own context: with ids 4 and 9 stored
                // it returns 10.
                tabla.FicheroID = NextID();
                tabla.Nombre = archivo.NombreFichero;
                tabla.UltimaModificacion = archivo.FechaUltimaModificacion;
                tabla.Ruta = archivo.Ruta;
                tabla.Tamano = archivo.Tamano;
                tabla.Estado = estado.ToString();

                database.fichero.AddObject(tabla);
                database.SaveChanges();
            }
        }

        /// <summary>
        /// Inserts a record with state PorRespaldar for every path, using one context for the whole
        /// batch. It raises ActualizandoArchivo for each file, with ArchivoActual counting from 1;
        /// ArchivosRestantes is not set here.
        /// </summary>
        private void AdicionaTodos(String[] ficheros)
        {
            ArchivoEventArgs args = new ArchivoEventArgs();
            args.CantidadArchivos = ficheros.Count();
            using (RespaldoEntities database = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                int i = 0;

                foreach (var rutaFichero in ficheros)
                {
                    i++;
                    args.ArchivoActual = i;

                    FileInfo fileInfo = new FileInfo(rutaFichero);
                    Archivo archivo = new Archivo();
                    archivo.NombreFichero = fileInfo.Name;
                    archivo.FechaUltimaModificacion = fileInfo.LastWriteTime;
                    archivo.Tamano = fileInfo.Length;
                    archivo.Ruta = fileInfo.DirectoryName;


                    fichero tabla = new fichero();

                    tabla.FicheroID = NextID();
                    tabla.Nombre = archivo.NombreFichero;
                    tabla.UltimaModificacion = archivo.FechaUltimaModificacion;
                    tabla.Ruta = archivo.Ruta;
                    tabla.Tamano = archivo.Tamano;
                    tabla.Estado = EstadoRespaldo.PorRespaldar.ToString();

                    database.fichero.AddObject(tabla);
                    OnActualizandoArchivo(this, args);
                    // Saving after each add is what lets NextID, which queries through a separate
                    // context, return a new id each time; without it every record in the batch
                    // would get the same id.
                    database.SaveChanges();
                }
            }
        }
        #endregion

        #region Private
        /// <summary>
        /// Este metodo devuelve la lista de directorios a escanear
        /// </summary>
        /// <returns></returns>
        private List<string> GetDirectorios()
        {
            // Reads each stored folder path and adds a trailing backslash when it is missing, so
            // "D:\Docs" becomes "D:\Docs\"; the substring test in ExistenFicherosEnDirectorio
            // relies on that backslash.
            List<string> directorios = new List<string>();

            using (RespaldoEntities database = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                var d = from p in database.directorio
                        select p;

                // An empty table gives null rather than an empty list, and ActualizaBaseDatos
                // tests for null.
                if (d.Count() < 1)
                    return null;

                foreach (var directorioDb in d)
                {
                    string directorio = directorioDb.Ruta;
                    if (!directorio.EndsWith(@"\"))
                    {
                        directorio = directorioDb.Ruta + @"\";
                    }

                    directorios.Add(directorio);
                }
            }
            return directorios;
        }

        /// <summary>
        /// Returns every record; ToList runs the query before the context is disposed, so the
        /// entities come back detached.
        /// </summary>
        public static List<fichero> GetArchivos()
        {
            using (RespaldoEntities database = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                return database.fichero.ToList();
            }
        }
        #endregion
        #region Invocadores

        /// <summary>
        /// Invokes subscribers only when there are any; the method is public, so callers can also
        /// raise progress themselves.
        /// </summary>
        public void OnActualizandoArchivo(object sender, ArchivoEventArgs args)
        {
            if (actualizandoFichero != null)
            {
                actualizandoFichero(sender, args);
            }
        }

        /// <summary>
        /// The sender argument is ignored and this instance is always passed on.
        /// </summary>
        private void OnMensajeando(object sender, MensajeEventArgs args)
        {
            if (mensajeando != null)
            {
                mensajeando(this, args);
            }
        }
        #endregion

        /// <summary>
        /// The next free id is the largest stored FicheroID plus one, or 1 when the table is empty;
        /// because it reads through its own context, only saved rows count.
        /// </summary>
        private static long NextID() {
            long sigID;
            using (RespaldoEntities database = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                if (database.fichero.Count() > 0)
                    sigID = database.fichero.Max(c => c.FicheroID) + 1;
                else
                    sigID = 1;
            }
            return sigID;
        }

        public void MarcarTodosComoRespaldado() {
            using(RespaldoEntities database = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                // Raw SQL on every row: it sets the state to Respaldado, copies Tamano into
                // TamanoRespaldo and stamps FechaRespaldo with the database server's current time
                // through getdate().
                database.ExecuteStoreCommand("Update fichero set Estado = 'Respaldado', TamanoRespaldo = Tamano, FechaRespaldo = getdate()");                                
            }
        }

        /// <summary>
        /// Changes only Estado, so TamanoRespaldo and FechaRespaldo keep their values; an id with
        /// no record leaves fichero null and the assignment throws NullReferenceException.
        /// </summary>
        public void MarcarArchivoComoRespaldado(long id) {
            using(RespaldoEntities database = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                fichero fichero = (from c in database.fichero where c.FicheroID==id select c).SingleOrDefault();
                fichero.Estado = "Respaldado";
                database.SaveChanges();
            }
        }

        /// <summary>
        /// Writes the same text that EstadoRespaldo.PorRespaldar.ToString() gives elsewhere, so the
        /// next upload picks the record up.
        /// </summary>
        public void MarcarArchivoComoNoRespaldado(long id) {
            using (RespaldoEntities database = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                fichero fichero = (from c in database.fichero where c.FicheroID == id select c).SingleOrDefault();
                fichero.Estado = "PorRespaldar";
                database.SaveChanges();
            }
        }
        /// <summary>
        /// Uploads every record whose Estado is not "Respaldado" to the configured FTP server,
        /// rebuilding each local folder there as /drive/path. Each file is marked Respaldando
        /// before its upload and Respaldado after it, so a record still marked Respaldando means
        /// its upload began but did not finish.
        /// </summary>
        public void RespaldaArchivos()
        {
            if (Global.EjecutandoProceso) return;

            // Unlike ActualizaBaseDatos, this method sets the guard only after the configuration
            // has been found.
            if (Configuracion.GetConfiguracion() == null)
            {
                mensaje.Mensaje = "No tiene definida la configuracion del sistema";
                mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                Global.EjecutandoProceso = false;
                OnMensajeando(this, mensaje);
            }
            else
            {
                Global.EjecutandoProceso = true;
                mensaje.Mensaje = "Ha comenzado el respaldo de la información hacia el ftp Fecha: " + DateTime.Now.ToString();
                mensaje.Estado = EstadoRespaldo.Respaldado;
                OnMensajeando(this, mensaje);
                FTPConnection ftpConnection = new FTPConnection();
                ArchivoEventArgs args = new ArchivoEventArgs();

                //Configracion del ftp
                string usuario = Configuracion.GetConfiguracion().Usuario;
                string clave = Configuracion.GetConfiguracion().Password;
                string servidor = Configuracion.GetConfiguracion().Servidor;

                // Passive mode, binary transfers and port 21 are fixed here; only the server, user
                // and password come from the configuration.
                ftpConnection.ConnectMode = FTPConnectMode.PASV;
                ftpConnection.TransferType = FTPTransferType.BINARY;
                ftpConnection.TransferNotifyInterval = 4096;
                ftpConnection.DeleteOnFailure = false;
                ftpConnection.Protocol = FileTransferProtocol.FTP;
                ftpConnection.Timeout = 100000;
                ftpConnection.EventsEnabled = true;
                ftpConnection.ServerPort = 21;
                ftpConnection.ServerAddress = servidor;
                ftpConnection.UserName = usuario;
                ftpConnection.Password = clave;

                try
                {

                    // If Connect fails, the loop is skipped and control goes straight to the outer
                    // catch blocks.
                    ftpConnection.Connect();
                    mensaje.Mensaje = "Se estableció la conexión con el ftp";
                    OnMensajeando(this, mensaje);
                    List<fichero> archivos = null;
                    // These records come from a context that is already disposed, so they are
                    // detached; CambiaEstado attaches each one to save it.
                    archivos = GetArchivosPorRespaldar();//todos los que estén marcados por respaldar
                    args.CantidadArchivos = archivos.Count();
                    int i = 0;

                    foreach (fichero ficheroDb in archivos)
                    {

                        i++;
                        args.ArchivoActual = i;
                        try
                        {
                            // Only a record left "Respaldando" by an interrupted run resumes its
                            // upload; any other upload replaces the remote copy.
                            if (ficheroDb.Estado == "Respaldando")
                                ftpConnection.ResumeTransfer();
                            // The record is marked before any transfer, so an interruption leaves
                            // it Respaldando for the next run.
                            CambiaEstado(EstadoRespaldo.Respaldando, ficheroDb);
                            string serverDirectory = ftpConnection.ServerDirectory;
                            string rutaArchivoFTP = DevuelveRutaFTP(ficheroDb.Ruta);
                            // Each missing level is created in turn, since the server creates
                            // only one folder at a time.
                            string rutaParcial = "";
                            // For example, Ruta "C:\Datos\Fotos" gives "/C/Datos/Fotos", and the
                            // loop checks "/C", then "/C/Datos", then "/C/Datos/Fotos".
                            foreach (string carpeta in rutaArchivoFTP.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                            {
                                rutaParcial = rutaParcial + "/" + carpeta;
                                if (!ftpConnection.DirectoryExists(rutaParcial))
                                {
                                    ftpConnection.CreateDirectory(rutaParcial);
                                }
                            }
                            mensaje.Mensaje = "Respaldando el fichero " + ficheroDb.Ruta + @"\" + ficheroDb.Nombre;
                            OnMensajeando(this, mensaje);
                            // The local source is the folder, a backslash and the name; the remote
                            // target is the rebuilt folder, a slash and the name.
                            ftpConnection.UploadFile(ficheroDb.Ruta + @"\" + ficheroDb.Nombre, rutaArchivoFTP + @"/" + ficheroDb.Nombre);
                            mensaje.Mensaje = "Se respaldó el fichero " + ficheroDb.Ruta + @"\" + ficheroDb.Nombre;
                            OnMensajeando(this, mensaje);
                            
                            // These two values are saved by the next CambiaEstado, which writes
                            // the whole entity as modified.
                            ficheroDb.TamanoRespaldo = ficheroDb.Tamano;
                            ficheroDb.FechaRespaldo = DateTime.Now;
                            CambiaEstado(EstadoRespaldo.Respaldado, ficheroDb);

                            OnActualizandoArchivo(this, args);
                        }
                        catch (System.Threading.ThreadAbortException)
                        {
                            mensaje.Mensaje = "La actualización fue suspendida por el usuario";
                            mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                            OnMensajeando(this, mensaje);
                            Global.EjecutandoProceso = false;
                        }
                        catch (FTPException exc)
                        {
                            // A file that could not be opened is reported and skipped; its record
                            // stays Respaldando, so the next run tries it again.
                            if (exc.Message.Contains("Failed to open file"))
                            {
                                mensaje.Mensaje = "No se pudo acceder al fichero " + ficheroDb.Ruta+@"\" + ficheroDb.Nombre;
                                mensaje.Estado = EstadoRespaldo.Respaldando;
                                OnMensajeando(this, mensaje);
                                continue;
                            }
                            if (exc.Message.Contains("can't access file"))
                            {
                                mensaje.Mensaje = "No se pudo acceder al fichero " + ficheroDb.Ruta + @"\" + ficheroDb.Nombre;
                                mensaje.Estado = EstadoRespaldo.Respaldando;
                                OnMensajeando(this, mensaje);
                                continue;
                            }
                            // Any other FTP error ends the whole run, and the finally block below
                            // closes the connection.
                            mensaje.Mensaje = "No se puede conectar al servidor ftp, reintente mas tarde o recfifique la conexión";
                            mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                            OnMensajeando(this, mensaje);
                            return;
                        }
                        catch (Exception ex)
                        {
                            // Other errors whose message mentions "Failed to open file" skip the
                            // file the same way; any other error stops the run.
                            if (ex.Message.Contains("Failed to open file"))
                            {
                                mensaje.Mensaje = "No se pudo acceder al fichero " + ficheroDb.Ruta + @"\" + ficheroDb.Nombre;
                                mensaje.Estado = EstadoRespaldo.Respaldando;
                                OnMensajeando(this, mensaje);
                                continue;
                            }
                            mensaje.Mensaje = ex.Message;
                            mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                            OnMensajeando(this, mensaje);
                            return;
                        }
                    }
                    mensaje.Mensaje = "Terminado el respaldo de la información Fecha:" + DateTime.Now.ToString();
                    mensaje.Estado = EstadoRespaldo.Respaldado;
                    OnMensajeando(this, mensaje);
                    Global.EjecutandoProceso = false;
                }
                catch (System.IO.IOException)
                {
                    // Connection failures before or during the loop end up here and finish the run
                    // with FalloRespaldo.
                    mensaje.Mensaje = "Hubo problemas con la conexión al servidor ftp, es necesario rectificar su conexión";
                    mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                    OnMensajeando(this, mensaje);
                }
                catch (System.Net.Sockets.SocketException)
                {
                    mensaje.Mensaje = "Hubo problemas con la conexión al servidor ftp, es necesario rectificar su conexión";
                    mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                    OnMensajeando(this, mensaje);
                }
                catch (System.ArgumentNullException)
                {
                    // An ArgumentNullException is reported to the user as missing configuration
                    // parameters.
                    mensaje.Mensaje = "Faltan parametros que definir en la configuracion";
                    mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                    OnMensajeando(this, mensaje);
                }
                catch (System.Threading.ThreadAbortException)
                {
                    mensaje.Mensaje = "La actualización fue suspendida por el usuario";
                    mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                    OnMensajeando(this, mensaje);
                    Global.EjecutandoProceso = false;
                }
                catch (Exception ex)
                {
                    mensaje.Mensaje = ex.Message;
                    mensaje.Estado = EstadoRespaldo.FalloRespaldo;
                    OnMensajeando(this, mensaje);                    
                }
                finally
                {
                    // The finally block clears the flag and closes the connection on every path out
                    // of the connection block, including the returns inside the loop.
                    Global.EjecutandoProceso = false;
                    ftpConnection.Close();
                }
            }
        }

        /// <summary>
        /// Deletes the record with the given id, using its own context.
        /// </summary>
        public void EliminaRegistro(long ID)
        {
            using (RespaldoEntities database = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                fichero fichero = (from c in database.fichero
                                   where c.FicheroID == ID
                                   select c).SingleOrDefault();
                database.fichero.DeleteObject(fichero);
                database.SaveChanges();
            }
        }

        /// <summary>
        /// Loads every record, marks each one deleted and removes them all with a single
        /// SaveChanges at the end.
        /// </summary>
        public void EliminaTodosLosRegistros()
        {
            using (RespaldoEntities database = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                List<fichero> ficheros = database.fichero.ToList();
                foreach (fichero fichero in ficheros)
                {
                    database.fichero.DeleteObject(fichero);
                }
                database.SaveChanges();
            }
        }

        /// <summary>
        /// Maps a local folder to the server path: the first character is taken as the drive and
        /// the first three characters, as in "C:\", are dropped. "D:\Docs\Fotos" gives
        /// "/D/Docs/Fotos" and a root folder "D:\" gives "/D/". A path shorter than three
        /// characters makes Remove throw ArgumentOutOfRangeException.
        /// </summary>
        private string DevuelveRutaFTP(string rutaLocal)
        {
            string rutaRemota = "";
            string almacen = "";

            almacen = rutaLocal.Remove(1);
            rutaRemota = rutaLocal.Remove(0,3);
            rutaRemota = rutaRemota.Replace(@"\", @"/");
            rutaRemota = "/"+almacen+"/" + rutaRemota;

            return rutaRemota;
        }

        /// <summary>
        /// Gives the same result as DevuelveRutaFTP for the same input.
        /// </summary>
        private string DevuelveRutaLocal(string rutaLocal)
        {
            string rutaRemota = "";
            string almacen = "";

            almacen = rutaLocal.Remove(1);
            rutaRemota = rutaLocal.Remove(0, 3);
            rutaRemota = rutaRemota.Replace(@"\", @"/");
            rutaRemota = "/" + almacen + "/" + rutaRemota;

            return rutaRemota;
        }
        
        /// <summary>
        /// Any state other than "Respaldado", including PorRespaldar and Respaldando, counts as
        /// pending.
        /// </summary>
        private List<fichero> GetArchivosPorRespaldar()
        {
            using (RespaldoEntities database = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                return database.fichero.Where(c => (c.Estado != "Respaldado")).ToList(); 
            }
        }

        /// <summary>
        /// Sets the state on a detached entity, attaches it to a fresh context and marks the whole
        /// object Modified, so every column is written from the entity's current values, not only
        /// Estado. Errors are rethrown and end up in the catch blocks of RespaldaArchivos.
        /// </summary>
        private void CambiaEstado(EstadoRespaldo estado, fichero fichero)
        {
            using (RespaldoEntities database = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                try
                {
                    fichero.Estado = estado.ToString();
                    database.fichero.Attach(fichero);
                    database.ObjectStateManager.ChangeObjectState(fichero, System.Data.Entity.EntityState.Modified);
                    database.SaveChanges();
                }
                catch (Exception exc)
                {
                    throw exc;
                }
            }
        }
    }
}
