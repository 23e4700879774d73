/*
 * Keeps FTP connection settings, tests them against a server and persists them in the first
 * configuracion row. The numeric codes for security protocol, transfer mode, transfer type and
 * checksum are stored as shorts. Four private mapping methods, shared by PruebaConexion and
 * GetConexionFTP, turn these codes into Starksoft.Net.Ftp enum values. PruebaConexion takes its
 * settings as arguments and opens and closes a real session, while GetConexionFTP builds an
 * unopened FtpClient from the stored row. GuardaConfiguracion writes the instance properties, and
 * EstablecePorDefecto fills null columns in place.
 */
using System;
using System.Linq;
using System.Text;
using Respaldo.Datos;

// emsamblies para el FTP
using Starksoft.Net.Ftp;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.IO;


namespace Respaldo
{
    public class ServidorFTP
    {
        private string usuario;
        private string password;
        private string servidor;
        private string puerto;
        /// <summary>
        /// These four shorts hold raw codes for the Get* mapping methods; a code outside a method's
        /// cases falls back to that method's default.
        /// </summary>
        private short _tipoTransferencia;
        private short _modoTransferencia;
        private short _protocoloSeguridad;
        private short _chequeoIntegridad;
        private bool _habilitarCompresion;
        private bool aceptaConexionSegura;

        public ServidorFTP()
        {
            SeleccionaIdioma();
        }
        /// <summary>
        /// Sets both CurrentCulture and CurrentUICulture of the calling thread, not only of this
        /// object, so the change stays in effect for other code running on that thread.
        /// </summary>
        private void SeleccionaIdioma()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = Recursos.Traduccion.IdiomaActual.Idioma;
            System.Threading.Thread.CurrentThread.CurrentUICulture = Recursos.Traduccion.IdiomaActual.Idioma;
        }

