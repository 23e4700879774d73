namespace Principal
{
    partial class CambiarPasswordUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox CambiarPasswordGroupBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel PasswordAnteriorLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox PasswordAnteriorTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel PasswordNuevoLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox PasswordNuevoTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel RepitePasswordLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox RepitePasswordTextBox;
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
            this.CambiarPasswordGroupBox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.PasswordAnteriorLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.PasswordAnteriorTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.PasswordNuevoLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.PasswordNuevoTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.RepitePasswordLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.RepitePasswordTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.GuardarButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.CambiarPasswordGroupBox)).BeginInit();
            this.CambiarPasswordGroupBox.Panel.SuspendLayout();
            this.CambiarPasswordGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonManager1
            // 
            this.kryptonManager1.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Office2010Silver;
            // 
            // CambiarPasswordGroupBox
            // 
            this.CambiarPasswordGroupBox.Location = new System.Drawing.Point(15, 5);
            this.CambiarPasswordGroupBox.Name = "CambiarPasswordGroupBox";
            this.CambiarPasswordGroupBox.Panel.Controls.Add(this.PasswordAnteriorLabel);
            this.CambiarPasswordGroupBox.Panel.Controls.Add(this.PasswordAnteriorTextBox);
            this.CambiarPasswordGroupBox.Panel.Controls.Add(this.PasswordNuevoLabel);
            this.CambiarPasswordGroupBox.Panel.Controls.Add(this.PasswordNuevoTextBox);
            this.CambiarPasswordGroupBox.Panel.Controls.Add(this.RepitePasswordLabel);
            this.CambiarPasswordGroupBox.Panel.Controls.Add(this.RepitePasswordTextBox);
            this.CambiarPasswordGroupBox.Panel.Controls.Add(this.GuardarButton);
            this.CambiarPasswordGroupBox.Size = new System.Drawing.Size(476, 170);
            this.CambiarPasswordGroupBox.TabIndex = 0;
            this.CambiarPasswordGroupBox.Values.Heading = "Cambiar contraseña";
            // 
            // PasswordAnteriorLabel
            // 
            this.PasswordAnteriorLabel.Location = new System.Drawing.Point(13, 14);
            this.PasswordAnteriorLabel.Name = "PasswordAnteriorLabel";
            this.PasswordAnteriorLabel.Size = new System.Drawing.Size(180, 20);
            this.PasswordAnteriorLabel.TabIndex = 0;
            this.PasswordAnteriorLabel.Values.Text = "Contraseña anterior:";
            // 
            // PasswordAnteriorTextBox
            // 
            this.PasswordAnteriorTextBox.Location = new System.Drawing.Point(200, 12);
            this.PasswordAnteriorTextBox.Name = "PasswordAnteriorTextBox";
            this.PasswordAnteriorTextBox.PasswordChar = '*';
            this.PasswordAnteriorTextBox.Size = new System.Drawing.Size(200, 20);
            this.PasswordAnteriorTextBox.TabIndex = 1;
            // 
            // PasswordNuevoLabel
            // 
            this.PasswordNuevoLabel.Location = new System.Drawing.Point(13, 46);
            this.PasswordNuevoLabel.Name = "PasswordNuevoLabel";
            this.PasswordNuevoLabel.Size = new System.Drawing.Size(180, 20);
            this.PasswordNuevoLabel.TabIndex = 2;
            this.PasswordNuevoLabel.Values.Text = "Contraseña nueva:";
            // 
            // PasswordNuevoTextBox
            // 
            this.PasswordNuevoTextBox.Location = new System.Drawing.Point(200, 44);
            this.PasswordNuevoTextBox.Name = "PasswordNuevoTextBox";
            this.PasswordNuevoTextBox.PasswordChar = '*';
            this.PasswordNuevoTextBox.Size = new System.Drawing.Size(200, 20);
            this.PasswordNuevoTextBox.TabIndex = 3;
            // 
            // RepitePasswordLabel
            // 
            this.RepitePasswordLabel.Location = new System.Drawing.Point(13, 78);
            this.RepitePasswordLabel.Name = "RepitePasswordLabel";
            this.RepitePasswordLabel.Size = new System.Drawing.Size(180, 20);
            this.RepitePasswordLabel.TabIndex = 4;
            this.RepitePasswordLabel.Values.Text = "Repita la contraseña nueva:";
            // 
            // RepitePasswordTextBox
            // 
            this.RepitePasswordTextBox.Location = new System.Drawing.Point(200, 76);
            this.RepitePasswordTextBox.Name = "RepitePasswordTextBox";
            this.RepitePasswordTextBox.PasswordChar = '*';
            this.RepitePasswordTextBox.Size = new System.Drawing.Size(200, 20);
            this.RepitePasswordTextBox.TabIndex = 5;
            // 
            // GuardarButton
            // 
            this.GuardarButton.Location = new System.Drawing.Point(300, 110);
            this.GuardarButton.Name = "GuardarButton";
            this.GuardarButton.Size = new System.Drawing.Size(100, 31);
            this.GuardarButton.TabIndex = 6;
            this.GuardarButton.Values.Image = Principal.Properties.Resources.Save;
            this.GuardarButton.Values.Text = "Guardar";
            this.GuardarButton.Click += new System.EventHandler(this.GuardarButton_Click);
            // 
            // CambiarPasswordUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.CambiarPasswordGroupBox);
            this.Name = "CambiarPasswordUserControl";
            this.Size = new System.Drawing.Size(508, 294);
            this.Load += new System.EventHandler(this.CambiarPasswordUserControl_Load);
            this.CambiarPasswordGroupBox.Panel.ResumeLayout(false);
            this.CambiarPasswordGroupBox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CambiarPasswordGroupBox)).EndInit();
            this.CambiarPasswordGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
