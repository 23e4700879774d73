// Plain stand-in for AlphaVSS (Alphaleonis.Win32.Vss), the .NET wrapper of the Windows Volume
// Shadow Copy Service. That service exists only on Windows, so no snapshot can be made here:
// VssUtils.GetPlatformSpecificAssemblyName, the first call of a snapshot, throws
// NotSupportedException. The types carry only the members the backup engine uses.
using System;
using System.Reflection;

namespace Alphaleonis.Win32.Vss
{
    public enum VssBackupType
    {
        Full
    }

    public static class VssUtils
    {
        /// <summary>Names the assembly that holds the Volume Shadow Copy implementation of this
        /// platform; there is none outside Windows.</summary>
        public static AssemblyName GetPlatformSpecificAssemblyName()
        {
            throw new NotSupportedException("Volume shadow copy is a Windows service; it is not available on this system.");
        }
    }

    public interface IVssImplementation
    {
        IVssBackupComponents CreateVssBackupComponents();
    }

    /// <summary>Disposing releases the components and the snapshots they made.</summary>
    public interface IVssBackupComponents : IDisposable
    {
        void InitializeForBackup(string xml);
        void SetBackupState(bool selectComponents, bool backupBootableSystemState, VssBackupType backupType, bool partialFileSupport);
        void GatherWriterMetadata();
        Guid StartSnapshotSet();
        Guid AddToSnapshotSet(string volumeName, Guid providerId);
        void PrepareForBackup();
        void DoSnapshotSet();
        VssSnapshotProperties GetSnapshotProperties(Guid snapshotId);
    }

    public class VssSnapshotProperties
    {
        /// <summary>Device path of the snapshot volume.</summary>
        public string SnapshotDeviceObject { get; private set; }
    }
}
