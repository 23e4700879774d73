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
    public class ConfiguracionAvanzada {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ConfiguracionAvanzada() {
        }
        
        /// <summary>
        ///   Devuelve la instancia de ResourceManager almacenada en caché utilizada por esta clase.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Recursos.Traduccion.ConfiguracionAvanzada", typeof(ConfiguracionAvanzada).Assembly);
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
        ///   Busca una cadena traducida similar a Avisos al cliente.
        /// </summary>
        public static string AvisoClienteNode {
            get {
                return ResourceManager.GetString("AvisoClienteNode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Avisos.
        /// </summary>
        public static string AvisosNode {
            get {
                return ResourceManager.GetString("AvisosNode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Conectividad.
        /// </summary>
        public static string ConectividadNode {
            get {
                return ResourceManager.GetString("ConectividadNode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Configuración avanzada.
        /// </summary>
        public static string ConfiguracionForm {
            get {
                return ResourceManager.GetString("ConfiguracionForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Correo electrónico.
        /// </summary>
        public static string CorreoNode {
            get {
                return ResourceManager.GetString("CorreoNode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Eventos.
        /// </summary>
        public static string EventosNode {
            get {
                return ResourceManager.GetString("EventosNode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Frecuencia de Respaldo.
        /// </summary>
        public static string FrecuenciaNode {
            get {
                return ResourceManager.GetString("FrecuenciaNode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Configurar respaldo avanzado.
        /// </summary>
        public static string HeaderGroup {
            get {
                return ResourceManager.GetString("HeaderGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Presione &amp;Guardar en el menú Archivo para guardar los cambios realizados.
        /// </summary>
        public static string HeaderGroupNavigation {
            get {
                return ResourceManager.GetString("HeaderGroupNavigation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Presione &amp;Guardar en el menú Archivo para guardar los cambios realizados.
        /// </summary>
        public static string HeaderGroupNavigation1 {
            get {
                return ResourceManager.GetString("HeaderGroupNavigation1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Licencia.
        /// </summary>
        public static string LicenciaNode {
            get {
                return ResourceManager.GetString("LicenciaNode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Seguridad.
        /// </summary>
        public static string PasswordNode {
            get {
                return ResourceManager.GetString("PasswordNode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Respaldo.
        /// </summary>
        public static string RespaldoNode {
            get {
                return ResourceManager.GetString("RespaldoNode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Seguridad.
        /// </summary>
        public static string SeguridadNode {
            get {
                return ResourceManager.GetString("SeguridadNode", resourceCulture);
            }
        }
    }
}
namespace Recursos.Traduccion {
    using System.Text;
    using System.Resources;
    
    public static class IdiomaActual {
        private static System.Globalization.CultureInfo idioma;

        public static System.Globalization.CultureInfo Idioma
        {
            get { return idioma; }
            set { idioma = value; }
        }
    }
}