        public string Usuario
        {
            get { return usuario; }
            set { usuario = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public string Servidor
        {
            get { return servidor; }
            set { servidor = value; }
        }

        /// <summary>
        /// Kept as text. GuardaConfiguracion parses it to a short, while PruebaConexion takes its
        /// port as a separate short argument.
        /// </summary>
        public string Puerto
        {
            get { return puerto; }
            set { puerto = value; }
        }

        public short TipoTransferencia
        {
            get { return _tipoTransferencia; }
            set { _tipoTransferencia = value; }
        }

        public short ModoTransferencia
        {
            get { return _modoTransferencia; }
            set { _modoTransferencia = value; }
        }

        public short ProtocoloSeguridad
        {
            get { return _protocoloSeguridad; }
            set { _protocoloSeguridad = value; }
        }

        public short ChequeoIntegridad
        {
            get { return _chequeoIntegridad; }
            set { _chequeoIntegridad = value; }
        }

        public bool HabilitarCompresion
        {
            get { return _habilitarCompresion; }
            set { _habilitarCompresion = value; }
        }

        public bool AceptaConexionSegura 
        {
            get { return aceptaConexionSegura; }
            set { aceptaConexionSegura = value; }
        }

        /// <summary>
        /// Handler for the client's ValidateServerCertificate event, attached in PruebaConexion.
        /// </summary>
        private void ftp_ValidateServerCertificate(object sender, ValidateServerCertificateEventArgs e)
        {
            // Get the server certificate.
            X509Certificate2 certificate = e.Certificate;

            // Get the chain that is used for the validation of the server certificate.
            X509Chain chain = e.Chain;

            // Get the policy errors on the certificate.
            SslPolicyErrors sslPolicyErrors = e.PolicyErrors;

            // set the IsValid flag if the certificate checked out
            e.IsCertificateValid = (sslPolicyErrors == SslPolicyErrors.None);
        }
        /// <summary>
        /// Has the shape of System.Net.Security.RemoteCertificateValidationCallback and returns
        /// true only for SslPolicyErrors.None.
        /// </summary>
        public static bool RemoteCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None;
        }
        /// <summary>
        /// Instance form of the same test as the static callback above.
        /// </summary>
        private bool IgnorarCertificado (object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }
        /// <summary>
        /// Tests settings entered by the user without reading or writing the database: it
        /// configures a fresh FtpClient from the arguments and calls Open. It returns true only if
        /// Open completes. Every failure returns false, with mensajeError set either to a
        /// translated message or to the exception text.
        /// </summary>
        public bool PruebaConexion(string Servidor, string Usuario, string Password, short Puerto, short ProtocoloSeguridad, short ModoTransferencia, short TipoTransferencia, short ChequeoIntegridad, bool HabilitarCompresion, out string mensajeError)
        {
            
            FtpClient ftp = new FtpClient ();
            // Certificate checks during Open go through ftp_ValidateServerCertificate, which
            // rejects a certificate with any policy error.
            ftp.ValidateServerCertificate += new EventHandler<ValidateServerCertificateEventArgs>(this.ftp_ValidateServerCertificate);
            ftp.TcpTimeout = 100000;
            RemoteCertificateValidationCallback call_back = new RemoteCertificateValidationCallback(this.IgnorarCertificado);
            // Set before the try so the out parameter has a value on every path; on success it
            // stays empty.
            mensajeError = "";
         
            try
            {

                ftp.Host = Servidor;
                ftp.Port = Puerto;
                // The codes go through the same mapping helpers as in GetConexionFTP, so equal
                // codes give equal client settings in both.
                ftp.SecurityProtocol = GetProtocoloSeguridad(ProtocoloSeguridad);
                ftp.DataTransferMode = GetModoTransferencia(ModoTransferencia);
                ftp.FileTransferType = GetTipoTransferencia(TipoTransferencia);
                ftp.AutoChecksumValidation = GetChequeoIntegridad(ChequeoIntegridad);
                ftp.IsCompressionEnabled = HabilitarCompresion;
                ftp.Open(Usuario, Password);
            }
            catch (FtpAuthenticationException)
            {
                mensajeError = Recursos.Traduccion.MensajesPrincipales.ErrorUsuarioSinPermisos;
                return false;
            }
            catch (FtpException ex)
            {
                // The match includes the leading space. A failure with this text gets
                // ErrorConexionSeguraNoConfigurada; any other FtpException text is passed on as it
                // is.
                if (ex.Message.Contains(" SSL/TLS authentication not allowed"))
                {
                    mensajeError = Recursos.Traduccion.MensajesPrincipales.ErrorConexionSeguraNoConfigurada;
                    return false;
                }
                mensajeError = ex.Message;
                return false;
            }
            catch (IOException)
            {
                // Socket-level I/O failures get the translated ErrorSocket text instead of the raw
                // exception message.
                mensajeError = Recursos.Traduccion.RespaldoUserControl.ErrorSocket;
                return false;
            }
            catch (Exception ex)
            {
                mensajeError = ex.Message;
                return false;
            }
            finally
            {
                // Close is called only on a connected client, so a failed Open skips it. After a
                // successful Open, the test session is closed before true is returned.
                if (ftp.IsConnected)
                    ftp.Close();
            }

            return true;
            
        }


        /// <summary>
        /// Code 0 gives active mode and 1 gives passive; any other code also gives active.
        /// </summary>
        private static TransferMode GetModoTransferencia(short tipo)
        {
            TransferMode modoTransferencia = TransferMode.Active;
            switch (tipo)
            {
                case 0:
                    modoTransferencia = TransferMode.Active;
                    break;
                case 1:
                    modoTransferencia = TransferMode.Passive;
                    break;
            }
            return modoTransferencia;
        }

        /// <summary>
        /// The codes follow the list Ninguno (0), Ascii (1), Binario (2); 0 and any other code give
        /// binary.
        /// </summary>
        private static TransferType GetTipoTransferencia(short tipo)
        {
            TransferType  tipoTransferencia = TransferType.Binary;
            switch(tipo)
            {
                case 0:
                    tipoTransferencia = TransferType.Binary;
                    break;
                case 1:
                    tipoTransferencia = TransferType.Ascii;
                    break;
                case 2:
                    tipoTransferencia = TransferType.Binary;
                    break;
            }
            return tipoTransferencia;
        }

        /// <summary>
        /// 0 gives None, 1 Ssl2Explicit, 2 Ssl3Explicit and 3 Tls1Explicit; any other code gives
        /// None.
        /// </summary>
        private static FtpSecurityProtocol GetProtocoloSeguridad(short tipo)
        {
            FtpSecurityProtocol protocoloSeguridad = FtpSecurityProtocol.None;
            switch (tipo)
            {
                case 0:
                    protocoloSeguridad = FtpSecurityProtocol.None;
                    break;
                case 1:
                    protocoloSeguridad = FtpSecurityProtocol.Ssl2Explicit;
                    break;
                case 2:
                    protocoloSeguridad = FtpSecurityProtocol.Ssl3Explicit;
                    break;
                case 3:
                    protocoloSeguridad = FtpSecurityProtocol.Tls1Explicit;
                    break;

            }
            return protocoloSeguridad;
        }

        /// <summary>
        /// Sets which checksum the client validates automatically: 0 gives None, 1 Crc32, 2 Md5 and
        /// 3 Sha1; any other code gives None.
        /// </summary>
        private static HashingFunction GetChequeoIntegridad(short tipo)
        {
            HashingFunction  funcionHash = HashingFunction.None;
            switch(tipo)
            {
                case 0:
                    funcionHash = HashingFunction.None;
                    break;
                case 1:
                    funcionHash = HashingFunction.Crc32;
                    break;
                case 2:
                    funcionHash = HashingFunction.Md5;
                    break;
                case 3:
                    funcionHash = HashingFunction.Sha1;
                    break;
            }
            return funcionHash;
        }

        /// <summary>
        /// Builds a client from the stored row without connecting. Host, port and the four coded
        /// options come from the row, with a null code read as 0 and a null port as 21. The Usuario
        /// and Password columns are not copied to the client. It throws ArgumentException with a
        /// translated message when no row exists.
        /// </summary>
        public FtpClient GetConexionFTP()
        {
            FtpClient ftp = new FtpClient();
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                configuracion configuracion = db.configuracion.FirstOrDefault();
                if (configuracion == null)
                {
                    throw new ArgumentException(Recursos.Traduccion.RespaldoUserControl.ErrorNoTieneConfiguracion);
                }

                ftp.Host = configuracion.Servidor;
                ftp.Port = (int)(configuracion.Puerto != null ? configuracion.Puerto : (short)21);
                ftp.SecurityProtocol = GetProtocoloSeguridad((configuracion.ProtocoloSeguridad != null ? configuracion.ProtocoloSeguridad : (short)0).Value);
                ftp.DataTransferMode = GetModoTransferencia((configuracion.ModoTransferencia != null ? configuracion.ModoTransferencia : (short)0).Value);
                // A null type code becomes 0, which maps to binary, the same as code 2.
                ftp.FileTransferType = GetTipoTransferencia((configuracion.TipoTransferencia != null ? configuracion.TipoTransferencia : (short)0).Value);
                ftp.AutoChecksumValidation = GetChequeoIntegridad((configuracion.CheckeoIntegridad != null ? configuracion.CheckeoIntegridad : (short)0).Value);
                ftp.IsCompressionEnabled = (configuracion.HabilitarCompresion != null ? configuracion.HabilitarCompresion : false).Value;

                return ftp;
            }
        }

