/*
 * Lets the user edit the email notice settings: the Load handler fills the controls from
 * AvisosCorreo.CargaConfiguracion, and the Guardar button writes a new AvisosCorreo built from the
 * controls. Each numeric option uses 0 to mean off. Its checkbox enables its text box, and
 * unchecking it writes "0". On load, an empty or "0" value leaves the box unchecked, so checkbox
 * and number stay in step across a save and reload. The hourly and daily schedules exclude each
 * other through CheckedChanged handlers that set each other's checkbox. After loading, the thread
 * culture is set and the captions are replaced with translated strings.
 */
using System;
using System.Windows.Forms;
using Respaldo;
using Recursos;
using Recursos.Traduccion;
using Respaldo.Datos;

namespace Principal
{
    public partial class AvisosUserControl : UserControl
    {
        /// <summary>
        /// Inicializa formulario
        /// </summary>
        public AvisosUserControl()
        {
            // Builds the controls and wires the CheckedChanged, KeyPress, Click and Load handlers
            // that the rest of this class depends on.
            InitializeComponent();

        }

        private void AvisosUserControl_Load(object sender, EventArgs e)
        {
            // Runs first. Setting Checked here fires the CheckedChanged handlers, so the order of
            // steps inside CargaControles decides which options end up enabled.
            CargaControles();

            SeleccionaIdioma();
            AplicarIdioma();
        }

        /*---------------Funciones---------------*/

        /// <summary>
        /// Metodo para cargar los valores en los respectivos controles.
        /// </summary>
        private void CargaControles()
        {
            // The loaded object is only read from; saving builds a separate new one.
            AvisosCorreo CCorreo = AvisosCorreo.CargaConfiguracion();

            this.CantidadArchivosRespaldadosCheckBox.Checked = CCorreo.CantidadRespaldado;
            this.CantidadArchivosNoRespaldadosCheckBox.Checked = CCorreo.CantidadNoRespaldado;
            this.DiasRespaldosTextBox.Text = CCorreo.CorreoDiasRespaldado.ToString();
            this.ListadoArchivosRespaldadosCheckBox.Checked = CCorreo.DetalleRespaldado;
            this.ListadoArchivosNoRespaldadosCheckBox.Checked = CCorreo.DetalleNoRespaldado;

            this.RespaldoFallidosTextBox.Text = CCorreo.CantidadRespaldoFallidos.ToString();
            // Any stored value other than 0 turns the option on. Changing Checked to true also
            // fires IntenteRespaldarCheckBox_CheckedChanged, which enables the box as well.
            if (RespaldoFallidosTextBox.Text != "" && RespaldoFallidosTextBox.Text != "0")
            {
                IntenteRespaldarCheckBox.Checked = true;
                RespaldoFallidosTextBox.Enabled = true;
            }
            else
            {
                IntenteRespaldarCheckBox.Checked = false;
                RespaldoFallidosTextBox.Enabled = false;
            }

            // Hours must be loaded before days. Checking the hours box clears the days text to
            // "0", and the days text is written from the settings only after that.
            this.CadaCuantasHorasTextBox.Text = CCorreo.CorreoCadaCuantasHoras.ToString();
            if (CadaCuantasHorasTextBox.Text != "" && CadaCuantasHorasTextBox.Text != "0")
            {
                CadaCuantasHorasCheckBox.Checked = true;
                CadaCuantasHorasTextBox.Enabled = true;
            }
            else
            {
                CadaCuantasHorasCheckBox.Checked = false;
                CadaCuantasHorasTextBox.Enabled = false;
            }

            this.CadaCuantosDiasTextBox.Text = CCorreo.CadaCuantosDias.ToString();
            if (CadaCuantosDiasTextBox.Text != "" && CadaCuantosDiasTextBox.Text != "0")
            {
                CadaCuantosDiasTextBox.Enabled = true;
                // The stored time is shown only when the daily schedule is on; otherwise the
                // picker shows the current time.
                HoraDateTimePicker.Value = CCorreo.CorreoAQueHora;
                HoraDateTimePicker.Enabled = true;
                // If both stored values are nonzero, e.g. 2 hours and 3 days, this change fires
                // CadaCuantosDiasCheckBox_CheckedChanged. That handler unchecks the hours box,
                // whose own handler sets the hours text to "0", so the form shows only the 3-day
                // schedule.
                CadaCuantosDiasCheckBox.Checked = true;
            }
            else
            {
                CadaCuantosDiasTextBox.Enabled = false;
                HoraDateTimePicker.Value = DateTime.Now;
                HoraDateTimePicker.Enabled = false;
                CadaCuantosDiasCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Turning hours on resets the daily option to "0" and unchecks it, so at most one schedule
        /// stays active. Turning it off writes "0", so a save stores the hourly option as off.
        /// </summary>
        private void CadaCuantasHorasCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (CadaCuantasHorasCheckBox.Checked)
            {
                CadaCuantasHorasTextBox.Enabled = true;
                CadaCuantosDiasTextBox.Text = "0";
                CadaCuantosDiasCheckBox.Checked = false;
                HoraDateTimePicker.Value = DateTime.Now;
            }
            else
            {
                CadaCuantasHorasTextBox.Text = "0";
                CadaCuantasHorasTextBox.Enabled = false;
            }
        }

        private void CadaCuantosDiasCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (CadaCuantosDiasCheckBox.Checked)
            {
                CadaCuantosDiasTextBox.Enabled = true;
                HoraDateTimePicker.Enabled = true;
                // Unchecking the hours box runs its handler, which sets the hours text to "0" and
                // disables it.
                CadaCuantasHorasCheckBox.Checked = false;
                CadaCuantasHorasTextBox.Enabled = false;
            }
            else
            {
                // "0" is the value CargaControles reads back as off after a save.
                CadaCuantosDiasTextBox.Text = "0";
                CadaCuantosDiasTextBox.Enabled = false;
                HoraDateTimePicker.Enabled = false;
            }
        }

