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
    public class FrecuenciaRespaldoControl {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FrecuenciaRespaldoControl() {
        }
        
        /// <summary>
        ///   Devuelve la instancia de ResourceManager almacenada en caché utilizada por esta clase.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Recursos.Traduccion.FrecuenciaRespaldoControl", typeof(FrecuenciaRespaldoControl).Assembly);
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
        ///   Busca una cadena traducida similar a Comenzar.
        /// </summary>
        public static string ComenzarLabel {
            get {
                return ResourceManager.GetString("ComenzarLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Día.
        /// </summary>
        public static string Dia {
            get {
                return ResourceManager.GetString("Dia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Día, hora, minuto o fecha y hora.
        /// </summary>
        public static string DiaHoraMinutoLabel {
            get {
                return ResourceManager.GetString("DiaHoraMinutoLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Diariamente.
        /// </summary>
        public static string DiariamenteRadioButton {
            get {
                return ResourceManager.GetString("DiariamenteRadioButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Domingo.
        /// </summary>
        public static string Domingo {
            get {
                return ResourceManager.GetString("Domingo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Error al guardar configuración:.
        /// </summary>
        public static string ErrorAlGuardar {
            get {
                return ResourceManager.GetString("ErrorAlGuardar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El campo personalizado de la programación del respaldo no puede estar vacio.
        /// </summary>
        public static string ErrorCampoPersonalizadoVacio {
            get {
                return ResourceManager.GetString("ErrorCampoPersonalizadoVacio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se ha realizado ninguna programación aún..
        /// </summary>
        public static string ErrorSinRespaldoProgramado {
            get {
                return ResourceManager.GetString("ErrorSinRespaldoProgramado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Configuración guardada con éxito.
        /// </summary>
        public static string ExitoAlGuardar {
            get {
                return ResourceManager.GetString("ExitoAlGuardar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Guardar configuración.
        /// </summary>
        public static string GuardarButton {
            get {
                return ResourceManager.GetString("GuardarButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Habilitar respaldo programado.
        /// </summary>
        public static string HabilitarCheckBox {
            get {
                return ResourceManager.GetString("HabilitarCheckBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Próximo respaldo programado.
        /// </summary>
        public static string InformacionProximoRespaldo {
            get {
                return ResourceManager.GetString("InformacionProximoRespaldo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Jueves.
        /// </summary>
        public static string Jueves {
            get {
                return ResourceManager.GetString("Jueves", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Lunes.
        /// </summary>
        public static string Lunes {
            get {
                return ResourceManager.GetString("Lunes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Martes.
        /// </summary>
        public static string Martes {
            get {
                return ResourceManager.GetString("Martes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Mensualmente.
        /// </summary>
        public static string MensualmenteRadioButton {
            get {
                return ResourceManager.GetString("MensualmenteRadioButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Miercoles.
        /// </summary>
        public static string Miercoles {
            get {
                return ResourceManager.GetString("Miercoles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Personalizado.
        /// </summary>
        public static string PersonalizadoRadioButton {
            get {
                return ResourceManager.GetString("PersonalizadoRadioButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ver próximo respaldo.
        /// </summary>
        public static string ProximoRespaldoButton {
            get {
                return ResourceManager.GetString("ProximoRespaldoButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a repetir:.
        /// </summary>
        public static string RepetirCheckBox {
            get {
                return ResourceManager.GetString("RepetirCheckBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Sabado.
        /// </summary>
        public static string Sabado {
            get {
                return ResourceManager.GetString("Sabado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Semanalmente.
        /// </summary>
        public static string SemanalmenteRadioButton {
            get {
                return ResourceManager.GetString("SemanalmenteRadioButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Viernes.
        /// </summary>
        public static string Viernes {
            get {
                return ResourceManager.GetString("Viernes", resourceCulture);
            }
        }
    }
}
