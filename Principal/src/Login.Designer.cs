namespace Principal
{
    partial class Login
    {
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel PasswordLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox PasswordTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton AceptarButton;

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
            this.PasswordLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.PasswordTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.AceptarButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            // 
            // kryptonManager1
            // 
            this.kryptonManager1.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Office2010Silver;
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.Location = new System.Drawing.Point(12, 15);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size(90, 20);
            this.PasswordLabel.TabIndex = 0;
            this.PasswordLabel.Values.Text = "Contraseña:";
            // 
            // PasswordTextBox
            // 
            this.PasswordTextBox.Location = new System.Drawing.Point(108, 13);
            this.PasswordTextBox.Name = "PasswordTextBox";
            this.PasswordTextBox.PasswordChar = '*';
            this.PasswordTextBox.Size = new System.Drawing.Size(160, 20);
            this.PasswordTextBox.TabIndex = 1;
            // 
            // AceptarButton
            // 
            this.AceptarButton.Location = new System.Drawing.Point(168, 45);
            this.AceptarButton.Name = "AceptarButton";
            this.AceptarButton.Size = new System.Drawing.Size(100, 25);
            this.AceptarButton.TabIndex = 2;
            this.AceptarButton.Values.Text = "Aceptar";
            this.AceptarButton.Click += new System.EventHandler(this.AceptarButton_Click);
            // 
            // Login
            // 
            this.AcceptButton = this.AceptarButton;
            this.ClientSize = new System.Drawing.Size(284, 82);
            this.Controls.Add(this.PasswordLabel);
            this.Controls.Add(this.PasswordTextBox);
            this.Controls.Add(this.AceptarButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Acceso";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Login_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.Login_VisibleChanged);
            this.ResumeLayout(false);
        }
    }
}
