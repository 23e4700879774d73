// Stand-in for the enumerations of the edtFTPnet FTP library (EnterpriseDT.Net.Ftp): only the
// values the backup engine uses.
namespace EnterpriseDT.Net.Ftp
{
    /// <summary>Who opens the data connection.</summary>
    public enum FTPConnectMode
    {
        ACTIVE,
        PASV
    }

    public enum FTPTransferType
    {
        ASCII,
        BINARY
    }

    /// <summary>Plain FTP only.</summary>
    public enum FileTransferProtocol
    {
        FTP
    }
}
