namespace Recursos.Traduccion {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class SeguroInformaticoForm {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SeguroInformaticoForm() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Recursos.Traduccion.SeguroInformaticoForm", typeof(SeguroInformaticoForm).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string abrirCarpetaContenedoraToolStripMenuItem {
            get {
                return ResourceManager.GetString("abrirCarpetaContenedoraToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string AbrirToolStripMenuItem {
            get {
                return ResourceManager.GetString("AbrirToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string AcercaToolStripMenuItem {
            get {
                return ResourceManager.GetString("AcercaToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string Actual {
            get {
                return ResourceManager.GetString("Actual", resourceCulture);
            }
        }
        
        public static string ActualizarButton {
            get {
                return ResourceManager.GetString("ActualizarButton", resourceCulture);
            }
        }
        
        public static string ActualizarProgramaToolStripMenuItem {
            get {
                return ResourceManager.GetString("ActualizarProgramaToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string ArchivosGroupBox {
            get {
                return ResourceManager.GetString("ArchivosGroupBox", resourceCulture);
            }
        }
        
        public static string BytesTransferidos {
            get {
                return ResourceManager.GetString("BytesTransferidos", resourceCulture);
            }
        }
        
        public static string CambiarEstado {
            get {
                return ResourceManager.GetString("CambiarEstado", resourceCulture);
            }
        }
        
        public static string CambiarEstadotoolStripMenuItem {
            get {
                return ResourceManager.GetString("CambiarEstadotoolStripMenuItem", resourceCulture);
            }
        }
        
        public static string CantidadArchivos {
            get {
                return ResourceManager.GetString("CantidadArchivos", resourceCulture);
            }
        }
        
        public static string CantidadKbytes {
            get {
                return ResourceManager.GetString("CantidadKbytes", resourceCulture);
            }
        }
        
        public static string ColumnaEstado {
            get {
                return ResourceManager.GetString("ColumnaEstado", resourceCulture);
            }
        }
        
        public static string ColumnaFechaRespaldo {
            get {
                return ResourceManager.GetString("ColumnaFechaRespaldo", resourceCulture);
            }
        }
        
        public static string ColumnaNombre {
            get {
                return ResourceManager.GetString("ColumnaNombre", resourceCulture);
            }
        }
        
        public static string ColumnaRuta {
            get {
                return ResourceManager.GetString("ColumnaRuta", resourceCulture);
            }
        }
        
        public static string ColumnaTamano {
            get {
                return ResourceManager.GetString("ColumnaTamano", resourceCulture);
            }
        }
        
        public static string ColumnaTamanoRespaldo {
            get {
                return ResourceManager.GetString("ColumnaTamanoRespaldo", resourceCulture);
            }
        }
        
        public static string ColumnaUltimaModificacion {
            get {
                return ResourceManager.GetString("ColumnaUltimaModificacion", resourceCulture);
            }
        }
        
        public static string ConfigAvanzadoButton {
            get {
                return ResourceManager.GetString("ConfigAvanzadoButton", resourceCulture);
            }
        }
        
        public static string ConfiguracionToolStripMenuItem {
            get {
                return ResourceManager.GetString("ConfiguracionToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string ContinuarToolStripMenuItem {
            get {
                return ResourceManager.GetString("ContinuarToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string detenerToolStripMenuItem {
            get {
                return ResourceManager.GetString("detenerToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string DirectorioExiste {
            get {
                return ResourceManager.GetString("DirectorioExiste", resourceCulture);
            }
        }
        
        public static string DirectorioGroupBox {
            get {
                return ResourceManager.GetString("DirectorioGroupBox", resourceCulture);
            }
        }
        
        public static string DirectorioNoExiste {
            get {
                return ResourceManager.GetString("DirectorioNoExiste", resourceCulture);
            }
        }
        
        public static string DirectorioToolStripMenuItem {
            get {
                return ResourceManager.GetString("DirectorioToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string EliminarRegistro {
            get {
                return ResourceManager.GetString("EliminarRegistro", resourceCulture);
            }
        }
        
        public static string eliminarRegistroSeleccionadoToolStripMenuItem {
            get {
                return ResourceManager.GetString("eliminarRegistroSeleccionadoToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string eliminarTodosLosRegistrosToolStripMenuItem {
            get {
                return ResourceManager.GetString("eliminarTodosLosRegistrosToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string ErrorCambiarIdiomaEnProceso {
            get {
                return ResourceManager.GetString("ErrorCambiarIdiomaEnProceso", resourceCulture);
            }
        }
        
        public static string EstadoOmitido {
            get {
                return ResourceManager.GetString("EstadoOmitido", resourceCulture);
            }
        }
        
        public static string EstadoPorRespaldar {
            get {
                return ResourceManager.GetString("EstadoPorRespaldar", resourceCulture);
            }
        }
        
        public static string EstadoRespaldado {
            get {
                return ResourceManager.GetString("EstadoRespaldado", resourceCulture);
            }
        }
        
        public static string EstadoRespaldando {
            get {
                return ResourceManager.GetString("EstadoRespaldando", resourceCulture);
            }
        }
        
        public static string ExisteNuevaVersion {
            get {
                return ResourceManager.GetString("ExisteNuevaVersion", resourceCulture);
            }
        }
        
        public static string FiltrarArchivosNoRespaldados {
            get {
                return ResourceManager.GetString("FiltrarArchivosNoRespaldados", resourceCulture);
            }
        }
        
        public static string filtrarArchivosNoRespaldadosToolStripMenuItem {
            get {
                return ResourceManager.GetString("filtrarArchivosNoRespaldadosToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string Global {
            get {
                return ResourceManager.GetString("Global", resourceCulture);
            }
        }
        
        public static string IdiomaLabel {
            get {
                return ResourceManager.GetString("IdiomaLabel", resourceCulture);
            }
        }
        
        public static string InformacionEstadoGroupBox {
            get {
                return ResourceManager.GetString("InformacionEstadoGroupBox", resourceCulture);
            }
        }
        
        public static string LicenciaDemo {
            get {
                return ResourceManager.GetString("LicenciaDemo", resourceCulture);
            }
        }
        
        public static string marcarArchivoComoOmitidoToolStripMenuItem {
            get {
                return ResourceManager.GetString("marcarArchivoComoOmitidoToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string marcarArchivoComoPorRespaldarToolStripMenuItem {
            get {
                return ResourceManager.GetString("marcarArchivoComoPorRespaldarToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string marcarArchivoComoRespaldadoToolStripMenuItem {
            get {
                return ResourceManager.GetString("marcarArchivoComoRespaldadoToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string MarcarOmitido {
            get {
                return ResourceManager.GetString("MarcarOmitido", resourceCulture);
            }
        }
        
        public static string MarcarPorRespaldar {
            get {
                return ResourceManager.GetString("MarcarPorRespaldar", resourceCulture);
            }
        }
        
        public static string MarcarRespaldado {
            get {
                return ResourceManager.GetString("MarcarRespaldado", resourceCulture);
            }
        }
        
        public static string marcarTodoComoRespaldadoToolStripMenuItem {
            get {
                return ResourceManager.GetString("marcarTodoComoRespaldadoToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string MarcarTodoPorRespaldar {
            get {
                return ResourceManager.GetString("MarcarTodoPorRespaldar", resourceCulture);
            }
        }
        
        public static string marcarTodoPorRespaldarToolStripMenuItem {
            get {
                return ResourceManager.GetString("marcarTodoPorRespaldarToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string MarcarTodoRespaldado {
            get {
                return ResourceManager.GetString("MarcarTodoRespaldado", resourceCulture);
            }
        }
        
        public static string MensajeSalir {
            get {
                return ResourceManager.GetString("MensajeSalir", resourceCulture);
            }
        }
        
        public static string MostrarTodosLosArchivos {
            get {
                return ResourceManager.GetString("MostrarTodosLosArchivos", resourceCulture);
            }
        }
        
        public static string NoExistenArchivosPorRespaldar {
            get {
                return ResourceManager.GetString("NoExistenArchivosPorRespaldar", resourceCulture);
            }
        }
        
        public static string NuevaVersion {
            get {
                return ResourceManager.GetString("NuevaVersion", resourceCulture);
            }
        }
        
        public static string pausarToolStripMenuItem {
            get {
                return ResourceManager.GetString("pausarToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string PreguntaEliminarDirectorio {
            get {
                return ResourceManager.GetString("PreguntaEliminarDirectorio", resourceCulture);
            }
        }
        
        public static string PreguntaEliminarTambienArchivos {
            get {
                return ResourceManager.GetString("PreguntaEliminarTambienArchivos", resourceCulture);
            }
        }
        
        public static string PreguntarActualizarBaseDatos {
            get {
                return ResourceManager.GetString("PreguntarActualizarBaseDatos", resourceCulture);
            }
        }
        
        public static string PreguntarEliminarRegistro {
            get {
                return ResourceManager.GetString("PreguntarEliminarRegistro", resourceCulture);
            }
        }
        
        public static string PreguntarEliminarTodosRegistros {
            get {
                return ResourceManager.GetString("PreguntarEliminarTodosRegistros", resourceCulture);
            }
        }
        
        public static string PreguntarRealizarActualizacion {
            get {
                return ResourceManager.GetString("PreguntarRealizarActualizacion", resourceCulture);
            }
        }
        
        public static string PreguntarRealizarRespaldo {
            get {
                return ResourceManager.GetString("PreguntarRealizarRespaldo", resourceCulture);
            }
        }
        
        public static string RespaldarAhoraToolStripMenuItem {
            get {
                return ResourceManager.GetString("RespaldarAhoraToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string RespaldarButton {
            get {
                return ResourceManager.GetString("RespaldarButton", resourceCulture);
            }
        }
        
        public static string SalirToolStripMenuItem {
            get {
                return ResourceManager.GetString("SalirToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string SeleccionarDirectorioButton {
            get {
                return ResourceManager.GetString("SeleccionarDirectorioButton", resourceCulture);
            }
        }
        
        public static string SeleccionarDirectorioGroupBox {
            get {
                return ResourceManager.GetString("SeleccionarDirectorioGroupBox", resourceCulture);
            }
        }
        
        public static string VerArchivosToolStripMenuItem {
            get {
                return ResourceManager.GetString("VerArchivosToolStripMenuItem", resourceCulture);
            }
        }
        
        public static string YaSeEstaEjecutandoActualizacion {
            get {
                return ResourceManager.GetString("YaSeEstaEjecutandoActualizacion", resourceCulture);
            }
        }
    }
}
