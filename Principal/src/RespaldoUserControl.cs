/*
 * Lets the user edit, save and test the settings of an FTP backup server. On Load the fields are
 * filled from the stored configuration, the thread culture is set, and then the captions are
 * replaced with translated text. Saving copies every field into a new ServidorFTP and calls
 * GuardaConfiguracion. Testing checks the port, then passes the same values to PruebaConexion.
 * Each combo box's SelectedIndex travels as an Int16 code, so the order of the items in the
 * designer lists is what gets stored and read back.
 */
using System;
using System.Windows.Forms;
using Respaldo;
using System.Threading;
using Recursos.Traduccion;

namespace Principal
{
    /// <summary>
    /// Clase para configurar respaldos (en ftp)...
    /// </summary>
    public partial class RespaldoUserControl : UserControl
    {
        #region Constructores

        /// <summary>
        /// Constructor básico
        /// </summary>
        public RespaldoUserControl()
        {
            // Builds the controls and wires the Load, Click, KeyPress and TextChanged handlers
            // used below.
            InitializeComponent();
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Evento que dispara el guardado de los datos para respaldo
        /// </summary>
        private void GuardarButton_Click(object sender, EventArgs e)
        {
            // A fresh ServidorFTP is filled from the form on every click, so what is saved is
            // exactly what the form shows at that moment.
            ServidorFTP respaldo = new ServidorFTP();
            respaldo.Usuario = UsuarioTextBox.Text;
            respaldo.Password = PasswordTextBox.Text;
            respaldo.Servidor = RespaldoTextBox.Text;
            // The port is passed as the raw text and is not parsed here, unlike the connection
            // test, which converts it to Int16.
            respaldo.Puerto = PuertoTextBox.Text;
            // The index is the stored code: for example, picking "SSLv3", the third item, saves 2,
            // and the loader later selects index 2 again.
            respaldo.ProtocoloSeguridad = (Int16)SeguridadComboBox.SelectedIndex;
            respaldo.ModoTransferencia = (Int16)ModoTransferenciaComboBox.SelectedIndex;
            respaldo.HabilitarCompresion = CompresionCheckBox.Checked;
            respaldo.TipoTransferencia = (Int16)TipoTransferenciaComboBox.SelectedIndex;
            respaldo.ChequeoIntegridad = (Int16)IntegridadComboBox.SelectedIndex;
            // Only the save call is guarded; a failure shows the translated error with the
            // exception message appended instead of the success message.
            try
            {
                respaldo.GuardaConfiguracion();
                MessageBox.Show(MensajesPrincipales.ExitoSalvar, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(MensajesPrincipales.ErrorAlGuardar + " " + ex.Message, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        #region Métodos

        private void CargaConfiguracion()
        {
            // A null result means there are no stored settings; the form then shows blank text
            // fields, the first item of each list and compression off.
            Respaldo.Datos.configuracion configuracion = Respaldo.Configuracion.GetConfiguracion();
            if (configuracion == null)
            {
                RespaldoTextBox.Text = "";
                UsuarioTextBox.Text = "";
                PasswordTextBox.Text = "";
                PuertoTextBox.Text = "";
                TipoTransferenciaComboBox.SelectedIndex = 0;
                ModoTransferenciaComboBox.SelectedIndex = 0;
                SeguridadComboBox.SelectedIndex = 0;
                CompresionCheckBox.Checked = false;
                IntegridadComboBox.SelectedIndex = 0;
            }
            else
            {
                RespaldoTextBox.Text = configuracion.Servidor;
                UsuarioTextBox.Text = configuracion.Usuario;
                PasswordTextBox.Text = configuracion.Password;
                PuertoTextBox.Text = configuracion.Puerto.ToString();
                // A stored null falls back to index 0, the first item; for example,
                // TipoTransferencia 2 selects "Binario" and null selects "Ninguno".
                TipoTransferenciaComboBox.SelectedIndex = (configuracion.TipoTransferencia.HasValue ? (int)configuracion.TipoTransferencia : 0);
                ModoTransferenciaComboBox.SelectedIndex = (configuracion.ModoTransferencia.HasValue ? (int)configuracion.ModoTransferencia : 0);
                SeguridadComboBox.SelectedIndex = (configuracion.ProtocoloSeguridad.HasValue ? (int)configuracion.ProtocoloSeguridad : 0);
                // A missing compression flag is shown as unchecked.
                CompresionCheckBox.Checked = (configuracion.HabilitarCompresion.HasValue ? (bool)configuracion.HabilitarCompresion : false);
                IntegridadComboBox.SelectedIndex = (configuracion.CheckeoIntegridad.HasValue ? (int)configuracion.CheckeoIntegridad : 0);
            }
        }
        private void RespaldoUserControl_Load(object sender, EventArgs e)
        {
            // The order matters: the culture is set before AplicarIdioma, so the translated
            // captions are read after the thread's UI culture has been changed.
            CargaConfiguracion();
            SeleccionaIdioma();
            AplicarIdioma();
        }
        private void ComprobarConectividadButton_Click(object sender, EventArgs e)
        {
            // On failure, PruebaConexion fills Mensaje through its out parameter, and it is shown
            // after the connection error text.
            String Mensaje = null;
            Int16 puerto;
            ServidorFTP respaldo = new ServidorFTP();
            // An empty port stops the test before the port is read. The save handler does not make
            // this check. A port that is not a number up to 32767, the largest that is stored, is
            // reported as a connection error.
            if ((PuertoTextBox.Text == ""))
                MessageBox.Show(Recursos.Traduccion.RespaldoUserControl.ErrorPuertoVacio, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (!Int16.TryParse(PuertoTextBox.Text, out puerto))
                MessageBox.Show(Recursos.Traduccion.RespaldoUserControl.ErrorConexion + " " + Recursos.Traduccion.RespaldoUserControl.PuertoLabel + " " + PuertoTextBox.Text, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (respaldo.PruebaConexion(RespaldoTextBox.Text, UsuarioTextBox.Text, PasswordTextBox.Text, puerto, (short)SeguridadComboBox.SelectedIndex, (Int16)ModoTransferenciaComboBox.SelectedIndex, (Int16)TipoTransferenciaComboBox.SelectedIndex, (Int16)IntegridadComboBox.SelectedIndex, CompresionCheckBox.Checked, out Mensaje))
                MessageBox.Show(Recursos.Traduccion.RespaldoUserControl.ConexionOK, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(Recursos.Traduccion.RespaldoUserControl.ErrorConexion + " " + Mensaje, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void PuertoTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void PuertoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            int Sirve = 0;
            // A key is suppressed unless it is a control key or a single character that parses as
            // an int; for example, "7" and Backspace pass, while "a" or "-" are dropped.
            e.Handled = !char.IsControl(e.KeyChar) && !int.TryParse(e.KeyChar.ToString(), out Sirve);
        }
        private void SeleccionaIdioma()
        {
            // Both cultures are set on the current thread, so formatting and resource lookups
            // change for everything else running on that thread, not only for this control.
            Thread.CurrentThread.CurrentCulture = IdiomaActual.Idioma;
            Thread.CurrentThread.CurrentUICulture = IdiomaActual.Idioma;
        }
        private void AplicarIdioma()
        {
            // These assignments overwrite the designer captions; the combo box items keep their
            // designer text and are not translated.
            ChequeoIntegridadLabel.Text = Recursos.Traduccion.RespaldoUserControl.ChequeoIntegridadLabel;
            CompresionCheckBox.Text = Recursos.Traduccion.RespaldoUserControl.CompresionCheckBox;
            ComprobarConectividadButton.Text = Recursos.Traduccion.RespaldoUserControl.ComprobarConectividadButton;
            ConexionGroupBox.Text = Recursos.Traduccion.RespaldoUserControl.ConexionGroupBox;
            GuardarButton.Text = Recursos.Traduccion.RespaldoUserControl.GuardarButton;
            ModoTransferenciaLabel.Text = Recursos.Traduccion.RespaldoUserControl.ModoTransferenciaLabel;
            PasswordLabel.Text = Recursos.Traduccion.RespaldoUserControl.PasswordLabel;
            ProtocoloLabel.Text = Recursos.Traduccion.RespaldoUserControl.ProtocoloLabel;
            PuertoLabel.Text = Recursos.Traduccion.RespaldoUserControl.PuertoLabel;
            ServidorLabel.Text = Recursos.Traduccion.RespaldoUserControl.ServidorLabel;
            ServidorUsuarioGroupBox.Text = Recursos.Traduccion.RespaldoUserControl.ServidorUsuarioGroupBox;
            TipoTransferenciaLabel.Text = Recursos.Traduccion.RespaldoUserControl.TipoTransferenciaLabel;
            UsuarioLabel.Text = Recursos.Traduccion.RespaldoUserControl.UsuarioLabel;
        }
        #endregion
    }

}
