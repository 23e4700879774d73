// Stand-in for the enumerations of the Starksoft FTP client library (Starksoft.Net.Ftp):
// only the values the backup engine uses.
namespace Starksoft.Net.Ftp
{
    /// <summary>What PutFile does with the remote file.</summary>
    public enum FileAction
    {
        /// <summary>Creates the remote file, replacing one that exists.</summary>
        Create,
        /// <summary>Appends to the remote file from its current size (a new file when none exists).</summary>
        Resume
    }

    /// <summary>Who opens the data connection.</summary>
    public enum TransferMode
    {
        Active,
        Passive
    }

    /// <summary>Data type of the transfers; Unknown leaves the binary default.</summary>
    public enum TransferType
    {
        Binary,
        Ascii,
        Unknown
    }

    /// <summary>Security of the control and data connections. Every explicit mode asks the server
    /// for AUTH TLS and lets the operating system choose the protocol version.</summary>
    public enum FtpSecurityProtocol
    {
        None,
        Ssl2Explicit,
        Ssl3Explicit,
        Tls1Explicit
    }

    /// <summary>Checksum compared with the server's after each upload.</summary>
    public enum HashingFunction
    {
        None,
        Crc32,
        Md5,
        Sha1
    }

    /// <summary>FTP reply codes (RFC 959) that the caller compares.</summary>
    public enum FtpResponseCode
    {
        UserLoggedIn = 230,
        UserNameOkayButNeedPassword = 331
    }
}
