using System;
using Alphaleonis.Win32.Vss; // Manage VSS with .NET

using System.Runtime.InteropServices;
using s = System.IO.Directory;
using fs = System.IO.File;

namespace Respaldo
{
    /// <summary>
    /// Copies a file that may be open elsewhere by reading it from a volume shadow copy of its
    /// drive.
    /// </summary>
    public class VssHelper
    {
        
        private delegate uint CopyProgressRoutine(
           Int64 TotalFileSize,
           Int64 TotalBytesTransferred,
           Int64 StreamSize,
           Int64 StreamBytesTransferred,
           uint dwStreamNumber,
           uint dwCallbackReason,
           IntPtr hSourceFile,
           IntPtr hDestinationFile,
           IntPtr lpData);
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool CopyFileEx(
              string lpExistingFileName,
              string lpNewFileName,
              CopyProgressRoutine lpProgressRoutine,
              Int32 lpData,
              ref Int32 pbCancel,
              UInt32 dwCopyFlags);

        public static void CopyFile(string source, string destination)
        {


            try
            {

                // AlphaVSS ships a separate assembly per platform; the matching one must sit next
                // to the executing assembly.
                var currentCodeFolder = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "");

                var vssDllPath = System.IO.Path.Combine(currentCodeFolder, VssUtils.GetPlatformSpecificAssemblyName().Name + ".dll");

                // The implementation is loaded from an explicit path so the assembly matching the
                // process bitness is used.
                var vsImpl = (IVssImplementation)System.Reflection.Assembly.LoadFile(vssDllPath).CreateInstance("Alphaleonis.Win32.Vss.VssImplementation");
                
                // Disposing the backup components at the end of the using block also deletes the
                // snapshot set, which is made without persistence.
                using (IVssBackupComponents bc = vsImpl.CreateVssBackupComponents())
                {
                    bc.InitializeForBackup(null);
                    // This is a full backup without component selection, with bootable system state,
                    // and not partial.
                    bc.SetBackupState(false, true, VssBackupType.Full, false);
                    bc.GatherWriterMetadata();
                    bc.StartSnapshotSet();

                    // The root name, for example "C:\", is the volume that gets snapshotted.
                    string volumnName = new System.IO.FileInfo(source).Directory.Root.Name;

                    Guid snapId = bc.AddToSnapshotSet(volumnName, Guid.Empty);
                    bc.PrepareForBackup();
                    bc.DoSnapshotSet();

                    // Get snapshot properties 
                    VssSnapshotProperties prop = bc.GetSnapshotProperties(snapId);

                    // Maps the path into the snapshot. For example, "C:\dir\f.txt" becomes the
                    // snapshot device object followed by "\dir\f.txt". Replace swaps every occurrence
                    // of the root text, not only the leading one.
                    string mountPoint = source.Replace(volumnName, prop.SnapshotDeviceObject + @"\");

                    int cancel = 0;
                    // No progress callback, no copy flags; cancel stays 0, so the copy is never
                    // cancelled. A failed copy throws, so the caller does not take it as done.
                    if (!CopyFileEx(mountPoint, destination, null, 0, ref cancel, 0))
                        throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
