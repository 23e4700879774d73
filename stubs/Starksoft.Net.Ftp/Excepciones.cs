// Stand-in for the exceptions of the Starksoft FTP client library (Starksoft.Net.Ftp). None derives
// from IOException, SocketException or ArgumentException: the callers catch those first.
using System;

namespace Starksoft.Net.Ftp
{
    /// <summary>An FTP failure; a refusal by the server carries its reply ("550 ...") in the message.</summary>
    public class FtpException : Exception
    {
        public FtpException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>The connection to the server could not be opened.</summary>
    public class FtpConnectionOpenException : FtpException
    {
        public FtpConnectionOpenException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>The server refused the login.</summary>
    public class FtpAuthenticationException : FtpException
    {
        public FtpAuthenticationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>The server refused the user name or the password.</summary>
    public class FtpLoginException : FtpAuthenticationException
    {
        public FtpLoginException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>A transfer failed on the data connection, or the server did not understand a
    /// transfer command.</summary>
    public class FtpDataTransferException : FtpException
    {
        public FtpDataTransferException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
