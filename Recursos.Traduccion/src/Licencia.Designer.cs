namespace Recursos.Traduccion {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Licencia {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Licencia() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Recursos.Traduccion.Licencia", typeof(Licencia).Assembly);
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
        
        public static string ErrorLicenciaCaducada {
            get {
                return ResourceManager.GetString("ErrorLicenciaCaducada", resourceCulture);
            }
        }
        
        public static string ErrorLicenciaIncorrecta {
            get {
                return ResourceManager.GetString("ErrorLicenciaIncorrecta", resourceCulture);
            }
        }
        
        public static string ErrorLicenciaInvalida {
            get {
                return ResourceManager.GetString("ErrorLicenciaInvalida", resourceCulture);
            }
        }
        
        public static string ErrorNoTieneLicencia {
            get {
                return ResourceManager.GetString("ErrorNoTieneLicencia", resourceCulture);
            }
        }
    }
}
