/*
 * Shows a LicenciaUserControl that fills a fixed-size window, centered on screen and without a
 * maximize box. The panel holds all the content; this form only frames it.
 */
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Principal
{
    /// <summary>
    /// Ventana que muestra el panel de la licencia.
    /// </summary>
    public class LicenciaForm : KryptonForm
    {
        public LicenciaForm()
        {
            LicenciaUserControl licencia = new LicenciaUserControl();
            licencia.Dock = DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(625, 250);
            this.Controls.Add(licencia);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Licencia";
        }
    }
}
