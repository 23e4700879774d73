/*
 * Checks the notice mail against a real SMTP listener. BuzonSmtp starts aiosmtpd with its Mailbox
 * handler on a fixed local port, and each received message becomes a file in the "new" folder of
 * its Maildir. xUnit shares one BuzonSmtp across the class through IClassFixture. Each test's
 * constructor empties the mailbox and calls Instalacion.Nueva, so every test sees only its own
 * messages. Tests store the SMTP settings with GuardaServidor, optionally seed fichero rows with
 * AgregaFicheros, send, and then search the raw message text.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mail;
using Recursos.Traduccion;
using Respaldo.Datos;
using Xunit;

namespace Respaldo.Tests
{
    /// <summary>An SMTP server that keeps each message it receives as a file in a Maildir.</summary>
    public sealed class BuzonSmtp : IDisposable
    {
        public const int Puerto = 2625;
        /// <summary>
        /// The Maildir path is unique per fixture through a GUID, so messages from earlier runs are
        /// never read.
        /// </summary>
        public readonly string Carpeta = Path.Combine(Path.GetTempPath(), "buzon-" + Guid.NewGuid().ToString("N"));
        private readonly ServidorLocal servidor;

        public BuzonSmtp()
        {
            // The listener starts in the constructor and stays up for the whole class until
            // Dispose stops it.
            servidor = new ServidorLocal(Puerto, "-m aiosmtpd -n -l 127.0.0.1:" + Puerto + " -c aiosmtpd.handlers.Mailbox " + Carpeta);
        }

        /// <summary>The messages received so far, as raw text.</summary>
        public string[] Mensajes()
        {
            string nuevos = Path.Combine(Carpeta, "new");
            // Before the first delivery the "new" folder may not exist, and that case gives an
            // empty array rather than an exception.
            return Directory.Exists(nuevos) ? Directory.GetFiles(nuevos).Select(File.ReadAllText).ToArray() : new string[0];
        }

        public void Vacia()
        {
            // Deletes only delivered files in "new"; a missing folder means there is nothing to
            // delete.
            foreach (string mensaje in Directory.Exists(Path.Combine(Carpeta, "new")) ? Directory.GetFiles(Path.Combine(Carpeta, "new")) : new string[0])
                File.Delete(mensaje);
        }

        public void Dispose()
        {
            servidor.Dispose();
        }
    }

    public class CorreoTests : IClassFixture<BuzonSmtp>
    {
        private readonly BuzonSmtp buzon;

        /// <summary>
        /// xUnit passes in the shared fixture and creates this class once per test, so the emptying
        /// and the fresh install happen before every test.
        /// </summary>
        public CorreoTests(BuzonSmtp buzon)
        {
            this.buzon = buzon;
            buzon.Vacia();
            Instalacion.Nueva();
        }

        private static void GuardaServidor(int puerto)
        {
            Correo correo = Correo.CargaConfiguracion();
            correo.Servidor = "127.0.0.1";
            correo.PuertoCorreo = puerto;
            correo.Usuario = "avisos";
            correo.Password = "secreto";
            correo.Remitente = "respaldo@ejemplo.com";
            correo.Destinatario = "admin@ejemplo.com";
            correo.Asunto = "Aviso de respaldo";
            correo.SmtpRequiereAutenticacion = false;
            correo.GuardaConfiguracion();
        }

        [Fact]
        public void EnviarCorreoUsaLaConfiguracionGuardada()
        {
            GuardaServidor(BuzonSmtp.Puerto);

            Correo leido = Correo.CargaConfiguracion();
            // The values are compared as object arrays, so all eight stored values are checked in
            // order in one assertion.
            Assert.Equal(new object[] { "127.0.0.1", BuzonSmtp.Puerto, "avisos", "secreto", "respaldo@ejemplo.com", "admin@ejemplo.com", "Aviso de respaldo", false },
                new object[] { leido.Servidor, leido.PuertoCorreo, leido.Usuario, leido.Password, leido.Remitente, leido.Destinatario, leido.Asunto, leido.SmtpRequiereAutenticacion });
            // The mail account is not the FTP account.
            Assert.Null(Configuracion.GetConfiguracion().Usuario);

            // The subject passed here, not the stored Asunto, is the one the mail carries, as the
            // Subject check below shows.
            Correo.EnviarCorreo("Correo de prueba", "Contenido de prueba");

            string mensaje = Assert.Single(buzon.Mensajes());
            // X-MailFrom and X-RcptTo are the envelope addresses that the Mailbox handler writes
            // into each saved message, so these checks prove the stored sender and recipient were
            // used.
            Assert.Contains("X-MailFrom: respaldo@ejemplo.com", mensaje);
            Assert.Contains("X-RcptTo: admin@ejemplo.com", mensaje);
            Assert.Contains("Subject: Correo de prueba", mensaje);
            Assert.Contains("Contenido de prueba", mensaje);
        }

        [Fact]
        public void EnviarCorreoSinServidorLanzaExcepcion()
        {
            // Points at the port just above the listener, where nothing accepts the connection.
            GuardaServidor(BuzonSmtp.Puerto + 1);

            // ConfigCorreoUserControl shows the failure from the exception it catches.
            Assert.Throws<SmtpException>(() => Correo.EnviarCorreo("Correo de prueba", "Contenido de prueba"));
        }

        /// <summary>
        /// Seeds four rows: one backed up today, one backed up ten days ago, one pending and one
        /// skipped. Later assertions count them by state and age.
        /// </summary>
        private static void AgregaFicheros()
        {
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                db.AddTofichero(new fichero { FicheroID = 1, Ruta = "/datos", Nombre = "hoy.txt", Estado = "Respaldado", FechaRespaldo = DateTime.Now });
                db.AddTofichero(new fichero { FicheroID = 2, Ruta = "/datos", Nombre = "antiguo.txt", Estado = "Respaldado", FechaRespaldo = DateTime.Now.AddDays(-10) });
                db.AddTofichero(new fichero { FicheroID = 3, Ruta = "/datos", Nombre = "pendiente.txt", Estado = "PorRespaldar" });
                db.AddTofichero(new fichero { FicheroID = 4, Ruta = "/datos", Nombre = "omitido.txt", Estado = "Omitido" });
                db.SaveChanges();
            }
        }

        [Fact]
        public void EnviaCorreoMandaElAvisoConfigurado()
        {
            GuardaServidor(BuzonSmtp.Puerto);
            AgregaFicheros();
            bool avisado = false;
            // CambiaFrecuenciaCorreo is a static event, so the handler is removed in finally; left
            // attached, it would fire in later tests.
            CambiaFrecuenciaCorreoEventHandler manejador = (s, e) => avisado = true;
            AvisosCorreo.CambiaFrecuenciaCorreo += manejador;
            try
            {
                new AvisosCorreo
                {
                    CantidadRespaldado = true, DetalleRespaldado = true, CantidadNoRespaldado = true, DetalleNoRespaldado = true,
                    CorreoDiasRespaldado = 2, CantidadRespaldoFallidos = 3, CadaCuantosDias = 1, CorreoAQueHora = new DateTime(2012, 3, 23, 8, 30, 0)
                }.GuardaConfiguracion();
            }
            finally
            {
                AvisosCorreo.CambiaFrecuenciaCorreo -= manejador;
            }
            // Saving the notice settings raised CambiaFrecuenciaCorreo.
            Assert.True(avisado);

            AvisosCorreo leido = AvisosCorreo.CargaConfiguracion();
            // CorreoCadaCuantasHoras was never set and reads back as 0.
            Assert.Equal(new object[] { true, true, true, true, 2, 3, 0, 1, new DateTime(2012, 3, 23, 8, 30, 0) },
                new object[] { leido.CantidadRespaldado, leido.DetalleRespaldado, leido.CantidadNoRespaldado, leido.DetalleNoRespaldado,
                    leido.CorreoDiasRespaldado, leido.CantidadRespaldoFallidos, leido.CorreoCadaCuantasHoras, leido.CadaCuantosDias, leido.CorreoAQueHora });

            // Sends with the settings just read, through the SMTP setup stored at the start.
            leido.EnviaCorreo();

            string mensaje = Assert.Single(buzon.Mensajes());
            // With no subject of its own, the notice uses the stored Asunto.
            Assert.Contains("Subject: Aviso de respaldo", mensaje);
            // CorreoDiasRespaldado is 2, so only hoy.txt counts as backed up. antiguo.txt, backed
            // up ten days ago, is left out of both the count and the list.
            Assert.Contains("Cantidad de archivos respaldados: 1", mensaje);
            // Each file is listed as its stored Ruta, a backslash and its name.
            Assert.Contains("/datos\\hoy.txt", mensaje);
            Assert.DoesNotContain("antiguo.txt", mensaje);
            // Both the pending file and the skipped file count as not backed up.
            Assert.Contains("Cantidad de archivos no respaldados: 2", mensaje);
            Assert.Contains("/datos\\pendiente.txt", mensaje);
            Assert.Contains("/datos\\omitido.txt", mensaje);
        }

        [Fact]
        public void EnviaCorreoSoloConCantidadesNoListaArchivos()
        {
            GuardaServidor(BuzonSmtp.Puerto);
            AgregaFicheros();
            new AvisosCorreo { CantidadRespaldado = true, CantidadNoRespaldado = true, CorreoDiasRespaldado = 30 }.GuardaConfiguracion();

            new AvisosCorreo().EnviaCorreo();

            string mensaje = Assert.Single(buzon.Mensajes());
            // With a 30-day window both backed-up rows fall inside it, so the count is 2 rather
            // than the 1 seen with 2 days.
            Assert.Contains("Cantidad de archivos respaldados: 2", mensaje);
            Assert.Contains("Cantidad de archivos no respaldados: 2", mensaje);
            // The absence of ".txt" shows that no file is listed when the detail switches are off.
            Assert.DoesNotContain(".txt", mensaje);
        }

        [Fact]
        public void RespaldosFallidosPasadoElLimiteEnvianElAviso()
        {
            GuardaServidor(BuzonSmtp.Puerto);
            AgregaFicheros();
            // Sets a limit of one failed backup before the notice is mailed.
            new AvisosCorreo { CantidadNoRespaldado = true, CantidadRespaldoFallidos = 1 }.GuardaConfiguracion();
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                // Points the FTP settings at a server on port 2722 that expects a different
                // password, so every run fails at login.
                configuracion configuracion = db.configuracion.Single();
                configuracion.Servidor = "127.0.0.1";
                configuracion.Puerto = 2722;
                configuracion.Usuario = "respaldo";
                configuracion.Password = "incorrecta";
                db.SaveChanges();
            }
            // Messages are compared with their Spanish text, so the language is forced to es-MX
            // and restored in finally for later tests.
            CultureInfo idioma = IdiomaActual.Idioma;
            IdiomaActual.Idioma = new CultureInfo("es-MX");
            string raiz = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                using (new ServidorLocal(2722, "-m pyftpdlib -i 127.0.0.1 -p 2722 -w -u respaldo -P correcta -d " + raiz))
                {
                    // The server refuses the login: the first failure is counted, the second one
                    // is past the limit of 1 and sends the notice.
                    new Ficheros().RespaldaArchivos();
                    Assert.Empty(buzon.Mensajes());
                    new Ficheros().RespaldaArchivos();
                }
            }
            finally
            {
                IdiomaActual.Idioma = idioma;
            }

            // Exactly one notice exists after the two failures.
            string mensaje = Assert.Single(buzon.Mensajes());
            Assert.Contains("Cantidad de archivos no respaldados: 2", mensaje);
            // Sending the notice puts the failure count back to 0.
            Assert.Equal(0, Configuracion.GetConfiguracion().VecesIntentos);
        }

        [Theory]
        [InlineData(2, 0, -30, 90)]      // every 2 hours from 30 minutes ago: in 1.5 hours
        [InlineData(0, 1, 120, 120)]     // every day at a time 2 hours from now
        [InlineData(0, 1, -60, -1)]      // every day, the time passed an hour ago: tomorrow, past 6 hours
        [InlineData(0, 0, 0, -1)]        // no schedule
        public void GetProximoIntervaloProgramaElEnvio(int horas, int dias, int minutosHora, int minutosEsperados)
        {
            // The time is moved back by the day count so the daily send lands at the wanted time
            // of day. With dias 1 and minutosHora 120, the stored time is yesterday, two hours
            // later than now, so the next send is today in two hours.
            new AvisosCorreo { CorreoCadaCuantasHoras = horas, CadaCuantosDias = dias, CorreoAQueHora = DateTime.Now.AddMinutes(minutosHora).AddDays(-dias) }.GuardaConfiguracion();
            // The flag is set to the opposite of the expected outcome, so the assertions below
            // prove that GetProximoIntervalo wrote it.
            Global.EnvioCorreoProgramado = minutosEsperados < 0;

            int intervalo = new AvisosCorreo().GetProximoIntervalo();

            if (minutosEsperados < 0)
            {
                // With no send due, the interval is one hour, 3600000 ms, and the flag is cleared.
                Assert.Equal(3600000, intervalo);
                Assert.False(Global.EnvioCorreoProgramado);
            }
            else
            {
                // One minute of slack covers the time spent between storing and computing. For
                // every 2 hours from 30 minutes ago, the next send is in 90 minutes, so the
                // interval must lie between 5340000 and 5400000 ms.
                Assert.InRange(intervalo, (minutosEsperados - 1) * 60000, minutosEsperados * 60000);
                Assert.True(Global.EnvioCorreoProgramado);
            }
        }
    }
}
