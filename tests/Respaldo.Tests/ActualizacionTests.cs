/*
 * Checks the client side of updates against a real FTP server on loopback: the fixture serves a
 * versiones folder, each test writes configuration row 1 pointing at it, then asks Actualizacion
 * whether a newer version exists or downloads it into the installation's Update folder. xUnit
 * builds the fixture once for the class and the test class once per test, so the server is shared
 * while each test gets a new installation from Instalacion.Nueva and replaces the served versions
 * with Ofrece before configuring.
 */
using System;
using System.IO;
using System.Linq;
using Respaldo.Datos;
using Xunit;

namespace Respaldo.Tests
{
    /// <summary>An FTP update server: user "actualiza", folder "versiones" under Raiz.</summary>
    public sealed class ServidorActualizaciones : IDisposable
    {
        public const int Puerto = 2721;
        public readonly string Raiz = Path.Combine(Path.GetTempPath(), "actualizaciones-" + Guid.NewGuid().ToString("N"));
        private readonly ServidorLocal servidor;

        public ServidorActualizaciones()
        {
            Directory.CreateDirectory(Raiz);
            servidor = new ServidorLocal(Puerto, "-m pyftpdlib -i 127.0.0.1 -p " + Puerto + " -u actualiza -P clave -d " + Raiz);
        }

        /// <summary>Leaves only the given version folder (if any), holding Respaldo.dll and Lenguaje.xml.</summary>
        public void Ofrece(string version)
        {
            string versiones = Path.Combine(Raiz, "versiones");
            if (Directory.Exists(versiones))
                Directory.Delete(versiones, true);
            Directory.CreateDirectory(versiones);
            // An older version folder is always present, so the null case still has a folder to
            // compare and must find nothing newer.
            Directory.CreateDirectory(Path.Combine(versiones, "01.01.2011"));
            if (version == null)
                return;
            string carpeta = Path.Combine(versiones, version);
            Directory.CreateDirectory(carpeta);
            File.WriteAllText(Path.Combine(carpeta, "Respaldo.dll"), "nuevo " + version);
            File.WriteAllText(Path.Combine(carpeta, "Lenguaje.xml"), "<idioma/>");
        }

        public void Dispose()
        {
            servidor.Dispose();
        }
    }

    public class ActualizacionTests : IClassFixture<ServidorActualizaciones>
    {
        private readonly ServidorActualizaciones servidor;
        private readonly string instalacion;

        public ActualizacionTests(ServidorActualizaciones servidor)
        {
            this.servidor = servidor;
            instalacion = Instalacion.Nueva();
        }

        private static void Configura(byte activada)
        {
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                db.AddToconfiguracion(new configuracion
                {
                    ConfiguracionID = 1, ServidorActualizaciones = "127.0.0.1:" + ServidorActualizaciones.Puerto, UsuarioActualizacion = "actualiza",
                    PasswordActualizacion = "clave", DirectorioActualizacion = "versiones", ActivadaActualizacion = activada
                });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Versions are folder names in day.month.year form; with 23.03.2012 installed, only a
        /// later date with updates switched on (1) counts as an update.
        /// </summary>
        [Theory]
        [InlineData("24.03.2012", 1, true)]
        [InlineData("23.03.2012", 1, false)]   // the installed version
        [InlineData(null, 1, false)]           // only older versions
        [InlineData("24.03.2012", 0, false)]   // updates not switched on
        public void ExisteActualizacionSoloConVersionMasReciente(string version, byte activada, bool existe)
        {
            servidor.Ofrece(version);
            Configura(activada);

            Assert.Equal(existe, Actualizacion.ExisteActualizacion());
        }

        [Fact]
        public void DescargaActualizacionLlenaUpdate()
        {
            servidor.Ofrece("01.06.2012");
            Configura(1);

            Actualizacion.DescargaActualizacion();

            // The download fills Update with exactly the served files, and the downloading flag is
            // cleared again once the call returns.
            Assert.Equal(new[] { "Lenguaje.xml", "Respaldo.dll" }, Directory.GetFiles(instalacion + "Update").Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal("nuevo 01.06.2012", File.ReadAllText(instalacion + "Update/Respaldo.dll"));
            Assert.False(Global.DescargandoActualizacion);
        }
    }
}
