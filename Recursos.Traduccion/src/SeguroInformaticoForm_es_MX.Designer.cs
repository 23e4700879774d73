namespace Recursos.Traduccion {
    /// <summary>
    ///   Clase de recurso fuertemente tipado, para buscar cadenas traducidas, etc.
    /// </summary>
    // StronglyTypedResourceBuilder generó automáticamente esta clase
    // a través de una herramienta, como ResGen o Visual Studio.
    // Para agregar o quitar un miembro, edite el archivo ResX y, a continuación, vuelva a ejecutar ResGen
    // con la opción /str o recompile su proyecto de VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class SeguroInformaticoForm_es_MX {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SeguroInformaticoForm_es_MX() {
        }
        
        /// <summary>
        ///   Devuelve la instancia de ResourceManager almacenada en caché utilizada por esta clase.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Recursos.Traduccion.SeguroInformaticoForm.es-MX", typeof(SeguroInformaticoForm_es_MX).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Reemplaza la propiedad CurrentUICulture del subproceso actual para todas las
        ///   búsquedas de recursos mediante esta clase de recurso fuertemente tipado.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Abrir carpeta contenedora.
        /// </summary>
        public static string abrirCarpetaContenedoraToolStripMenuItem {
            get {
                return ResourceManager.GetString("abrirCarpetaContenedoraToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &amp;Archivo.
        /// </summary>
        public static string AbrirToolStripMenuItem {
            get {
                return ResourceManager.GetString("AbrirToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &amp;Acerca de.
        /// </summary>
        public static string AcercaToolStripMenuItem {
            get {
                return ResourceManager.GetString("AcercaToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Actual: .
        /// </summary>
        public static string Actual {
            get {
                return ResourceManager.GetString("Actual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &amp;Actualizar.
        /// </summary>
        public static string ActualizarButton {
            get {
                return ResourceManager.GetString("ActualizarButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Actualizar programa.
        /// </summary>
        public static string ActualizarProgramaToolStripMenuItem {
            get {
                return ResourceManager.GetString("ActualizarProgramaToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &amp;Archivos:.
        /// </summary>
        public static string ArchivosGroupBox {
            get {
                return ResourceManager.GetString("ArchivosGroupBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Bytes transferidos: .
        /// </summary>
        public static string BytesTransferidos {
            get {
                return ResourceManager.GetString("BytesTransferidos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cambiar estado.
        /// </summary>
        public static string CambiarEstado {
            get {
                return ResourceManager.GetString("CambiarEstado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cambiar Estado.
        /// </summary>
        public static string CambiarEstadotoolStripMenuItem {
            get {
                return ResourceManager.GetString("CambiarEstadotoolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cantidad de archivos: .
        /// </summary>
        public static string CantidadArchivos {
            get {
                return ResourceManager.GetString("CantidadArchivos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cantidad de Kbytes: .
        /// </summary>
        public static string CantidadKbytes {
            get {
                return ResourceManager.GetString("CantidadKbytes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Estado.
        /// </summary>
        public static string ColumnaEstado {
            get {
                return ResourceManager.GetString("ColumnaEstado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Fecha Respaldo.
        /// </summary>
        public static string ColumnaFechaRespaldo {
            get {
                return ResourceManager.GetString("ColumnaFechaRespaldo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Nombre.
        /// </summary>
        public static string ColumnaNombre {
            get {
                return ResourceManager.GetString("ColumnaNombre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ruta.
        /// </summary>
        public static string ColumnaRuta {
            get {
                return ResourceManager.GetString("ColumnaRuta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tamaño.
        /// </summary>
        public static string ColumnaTamano {
            get {
                return ResourceManager.GetString("ColumnaTamano", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tamaño Respaldo.
        /// </summary>
        public static string ColumnaTamanoRespaldo {
            get {
                return ResourceManager.GetString("ColumnaTamanoRespaldo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Última Modificación.
        /// </summary>
        public static string ColumnaUltimaModificacion {
            get {
                return ResourceManager.GetString("ColumnaUltimaModificacion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Configuración avanzada.
        /// </summary>
        public static string ConfigAvanzadoButton {
            get {
                return ResourceManager.GetString("ConfigAvanzadoButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &amp;Configuración.
        /// </summary>
        public static string ConfiguracionToolStripMenuItem {
            get {
                return ResourceManager.GetString("ConfiguracionToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Continuar.
        /// </summary>
        public static string ContinuarToolStripMenuItem {
            get {
                return ResourceManager.GetString("ContinuarToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Detener.
        /// </summary>
        public static string detenerToolStripMenuItem {
            get {
                return ResourceManager.GetString("detenerToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El directorio existe.
        /// </summary>
        public static string DirectorioExiste {
            get {
                return ResourceManager.GetString("DirectorioExiste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Directorio actual:.
        /// </summary>
        public static string DirectorioGroupBox {
            get {
                return ResourceManager.GetString("DirectorioGroupBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El directorio no existe.
        /// </summary>
        public static string DirectorioNoExiste {
            get {
                return ResourceManager.GetString("DirectorioNoExiste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &amp;Directorio.
        /// </summary>
        public static string DirectorioToolStripMenuItem {
            get {
                return ResourceManager.GetString("DirectorioToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Eliminar registro.
        /// </summary>
        public static string EliminarRegistro {
            get {
                return ResourceManager.GetString("EliminarRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Eliminar registro seleccionado.
        /// </summary>
        public static string eliminarRegistroSeleccionadoToolStripMenuItem {
            get {
                return ResourceManager.GetString("eliminarRegistroSeleccionadoToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Eliminar todos los registros.
        /// </summary>
        public static string eliminarTodosLosRegistrosToolStripMenuItem {
            get {
                return ResourceManager.GetString("eliminarTodosLosRegistrosToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El idioma de la aplicación no puede cambiar durante un respaldo.
        /// </summary>
        public static string ErrorCambiarIdiomaEnProceso {
            get {
                return ResourceManager.GetString("ErrorCambiarIdiomaEnProceso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a OMITIDO.
        /// </summary>
        public static string EstadoOmitido {
            get {
                return ResourceManager.GetString("EstadoOmitido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a POR RESPALDAR.
        /// </summary>
        public static string EstadoPorRespaldar {
            get {
                return ResourceManager.GetString("EstadoPorRespaldar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a RESPALDADO.
        /// </summary>
        public static string EstadoRespaldado {
            get {
                return ResourceManager.GetString("EstadoRespaldado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a RESPALDANDO.
        /// </summary>
        public static string EstadoRespaldando {
            get {
                return ResourceManager.GetString("EstadoRespaldando", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Existe una nueva versión.
        /// </summary>
        public static string ExisteNuevaVersion {
            get {
                return ResourceManager.GetString("ExisteNuevaVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Filtrar archivos no respaldados.
        /// </summary>
        public static string FiltrarArchivosNoRespaldados {
            get {
                return ResourceManager.GetString("FiltrarArchivosNoRespaldados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Filtrar archivos no respaldados.
        /// </summary>
        public static string filtrarArchivosNoRespaldadosToolStripMenuItem {
            get {
                return ResourceManager.GetString("filtrarArchivosNoRespaldadosToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Global.
        /// </summary>
        public static string Global {
            get {
                return ResourceManager.GetString("Global", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Idioma.
        /// </summary>
        public static string IdiomaLabel {
            get {
                return ResourceManager.GetString("IdiomaLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Información del estado del respaldo:.
        /// </summary>
        public static string InformacionEstadoGroupBox {
            get {
                return ResourceManager.GetString("InformacionEstadoGroupBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La licencia no se pudo confirmar y se activó el modo demo..
        /// </summary>
        public static string LicenciaDemo {
            get {
                return ResourceManager.GetString("LicenciaDemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Marcar archivo como OMITIDO.
        /// </summary>
        public static string marcarArchivoComoOmitidoToolStripMenuItem {
            get {
                return ResourceManager.GetString("marcarArchivoComoOmitidoToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Marcar archivo como POR RESPALDAR.
        /// </summary>
        public static string marcarArchivoComoPorRespaldarToolStripMenuItem {
            get {
                return ResourceManager.GetString("marcarArchivoComoPorRespaldarToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Marcar archivo como RESPALDADO.
        /// </summary>
        public static string marcarArchivoComoRespaldadoToolStripMenuItem {
            get {
                return ResourceManager.GetString("marcarArchivoComoRespaldadoToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Marcar como OMITIDO.
        /// </summary>
        public static string MarcarOmitido {
            get {
                return ResourceManager.GetString("MarcarOmitido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Marcar como POR RESPALDAR.
        /// </summary>
        public static string MarcarPorRespaldar {
            get {
                return ResourceManager.GetString("MarcarPorRespaldar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Marcar como RESPALDADO.
        /// </summary>
        public static string MarcarRespaldado {
            get {
                return ResourceManager.GetString("MarcarRespaldado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Marcar todo como RESPALDADO.
        /// </summary>
        public static string marcarTodoComoRespaldadoToolStripMenuItem {
            get {
                return ResourceManager.GetString("marcarTodoComoRespaldadoToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Marcar todo POR RESPALDAR.
        /// </summary>
        public static string MarcarTodoPorRespaldar {
            get {
                return ResourceManager.GetString("MarcarTodoPorRespaldar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Marcar Todo POR RESPALDAR.
        /// </summary>
        public static string marcarTodoPorRespaldarToolStripMenuItem {
            get {
                return ResourceManager.GetString("marcarTodoPorRespaldarToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Marcar Todo RESPALDADO.
        /// </summary>
        public static string MarcarTodoRespaldado {
            get {
                return ResourceManager.GetString("MarcarTodoRespaldado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a ¿Está seguro que desea salir?.
        /// </summary>
        public static string MensajeSalir {
            get {
                return ResourceManager.GetString("MensajeSalir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Mostrar todos los archivos.
        /// </summary>
        public static string MostrarTodosLosArchivos {
            get {
                return ResourceManager.GetString("MostrarTodosLosArchivos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No existen archivos POR RESPALDAR.
        /// </summary>
        public static string NoExistenArchivosPorRespaldar {
            get {
                return ResourceManager.GetString("NoExistenArchivosPorRespaldar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Nueva: .
        /// </summary>
        public static string NuevaVersion {
            get {
                return ResourceManager.GetString("NuevaVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Pausar.
        /// </summary>
        public static string pausarToolStripMenuItem {
            get {
                return ResourceManager.GetString("pausarToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a ¿Está seguro que desea cambiar de directorio?.
        /// </summary>
        public static string PreguntaEliminarDirectorio {
            get {
                return ResourceManager.GetString("PreguntaEliminarDirectorio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a ¿Desea eliminar también los archivos?.
        /// </summary>
        public static string PreguntaEliminarTambienArchivos {
            get {
                return ResourceManager.GetString("PreguntaEliminarTambienArchivos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede obtener información de la actualización. Desea intentarlo de nuevo?.
        /// </summary>
        public static string PreguntarActualizarBaseDatos {
            get {
                return ResourceManager.GetString("PreguntarActualizarBaseDatos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a ¿Desea eliminar el registro seleccionado?.
        /// </summary>
        public static string PreguntarEliminarRegistro {
            get {
                return ResourceManager.GetString("PreguntarEliminarRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a ¿Desea eliminar todos los registros?.
        /// </summary>
        public static string PreguntarEliminarTodosRegistros {
            get {
                return ResourceManager.GetString("PreguntarEliminarTodosRegistros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Existe una nueva actualización de versión. ¿Desea realizar la acutalización ahora?.
        /// </summary>
        public static string PreguntarRealizarActualizacion {
            get {
                return ResourceManager.GetString("PreguntarRealizarActualizacion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Si se aborta el respaldo, se volverá a respaldar todos los archivos nuevamente. ¿Está seguro?.
        /// </summary>
        public static string PreguntarRealizarRespaldo {
            get {
                return ResourceManager.GetString("PreguntarRealizarRespaldo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Respaldar ahora.
        /// </summary>
        public static string RespaldarAhoraToolStripMenuItem {
            get {
                return ResourceManager.GetString("RespaldarAhoraToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &amp;Respaldar.
        /// </summary>
        public static string RespaldarButton {
            get {
                return ResourceManager.GetString("RespaldarButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Salir.
        /// </summary>
        public static string SalirToolStripMenuItem {
            get {
                return ResourceManager.GetString("SalirToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &amp;Seleccionar directorio.
        /// </summary>
        public static string SeleccionarDirectorioButton {
            get {
                return ResourceManager.GetString("SeleccionarDirectorioButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Seleccionar directorio para copia de seguridad:.
        /// </summary>
        public static string SeleccionarDirectorioGroupBox {
            get {
                return ResourceManager.GetString("SeleccionarDirectorioGroupBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &amp;Ver archivos.
        /// </summary>
        public static string VerArchivosToolStripMenuItem {
            get {
                return ResourceManager.GetString("VerArchivosToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ya se está ejecutando la actualización.
        /// </summary>
        public static string YaSeEstaEjecutandoActualizacion {
            get {
                return ResourceManager.GetString("YaSeEstaEjecutandoActualizacion", resourceCulture);
            }
        }
    }
}
