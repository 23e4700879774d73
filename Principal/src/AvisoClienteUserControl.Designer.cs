#pragma warning disable 1591

namespace Principal
{
    partial class AvisoClienteUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.NotificacionGroupBox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.TerminaRespaldoCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.FalloRespaldoCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.ArchivoNoRespaldadoCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.IniciaRespaldoCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.ArchivosNuevosyModificadosCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.GuardarButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.NotificacionGroupBox)).BeginInit();
            this.NotificacionGroupBox.Panel.SuspendLayout();
            this.NotificacionGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // NotificacionGroupBox
            // 
            this.NotificacionGroupBox.Location = new System.Drawing.Point(15, 5);
            this.NotificacionGroupBox.Name = "NotificacionGroupBox";
            // 
            // NotificacionGroupBox.Panel
            // 
            this.NotificacionGroupBox.Panel.Controls.Add(this.TerminaRespaldoCheckBox);
            this.NotificacionGroupBox.Panel.Controls.Add(this.FalloRespaldoCheckBox);
            this.NotificacionGroupBox.Panel.Controls.Add(this.ArchivoNoRespaldadoCheckBox);
            this.NotificacionGroupBox.Panel.Controls.Add(this.IniciaRespaldoCheckBox);
            this.NotificacionGroupBox.Panel.Controls.Add(this.ArchivosNuevosyModificadosCheckBox);
            this.NotificacionGroupBox.Size = new System.Drawing.Size(476, 209);
            this.NotificacionGroupBox.TabIndex = 0;
            this.NotificacionGroupBox.Text = "Notificar al usuario de:";
            this.NotificacionGroupBox.Values.Heading = "Notificar al usuario de:";
            // 
            // TerminaRespaldoCheckBox
            // 
            this.TerminaRespaldoCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.TerminaRespaldoCheckBox.Location = new System.Drawing.Point(13, 158);
            this.TerminaRespaldoCheckBox.Name = "TerminaRespaldoCheckBox";
            this.TerminaRespaldoCheckBox.Size = new System.Drawing.Size(241, 20);
            this.TerminaRespaldoCheckBox.TabIndex = 4;
            this.TerminaRespaldoCheckBox.Text = "Cuando termina el proceso de respaldo.";
            this.TerminaRespaldoCheckBox.Values.Text = "Cuando termina el proceso de respaldo.";
            // 
            // FalloRespaldoCheckBox
            // 
            this.FalloRespaldoCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.FalloRespaldoCheckBox.Location = new System.Drawing.Point(13, 120);
            this.FalloRespaldoCheckBox.Name = "FalloRespaldoCheckBox";
            this.FalloRespaldoCheckBox.Size = new System.Drawing.Size(189, 20);
            this.FalloRespaldoCheckBox.TabIndex = 3;
            this.FalloRespaldoCheckBox.Text = "Cuando el respaldo ha fallado.";
            this.FalloRespaldoCheckBox.Values.Text = "Cuando el respaldo ha fallado.";
            // 
            // ArchivoNoRespaldadoCheckBox
            // 
            this.ArchivoNoRespaldadoCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.ArchivoNoRespaldadoCheckBox.Location = new System.Drawing.Point(13, 84);
            this.ArchivoNoRespaldadoCheckBox.Name = "ArchivoNoRespaldadoCheckBox";
            this.ArchivoNoRespaldadoCheckBox.Size = new System.Drawing.Size(253, 20);
            this.ArchivoNoRespaldadoCheckBox.TabIndex = 2;
            this.ArchivoNoRespaldadoCheckBox.Text = "Cuando no se puede respaldar un archivo.";
            this.ArchivoNoRespaldadoCheckBox.Values.Text = "Cuando no se puede respaldar un archivo.";
            // 
            // IniciaRespaldoCheckBox
            // 
            this.IniciaRespaldoCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.IniciaRespaldoCheckBox.Location = new System.Drawing.Point(13, 49);
            this.IniciaRespaldoCheckBox.Name = "IniciaRespaldoCheckBox";
            this.IniciaRespaldoCheckBox.Size = new System.Drawing.Size(224, 20);
            this.IniciaRespaldoCheckBox.TabIndex = 1;
            this.IniciaRespaldoCheckBox.Text = "Cuando incia el proceso de respaldo.";
            this.IniciaRespaldoCheckBox.Values.Text = "Cuando incia el proceso de respaldo.";
            // 
            // ArchivosNuevosyModificadosCheckBox
            // 
            this.ArchivosNuevosyModificadosCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.ArchivosNuevosyModificadosCheckBox.Location = new System.Drawing.Point(13, 14);
            this.ArchivosNuevosyModificadosCheckBox.Name = "ArchivosNuevosyModificadosCheckBox";
            this.ArchivosNuevosyModificadosCheckBox.Size = new System.Drawing.Size(390, 20);
            this.ArchivosNuevosyModificadosCheckBox.TabIndex = 0;
            this.ArchivosNuevosyModificadosCheckBox.Text = "Cantidad de archivos nuevos y modificados al iniciar cada respaldo.";
            this.ArchivosNuevosyModificadosCheckBox.Values.Text = "Cantidad de archivos nuevos y modificados al iniciar cada respaldo.";
            // 
            // kryptonManager1
            // 
            this.kryptonManager1.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Office2010Silver;
            // 
            // GuardarButton
            // 
            this.GuardarButton.Location = new System.Drawing.Point(362, 7);
            this.GuardarButton.Name = "GuardarButton";
            this.GuardarButton.Size = new System.Drawing.Size(100, 31);
            this.GuardarButton.TabIndex = 15;
            this.GuardarButton.Values.Image = Principal.Properties.Resources.Save;
            this.GuardarButton.Values.Text = "Guardar";
            this.GuardarButton.Click += new System.EventHandler(this.GuardarButton_Click);
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.Location = new System.Drawing.Point(15, 220);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            // 
            // kryptonGroupBox2.Panel
            // 
            this.kryptonGroupBox2.Panel.Controls.Add(this.GuardarButton);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(476, 49);
            this.kryptonGroupBox2.TabIndex = 16;
            this.kryptonGroupBox2.Values.Heading = "";
            // 
            // AvisoClienteUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.kryptonGroupBox2);
            this.Controls.Add(this.NotificacionGroupBox);
            this.Name = "AvisoClienteUserControl";
            this.Size = new System.Drawing.Size(508, 294);
            this.Load += new System.EventHandler(this.AvisoClienteUserControl_Load);
            this.NotificacionGroupBox.Panel.ResumeLayout(false);
            this.NotificacionGroupBox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NotificacionGroupBox)).EndInit();
            this.NotificacionGroupBox.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox NotificacionGroupBox;
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox TerminaRespaldoCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox FalloRespaldoCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox ArchivoNoRespaldadoCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox IniciaRespaldoCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox ArchivosNuevosyModificadosCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton GuardarButton;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
    }
}

#pragma warning restore 1591
