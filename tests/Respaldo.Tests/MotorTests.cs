/*
 * Runs the backup engine end to end in the demo state. Files written to a watched folder are
 * registered through Directorio and scanned into fichero rows by Ficheros.ActualizaBaseDatos.
 * RespaldaArchivos then sends them to a pyftpdlib server that the ServidorFtp fixture starts once
 * for the class. Each test gets a fresh install, a watched folder with a subfolder, es-MX messages
 * and the licence flag off. The engine's Mensajeando events are recorded in order in estados and
 * mensajes, and assertions read these together with the rows and the files on the server.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Recursos.Traduccion;
using Respaldo.Datos;
using Xunit;

namespace Respaldo.Tests
{
    /// <summary>The FTP server the backup runs send to (pyftpdlib), one for the class.</summary>
    public sealed class ServidorFtp : IDisposable
    {
        /// <summary>
        /// Fixed local port, user and password. GuardaServidor and PruebaConexion use the same
        /// values, so a login with any other password is refused.
        /// </summary>
        public const int Puerto = 2131;
        public const string Usuario = "respaldo";
        public const string Clave = "secreto";
        /// <summary>
        /// The root is unique per fixture; it is created before the server starts and deleted after
        /// the server stops.
        /// </summary>
        public readonly string Raiz = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"));
        private readonly ServidorLocal servidor;

        public ServidorFtp()
        {
            Directory.CreateDirectory(Raiz);
            servidor = new ServidorLocal(Puerto, "-m pyftpdlib -i 127.0.0.1 -p " + Puerto + " -w -u " + Usuario + " -P " + Clave + " -d " + Raiz);
        }

        public void Dispose()
        {
            servidor.Dispose();
            // Deletes the whole tree, including the files uploaded by every test in the class.
            Directory.Delete(Raiz, true);
        }
    }

    /// <summary>
    /// The backup engine: watched folders, the scan, file states and the FTP backup run, in the
    /// demo state (no licence).
    /// </summary>
    public class MotorTests : IClassFixture<ServidorFtp>
    {
        private readonly ServidorFtp ftp;
        private readonly string instalacion;
        private readonly string vigilado;
        /// <summary>
        /// xUnit builds a new instance for each test, so these lists start empty every time.
        /// </summary>
        private readonly List<EstadoRespaldo> estados = new List<EstadoRespaldo>();
        private readonly List<string> mensajes = new List<string>();

        public MotorTests(ServidorFtp ftp)
        {
            this.ftp = ftp;
            // Messages are compared with their Spanish resource text.
            IdiomaActual.Idioma = new CultureInfo("es-MX");
            Global.EsCorrectaLaLicencia = false;
            instalacion = Instalacion.Nueva();
            // The watched folder is the install path with "Vigilado" appended. A "sub" folder is
            // created inside it so scans cover a nested folder.
            vigilado = instalacion + "Vigilado";
            Directory.CreateDirectory(Path.Combine(vigilado, "sub"));
        }

        private Ficheros NuevoMotor()
        {
            Ficheros ficheros = new Ficheros();
            // Records every message's state and text in the order they are raised.
            ficheros.Mensajeando += (s, e) => { estados.Add(e.Estado); mensajes.Add(e.Mensaje); };
            return ficheros;
        }

        private static void Escribe(string ruta, string texto)
        {
            File.WriteAllText(ruta, texto);
        }

        private static fichero Fila(string nombre)
        {
            // Fails unless exactly one row has that name.
            return Ficheros.GetArchivos().Single(f => f.Nombre == nombre);
        }

        /// <summary>Two files in the watched folder, scanned into the list.</summary>
        private Ficheros Escaneado()
        {
            // a.txt is 5 bytes ("uno" plus CRLF) and b.bin in sub is 9 bytes. Later size checks
            // and the byte count of the run rely on these sizes.
            Escribe(Path.Combine(vigilado, "a.txt"), "uno\r\n");
            Escribe(Path.Combine(vigilado, "sub", "b.bin"), "dos dos\r\n");
            Directorio.AdicionaDirectorio(vigilado);
            Ficheros ficheros = NuevoMotor();
            // Registers both files; the returned engine already carries the message recorder.
            ficheros.ActualizaBaseDatos();
            return ficheros;
        }

        private static void GuardaServidor(string clave)
        {
            // Stores the FTP settings that RespaldaArchivos reads; only the password varies
            // between tests.
            new ServidorFTP
            {
                Servidor = "127.0.0.1", Usuario = ServidorFtp.Usuario, Password = clave, Puerto = ServidorFtp.Puerto.ToString(),
                ModoTransferencia = 1, TipoTransferencia = 2, ProtocoloSeguridad = 0, ChequeoIntegridad = 0
            }.GuardaConfiguracion();
        }

        private static int? VecesIntentos()
        {
            return Configuracion.GetConfiguracion().VecesIntentos;
        }

        private static void PonVecesIntentos(int veces)
        {
            // Sets the failure counter directly on the first configuracion row.
            using (RespaldoEntities db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                db.configuracion.First().VecesIntentos = veces;
                db.SaveChanges();
            }
        }

        [Fact]
        public void AdicionaYEliminaDirectoriosVigilados()
        {
            string otro = instalacion + "Otro";
            Directory.CreateDirectory(otro);
            // ExisteDirectorio looks at the disk and ExisteRegistro at the stored list; the folder
            // exists before it is registered.
            Assert.True(Directorio.ExisteDirectorio(vigilado));
            Assert.False(Directorio.ExisteDirectorio(instalacion + "NoExiste"));
            Assert.False(Directorio.ExisteRegistro(vigilado));

            Directorio.AdicionaDirectorio(vigilado);
            Directorio.AdicionaDirectorio(otro);

            Assert.True(Directorio.ExisteRegistro(vigilado));
            List<directorio> directorios = Directorio.GetDirectorios();
            Assert.Equal(new[] { vigilado, otro }, directorios.OrderBy(d => d.DirectorioID).Select(d => d.Ruta));
            // Each registered folder gets its own ID.
            Assert.Equal(2, directorios.Select(d => d.DirectorioID).Distinct().Count());

            // Removal is by ID, and the other folder stays.
            Directorio.EliminaDirectorio(directorios.Single(d => d.Ruta == vigilado).DirectorioID);

            Assert.False(Directorio.ExisteRegistro(vigilado));
            Assert.Equal(new[] { otro }, Directorio.GetDirectorios().Select(d => d.Ruta));
        }

        [Fact]
        public void ActualizaLaListaConNuevosModificadosYEliminados()
        {
            Ficheros ficheros = Escaneado();

            Assert.Equal(new[] { "PorRespaldar", "PorRespaldar" }, Ficheros.GetArchivos().Select(f => f.Estado));
            Assert.Equal(5, Fila("a.txt").Tamano);
            Assert.Equal(Path.Combine(vigilado, "sub"), Fila("b.bin").Ruta);
            // The tray reads the start, the end of the search (with the counts) and the end.
            Assert.Equal(EstadoRespaldo.Buscando, estados.First());
            Assert.Contains(EstadoRespaldo.BusquedaTerminada, estados);
            Assert.Equal(EstadoRespaldo.ActualizacionTerminada, estados.Last());

            // Marks both files as backed up, so the next scan must tell changes from the stored
            // state.
            ficheros.MarcarTodosComoRespaldado();
            Escribe(Path.Combine(vigilado, "a.txt"), "uno modificado\r\n");
            // A write time later than the stored one marks a.txt as modified.
            File.SetLastWriteTime(Path.Combine(vigilado, "a.txt"), DateTime.Now.AddMinutes(1));
            File.Delete(Path.Combine(vigilado, "sub", "b.bin"));
            Escribe(Path.Combine(vigilado, "c.txt"), "tres");
            int nuevos = -1;
            // This handler is added after the first scan, so it only sees the second scan's
            // BusquedaTerminada.
            ficheros.Mensajeando += (s, e) => { if (e.Estado == EstadoRespaldo.BusquedaTerminada) nuevos = e.ArchivosNuevos; };

            ficheros.ActualizaBaseDatos();

            // Only c.txt is new; a.txt counts as modified, not new.
            Assert.Equal(1, nuevos);
            // The deleted b.bin loses its row.
            Assert.Equal(new[] { "a.txt", "c.txt" }, Ficheros.GetArchivos().Select(f => f.Nombre).OrderBy(n => n));
            Assert.Equal("PorRespaldar", Fila("a.txt").Estado);
            // "uno modificado" plus CRLF is 16 bytes; the row holds the new size and is pending
            // again.
            Assert.Equal(16, Fila("a.txt").Tamano);
            Assert.Equal("PorRespaldar", Fila("c.txt").Estado);
            Assert.False(Global.EjecutandoProceso);
        }

        [Fact]
        public void UnDirectorioQueNoSePuedeLeerConservaSusArchivosYUnErrorLiberaElProceso()
        {
            Ficheros ficheros = Escaneado();
            // The folder is away for a while, as an unplugged drive: its files are not deleted.
            Directory.Move(vigilado, vigilado + "-fuera");
            try
            {
                // With the folder gone, the scan keeps both of its rows.
                ficheros.ActualizaBaseDatos();
                Assert.Equal(new[] { "a.txt", "b.bin" }, Ficheros.GetArchivos().Select(f => f.Nombre).OrderBy(n => n));
            }
            finally
            {
                // The folder is moved back in finally, so the later steps find it.
                Directory.Move(vigilado + "-fuera", vigilado);
            }

            // A folder row without a path fails the refresh; later runs are not refused.
            using (RespaldoEntities db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                // Createdirectorio(50) sets only the ID, so the row has no path.
                db.directorio.AddObject(directorio.Createdirectorio(50));
                db.SaveChanges();
            }
            // ThrowsAny accepts ArgumentException or any subclass of it.
            Assert.ThrowsAny<ArgumentException>(() => ficheros.ActualizaBaseDatos());
            // The running flag is false even after the exception, so the next run is not refused.
            Assert.False(Global.EjecutandoProceso);
        }

        /// <summary>The other engine of the first version, Archivos, on a folder without subfolders.</summary>
        [Fact]
        public void ArchivosNoRepiteLoYaRegistradoYGuardaLoModificado()
        {
            string plano = Directory.CreateDirectory(instalacion + "Plano").FullName;
            Escribe(Path.Combine(plano, "a.txt"), "uno");
            Directorio.AdicionaDirectorio(plano);
            Archivos archivos = new Archivos();

            archivos.ActualizaBaseDatos();
            // A second run over unchanged files adds no duplicate row.
            archivos.ActualizaBaseDatos();
            Assert.Single(Ficheros.GetArchivos());

            Escribe(Path.Combine(plano, "a.txt"), "uno modificado");
            File.SetLastWriteTime(Path.Combine(plano, "a.txt"), DateTime.Now.AddMinutes(1));
            archivos.ActualizaBaseDatos();
            // Only the file changed since the last run is listed, and its row now holds 14 bytes,
            // the length of "uno modificado".
            Assert.Single(archivos.FicherosModificados);
            Assert.Equal(14, Fila("a.txt").Tamano);
            archivos.ActualizaBaseDatos();
            // The list holds only the latest run's changes, so a run with no changes empties it.
            Assert.Empty(archivos.FicherosModificados);
        }

        [Fact]
        public void MarcaLosEstadosDeLosArchivos()
        {
            Ficheros ficheros = Escaneado();
            // The IDs are taken before any state changes, for the per-file calls below.
            long a = Fila("a.txt").FicheroID, b = Fila("b.bin").FicheroID;
            bool existen;

            ficheros.MarcarTodosComoRespaldado();
            // Marking all as backed up copies Tamano into TamanoRespaldo and stamps FechaRespaldo
            // on every row.
            Assert.All(Ficheros.GetArchivos(), f => { Assert.Equal("Respaldado", f.Estado); Assert.Equal(f.Tamano, f.TamanoRespaldo); Assert.NotNull(f.FechaRespaldo); });
            // With nothing pending, the list is empty and the out flag is false.
            Assert.Empty(Ficheros.GetArchivosNoRespaldados(out existen));
            Assert.False(existen);

            ficheros.MarcarTodosComoNoRespaldado();
            Assert.All(Ficheros.GetArchivos(), f => Assert.Equal("PorRespaldar", f.Estado));

            ficheros.MarcarArchivoComoRespaldado(a);
            Assert.Equal("Respaldado", Fila("a.txt").Estado);
            ficheros.MarcarArchivoComoOmitido(b);
            Assert.Equal("Omitido", Fila("b.bin").Estado);
            // Skipped files still count as not backed up.
            Assert.Equal(new[] { b }, Ficheros.GetArchivosNoRespaldados(out existen).Select(f => f.FicheroID));
            Assert.True(existen);
            // A backed-up file can be returned to pending.
            ficheros.MarcarArchivoComoNoRespaldado(a);
            Assert.Equal("PorRespaldar", Fila("a.txt").Estado);
        }

        [Fact]
        public void EliminaRegistrosUnoLosDeUnDirectorioYTodos()
        {
            Ficheros ficheros = Escaneado();
            Escribe(Path.Combine(vigilado, "sub", "c.txt"), "tres");
            Escribe(Path.Combine(vigilado, "d.txt"), "cuatro");
            // The second scan adds c.txt in sub and d.txt at the top.
            ficheros.ActualizaBaseDatos();

            ficheros.EliminaRegistro(Fila("a.txt").FicheroID);
            Assert.Equal(new[] { "b.bin", "c.txt", "d.txt" }, Ficheros.GetArchivos().Select(f => f.Nombre).OrderBy(n => n));

            // DirectorioRaiz picks the folder whose rows EliminaArchivosDelDirectorio deletes:
            // b.bin and c.txt in sub go, and d.txt stays.
            ficheros.DirectorioRaiz = Path.Combine(vigilado, "sub");
            ficheros.EliminaArchivosDelDirectorio();
            Assert.Equal(new[] { "d.txt" }, Ficheros.GetArchivos().Select(f => f.Nombre));

            ficheros.EliminaTodosLosRegistros();
            Assert.Empty(Ficheros.GetArchivos());
        }

        [Fact]
        public void RespaldaLosArchivosPendientesEnElServidorFtp()
        {
            Ficheros ficheros = Escaneado();
            GuardaServidor(ServidorFtp.Clave);
            // The counter is set to 2 beforehand, so its reset to 0 after a good run is visible.
            PonVecesIntentos(2);
            int respaldando = 0;
            long bytes = 0;
            ficheros.RespaldandoArchivo += (s, e) => respaldando++;
            ficheros.TransfiereArchivo += (s, e) => bytes += e.BytesTransferred;
            // Clears the scan's states so that only the run's states are checked.
            estados.Clear();

            ficheros.RespaldaArchivos();

            // The private method gives the server folder for a local folder and is used to find
            // each upload under the root.
            MethodInfo rutaFtp = typeof(Ficheros).GetMethod("DevuelveRutaFTP", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (fichero f in Ficheros.GetArchivos())
            {
                string remoto = Path.Combine(ftp.Raiz, ((string)rutaFtp.Invoke(ficheros, new object[] { f.Ruta })).TrimStart('/'), f.Nombre);
                // The server copy must match the local file byte for byte.
                Assert.Equal(File.ReadAllBytes(Path.Combine(f.Ruta, f.Nombre)), File.ReadAllBytes(remoto));
                Assert.Equal("Respaldado", f.Estado);
                Assert.Equal(f.Tamano, f.TamanoRespaldo);
                Assert.NotNull(f.FechaRespaldo);
            }
            // There is one RespaldandoArchivo per file, and the transferred bytes total 5 + 9, the
            // sizes of a.txt and b.bin.
            Assert.Equal(2, respaldando);
            Assert.Equal(5 + 9, bytes);
            Assert.Equal(EstadoRespaldo.Inicio, estados.First());
            // Only the start message carries the start state.
            Assert.Equal(1, estados.Count(e => e == EstadoRespaldo.Inicio));
            Assert.Equal(EstadoRespaldo.RespaldoTerminado, estados.Last());
            // A run that ends well clears the failure count; the working copies are removed.
            Assert.Equal(0, VecesIntentos());
            Assert.Empty(Directory.GetFiles(instalacion + "Copia"));
            Assert.False(Global.EjecutandoProceso);
        }

        [Fact]
        public void UnArchivoBorradoDesdeLaBusquedaSeOmiteYElRespaldoSigue()
        {
            Ficheros ficheros = Escaneado();
            GuardaServidor(ServidorFtp.Clave);
            // b.bin is removed after the scan, so its row is pending but the file is gone when the
            // run reaches it.
            File.Delete(Path.Combine(vigilado, "sub", "b.bin"));

            ficheros.RespaldaArchivos();

            // The message is the missing-file error, a space, the stored Ruta, a backslash and the
            // name.
            Assert.Contains(MensajesPrincipales.ErrorArchivoNoExiste + " " + Path.Combine(vigilado, "sub") + "\\b.bin", mensajes);
            Assert.Equal("Respaldado", Fila("a.txt").Estado);
            // The missing file stays pending while a.txt is backed up and the run ends normally.
            Assert.Equal("PorRespaldar", Fila("b.bin").Estado);
            Assert.Equal(EstadoRespaldo.RespaldoTerminado, estados.Last());
            // The server is shared by this class's tests, which look for a.txt there.
            File.Delete(Path.Combine(ftp.Raiz, vigilado.TrimStart('/'), "a.txt"));
        }

        [Fact]
        public void UnaClaveIncorrectaTerminaElRespaldoConSuErrorYLosArchivosQuedanPendientes()
        {
            Ficheros ficheros = Escaneado();
            // The server refuses the password "otra".
            GuardaServidor("otra");

            ficheros.RespaldaArchivos();

            Assert.Equal(EstadoRespaldo.FalloRespaldo, estados.Last());
            // The last message is the login error text, and no file changes state.
            Assert.Equal(MensajesPrincipales.FtpLoginException, mensajes.Last());
            Assert.All(Ficheros.GetArchivos(), f => Assert.Equal("PorRespaldar", f.Estado));
            // The failed run leaves the failure counter at 1.
            Assert.Equal(1, VecesIntentos());
            Assert.False(Global.EjecutandoProceso);
        }

        /// <summary>A file backed up by an earlier run, of the given size.</summary>
        private void YaRespaldado(long tamano)
        {
            using (RespaldoEntities db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                // Adds a backed-up row directly, with no file on disk, so only its recorded size
                // matters.
                fichero grande = fichero.Createfichero(100);
                grande.Nombre = "grande.iso";
                grande.Ruta = vigilado;
                grande.Estado = "Respaldado";
                grande.Tamano = grande.TamanoRespaldo = tamano;
                db.fichero.AddObject(grande);
                db.SaveChanges();
            }
        }

        [Fact]
        public void SinLicenciaNoSeRespaldaMasAlladeLos500MB()
        {
            Ficheros ficheros = Escaneado();
            GuardaServidor(ServidorFtp.Clave);
            // 524288000 bytes is 500 × 1048576, so the earlier backups already fill the 500 MB
            // allowed and nothing more may be sent.
            YaRespaldado(524288000);

            ficheros.RespaldaArchivos();

            // The run ends with the size-limit error, and a.txt stays pending and never reaches
            // the server.
            Assert.Equal(MensajesPrincipales.ErrorExedidoTamano, mensajes.Last());
            Assert.Equal("PorRespaldar", Fila("a.txt").Estado);
            Assert.Empty(Directory.GetFiles(ftp.Raiz, "a.txt", SearchOption.AllDirectories));
        }

        [Fact]
        public void SinLicenciaElLimiteCuentaLoRespaldadoEnEjecucionesAnteriores()
        {
            Ficheros ficheros = Escaneado();
            GuardaServidor(ServidorFtp.Clave);
            // 400 MB already backed up plus a.txt recorded at 150 MB makes 550 MB, over 500. The
            // limit counts the recorded size, not the 5 bytes on disk.
            YaRespaldado(400 * 1048576);
            using (RespaldoEntities db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                db.fichero.Single(f => f.Nombre == "a.txt").Tamano = 150 * 1048576;
                db.SaveChanges();
            }

            ficheros.RespaldaArchivos();

            Assert.Equal(MensajesPrincipales.ErrorExedidoTamano, mensajes.Last());
            // The refusal ends the run as a failure.
            Assert.Equal(EstadoRespaldo.FalloRespaldo, estados.Last());
            Assert.Empty(Directory.GetFiles(ftp.Raiz, "a.txt", SearchOption.AllDirectories));
        }

        [Fact]
        public void LaRutaEnElServidorConservaLaRutaLocal()
        {
            MethodInfo rutaFtp = typeof(Ficheros).GetMethod("DevuelveRutaFTP", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<string, object> ruta = local => rutaFtp.Invoke(new Ficheros(), new object[] { local });

            // A path already using forward slashes comes back unchanged. A Windows path loses the
            // drive colon, gets forward slashes and gains a leading slash.
            Assert.Equal("/d1/docs", ruta("/d1/docs"));
            Assert.Equal("/C/Datos/Fotos", ruta("C:\\Datos\\Fotos"));
        }

        [Fact]
        public void PruebaLaConexionConElServidorFtp()
        {
            ServidorFTP servidor = new ServidorFTP();
            string error;

            // Success returns true and sets the error to an empty string.
            Assert.True(servidor.PruebaConexion("127.0.0.1", ServidorFtp.Usuario, ServidorFtp.Clave, ServidorFtp.Puerto, 0, 1, 2, 0, false, out error));
            Assert.Equal("", error);
            Assert.False(servidor.PruebaConexion("127.0.0.1", ServidorFtp.Usuario, "otra", ServidorFtp.Puerto, 0, 1, 2, 0, false, out error));
            // A wrong password is reported as a user without permissions.
            Assert.Equal(MensajesPrincipales.ErrorUsuarioSinPermisos, error);
        }

        [Fact]
        public void ElPrimerGuardadoDeLosAvisosConservaLoElegido()
        {
            // This is the first save on a fresh install, with only two switches set.
            new AvisoCliente { NotificarInicioProceso = true, NotificarRespaldoTerminado = true }.GuardaConfiguracion();

            AvisoCliente leido = AvisoCliente.CargaConfiguracion();
            // Read back, the two chosen switches are true and the other three are false.
            Assert.Equal(new[] { true, true, false, false, false },
                new[] { leido.NotificarInicioProceso, leido.NotificarRespaldoTerminado, leido.NotificarFalloRespaldo, leido.NotificarArchivoNoRespaldado, leido.NotificarNuevosModificados });
        }
    }
}
