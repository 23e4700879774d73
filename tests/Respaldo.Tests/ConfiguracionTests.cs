/*
 * Drives each pane of the advanced settings window through its named child controls, which
 * Pantalla.Campo reaches. Buttons are pressed with Pantalla.Pulsa, and the strings it returns are
 * compared with the translated resource messages. Each test fills fields and saves, then checks
 * the stored result by reading it back through the data classes or by opening a fresh pane of the
 * same type. The constructor calls Pantalla.Inicia before any control is built, once per test. One
 * test also runs a local FTP server through ServidorLocal, so the connection check meets a real
 * login.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Principal;
using Respaldo.Datos;
using Xunit;
using FrecuenciaPane = Principal.FrecuenciaRespaldoControl;
using PasswordPane = Principal.CambiarPasswordUserControl;

namespace Respaldo.Tests
{
    /// <summary>
    /// The panes of the advanced settings window, each driven as the user does: load, edit, save.
    /// </summary>
    public class ConfiguracionTests
    {
        /// <summary>
        /// The local FTP server listens on this port in the backup pane test. The same value is the
        /// server's -p argument, the port typed into the pane and the port expected back from the
        /// stored configuration.
        /// </summary>
        private const int PuertoFtp = 2751;

        public ConfiguracionTests()
        {
            // This runs before every test, because xUnit builds a new instance of the class for
            // each test method.
            Pantalla.Inicia();
        }

        [Fact]
        public void ProgramaLunesYJuevesALas22YMuestraElProximo()
        {
            var pane = new FrecuenciaPane();
            using (Pantalla.Muestra(pane))
            {
                Pantalla.Campo<CheckBox>(pane, "HabilitarCheckBox").Checked = true;
                Pantalla.Campo<CheckBox>(pane, "RepetirCheckBox").Checked = true;
                Pantalla.Campo<RadioButton>(pane, "SemanalmenteRadioButton").Checked = true;
                Pantalla.Campo<DateTimePicker>(pane, "InicioDateTimePicker").Value = DateTime.Today.AddHours(22);
                Pantalla.Campo<CheckBox>(pane, "LunesCheckBox").Checked = true;
                Pantalla.Campo<CheckBox>(pane, "JuevesCheckBox").Checked = true;
                // The save must return exactly one string, the success text; any error or extra
                // message fails the comparison.
                Assert.Equal(new[] { Recursos.Traduccion.FrecuenciaRespaldoControl.ExitoAlGuardar }, Pantalla.Pulsa(pane, "GuardarButton"));

                // The expected next run starts today at 22:00 and moves forward a day at a time
                // until it is in the future and falls on a Monday or Thursday. For a run on a
                // Tuesday at 10:00, this walks through Tuesday and Wednesday and stops on Thursday
                // at 22:00.
                DateTime esperado = DateTime.Today.AddHours(22);
                while (esperado < DateTime.Now || (esperado.DayOfWeek != DayOfWeek.Monday && esperado.DayOfWeek != DayOfWeek.Thursday))
                    esperado = esperado.AddDays(1);
                // The next-backup button yields a single message. It must contain that date in the
                // "f" pattern, full date with short time, of the current culture.
                var mensaje = Pantalla.Pulsa(pane, "ProximoRespaldoButton").Single();
                Assert.Contains(esperado.ToString("f"), mensaje);
            }
            // The chosen days are stored as diassemana rows with Chekado set, and ordered by ID
            // Monday's row comes before Thursday's.
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
                Assert.Equal(new[] { "Lunes", "Jueves" }, db.diassemana.Where(d => d.Chekado == true).OrderBy(d => d.ID).Select(d => d.Dia).ToArray());
            // A new pane shows what was saved.
            var otro = new FrecuenciaPane();
            using (Pantalla.Muestra(otro))
            {
                // In a new pane, the weekly choice and the checked days come back from storage,
                // and an unchosen day stays clear.
                Assert.True(Pantalla.Campo<RadioButton>(otro, "SemanalmenteRadioButton").Checked);
                Assert.True(Pantalla.Campo<CheckBox>(otro, "JuevesCheckBox").Checked);
                Assert.False(Pantalla.Campo<CheckBox>(otro, "MartesCheckBox").Checked);
            }
        }

        [Fact]
        public void ElPersonalizadoSinIntervaloSeRechazaYConIntervaloSeGuarda()
        {
            var pane = new FrecuenciaPane();
            using (Pantalla.Muestra(pane))
            {
                Pantalla.Campo<CheckBox>(pane, "HabilitarCheckBox").Checked = true;
                Pantalla.Campo<CheckBox>(pane, "RepetirCheckBox").Checked = true;
                Pantalla.Campo<RadioButton>(pane, "PersonalizadoRadioButton").Checked = true;
                Pantalla.Campo<DateTimePicker>(pane, "InicioDateTimePicker").Value = DateTime.Today.AddDays(-1);
                // A custom frequency with no interval in the hours box is refused with its own
                // message.
                Assert.Equal(new[] { Recursos.Traduccion.FrecuenciaRespaldoControl.ErrorCampoPersonalizadoVacio }, Pantalla.Pulsa(pane, "GuardarButton"));
                // A null next backup shows that the refused save left no schedule behind.
                Assert.Null(new FrecuenciaRespaldo().GetProximoRespaldo());
                // Saved without the pane, a past start without interval schedules nothing.
                new FrecuenciaRespaldo { HabilitarFrecuencia = true, Repetir = true, Personalizado = true, HoraInicio = DateTime.Today.AddDays(-1) }.GuardaConfiguracion();
                // The call runs on a worker and is bounded by a ten-second wait, so a next-run
                // computation that never returns fails the assertion instead of blocking the test
                // run.
                var proximo = System.Threading.Tasks.Task.Run(() => new FrecuenciaRespaldo().GetProximoRespaldo());
                Assert.True(proximo.Wait(10000));
                Assert.Null(proximo.Result);

                Pantalla.Campo<NumericUpDown>(pane, "HoraNumericUpDown").Value = 12;
                Assert.Equal(new[] { Recursos.Traduccion.FrecuenciaRespaldoControl.ExitoAlGuardar }, Pantalla.Pulsa(pane, "GuardarButton"));
            }
            // The start is yesterday at 00:00 and the interval is 12 hours, so runs fall on every
            // midnight and noon. Before noon the next run is today at 12:00; from noon on it is
            // tomorrow at 00:00.
            DateTime esperado = DateTime.Now.Hour < 12 ? DateTime.Today.AddHours(12) : DateTime.Today.AddDays(1);
            Assert.Equal(esperado, new FrecuenciaRespaldo().GetProximoRespaldo());
        }

        [Fact]
        public void CambiarPasswordRechazaYCambia()
        {
            var pane = new PasswordPane();
            using (Pantalla.Muestra(pane))
            {
                // Fills the three password boxes, presses save and returns the one message shown;
                // Single fails if the press produces none or several.
                Func<string, string, string, string> cambia = (anterior, nuevo, repetido) =>
                {
                    Pantalla.Campo<TextBox>(pane, "PasswordAnteriorTextBox").Text = anterior;
                    Pantalla.Campo<TextBox>(pane, "PasswordNuevoTextBox").Text = nuevo;
                    Pantalla.Campo<TextBox>(pane, "RepitePasswordTextBox").Text = repetido;
                    return Pantalla.Pulsa(pane, "GuardarButton").Single();
                };
                // A mismatch is reported before the empty check: "uno" and "dos" differ even
                // though the old password is empty.
                Assert.Equal(Recursos.Traduccion.CambiarPasswordUserControl.PasswordNoCoinciden, cambia("", "uno", "dos"));
                Assert.Equal(Recursos.Traduccion.CambiarPasswordUserControl.PasswordVacio, cambia("", "", ""));
                // A fresh setup accepts only an empty old password, so "x" is refused, while the
                // same change with "" on the next line succeeds.
                Assert.Equal(Recursos.Traduccion.CambiarPasswordUserControl.PasswordAnteriorNoCoincide, cambia("x", "uno", "uno"));
                Assert.Equal(Recursos.Traduccion.CambiarPasswordUserControl.ExitoSalvado, cambia("", "uno", "uno"));
                // Once the password is "uno", that must be the old password given: "dos" is
                // refused and "uno" lets the change to "tres" through.
                Assert.Equal(Recursos.Traduccion.CambiarPasswordUserControl.PasswordAnteriorNoCoincide, cambia("dos", "tres", "tres"));
                Assert.Equal(Recursos.Traduccion.CambiarPasswordUserControl.ExitoSalvado, cambia("uno", "tres", "tres"));
            }
            // Only the last password saved checks true.
            Assert.True(Configuracion.EsCorrectoPassword("tres"));
            Assert.False(Configuracion.EsCorrectoPassword("uno"));
        }

        [Fact]
        public void AvisoClienteGuardaSusInterruptores()
        {
            var pane = new AvisoClienteUserControl();
            using (Pantalla.Muestra(pane))
            {
                // Only two of the five notice switches are set, and the other three must read back
                // false.
                Pantalla.Campo<CheckBox>(pane, "FalloRespaldoCheckBox").Checked = true;
                Pantalla.Campo<CheckBox>(pane, "TerminaRespaldoCheckBox").Checked = true;
                Assert.Equal(new[] { Recursos.Traduccion.MensajesPrincipales.ExitoSalvar }, Pantalla.Pulsa(pane, "GuardarButton"));
            }
            AvisoCliente aviso = AvisoCliente.CargaConfiguracion();
            Assert.True(aviso.NotificarFalloRespaldo && aviso.NotificarRespaldoTerminado);
            Assert.False(aviso.NotificarInicioProceso || aviso.NotificarArchivoNoRespaldado || aviso.NotificarNuevosModificados);
        }

        [Fact]
        public void CorreoYAvisosPorCorreoCarganYGuardan()
        {
            var correo = new ConfigCorreoUserControl();
            using (Pantalla.Muestra(correo))
            {
                Pantalla.Campo<TextBox>(correo, "ServidorCorreoTextBox").Text = "127.0.0.1";
                // A new pane shows this port again after the save.
                Pantalla.Campo<TextBox>(correo, "PuertoTextBox").Text = "2525";
                Pantalla.Campo<TextBox>(correo, "CorreoRemitenteTextBox").Text = "no-valido";
                Pantalla.Campo<TextBox>(correo, "CorreoDestinatarioTextBox").Text = "ana+respaldo@correo.empresa.example.museum";
                // The sender "no-valido" makes the save fail. The recipient, with a plus sign and
                // a long domain, is accepted, since the save succeeds once only the sender is
                // corrected.
                Assert.Equal(new[] { Recursos.Traduccion.ConfigCorreoUserControl.ErrorCorreosInvalidos }, Pantalla.Pulsa(correo, "GuardarButton"));
                Pantalla.Campo<TextBox>(correo, "CorreoRemitenteTextBox").Text = "respaldo@ejemplo.mx";
                Assert.Equal(new[] { Recursos.Traduccion.MensajesPrincipales.ExitoSalvar }, Pantalla.Pulsa(correo, "GuardarButton"));
            }
            var avisos = new AvisosUserControl();
            using (Pantalla.Muestra(avisos))
            {
                // The hours box starts at "0" when nothing has been saved for it.
                Assert.Equal("0", Pantalla.Campo<TextBox>(avisos, "CadaCuantasHorasTextBox").Text);
                Pantalla.Campo<CheckBox>(avisos, "CadaCuantasHorasCheckBox").Checked = true;
                Pantalla.Campo<TextBox>(avisos, "CadaCuantasHorasTextBox").Text = "6";
                Pantalla.Campo<CheckBox>(avisos, "CantidadArchivosRespaldadosCheckBox").Checked = true;
                // Text that is not a number is a save error, and nothing is saved.
                Pantalla.Campo<TextBox>(avisos, "DiasRespaldosTextBox").Text = "abc";
                // StartsWith is used because more detail follows the generic save error text.
                Assert.StartsWith(Recursos.Traduccion.MensajesPrincipales.ErrorAlGuardar, Pantalla.Pulsa(avisos, "GuardarButton").Single());
                // The switch set before the failed save still reads false, so a failed save stores
                // none of the pane's values.
                Assert.False(AvisosCorreo.CargaConfiguracion().CantidadRespaldado);
                // An empty days box, unlike "abc", is accepted.
                Pantalla.Campo<TextBox>(avisos, "DiasRespaldosTextBox").Text = "";
                Assert.Equal(new[] { Recursos.Traduccion.MensajesPrincipales.ExitoSalvar }, Pantalla.Pulsa(avisos, "GuardarButton"));
            }
            var otro = new ConfigCorreoUserControl();
            using (Pantalla.Muestra(otro))
                Assert.Equal("2525", Pantalla.Campo<TextBox>(otro, "PuertoTextBox").Text);
            var aviso = AvisosCorreo.CargaConfiguracion();
            Assert.Equal(6, aviso.CorreoCadaCuantasHoras);
            Assert.True(aviso.CantidadRespaldado);
        }

        [Fact]
        public void RespaldoGuardaElServidorYPruebaLaConexion()
        {
            // A fresh temporary folder named by a GUID becomes the FTP root, so each run starts
            // with an empty server.
            string raiz = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            var pane = new RespaldoUserControl();
            // As the outer using, the server starts before the pane is shown and stops after the
            // pane is closed.
            using (new ServidorLocal(PuertoFtp, "-m pyftpdlib -i 127.0.0.1 -p " + PuertoFtp + " -w -u respaldo -P clave -d " + raiz))
            using (Pantalla.Muestra(pane))
            {
                Pantalla.Campo<TextBox>(pane, "RespaldoTextBox").Text = "127.0.0.1";
                Pantalla.Campo<TextBox>(pane, "UsuarioTextBox").Text = "respaldo";
                Pantalla.Campo<TextBox>(pane, "PasswordTextBox").Text = "mala";
                // A port beyond what is stored is a connection error.
                Pantalla.Campo<TextBox>(pane, "PuertoTextBox").Text = "40000";
                Assert.StartsWith(Recursos.Traduccion.RespaldoUserControl.ErrorConexion, Pantalla.Pulsa(pane, "ComprobarConectividadButton").Single());
                Pantalla.Campo<TextBox>(pane, "PuertoTextBox").Text = PuertoFtp.ToString();
                // The right port with the wrong password still gives the connection error; only
                // the matching password gets ConexionOK.
                Assert.StartsWith(Recursos.Traduccion.RespaldoUserControl.ErrorConexion, Pantalla.Pulsa(pane, "ComprobarConectividadButton").Single());
                Pantalla.Campo<TextBox>(pane, "PasswordTextBox").Text = "clave";
                Assert.Equal(new[] { Recursos.Traduccion.RespaldoUserControl.ConexionOK }, Pantalla.Pulsa(pane, "ComprobarConectividadButton"));
                // The save stores what the pane holds, now with the working password.
                Assert.Equal(new[] { Recursos.Traduccion.MensajesPrincipales.ExitoSalvar }, Pantalla.Pulsa(pane, "GuardarButton"));
            }
            var configuracion = Configuracion.GetConfiguracion();
            Assert.Equal("127.0.0.1", configuracion.Servidor);
            Assert.Equal("respaldo", configuracion.Usuario);
            // Puerto is cast so that both sides of Assert.Equal are int.
            Assert.Equal(PuertoFtp, (int)configuracion.Puerto);
        }

        [Fact]
        public void ElNodoDelServidorDeActualizacionesAbreSuPanelQueGuarda()
        {
            // The full window is used here, not a single pane: it opens with one pane in its
            // header group and swaps panes when a tree node is clicked.
            using (var ventana = new ConfiguracionForm())
            {
                ventana.Show();
                // Processes pending window messages so the first pane is in place before the panel
                // is inspected.
                Application.DoEvents();
                var panel = Pantalla.Campo<ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup>(ventana, "HeaderGroup").Panel.Controls;
                // At opening, the panel holds exactly one control, the frequency pane.
                Assert.IsType<FrecuenciaPane>(panel.Cast<Control>().Single());
                var arbol = Pantalla.Campo<TreeView>(ventana, "treeView1");
                TreeNode nodo = arbol.Nodes["ConectividadNode"].Nodes["ServidorActualizacionNode"];
                // Calls the tree's click handler directly with a left click on the update-server
                // node under the connectivity node. Afterwards the panel's single control must be
                // the update pane, so the click replaced the frequency pane rather than adding a
                // pane beside it.
                Pantalla.Llama(ventana, "treeView1_NodeMouseClick", arbol, new TreeNodeMouseClickEventArgs(nodo, MouseButtons.Left, 1, 0, 0));
                var pane = (ActualizacionUserControl)panel.Cast<Control>().Single();
                // Processes pending messages so the new pane has finished showing before its
                // fields are edited.
                Application.DoEvents();
                Pantalla.Campo<TextBox>(pane, "ServidorTextBox").Text = "127.0.0.1:2121";
                Pantalla.Campo<TextBox>(pane, "DirectorioTextBox").Text = "/versiones/";
                Pantalla.Campo<CheckBox>(pane, "ActivadaCheckBox").Checked = true;
                Pantalla.Campo<CheckBox>(pane, "AlCerrarSistemaCheckBox").Checked = true;
                Assert.Equal(new[] { Recursos.Traduccion.MensajesPrincipales.ExitoSalvar }, Pantalla.Pulsa(pane, "GuardarButton"));
            }
            var configuracion = Configuracion.GetConfiguracion();
            Assert.Equal("127.0.0.1:2121", configuracion.ServidorActualizaciones);
            Assert.Equal("/versiones/", configuracion.DirectorioActualizacion);
            // The enabled box is stored as byte 1.
            Assert.Equal((byte)1, configuracion.ActivadaActualizacion);
            // Only the on-close box was checked, so the on-start option stays false.
            Assert.True(configuracion.AlCerrarSistema == true && configuracion.AlIniciarSistema == false);
            // Reads the same stored on-close flag through the update class.
            Assert.True(Actualizacion.ActualizaAlCerrarSistema());
        }
    }
}
