using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using Principal;
using Respaldo.ServiceReference1;
using Xunit;

namespace Respaldo.Tests
{
    /// <summary>
    /// The licence pane on a fresh install: no licence, so every entry and the online request are
    /// refused and the program stays in its demo state.
    /// </summary>
    public class LicenciaTests
    {
        public LicenciaTests()
        {
            Instalacion.Nueva();
            Recursos.Traduccion.IdiomaActual.Idioma = new CultureInfo("es-MX");
            new CambioTemporal().RealizaCambios();
            Global.EsCorrectaLaLicencia = false;
        }

        [Fact]
        public void PanelMuestraNumeroDeMaquinaSinLicenciaNiCaducidad()
        {
            using (Form ventana = new Form())
            {
                Control panel = AbrePanel(ventana);
                Assert.Matches("^[0-9]{8}$", Texto(panel, "NumeroSerieTextBox"));
                Assert.Equal(new Licencia.Licencia().GetNumeroUnico(), Texto(panel, "NumeroSerieTextBox"));
                Assert.Equal("", Texto(panel, "LicenciaTextBox"));
                Assert.Equal("", Texto(panel, "FechaTextBox"));
            }
        }

        [Theory]
        [InlineData("", true)]
        [InlineData("ABC-123", true)]
        [InlineData("AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA", false)]
        public void LicenciaNoValidaSeRechazaYQuedaLaVersionDemo(string entrada, bool largoIncorrecto)
        {
            using (Form ventana = new Form())
            {
                Control panel = AbrePanel(ventana);
                Button salvar = (Button)panel.Controls.Find("SalvarButton", true)[0];
                salvar.PerformClick();
                panel.Controls.Find("LicenciaTextBox", true)[0].Text = entrada;
                string mensaje = Dialogo(salvar.PerformClick);

                Assert.Equal(largoIncorrecto
                    ? Recursos.Traduccion.MensajesPrincipales.ErrorAlGuardar + " " + Recursos.Traduccion.Licencia.ErrorLicenciaInvalida
                    : Recursos.Traduccion.LicenciaUserControl.ErrorLicenciaInvalida, mensaje);
                Assert.False(panel.Controls.Find("LicenciaTextBox", true)[0].Enabled);
                Assert.Equal("", Texto(panel, "FechaTextBox"));
            }
            Licencia.Licencia licencia = new Licencia.Licencia();
            string error;
            Assert.Null(licencia.GetLicenciaDeBaseDatos());
            Assert.False(licencia.EsCorrectaLicencia(out error));
            Assert.False(Global.EsCorrectaLaLicencia);
        }

        [Fact]
        public void LicenciaEnLineaSePideYSeRechaza()
        {
            using (Form ventana = new Form())
            {
                Control panel = AbrePanel(ventana);
                LinkLabel enlace = (LinkLabel)panel.Controls.Find("ComprarLicenciaLinkLabel", true)[0];
                MethodInfo alPulsar = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
                Stopwatch reloj = Stopwatch.StartNew();
                string mensaje = Dialogo(() => alPulsar.Invoke(enlace, new object[] { new LinkLabelLinkClickedEventArgs(enlace.Links[0]) }));

                Assert.Equal(Recursos.Traduccion.LicenciaUserControl.NoExisteLicencia, mensaje);
                Assert.True(reloj.Elapsed.TotalSeconds < 20, "the request waited " + reloj.Elapsed);
                Assert.Equal("", Texto(panel, "LicenciaTextBox"));
            }
            Assert.Null(new Licencia.Licencia().GetLicenciaDeBaseDatos());
            Assert.False(Global.EsCorrectaLaLicencia);
        }

        [Fact]
        public void ClienteDelServicioSeConfiguraYLaConexionSeRechaza()
        {
            // The client ServicioWeb builds: endpoint from the App.config, nobody answers at its address.
            Service1SoapClient cliente = new Service1SoapClient();
            Assert.Equal("http://servicios.example/WebService/service1.asmx", cliente.Endpoint.Address.Uri.ToString());
            Assert.Throws<EndpointNotFoundException>(() => cliente.GeneraLicencia(ServicioWeb.GetDatos()));
        }

        private static Control AbrePanel(Form ventana)
        {
            LicenciaUserControl panel = new LicenciaUserControl();
            panel.Dock = DockStyle.Fill;
            ventana.Controls.Add(panel);
            ventana.Show();
            Application.DoEvents();
            return panel;
        }

        private static string Texto(Control panel, string nombre)
        {
            return panel.Controls.Find(nombre, true)[0].Text;
        }

        /// <summary>Runs accion, closes the message box it opens and returns that box's text.</summary>
        private static string Dialogo(Action accion)
        {
            string texto = null;
            using (Timer cierre = new Timer { Interval = 200 })
            {
                cierre.Tick += delegate
                {
                    foreach (Form caja in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        // Mono keeps the message of its MessageBoxForm in this field.
                        texto = (string)caja.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(caja);
                        caja.Close();
                    }
                };
                cierre.Start();
                accion();
            }
            return texto;
        }
    }
}
