namespace Principal
{
    partial class ActualizacionUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox ServidorGroupBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel ServidorLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox ServidorTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel UsuarioLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox UsuarioTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel PasswordLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox PasswordTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel DirectorioLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox DirectorioTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox ActivadaCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox AlIniciarSistemaCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox AlCerrarSistemaCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton GuardarButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.ServidorGroupBox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.ServidorLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ServidorTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.UsuarioLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.UsuarioTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.PasswordLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.PasswordTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.DirectorioLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.DirectorioTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ActivadaCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.AlIniciarSistemaCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.AlCerrarSistemaCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.GuardarButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.ServidorGroupBox)).BeginInit();
            this.ServidorGroupBox.Panel.SuspendLayout();
            this.ServidorGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonManager1
            // 
            this.kryptonManager1.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Office2010Silver;
            // 
            // ServidorGroupBox
            // 
            this.ServidorGroupBox.Location = new System.Drawing.Point(15, 5);
            this.ServidorGroupBox.Name = "ServidorGroupBox";
            this.ServidorGroupBox.Panel.Controls.Add(this.ServidorLabel);
            this.ServidorGroupBox.Panel.Controls.Add(this.ServidorTextBox);
            this.ServidorGroupBox.Panel.Controls.Add(this.UsuarioLabel);
            this.ServidorGroupBox.Panel.Controls.Add(this.UsuarioTextBox);
            this.ServidorGroupBox.Panel.Controls.Add(this.PasswordLabel);
            this.ServidorGroupBox.Panel.Controls.Add(this.PasswordTextBox);
            this.ServidorGroupBox.Panel.Controls.Add(this.DirectorioLabel);
            this.ServidorGroupBox.Panel.Controls.Add(this.DirectorioTextBox);
            this.ServidorGroupBox.Panel.Controls.Add(this.ActivadaCheckBox);
            this.ServidorGroupBox.Panel.Controls.Add(this.AlIniciarSistemaCheckBox);
            this.ServidorGroupBox.Panel.Controls.Add(this.AlCerrarSistemaCheckBox);
            this.ServidorGroupBox.Panel.Controls.Add(this.GuardarButton);
            this.ServidorGroupBox.Size = new System.Drawing.Size(476, 260);
            this.ServidorGroupBox.TabIndex = 0;
            this.ServidorGroupBox.Values.Heading = "Servidor de actualizaciones";
            // 
            // ServidorLabel
            // 
            this.ServidorLabel.Location = new System.Drawing.Point(13, 14);
            this.ServidorLabel.Name = "ServidorLabel";
            this.ServidorLabel.Size = new System.Drawing.Size(100, 20);
            this.ServidorLabel.TabIndex = 0;
            this.ServidorLabel.Values.Text = "Servidor:";
            // 
            // ServidorTextBox
            // 
            this.ServidorTextBox.Location = new System.Drawing.Point(120, 12);
            this.ServidorTextBox.Name = "ServidorTextBox";
            this.ServidorTextBox.Size = new System.Drawing.Size(300, 20);
            this.ServidorTextBox.TabIndex = 1;
            // 
            // UsuarioLabel
            // 
            this.UsuarioLabel.Location = new System.Drawing.Point(13, 44);
            this.UsuarioLabel.Name = "UsuarioLabel";
            this.UsuarioLabel.Size = new System.Drawing.Size(100, 20);
            this.UsuarioLabel.TabIndex = 2;
            this.UsuarioLabel.Values.Text = "Usuario:";
            // 
            // UsuarioTextBox
            // 
            this.UsuarioTextBox.Location = new System.Drawing.Point(120, 42);
            this.UsuarioTextBox.Name = "UsuarioTextBox";
            this.UsuarioTextBox.Size = new System.Drawing.Size(300, 20);
            this.UsuarioTextBox.TabIndex = 3;
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.Location = new System.Drawing.Point(13, 74);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size(100, 20);
            this.PasswordLabel.TabIndex = 4;
            this.PasswordLabel.Values.Text = "Contraseña:";
            // 
            // PasswordTextBox
            // 
            this.PasswordTextBox.PasswordChar = '*';
            this.PasswordTextBox.Location = new System.Drawing.Point(120, 72);
            this.PasswordTextBox.Name = "PasswordTextBox";
            this.PasswordTextBox.Size = new System.Drawing.Size(300, 20);
            this.PasswordTextBox.TabIndex = 5;
            // 
            // DirectorioLabel
            // 
            this.DirectorioLabel.Location = new System.Drawing.Point(13, 104);
            this.DirectorioLabel.Name = "DirectorioLabel";
            this.DirectorioLabel.Size = new System.Drawing.Size(100, 20);
            this.DirectorioLabel.TabIndex = 6;
            this.DirectorioLabel.Values.Text = "Directorio:";
            // 
            // DirectorioTextBox
            // 
            this.DirectorioTextBox.Location = new System.Drawing.Point(120, 102);
            this.DirectorioTextBox.Name = "DirectorioTextBox";
            this.DirectorioTextBox.Size = new System.Drawing.Size(300, 20);
            this.DirectorioTextBox.TabIndex = 7;
            // 
            // ActivadaCheckBox
            // 
            this.ActivadaCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.ActivadaCheckBox.Location = new System.Drawing.Point(13, 134);
            this.ActivadaCheckBox.Name = "ActivadaCheckBox";
            this.ActivadaCheckBox.Size = new System.Drawing.Size(300, 20);
            this.ActivadaCheckBox.TabIndex = 8;
            this.ActivadaCheckBox.Values.Text = "Buscar actualizaciones";
            // 
            // AlIniciarSistemaCheckBox
            // 
            this.AlIniciarSistemaCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.AlIniciarSistemaCheckBox.Location = new System.Drawing.Point(13, 160);
            this.AlIniciarSistemaCheckBox.Name = "AlIniciarSistemaCheckBox";
            this.AlIniciarSistemaCheckBox.Size = new System.Drawing.Size(300, 20);
            this.AlIniciarSistemaCheckBox.TabIndex = 9;
            this.AlIniciarSistemaCheckBox.Values.Text = "Actualizar al iniciar el sistema";
            // 
            // AlCerrarSistemaCheckBox
            // 
            this.AlCerrarSistemaCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.AlCerrarSistemaCheckBox.Location = new System.Drawing.Point(13, 186);
            this.AlCerrarSistemaCheckBox.Name = "AlCerrarSistemaCheckBox";
            this.AlCerrarSistemaCheckBox.Size = new System.Drawing.Size(300, 20);
            this.AlCerrarSistemaCheckBox.TabIndex = 10;
            this.AlCerrarSistemaCheckBox.Values.Text = "Actualizar al cerrar el sistema";
            // 
            // GuardarButton
            // 
            this.GuardarButton.Values.Image = Principal.Properties.Resources.Save;
            this.GuardarButton.Click += new System.EventHandler(this.GuardarButton_Click);
            this.GuardarButton.Location = new System.Drawing.Point(360, 200);
            this.GuardarButton.Name = "GuardarButton";
            this.GuardarButton.Size = new System.Drawing.Size(100, 31);
            this.GuardarButton.TabIndex = 11;
            this.GuardarButton.Values.Text = "Guardar";
            // 
            // ActualizacionUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.ServidorGroupBox);
            this.Name = "ActualizacionUserControl";
            this.Size = new System.Drawing.Size(508, 294);
            this.Load += new System.EventHandler(this.ActualizacionUserControl_Load);
            this.ServidorGroupBox.Panel.ResumeLayout(false);
            this.ServidorGroupBox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ServidorGroupBox)).EndInit();
            this.ServidorGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
