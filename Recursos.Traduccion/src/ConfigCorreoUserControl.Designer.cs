namespace Recursos.Traduccion {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ConfigCorreoUserControl {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ConfigCorreoUserControl() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Recursos.Traduccion.ConfigCorreoUserControl", typeof(ConfigCorreoUserControl).Assembly);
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
        
        public static string AsuntoLabel {
            get {
                return ResourceManager.GetString("AsuntoLabel", resourceCulture);
            }
        }
        
        public static string ComprobarConectividadButton {
            get {
                return ResourceManager.GetString("ComprobarConectividadButton", resourceCulture);
            }
        }
        
        public static string CorreoDePruebaAsunto {
            get {
                return ResourceManager.GetString("CorreoDePruebaAsunto", resourceCulture);
            }
        }
        
        public static string CorreoDePruebaContenido {
            get {
                return ResourceManager.GetString("CorreoDePruebaContenido", resourceCulture);
            }
        }
        
        public static string CorreoExito {
            get {
                return ResourceManager.GetString("CorreoExito", resourceCulture);
            }
        }
        
        public static string CorreoFallo {
            get {
                return ResourceManager.GetString("CorreoFallo", resourceCulture);
            }
        }
        
        public static string CorreoNoCorrecto {
            get {
                return ResourceManager.GetString("CorreoNoCorrecto", resourceCulture);
            }
        }
        
        public static string DestinatarioLabel {
            get {
                return ResourceManager.GetString("DestinatarioLabel", resourceCulture);
            }
        }
        
        public static string ErrorCorreosInvalidos {
            get {
                return ResourceManager.GetString("ErrorCorreosInvalidos", resourceCulture);
            }
        }
        
        public static string GuardarButton {
            get {
                return ResourceManager.GetString("GuardarButton", resourceCulture);
            }
        }
        
        public static string NombreUsuarioLabel {
            get {
                return ResourceManager.GetString("NombreUsuarioLabel", resourceCulture);
            }
        }
        
        public static string OpcionesCorreoGroupBox {
            get {
                return ResourceManager.GetString("OpcionesCorreoGroupBox", resourceCulture);
            }
        }
        
        public static string PasswordLabel {
            get {
                return ResourceManager.GetString("PasswordLabel", resourceCulture);
            }
        }
        
        public static string PuertoLabel {
            get {
                return ResourceManager.GetString("PuertoLabel", resourceCulture);
            }
        }
        
        public static string RemitenteLabel {
            get {
                return ResourceManager.GetString("RemitenteLabel", resourceCulture);
            }
        }
        
        public static string RequeireAutenticacionCheckBox {
            get {
                return ResourceManager.GetString("RequeireAutenticacionCheckBox", resourceCulture);
            }
        }
        
        public static string ServidorCorreoLabel {
            get {
                return ResourceManager.GetString("ServidorCorreoLabel", resourceCulture);
            }
        }
    }
}
