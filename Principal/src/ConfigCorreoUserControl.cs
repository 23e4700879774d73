/*
 * Edits the mail settings of the backup program in a Windows Forms panel. On Load it copies a
 * freshly read Correo configuration into the text boxes, switches the UI thread's culture to
 * IdiomaActual.Idioma and then sets the captions from the translation resources. Saving checks
 * both addresses with a regex, marks bad boxes through errorProvider1, and only then reads the
 * configuration again, overwrites the edited fields and writes it back. The test button sends a
 * message through Correo.EnviarCorreo, and the port box drops typed keys that are not digits.
 */
namespace Principal
{
    using ComponentFactory.Krypton.Toolkit;
    using Respaldo;
    using Recursos.Traduccion;
    using System;
    using System.Windows.Forms;
    using System.Text.RegularExpressions;
    using System.ComponentModel;
    using System.Threading;

    /// <summary>
    /// No Correo instance is kept in a field; each load or save reads the stored configuration
    /// again.
    /// </summary>
    public class ConfigCorreoUserControl : UserControl
    {
        /// <summary>
        /// Applies the Office2010Silver palette set in InitializeComponent to the Krypton controls.
        /// </summary>
        private KryptonManager kryptonManager1;
        private KryptonGroupBox kryptonGroupBox3;
        private KryptonButton ComprobarConectividadButton;
        private KryptonButton GuardarButton;
        private KryptonGroupBox OpcionesCorreoGroupBox;
        private KryptonTextBox AsuntoTextBox;
        private KryptonLabel AsuntoLabel;
        private KryptonTextBox PasswordTextBox;
        private KryptonLabel PasswordLabel;
        private KryptonTextBox NombreUsuarioTextBox;
        private KryptonLabel NombreUsuarioLabel;
        private KryptonTextBox CorreoDestinatarioTextBox;
        private KryptonLabel DestinatarioLabel;
        private KryptonTextBox CorreoRemitenteTextBox;
        private KryptonLabel RemitenteLabel;
        private KryptonTextBox ServidorCorreoTextBox;
        private KryptonLabel ServidorCorreoLabel;
        /// <summary>
        /// Shared by the two Validating handlers and the save click through EsValidoCorreo, so a
        /// marker set in one path stays until a later check of the same box clears it.
        /// </summary>
        private ErrorProvider errorProvider1;
        /// <summary>
        /// Keys typed here are filtered by PuertoTextBox_KeyPress, but text that arrives another
        /// way, such as a paste, is still read by GuardarConfiguracion, where TryParse turns
        /// anything non-numeric into 0.
        /// </summary>
        private KryptonTextBox PuertoTextBox;
        private KryptonLabel PuertoLabel;
        private KryptonCheckBox RequeireAutenticacionCheckBox;
        /// <summary>
        /// Null until InitializeComponent creates it, which is why Dispose tests it before
        /// disposing.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls; stored values and translated captions arrive in the Load
        /// handler, so until then the boxes are empty and the captions hold the Spanish designer
        /// text.
        /// </summary>
        public ConfigCorreoUserControl() 
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty, but wired to OpcionesCorreoGroupBox.Panel.Paint in InitializeComponent, so
        /// removing it means removing that subscription too.
        /// </summary>
        private void kryptonGroupBox1_Panel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ConfigCorreoUserControl_Load(object sender, EventArgs e)
        {
            CargarDatos();
            // Culture must be set before AplicarIdioma, because the resource lookups there read
            // CurrentUICulture; with the order swapped the labels would come out in the previous
            // language.
            SeleccionaIdioma();
            AplicarIdioma();
        }

        /// <summary>
        /// Fills every editable box and the check box from the stored configuration, overwriting
        /// whatever the user typed before.
        /// </summary>
        private void CargarDatos()
        {
            Correo correo = Correo.CargaConfiguracion();

            ServidorCorreoTextBox     .Text = correo.Servidor;
            NombreUsuarioTextBox      .Text = correo.Usuario;
            PasswordTextBox           .Text = correo.Password;
            CorreoDestinatarioTextBox .Text = correo.Destinatario;
            CorreoRemitenteTextBox    .Text = correo.Remitente;
            AsuntoTextBox             .Text = correo.Asunto;
            // A missing port is shown as "0", matching the value that saving an empty box
            // produces.
            PuertoTextBox             .Text = correo.PuertoCorreo == null ? "0" : correo.PuertoCorreo.ToString();
            RequeireAutenticacionCheckBox.Checked = correo.SmtpRequiereAutenticacion;
        }