        /// <summary>
        /// Inserts or updates the FTP properties in the single configuracion row. The notification,
        /// language and schedule columns of an existing row are not assigned and keep their values.
        /// </summary>
        public void GuardaConfiguracion()
        {
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            { 
                // ahroa revisamos si existe alguna configuracion
                configuracion configuracion;
                if (db.configuracion.Count() < 1) // pues cREAMOS LA configuracion
                {
                     configuracion = new configuracion();
                     configuracion.ConfiguracionID = 1;
                     configuracion.Servidor = Servidor;
                     configuracion.Usuario = Usuario;
                     configuracion.Password = Password;
                     // An empty string stores port 21, and "2121" stores 2121. Text that is not a
                     // number, a value above 32767, or a null Puerto makes short.Parse throw
                     // before SaveChanges, so nothing is saved.
                     configuracion.Puerto = short.Parse(Puerto == "" ? "21" : Puerto);
                     configuracion.ModoTransferencia = this.ModoTransferencia;
                     configuracion.TipoTransferencia = this.TipoTransferencia;
                     configuracion.HabilitarCompresion = HabilitarCompresion;
                     configuracion.CheckeoIntegridad = this.ChequeoIntegridad;
                     configuracion.ProtocoloSeguridad = this.ProtocoloSeguridad;

                     db.configuracion.AddObject(configuracion);
                }
                else // modificamos
                {
                    configuracion = db.configuracion.FirstOrDefault();
                    // As in AvisoCliente, both branches here store the property values, so the
                    // first save keeps what the user entered.
                    configuracion.ConfiguracionID = 1;
                    configuracion.Servidor = Servidor;
                    configuracion.Usuario = Usuario;
                    configuracion.Password = Password;
                    configuracion.Puerto = short.Parse(Puerto == "" ? "21" : Puerto);
                    configuracion.ModoTransferencia = this.ModoTransferencia;
                    configuracion.TipoTransferencia = this.TipoTransferencia;
                    configuracion.HabilitarCompresion = HabilitarCompresion;
                    configuracion.CheckeoIntegridad = this.ChequeoIntegridad;
                    configuracion.ProtocoloSeguridad = this.ProtocoloSeguridad;
                }
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Fills null FTP columns with defaults: passive mode (1), binary type (2), no
        /// compression, no checksum and no security. It expects a row to exist already.
        /// </summary>
        public static void EstablecePorDefecto()
        {
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                // On an empty table FirstOrDefault gives null, and the assignment below throws
                // NullReferenceException before anything is saved.
                configuracion configuracion = db.configuracion.FirstOrDefault();
                configuracion.ConfiguracionID = 1;
                // Only null columns are filled; values already stored are kept.
                if ((configuracion.ModoTransferencia == null))
                    configuracion.ModoTransferencia = 1;
                if ((configuracion.TipoTransferencia == null))
                    configuracion.TipoTransferencia = 2;
                if ((configuracion.HabilitarCompresion == null))
                    configuracion.HabilitarCompresion = false;
                if ((configuracion.CheckeoIntegridad == null))
                    configuracion.CheckeoIntegridad = 0;
                if ((configuracion.ProtocoloSeguridad == null))
                    configuracion.ProtocoloSeguridad = 0;
                // los de la configuracion

                if (!(configuracion.Tiempo == null || configuracion.Tiempo == 180))
                {
                    // Reached only when Tiempo is neither null nor 180. Its value moves into the
                    // custom schedule: the frequency, repeat and custom flags are turned on, the
                    // start is set to the current local time, and day and hour become 0.
                    configuracion.HabilitarFrecuencia = true;
                    configuracion.Repite = true;
                    configuracion.Personalizado = true;
                    configuracion.InicioRespaldo = DateTime.Now;
                    configuracion.Dia = 0;
                    configuracion.Hora = 0;
                    // Minuto takes Tiempo capped at 60: Tiempo 45 gives Minuto 45, and Tiempo 90
                    // gives Minuto 60.
                    configuracion.Minuto = (configuracion.Tiempo > 60 ? (60) : (configuracion.Tiempo));
                    // Clearing Tiempo makes later calls skip this block, so the conversion runs
                    // only once per stored value.
                    configuracion.Tiempo = null;
                }
                // One SaveChanges writes both the filled defaults and any schedule conversion.
                db.SaveChanges();
            }
        }
    }
}
