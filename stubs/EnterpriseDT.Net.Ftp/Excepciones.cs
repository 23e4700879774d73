// Stand-in for the exceptions of the edtFTPnet FTP library (EnterpriseDT.Net.Ftp). Neither derives
// from IOException, SocketException or ArgumentException: the callers catch those first.
using System;

namespace EnterpriseDT.Net.Ftp
{
    /// <summary>A refusal by the server; the message carries its reply ("550 ...").</summary>
    public class FTPException : Exception
    {
        public FTPException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>The server refused the user name or the password.</summary>
    public class FTPAuthenticationException : FTPException
    {
        public FTPAuthenticationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