        /// <summary>
        /// Called only from GuardarButton_Click, after both addresses have passed EsValidoCorreo.
        /// </summary>
        private void GuardarConfiguracion()
        {
            // Starts from the stored configuration and overwrites only the fields this panel
            // edits.
            Correo correo = Correo.CargaConfiguracion();

            correo.Servidor    = ServidorCorreoTextBox.Text;
            correo.Usuario     = NombreUsuarioTextBox.Text;
            correo.Password    = PasswordTextBox.Text;
            correo.Destinatario= CorreoDestinatarioTextBox.Text;
            correo.Remitente   = CorreoRemitenteTextBox.Text;
            correo.Asunto      = AsuntoTextBox.Text;
            correo.SmtpRequiereAutenticacion = RequeireAutenticacionCheckBox.Checked;
            int puerto = 0;
            // When parsing fails the port stays 0. An empty box or "99999999999" (beyond int
            // range) is saved as port 0, while "587" is saved as 587.
            int.TryParse(PuertoTextBox.Text, out puerto);
            // An int is always assigned here, so a port saved from this panel is never null even
            // though CargarDatos allows for a null one.
            correo.PuertoCorreo = puerto;

            try
            {
                // Success is reported only after GuardaConfiguracion returns. Any exception is
                // shown with its message and nothing is rethrown.
                correo.GuardaConfiguracion();
                // The success and error texts come from MensajesPrincipales, not from this
                // control's resource class.
                MessageBox.Show(MensajesPrincipales.ExitoSalvar, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(MensajesPrincipales.ErrorAlGuardar + " "+ ex.Message, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the boxes at click time, so an edit not yet checked by a Validating event is still
        /// checked here.
        /// </summary>
        private void GuardarButton_Click(object sender, EventArgs e)
        {
            bool correoDestinatarioValido = false;
            bool correoRemitenteValido = false;

            // Both addresses are checked with separate calls, not a short-circuit &&, so each
            // invalid box gets its own error marker in one click.
            if (EsValidoCorreo(ref CorreoDestinatarioTextBox, CorreoDestinatarioTextBox.Text))
            {
                correoDestinatarioValido = true;
            }
            if (EsValidoCorreo(ref CorreoRemitenteTextBox, CorreoRemitenteTextBox.Text))
            {
                correoRemitenteValido = true;
            }
            
            // When either address fails, GuardarConfiguracion is not called and the stored
            // configuration is left as it was.
            if(correoDestinatarioValido && correoRemitenteValido)
                GuardarConfiguracion();
            else
                MessageBox.Show(Recursos.Traduccion.ConfigCorreoUserControl.ErrorCorreosInvalidos, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public bool EsValidoCorreo(ref KryptonTextBox textBox, String correo)
        {
            // A plus sign in the name, several subdomain levels and top-level domains of up to 63
            // letters are valid.
            String patternCorreo = @"^([\w\d\-\.\+]+)@{1}(([\w\d\-]+\.)*[\w\d\-]{1,67})\.(([a-zA-Z\d]{2,63})(\.[a-zA-Z\d]{2})?)$";
            Regex reg = new Regex(patternCorreo);
            
            if (reg.IsMatch(correo))
            {
                // Passing null clears any earlier error marker on this box.
                errorProvider1.SetError(textBox, null);
                return true;
            }
            else
            {
                // The message comes from the resource class at the current UI culture, so it
                // follows the language set on Load.
                errorProvider1.SetError(textBox, Recursos.Traduccion.ConfigCorreoUserControl.CorreoNoCorrecto);
                return false;
            }
        }

        private void CorreoRemitenteTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // e.Cancel is never set, so focus may leave a box with an invalid address; only the
            // error marker is shown.
            EsValidoCorreo(ref CorreoRemitenteTextBox, CorreoRemitenteTextBox.Text);
        }

        /// <summary>
        /// Mirrors the sender-address handler for the recipient box; as there, focus is not held
        /// back.
        /// </summary>
        private void CorreoDestinatarioTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            EsValidoCorreo(ref CorreoDestinatarioTextBox, CorreoDestinatarioTextBox.Text);
        }

     

        /// <summary>
        /// The call gets only a subject and body from resources; no text box is passed, so edits
        /// that have not been saved are not among its arguments.
        /// </summary>
        private void ComprobarConectividadButton_Click(object sender, EventArgs e)
        {
            try
            {
                //Enviar correo de prueba
                Correo.EnviarCorreo(Recursos.Traduccion.ConfigCorreoUserControl.CorreoDePruebaAsunto, Recursos.Traduccion.ConfigCorreoUserControl.CorreoDePruebaContenido);

                // Reached only when EnviarCorreo returns without throwing.
                MessageBox.Show(Recursos.Traduccion.ConfigCorreoUserControl.CorreoExito, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any failure while sending the test message ends up here and is shown with the
                // exception text.
                MessageBox.Show(Recursos.Traduccion.ConfigCorreoUserControl.CorreoFallo + ": " + ex.Message, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PuertoTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Example: '5' parses, so Handled is false and the key is kept; 'a' fails, so Handled
            // is true and it is dropped; Backspace is a control character and is kept.
            int numero = 0;
            // Only control keys (such as Backspace) and characters that parse as a single-digit
            // int get through. A '-' or '+' alone does not parse, so a sign can never be typed.
            e.Handled = !char.IsControl(e.KeyChar) && !int.TryParse(e.KeyChar.ToString(), out numero);
        }
        /// <summary>
        /// Sets both cultures on the current thread, the UI thread in a Load handler, so the change
        /// stays in force for everything else run on that thread, not just this control.
        /// </summary>
        private void SeleccionaIdioma()
        {
            // Hilos cultura actual
            Thread.CurrentThread.CurrentCulture = IdiomaActual.Idioma;
            Thread.CurrentThread.CurrentUICulture = IdiomaActual.Idioma;
        }

        /// <summary>
        /// Carga los recursos de acuerdo al idioma de este User control
        /// </summary>
        private void AplicarIdioma()
        {
            // Only labels, buttons, the check box and the group box get new text; the text boxes
            // keep the data loaded by CargarDatos.
            AsuntoLabel.Text = Recursos.Traduccion.ConfigCorreoUserControl.AsuntoLabel;
            ComprobarConectividadButton.Text = Recursos.Traduccion.ConfigCorreoUserControl.ComprobarConectividadButton;
            DestinatarioLabel.Text = Recursos.Traduccion.ConfigCorreoUserControl.DestinatarioLabel;
            GuardarButton.Text = Recursos.Traduccion.ConfigCorreoUserControl.GuardarButton;
            NombreUsuarioLabel.Text = Recursos.Traduccion.ConfigCorreoUserControl.NombreUsuarioLabel;
            OpcionesCorreoGroupBox.Text = Recursos.Traduccion.ConfigCorreoUserControl.OpcionesCorreoGroupBox;
            PasswordLabel.Text = Recursos.Traduccion.ConfigCorreoUserControl.PasswordLabel;
            PuertoLabel.Text = Recursos.Traduccion.ConfigCorreoUserControl.PuertoLabel;
            RemitenteLabel.Text = Recursos.Traduccion.ConfigCorreoUserControl.RemitenteLabel;
            RequeireAutenticacionCheckBox.Text = Recursos.Traduccion.ConfigCorreoUserControl.RequeireAutenticacionCheckBox;
            ServidorCorreoLabel.Text = Recursos.Traduccion.ConfigCorreoUserControl.ServidorCorreoLabel;

        }
        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns kryptonManager1 and errorProvider1, so both are released here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base control always releases its own
            // resources.
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonGroupBox3 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.ComprobarConectividadButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.GuardarButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.OpcionesCorreoGroupBox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.RequeireAutenticacionCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.PuertoTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.PuertoLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.AsuntoTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.AsuntoLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.PasswordTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.PasswordLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.NombreUsuarioTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.NombreUsuarioLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.CorreoDestinatarioTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.DestinatarioLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.CorreoRemitenteTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.RemitenteLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ServidorCorreoTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ServidorCorreoLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).BeginInit();
            this.kryptonGroupBox3.Panel.SuspendLayout();
            this.kryptonGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpcionesCorreoGroupBox)).BeginInit();
            this.OpcionesCorreoGroupBox.Panel.SuspendLayout();
            this.OpcionesCorreoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonManager1
            // 
            this.kryptonManager1.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Office2010Silver;
            // 
            // kryptonGroupBox3
            // 
            this.kryptonGroupBox3.Location = new System.Drawing.Point(14, 343);
            this.kryptonGroupBox3.Name = "kryptonGroupBox3";
            // 
            // kryptonGroupBox3.Panel
            // 
            this.kryptonGroupBox3.Panel.Controls.Add(this.ComprobarConectividadButton);
            this.kryptonGroupBox3.Panel.Controls.Add(this.GuardarButton);
            this.kryptonGroupBox3.Size = new System.Drawing.Size(529, 53);
            this.kryptonGroupBox3.TabIndex = 22;
            this.kryptonGroupBox3.Values.Heading = "";
            // 
            // ComprobarConectividadButton
            // 
            this.ComprobarConectividadButton.Location = new System.Drawing.Point(6, 8);
            this.ComprobarConectividadButton.Name = "ComprobarConectividadButton";
            this.ComprobarConectividadButton.Size = new System.Drawing.Size(127, 31);
            this.ComprobarConectividadButton.TabIndex = 13;
            this.ComprobarConectividadButton.Values.Image = global::Principal.Properties.Resources.Connect;
            this.ComprobarConectividadButton.Values.ImageStates.ImageCheckedNormal = null;
            this.ComprobarConectividadButton.Values.ImageStates.ImageCheckedPressed = null;
            this.ComprobarConectividadButton.Values.ImageStates.ImageCheckedTracking = null;
            this.ComprobarConectividadButton.Values.ImageStates.ImageNormal = global::Principal.Properties.Resources.Connect;
            this.ComprobarConectividadButton.Values.Text = "Probar conexión";
            this.ComprobarConectividadButton.Click += new System.EventHandler(this.ComprobarConectividadButton_Click);
            // 
            // GuardarButton
            // 
            this.GuardarButton.Location = new System.Drawing.Point(418, 8);
            this.GuardarButton.Name = "GuardarButton";
            this.GuardarButton.Size = new System.Drawing.Size(100, 31);
            this.GuardarButton.TabIndex = 15;
            this.GuardarButton.Values.Image = global::Principal.Properties.Resources.Save;
            this.GuardarButton.Values.Text = "Guardar";
            this.GuardarButton.Click += new System.EventHandler(this.GuardarButton_Click);
            // 
            // OpcionesCorreoGroupBox
            // 
            this.OpcionesCorreoGroupBox.Location = new System.Drawing.Point(14, 6);
            this.OpcionesCorreoGroupBox.Name = "OpcionesCorreoGroupBox";
            // 
            // OpcionesCorreoGroupBox.Panel
            // 
            this.OpcionesCorreoGroupBox.Panel.Controls.Add(this.RequeireAutenticacionCheckBox);
            this.OpcionesCorreoGroupBox.Panel.Controls.Add(this.PuertoTextBox);
            this.OpcionesCorreoGroupBox.Panel.Controls.Add(this.PuertoLabel);
            this.OpcionesCorreoGroupBox.Panel.Controls.Add(this.AsuntoTextBox);
            this.OpcionesCorreoGroupBox.Panel.Controls.Add(this.AsuntoLabel);
            this.OpcionesCorreoGroupBox.Panel.Controls.Add(this.PasswordTextBox);
            this.OpcionesCorreoGroupBox.Panel.Controls.Add(this.PasswordLabel);
            this.OpcionesCorreoGroupBox.Panel.Controls.Add(this.NombreUsuarioTextBox);
            this.OpcionesCorreoGroupBox.Panel.Controls.Add(this.NombreUsuarioLabel);
            this.OpcionesCorreoGroupBox.Panel.Controls.Add(this.CorreoDestinatarioTextBox);
            this.OpcionesCorreoGroupBox.Panel.Controls.Add(this.DestinatarioLabel);
            this.OpcionesCorreoGroupBox.Panel.Controls.Add(this.CorreoRemitenteTextBox);
            this.OpcionesCorreoGroupBox.Panel.Controls.Add(this.RemitenteLabel);
            this.OpcionesCorreoGroupBox.Panel.Controls.Add(this.ServidorCorreoTextBox);
            this.OpcionesCorreoGroupBox.Panel.Controls.Add(this.ServidorCorreoLabel);
            this.OpcionesCorreoGroupBox.Panel.Paint += new System.Windows.Forms.PaintEventHandler(this.kryptonGroupBox1_Panel_Paint);
            this.OpcionesCorreoGroupBox.Size = new System.Drawing.Size(529, 336);
            this.OpcionesCorreoGroupBox.TabIndex = 23;
            this.OpcionesCorreoGroupBox.Text = "Opciones de correo";
            this.OpcionesCorreoGroupBox.Values.Heading = "Opciones de correo";
            // 
            // RequeireAutenticacionCheckBox
            // 
            this.RequeireAutenticacionCheckBox.CheckPosition = ComponentFactory.Krypton.Toolkit.VisualOrientation.Right;
            this.RequeireAutenticacionCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.RequeireAutenticacionCheckBox.Location = new System.Drawing.Point(27, 78);
            this.RequeireAutenticacionCheckBox.Name = "RequeireAutenticacionCheckBox";
            this.RequeireAutenticacionCheckBox.Size = new System.Drawing.Size(228, 20);
            this.RequeireAutenticacionCheckBox.TabIndex = 26;
            this.RequeireAutenticacionCheckBox.Text = "Servidor SMTP requiere autenticación";
            this.RequeireAutenticacionCheckBox.Values.Text = "Servidor SMTP requiere autenticación";
            // 
            // PuertoTextBox
            // 
            this.PuertoTextBox.Location = new System.Drawing.Point(164, 47);
            this.PuertoTextBox.Name = "PuertoTextBox";
            this.PuertoTextBox.Size = new System.Drawing.Size(51, 20);
            this.PuertoTextBox.TabIndex = 25;
            this.PuertoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PuertoTextBox_KeyPress);
            // 
            // PuertoLabel
            // 
            this.PuertoLabel.Location = new System.Drawing.Point(27, 47);
            this.PuertoLabel.Name = "PuertoLabel";
            this.PuertoLabel.Size = new System.Drawing.Size(49, 20);
            this.PuertoLabel.TabIndex = 24;
            this.PuertoLabel.Values.Text = "Puerto:";
            // 
            // AsuntoTextBox
            // 
            this.AsuntoTextBox.Location = new System.Drawing.Point(164, 243);
            this.AsuntoTextBox.Multiline = true;
            this.AsuntoTextBox.Name = "AsuntoTextBox";
            this.AsuntoTextBox.Size = new System.Drawing.Size(334, 53);
            this.AsuntoTextBox.TabIndex = 23;
            // 
            // AsuntoLabel
            // 
            this.AsuntoLabel.Location = new System.Drawing.Point(27, 243);
            this.AsuntoLabel.Name = "AsuntoLabel";
            this.AsuntoLabel.Size = new System.Drawing.Size(52, 20);
            this.AsuntoLabel.TabIndex = 22;
            this.AsuntoLabel.Values.Text = "Asunto:";
            // 
            // PasswordTextBox
            // 
            this.PasswordTextBox.Location = new System.Drawing.Point(164, 212);
            this.PasswordTextBox.Name = "PasswordTextBox";
            this.PasswordTextBox.PasswordChar = '*';
            this.PasswordTextBox.Size = new System.Drawing.Size(246, 20);
            this.PasswordTextBox.TabIndex = 21;
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.Location = new System.Drawing.Point(27, 212);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size(75, 20);
            this.PasswordLabel.TabIndex = 20;
            this.PasswordLabel.Values.Text = "Contraseña:";
            // 
            // NombreUsuarioTextBox
            // 
            this.NombreUsuarioTextBox.Location = new System.Drawing.Point(164, 178);
            this.NombreUsuarioTextBox.Name = "NombreUsuarioTextBox";
            this.NombreUsuarioTextBox.Size = new System.Drawing.Size(246, 20);
            this.NombreUsuarioTextBox.TabIndex = 19;
            // 
            // NombreUsuarioLabel
            // 
            this.NombreUsuarioLabel.Location = new System.Drawing.Point(27, 178);
            this.NombreUsuarioLabel.Name = "NombreUsuarioLabel";
            this.NombreUsuarioLabel.Size = new System.Drawing.Size(120, 20);
            this.NombreUsuarioLabel.TabIndex = 18;
            this.NombreUsuarioLabel.Values.Text = "Nombre de Usuario:";
            // 
            // CorreoDestinatarioTextBox
            // 
            this.CorreoDestinatarioTextBox.Location = new System.Drawing.Point(164, 143);
            this.CorreoDestinatarioTextBox.Name = "CorreoDestinatarioTextBox";
            this.CorreoDestinatarioTextBox.Size = new System.Drawing.Size(246, 20);
            this.CorreoDestinatarioTextBox.TabIndex = 17;
            this.CorreoDestinatarioTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.CorreoDestinatarioTextBox_Validating);
            // 
            // DestinatarioLabel
            // 
            this.DestinatarioLabel.Location = new System.Drawing.Point(27, 143);
            this.DestinatarioLabel.Name = "DestinatarioLabel";
            this.DestinatarioLabel.Size = new System.Drawing.Size(140, 20);
            this.DestinatarioLabel.TabIndex = 16;
            this.DestinatarioLabel.Values.Text = "Correo del Destinatario:";
            // 
            // CorreoRemitenteTextBox
            // 
            this.CorreoRemitenteTextBox.Location = new System.Drawing.Point(164, 108);
            this.CorreoRemitenteTextBox.Name = "CorreoRemitenteTextBox";
            this.CorreoRemitenteTextBox.Size = new System.Drawing.Size(246, 20);
            this.CorreoRemitenteTextBox.TabIndex = 15;
            this.CorreoRemitenteTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.CorreoRemitenteTextBox_Validating);
            // 
            // RemitenteLabel
            // 
            this.RemitenteLabel.Location = new System.Drawing.Point(27, 108);
            this.RemitenteLabel.Name = "RemitenteLabel";
            this.RemitenteLabel.Size = new System.Drawing.Size(130, 20);
            this.RemitenteLabel.TabIndex = 14;
            this.RemitenteLabel.Values.Text = "Correo del Remitente:";
            // 
            // ServidorCorreoTextBox
            // 
            this.ServidorCorreoTextBox.Location = new System.Drawing.Point(164, 13);
            this.ServidorCorreoTextBox.Name = "ServidorCorreoTextBox";
            this.ServidorCorreoTextBox.Size = new System.Drawing.Size(246, 20);
            this.ServidorCorreoTextBox.TabIndex = 13;
            // 
            // ServidorCorreoLabel
            // 
            this.ServidorCorreoLabel.Location = new System.Drawing.Point(27, 13);
            this.ServidorCorreoLabel.Name = "ServidorCorreoLabel";
            this.ServidorCorreoLabel.Size = new System.Drawing.Size(116, 20);
            this.ServidorCorreoLabel.TabIndex = 12;
            this.ServidorCorreoLabel.Values.Text = "Servidor de Correo:";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ConfigCorreoUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.OpcionesCorreoGroupBox);
            this.Controls.Add(this.kryptonGroupBox3);
            this.Name = "ConfigCorreoUserControl";
            this.Size = new System.Drawing.Size(562, 418);
            this.Load += new System.EventHandler(this.ConfigCorreoUserControl_Load);
            this.kryptonGroupBox3.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).EndInit();
            this.kryptonGroupBox3.ResumeLayout(false);
            this.OpcionesCorreoGroupBox.Panel.ResumeLayout(false);
            this.OpcionesCorreoGroupBox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpcionesCorreoGroupBox)).EndInit();
            this.OpcionesCorreoGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
