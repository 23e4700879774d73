namespace Recursos.Traduccion {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class AvisosUserControl {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AvisosUserControl() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Recursos.Traduccion.AvisosUserControl", typeof(AvisosUserControl).Assembly);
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

        public static string CadaDia1Label {
            get {
                return ResourceManager.GetString("CadaDia1Label", resourceCulture);
            }
        }
        
        public static string CadaDiaLabel {
            get {
                return ResourceManager.GetString("CadaDiaLabel", resourceCulture);
            }
        }
        
        public static string CadaHora1Label {
            get {
                return ResourceManager.GetString("CadaHora1Label", resourceCulture);
            }
        }
        
        public static string CadaHoraLabel {
            get {
                return ResourceManager.GetString("CadaHoraLabel", resourceCulture);
            }
        }
        
        public static string CantidadArchivosNoRespaldadosCheckBox {
            get {
                return ResourceManager.GetString("CantidadArchivosNoRespaldadosCheckBox", resourceCulture);
            }
        }
        
        public static string CantidadArchivosRespaldadosCheckBox {
            get {
                return ResourceManager.GetString("CantidadArchivosRespaldadosCheckBox", resourceCulture);
            }
        }
        
        public static string DiasIncluirLabel {
            get {
                return ResourceManager.GetString("DiasIncluirLabel", resourceCulture);
            }
        }
        
        public static string EnvioCorreoGroupBox {
            get {
                return ResourceManager.GetString("EnvioCorreoGroupBox", resourceCulture);
            }
        }
        
        public static string FrecuenciaEnvioGroupBox {
            get {
                return ResourceManager.GetString("FrecuenciaEnvioGroupBox", resourceCulture);
            }
        }
        
        public static string GuardarButton {
            get {
                return ResourceManager.GetString("GuardarButton", resourceCulture);
            }
        }
        
        public static string IncluirSoloLabel {
            get {
                return ResourceManager.GetString("IncluirSoloLabel", resourceCulture);
            }
        }
        
        public static string IntenteRespaldarCheckBox {
            get {
                return ResourceManager.GetString("IntenteRespaldarCheckBox", resourceCulture);
            }
        }
        
        public static string ListadoArchivosNoRespaldadosCheckBox {
            get {
                return ResourceManager.GetString("ListadoArchivosNoRespaldadosCheckBox", resourceCulture);
            }
        }
        
        public static string ListadoArchivosRespaldadosCheckBox {
            get {
                return ResourceManager.GetString("ListadoArchivosRespaldadosCheckBox", resourceCulture);
            }
        }
        
        public static string VecesSinExitoLabel {
            get {
                return ResourceManager.GetString("VecesSinExitoLabel", resourceCulture);
            }
        }
    }
}
