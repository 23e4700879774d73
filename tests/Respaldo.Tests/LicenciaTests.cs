/*
 * Runs the licence pane on a fresh install and checks that every way in ends refused. Each test
 * calls Pantalla.Inicia and sets Global.EsCorrectaLaLicencia to false, so the demo state holds
 * whatever an earlier test left. The pane's outcome is checked twice: in its text boxes while it
 * is shown, and afterwards through Licencia.Licencia and the global flag. The last test builds the
 * generated SOAP client directly and expects the call to find no endpoint.
 */
using System;
using System.Diagnostics;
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
            Pantalla.Inicia();
            // Set in every test, because the flag is shared program state that another test may
            // have left true.
            Global.EsCorrectaLaLicencia = false;
        }

        [Fact]
        public void PanelMuestraNumeroDeMaquinaSinLicenciaNiCaducidad()
        {
            var panel = new LicenciaUserControl();
            using (Pantalla.Muestra(panel))
            {
                // The machine number is exactly eight digits and is the same value
                // Licencia.Licencia computes.
                Assert.Matches("^[0-9]{8}$", Pantalla.Campo<TextBox>(panel, "NumeroSerieTextBox").Text);
                Assert.Equal(new Licencia.Licencia().GetNumeroUnico(), Pantalla.Campo<TextBox>(panel, "NumeroSerieTextBox").Text);
                Assert.Equal("", Pantalla.Campo<TextBox>(panel, "LicenciaTextBox").Text);
                Assert.Equal("", Pantalla.Campo<TextBox>(panel, "FechaTextBox").Text);
            }
        }

        [Theory]
        [InlineData("ABC-123", true)]
        [InlineData("AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA", false)]
        public void LicenciaNoValidaSeRechazaYQuedaLaVersionDemo(string entrada, bool largoIncorrecto)
        {
            var panel = new LicenciaUserControl();
            using (Pantalla.Muestra(panel))
            {
                // Saving with an empty licence box produces no message at all.
                Assert.Empty(Pantalla.Pulsa(panel, "SalvarButton"));
                Pantalla.Campo<TextBox>(panel, "LicenciaTextBox").Text = entrada;
                // The error depends on the entry. "ABC-123" gets the generic save error followed
                // by the licence class's message, while the 48-letter entry gets the pane's own
                // invalid-licence message.
                Assert.Equal(new[] { largoIncorrecto
                    ? Recursos.Traduccion.MensajesPrincipales.ErrorAlGuardar + " " + Recursos.Traduccion.Licencia.ErrorLicenciaInvalida
                    : Recursos.Traduccion.LicenciaUserControl.ErrorLicenciaInvalida }, Pantalla.Pulsa(panel, "SalvarButton"));
                // After a refused entry the licence box is disabled and no expiry date is shown.
                Assert.False(Pantalla.Campo<TextBox>(panel, "LicenciaTextBox").Enabled);
                Assert.Equal("", Pantalla.Campo<TextBox>(panel, "FechaTextBox").Text);
            }
            var licencia = new Licencia.Licencia();
            string error;
            // Nothing was stored, and the licence check fails with the demo flag still false.
            Assert.Null(licencia.GetLicenciaDeBaseDatos());
            Assert.False(licencia.EsCorrectaLicencia(out error));
            Assert.False(Global.EsCorrectaLaLicencia);
        }

        [Fact]
        public void LicenciaEnLineaSePideYSeRechaza()
        {
            var panel = new LicenciaUserControl();
            using (Pantalla.Muestra(panel))
            {
                LinkLabel enlace = Pantalla.Campo<LinkLabel>(panel, "ComprarLicenciaLinkLabel");
                // OnLinkClicked is protected, so it is reached by reflection to raise the click as
                // a user would.
                MethodInfo alPulsar = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
                Stopwatch reloj = Stopwatch.StartNew();
                // Pantalla.Responde runs the click with DialogResult.OK as the answer, and the
                // only message returned must be NoExisteLicencia.
                Assert.Equal(new[] { Recursos.Traduccion.LicenciaUserControl.NoExisteLicencia },
                    Pantalla.Responde(DialogResult.OK, () => alPulsar.Invoke(enlace, new object[] { new LinkLabelLinkClickedEventArgs(enlace.Links[0]) })));
                // Nothing answers at the service's address: the refusal comes at once.
                Assert.True(reloj.Elapsed.TotalSeconds < 20, "the request took " + reloj.Elapsed);
                // The refused request leaves the licence box empty.
                Assert.Equal("", Pantalla.Campo<TextBox>(panel, "LicenciaTextBox").Text);
            }
            Assert.Null(new Licencia.Licencia().GetLicenciaDeBaseDatos());
            Assert.False(Global.EsCorrectaLaLicencia);
        }

        [Fact]
        public void ClienteDelServicioSeConfiguraYLaConexionSeRechaza()
        {
            // The client as ServicioWeb builds it: endpoint from the App.config.
            var cliente = new Service1SoapClient();
            // The client takes its endpoint from configuration, and the test pins that address.
            Assert.Equal("http://servicios.example/WebService/service1.asmx", cliente.Endpoint.Address.Uri.ToString());
            // Nothing answers at that address, so the call with ServicioWeb.GetDatos fails with
            // EndpointNotFoundException.
            Assert.Throws<EndpointNotFoundException>(() => cliente.GeneraLicencia(ServicioWeb.GetDatos()));
        }
    }
}
