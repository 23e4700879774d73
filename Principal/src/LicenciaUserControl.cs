/*
 * Shows the serial number, the stored license text and its expiry date, and lets the user replace
 * the license. One button switches between an edit step and a save step, tracked by the operacion
 * string. Saving passes the text to Licencia.GuardaLicencia and sets Global.EsCorrectaLaLicencia
 * from whether it threw. The link fetches a license online and saves it through the same button
 * handler.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Respaldo.Licencia;
using Respaldo;

namespace Principal
{
	public partial class LicenciaUserControl : UserControl
	{
		Licencia licencia;
		/// <summary>
		/// Holds either "Modificar" (the next click unlocks the text box) or "Guardar" (the next
		/// click saves its text).
		/// </summary>
		string operacion;
		
		public LicenciaUserControl()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
        
			licencia = new Licencia();
			InitializeComponent();
			operacion = "Modificar";
			SeleccionaIdioma();
			AplicarIdioma();
		}
		
		
		void SalvarButton_Click(object sender, EventArgs e)
		{
			if ( operacion == "Modificar" )
			{
				SalvarButton.Text = Recursos.Traduccion.LicenciaUserControl.Guardar;
				operacion = "Guardar";
				LicenciaTextBox.Enabled = true;
				LicenciaTextBox.Focus();
				// Selects all of the current text, so typing replaces the old license outright.
				LicenciaTextBox.Select(0, LicenciaTextBox.Text.Length);
			}
			else if( operacion == "Guardar")
			{
				// An ArgumentException shows its own message after the generic save error; any
				// other exception shows the invalid-license message. Both mark the license as not
				// valid.
				try
				{
					licencia.GuardaLicencia(LicenciaTextBox.Text);
					Global.EsCorrectaLaLicencia = true;
					FechaTextBox.Text = licencia.GetFechaLicencia().ToString();
					MessageBox.Show( Recursos.Traduccion.LicenciaUserControl.LicenciaInstaladaCorrectamente, "Garverel Backup" , MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				catch (ArgumentException exc)
				{
					MessageBox.Show( Recursos.Traduccion.MensajesPrincipales.ErrorAlGuardar + " " + exc.Message, "Garverel Backup" , MessageBoxButtons.OK, MessageBoxIcon.Error);
					Global.EsCorrectaLaLicencia = false;
				}
				catch(Exception)
				{
					MessageBox.Show( Recursos.Traduccion.LicenciaUserControl.ErrorLicenciaInvalida, "Garverel Backup" , MessageBoxButtons.OK, MessageBoxIcon.Error);
					Global.EsCorrectaLaLicencia = false;
				}
				finally
				{
				// Runs whatever the outcome: the box is locked again, the button label is reset
				// and the date is reread from the Licencia.
				operacion = "Modificar";
				SalvarButton.Text = Recursos.Traduccion.LicenciaUserControl.SalvarButton;
				LicenciaTextBox.Enabled = false;
				FechaTextBox.Text = licencia.GetFechaLicencia().ToString();
				}
			}
		}
		
		#region Traduccion
		void SeleccionaIdioma()
		{
			System.Threading.Thread.CurrentThread.CurrentCulture = Recursos.Traduccion.IdiomaActual.Idioma;
			System.Threading.Thread.CurrentThread.CurrentUICulture = Recursos.Traduccion.IdiomaActual.Idioma;
		}
		
		void AplicarIdioma()
		{
			LicenciaGroupBox.Text = Recursos.Traduccion.LicenciaUserControl.LicenciaGroupBox;
			LicenciaLabel.Text = Recursos.Traduccion.LicenciaUserControl.LicenciaLabel;
			NoSerieLabel.Text = Recursos.Traduccion.LicenciaUserControl.NoSerieLabel;
			SalvarButton.Text = Recursos.Traduccion.LicenciaUserControl.SalvarButton;
			ValidezLabel.Text = Recursos.Traduccion.LicenciaUserControl.ValidezLabel;
			ComprarLicenciaLinkLabel.Text = Recursos.Traduccion.LicenciaUserControl.ComprarLicencia;
		}
		#endregion
		void LicenciaUserControl_Load(object sender, EventArgs e)
		{
			NumeroSerieTextBox.Text = licencia.GetNumeroUnico();
			LicenciaTextBox.Text = licencia.GetLicenciaDeBaseDatos();
			FechaTextBox.Text = licencia.GetFechaLicencia().ToString();
		}
		void ComprarLicenciaLinkLabel_LinkClicked(object sender, EventArgs e)
		{
			string nuevaLicencia = Respaldo.ServicioWeb.ObtenerLicencia();
			// A null result only raises a warning and leaves the form and stored license
			// unchanged.
			if (nuevaLicencia == null)
			{
				MessageBox.Show( Recursos.Traduccion.LicenciaUserControl.NoExisteLicencia, "Garverel Backup" , MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				operacion = "Modificar";
				// The first call unlocks the box; the second saves the fetched text, with the
				// usual messages and flag update.
				SalvarButton_Click(this, new EventArgs());
				LicenciaTextBox.Text = nuevaLicencia;
				operacion = "Guardar";
				SalvarButton_Click(this, new EventArgs());
			}
		}
	}
}
