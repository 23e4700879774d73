using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using Recursos.Traduccion;
using Xunit;

namespace Respaldo.Tests
{
    public class RecursosTests
    {
        // Every strongly typed class of Recursos.Traduccion, read through its own static
        // properties: a key without text in its .resx comes back null.
        [Fact]
        public void CadaClaseTieneTextoParaCadaClave()
        {
            CultureInfo anterior = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
                var clases = typeof(Login).Assembly.GetTypes()
                    .Where(t => t.GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.Static) != null)
                    .ToList();
                Assert.Equal(13, clases.Count);
                foreach (Type clase in clases)
                {
                    foreach (PropertyInfo clave in clase.GetProperties(BindingFlags.Public | BindingFlags.Static)
                        .Where(p => p.PropertyType == typeof(string)))
                    {
                        Assert.True(!string.IsNullOrEmpty((string)clave.GetValue(null)), clase.Name + "." + clave.Name);
                    }
                }
                // The es-MX class reads the Spanish texts whatever the thread's language.
                Assert.Equal("Salir", SeguroInformaticoForm_es_MX.SalirToolStripMenuItem);
                Assert.Equal("Se encontraron 3 archivos nuevos", MensajesPrincipales.SeEncontraron + " " + 3 + " " + MensajesPrincipales.ArchivosNuevos);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = anterior;
            }
        }

        // The language switch of the main window: the stored code becomes IdiomaActual.Idioma
        // and SeleccionaIdioma puts it on the thread before the texts are read.
        [Fact]
        public void ElIdiomaElegidoCambiaLosTextosDeLaVentanaPrincipal()
        {
            CultureInfo anterior = Thread.CurrentThread.CurrentUICulture;
            try
            {
                IdiomaActual.Idioma = new CultureInfo("ES-MX");
                Thread.CurrentThread.CurrentUICulture = IdiomaActual.Idioma;
                Assert.Equal("Salir", SeguroInformaticoForm.SalirToolStripMenuItem);
                Assert.Equal("Aceptar", Login.AceptarButton);

                IdiomaActual.Idioma = new CultureInfo("EN-US");
                Thread.CurrentThread.CurrentUICulture = IdiomaActual.Idioma;
                Assert.Equal("Exit", SeguroInformaticoForm.SalirToolStripMenuItem);
                Assert.Equal("Aceptar", Login.AceptarButton);
            }
            finally
            {
                IdiomaActual.Idioma = null;
                Thread.CurrentThread.CurrentUICulture = anterior;
            }
        }
    }
}
