/*
 * Lets the user choose which backup events trigger a notification, reading and writing those
 * choices through Respaldo.AvisoCliente. When the control loads, it copies the stored flags into
 * five check boxes, sets the current thread's culture from the selected language, and then
 * replaces the label texts with translated ones. Clicking the save button reloads the stored
 * configuration, overwrites its five flags with the check box states and saves it, then shows
 * success or the error message in a message box.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;

namespace Principal
{
    public delegate void EntradaConfiguracionEventHandler(object sender, EventArgs e);

    public partial class AvisoClienteUserControl : UserControl
    {
        public AvisoClienteUserControl()
        {
            InitializeComponent();
        }

        private void GuardarButton_Click(object sender, EventArgs e)
        {
            GuardarConfiguracion();
        }

        /// <summary>
        /// Starting from the loaded configuration rather than a new object keeps any of its values
        /// that this control does not edit.
        /// </summary>
        private void GuardarConfiguracion()
        {
            Respaldo.AvisoCliente configuracion = Respaldo.AvisoCliente.CargaConfiguracion();
            configuracion.NotificarArchivoNoRespaldado = ArchivoNoRespaldadoCheckBox.Checked;
            configuracion.NotificarFalloRespaldo = FalloRespaldoCheckBox.Checked;
            configuracion.NotificarInicioProceso = IniciaRespaldoCheckBox.Checked;
            configuracion.NotificarNuevosModificados = ArchivosNuevosyModificadosCheckBox.Checked;
            configuracion.NotificarRespaldoTerminado = TerminaRespaldoCheckBox.Checked;

            // Only the save call is inside the try; its exception message is appended to the
            // translated error text after one space.
            try
            {
                configuracion.GuardaConfiguracion();
                MessageBox.Show(Recursos.Traduccion.MensajesPrincipales.ExitoSalvar, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception er)
            { 
                MessageBox.Show(Recursos.Traduccion.MensajesPrincipales.ErrorAlGuardar + " " + er.Message, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        private void CargarDatos()
        {
            Respaldo.AvisoCliente configuracion = Respaldo.AvisoCliente.CargaConfiguracion();
            ArchivoNoRespaldadoCheckBox.Checked = configuracion.NotificarArchivoNoRespaldado;
            FalloRespaldoCheckBox.Checked = configuracion.NotificarFalloRespaldo;
            IniciaRespaldoCheckBox.Checked = configuracion.NotificarInicioProceso;
            ArchivosNuevosyModificadosCheckBox.Checked = configuracion.NotificarInicioProceso;
            ArchivosNuevosyModificadosCheckBox.Checked = configuracion.NotificarNuevosModificados;
            TerminaRespaldoCheckBox.Checked = configuracion.NotificarRespaldoTerminado;
        }

        private void AvisoClienteUserControl_Load(object sender, EventArgs e)
        {
            // The stored flags are loaded first, then the thread culture is set, then the
            // translated texts are applied, so the texts are read only after the culture has
            // changed.
            CargarDatos();
            SeleccionaIdioma();
            AplicarIdioma();
        }

        private void SeleccionaIdioma()
        {
            // Both cultures are set on the current thread, so the change reaches everything that
            // later runs on that thread, not just this control.
            System.Threading.Thread.CurrentThread.CurrentCulture = Recursos.Traduccion.IdiomaActual.Idioma;
            System.Threading.Thread.CurrentThread.CurrentUICulture = Recursos.Traduccion.IdiomaActual.Idioma;
        }

        private void AplicarIdioma()
        {
            ArchivosNuevosyModificadosCheckBox.Text = Recursos.Traduccion.AvisoClienteUserControl.ArchivosNuevosyModificadosCheckBox;
            ArchivoNoRespaldadoCheckBox.Text = Recursos.Traduccion.AvisoClienteUserControl.ArchivoNoRespaldadoCheckBox;
            FalloRespaldoCheckBox.Text = Recursos.Traduccion.AvisoClienteUserControl.FalloRespaldoCheckBox;
            GuardarButton.Text = Recursos.Traduccion.AvisoClienteUserControl.GuardarButton;
            IniciaRespaldoCheckBox.Text = Recursos.Traduccion.AvisoClienteUserControl.IniciaRespaldoCheckBox;
            NotificacionGroupBox.Text = Recursos.Traduccion.AvisoClienteUserControl.NotificacionGroupBox;
            TerminaRespaldoCheckBox.Text = Recursos.Traduccion.AvisoClienteUserControl.TerminaRespaldoCheckBox;
        }
    }
}
#pragma warning restore 1591
