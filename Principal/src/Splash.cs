/*
 * Shows a borderless, centered window with the program name and Global.VERSION. It closes after a
 * 2000 ms timer tick or on a click on the window or its label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Respaldo;

namespace Principal
{
    /// <summary>
    /// Pantalla de presentacion (al iniciar y en "Acerca de"): nombre y version del programa. Se
    /// cierra sola a los dos segundos o con un clic.
    /// </summary>
    public class Splash : Form
    {
        private Label NombreLabel;
        private Timer CerrarTimer;
        private System.ComponentModel.IContainer components = null;

        public Splash()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by the timer, the label and the form. Stopping the timer first keeps a later tick
        /// from trying to close again.
        /// </summary>
        private void Cerrar(object sender, EventArgs e)
        {
            CerrarTimer.Stop();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label is docked to fill the form, so it receives nearly all clicks and needs its own
        /// Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.NombreLabel = new Label();
            this.CerrarTimer = new Timer(this.components);
            this.SuspendLayout();
            // 
            // NombreLabel
            // 
            this.NombreLabel.Dock = DockStyle.Fill;
            this.NombreLabel.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            this.NombreLabel.Name = "NombreLabel";
            this.NombreLabel.Text = "Garverel Backup\r\n" + Global.VERSION;
            this.NombreLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.NombreLabel.Click += new EventHandler(this.Cerrar);
            // 
            // CerrarTimer
            // 
            this.CerrarTimer.Interval = 2000;
            this.CerrarTimer.Enabled = true;
            this.CerrarTimer.Tick += new EventHandler(this.Cerrar);
            // 
            // Splash
            // 
            this.ClientSize = new Size(360, 160);
            this.Controls.Add(this.NombreLabel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Click += new EventHandler(this.Cerrar);
            this.ResumeLayout(false);
        }
    }
}
