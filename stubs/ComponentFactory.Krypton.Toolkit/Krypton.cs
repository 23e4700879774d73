// Stand-in for ComponentFactory.Krypton.Toolkit (Krypton Toolkit, outside WinForms control library
// that no package registry serves). Thin subclasses of the WinForms controls with only the members
// that Principal uses; no palettes or custom drawing: the controls look like plain WinForms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// Krypton controls here are the WinForms controls themselves, and each Values, StateNormal or
    /// heading object only forwards to a property of the control or label it was built with, so
    /// setting Values.Text is setting Text and nothing is drawn beyond what WinForms draws.
    /// </summary>
    public enum PaletteModeManager { Office2010Silver, SparkleBlue, SparkleOrange }

    public enum LabelStyle { NormalControl }

    public enum VisualOrientation { Top, Bottom, Left, Right }

    /// <summary>
    /// Administrador de la paleta global; aquí solo guarda el modo elegido.
    /// </summary>
    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        /// <summary>
        /// Only stored and never read, so no control changes look, whereas in Krypton setting the
        /// global palette mode restyles every Krypton control.
        /// </summary>
        public PaletteModeManager GlobalPaletteMode { get; set; }
    }

    /// <summary>
    /// Values.Text de etiquetas, casillas y botones: es el Text del control.
    /// </summary>
    public class ValoresTexto
    {
        protected readonly Control control;

        public ValoresTexto(Control control)
        {
            this.control = control;
        }

        public string Text
        {
            get { return control.Text; }
            set { control.Text = value; }
        }
    }

    public class EstadosImagen
    {
        public Image ImageCheckedNormal { get; set; }
        public Image ImageCheckedPressed { get; set; }
        public Image ImageCheckedTracking { get; set; }
        public Image ImageNormal { get; set; }
    }

    public class ValoresBoton : ValoresTexto
    {
        private readonly EstadosImagen estados = new EstadosImagen();

        public ValoresBoton(ButtonBase boton) : base(boton) { }

        public Image Image
        {
            get { return ((ButtonBase)control).Image; }
            set { ((ButtonBase)control).Image = value; }
        }

        /// <summary>
        /// The state images are kept but never drawn: only Image reaches the button, while a
        /// Krypton button shows the image of its current state.
        /// </summary>
        public EstadosImagen ImageStates { get { return estados; } }
    }

    /// <summary>
    /// Values.Heading de KryptonGroupBox: es el Text del GroupBox.
    /// </summary>
    public class ValoresGrupo
    {
        private readonly Control control;

        public ValoresGrupo(Control control)
        {
            this.control = control;
        }

        public string Heading
        {
            get { return control.Text; }
            set { control.Text = value; }
        }
    }

    /// <summary>
    /// Encabezado de KryptonHeaderGroup: una etiqueta con texto e imagen.
    /// </summary>
    public class ValoresEncabezado
    {
        private readonly Label etiqueta;

        public ValoresEncabezado(Label etiqueta)
        {
            this.etiqueta = etiqueta;
        }

        public string Heading
        {
            get { return etiqueta.Text; }
            set { etiqueta.Text = value; }
        }

        public Image Image
        {
            get { return etiqueta.Image; }
            set { etiqueta.Image = value; }
        }
    }

    public class EstadoPanel
    {
        private readonly Control control;

        public EstadoPanel(Control control)
        {
            this.control = control;
        }

        public Image Image
        {
            get { return control.BackgroundImage; }
            set { control.BackgroundImage = value; }
        }
    }

    public class KryptonForm : Form
    {
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        private readonly EstadoPanel estadoNormal;

        public KryptonPanel()
        {
            estadoNormal = new EstadoPanel(this);
        }

        public EstadoPanel StateNormal { get { return estadoNormal; } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// Marco con título (Values.Heading) y un Panel interior que llena el marco y recibe los controles.
    /// </summary>
    public class KryptonGroupBox : GroupBox, ISupportInitialize
    {
        private readonly Panel panel = new Panel();
        private readonly ValoresGrupo valores;

        public KryptonGroupBox()
        {
            valores = new ValoresGrupo(this);
            panel.Dock = DockStyle.Fill;
            Controls.Add(panel);
        }

        public Panel Panel { get { return panel; } }

        public ValoresGrupo Values { get { return valores; } }

        // El Panel queda bajo la línea del título; sin título, casi todo el marco.
        public override Rectangle DisplayRectangle
        {
            get
            {
                int arriba = string.IsNullOrEmpty(Text) ? 3 : Font.Height + 3;
                return new Rectangle(3, arriba, Math.Max(0, Width - 6), Math.Max(0, Height - arriba - 3));
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            PerformLayout();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// Encabezado primario arriba, encabezado secundario abajo y un Panel entre ambos.
    /// </summary>
    public class KryptonHeaderGroup : Control, ISupportInitialize
    {
        private readonly Panel panel = new Panel();
        private readonly ValoresEncabezado primario;
        private readonly ValoresEncabezado secundario;

        public KryptonHeaderGroup()
        {
            Label arriba = new Label();
            arriba.Dock = DockStyle.Top;
            arriba.Height = 26;
            arriba.Font = new Font(Font, FontStyle.Bold);
            arriba.ImageAlign = ContentAlignment.MiddleLeft;
            arriba.TextAlign = ContentAlignment.MiddleLeft;
            Label abajo = new Label();
            abajo.Dock = DockStyle.Bottom;
            abajo.Height = 22;
            abajo.TextAlign = ContentAlignment.MiddleLeft;
            panel.Dock = DockStyle.Fill;
            Controls.Add(panel);
            Controls.Add(arriba);
            Controls.Add(abajo);
            primario = new ValoresEncabezado(arriba);
            secundario = new ValoresEncabezado(abajo);
        }

        public Panel Panel { get { return panel; } }

        public ValoresEncabezado ValuesPrimary { get { return primario; } }

        public ValoresEncabezado ValuesSecondary { get { return secundario; } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class KryptonSplitContainer : SplitContainer, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class KryptonButton : Button
    {
        private readonly ValoresBoton valores;

        public KryptonButton()
        {
            valores = new ValoresBoton(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public ValoresBoton Values { get { return valores; } }
    }

    public class KryptonLabel : Label
    {
        private readonly ValoresTexto valores;

        public KryptonLabel()
        {
            valores = new ValoresTexto(this);
            AutoSize = true;
        }

        public ValoresTexto Values { get { return valores; } }
    }

    /// <summary>
    /// Enlace cuyo LinkClicked es un EventHandler simple.
    /// </summary>
    public class KryptonLinkLabel : LinkLabel
    {
        private readonly ValoresTexto valores;

        public KryptonLinkLabel()
        {
            valores = new ValoresTexto(this);
            AutoSize = true;
        }

        public ValoresTexto Values { get { return valores; } }

        public new event EventHandler LinkClicked;

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            if (LinkClicked != null)
                LinkClicked(this, EventArgs.Empty);
        }
    }

    public class KryptonWrapLabel : Label
    {
    }

    public class KryptonCheckBox : CheckBox
    {
        private readonly ValoresTexto valores;
        private VisualOrientation posicion = VisualOrientation.Left;

        public KryptonCheckBox()
        {
            valores = new ValoresTexto(this);
            AutoSize = true;
        }

        public ValoresTexto Values { get { return valores; } }

        /// <summary>
        /// Stored and ignored here; in Krypton the label style chooses the palette style of the
        /// text.
        /// </summary>
        public LabelStyle LabelStyle { get; set; }

        // La casilla a la derecha del texto o a la izquierda.
        public VisualOrientation CheckPosition
        {
            get { return posicion; }
            set
            {
                posicion = value;
                CheckAlign = value == VisualOrientation.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }
    }

    public class KryptonTextBox : TextBox
    {
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class KryptonListBox : ListBox
    {
    }

    public class KryptonDateTimePicker : DateTimePicker
    {
        /// <summary>
        /// Only stored: the drop-down calendar never sees it, whereas in Krypton it sets the date
        /// the calendar marks as today.
        /// </summary>
        public DateTime CalendarTodayDate { get; set; }
    }

    public class KryptonDataGridView : DataGridView
    {
    }

    public class KryptonDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
    }
}
