namespace Principal
{
    partial class RespaldoUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ComprobarConectividadButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.GuardarButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.ServidorUsuarioGroupBox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.PuertoTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.PuertoLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.PasswordTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.PasswordLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.UsuarioTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.UsuarioLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.RespaldoTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ServidorLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ConexionGroupBox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.CompresionCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.IntegridadComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.ChequeoIntegridadLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ModoTransferenciaComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.ModoTransferenciaLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.TipoTransferenciaComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.TipoTransferenciaLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.SeguridadComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.ProtocoloLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonGroupBox3 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServidorUsuarioGroupBox)).BeginInit();
            this.ServidorUsuarioGroupBox.Panel.SuspendLayout();
            this.ServidorUsuarioGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ConexionGroupBox)).BeginInit();
            this.ConexionGroupBox.Panel.SuspendLayout();
            this.ConexionGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IntegridadComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModoTransferenciaComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoTransferenciaComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeguridadComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).BeginInit();
            this.kryptonGroupBox3.Panel.SuspendLayout();
            this.kryptonGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ComprobarConectividadButton
            // 
            this.ComprobarConectividadButton.Location = new System.Drawing.Point(6, 5);
            this.ComprobarConectividadButton.Name = "ComprobarConectividadButton";
            this.ComprobarConectividadButton.Size = new System.Drawing.Size(127, 31);
            this.ComprobarConectividadButton.TabIndex = 9;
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
            this.GuardarButton.Location = new System.Drawing.Point(315, 5);
            this.GuardarButton.Name = "GuardarButton";
            this.GuardarButton.Size = new System.Drawing.Size(100, 31);
            this.GuardarButton.TabIndex = 10;
            this.GuardarButton.Values.Image = global::Principal.Properties.Resources.Save;
            this.GuardarButton.Values.Text = "Guardar";
            this.GuardarButton.Click += new System.EventHandler(this.GuardarButton_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // kryptonManager1
            // 
            this.kryptonManager1.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Office2010Silver;
            // 
            // ServidorUsuarioGroupBox
            // 
            this.ServidorUsuarioGroupBox.Location = new System.Drawing.Point(15, 5);
            this.ServidorUsuarioGroupBox.Name = "ServidorUsuarioGroupBox";
            // 
            // ServidorUsuarioGroupBox.Panel
            // 
            this.ServidorUsuarioGroupBox.Panel.Controls.Add(this.PuertoTextBox);
            this.ServidorUsuarioGroupBox.Panel.Controls.Add(this.PuertoLabel);
            this.ServidorUsuarioGroupBox.Panel.Controls.Add(this.PasswordTextBox);
            this.ServidorUsuarioGroupBox.Panel.Controls.Add(this.PasswordLabel);
            this.ServidorUsuarioGroupBox.Panel.Controls.Add(this.UsuarioTextBox);
            this.ServidorUsuarioGroupBox.Panel.Controls.Add(this.UsuarioLabel);
            this.ServidorUsuarioGroupBox.Panel.Controls.Add(this.RespaldoTextBox);
            this.ServidorUsuarioGroupBox.Panel.Controls.Add(this.ServidorLabel);
            this.ServidorUsuarioGroupBox.Size = new System.Drawing.Size(430, 164);
            this.ServidorUsuarioGroupBox.TabIndex = 18;
            this.ServidorUsuarioGroupBox.Text = "Servidor y Usuario";
            this.ServidorUsuarioGroupBox.Values.Heading = "Servidor y Usuario";
            // 
            // PuertoTextBox
            // 
            this.PuertoTextBox.Location = new System.Drawing.Point(142, 46);
            this.PuertoTextBox.Name = "PuertoTextBox";
            this.PuertoTextBox.Size = new System.Drawing.Size(38, 20);
            this.PuertoTextBox.TabIndex = 1;
            this.PuertoTextBox.TextChanged += new System.EventHandler(this.PuertoTextBox_TextChanged);
            this.PuertoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PuertoTextBox_KeyPress);
            // 
            // PuertoLabel
            // 
            this.PuertoLabel.Location = new System.Drawing.Point(9, 46);
            this.PuertoLabel.Name = "PuertoLabel";
            this.PuertoLabel.Size = new System.Drawing.Size(49, 20);
            this.PuertoLabel.TabIndex = 24;
            this.PuertoLabel.Values.Text = "Puerto:";
            // 
            // PasswordTextBox
            // 
            this.PasswordTextBox.Location = new System.Drawing.Point(142, 106);
            this.PasswordTextBox.Name = "PasswordTextBox";
            this.PasswordTextBox.PasswordChar = '*';
            this.PasswordTextBox.Size = new System.Drawing.Size(161, 20);
            this.PasswordTextBox.TabIndex = 3;
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.Location = new System.Drawing.Point(9, 106);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size(75, 20);
            this.PasswordLabel.TabIndex = 22;
            this.PasswordLabel.Values.Text = "Contraseña:";
            // 
            // UsuarioTextBox
            // 
            this.UsuarioTextBox.Location = new System.Drawing.Point(142, 76);
            this.UsuarioTextBox.Name = "UsuarioTextBox";
            this.UsuarioTextBox.Size = new System.Drawing.Size(161, 20);
            this.UsuarioTextBox.TabIndex = 2;
            // 
            // UsuarioLabel
            // 
            this.UsuarioLabel.Location = new System.Drawing.Point(9, 74);
            this.UsuarioLabel.Name = "UsuarioLabel";
            this.UsuarioLabel.Size = new System.Drawing.Size(55, 20);
            this.UsuarioLabel.TabIndex = 20;
            this.UsuarioLabel.Values.Text = "Usuario:";
            // 
            // RespaldoTextBox
            // 
            this.RespaldoTextBox.Location = new System.Drawing.Point(142, 16);
            this.RespaldoTextBox.Name = "RespaldoTextBox";
            this.RespaldoTextBox.Size = new System.Drawing.Size(268, 20);
            this.RespaldoTextBox.TabIndex = 0;
            // 
            // ServidorLabel
            // 
            this.ServidorLabel.Location = new System.Drawing.Point(9, 14);
            this.ServidorLabel.Name = "ServidorLabel";
            this.ServidorLabel.Size = new System.Drawing.Size(126, 20);
            this.ServidorLabel.TabIndex = 18;
            this.ServidorLabel.Values.Text = "Servidor de respaldo:";
            // 
            // ConexionGroupBox
            // 
            this.ConexionGroupBox.Location = new System.Drawing.Point(15, 172);
            this.ConexionGroupBox.Name = "ConexionGroupBox";
            // 
            // ConexionGroupBox.Panel
            // 
            this.ConexionGroupBox.Panel.Controls.Add(this.CompresionCheckBox);
            this.ConexionGroupBox.Panel.Controls.Add(this.IntegridadComboBox);
            this.ConexionGroupBox.Panel.Controls.Add(this.ChequeoIntegridadLabel);
            this.ConexionGroupBox.Panel.Controls.Add(this.ModoTransferenciaComboBox);
            this.ConexionGroupBox.Panel.Controls.Add(this.ModoTransferenciaLabel);
            this.ConexionGroupBox.Panel.Controls.Add(this.TipoTransferenciaComboBox);
            this.ConexionGroupBox.Panel.Controls.Add(this.TipoTransferenciaLabel);
            this.ConexionGroupBox.Panel.Controls.Add(this.SeguridadComboBox);
            this.ConexionGroupBox.Panel.Controls.Add(this.ProtocoloLabel);
            this.ConexionGroupBox.Size = new System.Drawing.Size(430, 199);
            this.ConexionGroupBox.TabIndex = 19;
            this.ConexionGroupBox.Text = "Conexión/Transferencia";
            this.ConexionGroupBox.Values.Heading = "Conexión/Transferencia";
            // 
            // CompresionCheckBox
            // 
            this.CompresionCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.CompresionCheckBox.Location = new System.Drawing.Point(12, 141);
            this.CompresionCheckBox.Name = "CompresionCheckBox";
            this.CompresionCheckBox.Size = new System.Drawing.Size(188, 20);
            this.CompresionCheckBox.TabIndex = 8;
            this.CompresionCheckBox.Text = "Habilitar compresión de datos";
            this.CompresionCheckBox.Values.Text = "Habilitar compresión de datos";
            // 
            // IntegridadComboBox
            // 
            this.IntegridadComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IntegridadComboBox.DropDownWidth = 161;
            this.IntegridadComboBox.Items.AddRange(new object[] {
            "Ninguna",
            "CRC32",
            "MD5",
            "SHA1"});
            this.IntegridadComboBox.Location = new System.Drawing.Point(142, 105);
            this.IntegridadComboBox.Name = "IntegridadComboBox";
            this.IntegridadComboBox.Size = new System.Drawing.Size(161, 21);
            this.IntegridadComboBox.TabIndex = 7;
            // 
            // ChequeoIntegridadLabel
            // 
            this.ChequeoIntegridadLabel.Location = new System.Drawing.Point(9, 106);
            this.ChequeoIntegridadLabel.Name = "ChequeoIntegridadLabel";
            this.ChequeoIntegridadLabel.Size = new System.Drawing.Size(136, 20);
            this.ChequeoIntegridadLabel.TabIndex = 17;
            this.ChequeoIntegridadLabel.Values.Text = "Checkeo de integridad:";
            // 
            // ModoTransferenciaComboBox
            // 
            this.ModoTransferenciaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModoTransferenciaComboBox.DropDownWidth = 161;
            this.ModoTransferenciaComboBox.Items.AddRange(new object[] {
            "Activo",
            "Pasivo"});
            this.ModoTransferenciaComboBox.Location = new System.Drawing.Point(142, 44);
            this.ModoTransferenciaComboBox.Name = "ModoTransferenciaComboBox";
            this.ModoTransferenciaComboBox.Size = new System.Drawing.Size(161, 21);
            this.ModoTransferenciaComboBox.TabIndex = 5;
            // 
            // ModoTransferenciaLabel
            // 
            this.ModoTransferenciaLabel.Location = new System.Drawing.Point(9, 44);
            this.ModoTransferenciaLabel.Name = "ModoTransferenciaLabel";
            this.ModoTransferenciaLabel.Size = new System.Drawing.Size(137, 20);
            this.ModoTransferenciaLabel.TabIndex = 15;
            this.ModoTransferenciaLabel.Values.Text = "Modo de transferencia:";
            // 
            // TipoTransferenciaComboBox
            // 
            this.TipoTransferenciaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TipoTransferenciaComboBox.DropDownWidth = 161;
            this.TipoTransferenciaComboBox.Items.AddRange(new object[] {
            "Ninguno",
            "Ascii",
            "Binario"});
            this.TipoTransferenciaComboBox.Location = new System.Drawing.Point(142, 11);
            this.TipoTransferenciaComboBox.Name = "TipoTransferenciaComboBox";
            this.TipoTransferenciaComboBox.Size = new System.Drawing.Size(161, 21);
            this.TipoTransferenciaComboBox.TabIndex = 4;
            // 
            // TipoTransferenciaLabel
            // 
            this.TipoTransferenciaLabel.Location = new System.Drawing.Point(9, 12);
            this.TipoTransferenciaLabel.Name = "TipoTransferenciaLabel";
            this.TipoTransferenciaLabel.Size = new System.Drawing.Size(128, 20);
            this.TipoTransferenciaLabel.TabIndex = 13;
            this.TipoTransferenciaLabel.Values.Text = "Tipo de transferencia:";
            // 
            // SeguridadComboBox
            // 
            this.SeguridadComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SeguridadComboBox.DropDownWidth = 161;
            this.SeguridadComboBox.Items.AddRange(new object[] {
            "Ninguno",
            "SSLv2",
            "SSLv3",
            "TLSV1"});
            this.SeguridadComboBox.Location = new System.Drawing.Point(142, 74);
            this.SeguridadComboBox.Name = "SeguridadComboBox";
            this.SeguridadComboBox.Size = new System.Drawing.Size(161, 21);
            this.SeguridadComboBox.TabIndex = 6;
            // 
            // ProtocoloLabel
            // 
            this.ProtocoloLabel.Location = new System.Drawing.Point(9, 75);
            this.ProtocoloLabel.Name = "ProtocoloLabel";
            this.ProtocoloLabel.Size = new System.Drawing.Size(141, 20);
            this.ProtocoloLabel.TabIndex = 11;
            this.ProtocoloLabel.Values.Text = "Protocolo de seguridad:";
            // 
            // kryptonGroupBox3
            // 
            this.kryptonGroupBox3.Location = new System.Drawing.Point(15, 377);
            this.kryptonGroupBox3.Name = "kryptonGroupBox3";
            // 
            // kryptonGroupBox3.Panel
            // 
            this.kryptonGroupBox3.Panel.Controls.Add(this.ComprobarConectividadButton);
            this.kryptonGroupBox3.Panel.Controls.Add(this.GuardarButton);
            this.kryptonGroupBox3.Size = new System.Drawing.Size(430, 46);
            this.kryptonGroupBox3.TabIndex = 20;
            this.kryptonGroupBox3.Values.Heading = "";
            // 
            // RespaldoUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.kryptonGroupBox3);
            this.Controls.Add(this.ConexionGroupBox);
            this.Controls.Add(this.ServidorUsuarioGroupBox);
            this.Name = "RespaldoUserControl";
            this.Size = new System.Drawing.Size(459, 433);
            this.Load += new System.EventHandler(this.RespaldoUserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ServidorUsuarioGroupBox.Panel.ResumeLayout(false);
            this.ServidorUsuarioGroupBox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ServidorUsuarioGroupBox)).EndInit();
            this.ServidorUsuarioGroupBox.ResumeLayout(false);
            this.ConexionGroupBox.Panel.ResumeLayout(false);
            this.ConexionGroupBox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ConexionGroupBox)).EndInit();
            this.ConexionGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IntegridadComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModoTransferenciaComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoTransferenciaComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SeguridadComboBox)).EndInit();
            this.kryptonGroupBox3.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).EndInit();
            this.kryptonGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonButton ComprobarConectividadButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton GuardarButton;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox ConexionGroupBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel ProtocoloLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox ServidorUsuarioGroupBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox PuertoTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel PuertoLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox PasswordTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel PasswordLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox UsuarioTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel UsuarioLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox RespaldoTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel ServidorLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ModoTransferenciaComboBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel ModoTransferenciaLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox TipoTransferenciaComboBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel TipoTransferenciaLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox SeguridadComboBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox CompresionCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox IntegridadComboBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel ChequeoIntegridadLabel;
    }
}
