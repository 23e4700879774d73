// Stand-in for the FtpClient class of the Starksoft FTP client library (Starksoft.Net.Ftp): the
// members the backup engine calls. The FTP work is done by FluentFTP; its failures are turned into
// the exceptions of this library, carrying the server's reply text, which the callers match.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using FluentFTP;

namespace Starksoft.Net.Ftp
{
    public class FtpClient : IDisposable
    {
        private FluentFTP.FtpClient cliente;

        public FtpClient()
        {
            Port = 21;
            TcpTimeout = 20000;
        }

        public event EventHandler<ValidateServerCertificateEventArgs> ValidateServerCertificate;
        public event EventHandler<TransferProgressEventArgs> TransferProgress;
        public event EventHandler<TransferCompleteEventArgs> TransferComplete;
        public event EventHandler<FtpResponseEventArgs> ServerResponse;

        public string Host { get; set; }
        public int Port { get; set; }
        public FtpSecurityProtocol SecurityProtocol { get; set; }
        public TransferMode DataTransferMode { get; set; }
        public TransferType FileTransferType { get; set; }
        public HashingFunction AutoChecksumValidation { get; set; }
        /// <summary>Kept for the caller; FluentFTP has no compressed transfer mode (MODE Z), so
        /// transfers are never compressed.</summary>
        public bool IsCompressionEnabled { get; set; }
        /// <summary>Upload limit in kilobytes a second; 0 is unlimited.</summary>
        public int MaxUploadSpeed { get; set; }
        /// <summary>Connect and read timeout in milliseconds.</summary>
        public int TcpTimeout { get; set; }

        public bool IsConnected
        {
            get { return cliente != null && cliente.IsConnected; }
        }

        /// <summary>Connects to Host:Port and logs in. A connection that cannot be made throws
        /// FtpConnectionOpenException, refused credentials FtpLoginException.</summary>
        public void Open(string user, string password)
        {
            Close();
            FtpConfig config = new FtpConfig();
            config.ConnectTimeout = TcpTimeout;
            config.ReadTimeout = TcpTimeout;
            config.DataConnectionConnectTimeout = TcpTimeout;
            config.DataConnectionReadTimeout = TcpTimeout;
            config.EncryptionMode = SecurityProtocol == FtpSecurityProtocol.None ? FtpEncryptionMode.None : FtpEncryptionMode.Explicit;
            config.DataConnectionType = DataTransferMode == TransferMode.Passive ? FtpDataConnectionType.AutoPassive : FtpDataConnectionType.AutoActive;
            config.UploadDataType = FileTransferType == TransferType.Ascii ? FtpDataType.ASCII : FtpDataType.Binary;
            config.UploadRateLimit = (uint)Math.Max(0, MaxUploadSpeed);

            cliente = new FluentFTP.FtpClient(Host, new NetworkCredential(user, password), Port, config, null);
            cliente.LegacyLogger = Registra;
            cliente.ValidateCertificate += ValidaCertificado;
            try
            {
                cliente.Connect();
            }
            catch (Exception ex)
            {
                Exception causa = Causa(ex);
                FluentFTP.Exceptions.FtpCommandException respuesta = causa as FluentFTP.Exceptions.FtpCommandException;
                FtpReply ultima = cliente.LastReply;
                Close();
                // A missing host or user is the caller's (ArgumentNullException).
                if (ex is ArgumentException)
                    throw;
                if (causa is ThreadAbortException)
                    throw causa;
                if (causa is FluentFTP.Exceptions.FtpAuthenticationException)
                    throw new FtpLoginException("Unable to log into FTP destination with supplied username and password. " + Texto(respuesta), ex);
                if (respuesta != null)
                    throw new FtpException("The server refused the connection. " + Texto(respuesta), ex);
                // FluentFTP reports a refused connection as a TimeoutException too.
                if (causa is SocketException || causa is IOException || causa is TimeoutException)
                    throw new FtpConnectionOpenException("Unable to connect to " + Host + ":" + Port + "." +
                        (causa is TimeoutException ? "" : " " + causa.Message), ex);
                // A refused security negotiation: the server's reply follows FluentFTP's message.
                throw new FtpException(causa.Message + (string.IsNullOrEmpty(ultima.Code) || ultima.Success ? "" : " " + Texto(ultima)), ex);
            }
        }

