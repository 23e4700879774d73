/*
 * Loads the saved backup schedule into the screen when the control loads and writes it back when
 * the save button is pressed. Values go from FrecuenciaRespaldo into the controls in
 * CargaConfiguracion, and back into a new FrecuenciaRespaldo in GuardaConfiguracion. The weekday
 * and month-day rows read at load are kept in fields, and saving updates and stores those same
 * objects, so saving relies on loading having run first. HabilitaControles leaves only the inputs
 * of the chosen repeat mode editable. The language step sets the thread culture before the texts
 * are read from the translation resources.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Recursos.Traduccion;
using Respaldo;
using Respaldo.Datos;

namespace Principal
{
    /// <summary>
    /// Programacion del respaldo: inicio, repeticion diaria, semanal (dias de la semana), mensual
    /// (dias del mes) o personalizada (cada tantos dias, horas y minutos).
    /// </summary>
    public partial class FrecuenciaRespaldoControl : UserControl
    {
        /// <summary>
        /// Weekday rows read at load. On save their Chekado flags are overwritten from the check
        /// boxes, matched by position.
        /// </summary>
        private List<diassemana> diasSemana;
        /// <summary>
        /// Month-day rows read at load, one per item of DiasMesCheckedListBox and in the same
        /// order, so index i here is index i in the list box.
        /// </summary>
        private List<diasmes> diasMes;
        /// <summary>
        /// Filled once in the constructor; position i pairs with diasSemana[i].
        /// </summary>
        private KryptonCheckBox[] diasSemanaCheckBox;

        public FrecuenciaRespaldoControl()
        {
            InitializeComponent();
            // En el orden de los IDs de diassemana: Lunes (1) .. Domingo (7).
            diasSemanaCheckBox = new KryptonCheckBox[] { LunesCheckBox, MartesCheckBox, MiercolesCheckBox, JuevesCheckBox, ViernesCheckBox, SabadoCheckBox, DomingoCheckBox };
        }

        /// <summary>
        /// Order matters: SeleccionaIdioma must set the culture before AplicarIdioma reads the
        /// resource strings, because those lookups follow the current UI culture.
        /// </summary>
        private void FrecuenciaRespaldoControl_Load(object sender, EventArgs e)
        {
            CargaConfiguracion();
            SeleccionaIdioma();
            AplicarIdioma();
        }

        private void CargaConfiguracion()
        {
            FrecuenciaRespaldo frecuencia = FrecuenciaRespaldo.CargaConfiguracion();
            HabilitarCheckBox.Checked = frecuencia.HabilitarFrecuencia;
            InicioDateTimePicker.Value = frecuencia.HoraInicio;
            RepetirCheckBox.Checked = frecuencia.Repetir;
            DiariamenteRadioButton.Checked = frecuencia.Diariamente;
            SemanalmenteRadioButton.Checked = frecuencia.Semanalmente;
            MensualmenteRadioButton.Checked = frecuencia.Mensualmente;
            PersonalizadoRadioButton.Checked = frecuencia.Personalizado;
            // NumericUpDown.Value throws when given more than Maximum, so a stored value above the
            // limit is clamped. For example, with a Maximum of 23 a stored 30 shows as 23 and is
            // saved as 23 on the next save.
            DiaNumericUpDown.Value = Math.Min(frecuencia.Dia, (int)DiaNumericUpDown.Maximum);
            HoraNumericUpDown.Value = Math.Min(frecuencia.Hora, (int)HoraNumericUpDown.Maximum);
            MinutoNumericUpDown.Value = Math.Min(frecuencia.Minutos, (int)MinutoNumericUpDown.Maximum);

            diasSemana = FrecuenciaRespaldo.GetDiasSemana();
            // Pairs rows and boxes by position and stops at the shorter of the two, so extra rows
            // or boxes are left untouched. A null Chekado shows as unchecked.
            for (int i = 0; i < diasSemana.Count && i < diasSemanaCheckBox.Length; i++)
                diasSemanaCheckBox[i].Checked = diasSemana[i].Chekado ?? false;

            diasMes = FrecuenciaRespaldo.GetDiasMes();
            // Clearing first keeps a repeated load from duplicating items. Each item is the day's
            // ID with its saved check state.
            DiasMesCheckedListBox.Items.Clear();
            foreach (diasmes dia in diasMes)
                DiasMesCheckedListBox.Items.Add(dia.ID, dia.Chekado ?? false);
            // Run once after the controls are filled so that the enabled inputs match the loaded
            // repeat mode.
            HabilitaControles(null, null);
        }

        /// <summary>
        /// Los dias se guardan antes que la programacion, porque GuardaConfiguracion avisa del
        /// cambio y el proximo respaldo se calcula con ellos.
        /// </summary>
        private void GuardaConfiguracion()
        {
            // A custom interval of zero days, hours and minutes is refused with a warning and
            // nothing is saved, since it gives no spacing between backups.
            if (PersonalizadoRadioButton.Checked && DiaNumericUpDown.Value == 0 && HoraNumericUpDown.Value == 0 && MinutoNumericUpDown.Value == 0)
            {
                MessageBox.Show(Recursos.Traduccion.FrecuenciaRespaldoControl.ErrorCampoPersonalizadoVacio, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FrecuenciaRespaldo frecuencia = new FrecuenciaRespaldo();
            frecuencia.HabilitarFrecuencia = HabilitarCheckBox.Checked;
            frecuencia.HoraInicio = InicioDateTimePicker.Value;
            frecuencia.Repetir = RepetirCheckBox.Checked;
            frecuencia.Diariamente = DiariamenteRadioButton.Checked;
            frecuencia.Semanalmente = SemanalmenteRadioButton.Checked;
            frecuencia.Mensualmente = MensualmenteRadioButton.Checked;
            frecuencia.Personalizado = PersonalizadoRadioButton.Checked;
            frecuencia.Dia = (int)DiaNumericUpDown.Value;
            frecuencia.Hora = (int)HoraNumericUpDown.Value;
            frecuencia.Minutos = (int)MinutoNumericUpDown.Value;
            // Copies the on-screen checks back into the row objects read at load, by position, so
            // the rows keep their IDs.
            for (int i = 0; i < diasSemana.Count && i < diasSemanaCheckBox.Length; i++)
                diasSemana[i].Chekado = diasSemanaCheckBox[i].Checked;
            // Reads the list box by index, which lines up only because the items were added in
            // diasMes order.
            for (int i = 0; i < diasMes.Count; i++)
                diasMes[i].Chekado = DiasMesCheckedListBox.GetItemChecked(i);
            // An exception from any of the three save calls skips the calls after it and is shown
            // with its message. The success box appears only if all three complete.
            try
            {
                frecuencia.GuardaDiaSemana(diasSemana);
                frecuencia.GuardaDiaMes(diasMes);
                frecuencia.GuardaConfiguracion();
                MessageBox.Show(Recursos.Traduccion.FrecuenciaRespaldoControl.ExitoAlGuardar, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Recursos.Traduccion.FrecuenciaRespaldoControl.ErrorAlGuardar + " " + ex.Message, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void GuardarButton_Click(object sender, EventArgs e)
        {
            GuardaConfiguracion();
        }

        private void ProximoRespaldoButton_Click(object sender, EventArgs e)
        {
            // Asks a freshly created FrecuenciaRespaldo, so values edited on screen but not saved
            // are not passed to it. Null means no backup is scheduled; otherwise the "f" format
            // shows date and time in the culture set by SeleccionaIdioma.
            DateTime? proximo = new FrecuenciaRespaldo().GetProximoRespaldo();
            if (proximo == null)
                MessageBox.Show(Recursos.Traduccion.FrecuenciaRespaldoControl.ErrorSinRespaldoProgramado, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(Recursos.Traduccion.FrecuenciaRespaldoControl.InformacionProximoRespaldo + ": " + proximo.Value.ToString("f"), "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Solo se editan los dias o el intervalo de la forma de repetir elegida.
        /// </summary>
        private void HabilitaControles(object sender, EventArgs e)
        {
            // Weekday boxes are editable only in weekly mode, the month list only in monthly mode,
            // and the three interval fields only in custom mode. The other inputs keep their
            // values but cannot be changed.
            foreach (KryptonCheckBox dia in diasSemanaCheckBox)
                dia.Enabled = SemanalmenteRadioButton.Checked;
            DiasMesCheckedListBox.Enabled = MensualmenteRadioButton.Checked;
            DiaNumericUpDown.Enabled = HoraNumericUpDown.Enabled = MinutoNumericUpDown.Enabled = PersonalizadoRadioButton.Checked;
        }

        /// <summary>
        /// Sets both the formatting culture, used when dates are shown, and the UI culture, which
        /// the resource lookups use.
        /// </summary>
        private void SeleccionaIdioma()
        {
            Thread.CurrentThread.CurrentCulture = IdiomaActual.Idioma;
            Thread.CurrentThread.CurrentUICulture = IdiomaActual.Idioma;
        }

        private void AplicarIdioma()
        {
            HabilitarCheckBox.Text = Recursos.Traduccion.FrecuenciaRespaldoControl.HabilitarCheckBox;
            ComenzarLabel.Text = Recursos.Traduccion.FrecuenciaRespaldoControl.ComenzarLabel;
            RepetirCheckBox.Text = Recursos.Traduccion.FrecuenciaRespaldoControl.RepetirCheckBox;
            DiariamenteRadioButton.Text = Recursos.Traduccion.FrecuenciaRespaldoControl.DiariamenteRadioButton;
            SemanalmenteRadioButton.Text = Recursos.Traduccion.FrecuenciaRespaldoControl.SemanalmenteRadioButton;
            MensualmenteRadioButton.Text = Recursos.Traduccion.FrecuenciaRespaldoControl.MensualmenteRadioButton;
            PersonalizadoRadioButton.Text = Recursos.Traduccion.FrecuenciaRespaldoControl.PersonalizadoRadioButton;
            LunesCheckBox.Text = Recursos.Traduccion.FrecuenciaRespaldoControl.Lunes;
            MartesCheckBox.Text = Recursos.Traduccion.FrecuenciaRespaldoControl.Martes;
            MiercolesCheckBox.Text = Recursos.Traduccion.FrecuenciaRespaldoControl.Miercoles;
            JuevesCheckBox.Text = Recursos.Traduccion.FrecuenciaRespaldoControl.Jueves;
            ViernesCheckBox.Text = Recursos.Traduccion.FrecuenciaRespaldoControl.Viernes;
            SabadoCheckBox.Text = Recursos.Traduccion.FrecuenciaRespaldoControl.Sabado;
            DomingoCheckBox.Text = Recursos.Traduccion.FrecuenciaRespaldoControl.Domingo;
            DiaLabel.Text = Recursos.Traduccion.FrecuenciaRespaldoControl.Dia;
            DiaHoraMinutoLabel.Text = Recursos.Traduccion.FrecuenciaRespaldoControl.DiaHoraMinutoLabel;
            ProximoRespaldoButton.Text = Recursos.Traduccion.FrecuenciaRespaldoControl.ProximoRespaldoButton;
            GuardarButton.Text = Recursos.Traduccion.FrecuenciaRespaldoControl.GuardarButton;
        }
    }
}
