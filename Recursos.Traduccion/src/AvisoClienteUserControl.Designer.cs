namespace Recursos.Traduccion {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class AvisoClienteUserControl {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AvisoClienteUserControl() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Recursos.Traduccion.AvisoClienteUserControl", typeof(AvisoClienteUserControl).Assembly);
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
        
        public static string ArchivoNoRespaldadoCheckBox {
            get {
                return ResourceManager.GetString("ArchivoNoRespaldadoCheckBox", resourceCulture);
            }
        }
        
        public static string ArchivosNuevosyModificadosCheckBox {
            get {
                return ResourceManager.GetString("ArchivosNuevosyModificadosCheckBox", resourceCulture);
            }
        }
        
        public static string FalloRespaldoCheckBox {
            get {
                return ResourceManager.GetString("FalloRespaldoCheckBox", resourceCulture);
            }
        }
        
        public static string GuardarButton {
            get {
                return ResourceManager.GetString("GuardarButton", resourceCulture);
            }
        }
        
        public static string IniciaRespaldoCheckBox {
            get {
                return ResourceManager.GetString("IniciaRespaldoCheckBox", resourceCulture);
            }
        }
        
        public static string NotificacionGroupBox {
            get {
                return ResourceManager.GetString("NotificacionGroupBox", resourceCulture);
            }
        }
        
        public static string TerminaRespaldoCheckBox {
            get {
                return ResourceManager.GetString("TerminaRespaldoCheckBox", resourceCulture);
            }
        }
    }
}
