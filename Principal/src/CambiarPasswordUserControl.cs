/*
 * Lets the user change the administrator password by typing the old password, the new one and the
 * new one again. Load sets the thread culture and then fills the captions from the translated
 * resources. On save, Configuracion.CoincidenPassword checks the three entries, and
 * Configuracion.CambiaPassword is called with the new password only if that check passes.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Recursos.Traduccion;
using Respaldo;

namespace Principal
{
    /// <summary>
    /// Cambia la contraseña del administrador: la anterior, la nueva y la nueva otra vez.
    /// </summary>
    public partial class CambiarPasswordUserControl : UserControl
    {
        public CambiarPasswordUserControl()
        {
            InitializeComponent();
        }

        private void CambiarPasswordUserControl_Load(object sender, EventArgs e)
        {
            // The culture must be set before AplicarIdioma, because the resource lookups resolve
            // against the thread's UI culture.
            SeleccionaIdioma();
            AplicarIdioma();
        }

        /// <summary>
        /// Configuracion.CoincidenPassword da el mensaje traducido cuando no se puede cambiar.
        /// </summary>
        private void GuardarButton_Click(object sender, EventArgs e)
        {
            string mensaje;
            // If the check fails, the method returns before the stored password changes and keeps
            // the typed text so the user can correct it.
            if (!Configuracion.CoincidenPassword(PasswordAnteriorTextBox.Text, PasswordNuevoTextBox.Text, RepitePasswordTextBox.Text, out mensaje))
            {
                MessageBox.Show(mensaje, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Configuracion.CambiaPassword(PasswordNuevoTextBox.Text);
                // The fields are cleared only after a successful change, so a failed save leaves
                // the entries in place for another try.
                PasswordAnteriorTextBox.Text = "";
                PasswordNuevoTextBox.Text = "";
                RepitePasswordTextBox.Text = "";
                MessageBox.Show(Recursos.Traduccion.CambiarPasswordUserControl.ExitoSalvado, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(MensajesPrincipales.ErrorAlGuardar + " " + ex.Message, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SeleccionaIdioma()
        {
            Thread.CurrentThread.CurrentCulture = IdiomaActual.Idioma;
            Thread.CurrentThread.CurrentUICulture = IdiomaActual.Idioma;
        }

        private void AplicarIdioma()
        {
            // A Krypton group box takes its caption through Values.Heading, while the labels and
            // the button take Text.
            CambiarPasswordGroupBox.Values.Heading = Recursos.Traduccion.CambiarPasswordUserControl.CambiarPasswordGroupBox;
            PasswordAnteriorLabel.Text = Recursos.Traduccion.CambiarPasswordUserControl.PasswordAnteriorLabel;
            PasswordNuevoLabel.Text = Recursos.Traduccion.CambiarPasswordUserControl.PasswordNuevoLabel;
            RepitePasswordLabel.Text = Recursos.Traduccion.CambiarPasswordUserControl.RepitePasswordLabel;
            GuardarButton.Text = Recursos.Traduccion.CambiarPasswordUserControl.GuardarButton;
        }
    }
}
