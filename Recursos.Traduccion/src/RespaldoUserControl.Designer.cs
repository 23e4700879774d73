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
    public class RespaldoUserControl {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal RespaldoUserControl() {
        }
        
        /// <summary>
        ///   Devuelve la instancia de ResourceManager almacenada en caché utilizada por esta clase.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Recursos.Traduccion.RespaldoUserControl", typeof(RespaldoUserControl).Assembly);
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
        ///   Busca una cadena traducida similar a Chequeo de integridad.
        /// </summary>
        public static string ChequeoIntegridadLabel {
            get {
                return ResourceManager.GetString("ChequeoIntegridadLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Utilizar compresión ZIP.
        /// </summary>
        public static string CompresionCheckBox {
            get {
                return ResourceManager.GetString("CompresionCheckBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &amp;Comprobar Conectividad.
        /// </summary>
        public static string ComprobarConectividadButton {
            get {
                return ResourceManager.GetString("ComprobarConectividadButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Conexión.
        /// </summary>
        public static string ConexionGroupBox {
            get {
                return ResourceManager.GetString("ConexionGroupBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Conexión establecida.
        /// </summary>
        public static string ConexionOK {
            get {
                return ResourceManager.GetString("ConexionOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Error al conectarse: .
        /// </summary>
        public static string ErrorConexion {
            get {
                return ResourceManager.GetString("ErrorConexion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Debe habilitar en la configuración avanzada la opción SSL.
        /// </summary>
        public static string ErrorFTPSinSSL {
            get {
                return ResourceManager.GetString("ErrorFTPSinSSL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede conectar:.
        /// </summary>
        public static string ErrorNoSePuedeConectar {
            get {
                return ResourceManager.GetString("ErrorNoSePuedeConectar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Debe guardar una configuración válida antes de comprobar conectividad.
        /// </summary>
        public static string ErrorNoTieneConfiguracion {
            get {
                return ResourceManager.GetString("ErrorNoTieneConfiguracion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No tiene permisos suficiente para el servidor.
        /// </summary>
        public static string ErrorNoTienePermiso {
            get {
                return ResourceManager.GetString("ErrorNoTienePermiso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El puerto no puede estar vacio al configurar avanzado..
        /// </summary>
        public static string ErrorPuertoVacio {
            get {
                return ResourceManager.GetString("ErrorPuertoVacio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Error de socket:.
        /// </summary>
        public static string ErrorSocket {
            get {
                return ResourceManager.GetString("ErrorSocket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &amp;Guardar.
        /// </summary>
        public static string GuardarButton {
            get {
                return ResourceManager.GetString("GuardarButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Modo de transferencia.
        /// </summary>
        public static string ModoTransferenciaLabel {
            get {
                return ResourceManager.GetString("ModoTransferenciaLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Contraseña del usuario.
        /// </summary>
        public static string PasswordLabel {
            get {
                return ResourceManager.GetString("PasswordLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Protocolo.
        /// </summary>
        public static string ProtocoloLabel {
            get {
                return ResourceManager.GetString("ProtocoloLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Puerto.
        /// </summary>
        public static string PuertoLabel {
            get {
                return ResourceManager.GetString("PuertoLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Servidor (FTP) o Directorio (Unidades de red).
        /// </summary>
        public static string ServidorLabel {
            get {
                return ResourceManager.GetString("ServidorLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Servidor y usuario.
        /// </summary>
        public static string ServidorUsuarioGroupBox {
            get {
                return ResourceManager.GetString("ServidorUsuarioGroupBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tipo de transferencia.
        /// </summary>
        public static string TipoTransferenciaLabel {
            get {
                return ResourceManager.GetString("TipoTransferenciaLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Usuario.
        /// </summary>
        public static string UsuarioLabel {
            get {
                return ResourceManager.GetString("UsuarioLabel", resourceCulture);
            }
        }
    }
}
