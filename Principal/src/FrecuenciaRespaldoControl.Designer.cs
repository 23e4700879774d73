namespace Principal
{
    partial class FrecuenciaRespaldoControl
    {
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox ProgramacionGroupBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox HabilitarCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel ComenzarLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker InicioDateTimePicker;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox RepetirCheckBox;
        private System.Windows.Forms.RadioButton DiariamenteRadioButton;
        private System.Windows.Forms.RadioButton SemanalmenteRadioButton;
        private System.Windows.Forms.RadioButton MensualmenteRadioButton;
        private System.Windows.Forms.RadioButton PersonalizadoRadioButton;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox DiasGroupBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox LunesCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox MartesCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox MiercolesCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox JuevesCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox ViernesCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox SabadoCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox DomingoCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel DiaLabel;
        private System.Windows.Forms.CheckedListBox DiasMesCheckedListBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel DiaHoraMinutoLabel;
        private System.Windows.Forms.NumericUpDown DiaNumericUpDown;
        private System.Windows.Forms.NumericUpDown HoraNumericUpDown;
        private System.Windows.Forms.NumericUpDown MinutoNumericUpDown;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton ProximoRespaldoButton;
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
            this.ProgramacionGroupBox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.HabilitarCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.ComenzarLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.InicioDateTimePicker = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.RepetirCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.DiariamenteRadioButton = new System.Windows.Forms.RadioButton();
            this.SemanalmenteRadioButton = new System.Windows.Forms.RadioButton();
            this.MensualmenteRadioButton = new System.Windows.Forms.RadioButton();
            this.PersonalizadoRadioButton = new System.Windows.Forms.RadioButton();
            this.DiasGroupBox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.LunesCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.MartesCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.MiercolesCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.JuevesCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.ViernesCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.SabadoCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.DomingoCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.DiaLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.DiasMesCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.DiaHoraMinutoLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.DiaNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.HoraNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.MinutoNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.kryptonGroupBox3 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.ProximoRespaldoButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.GuardarButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.ProgramacionGroupBox)).BeginInit();
            this.ProgramacionGroupBox.Panel.SuspendLayout();
            this.ProgramacionGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DiasGroupBox)).BeginInit();
            this.DiasGroupBox.Panel.SuspendLayout();
            this.DiasGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).BeginInit();
            this.kryptonGroupBox3.Panel.SuspendLayout();
            this.kryptonGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DiaNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HoraNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinutoNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonManager1
            // 
            this.kryptonManager1.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Office2010Silver;
            // 
            // ProgramacionGroupBox
            // 
            this.ProgramacionGroupBox.Location = new System.Drawing.Point(15, 5);
            this.ProgramacionGroupBox.Name = "ProgramacionGroupBox";
            this.ProgramacionGroupBox.Panel.Controls.Add(this.HabilitarCheckBox);
            this.ProgramacionGroupBox.Panel.Controls.Add(this.ComenzarLabel);
            this.ProgramacionGroupBox.Panel.Controls.Add(this.InicioDateTimePicker);
            this.ProgramacionGroupBox.Panel.Controls.Add(this.RepetirCheckBox);
            this.ProgramacionGroupBox.Panel.Controls.Add(this.DiariamenteRadioButton);
            this.ProgramacionGroupBox.Panel.Controls.Add(this.SemanalmenteRadioButton);
            this.ProgramacionGroupBox.Panel.Controls.Add(this.MensualmenteRadioButton);
            this.ProgramacionGroupBox.Panel.Controls.Add(this.PersonalizadoRadioButton);
            this.ProgramacionGroupBox.Size = new System.Drawing.Size(552, 110);
            this.ProgramacionGroupBox.TabIndex = 0;
            this.ProgramacionGroupBox.Values.Heading = "";
            // 
            // HabilitarCheckBox
            // 
            this.HabilitarCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.HabilitarCheckBox.Location = new System.Drawing.Point(13, 8);
            this.HabilitarCheckBox.Name = "HabilitarCheckBox";
            this.HabilitarCheckBox.Size = new System.Drawing.Size(300, 20);
            this.HabilitarCheckBox.TabIndex = 0;
            this.HabilitarCheckBox.Values.Text = "Habilitar respaldo programado";
            // 
            // ComenzarLabel
            // 
            this.ComenzarLabel.Location = new System.Drawing.Point(13, 38);
            this.ComenzarLabel.Name = "ComenzarLabel";
            this.ComenzarLabel.Size = new System.Drawing.Size(85, 20);
            this.ComenzarLabel.TabIndex = 1;
            this.ComenzarLabel.Values.Text = "Comenzar";
            // 
            // InicioDateTimePicker
            // 
            this.InicioDateTimePicker.CustomFormat = "dd/MM/yyyy HH:mm";
            this.InicioDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.InicioDateTimePicker.Location = new System.Drawing.Point(100, 36);
            this.InicioDateTimePicker.Name = "InicioDateTimePicker";
            this.InicioDateTimePicker.Size = new System.Drawing.Size(160, 20);
            this.InicioDateTimePicker.TabIndex = 2;
            // 
            // RepetirCheckBox
            // 
            this.RepetirCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.RepetirCheckBox.Location = new System.Drawing.Point(13, 68);
            this.RepetirCheckBox.Name = "RepetirCheckBox";
            this.RepetirCheckBox.Size = new System.Drawing.Size(85, 20);
            this.RepetirCheckBox.TabIndex = 3;
            this.RepetirCheckBox.Values.Text = "repetir:";
            // 
            // DiariamenteRadioButton
            // 
            this.DiariamenteRadioButton.CheckedChanged += new System.EventHandler(this.HabilitaControles);
            this.DiariamenteRadioButton.Location = new System.Drawing.Point(100, 68);
            this.DiariamenteRadioButton.Name = "DiariamenteRadioButton";
            this.DiariamenteRadioButton.Size = new System.Drawing.Size(108, 20);
            this.DiariamenteRadioButton.TabIndex = 4;
            this.DiariamenteRadioButton.Text = "Diariamente";
            // 
            // SemanalmenteRadioButton
            // 
            this.SemanalmenteRadioButton.CheckedChanged += new System.EventHandler(this.HabilitaControles);
            this.SemanalmenteRadioButton.Location = new System.Drawing.Point(210, 68);
            this.SemanalmenteRadioButton.Name = "SemanalmenteRadioButton";
            this.SemanalmenteRadioButton.Size = new System.Drawing.Size(108, 20);
            this.SemanalmenteRadioButton.TabIndex = 5;
            this.SemanalmenteRadioButton.Text = "Semanalmente";
            // 
            // MensualmenteRadioButton
            // 
            this.MensualmenteRadioButton.CheckedChanged += new System.EventHandler(this.HabilitaControles);
            this.MensualmenteRadioButton.Location = new System.Drawing.Point(320, 68);
            this.MensualmenteRadioButton.Name = "MensualmenteRadioButton";
            this.MensualmenteRadioButton.Size = new System.Drawing.Size(108, 20);
            this.MensualmenteRadioButton.TabIndex = 6;
            this.MensualmenteRadioButton.Text = "Mensualmente";
            // 
            // PersonalizadoRadioButton
            // 
            this.PersonalizadoRadioButton.CheckedChanged += new System.EventHandler(this.HabilitaControles);
            this.PersonalizadoRadioButton.Location = new System.Drawing.Point(430, 68);
            this.PersonalizadoRadioButton.Name = "PersonalizadoRadioButton";
            this.PersonalizadoRadioButton.Size = new System.Drawing.Size(108, 20);
            this.PersonalizadoRadioButton.TabIndex = 7;
            this.PersonalizadoRadioButton.Text = "Personalizado";
            // 
            // DiasGroupBox
            // 
            this.DiasGroupBox.Location = new System.Drawing.Point(15, 120);
            this.DiasGroupBox.Name = "DiasGroupBox";
            this.DiasGroupBox.Panel.Controls.Add(this.LunesCheckBox);
            this.DiasGroupBox.Panel.Controls.Add(this.MartesCheckBox);
            this.DiasGroupBox.Panel.Controls.Add(this.MiercolesCheckBox);
            this.DiasGroupBox.Panel.Controls.Add(this.JuevesCheckBox);
            this.DiasGroupBox.Panel.Controls.Add(this.ViernesCheckBox);
            this.DiasGroupBox.Panel.Controls.Add(this.SabadoCheckBox);
            this.DiasGroupBox.Panel.Controls.Add(this.DomingoCheckBox);
            this.DiasGroupBox.Panel.Controls.Add(this.DiaLabel);
            this.DiasGroupBox.Panel.Controls.Add(this.DiasMesCheckedListBox);
            this.DiasGroupBox.Panel.Controls.Add(this.DiaHoraMinutoLabel);
            this.DiasGroupBox.Panel.Controls.Add(this.DiaNumericUpDown);
            this.DiasGroupBox.Panel.Controls.Add(this.HoraNumericUpDown);
            this.DiasGroupBox.Panel.Controls.Add(this.MinutoNumericUpDown);
            this.DiasGroupBox.Size = new System.Drawing.Size(552, 160);
            this.DiasGroupBox.TabIndex = 1;
            this.DiasGroupBox.Values.Heading = "";
            // 
            // LunesCheckBox
            // 
            this.LunesCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.LunesCheckBox.Location = new System.Drawing.Point(13, 8);
            this.LunesCheckBox.Name = "LunesCheckBox";
            this.LunesCheckBox.Size = new System.Drawing.Size(76, 20);
            this.LunesCheckBox.TabIndex = 0;
            this.LunesCheckBox.Values.Text = "Lunes";
            // 
            // MartesCheckBox
            // 
            this.MartesCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.MartesCheckBox.Location = new System.Drawing.Point(89, 8);
            this.MartesCheckBox.Name = "MartesCheckBox";
            this.MartesCheckBox.Size = new System.Drawing.Size(76, 20);
            this.MartesCheckBox.TabIndex = 1;
            this.MartesCheckBox.Values.Text = "Martes";
            // 
            // MiercolesCheckBox
            // 
            this.MiercolesCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.MiercolesCheckBox.Location = new System.Drawing.Point(165, 8);
            this.MiercolesCheckBox.Name = "MiercolesCheckBox";
            this.MiercolesCheckBox.Size = new System.Drawing.Size(76, 20);
            this.MiercolesCheckBox.TabIndex = 2;
            this.MiercolesCheckBox.Values.Text = "Miércoles";
            // 
            // JuevesCheckBox
            // 
            this.JuevesCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.JuevesCheckBox.Location = new System.Drawing.Point(241, 8);
            this.JuevesCheckBox.Name = "JuevesCheckBox";
            this.JuevesCheckBox.Size = new System.Drawing.Size(76, 20);
            this.JuevesCheckBox.TabIndex = 3;
            this.JuevesCheckBox.Values.Text = "Jueves";
            // 
            // ViernesCheckBox
            // 
            this.ViernesCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.ViernesCheckBox.Location = new System.Drawing.Point(317, 8);
            this.ViernesCheckBox.Name = "ViernesCheckBox";
            this.ViernesCheckBox.Size = new System.Drawing.Size(76, 20);
            this.ViernesCheckBox.TabIndex = 4;
            this.ViernesCheckBox.Values.Text = "Viernes";
            // 
            // SabadoCheckBox
            // 
            this.SabadoCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.SabadoCheckBox.Location = new System.Drawing.Point(393, 8);
            this.SabadoCheckBox.Name = "SabadoCheckBox";
            this.SabadoCheckBox.Size = new System.Drawing.Size(76, 20);
            this.SabadoCheckBox.TabIndex = 5;
            this.SabadoCheckBox.Values.Text = "Sábado";
            // 
            // DomingoCheckBox
            // 
            this.DomingoCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.DomingoCheckBox.Location = new System.Drawing.Point(469, 8);
            this.DomingoCheckBox.Name = "DomingoCheckBox";
            this.DomingoCheckBox.Size = new System.Drawing.Size(76, 20);
            this.DomingoCheckBox.TabIndex = 6;
            this.DomingoCheckBox.Values.Text = "Domingo";
            // 
            // DiaLabel
            // 
            this.DiaLabel.Location = new System.Drawing.Point(13, 38);
            this.DiaLabel.Name = "DiaLabel";
            this.DiaLabel.Size = new System.Drawing.Size(45, 20);
            this.DiaLabel.TabIndex = 7;
            this.DiaLabel.Values.Text = "Día";
            // 
            // DiasMesCheckedListBox
            // 
            this.DiasMesCheckedListBox.CheckOnClick = true;
            this.DiasMesCheckedListBox.ColumnWidth = 45;
            this.DiasMesCheckedListBox.MultiColumn = true;
            this.DiasMesCheckedListBox.Location = new System.Drawing.Point(60, 36);
            this.DiasMesCheckedListBox.Name = "DiasMesCheckedListBox";
            this.DiasMesCheckedListBox.Size = new System.Drawing.Size(470, 64);
            this.DiasMesCheckedListBox.TabIndex = 8;
            // 
            // DiaHoraMinutoLabel
            // 
            this.DiaHoraMinutoLabel.Location = new System.Drawing.Point(13, 110);
            this.DiaHoraMinutoLabel.Name = "DiaHoraMinutoLabel";
            this.DiaHoraMinutoLabel.Size = new System.Drawing.Size(250, 20);
            this.DiaHoraMinutoLabel.TabIndex = 9;
            this.DiaHoraMinutoLabel.Values.Text = "Día, hora, minuto o fecha y hora";
            // 
            // DiaNumericUpDown
            // 
            this.DiaNumericUpDown.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.DiaNumericUpDown.Location = new System.Drawing.Point(270, 108);
            this.DiaNumericUpDown.Name = "DiaNumericUpDown";
            this.DiaNumericUpDown.Size = new System.Drawing.Size(50, 20);
            this.DiaNumericUpDown.TabIndex = 10;
            // 
            // HoraNumericUpDown
            // 
            this.HoraNumericUpDown.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.HoraNumericUpDown.Location = new System.Drawing.Point(330, 108);
            this.HoraNumericUpDown.Name = "HoraNumericUpDown";
            this.HoraNumericUpDown.Size = new System.Drawing.Size(50, 20);
            this.HoraNumericUpDown.TabIndex = 11;
            // 
            // MinutoNumericUpDown
            // 
            this.MinutoNumericUpDown.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.MinutoNumericUpDown.Location = new System.Drawing.Point(390, 108);
            this.MinutoNumericUpDown.Name = "MinutoNumericUpDown";
            this.MinutoNumericUpDown.Size = new System.Drawing.Size(50, 20);
            this.MinutoNumericUpDown.TabIndex = 12;
            // 
            // kryptonGroupBox3
            // 
            this.kryptonGroupBox3.Location = new System.Drawing.Point(15, 285);
            this.kryptonGroupBox3.Name = "kryptonGroupBox3";
            this.kryptonGroupBox3.Panel.Controls.Add(this.ProximoRespaldoButton);
            this.kryptonGroupBox3.Panel.Controls.Add(this.GuardarButton);
            this.kryptonGroupBox3.Size = new System.Drawing.Size(552, 49);
            this.kryptonGroupBox3.TabIndex = 2;
            this.kryptonGroupBox3.Values.Heading = "";
            // 
            // ProximoRespaldoButton
            // 
            this.ProximoRespaldoButton.Click += new System.EventHandler(this.ProximoRespaldoButton_Click);
            this.ProximoRespaldoButton.Location = new System.Drawing.Point(270, 7);
            this.ProximoRespaldoButton.Name = "ProximoRespaldoButton";
            this.ProximoRespaldoButton.Size = new System.Drawing.Size(160, 31);
            this.ProximoRespaldoButton.TabIndex = 0;
            this.ProximoRespaldoButton.Values.Text = "Ver próximo respaldo";
            // 
            // GuardarButton
            // 
            this.GuardarButton.Values.Image = Principal.Properties.Resources.Save;
            this.GuardarButton.Click += new System.EventHandler(this.GuardarButton_Click);
            this.GuardarButton.Location = new System.Drawing.Point(436, 7);
            this.GuardarButton.Name = "GuardarButton";
            this.GuardarButton.Size = new System.Drawing.Size(100, 31);
            this.GuardarButton.TabIndex = 1;
            this.GuardarButton.Values.Text = "Guardar configuración";
            // 
            // FrecuenciaRespaldoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.kryptonGroupBox3);
            this.Controls.Add(this.DiasGroupBox);
            this.Controls.Add(this.ProgramacionGroupBox);
            this.Name = "FrecuenciaRespaldoControl";
            this.Size = new System.Drawing.Size(585, 345);
            this.Load += new System.EventHandler(this.FrecuenciaRespaldoControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DiaNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HoraNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinutoNumericUpDown)).EndInit();
            this.ProgramacionGroupBox.Panel.ResumeLayout(false);
            this.ProgramacionGroupBox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProgramacionGroupBox)).EndInit();
            this.ProgramacionGroupBox.ResumeLayout(false);
            this.DiasGroupBox.Panel.ResumeLayout(false);
            this.DiasGroupBox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DiasGroupBox)).EndInit();
            this.DiasGroupBox.ResumeLayout(false);
            this.kryptonGroupBox3.Panel.ResumeLayout(false);
            this.kryptonGroupBox3.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).EndInit();
            this.kryptonGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
