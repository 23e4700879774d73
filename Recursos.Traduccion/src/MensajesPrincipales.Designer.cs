namespace Recursos.Traduccion {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class MensajesPrincipales {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MensajesPrincipales() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Recursos.Traduccion.MensajesPrincipales", typeof(MensajesPrincipales).Assembly);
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

        public static string ArchivoRespaldado {
            get {
                return ResourceManager.GetString("ArchivoRespaldado", resourceCulture);
            }
        }
        
        public static string Archivos {
            get {
                return ResourceManager.GetString("Archivos", resourceCulture);
            }
        }
        
        public static string ArchivosModificados {
            get {
                return ResourceManager.GetString("ArchivosModificados", resourceCulture);
            }
        }
        
        public static string ArchivosNuevos {
            get {
                return ResourceManager.GetString("ArchivosNuevos", resourceCulture);
            }
        }
        
        public static string ASCIIModeNotAllow {
            get {
                return ResourceManager.GetString("ASCIIModeNotAllow", resourceCulture);
            }
        }
        
        public static string BuscandoArchivosNuevosModificados {
            get {
                return ResourceManager.GetString("BuscandoArchivosNuevosModificados", resourceCulture);
            }
        }
        
        public static string ComprobandoEspacio {
            get {
                return ResourceManager.GetString("ComprobandoEspacio", resourceCulture);
            }
        }
        
        public static string ConexionEstablecida {
            get {
                return ResourceManager.GetString("ConexionEstablecida", resourceCulture);
            }
        }
        
        public static string ErrorAccesoDenegado {
            get {
                return ResourceManager.GetString("ErrorAccesoDenegado", resourceCulture);
            }
        }
        
        public static string ErrorAlGuardar {
            get {
                return ResourceManager.GetString("ErrorAlGuardar", resourceCulture);
            }
        }
        
        public static string ErrorArchivoNoExiste {
            get {
                return ResourceManager.GetString("ErrorArchivoNoExiste", resourceCulture);
            }
        }
        
        public static string ErrorComandosNoReconocido {
            get {
                return ResourceManager.GetString("ErrorComandosNoReconocido", resourceCulture);
            }
        }
        
        public static string ErrorConexionSeguraNoConfigurada {
            get {
                return ResourceManager.GetString("ErrorConexionSeguraNoConfigurada", resourceCulture);
            }
        }
        
        public static string ErrorConfiguracion {
            get {
                return ResourceManager.GetString("ErrorConfiguracion", resourceCulture);
            }
        }
        
        public static string ErrorDataBase {
            get {
                return ResourceManager.GetString("ErrorDataBase", resourceCulture);
            }
        }
        
        public static string ErrorDirectorioExtenso {
            get {
                return ResourceManager.GetString("ErrorDirectorioExtenso", resourceCulture);
            }
        }
        
        public static string ErrorEstaSiendoUsado {
            get {
                return ResourceManager.GetString("ErrorEstaSiendoUsado", resourceCulture);
            }
        }
        
        public static string ErrorExedidoTamano {
            get {
                return ResourceManager.GetString("ErrorExedidoTamano", resourceCulture);
            }
        }
        
        public static string ErrorFalloProcesoRespaldo {
            get {
                return ResourceManager.GetString("ErrorFalloProcesoRespaldo", resourceCulture);
            }
        }
        
        public static string ErrorNoSePudoAccederArchivo {
            get {
                return ResourceManager.GetString("ErrorNoSePudoAccederArchivo", resourceCulture);
            }
        }
        
        public static string ErrorNoSePuedeConectar {
            get {
                return ResourceManager.GetString("ErrorNoSePuedeConectar", resourceCulture);
            }
        }
        
        public static string ErrorNoTieneLicencia {
            get {
                return ResourceManager.GetString("ErrorNoTieneLicencia", resourceCulture);
            }
        }
        
        public static string ErrorParametros {
            get {
                return ResourceManager.GetString("ErrorParametros", resourceCulture);
            }
        }
        
        public static string ErrorRespaldoArchivo {
            get {
                return ResourceManager.GetString("ErrorRespaldoArchivo", resourceCulture);
            }
        }
        
        public static string ErrorUsuarioSinPermisos {
            get {
                return ResourceManager.GetString("ErrorUsuarioSinPermisos", resourceCulture);
            }
        }
        
        public static string ExitoSalvar {
            get {
                return ResourceManager.GetString("ExitoSalvar", resourceCulture);
            }
        }
        
        public static string FtpConnectionOpenException {
            get {
                return ResourceManager.GetString("FtpConnectionOpenException", resourceCulture);
            }
        }
        
        public static string FtpLoginException {
            get {
                return ResourceManager.GetString("FtpLoginException", resourceCulture);
            }
        }
        
        public static string NoExistenArchivosPorRespaldar {
            get {
                return ResourceManager.GetString("NoExistenArchivosPorRespaldar", resourceCulture);
            }
        }
        
        public static string OperacionSuspendida {
            get {
                return ResourceManager.GetString("OperacionSuspendida", resourceCulture);
            }
        }
        
        public static string ProcesoIniciado {
            get {
                return ResourceManager.GetString("ProcesoIniciado", resourceCulture);
            }
        }
        
        public static string RespaldandoArchivo {
            get {
                return ResourceManager.GetString("RespaldandoArchivo", resourceCulture);
            }
        }
        
        public static string RespaldoFinalizado {
            get {
                return ResourceManager.GetString("RespaldoFinalizado", resourceCulture);
            }
        }
        
        public static string RevisionFinalizada {
            get {
                return ResourceManager.GetString("RevisionFinalizada", resourceCulture);
            }
        }
        
        public static string SeActualizaron {
            get {
                return ResourceManager.GetString("SeActualizaron", resourceCulture);
            }
        }
        
        public static string SeAdicionaron {
            get {
                return ResourceManager.GetString("SeAdicionaron", resourceCulture);
            }
        }
        
        public static string SeEliminaron {
            get {
                return ResourceManager.GetString("SeEliminaron", resourceCulture);
            }
        }
        
        public static string SeEncontraron {
            get {
                return ResourceManager.GetString("SeEncontraron", resourceCulture);
            }
        }
        
        public static string SuredBackup {
            get {
                return ResourceManager.GetString("SuredBackup", resourceCulture);
            }
        }
        
        public static string UserLoggedIn {
            get {
                return ResourceManager.GetString("UserLoggedIn", resourceCulture);
            }
        }
        
        public static string UserNameOkayButNeedPassword {
            get {
                return ResourceManager.GetString("UserNameOkayButNeedPassword", resourceCulture);
            }
        }
        
        public static string UsoVersionDemo {
            get {
                return ResourceManager.GetString("UsoVersionDemo", resourceCulture);
            }
        }
    }
}
