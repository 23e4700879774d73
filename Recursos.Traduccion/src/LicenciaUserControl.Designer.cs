namespace Recursos.Traduccion {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class LicenciaUserControl {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LicenciaUserControl() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Recursos.Traduccion.LicenciaUserControl", typeof(LicenciaUserControl).Assembly);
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

        public static string ComprarLicencia {
            get {
                return ResourceManager.GetString("ComprarLicencia", resourceCulture);
            }
        }
        
        public static string ErrorLicenciaCaducada {
            get {
                return ResourceManager.GetString("ErrorLicenciaCaducada", resourceCulture);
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
        
        public static string Guardar {
            get {
                return ResourceManager.GetString("Guardar", resourceCulture);
            }
        }
        
        public static string LicenciaGroupBox {
            get {
                return ResourceManager.GetString("LicenciaGroupBox", resourceCulture);
            }
        }
        
        public static string LicenciaInstaladaCorrectamente {
            get {
                return ResourceManager.GetString("LicenciaInstaladaCorrectamente", resourceCulture);
            }
        }
        
        public static string LicenciaLabel {
            get {
                return ResourceManager.GetString("LicenciaLabel", resourceCulture);
            }
        }
        
        public static string NoExisteLicencia {
            get {
                return ResourceManager.GetString("NoExisteLicencia", resourceCulture);
            }
        }
        
        public static string NoSerieLabel {
            get {
                return ResourceManager.GetString("NoSerieLabel", resourceCulture);
            }
        }
        
        public static string SalvarButton {
            get {
                return ResourceManager.GetString("SalvarButton", resourceCulture);
            }
        }
        
        public static string ValidezLabel {
            get {
                return ResourceManager.GetString("ValidezLabel", resourceCulture);
            }
        }
    }
}
