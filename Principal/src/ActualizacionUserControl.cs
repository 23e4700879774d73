/*
 * Loads and saves the settings for the program's update server and for when updates run. On Load
 * it reads the configuration row and copies each value into the text boxes and check boxes.
 * GuardarButton_Click opens its own data context, takes the first configuration row or creates
 * one, copies the controls back and saves. Load and save handle the same seven fields, so a field
 * added to one must also be added to the other.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Recursos.Traduccion;
using Respaldo.Datos;

namespace Principal
{
    /// <summary>
    /// Servidor de actualizaciones del programa y cuando se aplican (al iniciar o al cerrar el
    /// sistema), guardados en la fila de configuracion.
    /// </summary>
    public partial class ActualizacionUserControl : UserControl
    {
        public ActualizacionUserControl()
        {
            InitializeComponent();
        }

        private void ActualizacionUserControl_Load(object sender, EventArgs e)
        {
            // The thread culture is set before anything is shown, so the translated messages used
            // later follow the chosen language.
            Thread.CurrentThread.CurrentCulture = IdiomaActual.Idioma;
            Thread.CurrentThread.CurrentUICulture = IdiomaActual.Idioma;
            configuracion configuracion = Respaldo.Configuracion.GetConfiguracion();
            // With no configuration row, the controls keep their designer defaults: empty text and
            // unchecked boxes.
            if (configuracion == null) return;
            ServidorTextBox.Text = configuracion.ServidorActualizaciones;
            UsuarioTextBox.Text = configuracion.UsuarioActualizacion;
            PasswordTextBox.Text = configuracion.PasswordActualizacion;
            DirectorioTextBox.Text = configuracion.DirectorioActualizacion;
            // The flag is stored as a byte and only 1 checks the box, so 0 or any other value
            // shows unchecked.
            ActivadaCheckBox.Checked = configuracion.ActivadaActualizacion == 1;
            // A null in these nullable columns shows as unchecked, and a later save writes false
            // rather than null.
            AlIniciarSistemaCheckBox.Checked = configuracion.AlIniciarSistema ?? false;
            AlCerrarSistemaCheckBox.Checked = configuracion.AlCerrarSistema ?? false;
        }

        private void GuardarButton_Click(object sender, EventArgs e)
        {
            try
            {
                using (RespaldoEntities contexto = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
                {
                    // Only the first row is ever read or written, so any other rows stay as they
                    // are.
                    configuracion configuracion = contexto.configuracion.FirstOrDefault();
                    if (configuracion == null)
                    {
                        configuracion = new configuracion();
                        // A missing row is created with ID 1 and added to the context, so
                        // SaveChanges inserts it instead of updating.
                        configuracion.ConfiguracionID = 1;
                        contexto.configuracion.AddObject(configuracion);
                    }
                    configuracion.ServidorActualizaciones = ServidorTextBox.Text;
                    configuracion.UsuarioActualizacion = UsuarioTextBox.Text;
                    configuracion.PasswordActualizacion = PasswordTextBox.Text;
                    configuracion.DirectorioActualizacion = DirectorioTextBox.Text;
                    configuracion.ActivadaActualizacion = (byte)(ActivadaCheckBox.Checked ? 1 : 0);
                    configuracion.AlIniciarSistema = AlIniciarSistemaCheckBox.Checked;
                    configuracion.AlCerrarSistema = AlCerrarSistemaCheckBox.Checked;
                    contexto.SaveChanges();
                }
                MessageBox.Show(MensajesPrincipales.ExitoSalvar, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any failure, from opening the connection to SaveChanges, ends here, with the
                // exception text after the translated error.
                MessageBox.Show(MensajesPrincipales.ErrorAlGuardar + " " + ex.Message, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
