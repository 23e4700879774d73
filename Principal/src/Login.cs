/*
 * Checks a typed password with Configuracion.EsCorrectoPassword and, on a match, hides itself and
 * raises EntradaConfiguracion. The same instance is hidden and shown again rather than closed, so
 * each showing reapplies the language and clears the password box.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Recursos.Traduccion;
using Respaldo;

namespace Principal
{
    /// <summary>
    /// Pide la contraseña del administrador. Si es correcta lanza EntradaConfiguracion. El
    /// formulario se guarda y se vuelve a mostrar, por eso al cerrarlo solo se oculta.
    /// </summary>
    public partial class Login : KryptonForm
    {
        /// <summary>
        /// Raised with empty EventArgs after a correct password. Nothing happens when no handler is
        /// attached.
        /// </summary>
        public event EntradaConfiguracionEventHandler EntradaConfiguracion;

        public Login()
        {
            InitializeComponent();
        }

        private void AceptarButton_Click(object sender, EventArgs e)
        {
            if (Configuracion.EsCorrectoPassword(PasswordTextBox.Text))
            {
                // Hidden before the event is raised, so the form is already out of view when
                // handlers run.
                Hide();
                if (EntradaConfiguracion != null)
                    EntradaConfiguracion(this, new EventArgs());
            }
            else
            {
                MessageBox.Show(Recursos.Traduccion.Login.ErrorPasswordIncorrecto, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Cleared on both paths, so neither a wrong password nor an accepted one stays in the
            // box.
            PasswordTextBox.Text = "";
        }

        private void Login_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user becomes a hide. Closes for other reasons, such as
            // application exit or system shutdown, go through so the form can really end.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void Login_VisibleChanged(object sender, EventArgs e)
        {
            // The language may have changed since the last showing, so the texts are refreshed
            // each time the form appears. Hiding does nothing here.
            if (!Visible) return;
            SeleccionaIdioma();
            AplicarIdioma();
            PasswordTextBox.Text = "";
            PasswordTextBox.Focus();
        }

        private void SeleccionaIdioma()
        {
            Thread.CurrentThread.CurrentCulture = IdiomaActual.Idioma;
            Thread.CurrentThread.CurrentUICulture = IdiomaActual.Idioma;
        }

        private void AplicarIdioma()
        {
            this.Text = Recursos.Traduccion.Login.LoginForm;
            PasswordLabel.Text = Recursos.Traduccion.Login.PasswordLabel;
            AceptarButton.Text = Recursos.Traduccion.Login.AceptarButton;
        }
    }
}
