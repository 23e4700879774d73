using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Principal;
using Recursos.Traduccion;
using Respaldo.Datos;
using Xunit;

namespace Respaldo.Tests
{
    /// <summary>
    /// Drives the program's own forms under Xvfb. A MessageBox is answered by a timer that
    /// runs inside its modal loop; the texts shown are returned for the checks.
    /// </summary>
    public static class Pantalla
    {
        /// <summary>A fresh install as the program starts on it: language as Program.Main reads
        /// it, then the rows CambioTemporal puts in.</summary>
        public static void Inicia()
        {
            Instalacion.Nueva();
            IdiomaActual.Idioma = new CultureInfo(Idioma.GetCultureInfo());
            new CambioTemporal().RealizaCambios();
        }

        public static List<string> Responde(DialogResult respuesta, Action accion)
        {
            var textos = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    textos.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = respuesta;
                }
            };
            timer.Start();
            try { accion(); }
            finally { timer.Dispose(); }
            return textos;
        }

        public static T Campo<T>(object objeto, string nombre)
        {
            return (T)objeto.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objeto);
        }

        public static object Llama(object objeto, string metodo, params object[] argumentos)
        {
            return objeto.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objeto, argumentos);
        }

        public static List<string> Pulsa(object objeto, string boton)
        {
            return Responde(DialogResult.OK, () => Campo<Button>(objeto, boton).PerformClick());
        }

        /// <summary>Shows a pane in a form, which raises its Load.</summary>
        public static Form Muestra(Control control)
        {
            var ventana = new Form { Width = 700, Height = 500 };
            control.Dock = DockStyle.Fill;
            ventana.Controls.Add(control);
            ventana.Show();
            Application.DoEvents();
            return ventana;
        }
    }

    public class PrincipalTests : IDisposable
    {
        private readonly SeguroInformatico ventana;

        public PrincipalTests()
        {
            Pantalla.Inicia();
            // The constructor shows the Splash, which must close by itself; Show raises Load.
            ventana = new SeguroInformatico();
            ventana.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // The form subscribes to static events; later tests must not reach it. It is hidden,
            // not disposed: under Mono, disposing it leaves this thread unable to show new forms.
            typeof(FrecuenciaRespaldo).GetField("CambiandoFrecuencia", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(AvisosCorreo).GetField("CambiaFrecuenciaCorreo", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            ventana.Hide();
        }

        [Fact]
        public void ArrancaOcultoConLasFilasQueElProgramaDaPorHechas()
        {
            Assert.False(ventana.Visible);
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                Assert.Equal(1, db.configuracion.Single().ConfiguracionID);
                Assert.Equal(new[] { "Lunes", "Martes", "Miércoles", "Jueves", "Viernes", "Sábado", "Domingo" },
                    db.diassemana.OrderBy(d => d.ID).Select(d => d.Dia).ToArray());
                Assert.Equal(Enumerable.Range(1, 31), db.diasmes.OrderBy(d => d.ID).Select(d => d.ID).ToArray());
            }
            // A second start adds nothing.
            new CambioTemporal().RealizaCambios();
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
                Assert.Equal(7, db.diassemana.Count());
        }

        [Fact]
        public void AgregaDirectorioRechazaElInexistenteYElRepetido()
        {
            string carpeta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            Assert.Equal(new[] { SeguroInformaticoForm.DirectorioNoExiste },
                Pantalla.Responde(DialogResult.OK, () => Pantalla.Llama(ventana, "AgregaDirectorio", carpeta + "/no-existe")));
            Assert.Empty(Pantalla.Responde(DialogResult.OK, () => Pantalla.Llama(ventana, "AgregaDirectorio", carpeta)));
            Assert.Equal(new[] { carpeta }, Directorio.GetDirectorios().Select(d => d.Ruta));
            Assert.Equal(new[] { SeguroInformaticoForm.DirectorioExiste },
                Pantalla.Responde(DialogResult.OK, () => Pantalla.Llama(ventana, "AgregaDirectorio", carpeta)));
            // Entering a row of the folder grid puts the clicked cell in the text box.
            string otra = Directory.CreateDirectory(carpeta + "/otra").FullName;
            Pantalla.Llama(ventana, "AgregaDirectorio", otra);
            var grid = Pantalla.Campo<DataGridView>(ventana, "directorioDataGridView");
            grid.CurrentCell = grid.Rows[1].Cells[1];
            Assert.Equal(otra, Pantalla.Campo<TextBox>(ventana, "DirectorioTextBox").Text);
            // Removing the folder of the current row, the grid's last, leaves the other row.
            Directorio.EliminaDirectorio(Directorio.GetDirectorios().Single(d => d.Ruta == otra).DirectorioID);
            Pantalla.Llama(ventana, "ActualizaGridDirectorios");
            Assert.Equal(1, grid.Rows.Count);
        }

        [Fact]
        public void CambiarIdiomaGuardaYTraduceLaVentana()
        {
            var combo = Pantalla.Campo<ComboBox>(ventana, "IdiomaComboBox");
            var boton = Pantalla.Campo<Button>(ventana, "RespaldarButton");
            combo.SelectedItem = "English";
            Assert.Equal("EN-US", Configuracion.GetConfiguracion().Idioma);
            Assert.Equal(SeguroInformaticoForm.ResourceManager.GetString("RespaldarButton", new CultureInfo("en-US")), boton.Text);
            combo.SelectedItem = "Español";
            Assert.Equal(SeguroInformaticoForm.ResourceManager.GetString("RespaldarButton", new CultureInfo("es-MX")), boton.Text);
            Assert.NotEqual(SeguroInformaticoForm.ResourceManager.GetString("RespaldarButton", new CultureInfo("en-US")), boton.Text);
        }

        /// <summary>The file grid showing one file to back up.</summary>
        private DataGridView RejillaConUnArchivo()
        {
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                db.AddTofichero(new fichero { FicheroID = 1, Nombre = "a.txt", Ruta = "/datos", Tamano = 1, Estado = "PorRespaldar", UltimaModificacion = DateTime.Now });
                db.SaveChanges();
            }
            Pantalla.Llama(ventana, "ActualizaGridArchivos");
            var grid = Pantalla.Campo<DataGridView>(ventana, "ArchivosDataGridView");
            return grid;
        }

        [Fact]
        public void LaTeclaSuprimirBorraElArchivoSeleccionado()
        {
            var grid = RejillaConUnArchivo();
            grid.Rows[0].Selected = true;
            var textos = Pantalla.Responde(DialogResult.Yes, () =>
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(Keys.Delete) }));
            Assert.Equal(new[] { SeguroInformaticoForm.PreguntarEliminarRegistro }, textos);
            Assert.Empty(Ficheros.GetArchivos());
        }

        [Fact]
        public void LaVentanaMuestraElEstadoTraducidoYElAvanceDeUnArchivoGrande()
        {
            var grid = RejillaConUnArchivo();
            Assert.Equal(SeguroInformaticoForm.EstadoPorRespaldar, grid.Rows[0].Cells[7].FormattedValue);
            Assert.Equal("PorRespaldar", ((fichero)grid.Rows[0].DataBoundItem).Estado);

            // The progress bar of a file over 2 GB.
            Pantalla.Llama(ventana, "ficheros_RespaldandoArchivo", ventana, new RespaldandoArchivoEventArgs { CantidadTotalArchivos = 1, ArchivoActual = 1, TamanoArchivo = 3L << 30 });
            Assert.Equal(3 << 20, Pantalla.Campo<ToolStripProgressBar>(ventana, "PorcientoActualToolStripProgressBar").Maximum);
        }

        /// <summary>Pause, continue and stop act on the running process: back up now and the mail
        /// leave it in place.</summary>
        [Fact]
        public void ElProcesoEnMarchaSigueSiendoElQueSePausaYSeDetiene()
        {
            try
            {
                Global.EjecutandoProceso = true;
                Pantalla.Llama(ventana, "RespaldarAhoraToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Null(Pantalla.Campo<System.Threading.Thread>(ventana, "hilo"));
                // The mail goes on a thread of its own.
                Global.EnvioCorreoProgramado = true;
                Pantalla.Llama(ventana, "CorreoTimer_Tick", null, EventArgs.Empty);
                Assert.Null(Pantalla.Campo<System.Threading.Thread>(ventana, "hilo"));
            }
            finally
            {
                Global.EjecutandoProceso = false;
                Global.EnvioCorreoProgramado = false;
            }
        }

        [Fact]
        public void LoginAceptaLaContrasenaYRechazaOtra()
        {
            var login = Pantalla.Campo<Principal.Login>(ventana, "login");
            int entradas = 0;
            login.EntradaConfiguracion += (s, e) => entradas++;
            var texto = Pantalla.Campo<TextBox>(login, "PasswordTextBox");
            login.Show();
            // No password stored yet: the empty entry opens the configuration.
            Assert.Empty(Pantalla.Pulsa(login, "AceptarButton"));
            Assert.Equal(1, entradas);
            Assert.False(login.Visible);

            Configuracion.CambiaPassword("clave");
            login.Show();
            texto.Text = "otra";
            Assert.Equal(new[] { Recursos.Traduccion.Login.ErrorPasswordIncorrecto }, Pantalla.Pulsa(login, "AceptarButton"));
            Assert.Equal(1, entradas);
            texto.Text = "clave";
            Assert.Empty(Pantalla.Pulsa(login, "AceptarButton"));
            Assert.Equal(2, entradas);
            Assert.True(Global.EsAdministrador);

            // Closing only hides it: the tray opens the same form again.
            login.Show();
            login.Close();
            Assert.False(login.IsDisposed);
            Assert.False(login.Visible);
        }
    }
}
