using System;
using System.Drawing;
using System.Windows.Forms;

namespace Principal
{
	partial class LicenciaUserControl
	{
		private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
		private System.ComponentModel.IContainer components = null;
		
		private ComponentFactory.Krypton.Toolkit.KryptonGroupBox LicenciaGroupBox;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox FechaTextBox;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel ValidezLabel;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox NumeroSerieTextBox;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel NoSerieLabel;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox LicenciaTextBox;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel LicenciaLabel;
		private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
		private ComponentFactory.Krypton.Toolkit.KryptonButton SalvarButton;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel ComprarLicenciaLinkLabel;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
			this.LicenciaGroupBox = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
			this.FechaTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.ValidezLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.NumeroSerieTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.NoSerieLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.LicenciaTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.LicenciaLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
			this.SalvarButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.ComprarLicenciaLinkLabel = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.LicenciaGroupBox)).BeginInit();
			this.LicenciaGroupBox.Panel.SuspendLayout();
			this.LicenciaGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
			this.kryptonGroupBox2.Panel.SuspendLayout();
			this.kryptonGroupBox2.SuspendLayout();
			this.SuspendLayout();
			//
			// kryptonManager1
			//
			this.kryptonManager1.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Office2010Silver;
			//
			// LicenciaGroupBox
			//
			this.LicenciaGroupBox.Location = new System.Drawing.Point(15, 6);
			this.LicenciaGroupBox.Name = "LicenciaGroupBox";
			//
			// LicenciaGroupBox.Panel
			//
			this.LicenciaGroupBox.Panel.Controls.Add(this.FechaTextBox);
			this.LicenciaGroupBox.Panel.Controls.Add(this.ValidezLabel);
			this.LicenciaGroupBox.Panel.Controls.Add(this.NumeroSerieTextBox);
			this.LicenciaGroupBox.Panel.Controls.Add(this.NoSerieLabel);
			this.LicenciaGroupBox.Panel.Controls.Add(this.LicenciaTextBox);
			this.LicenciaGroupBox.Panel.Controls.Add(this.LicenciaLabel);
			this.LicenciaGroupBox.Size = new System.Drawing.Size(447, 204);
			this.LicenciaGroupBox.TabIndex = 27;
			this.LicenciaGroupBox.Text = "Licencia";
			this.LicenciaGroupBox.Values.Heading = "Licencia";
			//
			// FechaTextBox
			//
			this.FechaTextBox.Enabled = false;
			this.FechaTextBox.Location = new System.Drawing.Point(86, 140);
			this.FechaTextBox.Name = "FechaTextBox";
			this.FechaTextBox.ReadOnly = true;
			this.FechaTextBox.Size = new System.Drawing.Size(211, 20);
			this.FechaTextBox.TabIndex = 32;
			//
			// ValidezLabel
			//
			this.ValidezLabel.Location = new System.Drawing.Point(6, 141);
			this.ValidezLabel.Name = "ValidezLabel";
			this.ValidezLabel.Size = new System.Drawing.Size(80, 20);
			this.ValidezLabel.TabIndex = 31;
			this.ValidezLabel.Values.Text = "Válido hasta:";
			//
			// NumeroSerieTextBox
			//
			this.NumeroSerieTextBox.Enabled = false;
			this.NumeroSerieTextBox.Location = new System.Drawing.Point(86, 20);
			this.NumeroSerieTextBox.Name = "NumeroSerieTextBox";
			this.NumeroSerieTextBox.ReadOnly = true;
			this.NumeroSerieTextBox.Size = new System.Drawing.Size(343, 20);
			this.NumeroSerieTextBox.TabIndex = 30;
			//
			// NoSerieLabel
			//
			this.NoSerieLabel.Location = new System.Drawing.Point(6, 20);
			this.NoSerieLabel.Name = "NoSerieLabel";
			this.NoSerieLabel.Size = new System.Drawing.Size(80, 20);
			this.NoSerieLabel.TabIndex = 29;
			this.NoSerieLabel.Values.Text = "No. de Serie:";
			//
			// LicenciaTextBox
			//
			this.LicenciaTextBox.Enabled = false;
			this.LicenciaTextBox.Location = new System.Drawing.Point(86, 51);
			this.LicenciaTextBox.Multiline = true;
			this.LicenciaTextBox.Name = "LicenciaTextBox";
			this.LicenciaTextBox.Size = new System.Drawing.Size(343, 77);
			this.LicenciaTextBox.TabIndex = 28;
			//
			// LicenciaLabel
			//
			this.LicenciaLabel.Location = new System.Drawing.Point(6, 51);
			this.LicenciaLabel.Name = "LicenciaLabel";
			this.LicenciaLabel.Size = new System.Drawing.Size(56, 20);
			this.LicenciaLabel.TabIndex = 27;
			this.LicenciaLabel.Values.Text = "Licencia:";
			//
			// kryptonGroupBox2
			//
			this.kryptonGroupBox2.Location = new System.Drawing.Point(468, 85);
			this.kryptonGroupBox2.Name = "kryptonGroupBox2";
			//
			// kryptonGroupBox2.Panel
			//
			this.kryptonGroupBox2.Panel.Controls.Add(this.SalvarButton);
			this.kryptonGroupBox2.Size = new System.Drawing.Size(123, 52);
			this.kryptonGroupBox2.TabIndex = 28;
			this.kryptonGroupBox2.Values.Heading = "";
			//
			// SalvarButton
			//
			this.SalvarButton.Location = new System.Drawing.Point(14, 9);
			this.SalvarButton.Name = "SalvarButton";
			this.SalvarButton.Size = new System.Drawing.Size(90, 28);
			this.SalvarButton.TabIndex = 26;
			this.SalvarButton.Values.Text = "Modificar";
			this.SalvarButton.Click += new System.EventHandler(this.SalvarButton_Click);
			//
			// ComprarLicenciaLinkLabel
			//
			this.ComprarLicenciaLinkLabel.Location = new System.Drawing.Point(185, 216);
			this.ComprarLicenciaLinkLabel.Name = "ComprarLicenciaLinkLabel";
			this.ComprarLicenciaLinkLabel.Size = new System.Drawing.Size(136, 20);
			this.ComprarLicenciaLinkLabel.TabIndex = 29;
			this.ComprarLicenciaLinkLabel.Values.Text = "Obtener licencia online";
			this.ComprarLicenciaLinkLabel.LinkClicked += new System.EventHandler(this.ComprarLicenciaLinkLabel_LinkClicked);
			//
			// LicenciaUserControl
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ComprarLicenciaLinkLabel);
			this.Controls.Add(this.kryptonGroupBox2);
			this.Controls.Add(this.LicenciaGroupBox);
			this.Name = "LicenciaUserControl";
			this.Size = new System.Drawing.Size(625, 250);
			this.Load += new System.EventHandler(this.LicenciaUserControl_Load);
			this.LicenciaGroupBox.Panel.ResumeLayout(false);
			this.LicenciaGroupBox.Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.LicenciaGroupBox)).EndInit();
			this.LicenciaGroupBox.ResumeLayout(false);
			this.kryptonGroupBox2.Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
			this.kryptonGroupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
