using Recursos;
using Traduccion = Recursos.Traduccion;

namespace Principal
{
    using ComponentFactory.Krypton.Toolkit;
    using System.Windows.Forms;
    using System;
    using Respaldo;

    public class ConfiguracionForm : KryptonForm
    {
        private KryptonPanel BannerPanel;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private KryptonManager kryptonManager1;
        private KryptonSplitContainer kryptonSplitContainerMain;
        private KryptonHeaderGroup HeaderGroupNavigation;
        private KryptonHeaderGroup HeaderGroup;
        private System.Windows.Forms.TreeView treeView1;
        private FrecuenciaRespaldo frecuencia = new FrecuenciaRespaldo();
        private System.ComponentModel.IContainer components = null;

        public ConfiguracionForm()
        {
            InitializeComponent();

        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Frecuencia de respaldo", 14, 14);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Notificaciones  por correo", 12, 12);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Notificaciones al usuario", 13, 13);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Configuración de eventos", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Cambiar contraseña", 6, 6);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Licencia", 4, 4);
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Seguridad", 5, 5, new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode6});
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Servidor de Respaldo", 8, 8);
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Configuración del Correo", 1, 1);
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Conectividad", 7, 7, new System.Windows.Forms.TreeNode[] {
            treeNode8,
            treeNode9});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfiguracionForm));
            this.BannerPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonSplitContainerMain = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.HeaderGroupNavigation = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.HeaderGroup = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            ((System.ComponentModel.ISupportInitialize)(this.BannerPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainerMain)).BeginInit();
            this.kryptonSplitContainerMain.Panel1.SuspendLayout();
            this.kryptonSplitContainerMain.Panel2.SuspendLayout();
            this.kryptonSplitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderGroupNavigation)).BeginInit();
            this.HeaderGroupNavigation.Panel.SuspendLayout();
            this.HeaderGroupNavigation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderGroup)).BeginInit();
            this.HeaderGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // BannerPanel
            // 
            this.BannerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BannerPanel.Location = new System.Drawing.Point(0, 0);
            this.BannerPanel.Name = "BannerPanel";
            this.BannerPanel.Size = new System.Drawing.Size(798, 68);
            this.BannerPanel.StateNormal.Image = global::Principal.Properties.Resources.Configuracion;
            this.BannerPanel.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 460);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(798, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // kryptonManager1
            // 
            this.kryptonManager1.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.SparkleOrange;
            // 
            // kryptonSplitContainerMain
            // 
            this.kryptonSplitContainerMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.kryptonSplitContainerMain.Location = new System.Drawing.Point(0, 68);
            this.kryptonSplitContainerMain.Name = "kryptonSplitContainerMain";
            // 
            // kryptonSplitContainerMain.Panel1
            // 
            this.kryptonSplitContainerMain.Panel1.Controls.Add(this.HeaderGroupNavigation);
            // 
            // kryptonSplitContainerMain.Panel2
            // 
            this.kryptonSplitContainerMain.Panel2.Controls.Add(this.HeaderGroup);
            this.kryptonSplitContainerMain.Size = new System.Drawing.Size(798, 392);
            this.kryptonSplitContainerMain.SplitterDistance = 194;
            this.kryptonSplitContainerMain.TabIndex = 3;
            // 
            // HeaderGroupNavigation
            // 
            this.HeaderGroupNavigation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HeaderGroupNavigation.Location = new System.Drawing.Point(0, 0);
            this.HeaderGroupNavigation.Name = "HeaderGroupNavigation";
            // 
            // HeaderGroupNavigation.Panel
            // 
            this.HeaderGroupNavigation.Panel.Controls.Add(this.treeView1);
            this.HeaderGroupNavigation.Size = new System.Drawing.Size(194, 392);
            this.HeaderGroupNavigation.TabIndex = 0;
            this.HeaderGroupNavigation.ValuesPrimary.Heading = "Opciones";
            this.HeaderGroupNavigation.ValuesPrimary.Image = null;
            this.HeaderGroupNavigation.ValuesSecondary.Heading = "Seleccione una opción";
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.ImageIndex = 14;
            treeNode1.Name = "FrecuenciaNode";
            treeNode1.SelectedImageIndex = 14;
            treeNode1.Text = "Frecuencia de respaldo";
            treeNode2.ImageIndex = 12;
            treeNode2.Name = "EventosNode";
            treeNode2.SelectedImageIndex = 12;
            treeNode2.Text = "Notificaciones  por correo";
            treeNode3.ImageIndex = 13;
            treeNode3.Name = "AvisoClienteNode";
            treeNode3.SelectedImageIndex = 13;
            treeNode3.Text = "Notificaciones al usuario";
            treeNode4.Name = "AvisosNode";
            treeNode4.Text = "Configuración de eventos";
            treeNode5.ImageIndex = 6;
            treeNode5.Name = "PasswordNode";
            treeNode5.SelectedImageIndex = 6;
            treeNode5.Text = "Cambiar contraseña";
            treeNode6.ImageIndex = 4;
            treeNode6.Name = "LicenciaNode";
            treeNode6.SelectedImageIndex = 4;
            treeNode6.Text = "Licencia";
            treeNode7.ImageIndex = 5;
            treeNode7.Name = "SeguridadNode";
            treeNode7.SelectedImageIndex = 5;
            treeNode7.Text = "Seguridad";
            treeNode8.ImageIndex = 8;
            treeNode8.Name = "RespaldoNode";
            treeNode8.SelectedImageIndex = 8;
            treeNode8.Text = "Servidor de Respaldo";
            treeNode9.ImageIndex = 1;
            treeNode9.Name = "CorreoNode";
            treeNode9.SelectedImageIndex = 1;
            treeNode9.Text = "Configuración del Correo";
            treeNode10.ImageIndex = 7;
            treeNode10.Name = "ConectividadNode";
            treeNode10.SelectedImageIndex = 7;
            treeNode10.Text = "Conectividad";
            treeNode10.Nodes.Add("ServidorActualizacionNode", "Servidor de actualizaciones", 9, 9);
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode7,
            treeNode10});
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(192, 339);
            this.treeView1.TabIndex = 1;
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            this.treeView1.Click += new System.EventHandler(this.treeView1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Avisos.ico");
            this.imageList1.Images.SetKeyName(1, "Correo.ico");
            this.imageList1.Images.SetKeyName(2, "Advertencias.ico");
            this.imageList1.Images.SetKeyName(3, "Planner.ico");
            this.imageList1.Images.SetKeyName(4, "Key.ico");
            this.imageList1.Images.SetKeyName(5, "Lock.ico");
            this.imageList1.Images.SetKeyName(6, "User-Edit.ico");
            this.imageList1.Images.SetKeyName(7, "Connect.ico");
            this.imageList1.Images.SetKeyName(8, "Database-Save.ico");
            this.imageList1.Images.SetKeyName(9, "Computer.ico");
            this.imageList1.Images.SetKeyName(10, "Project.ico");
            this.imageList1.Images.SetKeyName(11, "SaveDraft.ico");
            this.imageList1.Images.SetKeyName(12, "Mail-Send and Receive.ico");
            this.imageList1.Images.SetKeyName(13, "Window-New.ico");
            this.imageList1.Images.SetKeyName(14, "Clock.ico");
            // 
            // HeaderGroup
            // 
            this.HeaderGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HeaderGroup.Location = new System.Drawing.Point(0, 0);
            this.HeaderGroup.Name = "HeaderGroup";
            this.HeaderGroup.Panel.AutoScroll = true;
            this.HeaderGroup.Size = new System.Drawing.Size(599, 392);
            this.HeaderGroup.TabIndex = 0;
            this.HeaderGroup.ValuesPrimary.Heading = "Detalle";
            this.HeaderGroup.ValuesSecondary.Heading = "";
            // 
            // ConfiguracionForm
            // 
            this.ClientSize = new System.Drawing.Size(798, 482);
            this.Controls.Add(this.kryptonSplitContainerMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.BannerPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ConfiguracionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuración avanzada";
            this.Load += new System.EventHandler(this.ConfiguracionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BannerPanel)).EndInit();
            this.kryptonSplitContainerMain.Panel1.ResumeLayout(false);
            this.kryptonSplitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainerMain)).EndInit();
            this.kryptonSplitContainerMain.ResumeLayout(false);
            this.HeaderGroupNavigation.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HeaderGroupNavigation)).EndInit();
            this.HeaderGroupNavigation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HeaderGroup)).EndInit();
            this.HeaderGroup.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #region Eventos de los controles

        private void ConfiguracionForm_Load(object sender, EventArgs e)
        {
            this.treeView1.ExpandAll();
            CargaPrimerNodo();
            treeView1.SelectedNode = treeView1.Nodes["AvisosNode"].Nodes["FrecuenciaNode"];
            SeleccionaIdioma();
            AplicaIdioma();
        }

        /// <summary>
        /// Remover los controles del HeaderGroup
        /// </summary>
        private void RemueveUserControl()
        {
            this.HeaderGroup.Panel.Controls.Clear();
        }

        private void treeView1_Click(object sender, EventArgs e)
        {


        }
        #endregion
        #region Cargar Idiomas

        private void SeleccionaIdioma()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = Traduccion.IdiomaActual.Idioma;
            System.Threading.Thread.CurrentThread.CurrentUICulture = Traduccion.IdiomaActual.Idioma;
        }
        #endregion
        private System.Windows.Forms.ImageList imageList1;

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            switch(e.Node.Name)
            {
                case "CorreoNode":
                    DescargaUserControls();
                    ConfigCorreoUserControl correo = new ConfigCorreoUserControl();
                    this.HeaderGroup.Panel.Controls.Add(correo);
                    correo.Dock = DockStyle.Fill;
                    break;
                case "EventosNode":
                    DescargaUserControls();
                    AvisosUserControl avisos = new AvisosUserControl();
                    this.HeaderGroup.Panel.Controls.Add(avisos);
                    avisos.Dock = DockStyle.Fill;
                    break;
                case "PasswordNode":
                    DescargaUserControls();
                    CambiarPasswordUserControl password = new CambiarPasswordUserControl();
                    this.HeaderGroup.Panel.Controls.Add(password);
                    password.Dock = DockStyle.Fill;
                    break;
                case "LicenciaNode":
                    DescargaUserControls();
                    LicenciaUserControl licencia = new LicenciaUserControl();
                    this.HeaderGroup.Panel.Controls.Add(licencia);
                    licencia.Dock = DockStyle.Fill;
                    break;
                case "RespaldoNode":
                    DescargaUserControls();
                    RespaldoUserControl respaldo = new RespaldoUserControl();
                    this.HeaderGroup.Panel.Controls.Add(respaldo);
                    respaldo.Dock = DockStyle.Fill;
                    break;
                case "ServidorActualizacionNode":
                    DescargaUserControls();
                    ActualizacionUserControl actualizacion = new ActualizacionUserControl();
                    this.HeaderGroup.Panel.Controls.Add(actualizacion);
                    actualizacion.Dock = DockStyle.Fill;
                    break;
                case "AvisoClienteNode":
                    DescargaUserControls();
                    AvisoClienteUserControl avisoCliente = new AvisoClienteUserControl();
                    this.HeaderGroup.Panel.Controls.Add(avisoCliente);
                    avisoCliente.Dock = DockStyle.Fill;
                    break;
                case "FrecuenciaNode":
                    DescargaUserControls();
                    FrecuenciaRespaldoControl frecuenciaRespaldo = new FrecuenciaRespaldoControl();
                    this.HeaderGroup.Panel.Controls.Add(frecuenciaRespaldo);
                    frecuenciaRespaldo.Dock = DockStyle.Fill;
                    break;
            }
        }

        private void CargaPrimerNodo()
        {
            RemueveUserControl();
           FrecuenciaRespaldoControl frecuenciaRespaldo= new FrecuenciaRespaldoControl();
           this.HeaderGroup.Panel.Controls.Add(frecuenciaRespaldo);
           frecuenciaRespaldo.Dock =DockStyle.Fill;
        }

        private void DescargaUserControls()
        {
            foreach (Control ctrl in this.HeaderGroup.Panel.Controls)
            {
                this.HeaderGroup.Panel.Controls.Remove(ctrl);
                ctrl.Dispose();
            }
        }

        private void AplicaIdioma()
        {
            treeView1.Nodes["AvisosNode"].Text = Traduccion.ConfiguracionAvanzada.AvisosNode;
            treeView1.Nodes["AvisosNode"].Nodes["AvisoClienteNode"].Text = Traduccion.ConfiguracionAvanzada.AvisoClienteNode;
            treeView1.Nodes["ConectividadNode"].Text = Traduccion.ConfiguracionAvanzada.ConectividadNode;
            treeView1.Nodes["ConectividadNode"].Nodes["CorreoNode"].Text = Traduccion.ConfiguracionAvanzada.CorreoNode;
            this.Text = Traduccion.ConfiguracionAvanzada.ConfiguracionForm;
            treeView1.Nodes["AvisosNode"].Nodes["EventosNode"].Text = Traduccion.ConfiguracionAvanzada.EventosNode;
            treeView1.Nodes["AvisosNode"].Nodes["FrecuenciaNode"].Text = Traduccion.ConfiguracionAvanzada.FrecuenciaNode;
            this.HeaderGroup.Text = Traduccion.ConfiguracionAvanzada.HeaderGroup;
            this.HeaderGroupNavigation.ValuesPrimary.Heading = Traduccion.ConfiguracionAvanzada.HeaderGroupNavigation;
            this.HeaderGroupNavigation.ValuesSecondary.Heading = Traduccion.ConfiguracionAvanzada.HeaderGroupNavigation1;
            treeView1.Nodes["SeguridadNode"].Nodes["LicenciaNode"].Text = Traduccion.ConfiguracionAvanzada.LicenciaNode;
            treeView1.Nodes["SeguridadNode"].Nodes["PasswordNode"].Text = Traduccion.ConfiguracionAvanzada.PasswordNode;
            treeView1.Nodes["ConectividadNode"].Nodes["RespaldoNode"].Text = Traduccion.ConfiguracionAvanzada.RespaldoNode;
            treeView1.Nodes["SeguridadNode"].Text = Traduccion.ConfiguracionAvanzada.SeguridadNode;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