        private void IntenteRespaldarCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (IntenteRespaldarCheckBox.Checked)
            {
                RespaldoFallidosTextBox.Enabled = true;
            }
            else
            {
                // Like the schedule boxes, "0" here is stored as off and reloads as unchecked.
                RespaldoFallidosTextBox.Text = "0";
                RespaldoFallidosTextBox.Enabled = false;
            }
        }

        private void GuardarButton_Click(object sender, EventArgs e)
        {
            // The object is filled entirely from the current control values, not from the one
            // loaded in CargaControles.
            AvisosCorreo CCorreo = new AvisosCorreo();

            // The numbers are read inside the try: non-numeric text (the days box has no
            // digit-only KeyPress filter, and pasted text is not filtered) or a long digit run
            // that overflows int is shown as a save error, and nothing is saved.
            try
            {
                CCorreo.CantidadRespaldado = this.CantidadArchivosRespaldadosCheckBox.Checked;
                CCorreo.CantidadNoRespaldado = this.CantidadArchivosNoRespaldadosCheckBox.Checked;
                // Empty text counts as 0. int.Parse uses the thread culture that SeleccionaIdioma
                // set during Load.
                CCorreo.CorreoDiasRespaldado = int.Parse(this.DiasRespaldosTextBox.Text == "" ? "0" : this.DiasRespaldosTextBox.Text);
                CCorreo.DetalleRespaldado = this.ListadoArchivosRespaldadosCheckBox.Checked;
                CCorreo.DetalleNoRespaldado = this.ListadoArchivosNoRespaldadosCheckBox.Checked;
                CCorreo.CantidadRespaldoFallidos = int.Parse(this.RespaldoFallidosTextBox.Text == "" ? "0" : this.RespaldoFallidosTextBox.Text);
                CCorreo.CadaCuantosDias = int.Parse(this.CadaCuantosDiasTextBox.Text == "" ? "0" : this.CadaCuantosDiasTextBox.Text);
                CCorreo.CorreoCadaCuantasHoras = int.Parse(this.CadaCuantasHorasTextBox.Text == "" ? "0" : this.CadaCuantasHorasTextBox.Text);
                // The picker value is saved even when the daily schedule is off. In that case it
                // holds the time set at load or by the hours handler.
                CCorreo.CorreoAQueHora = HoraDateTimePicker.Value;

                // A failure is shown to the user with the exception message appended and is not
                // rethrown.
                CCorreo.GuardaConfiguracion();
                // Reached only when GuardaConfiguracion returns without throwing.
                MessageBox.Show(MensajesPrincipales.ExitoSalvar, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(MensajesPrincipales.ErrorAlGuardar + " " + ex.Message, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This rejects every keystroke that is not a single digit, except control keys such as
        /// Backspace, so typed digits can still be deleted. Pasted text is not filtered.
        /// </summary>
        private void RespaldoFallidosTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Int32 numero = 0;
            e.Handled = !char.IsControl(e.KeyChar) && !Int32.TryParse(e.KeyChar.ToString(), out numero);
        }

        /// <summary>
        /// Same single-digit filter as RespaldoFallidosTextBox_KeyPress.
        /// </summary>
        private void CadaCuantasHorasTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Int32 numero = 0;
            e.Handled = !char.IsControl(e.KeyChar) && !Int32.TryParse(e.KeyChar.ToString(), out numero);
        }

        /// <summary>
        /// Same single-digit filter as RespaldoFallidosTextBox_KeyPress.
        /// </summary>
        private void CadaCuantosDiasTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            Int32 numero = 0;
            e.Handled = !char.IsControl(e.KeyChar) && !Int32.TryParse(e.KeyChar.ToString(), out numero);
        }

        // Selecciona el idioma de la aplicacion
        private void SeleccionaIdioma()
        {
            // Sets both the formatting culture and the UI culture from IdiomaActual.Idioma. This
            // runs after CargaControles, so the numbers shown there were formatted with the
            // culture in effect before.
            System.Threading.Thread.CurrentThread.CurrentCulture = IdiomaActual.Idioma;
            System.Threading.Thread.CurrentThread.CurrentUICulture = IdiomaActual.Idioma;
        }

        // Aplica los idiomas en la aplicacion
        private void AplicarIdioma()
        {
            // Replaces the Spanish captions set in InitializeComponent with the strings from
            // Recursos.Traduccion.AvisosUserControl.
            CadaDia1Label.Text = Recursos.Traduccion.AvisosUserControl.CadaDia1Label;
            CadaDiaLabel.Text = Recursos.Traduccion.AvisosUserControl.CadaDiaLabel;
            CadaHora1Label.Text = Recursos.Traduccion.AvisosUserControl.CadaHora1Label;
            GuardarButton.Text = Recursos.Traduccion.AvisosUserControl.GuardarButton;
            CadaHoraLabel.Text = Recursos.Traduccion.AvisosUserControl.CadaHoraLabel;
            CantidadArchivosNoRespaldadosCheckBox.Text = Recursos.Traduccion.AvisosUserControl.CantidadArchivosNoRespaldadosCheckBox;
            CantidadArchivosRespaldadosCheckBox.Text = Recursos.Traduccion.AvisosUserControl.CantidadArchivosRespaldadosCheckBox;
            DiasIncluirLabel.Text = Recursos.Traduccion.AvisosUserControl.DiasIncluirLabel;
            EnvioCorreoGroupBox.Text = Recursos.Traduccion.AvisosUserControl.EnvioCorreoGroupBox;
            FrecuenciaEnvioGroupBox.Text = Recursos.Traduccion.AvisosUserControl.FrecuenciaEnvioGroupBox;
            IncluirSoloLabel.Text = Recursos.Traduccion.AvisosUserControl.IncluirSoloLabel;
            IntenteRespaldarCheckBox.Text = Recursos.Traduccion.AvisosUserControl.IntenteRespaldarCheckBox;
            ListadoArchivosNoRespaldadosCheckBox.Text = Recursos.Traduccion.AvisosUserControl.ListadoArchivosNoRespaldadosCheckBox;
            ListadoArchivosRespaldadosCheckBox.Text = Recursos.Traduccion.AvisosUserControl.ListadoArchivosRespaldadosCheckBox;
            VecesSinExitoLabel.Text = Recursos.Traduccion.AvisosUserControl.VecesSinExitoLabel;
        }
    }
}
