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

    /// <summary>Data type of the transfers; binary unless set.</summary>
    public enum FTPTransferType
    {
        BINARY,
        ASCII
    }

    /// <summary>Plain FTP only.</summary>
    public enum FileTransferProtocol
    {
        FTP
    }
}
