namespace Recursos.Traduccion {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class CambiarPasswordUserControl {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CambiarPasswordUserControl() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Recursos.Traduccion.CambiarPasswordUserControl", typeof(CambiarPasswordUserControl).Assembly);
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

        public static string CambiarPasswordGroupBox {
            get {
                return ResourceManager.GetString("CambiarPasswordGroupBox", resourceCulture);
            }
        }
        
        public static string ExitoSalvado {
            get {
                return ResourceManager.GetString("ExitoSalvado", resourceCulture);
            }
        }
        
        public static string GuardarButton {
            get {
                return ResourceManager.GetString("GuardarButton", resourceCulture);
            }
        }
        
        public static string PasswordAnteriorLabel {
            get {
                return ResourceManager.GetString("PasswordAnteriorLabel", resourceCulture);
            }
        }
        
        public static string PasswordAnteriorNoCoincide {
            get {
                return ResourceManager.GetString("PasswordAnteriorNoCoincide", resourceCulture);
            }
        }
        
        public static string PasswordNoCoinciden {
            get {
                return ResourceManager.GetString("PasswordNoCoinciden", resourceCulture);
            }
        }
        
        public static string PasswordNuevoLabel {
            get {
                return ResourceManager.GetString("PasswordNuevoLabel", resourceCulture);
            }
        }
        
        public static string PasswordVacio {
            get {
                return ResourceManager.GetString("PasswordVacio", resourceCulture);
            }
        }
        
        public static string RepitePasswordLabel {
            get {
                return ResourceManager.GetString("RepitePasswordLabel", resourceCulture);
            }
        }
    }
}