        public void Close()
        {
            if (cliente == null)
                return;
            try
            {
                if (cliente.IsConnected)
                    cliente.Disconnect();
            }
            catch (Exception)
            {
            }
            cliente.Dispose();
            cliente = null;
        }

        /// <summary>True when the path names a file or a folder on the server.</summary>
        public bool Exists(string path)
        {
            return Ejecuta(() => Conexion().FileExists(path) || cliente.DirectoryExists(path), "Unable to check " + path + ". ");
        }

        public void MakeDirectory(string path)
        {
            string contexto = "There was an error creating the directory " + path + ". ";
            if (!Ejecuta(() => Conexion().CreateDirectory(path, false), contexto))
                throw new FtpException(contexto + Texto(cliente.LastReply), null);
        }

        /// <summary>Uploads a local file. Resume appends the part of the file beyond the remote
        /// file's size; Create replaces the remote file. A local file that cannot be read throws
        /// its own IOException.</summary>
        public void PutFile(string localPath, string remotePath, FileAction action)
        {
            Conexion();
            using (FileStream local = new FileStream(localPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                long ultimo = 0;
                Action<FtpProgress> progreso = p =>
                {
                    long enviados = p.TransferredBytes;
                    if (enviados > ultimo && TransferProgress != null)
                        TransferProgress(this, new TransferProgressEventArgs((int)(enviados - ultimo)));
                    ultimo = Math.Max(ultimo, enviados);
                };
                string contexto = "Unable to send file " + localPath + " to " + remotePath + ". ";
                FtpStatus estado = Ejecuta(() =>
                {
                    FtpStatus subida = cliente.UploadStream(local, remotePath,
                        action == FileAction.Resume ? FtpRemoteExists.Resume : FtpRemoteExists.Overwrite, false, progreso);
                    // A resumed file that is already complete on the server has been sent.
                    if (subida == FtpStatus.Skipped && action == FileAction.Resume)
                        subida = FtpStatus.Success;
                    if (subida == FtpStatus.Success && AutoChecksumValidation != HashingFunction.None)
                        VerificaChecksum(localPath, remotePath);
                    return subida;
                }, contexto);
                if (estado != FtpStatus.Success)
                    throw new FtpDataTransferException(contexto + Texto(cliente.LastReply), null);
            }
            if (TransferComplete != null)
                TransferComplete(this, new TransferCompleteEventArgs());
        }

        /// <summary>The names of the files and folders in a server folder.</summary>
        public string[] GetNameList(string path)
        {
            return Ejecuta(() => Conexion().GetNameListing(path), "Unable to list " + path + ". ");
        }

        /// <summary>Downloads a server file, replacing the local file.</summary>
        public void GetFile(string remotePath, string localPath)
        {
            string contexto = "Unable to get file " + remotePath + ". ";
            if (Ejecuta(() => Conexion().DownloadFile(localPath, remotePath, FtpLocalExists.Overwrite), contexto) != FtpStatus.Success)
                throw new FtpDataTransferException(contexto + Texto(cliente.LastReply), null);
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>Compares the remote file's checksum with the local one, where the server can
        /// compute one.</summary>
        private void VerificaChecksum(string localPath, string remotePath)
        {
            FtpHashAlgorithm algoritmo = AutoChecksumValidation == HashingFunction.Crc32 ? FtpHashAlgorithm.CRC
                : AutoChecksumValidation == HashingFunction.Md5 ? FtpHashAlgorithm.MD5 : FtpHashAlgorithm.SHA1;
            if ((cliente.HashAlgorithms & algoritmo) == 0)
                return;
            FtpHash hash = cliente.GetChecksum(remotePath, algoritmo);
            if (hash.IsValid && !hash.Verify(localPath))
                throw new FtpDataTransferException("The checksum of " + remotePath + " does not match the local file.", null);
        }

        private FluentFTP.FtpClient Conexion()
        {
            if (cliente == null)
                throw new FtpException("The connection is not open.", null);
            return cliente;
        }

        private void ValidaCertificado(FluentFTP.Client.BaseClient.BaseFtpClient control, FtpSslValidationEventArgs e)
        {
            X509Certificate2 certificado = e.Certificate as X509Certificate2 ?? new X509Certificate2(e.Certificate);
            ValidateServerCertificateEventArgs args = new ValidateServerCertificateEventArgs(certificado, e.Chain, e.PolicyErrors);
            if (ValidateServerCertificate != null)
                ValidateServerCertificate(this, args);
            e.Accept = args.IsCertificateValid;
        }

        /// <summary>Raises ServerResponse for each reply line FluentFTP logs ("Response: 230 ...").</summary>
        private void Registra(FtpTraceLevel nivel, string linea)
        {
            const string prefijo = "Response: ";
            int codigo;
            if (ServerResponse != null && linea.StartsWith(prefijo) && linea.Length >= prefijo.Length + 3 &&
                int.TryParse(linea.Substring(prefijo.Length, 3), out codigo))
                ServerResponse(this, new FtpResponseEventArgs(new FtpResponse((FtpResponseCode)codigo)));
        }

        /// <summary>Runs a FluentFTP call; this library's own exceptions pass as they are, a thread
        /// abort (which FluentFTP may wrap) closes the connection and passes as it is, any other
        /// failure is mapped by Traduce with the given context.</summary>
        private T Ejecuta<T>(Func<T> accion, string contexto)
        {
            try
            {
                return accion();
            }
            catch (FtpException)
            {
                throw;
            }
            catch (Exception ex)
            {
                ThreadAbortException aborto = Causa(ex) as ThreadAbortException;
                if (aborto == null)
                    throw Traduce(ex, contexto);
                Close();
                throw aborto;
            }
        }

        /// <summary>Maps a FluentFTP failure: a reply the server gives to a command it does not
        /// understand (5xx syntax codes) or a broken data connection is a data transfer failure;
        /// any other refusal is an FtpException with the reply text.</summary>
        private static FtpException Traduce(Exception ex, string contexto)
        {
            Exception causa = Causa(ex);
            FluentFTP.Exceptions.FtpCommandException respuesta = causa as FluentFTP.Exceptions.FtpCommandException;
            if (respuesta != null)
            {
                string codigo = respuesta.CompletionCode ?? "";
                if (codigo == "500" || codigo == "501" || codigo == "502" || codigo == "504")
                    return new FtpDataTransferException(contexto + Texto(respuesta), ex);
                return new FtpException(contexto + Texto(respuesta), ex);
            }
            if (causa is SocketException || causa is IOException || causa is TimeoutException)
                return new FtpDataTransferException(contexto + causa.Message, ex);
            return new FtpException(contexto + causa.Message, ex);
        }

        /// <summary>The innermost exception that FluentFTP wrapped.</summary>
        private static Exception Causa(Exception ex)
        {
            while ((ex is FluentFTP.Exceptions.FtpException || ex is AggregateException) &&
                !(ex is FluentFTP.Exceptions.FtpCommandException) && ex.InnerException != null)
                ex = ex.InnerException;
            return ex;
        }

        /// <summary>The reply as the server sent it ("550 No such file or directory.").</summary>
        private static string Texto(FluentFTP.Exceptions.FtpCommandException respuesta)
        {
            if (respuesta == null)
                return "";
            string texto = respuesta.Message;
            int inicio = texto.IndexOf(" Message: ");
            if (texto.StartsWith("Code: ") && inicio >= 0)
                texto = texto.Substring(inicio + " Message: ".Length);
            return respuesta.CompletionCode + " " + texto;
        }

        private static string Texto(FtpReply respuesta)
        {
            return respuesta.Code + " " + respuesta.Message;
        }
    }
}
