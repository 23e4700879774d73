namespace Principal
{
    partial class AvisosUserControl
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
            this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.EnvioCorreoGroupBox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.DiasRespaldosTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.DiasIncluirLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.IncluirSoloLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ListadoArchivosNoRespaldadosCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.CantidadArchivosNoRespaldadosCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.ListadoArchivosRespaldadosCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.CantidadArchivosRespaldadosCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.FrecuenciaEnvioGroupBox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.HoraDateTimePicker = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.CadaDia1Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.CadaCuantosDiasCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.CadaCuantosDiasTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.CadaDiaLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.CadaHora1Label = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.CadaCuantasHorasCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.CadaCuantasHorasTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.CadaHoraLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.VecesSinExitoLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.RespaldoFallidosTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.IntenteRespaldarCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonGroupBox3 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.GuardarButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.EnvioCorreoGroupBox)).BeginInit();
            this.EnvioCorreoGroupBox.Panel.SuspendLayout();
            this.EnvioCorreoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrecuenciaEnvioGroupBox)).BeginInit();
            this.FrecuenciaEnvioGroupBox.Panel.SuspendLayout();
            this.FrecuenciaEnvioGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).BeginInit();
            this.kryptonGroupBox3.Panel.SuspendLayout();
            this.kryptonGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonManager1
            // 
            this.kryptonManager1.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.SparkleBlue;
            // 
            // EnvioCorreoGroupBox
            // 
            this.EnvioCorreoGroupBox.Location = new System.Drawing.Point(16, 4);
            this.EnvioCorreoGroupBox.Name = "EnvioCorreoGroupBox";
            // 
            // EnvioCorreoGroupBox.Panel
            // 
            this.EnvioCorreoGroupBox.Panel.Controls.Add(this.DiasRespaldosTextBox);
            this.EnvioCorreoGroupBox.Panel.Controls.Add(this.DiasIncluirLabel);
            this.EnvioCorreoGroupBox.Panel.Controls.Add(this.IncluirSoloLabel);
            this.EnvioCorreoGroupBox.Panel.Controls.Add(this.ListadoArchivosNoRespaldadosCheckBox);
            this.EnvioCorreoGroupBox.Panel.Controls.Add(this.CantidadArchivosNoRespaldadosCheckBox);
            this.EnvioCorreoGroupBox.Panel.Controls.Add(this.ListadoArchivosRespaldadosCheckBox);
            this.EnvioCorreoGroupBox.Panel.Controls.Add(this.CantidadArchivosRespaldadosCheckBox);
            this.EnvioCorreoGroupBox.Size = new System.Drawing.Size(552, 189);
            this.EnvioCorreoGroupBox.TabIndex = 0;
            this.EnvioCorreoGroupBox.Text = "Enviar correo con la siguiente información:";
            this.EnvioCorreoGroupBox.Values.Heading = "Enviar correo con la siguiente información:";
            // 
            // DiasRespaldosTextBox
            // 
            this.DiasRespaldosTextBox.Location = new System.Drawing.Point(281, 70);
            this.DiasRespaldosTextBox.Name = "DiasRespaldosTextBox";
            this.DiasRespaldosTextBox.Size = new System.Drawing.Size(29, 20);
            this.DiasRespaldosTextBox.TabIndex = 8;
            // 
            // DiasIncluirLabel
            // 
            this.DiasIncluirLabel.Location = new System.Drawing.Point(313, 70);
            this.DiasIncluirLabel.Name = "DiasIncluirLabel";
            this.DiasIncluirLabel.Size = new System.Drawing.Size(203, 20);
            this.DiasIncluirLabel.TabIndex = 10;
            this.DiasIncluirLabel.Values.Text = "día(s) (incluye además el día actual) ";
            // 
            // IncluirSoloLabel
            // 
            this.IncluirSoloLabel.Location = new System.Drawing.Point(24, 70);
            this.IncluirSoloLabel.Name = "IncluirSoloLabel";
            this.IncluirSoloLabel.Size = new System.Drawing.Size(267, 20);
            this.IncluirSoloLabel.TabIndex = 9;
            this.IncluirSoloLabel.Values.Text = "Incluir solo archivos respaldados de los últimos ";
            // 
            // ListadoArchivosNoRespaldadosCheckBox
            // 
            this.ListadoArchivosNoRespaldadosCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.ListadoArchivosNoRespaldadosCheckBox.Location = new System.Drawing.Point(24, 129);
            this.ListadoArchivosNoRespaldadosCheckBox.Name = "ListadoArchivosNoRespaldadosCheckBox";
            this.ListadoArchivosNoRespaldadosCheckBox.Size = new System.Drawing.Size(306, 20);
            this.ListadoArchivosNoRespaldadosCheckBox.TabIndex = 3;
            this.ListadoArchivosNoRespaldadosCheckBox.Text = "Detalle de archivos que no se han podido respaldar.";
            this.ListadoArchivosNoRespaldadosCheckBox.Values.Text = "Detalle de archivos que no se han podido respaldar.";
            // 
            // CantidadArchivosNoRespaldadosCheckBox
            // 
            this.CantidadArchivosNoRespaldadosCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.CantidadArchivosNoRespaldadosCheckBox.Location = new System.Drawing.Point(24, 101);
            this.CantidadArchivosNoRespaldadosCheckBox.Name = "CantidadArchivosNoRespaldadosCheckBox";
            this.CantidadArchivosNoRespaldadosCheckBox.Size = new System.Drawing.Size(317, 20);
            this.CantidadArchivosNoRespaldadosCheckBox.TabIndex = 2;
            this.CantidadArchivosNoRespaldadosCheckBox.Text = "Cantidad de archivos que no se han podido respaldar.";
            this.CantidadArchivosNoRespaldadosCheckBox.Values.Text = "Cantidad de archivos que no se han podido respaldar.";
            // 
            // ListadoArchivosRespaldadosCheckBox
            // 
            this.ListadoArchivosRespaldadosCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.ListadoArchivosRespaldadosCheckBox.Location = new System.Drawing.Point(24, 44);
            this.ListadoArchivosRespaldadosCheckBox.Name = "ListadoArchivosRespaldadosCheckBox";
            this.ListadoArchivosRespaldadosCheckBox.Size = new System.Drawing.Size(199, 20);
            this.ListadoArchivosRespaldadosCheckBox.TabIndex = 1;
            this.ListadoArchivosRespaldadosCheckBox.Text = "Detalle de archivos respaldados.";
            this.ListadoArchivosRespaldadosCheckBox.Values.Text = "Detalle de archivos respaldados.";
            // 
            // CantidadArchivosRespaldadosCheckBox
            // 
            this.CantidadArchivosRespaldadosCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.CantidadArchivosRespaldadosCheckBox.Location = new System.Drawing.Point(24, 16);
            this.CantidadArchivosRespaldadosCheckBox.Name = "CantidadArchivosRespaldadosCheckBox";
            this.CantidadArchivosRespaldadosCheckBox.Size = new System.Drawing.Size(210, 20);
            this.CantidadArchivosRespaldadosCheckBox.TabIndex = 0;
            this.CantidadArchivosRespaldadosCheckBox.Text = "Cantidad de archivos respaldados.";
            this.CantidadArchivosRespaldadosCheckBox.Values.Text = "Cantidad de archivos respaldados.";
            // 
            // FrecuenciaEnvioGroupBox
            // 
            this.FrecuenciaEnvioGroupBox.Location = new System.Drawing.Point(16, 193);
            this.FrecuenciaEnvioGroupBox.Name = "FrecuenciaEnvioGroupBox";
            // 
            // FrecuenciaEnvioGroupBox.Panel
            // 
            this.FrecuenciaEnvioGroupBox.Panel.Controls.Add(this.HoraDateTimePicker);
            this.FrecuenciaEnvioGroupBox.Panel.Controls.Add(this.CadaDia1Label);
            this.FrecuenciaEnvioGroupBox.Panel.Controls.Add(this.CadaCuantosDiasCheckBox);
            this.FrecuenciaEnvioGroupBox.Panel.Controls.Add(this.CadaCuantosDiasTextBox);
            this.FrecuenciaEnvioGroupBox.Panel.Controls.Add(this.CadaDiaLabel);
            this.FrecuenciaEnvioGroupBox.Panel.Controls.Add(this.CadaHora1Label);
            this.FrecuenciaEnvioGroupBox.Panel.Controls.Add(this.CadaCuantasHorasCheckBox);
            this.FrecuenciaEnvioGroupBox.Panel.Controls.Add(this.CadaCuantasHorasTextBox);
            this.FrecuenciaEnvioGroupBox.Panel.Controls.Add(this.CadaHoraLabel);
            this.FrecuenciaEnvioGroupBox.Panel.Controls.Add(this.VecesSinExitoLabel);
            this.FrecuenciaEnvioGroupBox.Panel.Controls.Add(this.RespaldoFallidosTextBox);
            this.FrecuenciaEnvioGroupBox.Panel.Controls.Add(this.IntenteRespaldarCheckBox);
            this.FrecuenciaEnvioGroupBox.Size = new System.Drawing.Size(552, 120);
            this.FrecuenciaEnvioGroupBox.TabIndex = 1;
            this.FrecuenciaEnvioGroupBox.Text = "Frecuencia de envío:";
            this.FrecuenciaEnvioGroupBox.Values.Heading = "Frecuencia de envío:";
            // 
            // HoraDateTimePicker
            // 
            this.HoraDateTimePicker.CalendarTodayDate = new System.DateTime(2012, 5, 6, 0, 0, 0, 0);
            this.HoraDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.HoraDateTimePicker.Location = new System.Drawing.Point(169, 66);
            this.HoraDateTimePicker.Name = "HoraDateTimePicker";
            this.HoraDateTimePicker.ShowUpDown = true;
            this.HoraDateTimePicker.Size = new System.Drawing.Size(89, 21);
            this.HoraDateTimePicker.TabIndex = 15;
            // 
            // CadaDia1Label
            // 
            this.CadaDia1Label.Location = new System.Drawing.Point(101, 67);
            this.CadaDia1Label.Name = "CadaDia1Label";
            this.CadaDia1Label.Size = new System.Drawing.Size(69, 20);
            this.CadaDia1Label.TabIndex = 14;
            this.CadaDia1Label.Values.Text = "Dia(s) a las ";
            // 
            // CadaCuantosDiasCheckBox
            // 
            this.CadaCuantosDiasCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.CadaCuantosDiasCheckBox.Location = new System.Drawing.Point(24, 71);
            this.CadaCuantosDiasCheckBox.Name = "CadaCuantosDiasCheckBox";
            this.CadaCuantosDiasCheckBox.Size = new System.Drawing.Size(19, 13);
            this.CadaCuantosDiasCheckBox.TabIndex = 13;
            this.CadaCuantosDiasCheckBox.Values.Text = "";
            this.CadaCuantosDiasCheckBox.CheckedChanged += new System.EventHandler(this.CadaCuantosDiasCheckBox_CheckedChanged);
            // 
            // CadaCuantosDiasTextBox
            // 
            this.CadaCuantosDiasTextBox.Location = new System.Drawing.Point(73, 67);
            this.CadaCuantosDiasTextBox.Name = "CadaCuantosDiasTextBox";
            this.CadaCuantosDiasTextBox.Size = new System.Drawing.Size(29, 20);
            this.CadaCuantosDiasTextBox.TabIndex = 12;
            this.CadaCuantosDiasTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CadaCuantosDiasTextBox_KeyPress);
            // 
            // CadaDiaLabel
            // 
            this.CadaDiaLabel.Location = new System.Drawing.Point(37, 67);
            this.CadaDiaLabel.Name = "CadaDiaLabel";
            this.CadaDiaLabel.Size = new System.Drawing.Size(38, 20);
            this.CadaDiaLabel.TabIndex = 11;
            this.CadaDiaLabel.Values.Text = "Cada";
            // 
            // CadaHora1Label
            // 
            this.CadaHora1Label.Location = new System.Drawing.Point(101, 41);
            this.CadaHora1Label.Name = "CadaHora1Label";
            this.CadaHora1Label.Size = new System.Drawing.Size(52, 20);
            this.CadaHora1Label.TabIndex = 10;
            this.CadaHora1Label.Values.Text = "Hora(s).";
            // 
            // CadaCuantasHorasCheckBox
            // 
            this.CadaCuantasHorasCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.CadaCuantasHorasCheckBox.Location = new System.Drawing.Point(24, 45);
            this.CadaCuantasHorasCheckBox.Name = "CadaCuantasHorasCheckBox";
            this.CadaCuantasHorasCheckBox.Size = new System.Drawing.Size(19, 13);
            this.CadaCuantasHorasCheckBox.TabIndex = 9;
            this.CadaCuantasHorasCheckBox.Values.Text = "";
            this.CadaCuantasHorasCheckBox.CheckedChanged += new System.EventHandler(this.CadaCuantasHorasCheckBox_CheckedChanged);
            // 
            // CadaCuantasHorasTextBox
            // 
            this.CadaCuantasHorasTextBox.Location = new System.Drawing.Point(73, 41);
            this.CadaCuantasHorasTextBox.Name = "CadaCuantasHorasTextBox";
            this.CadaCuantasHorasTextBox.Size = new System.Drawing.Size(29, 20);
            this.CadaCuantasHorasTextBox.TabIndex = 7;
            this.CadaCuantasHorasTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CadaCuantasHorasTextBox_KeyPress);
            // 
            // CadaHoraLabel
            // 
            this.CadaHoraLabel.Location = new System.Drawing.Point(37, 41);
            this.CadaHoraLabel.Name = "CadaHoraLabel";
            this.CadaHoraLabel.Size = new System.Drawing.Size(38, 20);
            this.CadaHoraLabel.TabIndex = 6;
            this.CadaHoraLabel.Values.Text = "Cada";
            // 
            // VecesSinExitoLabel
            // 
            this.VecesSinExitoLabel.Location = new System.Drawing.Point(253, 16);
            this.VecesSinExitoLabel.Name = "VecesSinExitoLabel";
            this.VecesSinExitoLabel.Size = new System.Drawing.Size(92, 20);
            this.VecesSinExitoLabel.TabIndex = 5;
            this.VecesSinExitoLabel.Values.Text = "veces sin éxito.";
            // 
            // RespaldoFallidosTextBox
            // 
            this.RespaldoFallidosTextBox.Location = new System.Drawing.Point(221, 17);
            this.RespaldoFallidosTextBox.Name = "RespaldoFallidosTextBox";
            this.RespaldoFallidosTextBox.Size = new System.Drawing.Size(29, 20);
            this.RespaldoFallidosTextBox.TabIndex = 4;
            this.RespaldoFallidosTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RespaldoFallidosTextBox_KeyPress);
            // 
            // IntenteRespaldarCheckBox
            // 
            this.IntenteRespaldarCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.IntenteRespaldarCheckBox.Location = new System.Drawing.Point(24, 16);
            this.IntenteRespaldarCheckBox.Name = "IntenteRespaldarCheckBox";
            this.IntenteRespaldarCheckBox.Size = new System.Drawing.Size(204, 20);
            this.IntenteRespaldarCheckBox.TabIndex = 0;
            this.IntenteRespaldarCheckBox.Text = "Cuando intente respaldar más de ";
            this.IntenteRespaldarCheckBox.Values.Text = "Cuando intente respaldar más de ";
            this.IntenteRespaldarCheckBox.CheckedChanged += new System.EventHandler(this.IntenteRespaldarCheckBox_CheckedChanged);
            // 
            // kryptonGroupBox3
            // 
            this.kryptonGroupBox3.Location = new System.Drawing.Point(16, 314);
            this.kryptonGroupBox3.Name = "kryptonGroupBox3";
            // 
            // kryptonGroupBox3.Panel
            // 
            this.kryptonGroupBox3.Panel.Controls.Add(this.GuardarButton);
            this.kryptonGroupBox3.Size = new System.Drawing.Size(552, 51);
            this.kryptonGroupBox3.TabIndex = 17;
            this.kryptonGroupBox3.Values.Heading = "";
            // 
            // GuardarButton
            // 
            this.GuardarButton.Location = new System.Drawing.Point(440, 6);
            this.GuardarButton.Name = "GuardarButton";
            this.GuardarButton.Size = new System.Drawing.Size(100, 31);
            this.GuardarButton.TabIndex = 15;
            this.GuardarButton.Values.Image = global::Principal.Properties.Resources.Save;
            this.GuardarButton.Values.Text = "Guardar";
            this.GuardarButton.Click += new System.EventHandler(this.GuardarButton_Click);
            // 
            // AvisosUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.kryptonGroupBox3);
            this.Controls.Add(this.FrecuenciaEnvioGroupBox);
            this.Controls.Add(this.EnvioCorreoGroupBox);
            this.Name = "AvisosUserControl";
            this.Size = new System.Drawing.Size(583, 377);
            this.Load += new System.EventHandler(this.AvisosUserControl_Load);
            this.EnvioCorreoGroupBox.Panel.ResumeLayout(false);
            this.EnvioCorreoGroupBox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EnvioCorreoGroupBox)).EndInit();
            this.EnvioCorreoGroupBox.ResumeLayout(false);
            this.FrecuenciaEnvioGroupBox.Panel.ResumeLayout(false);
            this.FrecuenciaEnvioGroupBox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrecuenciaEnvioGroupBox)).EndInit();
            this.FrecuenciaEnvioGroupBox.ResumeLayout(false);
            this.kryptonGroupBox3.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).EndInit();
            this.kryptonGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox EnvioCorreoGroupBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox ListadoArchivosNoRespaldadosCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox CantidadArchivosNoRespaldadosCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox ListadoArchivosRespaldadosCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox CantidadArchivosRespaldadosCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox FrecuenciaEnvioGroupBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox IntenteRespaldarCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox RespaldoFallidosTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel VecesSinExitoLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox CadaCuantasHorasTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel CadaHoraLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel CadaHora1Label;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton GuardarButton;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel CadaDia1Label;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox CadaCuantosDiasTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel CadaDiaLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker HoraDateTimePicker;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox DiasRespaldosTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel IncluirSoloLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel DiasIncluirLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox CadaCuantosDiasCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox CadaCuantasHorasCheckBox;
    }
}
