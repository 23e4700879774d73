/*
 * Runs a backup application that lives in the system tray. It lists the watched folders and the
 * file records kept by the Respaldo data layer, and starts scans, backups, deletions and e-mail
 * sends on low-priority background threads. Those workers report back through the Ficheros events,
 * and each handler of those events reaches the UI thread through Invoke, either directly or
 * through ActualizaGridArchivos. Three timers drive the work: timer1 starts scheduled backups and
 * recomputes its interval on every tick, CorreoTimer sends mail, and ActualizacionTimer looks for
 * new versions. The field hilo holds the most recently started worker, and the pause, continue and
 * stop items act on it. The window is normally hidden, and closing it only hides it again unless
 * Global.Salir or a session-end message was set first, in which case the process exits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Principal.Properties;
using Recursos.Traduccion;
using Respaldo.Datos;
using Respaldo;
using Respaldo.Licencia;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Win32;
using Starksoft.Net.Ftp;

namespace Principal
{
    /// <summary>
    /// One form holds two layouts: the full administrator layout with the folder grid, the file
    /// grid and the buttons, and a reduced layout in which the status box is moved up under the
    /// banner and stacked over the other controls. MostrarPantalla switches between the two by
    /// moving InformacionEstadoGroupBox.
    /// </summary>
    public class SeguroInformatico : KryptonForm
    {
        private FolderBrowserDialog folderBrowserDialog;
        /// <summary>
        /// True while the file grid is bound to the list of files not yet backed up. The filter
        /// menu item toggles on it, and any reload through ActualizaGridArchivos sets it back to
        /// false.
        /// </summary>
        private bool EstaFiltrado;
        /// <summary>
        /// Created once in the constructor and shown again on each click of the configuration item.
        /// Its EntradaConfiguracion event switches this form into administrator mode.
        /// </summary>
        private Login login;
        private EstadoRespaldo estado;
        private Archivos archivos;
        /// <summary>
        /// A single worker object for scans, backups and deletions. The threads started by this
        /// form all run methods of this same instance, and its events are handled further down.
        /// </summary>
        private Ficheros ficheros;
        private const int WM_ACTIVATEAPP = 0x001C;
        private FrecuenciaRespaldo frecuencia;
        /// <summary>
        /// The last background thread started for a scan, a backup, a deletion or an automatic run.
        /// Each start overwrites it, so pause, continue and stop only reach that thread. The e-mail
        /// thread is never stored here.
        /// </summary>
        private Thread hilo;

        /// <summary>
        /// Bytes reported so far for the file being uploaded. ficheros_RespaldandoArchivo resets it
        /// to zero at the start of each file, and it is capped at TamanoArchivo.
        /// </summary>
        private static double TamanoTransferido;
        /// <summary>
        /// Size in bytes of the file being uploaded, taken from RespaldandoArchivoEventArgs. It is
        /// also the upper bound for TamanoTransferido.
        /// </summary>
        private static double TamanoArchivo;

        /// <summary>
        /// Windows message sent when the user session is ending. WndProc compares each incoming
        /// message against it.
        /// </summary>
        private static int WM_QUERYENDSESSION = 0x0011;
        /// <summary>
        /// Set only by WndProc on a session-end message. FormClosing reads it to let the close go
        /// through and end the process.
        /// </summary>
        private static bool systemShutdown = false;

        private bool appActive = true;
        private bool salir = false;

        /// <summary>
        /// Container for the timers, the tray icon, the context menus, the binding sources and the
        /// Krypton manager created in InitializeComponent. Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private BindingSource directorioBindingSource;
        private BindingSource ficheroBindingSource;
        /// <summary>
        /// Fires when the next scheduled backup is due. estableceProximoRespaldo replaces its
        /// Interval at startup, on each tick and on each frequency or clock change.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private ContextMenuStrip MenuContextMenuStrip;
        private ToolStripMenuItem AbrirToolStripMenuItem;
        private ToolStripMenuItem VerArchivosToolStripMenuItem;
        private ToolStripMenuItem ConfiguracionToolStripMenuItem;
        private ToolStripMenuItem AcercaToolStripMenuItem;
        private ToolStripMenuItem SalirToolStripMenuItem;
        private DataGridViewTextBoxColumn DirectorioID;
        private DataGridViewTextBoxColumn Ruta;
        private StatusStrip statusStrip1;
        /// <summary>
        /// The overall bar in the status strip. It shows a marquee while a process starts, then
        /// turns continuous, with Maximum set to the file count during a scan.
        /// </summary>
        private ToolStripProgressBar ProgressBar;
        private ContextMenuStrip EstadoListBoxContextMenuStrip;
        private ToolStripMenuItem limpiarToolStripMenuItem;
        private ToolStripMenuItem RespaldarAhoraToolStripMenuItem;
        private ToolStripMenuItem ActualizarProgramaToolStripMenuItem;
        private ContextMenuStrip GridArchivoContextMenuStrip;
        private ToolStripMenuItem eliminarTodosLosRegistrosToolStripMenuItem;
        /// <summary>
        /// Holds the pause, stop and continue items that act on the thread in hilo.
        /// </summary>
        private ToolStripSplitButton OperacionToolStripSplitButton;
        private ToolStripMenuItem pausarToolStripMenuItem;
        private ToolStripMenuItem detenerToolStripMenuItem;
        private ToolStripMenuItem ContinuarToolStripMenuItem;
        private KryptonManager kryptonManager1;
        private ToolStripStatusLabel PorcientoStatusLabel;
        private NotifyIcon notifyIcon1;
        private ToolStripMenuItem eliminarRegistroSeleccionadoToolStripMenuItem;
        private ToolStripMenuItem filtrarArchivosNoRespaldadosToolStripMenuItem;
        private ToolStripMenuItem abrirCarpetaContenedoraToolStripMenuItem;
        private ToolStripMenuItem CambiarEstadotoolStripMenuItem;
        private ToolStripMenuItem marcarTodoComoRespaldadoToolStripMenuItem;
        private ToolStripMenuItem marcarTodoPorRespaldarToolStripMenuItem;
        private ToolStripMenuItem marcarArchivoComoRespaldadoToolStripMenuItem;
        private ToolStripMenuItem marcarArchivoComoPorRespaldarToolStripMenuItem;
        private ToolStripMenuItem marcarArchivoComoOmitidoToolStripMenuItem;
        private KryptonGroupBox SeleccionarDirectorioGroupBox;
        internal TextBox DirectorioTextBox;
        internal KryptonButton SeleccionarDirectorioButton;
        private KryptonPanel BannerPanel;
        private KryptonGroupBox DirectorioGroupBox;
        private KryptonDataGridView directorioDataGridView;
        private KryptonDataGridViewTextBoxColumn directorioIDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn rutaDataGridViewTextBoxColumn1;
        private KryptonGroupBox ArchivosGroupBox;
        /// <summary>
        /// Marquee bar drawn over the file grid while a long step reported through ProcesoDemorado
        /// is running.
        /// </summary>
        private System.Windows.Forms.ProgressBar GridProgressBar;
        private KryptonDataGridView ArchivosDataGridView;
        private KryptonGroupBox InformacionEstadoGroupBox;
        /// <summary>
        /// Log of every message the worker sends, with the newest one selected. The Limpiar item of
        /// its context menu clears it.
        /// </summary>
        private KryptonListBox EstadoListBox;
        private KryptonGroupBox kryptonGroupBox5;
        private KryptonGroupBox kryptonGroupBox6;
        /// <summary>
        /// Sends the e-mail notices. estableceProximoEnvioCorreo gives it the interval that
        /// AvisosCorreo computes.
        /// </summary>
        private System.Windows.Forms.Timer CorreoTimer;
        /// <summary>
        /// Looks for a new version every hour, since the designer sets 3600000 ms, once Load has
        /// enabled it.
        /// </summary>
        private System.Windows.Forms.Timer ActualizacionTimer;
        private ContextMenuStrip DirectorioContextMenuStrip;
        private ToolStripMenuItem DirectorioToolStripMenuItem;
        private KryptonButton RespaldarButton;
        private KryptonButton ActualizarButton;
        private KryptonButton ConfigAvanzadoButton;
        private KryptonGroupBox kryptonGroupBox1;
        private KryptonWrapLabel IdiomaLabel;
        /// <summary>
        /// Holds two entries, Español and English. A change of selection saves the language and
        /// translates the form again.
        /// </summary>
        private KryptonComboBox IdiomaComboBox;
        /// <summary>
        /// The per-file upload bar. It counts kilobytes, so its Maximum is the file size divided by
        /// 1024.
        /// </summary>
        private ToolStripProgressBar PorcientoActualToolStripProgressBar;
        private ToolStripStatusLabel PorcientoActualToolStripStatusLabel;
        /// <summary>
        /// Hidden column 0 of the file grid. The row actions parse the record id from it.
        /// </summary>
        private KryptonDataGridViewTextBoxColumn ficheroIDDataGridViewTextBoxColumn;
        private KryptonDataGridViewTextBoxColumn nombreDataGridViewTextBoxColumn;
        /// <summary>
        /// Column 2 of the file grid. abrirCarpetaContenedora passes its value to Process.Start.
        /// </summary>
        private KryptonDataGridViewTextBoxColumn rutaDataGridViewTextBoxColumn;
        private KryptonDataGridViewTextBoxColumn ultimaModificacionDataGridViewTextBoxColumn;
        private KryptonDataGridViewTextBoxColumn tamanoDataGridViewTextBoxColumn;
        private KryptonDataGridViewTextBoxColumn fechaRespaldoDataGridViewTextBoxColumn;
        private KryptonDataGridViewTextBoxColumn tamanoRespaldoDataGridViewTextBoxColumn;
        /// <summary>
        /// Column 7 of the file grid. CellFormatting translates and colors its values.
        /// </summary>
        private KryptonDataGridViewTextBoxColumn estadoDataGridViewTextBoxColumn;
        private KryptonDataGridViewTextBoxColumn bansera1DataGridViewTextBoxColumn;
        private KryptonDataGridViewTextBoxColumn bandera2DataGridViewTextBoxColumn;
        // El lugar que el diseñador da a la caja de estado, ya escalado por Mono (AutoScaleMode.Font)
        private Rectangle lugarInformacionEstado;
        // Mono vuelve a cargar la forma cada vez que crea de nuevo la ventana (al cambiar ShowInTaskbar); Windows, una sola vez
        private bool cargada;
        

        /// <summary>
        /// Startup order: CambioTemporal adjusts the stored tables and ServidorFTP sets its
        /// defaults before any form or data object is created. The handlers are attached to the
        /// static frequency events and to the Ficheros events before the splash dialog blocks.
        /// </summary>
        public SeguroInformatico()
        {
            //Actualiza las tablas que esten causando algun error de la forma de 
            //operar de la version anterior
            CambioTemporal cambios = new CambioTemporal();
            cambios.RealizaCambios();
            ServidorFTP.EstablecePorDefecto();
            InitializeComponent();
            // Not show up in the taskbar: set before the first window is created, since Mono
            // creates the window again on each change and leaves the first one on the desktop
            ShowInTaskbar = false;
            // The bounds are read right after InitializeComponent, before any layout change, so
            // MostrarPantalla(true) can put the status box back after the reduced layout has moved
            // it.
            lugarInformacionEstado = InformacionEstadoGroupBox.Bounds;
            login = new Login();
            archivos = new Archivos();
            ficheros = new Ficheros();
            estado = EstadoRespaldo.Inicio;
            frecuencia = new FrecuenciaRespaldo();
            // These are static events, so this form's handlers stay attached for the life of the
            // process.
            FrecuenciaRespaldo.CambiandoFrecuencia += new CambiaFrecuenciaEventHandler(frecuencia_CambiaFrecuencia);
            AvisosCorreo.CambiaFrecuenciaCorreo += new CambiaFrecuenciaCorreoEventHandler(AvisosCorreo_CambiaFrecuenciaCorreo);
            // login was created a few lines earlier, so its event is hooked before any menu click
            // can show it.
            login.EntradaConfiguracion += new EntradaConfiguracionEventHandler(login_EntradaConfiguracion);
            ficheros.ActualizandoArchivo += new ActualizandoArchivoEventHandler(ficheros_ActualizandoArchivo);
            ficheros.ProcesoTerminado += new ProcesoTerminadoEventHandler(ficheros_ProcesoTerminado);
            ficheros.ProcesoIniciado += new ProcesoIniciadoEventHandler(ficheros_ProcesoIniciado);
            ficheros.ProcesoDemorado += new ProcesoDemoradoEventHandler(ficheros_ProcesoDemorado);
            ficheros.Mensajeando += new MensajeEventHandler(ficheros_Mensajeando);
            ficheros.TransfiereArchivo += new TransfiereArchivoEventHandler(ficheros_TransfiereArchivo);
            ficheros.RespaldandoArchivo +=new RespaldandoArchivoEventHandler(ficheros_RespaldandoArchivo);
            SystemEvents.TimeChanged += new EventHandler(SystemEvents_TimeChanged);
            EstaFiltrado = false;
            // The splash is modal, so the constructor returns, and the form can load, only after
            // the splash is closed.
            Splash splash = new Splash();
            splash.ShowDialog();
        }

        /// <summary>
        /// Entering configuration turns on administrator mode, which stops Shown from hiding the
        /// form and uses the full layout.
        /// </summary>
        public void login_EntradaConfiguracion(object sender, EventArgs arg)
        {
            // Global.EsAdministrador is read by Shown, and FormClosing clears it again when the
            // window is only hidden.
            Global.EsAdministrador = true;
            ShowInTaskbar = true;
            // The full layout is restored before the form becomes visible, so the status box
            // returns to its designer position first.
            MostrarPantalla(true);
            this.Visible = true;
         
        }

        /// <summary>
        /// Starts the dialog at the typed folder only when that folder exists. Either way, an OK
        /// adds the chosen path.
        /// </summary>
        private void SeleccionarDirectorioButton_Click(object sender, EventArgs e)
        {
            DialogResult result;
            // The typed text is used as the starting folder only when it names an existing
            // directory. Otherwise the dialog opens at whatever SelectedPath it kept from its last
            // use.
            if (Directorio.ExisteDirectorio(DirectorioTextBox.Text))
            {
                folderBrowserDialog.SelectedPath = DirectorioTextBox.Text;
                result = folderBrowserDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // AgregaDirectorio still rejects a path that is already registered, even when
                    // it comes from the dialog.
                    AgregaDirectorio(folderBrowserDialog.SelectedPath);
                }
                
            }
            else
            {
                result = folderBrowserDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    AgregaDirectorio(folderBrowserDialog.SelectedPath);
                }
                
            }
            
        }

        /// <summary>
        /// Toggling TopMost on and back to its old value brings the window to the front without
        /// leaving it always on top.
        /// </summary>
        private void ShowMe()
        {
            bool top = TopMost;
            TopMost = true;
            TopMost = top;
        }

        /// <summary>
        /// Hiding the form before base.OnLoad keeps the window from flashing on screen when the
        /// application starts into the tray. It runs once per process.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // cargada keeps the startup from running twice. Without it, each new window that Mono
            // creates would raise Load again, which would restart the timers and repeat the update
            // check.
            if (cargada) return;
            cargada = true;
            // Make the form disappear
            this.Visible = false;
            // Now call the base class as per normal
            base.OnLoad(e);
        }


        /// <summary>
        /// DoubleBuffered is a protected DataGridView property, so it is set through reflection to
        /// cut flicker while the file grid refreshes.
        /// </summary>
        private void SeguroInformatico_Load(object sender, EventArgs e)
        {
            typeof(DataGridView).InvokeMember("DoubleBuffered",BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.NonPublic, null, ArchivosDataGridView, new object[] { true });
           
            // Global.Salir starts as false, so FormClosing only hides the window until an exit
            // path sets the flag.
            Global.Salir = false;
            Global.EsCorrectaLaLicencia = true;

            // Global.EsCorrectaLaLicencia starts as true and is set to false only when the license
            // check fails.
            Respaldo.Licencia.Licencia licencia = new Respaldo.Licencia.Licencia();            
            EstaFiltrado = false;
            this.ActualizaGridDirectorios();
            // At this point the file grid has no rows yet, so ActualizaGridArchivos disables its
            // context menu. SelectionChanged enables the menu once rows appear.
            this.ActualizaGridArchivos();
            // Nothing runs yet, so the pause, stop and continue items start disabled.
            // ProcesoIniciado turns pause and stop on later.
            ContinuarToolStripMenuItem.Enabled = false;
            pausarToolStripMenuItem.Enabled = false;
            detenerToolStripMenuItem.Enabled = false;
            // ActualizaEjecutable may close the form and start the updater. In that case the lines
            // after it still run during this Load.
            ServicioWeb.EntregaDatos();
            ActualizaEjecutable();
            notifyIcon1.Visible = true;
            // Each timer is started and then given its computed interval a line later, which
            // replaces the value set in the designer.
            timer1.Enabled = true;
            estableceProximoRespaldo();
            CorreoTimer.Enabled = true;
            estableceProximoEnvioCorreo();
            ActualizacionTimer.Enabled = true;
            
            // When the stored language matches one of the two items, the change of selection
            // raises SelectedIndexChanged. That saves the language again and translates the form,
            // unless a process is already running.
            ActualizaIdiomaComboBox();

            string plazo;
            // plazo is an out value of the license check. When the check fails, it is put in front
            // of the demo notice in the balloon.
            if (!licencia.EsCorrectaLicencia(out plazo))
            {
                Global.EsCorrectaLaLicencia = false;                
                // The culture is applied to this thread before the MensajesPrincipales text is
                // read, so the balloon appears in the chosen language.
                SeleccionaIdioma();
                CultureInfo originalCulture = Thread.CurrentThread.CurrentUICulture;
                notifyIcon1.BalloonTipText = plazo + " " + MensajesPrincipales.UsoVersionDemo;
                notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
                notifyIcon1.BalloonTipTitle = "Garverel Backup";
                // The argument of ShowBalloonTip is a timeout in milliseconds.
                notifyIcon1.ShowBalloonTip(200);
            }
            
        }

        /// <summary>
        /// Copies the clicked cell of the directory grid into the text box.
        /// </summary>
        private void directorioDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The value of whichever cell was entered is copied into the text box.
            // Value.ToString() throws when that cell holds null.
            DirectorioTextBox.Text = directorioDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

        }

        /// <summary>
        /// Delete runs the same two-question removal as the context menu of the directory grid.
        /// </summary>
        private void directorioDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                eliminaDirectorio();
            }
        }

        /// <summary>
        /// Two questions: the first cancels the delete, the second only decides whether the
        /// directory's file records are also removed on a background thread. The directory record
        /// is deleted right away, even while that thread is still running. Cells[1] is the path and
        /// Cells[0] is the id.
        /// </summary>
        private void eliminaDirectorio()
        {
            if (directorioDataGridView.SelectedRows.Count > 0)
            {
                if (MessageBox.Show(SeguroInformaticoForm.PreguntaEliminarDirectorio, SeguroInformaticoForm.EliminarRegistro, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                if (MessageBox.Show(SeguroInformaticoForm.PreguntaEliminarTambienArchivos, SeguroInformaticoForm.EliminarRegistro, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The path reaches the worker through ficheros.DirectorioRaiz, which has to be
                    // set before the thread starts.
                    ficheros.DirectorioRaiz = directorioDataGridView.SelectedRows[0].Cells[1].Value.ToString();
                    // This thread replaces hilo, so pause and stop now act on this file deletion.
                    hilo = new Thread(ficheros.EliminaArchivosDelDirectorio);
                    hilo.IsBackground = true;
                    hilo.Priority = ThreadPriority.Lowest;
                    hilo.Start();
                   
                }
                // The id is parsed from the hidden column 0. A value that is not a whole number
                // makes int.Parse throw before anything is deleted.
                Directorio.EliminaDirectorio(int.Parse(directorioDataGridView.SelectedRows[0].Cells[0].Value.ToString()));
                // After the reload, an empty list disables the context menu of the directory grid.
                ActualizaGridDirectorios();
            }
        }

        /// <summary>
        /// Marshals to the UI thread because it is also called from worker-thread events.
        /// </summary>
        private void ActualizaGridDirectorios()
        {
            if (InvokeRequired)
            {
                // Invoke blocks the calling worker until the UI thread has finished reloading the
                // grid.
                this.Invoke(new MethodInvoker(ActualizaGridDirectorios)); // Actualizando desde otro hilo
            }
            else
            {
                // The context menu is enabled when there are directories to act on.
                List<directorio> directorios = Directorio.GetDirectorios();
                if(directorios.Count == 0)
                {
                    HabilitarMenuGridDirectorio(false);
                }
                else
                {
                    HabilitarMenuGridDirectorio(true);
                }
                // Emptied first: Mono's grid keeps the old current row, which a shorter list (the
                // last folder removed) no longer has
                directorioBindingSource.DataSource = null;
                directorioBindingSource.DataSource = directorios;
            }
        }


        /// <summary>
        /// Raised when a worker starts. It puts the operation menu in the running state, with pause
        /// and stop on and continue off, and shows a marquee until the first progress values
        /// arrive.
        /// </summary>
        private void ficheros_ProcesoIniciado(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                this.Invoke(new ProcesoIniciadoEventHandler(ficheros_ProcesoIniciado), this, e); // Actualizando desde otro hilo
            }
            else
            {
                ContinuarToolStripMenuItem.Enabled = false;
                pausarToolStripMenuItem.Enabled = true;
                detenerToolStripMenuItem.Enabled = true;
                ProgressBar.Style = ProgressBarStyle.Marquee;
                ProgressBar.Visible = true;
                // Value is reset so the first continuous update starts from an empty bar.
                ProgressBar.Value = 0;
            }
        }

        /// <summary>
        /// Called for each chunk the upload reports. It adds the chunk's bytes to the running total
        /// for the current file. TamanoTransferido and TamanoArchivo are static and are only
        /// written on the UI thread after the Invoke hop.
        /// </summary>
        private void ficheros_TransfiereArchivo(object sender, TransferProgressEventArgs e)
        {
            if (InvokeRequired)
            {
                this.Invoke(new TransfiereArchivoEventHandler(ficheros_TransfiereArchivo), this, e); // Actualizando desde otro hilo
            }
            else
            {
                try
                {
                    TamanoTransferido = TamanoTransferido + e.BytesTransferred;
                    // Caps the running total at the file size so the bar's Value never goes past
                    // the Maximum set in ficheros_RespaldandoArchivo.
                    if (TamanoTransferido > TamanoArchivo) TamanoTransferido = TamanoArchivo;
                    // The bar counts kilobytes, so a file over 2 GB still fits its int range.
                    PorcientoActualToolStripProgressBar.Value = (int)(TamanoTransferido / 1024);

                    // Actual holds the capped byte count. Total stays a double, so Actual / Total
                    // is a floating-point division and not an integer one.
                    long Actual = (long)TamanoTransferido;
                    double Total = TamanoArchivo;

                    // Integer cast of the ratio times 100. For example, 1500 of 2000 gives
                    // (int)(0.75 * 100) = 75.
                    PorcientoActualToolStripStatusLabel.Text = SeguroInformaticoForm.Actual + " (" + ((int)((Actual / Total) * 100)) + " %) " 
                        + Actual + " " + SeguroInformaticoForm.CantidadKbytes + " " + Total;
                }
                catch (Exception)
                {
                    // If setting Value or building the label throws, this chunk's bytes are added
                    // to the bar's Maximum instead, and the label keeps its previous text.
                    PorcientoActualToolStripProgressBar.Maximum = PorcientoActualToolStripProgressBar.Maximum + e.BytesTransferred;
                }
            }        
        }

        private void ficheros_RespaldandoArchivo(object sender, RespaldandoArchivoEventArgs e)
        {
            if (InvokeRequired)
            {
                this.Invoke(new RespaldandoArchivoEventHandler(ficheros_RespaldandoArchivo), this, e); // Actualizando desde otro hilo
            }
            else
            {
                // Runs once at the start of each file. The per-file total goes back to zero, so
                // the chunks that follow count from nothing.
                TamanoTransferido = 0;
                TamanoArchivo = e.TamanoArchivo;
                
                long Total = e.CantidadTotalArchivos;
                long Actual = e.ArchivoActual;
                // Total and Actual are long, so the division is whole-number and drops the
                // remainder before the result becomes a double. For example, file 3 of 7 gives 300
                // / 7 = 42, shown as "42 %". A Total of zero throws DivideByZeroException.
                double Porciento = (Actual * 100) / Total;
                PorcientoStatusLabel.Visible = true;
                ProgressBar.Style = ProgressBarStyle.Continuous;
                PorcientoStatusLabel.Text = SeguroInformaticoForm.Global + " (" + Porciento + " %) "
                    + Actual + " " + SeguroInformaticoForm.CantidadArchivos + " " + Total + "    ";
                
                PorcientoActualToolStripProgressBar.Visible = true;
                PorcientoActualToolStripStatusLabel.Visible = true;
                PorcientoActualToolStripStatusLabel.Text = "";
                // Minimum and Value are zeroed before the new Maximum is set for this file.
                PorcientoActualToolStripProgressBar.Minimum = 0;
                PorcientoActualToolStripProgressBar.Value = 0;
                // Maximum is in kilobytes, the same unit as the Value set for each chunk. For
                // example, a 5,242,880-byte file gives (int)(5242880 / 1024) = 5120.
                PorcientoActualToolStripProgressBar.Maximum = (int)(TamanoArchivo / 1024);
            }
        }
    
        /// <summary>
        /// Hooked in the constructor to a static AvisosCorreo event. Each raise resets CorreoTimer
        /// with a newly computed interval.
        /// </summary>
        private void AvisosCorreo_CambiaFrecuenciaCorreo(object sender, EventArgs e)
        {
            estableceProximoEnvioCorreo();
        }

        /// <summary>
        /// Sets the e-mail timer to the interval AvisosCorreo computes. The call is marshalled
        /// because the frequency-change event may be raised off the UI thread.
        /// </summary>
        private void estableceProximoEnvioCorreo()
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(estableceProximoEnvioCorreo)); // Actualizando desde otro hilo

            }
            else
            {
                // A new AvisosCorreo is built on each call, so the interval is computed from the
                // current settings.
                AvisosCorreo aviso = new AvisosCorreo();
                // The value goes straight into Timer.Interval, which must be greater than zero. A
                // zero or negative result makes the setter throw ArgumentOutOfRangeException.
                CorreoTimer.Interval = aviso.GetProximoIntervalo();
            }
        }

        /// <summary>
        /// Handles the static CambiandoFrecuencia event hooked in the constructor. The new interval
        /// takes effect at once.
        /// </summary>
        private void frecuencia_CambiaFrecuencia(object sender, EventArgs e)
        {
            estableceProximoRespaldo();
        }

        /// <summary>
        /// A new FrecuenciaRespaldo is created on each call so the interval reflects the current
        /// saved settings. The call is marshalled because it is also reached from worker threads
        /// and from SystemEvents.
        /// </summary>
        private void estableceProximoRespaldo()
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(estableceProximoRespaldo)); // Actualizando desde otro hilo

            }
            else
            {
                // This local hides the field of the same name, and the field keeps the instance
                // created in the constructor.
                FrecuenciaRespaldo frecuencia = new FrecuenciaRespaldo();
                // The result goes straight into Timer.Interval, so it is a count of milliseconds
                // and has to be positive.
                timer1.Interval = frecuencia.GetIntervalo(false);
                
            }
        }

        

        /// <summary>
        /// Raised from the worker thread. ActualizaGridArchivos does its own marshalling.
        /// </summary>
        private void ficheros_ProcesoTerminado(object sender, EventArgs e)
        {
            // The reload also hides the progress bars and disables the operation menu, which ends
            // the running state that ProcesoIniciado set.
            ActualizaGridArchivos();
        }

        /// <summary>
        /// Shows the marquee over the grid while a long step runs and reloads the grid when it
        /// ends. Other values of e.Proceso are ignored.
        /// </summary>
        private void ficheros_ProcesoDemorado(object sender, ProcesoDemoradoEventArgs e)
        {
            if(InvokeRequired)
            {
                this.Invoke(new ProcesoDemoradoEventHandler(ficheros_ProcesoDemorado),this,e); // Actualizando desde otro hilo
            }
            else
            {
                if(e.Proceso ==  ProcesoDemoradoEnum.Iniciado)
                {
                    // GridProgressBar was added to the group box panel before the grid, so it is
                    // drawn on top of the grid.
                    GridProgressBar.Visible = true;
                }
                else if (e.Proceso == ProcesoDemoradoEnum.Terminado)
                {
                    GridProgressBar.Visible = false;
                    ActualizaGridArchivos();
                }
            }
        }

        /// <summary>
        /// Return adds the typed path with the same checks that are used for a folder chosen in the
        /// dialog.
        /// </summary>
        private void DirectorioTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AgregaDirectorio(DirectorioTextBox.Text);
            }
        }

        /// <summary>
        /// A path that is already registered is rejected before the check that it exists on disk.
        /// The text box is cleared only on success.
        /// </summary>
        private void AgregaDirectorio(string directorio)
        {
            if (Directorio.ExisteRegistro(directorio))
            {
                MessageBox.Show(SeguroInformaticoForm.DirectorioExiste,"Garverel Backup",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }
            if (!Directorio.ExisteDirectorio(directorio))
            {
                MessageBox.Show(SeguroInformaticoForm.DirectorioNoExiste, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // This is reached only when the path is new and exists on disk.
            Directorio.AdicionaDirectorio(directorio);
            DirectorioTextBox.Text = "";
            ActualizaGridDirectorios();

        }

        /// <summary>
        /// Reloading the grid also resets the whole progress display and the operation menu, and it
        /// drops any filter. The row count is read before the new data source is set, so the menu
        /// state follows the previous contents.
        /// </summary>
        private void ActualizaGridArchivos()
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(ActualizaGridArchivos)); // Actualizando desde otro hilo
            }
            else
            {
                if(ArchivosDataGridView.Rows.Count == 0)
                {
                    HabilitaMenuGridArchivo(false);
                }
                else
                {
                    HabilitaMenuGridArchivo(true);
                }
                ficheroBindingSource.DataSource = Ficheros.GetArchivos();
                ProgressBar.Visible = false;
                PorcientoStatusLabel.Visible = false;
                PorcientoActualToolStripProgressBar.Visible = false;
                PorcientoActualToolStripStatusLabel.Visible = false;
                ContinuarToolStripMenuItem.Enabled = false;
                pausarToolStripMenuItem.Enabled = false;
                detenerToolStripMenuItem.Enabled = false;
                EstaFiltrado = false;
                // The filter item goes back to its filter wording, which matches EstaFiltrado
                // being false.
                filtrarArchivosNoRespaldadosToolStripMenuItem.Text = SeguroInformaticoForm.FiltrarArchivosNoRespaldados + " ";
            }
        }

        /// <summary>
        /// Returns false and leaves the grid unchanged when there are no files left to back up. The
        /// caller uses that result to decide whether to change the menu text.
        /// </summary>
        private Boolean FiltraArchivosNoRespaldados()
        {
            bool existeArchivos;
            List<fichero> listaFiltrados = Ficheros.GetArchivosNoRespaldados(out existeArchivos);
            if (!existeArchivos)
            {
                MessageBox.Show(SeguroInformaticoForm.NoExistenArchivosPorRespaldar, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Binding replaces the grid contents but leaves EstaFiltrado alone. The caller sets
            // the flag only when this method returns true.
            ficheroBindingSource.DataSource = listaFiltrados;
            return true;
        }

        /// <summary>
        /// Restores the full list. EstaFiltrado is cleared here as well as by the caller.
        /// </summary>
        private void QuitaFiltroArchivosNoRespaldados()
        {
            ficheroBindingSource.DataSource = Ficheros.GetArchivos();
            EstaFiltrado = false;
        }


        /// <summary>
        /// The close button only hides the form, and it clears administrator mode so the next
        /// opening is not privileged. The process ends only when Global.Salir or systemShutdown has
        /// been set first. Environment.Exit ends the process, including the background worker
        /// threads. The tray icon, the message boxes this form owns and the form itself are disposed
        /// first, here on the UI thread: Mono runs the finalizers of what is left at exit, and there
        /// its tray and window code can hang or fail.
        /// </summary>
        private void SeguroInformatico_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (systemShutdown || Global.Salir)
            {
                notifyIcon1.Dispose();
                foreach (Form propio in OwnedForms) propio.Dispose();
                Dispose();
            }
            if (systemShutdown)
            {
                // Environment.Exit does not return, so the Global.Salir check below is reached
                // only when systemShutdown is false.
                Environment.Exit(0);
            }
            if (Global.Salir)
            {
                Environment.Exit(0);
            }
            else
            {
                // Cancelling the close keeps the form, and with it the timers and the tray icon,
                // alive in the tray. The window is only hidden.
                e.Cancel = true;
                Global.EsAdministrador = false;
                this.Hide();
            }
        }

        /// <summary>
        /// Setting Global.Salir must happen before Close, or FormClosing cancels the close and just
        /// hides the window.
        /// </summary>
        private void SalirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(SeguroInformaticoForm.MensajeSalir, "Garverel Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // A No leaves the application running, with the window still open.
            if (result == DialogResult.No) return;
            Global.Salir = true;
            this.Close();
        }

        private void ConfiguracionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same login instance is shown on each click, so its EntradaConfiguracion handler
            // stays attached.
            login.Show();
        }

        private void AbrirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opening from the tray turns ShowInTaskbar on. FormClosing does not turn it off again
            // when the window is later hidden.
            ShowInTaskbar = true;
            this.Visible = true;
            // Después de mostrarla: al cambiar ShowInTaskbar, la ventana se vuelve a crear al mostrarse
            MostrarPantalla(false);
        }

        /// <summary>
        /// The first Show would otherwise display the window. It stays in the tray unless
        /// administrator mode is on.
        /// </summary>
        private void SeguroInformatico_Shown(object sender, EventArgs e)
        {
            if(!Global.EsAdministrador) this.Hide();
        }

        private void AcercaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the same modal splash that was shown at startup.
            Splash splash = new Splash();
            splash.ShowDialog();
        }

        /// <summary>
        /// Ignored while a process runs. Otherwise the file list is refreshed on a low-priority
        /// background thread.
        /// </summary>
        private void ActualizarButton_Click(object sender, EventArgs e)
        {
            // The flag is checked before the question, so no prompt appears while a worker is
            // busy.
            if (Global.EjecutandoProceso) return;
            DialogResult result= MessageBox.Show(SeguroInformaticoForm.PreguntarActualizarBaseDatos, "Garverel Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No) return;
            ActualizaBaseDatos();
            
        }

        private void ActualizaBaseDatos()
        {
            // The scan runs on a new thread that replaces hilo, and its progress arrives through
            // the ficheros events.
            hilo = new Thread(ficheros.ActualizaBaseDatos);
            // IsBackground lets the process end without waiting for this thread to finish.
            hilo.IsBackground = true;
            hilo.Priority = ThreadPriority.Lowest;
            hilo.Start();
            
        }

        private void RespaldaInformacion()
        {
            // Unlike EjecutaRespaldoAutomatico, this only runs RespaldaArchivos, without
            // refreshing the file list first.
            hilo = new Thread(ficheros.RespaldaArchivos);
            hilo.IsBackground = true;
            hilo.Priority = ThreadPriority.Lowest;
            hilo.Start();
        }

        
        /// <summary>
        /// Progress of the file scan. It sets the bar's Maximum to the file count and its Value to
        /// the current index. For example, 25 of 200 shows "12 %" because the division is done in
        /// long.
        /// </summary>
        private void ficheros_ActualizandoArchivo(object sender, ArchivoEventArgs e)
        {
            if (InvokeRequired)
            {
                this.Invoke(new ActualizandoArchivoEventHandler(ficheros_ActualizandoArchivo), this, e); // Actualizando desde otro hilo
            }
            else
            {
                ProgressBar.Style = ProgressBarStyle.Continuous;
                double Porciento = 0;
                // Maximum is set before Value on every event, so Value is checked against the
                // current file count.
                ProgressBar.Maximum = e.CantidadArchivos;
                ProgressBar.Value = e.ArchivoActual;
                PorcientoStatusLabel.Visible = true;
                long Total = e.CantidadArchivos;
                long Actual = e.ArchivoActual;
                // The count is the divisor in a long division, so a CantidadArchivos of zero
                // throws DivideByZeroException here.
                Porciento = (Actual * 100) / Total;
                PorcientoStatusLabel.Text = SeguroInformaticoForm.Global + " (" + Porciento + " %) "
                    + Actual + " " + SeguroInformaticoForm.CantidadArchivos + " " + Total;
            }
        }

        /// <summary>
        /// Runs on the UI thread: a message from a worker thread is handed over through Invoke
        /// first, so the icon, the balloon and the list are set there, once.
        /// </summary>
        private void ficheros_Mensajeando(object sender, MensajeEventArgs e)
        {
            if (InvokeRequired)
            {
                this.Invoke(new MensajeEventHandler(ficheros_Mensajeando), this, e); // Actualizando desde otro hilo
                return;
            }
            // The resource manager reads the form's own resource entries, where the normal tray
            // icon is stored.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SeguroInformatico));
            // Each state sets the tray icon and, when the matching AvisoCliente setting allows it,
            // shows a balloon. A state that is not listed only adds its message to the log.
            switch (e.Estado)
            {
                case EstadoRespaldo.Buscando:
                    // During the search the Play_All icon is shown without a balloon.
                    notifyIcon1.Icon = Resources.Play_All;
                    notifyIcon1.Visible = true;
                    break;
                case EstadoRespaldo.BusquedaTerminada:
                    // The normal tray icon is read back from the form's own resources because the
                    // Resources class only supplies the alternate icons.
                    notifyIcon1.Icon = (System.Drawing.Icon)resources.GetObject("notifyIcon1.Icon");
                    if (AvisoCliente.NotificaNuevosModificados())
                    {
                        notifyIcon1.BalloonTipText = MensajesPrincipales.SeEncontraron + " " + e.ArchivosNuevos + " " + MensajesPrincipales.ArchivosNuevos + " y " + e.ArchivosModificados + " " + MensajesPrincipales.ArchivosModificados;
                        notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
                        notifyIcon1.BalloonTipTitle = "Garverel Backup";
                        notifyIcon1.ShowBalloonTip(100);
                    }
                    notifyIcon1.Visible = true;
                    break;
                case EstadoRespaldo.RespaldoTerminado:
                    // While Global.FalloFichero is set, the warning icon from an earlier failed
                    // file is kept instead of going back to the normal icon.
                    if (!Global.FalloFichero) notifyIcon1.Icon = (System.Drawing.Icon)resources.GetObject("notifyIcon1.Icon");
                    if (AvisoCliente.NotificaRespaldoTerminado())
                    {
                        notifyIcon1.BalloonTipText = MensajesPrincipales.RespaldoFinalizado;
                        notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
                        notifyIcon1.BalloonTipTitle = "Garverel Backup";
                        notifyIcon1.ShowBalloonTip(100);
                    }
                    notifyIcon1.Visible = true;
                    break;
                case EstadoRespaldo.Inicio:
                    notifyIcon1.Icon = Resources.Play_All;
                    if (AvisoCliente.NotificaInicioProceso())
                    {
                        notifyIcon1.BalloonTipText = MensajesPrincipales.ProcesoIniciado;
                        notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
                        notifyIcon1.BalloonTipTitle = "Garverel Backup";
                        notifyIcon1.ShowBalloonTip(100);
                    }
                    notifyIcon1.Visible = true;
                    break;
                case EstadoRespaldo.FalloRespaldoArchivo:
                    if (AvisoCliente.NotificaArchivoNoRespaldado())
                    {
                        notifyIcon1.BalloonTipText = MensajesPrincipales.ErrorRespaldoArchivo + " " + e.NombreFichero;
                        notifyIcon1.BalloonTipIcon = ToolTipIcon.Warning;
                        notifyIcon1.BalloonTipTitle = "Garverel Backup";
                        notifyIcon1.ShowBalloonTip(100);
                    }
                    // This icon stays until another state sets a different one. RespaldoTerminado
                    // replaces it only while Global.FalloFichero is false.
                    notifyIcon1.Icon = Resources.LogoIconoAzul;
                    notifyIcon1.Visible = true;
                    break;
                case EstadoRespaldo.FalloRespaldo:
                    if (AvisoCliente.NotificaFalloRespaldo())
                    {
                        notifyIcon1.BalloonTipText = MensajesPrincipales.ErrorFalloProcesoRespaldo;
                        notifyIcon1.BalloonTipIcon = ToolTipIcon.Error;
                        notifyIcon1.BalloonTipTitle = "Garverel Backup";
                        notifyIcon1.ShowBalloonTip(100);
                    }
                    // If the red icon cannot be loaded, the method returns here, so this message
                    // never reaches the status list.
                    try
                    {
                        notifyIcon1.Icon = Resources.LogotipoRojo;
                        notifyIcon1.Visible = true;
                    }
                    catch (Exception)
                    {                        
                        return;
                    }
                    break;
                case EstadoRespaldo.ActualizacionTerminada:
                    // ActualizacionTerminada shows no balloon. Only the normal icon comes back.
                    notifyIcon1.Icon = (System.Drawing.Icon)resources.GetObject("notifyIcon1.Icon");
                    break;
            }

            // Adding the item and selecting the last index keeps the newest message in view.
            EstadoListBox.Items.Add(e.Mensaje);
            EstadoListBox.Refresh();
            EstadoListBox.SelectedIndex = EstadoListBox.Items.Count - 1;

            
        }
        
        private void ConfiguracionButton_Click(object sender, EventArgs e)
        {
            // A new modal configuration dialog is created for each click.
            ConfiguracionForm configuracion = new ConfiguracionForm();
            configuracion.ShowDialog();
        }

        /// <summary>
        /// When the license check failed, the user is warned, but the backup can still start.
        /// </summary>
        private void RespaldarButton_Click(object sender, EventArgs e)
        {
            if (Global.EjecutandoProceso) return;
            if (!Global.EsCorrectaLaLicencia)
            {
                MessageBox.Show(SeguroInformaticoForm.LicenciaDemo, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            DialogResult result = MessageBox.Show(SeguroInformaticoForm.PreguntarRealizarRespaldo, "Garverel Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No) return;
            // Starts RespaldaArchivos directly, without the scan that EjecutaRespaldoAutomatico
            // runs first.
            RespaldaInformacion();
        }

              

        private void HabilitaControles(Boolean habilitar)
        {
            ActualizarButton.Enabled = habilitar;
            RespaldarButton.Enabled = habilitar;
        }

        /// <summary>
        /// In administrator mode the status box takes its designer position. Otherwise it sits just
        /// below the banner and fills the height left above the status strip, minus 30.
        /// </summary>
        private void MostrarPantalla(Boolean EsAdministrador)
        {
            if(EsAdministrador)
            {
                // Bounds restores both the position and the size captured in the constructor.
                InformacionEstadoGroupBox.Bounds = lugarInformacionEstado;
            }
            else
            {
                // This chained assignment also sets BannerPanel.Top to its own height.
                InformacionEstadoGroupBox.Top = BannerPanel.Top = BannerPanel.Height;
                // this.Height is the outer height of the form, title bar and borders included. For
                // example, a form 600 pixels high with the 68-pixel banner and a 22-pixel status
                // strip gives 600 - 68 - 22 - 30 = 480.
                InformacionEstadoGroupBox.Height = this.Height - BannerPanel.Height - statusStrip1.Height - 30;
                // Over the grids and buttons: when Mono makes the window's controls again, it stacks
                // them in another order, and BringToFront restacks them only when the index changes
                InformacionEstadoGroupBox.SendToBack();
                InformacionEstadoGroupBox.BringToFront();
            }
        }

        /// <summary>
        /// The next interval is always recomputed, even when the tick is skipped because a process
        /// is already running or no backup is scheduled. The backup itself runs on a background
        /// thread so the timer thread is not blocked.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (Global.EjecutandoProceso)
            {
                estableceProximoRespaldo();
                return;
            }
            if (!Global.RespaldoProgramado)
            {
                estableceProximoRespaldo();
                return;
            }
            // The interval is recomputed before the worker starts. EjecutaRespaldoAutomatico
            // computes it again when the run finishes.
            estableceProximoRespaldo();
            // hilo now points at this run, so pause and stop reach the automatic backup.
            hilo = new Thread(EjecutaRespaldoAutomatico);
            hilo.IsBackground = true;
            hilo.Priority = ThreadPriority.Lowest;
            hilo.Start();
            
        }

        /// <summary>
        /// Runs on a worker thread. It refreshes the file list first so that RespaldaArchivos sees
        /// new and changed files, and then reschedules. estableceProximoRespaldo marshals itself
        /// back to the UI thread.
        /// </summary>
        private void EjecutaRespaldoAutomatico()
        {
            ficheros.ActualizaBaseDatos();
            // Starts only after ActualizaBaseDatos has returned, on the same thread, so the scan
            // and the backup never overlap within one run.
            ficheros.RespaldaArchivos();
            estableceProximoRespaldo();
            
        }

        /// <summary>
        /// Opens the form in the reduced layout. That layout is the one used without administrator
        /// mode.
        /// </summary>
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            // WindowState is reset first, so a window that was minimized before it was hidden
            // comes back at its normal size.
            this.WindowState = FormWindowState.Normal;
            MostrarPantalla(false);
            this.Visible = true;  
        }

        private void VerArchivosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A null result means no settings are stored, and so no FTP address can be built.
            if (Configuracion.GetConfiguracion() == null)
            {
                MessageBox.Show("No ha especificado en la configuracion la direccion del servidor ftp", "Seguro Informatico", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string ftpAddress = "ftp://" + Configuracion.GetConfiguracion().Servidor;
            System.Diagnostics.Process.Start("explorer.exe", ftpAddress);
            
        }

        private void limpiarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EstadoListBox.Items.Clear();
        }

        /// <summary>
        /// Ignored while a process runs, like the timer. Unlike the timer, this path does not check
        /// RespaldoProgramado before starting.
        /// </summary>
        private void RespaldarAhoraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Global.EjecutandoProceso) return;
            hilo = new Thread(EjecutaRespaldoAutomatico);
            hilo.IsBackground = true;
            hilo.Priority = ThreadPriority.Lowest;
            hilo.Start();
        }

        private void RespaldoLocalButton_Click(object sender, EventArgs e)
        {
            LicenciaForm licencia = new LicenciaForm();
            licencia.ShowDialog();            
        }

        /// <summary>
        /// Delete removes only the selected record, after the same confirmation as the menu item.
        /// </summary>
        private void ArchivosDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Delete)
            {
                EliminarRegistro();
            }
        }

        /// <summary>
        /// The pause and stop items are enabled before the worker starts so the deletion can be
        /// paused or stopped.
        /// </summary>
        private void eliminarTodosLosRegistrosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(SeguroInformaticoForm.PreguntarEliminarTodosRegistros, "Garverel Backup", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            ContinuarToolStripMenuItem.Enabled = false;
            pausarToolStripMenuItem.Enabled = true;
            detenerToolStripMenuItem.Enabled = true;
            ProgressBar.Visible = true;
            ProgressBar.Value = 0;
            hilo = new Thread(ficheros.EliminaTodosLosRegistros);
            hilo.IsBackground = true;
            hilo.Priority = ThreadPriority.Lowest;
            hilo.Start();
        }

        /// <summary>
        /// WM_QUERYENDSESSION is sent when Windows is logging off or shutting down. Setting
        /// systemShutdown before Close lets FormClosing exit the process instead of cancelling the
        /// close and hiding the form.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_QUERYENDSESSION)
            {
                systemShutdown = true;
                // Close runs FormClosing, which calls Environment.Exit, so for this message the
                // method does not return to the code below.
                this.Close();
            }
            // NativeMethods.WM_SHOWME is handled in addition to the normal message handling, and
            // the message is still passed to base.
            if (m.Msg == NativeMethods.WM_SHOWME)
            {
                ShowMe();
            }
 
            base.WndProc(ref m);
        }

        /// <summary>
        /// The worker is resumed through hilo, which holds only the most recently started thread.
        /// When hilo is null or not suspended, the exception is swallowed and the menu state stays
        /// as it is.
        /// </summary>
        private void iniciarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                hilo.Resume();
            }
            catch(Exception)
            {
                return;
            }
            
            // After a resume, the menu goes back to the running state that ProcesoIniciado set.
            ContinuarToolStripMenuItem.Enabled = false;
            pausarToolStripMenuItem.Enabled = true;
            detenerToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Pauses the thread in hilo. Stop is disabled while paused, so the thread has to be
        /// resumed before it can be aborted.
        /// </summary>
        private void pausarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                hilo.Suspend();
            }
            catch (Exception)
            {
                return;
            }
            ContinuarToolStripMenuItem.Enabled = true;
            pausarToolStripMenuItem.Enabled = false;
            detenerToolStripMenuItem.Enabled =false;
        }

        /// <summary>
        /// Aborting the worker does not clear the flag the worker sets, so Global.EjecutandoProceso
        /// is reset here to allow new runs. When hilo cannot be aborted, nothing changes.
        /// </summary>
        private void detenerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Abort raises ThreadAbortException inside the worker, so only the worker's
                // finally blocks still run.
                hilo.Abort();
            }
            catch (Exception)
            {
                return;
            }
            ContinuarToolStripMenuItem.Enabled = false;
            pausarToolStripMenuItem.Enabled = false;
            detenerToolStripMenuItem.Enabled = false;
            // The progress widgets are hidden here directly, without waiting for any event from
            // the worker.
            ProgressBar.Visible = false;
            PorcientoStatusLabel.Visible = false;
            PorcientoActualToolStripStatusLabel.Visible = false;
            PorcientoActualToolStripProgressBar.Visible = false;
            Global.EjecutandoProceso = false;
        }

        private void ArchivosDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Only a notice is shown. The update is not downloaded here.
        /// </summary>
        private void ActualizacionTimer_Tick(object sender, EventArgs e)
        {
            // The check is skipped while the updater is downloading.
            if (Global.DescargandoActualizacion) return;
            // ExisteActualizacion is asked on every tick, so the notice comes back every hour for
            // as long as an update is found.
            if (Actualizacion.ExisteActualizacion())
            {
                notifyIcon1.BalloonTipText = SeguroInformaticoForm.ExisteNuevaVersion;
                notifyIcon1.BalloonTipTitle = SeguroInformaticoForm.NuevaVersion;
                notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
                notifyIcon1.ShowBalloonTip(500);
            }
        }

        /// <summary>
        /// Refused while a download is in progress or when the license check failed, and only runs
        /// after the user confirms.
        /// </summary>
        private void ActualizarProgramaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Global.DescargandoActualizacion)
            {
                MessageBox.Show(SeguroInformaticoForm.YaSeEstaEjecutandoActualizacion, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!Global.EsCorrectaLaLicencia)
            {
                MessageBox.Show(Recursos.Traduccion.Licencia.ErrorLicenciaIncorrecta, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult result= MessageBox.Show(SeguroInformaticoForm.PreguntarRealizarActualizacion, "Garverel Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No) return;
            // ActualizaEjecutable checks ExisteActualizacion again and only makes the tray icon
            // visible when nothing is found.
            ActualizaEjecutable();
        }

        /// <summary>
        /// The order matters here. The updater is started first, with an argument that says whether
        /// it applies the update at shutdown or at startup, because Close ends the process: Global.Salir
        /// is set before Close so FormClosing lets the close go through. If any step throws, the tray
        /// icon is kept visible and the application keeps running.
        /// </summary>
        private void ActualizaEjecutable()
        {
            if (!Actualizacion.ExisteActualizacion())
            {
                notifyIcon1.Visible = true;
                return;
            }
            try
            {
                // The download runs on the UI thread, so the form does not respond until it
                // returns.
                Actualizacion.DescargaActualizacion();
                string RutaArchivo = GetRutaPrograma() + "Actualizador.exe";
                // Both calls pass SI as the first argument. Only the second argument differs
                // between the two cases.
                if(Actualizacion.ActualizaAlCerrarSistema())
                    System.Diagnostics.Process.Start(RutaArchivo, "SI AlCerrar");
                else
                    System.Diagnostics.Process.Start(RutaArchivo, "SI AlIniciar");
                Global.Salir = true;
                this.Close();
            }
            catch(Exception)
            {
                notifyIcon1.Visible = true;
            }
        }

        /// <summary>
        /// Reads InstallPath from HKLM. The value is joined straight to "Actualizador.exe", so it
        /// has to end with a path separator. A missing key or value throws, and that is caught by
        /// the caller's catch.
        /// </summary>
        private static string GetRutaPrograma()
        {
            RegistryKey procKey;
            // OpenSubKey with false opens the key read-only. It returns null when the key is
            // missing, and then the next line throws NullReferenceException.
            procKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Seguro Informatico", false);
            string rutaOrganizacion = procKey.GetValue("InstallPath").ToString();
            return rutaOrganizacion;
        }

        private void marcarTodoComoRespaldadoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result= MessageBox.Show(SeguroInformaticoForm.MarcarTodoRespaldado, "Seguro Informatico", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No) return;
            // The change runs on the UI thread before the reload, and the reload also clears any
            // filter.
            ficheros.MarcarTodosComoRespaldado();
            ActualizaGridArchivos();
        }

        private void marcarTodoPorRespaldarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result= MessageBox.Show(SeguroInformaticoForm.MarcarTodoPorRespaldar, "Seguro Informatico", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No) return;
            // Same flow as marking everything as backed up, with the opposite state.
            ficheros.MarcarTodosComoNoRespaldado();
            ActualizaGridArchivos();
        }

        private void eliminarRegistroSeleccionadoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EliminarRegistro();
        }

        /// <summary>
        /// Cells[0] holds the hidden FicheroID column. The grid has MultiSelect off, so only the
        /// first selected row is used.
        /// </summary>
        private void EliminarRegistro()
        {
            if (ArchivosDataGridView.SelectedRows.Count > 0)
            {
                if (MessageBox.Show(SeguroInformaticoForm.PreguntarEliminarRegistro, SeguroInformaticoForm.EliminarRegistro, MessageBoxButtons.YesNo, MessageBoxIcon.Question) 
                    == DialogResult.No) return;
                // The record is deleted first. The reload that follows removes the row and resets
                // the filter.
                ficheros.EliminaRegistro(int.Parse(ArchivosDataGridView.SelectedRows[0].Cells[0].Value.ToString()));
                ActualizaGridArchivos();
            }
        }

        private void ArchivosDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // The row count decides, not the selection, so the menu stays enabled while any row
            // exists, even when none is selected.
            if(ArchivosDataGridView.Rows.Count == 0)
            {
                HabilitaMenuGridArchivo(false);
            }
            else
            {
                HabilitaMenuGridArchivo(true);
            }
        }

        private void HabilitaMenuGridArchivo(Boolean habilitar)
        {
            GridArchivoContextMenuStrip.Enabled = habilitar;
        }

        private void HabilitarMenuGridDirectorio(Boolean habilitar)
        {
            DirectorioContextMenuStrip.Enabled = habilitar;
        }

        private void marcarArchivoComoRespaldadoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ArchivosDataGridView.SelectedRows.Count > 0)
            {
                DialogResult result= MessageBox.Show(SeguroInformaticoForm.MarcarRespaldado, SeguroInformaticoForm.CambiarEstado, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No) return;
                // Each per-row state change follows the same steps: confirm, pass the id from
                // hidden column 0, and reload.
                ficheros.MarcarArchivoComoRespaldado(int.Parse(ArchivosDataGridView.SelectedRows[0].Cells[0].Value.ToString()));
                ActualizaGridArchivos();
            }
        }

        private void marcarArchivoComoPorRespaldarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ArchivosDataGridView.SelectedRows.Count > 0)
            {
                DialogResult result= MessageBox.Show(SeguroInformaticoForm.MarcarPorRespaldar, SeguroInformaticoForm.CambiarEstado, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No) return;
                // Same steps as marking one file as backed up, with the state set back to not
                // backed up.
                ficheros.MarcarArchivoComoNoRespaldado(int.Parse(ArchivosDataGridView.SelectedRows[0].Cells[0].Value.ToString()));
                ActualizaGridArchivos();
            }
        }

        /// <summary>
        /// Cells[2] is the Ruta column. Process.Start opens that path with the shell, and it throws
        /// if no row is selected.
        /// </summary>
        private void abrirCarpetaContenedoraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var ruta = ArchivosDataGridView.SelectedRows[0].Cells[2].Value.ToString();
            System.Diagnostics.Process.Start(ruta);
        }

        /// <summary>
        /// Toggles between the unbacked-up files and all files. The culture is set first so the
        /// menu text is read in the chosen language.
        /// </summary>
        private void filtrarArchivosNoRespaldadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SeleccionaIdioma();
            if (!EstaFiltrado)
            {
                // When nothing is left to back up, the item text and EstaFiltrado stay as they
                // were.
                bool Result = FiltraArchivosNoRespaldados();
                if (!Result) return;
                filtrarArchivosNoRespaldadosToolStripMenuItem.Text = SeguroInformaticoForm.MostrarTodosLosArchivos;
                EstaFiltrado = true;
            }
            else
            {
                filtrarArchivosNoRespaldadosToolStripMenuItem.Text = SeguroInformaticoForm.FiltrarArchivosNoRespaldados;
                EstaFiltrado = false;
                // The flag is cleared before the full list is bound again, and
                // QuitaFiltroArchivosNoRespaldados clears it as well.
                QuitaFiltroArchivosNoRespaldados();
            }
        }

        private void marcarComoOmitidoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ArchivosDataGridView.SelectedRows.Count > 0)
            {
                DialogResult result= MessageBox.Show(SeguroInformaticoForm.MarcarOmitido, SeguroInformaticoForm.CambiarEstado, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No) return;
                // Same steps as the other per-row state changes, setting the file as skipped.
                ficheros.MarcarArchivoComoOmitido(int.Parse(ArchivosDataGridView.SelectedRows[0].Cells[0].Value.ToString()));
                ActualizaGridArchivos();
            }
        }


        /// <summary>
        /// A change to the system clock can change how long it is until the next scheduled time, so
        /// the timer interval is recomputed.
        /// </summary>
        private void SystemEvents_TimeChanged(object sender, EventArgs e)
        {
            estableceProximoRespaldo();
        }

        /// <summary>
        /// The next e-mail interval is set before sending so a slow send does not delay the
        /// schedule. The mail has a thread of its own: hilo keeps the running process, which pause
        /// and stop act on.
        /// </summary>
        private void CorreoTimer_Tick(object sender, EventArgs e)
        {
            // When mail is not scheduled, the tick returns without recomputing, so the timer fires
            // again after the same interval.
            if(!Global.EnvioCorreoProgramado) return;
            
            estableceProximoEnvioCorreo();
            AvisosCorreo aviso = new AvisosCorreo();
            Thread hiloCorreo = new Thread(aviso.EnviaCorreo);
            hiloCorreo.IsBackground = true;
            hiloCorreo.Priority = ThreadPriority.Lowest;
            hiloCorreo.Start();

        }

        /// <summary>
        /// Intentionally empty.
        /// </summary>
        private void SeguroInformatico_Resize(object sender, EventArgs e)
        {
        }

        private void directorioDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Same rule as for the file grid: any row enables the directory menu.
            if (directorioDataGridView.Rows.Count == 0)
            {
                HabilitarMenuGridDirectorio(false);
            }
            else
            {
                HabilitarMenuGridDirectorio(true);
            }
        }

        private void DirectorioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The context menu entry runs the same two-question removal as the Delete key.
            eliminaDirectorio();
        }

        private void SeleccionaIdioma()
        {
            // Sets both the formatting culture and the resource culture, but only on the calling
            // thread. Worker threads keep their own cultures.
            Thread.CurrentThread.CurrentCulture = IdiomaActual.Idioma;
            Thread.CurrentThread.CurrentUICulture = IdiomaActual.Idioma;
        }

        /// <summary>
        /// The culture must be set on this thread first, or the SeguroInformaticoForm resources
        /// come back in the old language. The column indexes follow the order in which the columns
        /// were added in InitializeComponent.
        /// </summary>
        private void AplicarIdioma()
        {
            SeleccionaIdioma();
            abrirCarpetaContenedoraToolStripMenuItem.Text = SeguroInformaticoForm.abrirCarpetaContenedoraToolStripMenuItem;
            AbrirToolStripMenuItem.Text = SeguroInformaticoForm.AbrirToolStripMenuItem;
            AcercaToolStripMenuItem.Text = SeguroInformaticoForm.AcercaToolStripMenuItem;
            ActualizarButton.Text = SeguroInformaticoForm.ActualizarButton;
            ActualizarProgramaToolStripMenuItem.Text = SeguroInformaticoForm.ActualizarProgramaToolStripMenuItem;
            ArchivosGroupBox.Values.Heading = SeguroInformaticoForm.ArchivosGroupBox;
            CambiarEstadotoolStripMenuItem.Text = SeguroInformaticoForm.CambiarEstadotoolStripMenuItem;
            ConfigAvanzadoButton.Text = SeguroInformaticoForm.ConfigAvanzadoButton;
            ConfiguracionToolStripMenuItem.Text = SeguroInformaticoForm.ConfiguracionToolStripMenuItem;
            ContinuarToolStripMenuItem.Text = SeguroInformaticoForm.ContinuarToolStripMenuItem;
            detenerToolStripMenuItem.Text = SeguroInformaticoForm.detenerToolStripMenuItem;
            DirectorioGroupBox.Text = SeguroInformaticoForm.DirectorioGroupBox;
            DirectorioToolStripMenuItem.Text = SeguroInformaticoForm.DirectorioToolStripMenuItem;
            eliminarRegistroSeleccionadoToolStripMenuItem.Text = SeguroInformaticoForm.eliminarRegistroSeleccionadoToolStripMenuItem;
            eliminarTodosLosRegistrosToolStripMenuItem.Text = SeguroInformaticoForm.eliminarTodosLosRegistrosToolStripMenuItem;
            filtrarArchivosNoRespaldadosToolStripMenuItem.Text = SeguroInformaticoForm.filtrarArchivosNoRespaldadosToolStripMenuItem;
            InformacionEstadoGroupBox.Values.Heading = SeguroInformaticoForm.InformacionEstadoGroupBox;
            marcarArchivoComoOmitidoToolStripMenuItem.Text = SeguroInformaticoForm.marcarArchivoComoOmitidoToolStripMenuItem;
            marcarArchivoComoPorRespaldarToolStripMenuItem.Text = SeguroInformaticoForm.marcarArchivoComoPorRespaldarToolStripMenuItem;
            marcarArchivoComoRespaldadoToolStripMenuItem.Text = SeguroInformaticoForm.marcarArchivoComoRespaldadoToolStripMenuItem;
            marcarTodoComoRespaldadoToolStripMenuItem.Text = SeguroInformaticoForm.marcarTodoComoRespaldadoToolStripMenuItem;
            marcarTodoPorRespaldarToolStripMenuItem.Text = SeguroInformaticoForm.marcarTodoPorRespaldarToolStripMenuItem;
            pausarToolStripMenuItem.Text = SeguroInformaticoForm.pausarToolStripMenuItem;
            RespaldarAhoraToolStripMenuItem.Text = SeguroInformaticoForm.RespaldarAhoraToolStripMenuItem;
            RespaldarButton.Text = SeguroInformaticoForm.RespaldarButton;
            SalirToolStripMenuItem.Text = SeguroInformaticoForm.SalirToolStripMenuItem;
            SeleccionarDirectorioButton.Text = SeguroInformaticoForm.SeleccionarDirectorioButton;
            SeleccionarDirectorioGroupBox.Values.Heading = SeguroInformaticoForm.SeleccionarDirectorioGroupBox;
            VerArchivosToolStripMenuItem.Text = SeguroInformaticoForm.VerArchivosToolStripMenuItem;
            IdiomaLabel.Text = SeguroInformaticoForm.IdiomaLabel;
            // Column 0, which is the hidden id, and columns 8 and 9, which are the hidden flags,
            // keep the headers set in InitializeComponent.
            ArchivosDataGridView.Columns[1].HeaderText = SeguroInformaticoForm.ColumnaNombre;
            ArchivosDataGridView.Columns[2].HeaderText = SeguroInformaticoForm.ColumnaRuta;
            ArchivosDataGridView.Columns[3].HeaderText = SeguroInformaticoForm.ColumnaUltimaModificacion;
            ArchivosDataGridView.Columns[4].HeaderText = SeguroInformaticoForm.ColumnaTamano;
            ArchivosDataGridView.Columns[5].HeaderText = SeguroInformaticoForm.ColumnaFechaRespaldo;
            ArchivosDataGridView.Columns[6].HeaderText = SeguroInformaticoForm.ColumnaTamanoRespaldo;
            ArchivosDataGridView.Columns[7].HeaderText = SeguroInformaticoForm.ColumnaEstado;
            // In the directory grid, column 1 is Ruta and column 0 is the hidden id.
            directorioDataGridView.Columns[1].HeaderText = SeguroInformaticoForm.ColumnaRuta;
            // The next progress event overwrites these status texts.
            PorcientoStatusLabel.Text = SeguroInformaticoForm.CantidadArchivos;
            PorcientoActualToolStripStatusLabel.Text = SeguroInformaticoForm.CantidadKbytes;
            this.Text = "Garverel Backup";
            ConfigAvanzadoButton.Focus();
        }

        private void ActualizaIdiomaComboBox()
        {
            // Selects the stored language in the combo box. The change event that follows does the
            // translation.
            IdiomaComboBox.SelectedItem = Idioma.GetIdioma();
        }
        /// <summary>
        /// Refused while a process runs. The choice is saved, the culture is rebuilt from the
        /// stored value, the grid is reloaded, and then every label is translated.
        /// </summary>
        private void IdiomaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Global.EjecutandoProceso)
            {
                MessageBox.Show(SeguroInformaticoForm.ErrorCambiarIdiomaEnProceso, "Garverel Backup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Idioma.GuardaIdioma(IdiomaComboBox.SelectedItem.ToString());
            // new CultureInfo throws CultureNotFoundException when the stored name is not a known
            // culture.
            IdiomaActual.Idioma = new CultureInfo(Idioma.GetCultureInfo());
            ActualizaGridArchivos();
            AplicarIdioma();
        }

        /// <summary>
        /// Column 7 is Estado. Its stored enum name is shown as translated text, in the displayed
        /// value only, and the row's color is set, on the state cell already as it is painted. Any
        /// other value is left as it is.
        /// </summary>
        private void ArchivosDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 7)
            {
                DataGridViewRow dgvr = ArchivosDataGridView.Rows[e.RowIndex];

                // e.Value.ToString() throws when the state cell holds null. For example, a stored
                // Respaldado is shown as the EstadoRespaldado text, in green.
                switch (e.Value.ToString())
                {
                    case "PorRespaldar":
                        e.Value = SeguroInformaticoForm.EstadoPorRespaldar;
                        e.CellStyle.ForeColor = dgvr.DefaultCellStyle.ForeColor = Color.Red;
                        break;
                    case "Respaldando":
                        e.Value = SeguroInformaticoForm.EstadoRespaldando;
                        e.CellStyle.ForeColor = dgvr.DefaultCellStyle.ForeColor = Color.Blue;
                        break;
                    case "Respaldado":
                        e.Value = SeguroInformaticoForm.EstadoRespaldado;
                        e.CellStyle.ForeColor = dgvr.DefaultCellStyle.ForeColor = Color.Green;
                        break;
                    case "Omitido":
                        e.Value = SeguroInformaticoForm.EstadoOmitido;
                        e.CellStyle.ForeColor = dgvr.DefaultCellStyle.ForeColor = Color.Gray;
                        break;
                }
            }
        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer components, and base.Dispose releases the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, sets their layout and wires the control and timer events. The
        /// worker, login, frequency and clock events are attached in the constructor instead. The
        /// order of Controls.Add sets the stacking order that MostrarPantalla later changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SeguroInformatico));
            this.SeleccionarDirectorioGroupBox = new KryptonGroupBox();
            this.DirectorioTextBox = new TextBox();
            this.SeleccionarDirectorioButton = new KryptonButton();
            this.DirectorioGroupBox = new KryptonGroupBox();
            this.directorioDataGridView = new KryptonDataGridView();
            this.directorioIDDataGridViewTextBoxColumn = new KryptonDataGridViewTextBoxColumn();
            this.rutaDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.DirectorioContextMenuStrip = new ContextMenuStrip(this.components);
            this.DirectorioToolStripMenuItem = new ToolStripMenuItem();
            this.directorioBindingSource = new BindingSource(this.components);
            this.ArchivosGroupBox = new KryptonGroupBox();
            this.GridProgressBar = new System.Windows.Forms.ProgressBar();
            this.ArchivosDataGridView = new KryptonDataGridView();
            this.ficheroIDDataGridViewTextBoxColumn = new KryptonDataGridViewTextBoxColumn();
            this.nombreDataGridViewTextBoxColumn = new KryptonDataGridViewTextBoxColumn();
            this.rutaDataGridViewTextBoxColumn = new KryptonDataGridViewTextBoxColumn();
            this.ultimaModificacionDataGridViewTextBoxColumn = new KryptonDataGridViewTextBoxColumn();
            this.tamanoDataGridViewTextBoxColumn = new KryptonDataGridViewTextBoxColumn();
            this.fechaRespaldoDataGridViewTextBoxColumn = new KryptonDataGridViewTextBoxColumn();
            this.tamanoRespaldoDataGridViewTextBoxColumn = new KryptonDataGridViewTextBoxColumn();
            this.estadoDataGridViewTextBoxColumn = new KryptonDataGridViewTextBoxColumn();
            this.bansera1DataGridViewTextBoxColumn = new KryptonDataGridViewTextBoxColumn();
            this.bandera2DataGridViewTextBoxColumn = new KryptonDataGridViewTextBoxColumn();
            this.GridArchivoContextMenuStrip = new ContextMenuStrip(this.components);
            this.CambiarEstadotoolStripMenuItem = new ToolStripMenuItem();
            this.marcarTodoComoRespaldadoToolStripMenuItem = new ToolStripMenuItem();
            this.marcarTodoPorRespaldarToolStripMenuItem = new ToolStripMenuItem();
            this.marcarArchivoComoRespaldadoToolStripMenuItem = new ToolStripMenuItem();
            this.marcarArchivoComoPorRespaldarToolStripMenuItem = new ToolStripMenuItem();
            this.marcarArchivoComoOmitidoToolStripMenuItem = new ToolStripMenuItem();
            this.eliminarTodosLosRegistrosToolStripMenuItem = new ToolStripMenuItem();
            this.eliminarRegistroSeleccionadoToolStripMenuItem = new ToolStripMenuItem();
            this.filtrarArchivosNoRespaldadosToolStripMenuItem = new ToolStripMenuItem();
            this.abrirCarpetaContenedoraToolStripMenuItem = new ToolStripMenuItem();
            this.ficheroBindingSource = new BindingSource(this.components);
            this.InformacionEstadoGroupBox = new KryptonGroupBox();
            this.EstadoListBox = new KryptonListBox();
            this.EstadoListBoxContextMenuStrip = new ContextMenuStrip(this.components);
            this.limpiarToolStripMenuItem = new ToolStripMenuItem();
            this.kryptonGroupBox5 = new KryptonGroupBox();
            this.RespaldarButton = new KryptonButton();
            this.ActualizarButton = new KryptonButton();
            this.kryptonGroupBox6 = new KryptonGroupBox();
            this.ConfigAvanzadoButton = new KryptonButton();
            this.folderBrowserDialog = new FolderBrowserDialog();
            this.MenuContextMenuStrip = new ContextMenuStrip(this.components);
            this.AbrirToolStripMenuItem = new ToolStripMenuItem();
            this.VerArchivosToolStripMenuItem = new ToolStripMenuItem();
            this.ConfiguracionToolStripMenuItem = new ToolStripMenuItem();
            this.RespaldarAhoraToolStripMenuItem = new ToolStripMenuItem();
            this.ActualizarProgramaToolStripMenuItem = new ToolStripMenuItem();
            this.AcercaToolStripMenuItem = new ToolStripMenuItem();
            this.SalirToolStripMenuItem = new ToolStripMenuItem();
            this.statusStrip1 = new StatusStrip();
            this.ProgressBar = new ToolStripProgressBar();
            this.OperacionToolStripSplitButton = new ToolStripSplitButton();
            this.pausarToolStripMenuItem = new ToolStripMenuItem();
            this.detenerToolStripMenuItem = new ToolStripMenuItem();
            this.ContinuarToolStripMenuItem = new ToolStripMenuItem();
            this.PorcientoStatusLabel = new ToolStripStatusLabel();
            this.PorcientoActualToolStripProgressBar = new ToolStripProgressBar();
            this.PorcientoActualToolStripStatusLabel = new ToolStripStatusLabel();
            this.BannerPanel = new KryptonPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new NotifyIcon(this.components);
            this.kryptonManager1 = new KryptonManager(this.components);
            this.CorreoTimer = new System.Windows.Forms.Timer(this.components);
            this.ActualizacionTimer = new System.Windows.Forms.Timer(this.components);
            this.kryptonGroupBox1 = new KryptonGroupBox();
            this.IdiomaComboBox = new KryptonComboBox();
            this.IdiomaLabel = new KryptonWrapLabel();
            ((System.ComponentModel.ISupportInitialize)(this.SeleccionarDirectorioGroupBox)).BeginInit();
            this.SeleccionarDirectorioGroupBox.Panel.SuspendLayout();
            this.SeleccionarDirectorioGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DirectorioGroupBox)).BeginInit();
            this.DirectorioGroupBox.Panel.SuspendLayout();
            this.DirectorioGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.directorioDataGridView)).BeginInit();
            this.DirectorioContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.directorioBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArchivosGroupBox)).BeginInit();
            this.ArchivosGroupBox.Panel.SuspendLayout();
            this.ArchivosGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ArchivosDataGridView)).BeginInit();
            this.GridArchivoContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ficheroBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InformacionEstadoGroupBox)).BeginInit();
            this.InformacionEstadoGroupBox.Panel.SuspendLayout();
            this.InformacionEstadoGroupBox.SuspendLayout();
            this.EstadoListBoxContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox5)).BeginInit();
            this.kryptonGroupBox5.Panel.SuspendLayout();
            this.kryptonGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox6)).BeginInit();
            this.kryptonGroupBox6.Panel.SuspendLayout();
            this.kryptonGroupBox6.SuspendLayout();
            this.MenuContextMenuStrip.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BannerPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IdiomaComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // SeleccionarDirectorioGroupBox
            // 
            this.SeleccionarDirectorioGroupBox.Location = new System.Drawing.Point(439, 106);
            this.SeleccionarDirectorioGroupBox.Name = "SeleccionarDirectorioGroupBox";
            this.SeleccionarDirectorioGroupBox.Panel.Controls.Add(this.DirectorioTextBox);
            this.SeleccionarDirectorioGroupBox.Panel.Controls.Add(this.SeleccionarDirectorioButton);
            this.SeleccionarDirectorioGroupBox.Size = new System.Drawing.Size(453, 74);
            this.SeleccionarDirectorioGroupBox.TabIndex = 15;
            this.SeleccionarDirectorioGroupBox.Text = "Seleccione el directorio";
            this.SeleccionarDirectorioGroupBox.Values.Heading = "Seleccione el directorio";
            // 
            // DirectorioTextBox
            // 
            this.DirectorioTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DirectorioTextBox.Location = new System.Drawing.Point(6, 12);
            this.DirectorioTextBox.Name = "DirectorioTextBox";
            this.DirectorioTextBox.Size = new System.Drawing.Size(256, 20);
            this.DirectorioTextBox.TabIndex = 6;
            this.DirectorioTextBox.KeyDown += new KeyEventHandler(this.DirectorioTextBox_KeyDown);
            // 
            // SeleccionarDirectorioButton
            // 
            this.SeleccionarDirectorioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.SeleccionarDirectorioButton.Location = new System.Drawing.Point(268, 9);
            this.SeleccionarDirectorioButton.Name = "SeleccionarDirectorioButton";
            this.SeleccionarDirectorioButton.Size = new System.Drawing.Size(143, 26);
            this.SeleccionarDirectorioButton.TabIndex = 7;
            this.SeleccionarDirectorioButton.Values.Text = "Seleccionar Directorio";
            this.SeleccionarDirectorioButton.Click += new EventHandler(this.SeleccionarDirectorioButton_Click);
            // 
            // DirectorioGroupBox
            // 
            this.DirectorioGroupBox.Location = new System.Drawing.Point(7, 74);
            this.DirectorioGroupBox.Name = "DirectorioGroupBox";
            this.DirectorioGroupBox.Panel.Controls.Add(this.directorioDataGridView);
            this.DirectorioGroupBox.Size = new System.Drawing.Size(427, 165);
            this.DirectorioGroupBox.TabIndex = 16;
            this.DirectorioGroupBox.Text = "Carpeta a Respaldar";
            this.DirectorioGroupBox.Values.Heading = "Carpeta a Respaldar";
            // 
            // directorioDataGridView
            // 
            this.directorioDataGridView.AllowUserToAddRows = false;
            this.directorioDataGridView.AllowUserToDeleteRows = false;
            this.directorioDataGridView.AutoGenerateColumns = false;
            this.directorioDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.directorioIDDataGridViewTextBoxColumn,
            this.rutaDataGridViewTextBoxColumn1});
            this.directorioDataGridView.ContextMenuStrip = this.DirectorioContextMenuStrip;
            this.directorioDataGridView.DataSource = this.directorioBindingSource;
            this.directorioDataGridView.Dock = DockStyle.Fill;
            this.directorioDataGridView.Location = new System.Drawing.Point(0, 0);
            this.directorioDataGridView.MultiSelect = false;
            this.directorioDataGridView.Name = "directorioDataGridView";
            this.directorioDataGridView.ReadOnly = true;
            this.directorioDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.directorioDataGridView.Size = new System.Drawing.Size(423, 141);
            this.directorioDataGridView.TabIndex = 8;
            this.directorioDataGridView.SelectionChanged += new EventHandler(this.directorioDataGridView_SelectionChanged);
            this.directorioDataGridView.KeyDown += new KeyEventHandler(this.directorioDataGridView_KeyDown);
            this.directorioDataGridView.RowEnter += new DataGridViewCellEventHandler(this.directorioDataGridView_RowEnter);
            // 
            // directorioIDDataGridViewTextBoxColumn
            // 
            this.directorioIDDataGridViewTextBoxColumn.DataPropertyName = "DirectorioID";
            this.directorioIDDataGridViewTextBoxColumn.HeaderText = "DirectorioID";
            this.directorioIDDataGridViewTextBoxColumn.Name = "directorioIDDataGridViewTextBoxColumn";
            this.directorioIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.directorioIDDataGridViewTextBoxColumn.Visible = false;
            this.directorioIDDataGridViewTextBoxColumn.Width = 100;
            // 
            // rutaDataGridViewTextBoxColumn1
            // 
            this.rutaDataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.rutaDataGridViewTextBoxColumn1.DataPropertyName = "Ruta";
            this.rutaDataGridViewTextBoxColumn1.HeaderText = "Ruta";
            this.rutaDataGridViewTextBoxColumn1.Name = "rutaDataGridViewTextBoxColumn1";
            this.rutaDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // DirectorioContextMenuStrip
            // 
            this.DirectorioContextMenuStrip.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.DirectorioContextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.DirectorioToolStripMenuItem});
            this.DirectorioContextMenuStrip.Name = "GridArchivoContextMenuStrip";
            this.DirectorioContextMenuStrip.Size = new System.Drawing.Size(237, 26);
            // 
            // DirectorioToolStripMenuItem
            // 
            this.DirectorioToolStripMenuItem.Image = global::Principal.Properties.Resources.Grid_Select_Row;
            this.DirectorioToolStripMenuItem.Name = "DirectorioToolStripMenuItem";
            this.DirectorioToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.DirectorioToolStripMenuItem.Text = "Eliminar Registro Seleccionado";
            this.DirectorioToolStripMenuItem.Click += new EventHandler(this.DirectorioToolStripMenuItem_Click);
            // 
            // directorioBindingSource
            // 
            this.directorioBindingSource.DataSource = typeof(Respaldo.Datos.directorio);
            // 
            // ArchivosGroupBox
            // 
            this.ArchivosGroupBox.Location = new System.Drawing.Point(7, 241);
            this.ArchivosGroupBox.Name = "ArchivosGroupBox";
            this.ArchivosGroupBox.Panel.Controls.Add(this.GridProgressBar);
            this.ArchivosGroupBox.Panel.Controls.Add(this.ArchivosDataGridView);
            this.ArchivosGroupBox.Size = new System.Drawing.Size(885, 174);
            this.ArchivosGroupBox.TabIndex = 17;
            this.ArchivosGroupBox.Text = "Archivos";
            this.ArchivosGroupBox.Values.Heading = "Archivos";
            // 
            // GridProgressBar
            // 
            this.GridProgressBar.Location = new System.Drawing.Point(284, 87);
            this.GridProgressBar.Name = "GridProgressBar";
            this.GridProgressBar.Size = new System.Drawing.Size(290, 23);
            this.GridProgressBar.Style = ProgressBarStyle.Marquee;
            this.GridProgressBar.TabIndex = 3;
            this.GridProgressBar.Visible = false;
            // 
            // ArchivosDataGridView
            // 
            this.ArchivosDataGridView.AllowUserToAddRows = false;
            this.ArchivosDataGridView.AllowUserToDeleteRows = false;
            this.ArchivosDataGridView.AutoGenerateColumns = false;
            this.ArchivosDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.ficheroIDDataGridViewTextBoxColumn,
            this.nombreDataGridViewTextBoxColumn,
            this.rutaDataGridViewTextBoxColumn,
            this.ultimaModificacionDataGridViewTextBoxColumn,
            this.tamanoDataGridViewTextBoxColumn,
            this.fechaRespaldoDataGridViewTextBoxColumn,
            this.tamanoRespaldoDataGridViewTextBoxColumn,
            this.estadoDataGridViewTextBoxColumn,
            this.bansera1DataGridViewTextBoxColumn,
            this.bandera2DataGridViewTextBoxColumn});
            this.ArchivosDataGridView.ContextMenuStrip = this.GridArchivoContextMenuStrip;
            this.ArchivosDataGridView.DataSource = this.ficheroBindingSource;
            this.ArchivosDataGridView.Dock = DockStyle.Fill;
            this.ArchivosDataGridView.Location = new System.Drawing.Point(0, 0);
            this.ArchivosDataGridView.MultiSelect = false;
            this.ArchivosDataGridView.Name = "ArchivosDataGridView";
            this.ArchivosDataGridView.ReadOnly = true;
            this.ArchivosDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ArchivosDataGridView.Size = new System.Drawing.Size(881, 150);
            this.ArchivosDataGridView.TabIndex = 2;
            this.ArchivosDataGridView.CellContentClick += new DataGridViewCellEventHandler(this.ArchivosDataGridView_CellContentClick);
            this.ArchivosDataGridView.CellFormatting += new DataGridViewCellFormattingEventHandler(this.ArchivosDataGridView_CellFormatting);
            this.ArchivosDataGridView.SelectionChanged += new EventHandler(this.ArchivosDataGridView_SelectionChanged);
            this.ArchivosDataGridView.KeyDown += new KeyEventHandler(this.ArchivosDataGridView_KeyDown);
            // 
            // ficheroIDDataGridViewTextBoxColumn
            // 
            this.ficheroIDDataGridViewTextBoxColumn.DataPropertyName = "FicheroID";
            this.ficheroIDDataGridViewTextBoxColumn.HeaderText = "FicheroID";
            this.ficheroIDDataGridViewTextBoxColumn.Name = "ficheroIDDataGridViewTextBoxColumn";
            this.ficheroIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.ficheroIDDataGridViewTextBoxColumn.Visible = false;
            this.ficheroIDDataGridViewTextBoxColumn.Width = 78;
            // 
            // nombreDataGridViewTextBoxColumn
            // 
            this.nombreDataGridViewTextBoxColumn.DataPropertyName = "Nombre";
            this.nombreDataGridViewTextBoxColumn.HeaderText = "Nombre";
            this.nombreDataGridViewTextBoxColumn.Name = "nombreDataGridViewTextBoxColumn";
            this.nombreDataGridViewTextBoxColumn.ReadOnly = true;
            this.nombreDataGridViewTextBoxColumn.Width = 150;
            // 
            // rutaDataGridViewTextBoxColumn
            // 
            this.rutaDataGridViewTextBoxColumn.DataPropertyName = "Ruta";
            this.rutaDataGridViewTextBoxColumn.HeaderText = "Ruta";
            this.rutaDataGridViewTextBoxColumn.Name = "rutaDataGridViewTextBoxColumn";
            this.rutaDataGridViewTextBoxColumn.ReadOnly = true;
            this.rutaDataGridViewTextBoxColumn.Width = 200;
            // 
            // ultimaModificacionDataGridViewTextBoxColumn
            // 
            this.ultimaModificacionDataGridViewTextBoxColumn.DataPropertyName = "UltimaModificacion";
            this.ultimaModificacionDataGridViewTextBoxColumn.HeaderText = "Ultima Modificación";
            this.ultimaModificacionDataGridViewTextBoxColumn.Name = "ultimaModificacionDataGridViewTextBoxColumn";
            this.ultimaModificacionDataGridViewTextBoxColumn.ReadOnly = true;
            this.ultimaModificacionDataGridViewTextBoxColumn.Width = 130;
            // 
            // tamanoDataGridViewTextBoxColumn
            // 
            this.tamanoDataGridViewTextBoxColumn.DataPropertyName = "Tamano";
            this.tamanoDataGridViewTextBoxColumn.HeaderText = "Tamaño";
            this.tamanoDataGridViewTextBoxColumn.Name = "tamanoDataGridViewTextBoxColumn";
            this.tamanoDataGridViewTextBoxColumn.ReadOnly = true;
            this.tamanoDataGridViewTextBoxColumn.Width = 60;
            // 
            // fechaRespaldoDataGridViewTextBoxColumn
            // 
            this.fechaRespaldoDataGridViewTextBoxColumn.DataPropertyName = "FechaRespaldo";
            this.fechaRespaldoDataGridViewTextBoxColumn.HeaderText = "Fecha Respaldo";
            this.fechaRespaldoDataGridViewTextBoxColumn.Name = "fechaRespaldoDataGridViewTextBoxColumn";
            this.fechaRespaldoDataGridViewTextBoxColumn.ReadOnly = true;
            this.fechaRespaldoDataGridViewTextBoxColumn.Width = 100;
            // 
            // tamanoRespaldoDataGridViewTextBoxColumn
            // 
            this.tamanoRespaldoDataGridViewTextBoxColumn.DataPropertyName = "TamanoRespaldo";
            this.tamanoRespaldoDataGridViewTextBoxColumn.HeaderText = "Tamaño Respaldo";
            this.tamanoRespaldoDataGridViewTextBoxColumn.Name = "tamanoRespaldoDataGridViewTextBoxColumn";
            this.tamanoRespaldoDataGridViewTextBoxColumn.ReadOnly = true;
            this.tamanoRespaldoDataGridViewTextBoxColumn.Width = 134;
            // 
            // estadoDataGridViewTextBoxColumn
            // 
            this.estadoDataGridViewTextBoxColumn.DataPropertyName = "Estado";
            this.estadoDataGridViewTextBoxColumn.HeaderText = "Estado";
            this.estadoDataGridViewTextBoxColumn.Name = "estadoDataGridViewTextBoxColumn";
            this.estadoDataGridViewTextBoxColumn.ReadOnly = true;
            this.estadoDataGridViewTextBoxColumn.Width = 71;
            // 
            // bansera1DataGridViewTextBoxColumn
            // 
            this.bansera1DataGridViewTextBoxColumn.DataPropertyName = "Bansera1";
            this.bansera1DataGridViewTextBoxColumn.HeaderText = "Bandera1";
            this.bansera1DataGridViewTextBoxColumn.Name = "bansera1DataGridViewTextBoxColumn";
            this.bansera1DataGridViewTextBoxColumn.ReadOnly = true;
            this.bansera1DataGridViewTextBoxColumn.Visible = false;
            this.bansera1DataGridViewTextBoxColumn.Width = 77;
            // 
            // bandera2DataGridViewTextBoxColumn
            // 
            this.bandera2DataGridViewTextBoxColumn.DataPropertyName = "Bandera2";
            this.bandera2DataGridViewTextBoxColumn.HeaderText = "Bandera2";
            this.bandera2DataGridViewTextBoxColumn.Name = "bandera2DataGridViewTextBoxColumn";
            this.bandera2DataGridViewTextBoxColumn.ReadOnly = true;
            this.bandera2DataGridViewTextBoxColumn.Visible = false;
            this.bandera2DataGridViewTextBoxColumn.Width = 78;
            // 
            // GridArchivoContextMenuStrip
            // 
            this.GridArchivoContextMenuStrip.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.GridArchivoContextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.CambiarEstadotoolStripMenuItem,
            this.eliminarTodosLosRegistrosToolStripMenuItem,
            this.eliminarRegistroSeleccionadoToolStripMenuItem,
            this.filtrarArchivosNoRespaldadosToolStripMenuItem,
            this.abrirCarpetaContenedoraToolStripMenuItem});
            this.GridArchivoContextMenuStrip.Name = "GridArchivoContextMenuStrip";
            this.GridArchivoContextMenuStrip.Size = new System.Drawing.Size(237, 114);
            // 
            // CambiarEstadotoolStripMenuItem
            // 
            this.CambiarEstadotoolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.marcarTodoComoRespaldadoToolStripMenuItem,
            this.marcarTodoPorRespaldarToolStripMenuItem,
            this.marcarArchivoComoRespaldadoToolStripMenuItem,
            this.marcarArchivoComoPorRespaldarToolStripMenuItem,
            this.marcarArchivoComoOmitidoToolStripMenuItem});
            this.CambiarEstadotoolStripMenuItem.Name = "CambiarEstadotoolStripMenuItem";
            this.CambiarEstadotoolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.CambiarEstadotoolStripMenuItem.Text = "Cambiar estado";
            // 
            // marcarTodoComoRespaldadoToolStripMenuItem
            // 
            this.marcarTodoComoRespaldadoToolStripMenuItem.Image = global::Principal.Properties.Resources.Bullets_2;
            this.marcarTodoComoRespaldadoToolStripMenuItem.Name = "marcarTodoComoRespaldadoToolStripMenuItem";
            this.marcarTodoComoRespaldadoToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.marcarTodoComoRespaldadoToolStripMenuItem.Text = "Marcar todo como (Respaldado)";
            this.marcarTodoComoRespaldadoToolStripMenuItem.Click += new EventHandler(this.marcarTodoComoRespaldadoToolStripMenuItem_Click);
            // 
            // marcarTodoPorRespaldarToolStripMenuItem
            // 
            this.marcarTodoPorRespaldarToolStripMenuItem.Image = global::Principal.Properties.Resources.Bullets;
            this.marcarTodoPorRespaldarToolStripMenuItem.Name = "marcarTodoPorRespaldarToolStripMenuItem";
            this.marcarTodoPorRespaldarToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.marcarTodoPorRespaldarToolStripMenuItem.Text = "Marcar todo como (Por Respaldar)";
            this.marcarTodoPorRespaldarToolStripMenuItem.Click += new EventHandler(this.marcarTodoPorRespaldarToolStripMenuItem_Click);
            // 
            // marcarArchivoComoRespaldadoToolStripMenuItem
            // 
            this.marcarArchivoComoRespaldadoToolStripMenuItem.Image = global::Principal.Properties.Resources.Grid_Insert_Row;
            this.marcarArchivoComoRespaldadoToolStripMenuItem.Name = "marcarArchivoComoRespaldadoToolStripMenuItem";
            this.marcarArchivoComoRespaldadoToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.marcarArchivoComoRespaldadoToolStripMenuItem.Text = "Marcar archivo como (Respaldado)";
            this.marcarArchivoComoRespaldadoToolStripMenuItem.Click += new EventHandler(this.marcarArchivoComoRespaldadoToolStripMenuItem_Click);
            // 
            // marcarArchivoComoPorRespaldarToolStripMenuItem
            // 
            this.marcarArchivoComoPorRespaldarToolStripMenuItem.Image = global::Principal.Properties.Resources.Grid_Delete_Row1;
            this.marcarArchivoComoPorRespaldarToolStripMenuItem.Name = "marcarArchivoComoPorRespaldarToolStripMenuItem";
            this.marcarArchivoComoPorRespaldarToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.marcarArchivoComoPorRespaldarToolStripMenuItem.Text = "Marcar archivo como (Por Respaldar)";
            this.marcarArchivoComoPorRespaldarToolStripMenuItem.Click += new EventHandler(this.marcarArchivoComoPorRespaldarToolStripMenuItem_Click);
            // 
            // marcarArchivoComoOmitidoToolStripMenuItem
            // 
            this.marcarArchivoComoOmitidoToolStripMenuItem.Image = global::Principal.Properties.Resources.Flag_Delete;
            this.marcarArchivoComoOmitidoToolStripMenuItem.Name = "marcarArchivoComoOmitidoToolStripMenuItem";
            this.marcarArchivoComoOmitidoToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.marcarArchivoComoOmitidoToolStripMenuItem.Text = "Marcar archivo como (Omitido)";
            this.marcarArchivoComoOmitidoToolStripMenuItem.Click += new EventHandler(this.marcarComoOmitidoToolStripMenuItem_Click);
            // 
            // eliminarTodosLosRegistrosToolStripMenuItem
            // 
            this.eliminarTodosLosRegistrosToolStripMenuItem.Image = global::Principal.Properties.Resources.Grid_Delete;
            this.eliminarTodosLosRegistrosToolStripMenuItem.Name = "eliminarTodosLosRegistrosToolStripMenuItem";
            this.eliminarTodosLosRegistrosToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.eliminarTodosLosRegistrosToolStripMenuItem.Text = "Eliminar todos los registros";
            this.eliminarTodosLosRegistrosToolStripMenuItem.Click += new EventHandler(this.eliminarTodosLosRegistrosToolStripMenuItem_Click);
            // 
            // eliminarRegistroSeleccionadoToolStripMenuItem
            // 
            this.eliminarRegistroSeleccionadoToolStripMenuItem.Image = global::Principal.Properties.Resources.Grid_Select_Row;
            this.eliminarRegistroSeleccionadoToolStripMenuItem.Name = "eliminarRegistroSeleccionadoToolStripMenuItem";
            this.eliminarRegistroSeleccionadoToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.eliminarRegistroSeleccionadoToolStripMenuItem.Text = "Eliminar Registro Seleccionado";
            this.eliminarRegistroSeleccionadoToolStripMenuItem.Click += new EventHandler(this.eliminarRegistroSeleccionadoToolStripMenuItem_Click);
            // 
            // filtrarArchivosNoRespaldadosToolStripMenuItem
            // 
            this.filtrarArchivosNoRespaldadosToolStripMenuItem.Image = global::Principal.Properties.Resources.Filter;
            this.filtrarArchivosNoRespaldadosToolStripMenuItem.Name = "filtrarArchivosNoRespaldadosToolStripMenuItem";
            this.filtrarArchivosNoRespaldadosToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.filtrarArchivosNoRespaldadosToolStripMenuItem.Text = "Filtrar archivos no respaldados";
            this.filtrarArchivosNoRespaldadosToolStripMenuItem.Click += new EventHandler(this.filtrarArchivosNoRespaldadosToolStripMenuItem_Click);
            // 
            // abrirCarpetaContenedoraToolStripMenuItem
            // 
            this.abrirCarpetaContenedoraToolStripMenuItem.Image = global::Principal.Properties.Resources.Folder;
            this.abrirCarpetaContenedoraToolStripMenuItem.Name = "abrirCarpetaContenedoraToolStripMenuItem";
            this.abrirCarpetaContenedoraToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this.abrirCarpetaContenedoraToolStripMenuItem.Text = "Abrir carpeta del archivo";
            this.abrirCarpetaContenedoraToolStripMenuItem.Click += new EventHandler(this.abrirCarpetaContenedoraToolStripMenuItem_Click);
            // 
            // ficheroBindingSource
            // 
            this.ficheroBindingSource.DataSource = typeof(Respaldo.Datos.fichero);
            // 
            // InformacionEstadoGroupBox
            // 
            this.InformacionEstadoGroupBox.Location = new System.Drawing.Point(7, 421);
            this.InformacionEstadoGroupBox.Name = "InformacionEstadoGroupBox";
            this.InformacionEstadoGroupBox.Panel.Controls.Add(this.EstadoListBox);
            this.InformacionEstadoGroupBox.Size = new System.Drawing.Size(885, 130);
            this.InformacionEstadoGroupBox.TabIndex = 18;
            this.InformacionEstadoGroupBox.Text = "Información de Estado";
            this.InformacionEstadoGroupBox.Values.Heading = "Información de Estado";
            // 
            // EstadoListBox
            // 
            this.EstadoListBox.ContextMenuStrip = this.EstadoListBoxContextMenuStrip;
            this.EstadoListBox.Dock = DockStyle.Fill;
            this.EstadoListBox.FormattingEnabled = true;
            this.EstadoListBox.HorizontalScrollbar = true;
            this.EstadoListBox.Location = new System.Drawing.Point(0, 0);
            this.EstadoListBox.Name = "EstadoListBox";
            this.EstadoListBox.Size = new System.Drawing.Size(881, 106);
            this.EstadoListBox.TabIndex = 1;
            // 
            // EstadoListBoxContextMenuStrip
            // 
            this.EstadoListBoxContextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.limpiarToolStripMenuItem});
            this.EstadoListBoxContextMenuStrip.Name = "EstadoListBoxContextMenuStrip";
            this.EstadoListBoxContextMenuStrip.Size = new System.Drawing.Size(115, 26);
            // 
            // limpiarToolStripMenuItem
            // 
            this.limpiarToolStripMenuItem.Image = global::Principal.Properties.Resources.Clean;
            this.limpiarToolStripMenuItem.Name = "limpiarToolStripMenuItem";
            this.limpiarToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.limpiarToolStripMenuItem.Text = "Limpiar";
            this.limpiarToolStripMenuItem.Click += new EventHandler(this.limpiarToolStripMenuItem_Click);
            // 
            // kryptonGroupBox5
            // 
            this.kryptonGroupBox5.Location = new System.Drawing.Point(440, 180);
            this.kryptonGroupBox5.Name = "kryptonGroupBox5";
            this.kryptonGroupBox5.Panel.Controls.Add(this.RespaldarButton);
            this.kryptonGroupBox5.Panel.Controls.Add(this.ActualizarButton);
            this.kryptonGroupBox5.Size = new System.Drawing.Size(217, 59);
            this.kryptonGroupBox5.TabIndex = 19;
            this.kryptonGroupBox5.Values.Heading = "";
            // 
            // RespaldarButton
            // 
            this.RespaldarButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.RespaldarButton.ImeMode = ImeMode.NoControl;
            this.RespaldarButton.Location = new System.Drawing.Point(106, 11);
            this.RespaldarButton.Name = "RespaldarButton";
            this.RespaldarButton.Size = new System.Drawing.Size(101, 33);
            this.RespaldarButton.TabIndex = 7;
            this.RespaldarButton.Values.Image = global::Principal.Properties.Resources.Export;
            this.RespaldarButton.Values.Text = "Respaldar";
            this.RespaldarButton.Click += new EventHandler(this.RespaldarButton_Click);
            // 
            // ActualizarButton
            // 
            this.ActualizarButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ActualizarButton.ImeMode = ImeMode.NoControl;
            this.ActualizarButton.Location = new System.Drawing.Point(5, 11);
            this.ActualizarButton.Name = "ActualizarButton";
            this.ActualizarButton.Size = new System.Drawing.Size(94, 33);
            this.ActualizarButton.TabIndex = 6;
            this.ActualizarButton.Values.Image = global::Principal.Properties.Resources.Refresh;
            this.ActualizarButton.Values.Text = "Actualizar";
            this.ActualizarButton.Click += new EventHandler(this.ActualizarButton_Click);
            // 
            // kryptonGroupBox6
            // 
            this.kryptonGroupBox6.Location = new System.Drawing.Point(695, 180);
            this.kryptonGroupBox6.Name = "kryptonGroupBox6";
            this.kryptonGroupBox6.Panel.Controls.Add(this.ConfigAvanzadoButton);
            this.kryptonGroupBox6.Size = new System.Drawing.Size(197, 59);
            this.kryptonGroupBox6.TabIndex = 20;
            this.kryptonGroupBox6.Values.Heading = "";
            // 
            // ConfigAvanzadoButton
            // 
            this.ConfigAvanzadoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ConfigAvanzadoButton.ImeMode = ImeMode.NoControl;
            this.ConfigAvanzadoButton.Location = new System.Drawing.Point(9, 11);
            this.ConfigAvanzadoButton.Name = "ConfigAvanzadoButton";
            this.ConfigAvanzadoButton.Size = new System.Drawing.Size(174, 33);
            this.ConfigAvanzadoButton.TabIndex = 2;
            this.ConfigAvanzadoButton.Values.Image = global::Principal.Properties.Resources.Tools;
            this.ConfigAvanzadoButton.Values.Text = "Configuración Avanzada";
            this.ConfigAvanzadoButton.Click += new EventHandler(this.ConfiguracionButton_Click);
            // 
            // MenuContextMenuStrip
            // 
            this.MenuContextMenuStrip.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MenuContextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.AbrirToolStripMenuItem,
            this.VerArchivosToolStripMenuItem,
            this.ConfiguracionToolStripMenuItem,
            this.RespaldarAhoraToolStripMenuItem,
            this.ActualizarProgramaToolStripMenuItem,
            this.AcercaToolStripMenuItem,
            this.SalirToolStripMenuItem});
            this.MenuContextMenuStrip.Name = "MenuContextMenuStrip";
            this.MenuContextMenuStrip.Size = new System.Drawing.Size(205, 158);
            this.MenuContextMenuStrip.Text = "Opciones";
            // 
            // AbrirToolStripMenuItem
            // 
            this.AbrirToolStripMenuItem.Image = global::Principal.Properties.Resources.Open;
            this.AbrirToolStripMenuItem.Name = "AbrirToolStripMenuItem";
            this.AbrirToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.AbrirToolStripMenuItem.Text = "Abrir";
            this.AbrirToolStripMenuItem.Click += new EventHandler(this.AbrirToolStripMenuItem_Click);
            // 
            // VerArchivosToolStripMenuItem
            // 
            this.VerArchivosToolStripMenuItem.Image = global::Principal.Properties.Resources.Folder_List;
            this.VerArchivosToolStripMenuItem.Name = "VerArchivosToolStripMenuItem";
            this.VerArchivosToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.VerArchivosToolStripMenuItem.Text = "Ver archivos respaldados";
            this.VerArchivosToolStripMenuItem.Click += new EventHandler(this.VerArchivosToolStripMenuItem_Click);
            // 
            // ConfiguracionToolStripMenuItem
            // 
            this.ConfiguracionToolStripMenuItem.Image = global::Principal.Properties.Resources.Work_Sheet_Options;
            this.ConfiguracionToolStripMenuItem.Name = "ConfiguracionToolStripMenuItem";
            this.ConfiguracionToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.ConfiguracionToolStripMenuItem.Text = "Configuración";
            this.ConfiguracionToolStripMenuItem.Click += new EventHandler(this.ConfiguracionToolStripMenuItem_Click);
            // 
            // RespaldarAhoraToolStripMenuItem
            // 
            this.RespaldarAhoraToolStripMenuItem.Image = global::Principal.Properties.Resources.Play;
            this.RespaldarAhoraToolStripMenuItem.Name = "RespaldarAhoraToolStripMenuItem";
            this.RespaldarAhoraToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.RespaldarAhoraToolStripMenuItem.Text = "Respaldar ahora";
            this.RespaldarAhoraToolStripMenuItem.Click += new EventHandler(this.RespaldarAhoraToolStripMenuItem_Click);
            // 
            // ActualizarProgramaToolStripMenuItem
            // 
            this.ActualizarProgramaToolStripMenuItem.Image = global::Principal.Properties.Resources.Transfer;
            this.ActualizarProgramaToolStripMenuItem.Name = "ActualizarProgramaToolStripMenuItem";
            this.ActualizarProgramaToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.ActualizarProgramaToolStripMenuItem.Text = "Actualizar programa";
            this.ActualizarProgramaToolStripMenuItem.Click += new EventHandler(this.ActualizarProgramaToolStripMenuItem_Click);
            // 
            // AcercaToolStripMenuItem
            // 
            this.AcercaToolStripMenuItem.Image = global::Principal.Properties.Resources.About;
            this.AcercaToolStripMenuItem.Name = "AcercaToolStripMenuItem";
            this.AcercaToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.AcercaToolStripMenuItem.Text = "Acerca de..";
            this.AcercaToolStripMenuItem.Click += new EventHandler(this.AcercaToolStripMenuItem_Click);
            // 
            // SalirToolStripMenuItem
            // 
            this.SalirToolStripMenuItem.Image = global::Principal.Properties.Resources.Exit;
            this.SalirToolStripMenuItem.Name = "SalirToolStripMenuItem";
            this.SalirToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.SalirToolStripMenuItem.Text = "Salir";
            this.SalirToolStripMenuItem.Click += new EventHandler(this.SalirToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.ProgressBar,
            this.OperacionToolStripSplitButton,
            this.PorcientoStatusLabel,
            this.PorcientoActualToolStripProgressBar,
            this.PorcientoActualToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 554);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(901, 22);
            this.statusStrip1.TabIndex = 12;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.ItemClicked += new ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // ProgressBar
            // 
            this.ProgressBar.ForeColor = System.Drawing.Color.Green;
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(130, 16);
            this.ProgressBar.Visible = false;
            // 
            // OperacionToolStripSplitButton
            // 
            this.OperacionToolStripSplitButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.OperacionToolStripSplitButton.DropDownItems.AddRange(new ToolStripItem[] {
            this.pausarToolStripMenuItem,
            this.detenerToolStripMenuItem,
            this.ContinuarToolStripMenuItem});
            this.OperacionToolStripSplitButton.Image = global::Principal.Properties.Resources.Get_Document;
            this.OperacionToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OperacionToolStripSplitButton.Name = "OperacionToolStripSplitButton";
            this.OperacionToolStripSplitButton.Size = new System.Drawing.Size(32, 20);
            this.OperacionToolStripSplitButton.Text = "Operaciones";
            // 
            // pausarToolStripMenuItem
            // 
            this.pausarToolStripMenuItem.Image = global::Principal.Properties.Resources.mm_Pause;
            this.pausarToolStripMenuItem.Name = "pausarToolStripMenuItem";
            this.pausarToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.pausarToolStripMenuItem.Text = "Pausar";
            this.pausarToolStripMenuItem.Click += new EventHandler(this.pausarToolStripMenuItem_Click);
            // 
            // detenerToolStripMenuItem
            // 
            this.detenerToolStripMenuItem.Image = global::Principal.Properties.Resources.mm_Stop;
            this.detenerToolStripMenuItem.Name = "detenerToolStripMenuItem";
            this.detenerToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.detenerToolStripMenuItem.Text = "Detener";
            this.detenerToolStripMenuItem.Click += new EventHandler(this.detenerToolStripMenuItem_Click);
            // 
            // ContinuarToolStripMenuItem
            // 
            this.ContinuarToolStripMenuItem.Image = global::Principal.Properties.Resources.mm_Play;
            this.ContinuarToolStripMenuItem.Name = "ContinuarToolStripMenuItem";
            this.ContinuarToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.ContinuarToolStripMenuItem.Text = "Continuar";
            this.ContinuarToolStripMenuItem.Click += new EventHandler(this.iniciarToolStripMenuItem_Click);
            // 
            // PorcientoStatusLabel
            // 
            this.PorcientoStatusLabel.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.PorcientoStatusLabel.ForeColor = System.Drawing.Color.Green;
            this.PorcientoStatusLabel.Name = "PorcientoStatusLabel";
            this.PorcientoStatusLabel.Size = new System.Drawing.Size(44, 17);
            this.PorcientoStatusLabel.Text = "Global:";
            this.PorcientoStatusLabel.Visible = false;
            // 
            // PorcientoActualToolStripProgressBar
            // 
            this.PorcientoActualToolStripProgressBar.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.PorcientoActualToolStripProgressBar.Name = "PorcientoActualToolStripProgressBar";
            this.PorcientoActualToolStripProgressBar.Size = new System.Drawing.Size(130, 16);
            this.PorcientoActualToolStripProgressBar.Visible = false;
            // 
            // PorcientoActualToolStripStatusLabel
            // 
            this.PorcientoActualToolStripStatusLabel.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.PorcientoActualToolStripStatusLabel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.PorcientoActualToolStripStatusLabel.Name = "PorcientoActualToolStripStatusLabel";
            this.PorcientoActualToolStripStatusLabel.Size = new System.Drawing.Size(42, 17);
            this.PorcientoActualToolStripStatusLabel.Text = "Actual:";
            this.PorcientoActualToolStripStatusLabel.Visible = false;
            // 
            // BannerPanel
            // 
            this.BannerPanel.Dock = DockStyle.Top;
            this.BannerPanel.Location = new System.Drawing.Point(0, 0);
            this.BannerPanel.Name = "BannerPanel";
            this.BannerPanel.Size = new System.Drawing.Size(901, 68);
            this.BannerPanel.StateNormal.Image = global::Principal.Properties.Resources.Banner;
            this.BannerPanel.TabIndex = 14;
            // 
            // timer1
            // 
            this.timer1.Interval = 600000000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.MenuContextMenuStrip;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Garverel Backup";
            this.notifyIcon1.DoubleClick += new EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // kryptonManager1
            // 
            this.kryptonManager1.GlobalPaletteMode = PaletteModeManager.Office2010Silver;
            // 
            // CorreoTimer
            // 
            this.CorreoTimer.Interval = 600000000;
            this.CorreoTimer.Tick += new EventHandler(this.CorreoTimer_Tick);
            // 
            // ActualizacionTimer
            // 
            this.ActualizacionTimer.Interval = 3600000;
            this.ActualizacionTimer.Tick += new EventHandler(this.ActualizacionTimer_Tick);
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Location = new System.Drawing.Point(601, 74);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.Panel.Controls.Add(this.IdiomaComboBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.IdiomaLabel);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(291, 34);
            this.kryptonGroupBox1.TabIndex = 21;
            this.kryptonGroupBox1.Values.Heading = "";
            // 
            // IdiomaComboBox
            // 
            this.IdiomaComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.IdiomaComboBox.DropDownWidth = 150;
            this.IdiomaComboBox.Items.AddRange(new object[] {
            "Español",
            "English"});
            this.IdiomaComboBox.Location = new System.Drawing.Point(127, 4);
            this.IdiomaComboBox.Name = "IdiomaComboBox";
            this.IdiomaComboBox.Size = new System.Drawing.Size(150, 21);
            this.IdiomaComboBox.TabIndex = 1;
            this.IdiomaComboBox.SelectedIndexChanged += new EventHandler(this.IdiomaComboBox_SelectedIndexChanged);
            // 
            // IdiomaLabel
            // 
            this.IdiomaLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.IdiomaLabel.ForeColor = System.Drawing.Color.FromArgb(59, 59, 59);
            this.IdiomaLabel.Location = new System.Drawing.Point(3, 6);
            this.IdiomaLabel.Name = "IdiomaLabel";
            this.IdiomaLabel.Size = new System.Drawing.Size(118, 15);
            this.IdiomaLabel.Text = "Seleccione el idioma:";
            // 
            // SeguroInformatico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(901, 576);
            this.Controls.Add(this.InformacionEstadoGroupBox);
            this.Controls.Add(this.BannerPanel);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.SeleccionarDirectorioGroupBox);
            this.Controls.Add(this.ArchivosGroupBox);
            this.Controls.Add(this.DirectorioGroupBox);
            this.Controls.Add(this.kryptonGroupBox5);
            this.Controls.Add(this.kryptonGroupBox6);
            this.Controls.Add(this.kryptonGroupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SeguroInformatico";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosing += new FormClosingEventHandler(this.SeguroInformatico_FormClosing);
            this.Load += new EventHandler(this.SeguroInformatico_Load);
            this.Shown += new EventHandler(this.SeguroInformatico_Shown);
            this.SeleccionarDirectorioGroupBox.Panel.ResumeLayout(false);
            this.SeleccionarDirectorioGroupBox.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SeleccionarDirectorioGroupBox)).EndInit();
            this.SeleccionarDirectorioGroupBox.ResumeLayout(false);
            this.DirectorioGroupBox.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DirectorioGroupBox)).EndInit();
            this.DirectorioGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.directorioDataGridView)).EndInit();
            this.DirectorioContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.directorioBindingSource)).EndInit();
            this.ArchivosGroupBox.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ArchivosGroupBox)).EndInit();
            this.ArchivosGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ArchivosDataGridView)).EndInit();
            this.GridArchivoContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ficheroBindingSource)).EndInit();
            this.InformacionEstadoGroupBox.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.InformacionEstadoGroupBox)).EndInit();
            this.InformacionEstadoGroupBox.ResumeLayout(false);
            this.EstadoListBoxContextMenuStrip.ResumeLayout(false);
            this.kryptonGroupBox5.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox5)).EndInit();
            this.kryptonGroupBox5.ResumeLayout(false);
            this.kryptonGroupBox6.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox6)).EndInit();
            this.kryptonGroupBox6.ResumeLayout(false);
            this.MenuContextMenuStrip.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BannerPanel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IdiomaComboBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
