/*
 * Runs the built updater as a separate mono process against a fresh installation from
 * Instalacion.Nueva and checks the files afterwards. With SI it copies every file of the
 * installation's Update folder over the installed ones and then empties Update; without arguments
 * it copies nothing; when one copy fails the other files are still copied, Update is left whole
 * and the exit code is still 0.
 */
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace Respaldo.Tests
{
    public class ActualizadorTests
    {
        /// <summary>Runs the updater as the program starts it, with no console input; gives its
        /// exit code.</summary>
        private static int Ejecuta(string argumentos)
        {
            var inicio = new ProcessStartInfo("mono", "Actualizador.exe " + argumentos) { UseShellExecute = false, RedirectStandardInput = true };
            using (Process proceso = Process.Start(inicio))
            {
                // Closing input at once makes any console read in the updater see end of input
                // instead of waiting, and the 30-second wait turns a hang into a failed test.
                proceso.StandardInput.Close();
                Assert.True(proceso.WaitForExit(30000));
                return proceso.ExitCode;
            }
        }

        [Fact]
        public void SIAlCerrarCopiaUpdateEnLaInstalacionYLoVacia()
        {
            string ruta = Instalacion.Nueva();
            File.WriteAllText(ruta + "Respaldo.dll", "vieja");
            File.WriteAllText(ruta + "Update/Respaldo.dll", "nueva");
            File.WriteAllText(ruta + "Update/Nuevo.txt", "nuevo");

            Assert.Equal(0, Ejecuta("SI AlCerrar"));

            Assert.Equal("nueva", File.ReadAllText(ruta + "Respaldo.dll"));
            Assert.Equal("nuevo", File.ReadAllText(ruta + "Nuevo.txt"));
            Assert.Empty(Directory.GetFiles(ruta + "Update"));
        }

        [Fact]
        public void SinArgumentosNoActualizaYSoloSIActualizaSinReiniciar()
        {
            string ruta = Instalacion.Nueva();
            File.WriteAllText(ruta + "Update/Nuevo.txt", "nuevo");

            Assert.Equal(0, Ejecuta(""));
            Assert.False(File.Exists(ruta + "Nuevo.txt"));

            Assert.Equal(0, Ejecuta("SI"));
            Assert.Equal("nuevo", File.ReadAllText(ruta + "Nuevo.txt"));
            Assert.Empty(Directory.GetFiles(ruta + "Update"));
        }

        [Fact]
        public void UnaCopiaFallidaDejaLaActualizacionEnUpdate()
        {
            string ruta = Instalacion.Nueva();
            // The file to replace cannot be written, as one held open on Windows: a link to a
            // folder that does not exist fails the copy whoever runs it.
            Process.Start("ln", "-s /no-existe/Bloqueado.txt " + ruta + "Bloqueado.txt").WaitForExit();
            File.WriteAllText(ruta + "Update/Bloqueado.txt", "nuevo");
            File.WriteAllText(ruta + "Update/Otro.txt", "otro");

            Assert.Equal(0, Ejecuta("SI AlCerrar"));

            Assert.Equal("otro", File.ReadAllText(ruta + "Otro.txt"));
            // Update is emptied only when every copy succeeds, so one failed file keeps both files
            // there even though the copy that worked stays in the installation.
            Assert.Equal(2, Directory.GetFiles(ruta + "Update").Length);
        }
    }
}
