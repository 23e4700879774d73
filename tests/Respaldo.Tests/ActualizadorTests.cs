using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace Respaldo.Tests
{
    public class ActualizadorTests
    {
        [Fact]
        public void SIAlCerrarCopiaUpdateEnLaInstalacionYLoVacia()
        {
            string ruta = Instalacion.Nueva();
            File.WriteAllText(ruta + "Respaldo.dll", "vieja");
            File.WriteAllText(ruta + "Update/Respaldo.dll", "nueva");
            File.WriteAllText(ruta + "Update/Nuevo.txt", "nuevo");

            var inicio = new ProcessStartInfo("mono", "Actualizador.exe SI AlCerrar") { UseShellExecute = false };
            using (Process proceso = Process.Start(inicio))
                Assert.True(proceso.WaitForExit(30000));

            Assert.Equal("nueva", File.ReadAllText(ruta + "Respaldo.dll"));
            Assert.Equal("nuevo", File.ReadAllText(ruta + "Nuevo.txt"));
            Assert.Empty(Directory.GetFiles(ruta + "Update"));
        }
    }
}
