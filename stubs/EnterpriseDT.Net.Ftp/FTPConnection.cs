// Stand-in for the FTPConnection class of the edtFTPnet FTP library (EnterpriseDT.Net.Ftp): the
// members the backup engine calls. The FTP work is done by FluentFTP. A refusal by the server is an
// FTPException with its reply text, refused credentials an FTPAuthenticationException; a network
// failure surfaces as its own SocketException or IOException.
using System;
using System.IO;
using System.Net;
using FluentFTP;

namespace EnterpriseDT.Net.Ftp
{
    public class FTPConnection : IDisposable
    {
        private FluentFTP.FtpClient cliente;
        private bool reanudar;

        public FTPConnection()
        {
            ServerPort = 21;
            Timeout = 120000;
        }

        public FTPConnectMode ConnectMode { get; set; }
        public FTPTransferType TransferType { get; set; }
        /// <summary>Kept for the caller; this stand-in raises no transfer events.</summary>
        public long TransferNotifyInterval { get; set; }
        /// <summary>Kept for the caller; a failed upload always leaves the partial remote file,
        /// so that ResumeTransfer can complete it.</summary>
        public bool DeleteOnFailure { get; set; }
        public FileTransferProtocol Protocol { get; set; }
        /// <summary>Connect and read timeout in milliseconds.</summary>
        public int Timeout { get; set; }
        /// <summary>Kept for the caller; this stand-in raises no events.</summary>
        public bool EventsEnabled { get; set; }
        public int ServerPort { get; set; }
        public string ServerAddress { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }

        public string ServerDirectory
        {
            get { return Ejecuta(() => Conexion().GetWorkingDirectory()); }
        }

        /// <summary>Connects to ServerAddress:ServerPort and logs in.</summary>
        public void Connect()
        {
            Close();
            FtpConfig config = new FtpConfig();
            config.ConnectTimeout = Timeout;
            config.ReadTimeout = Timeout;
            config.DataConnectionConnectTimeout = Timeout;
            config.DataConnectionReadTimeout = Timeout;
            config.DataConnectionType = ConnectMode == FTPConnectMode.PASV ? FtpDataConnectionType.AutoPassive : FtpDataConnectionType.AutoActive;
            config.UploadDataType = TransferType == FTPTransferType.ASCII ? FtpDataType.ASCII : FtpDataType.Binary;
            cliente = new FluentFTP.FtpClient(ServerAddress, new NetworkCredential(UserName, Password), ServerPort, config, null);
            try
            {
                Ejecuta(() => { cliente.Connect(); return true; });
            }
            catch (TimeoutException)
            {
                // FluentFTP reports a refused connection as a TimeoutException too.
                Close();
                throw new System.Net.Sockets.SocketException((int)System.Net.Sockets.SocketError.TimedOut);
            }
            catch (Exception)
            {
                Close();
                throw;
            }
        }

        /// <summary>The next UploadFile appends to the remote file from its current size instead
        /// of replacing it.</summary>
        public void ResumeTransfer()
        {
            reanudar = true;
        }

        public bool DirectoryExists(string path)
        {
            return Ejecuta(() => Conexion().DirectoryExists(path));
        }

        /// <summary>Creates the folder, with any missing parent.</summary>
        public void CreateDirectory(string path)
        {
            Ejecuta(() => Conexion().CreateDirectory(path, true));
        }

        /// <summary>Uploads a local file; one that cannot be read throws its own IOException.</summary>
        public void UploadFile(string localPath, string remotePath)
        {
            FtpRemoteExists modo = reanudar ? FtpRemoteExists.Resume : FtpRemoteExists.Overwrite;
            reanudar = false;
            Conexion();
            using (FileStream local = new FileStream(localPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                if (Ejecuta(() => cliente.UploadStream(local, remotePath, modo, false, null)) != FtpStatus.Success)
                    throw new FTPException("Unable to send file " + localPath + ". " + cliente.LastReply.Code + " " + cliente.LastReply.Message, null);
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

        public void Dispose()
        {
            Close();
        }

        private FluentFTP.FtpClient Conexion()
        {
            if (cliente == null)
                throw new FTPException("The connection is not open.", null);
            return cliente;
        }

        /// <summary>Runs a FluentFTP call and maps its failures: the server's refusals to this
        /// library's exceptions, network failures to the exception FluentFTP wrapped.</summary>
        private static T Ejecuta<T>(Func<T> accion)
        {
            try
            {
                return accion();
            }
            catch (ArgumentException)
            {
                // A missing server address or user is the caller's (ArgumentNullException).
                throw;
            }
            catch (Exception ex)
            {
                Exception causa = ex;
                while ((causa is FluentFTP.Exceptions.FtpException || causa is AggregateException) &&
                    !(causa is FluentFTP.Exceptions.FtpCommandException) && causa.InnerException != null)
                    causa = causa.InnerException;
                FluentFTP.Exceptions.FtpCommandException respuesta = causa as FluentFTP.Exceptions.FtpCommandException;
                if (respuesta != null)
                {
                    // The reply as the server sent it ("550 No such file or directory.").
                    string texto = respuesta.Message;
                    int inicio = texto.IndexOf(" Message: ");
                    if (texto.StartsWith("Code: ") && inicio >= 0)
                        texto = texto.Substring(inicio + " Message: ".Length);
                    texto = respuesta.CompletionCode + " " + texto;
                    if (causa is FluentFTP.Exceptions.FtpAuthenticationException)
                        throw new FTPAuthenticationException(texto, ex);
                    throw new FTPException(texto, ex);
                }
                if (causa is System.Net.Sockets.SocketException || causa is IOException || causa is TimeoutException)
                    throw causa;
                throw new FTPException(causa.Message, ex);
            }
        }
    }
}
