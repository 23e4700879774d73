// Stand-in for the event argument classes of the Starksoft FTP client library (Starksoft.Net.Ftp).
using System;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace Starksoft.Net.Ftp
{
    /// <summary>The server's certificate; the handler decides whether it is accepted.</summary>
    public class ValidateServerCertificateEventArgs : EventArgs
    {
        internal ValidateServerCertificateEventArgs(X509Certificate2 certificate, X509Chain chain, SslPolicyErrors policyErrors)
        {
            Certificate = certificate;
            Chain = chain;
            PolicyErrors = policyErrors;
            IsCertificateValid = policyErrors == SslPolicyErrors.None;
        }

        public X509Certificate2 Certificate { get; private set; }
        public X509Chain Chain { get; private set; }
        public SslPolicyErrors PolicyErrors { get; private set; }
        public bool IsCertificateValid { get; set; }
    }

    /// <summary>Bytes sent since the previous report of the same upload.</summary>
    public class TransferProgressEventArgs : EventArgs
    {
        internal TransferProgressEventArgs(int bytesTransferred)
        {
            BytesTransferred = bytesTransferred;
        }

        public int BytesTransferred { get; private set; }
    }

    /// <summary>Raised when an upload has finished.</summary>
    public class TransferCompleteEventArgs : EventArgs
    {
    }

    /// <summary>One reply line of the server.</summary>
    public class FtpResponse
    {
        internal FtpResponse(FtpResponseCode code)
        {
            Code = code;
        }

        public FtpResponseCode Code { get; private set; }
    }

    /// <summary>Raised for each reply the server sends on the control connection.</summary>
    public class FtpResponseEventArgs : EventArgs
    {
        internal FtpResponseEventArgs(FtpResponse response)
        {
            Response = response;
        }

        public FtpResponse Response { get; private set; }
    }
}
