/*
 * Maps the IMAPI2 surface the backup uses onto managed types: enums whose numeric values must
 * match what the COM objects pass and return, interfaces for the disc master, recorder, data
 * writer, eraser and file system image, and the interfaces that let C# create those objects. A
 * burn runs along them: the master lists recorder ids, a recorder is initialized with one, an
 * image is filled from its Root and turned into a stream, and the data writer, given the recorder,
 * writes that stream.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

// IMAPI2 (imapi2.dll, imapi2fs.dll), the Windows disc burning API, as the backup window calls it:
// the used members only, called through IDispatch by their DISPIDs; `new XxxClass()` creates the
// COM class. Each *_Event interface hands its event on to the object's connection point.
namespace IxnoLin.LocalAgent.Backup.Interop
{
    /// <summary>
    /// File systems combine, e.g. ISO9660 | Joliet = 3 asks for both on one disc.
    /// </summary>
    [Flags]
    public enum FsiFileSystems
    {
        /// <summary>
        /// Being 0, this member makes HasFlag true for any value; compare with 0 to test for no
        /// file system.
        /// </summary>
        FsiFileSystemNone = 0,
        FsiFileSystemISO9660 = 1,
        FsiFileSystemJoliet = 2,
        FsiFileSystemUDF = 4
    }

    /// <summary>
    /// Set through IBurnVerification; the values run 0 to 2 in this order.
    /// </summary>
    public enum IMAPI_BURN_VERIFICATION_LEVEL
    {
        IMAPI_BURN_VERIFICATION_NONE,
        IMAPI_BURN_VERIFICATION_QUICK,
        IMAPI_BURN_VERIFICATION_FULL
    }

    /// <summary>
    /// Several bits can be set at once, e.g. 2 | 4 = 6, so test bits with &amp; rather than ==.
    /// </summary>
    [Flags]
    public enum IMAPI_FORMAT2_DATA_MEDIA_STATE
    {
        IMAPI_FORMAT2_DATA_MEDIA_STATE_UNKNOWN = 0,
        IMAPI_FORMAT2_DATA_MEDIA_STATE_OVERWRITE_ONLY = 1,
        IMAPI_FORMAT2_DATA_MEDIA_STATE_BLANK = 2,
        IMAPI_FORMAT2_DATA_MEDIA_STATE_APPENDABLE = 4,
        IMAPI_FORMAT2_DATA_MEDIA_STATE_FINAL_SESSION = 8
    }

    /// <summary>
    /// Values 0 to 7 in declaration order, matching the numbers the writer reports as
    /// CurrentAction; inserting a member would shift them.
    /// </summary>
    public enum IMAPI_FORMAT2_DATA_WRITE_ACTION
    {
        IMAPI_FORMAT2_DATA_WRITE_ACTION_VALIDATING_MEDIA,
        IMAPI_FORMAT2_DATA_WRITE_ACTION_FORMATTING_MEDIA,
        IMAPI_FORMAT2_DATA_WRITE_ACTION_INITIALIZING_HARDWARE,
        IMAPI_FORMAT2_DATA_WRITE_ACTION_CALIBRATING_POWER,
        IMAPI_FORMAT2_DATA_WRITE_ACTION_WRITING_DATA,
        IMAPI_FORMAT2_DATA_WRITE_ACTION_FINALIZATION,
        IMAPI_FORMAT2_DATA_WRITE_ACTION_COMPLETED,
        IMAPI_FORMAT2_DATA_WRITE_ACTION_VERIFYING
    }

    /// <summary>
    /// No explicit values: each member takes its position, 0 to 19, so the order must stay as it is
    /// to match the numbers IMAPI2 returns.
    /// </summary>
    public enum IMAPI_MEDIA_PHYSICAL_TYPE
    {
        IMAPI_MEDIA_TYPE_UNKNOWN, IMAPI_MEDIA_TYPE_CDROM, IMAPI_MEDIA_TYPE_CDR, IMAPI_MEDIA_TYPE_CDRW, IMAPI_MEDIA_TYPE_DVDROM,
        IMAPI_MEDIA_TYPE_DVDRAM, IMAPI_MEDIA_TYPE_DVDPLUSR, IMAPI_MEDIA_TYPE_DVDPLUSRW, IMAPI_MEDIA_TYPE_DVDPLUSR_DUALLAYER,
        IMAPI_MEDIA_TYPE_DVDDASHR, IMAPI_MEDIA_TYPE_DVDDASHRW, IMAPI_MEDIA_TYPE_DVDDASHR_DUALLAYER, IMAPI_MEDIA_TYPE_DISK,
        IMAPI_MEDIA_TYPE_DVDPLUSRW_DUALLAYER, IMAPI_MEDIA_TYPE_HDDVDROM, IMAPI_MEDIA_TYPE_HDDVDR, IMAPI_MEDIA_TYPE_HDDVDRAM,
        IMAPI_MEDIA_TYPE_BDROM, IMAPI_MEDIA_TYPE_BDR, IMAPI_MEDIA_TYPE_BDRE
    }

    /// <summary>
    /// Bits combine although the enum carries no Flags attribute; no member has 0, the state with
    /// no protection bit set.
    /// </summary>
    public enum IMAPI_MEDIA_WRITE_PROTECT_STATE
    {
        IMAPI_WRITEPROTECTED_UNTIL_POWERDOWN = 1,
        IMAPI_WRITEPROTECTED_BY_CARTRIDGE = 2,
        IMAPI_WRITEPROTECTED_BY_MEDIA_SPECIFIC_REASON = 4,
        IMAPI_WRITEPROTECTED_BY_SOFTWARE_WRITE_PROTECT = 8,
        IMAPI_WRITEPROTECTED_BY_DISC_CONTROL_BLOCK = 0x10,
        IMAPI_WRITEPROTECTED_READ_ONLY_MEDIA = 0x4000
    }

    /// <summary>
    /// Explicit values follow the drive profile numbers; SupportedProfiles holds them as numbers in
    /// an object[].
    /// </summary>
    public enum IMAPI_PROFILE_TYPE
    {
        IMAPI_PROFILE_TYPE_INVALID = 0,
        IMAPI_PROFILE_TYPE_CD_RECORDABLE = 9,
        IMAPI_PROFILE_TYPE_CD_REWRITABLE = 10,
        IMAPI_PROFILE_TYPE_DVDROM = 0x10,
        IMAPI_PROFILE_TYPE_DVD_DASH_RECORDABLE = 0x11,
        IMAPI_PROFILE_TYPE_DVD_RAM = 0x12,
        IMAPI_PROFILE_TYPE_DVD_DASH_REWRITABLE = 0x13,
        IMAPI_PROFILE_TYPE_DVD_DASH_RW_SEQUENTIAL = 0x14,
        IMAPI_PROFILE_TYPE_DVD_DASH_R_DUAL_SEQUENTIAL = 0x15,
        IMAPI_PROFILE_TYPE_DVD_DASH_R_DUAL_LAYER_JUMP = 0x16,
        IMAPI_PROFILE_TYPE_DVD_PLUS_RW = 0x1a,
        IMAPI_PROFILE_TYPE_DVD_PLUS_R = 0x1b,
        IMAPI_PROFILE_TYPE_DVD_PLUS_RW_DUAL = 0x2a,
        IMAPI_PROFILE_TYPE_DVD_PLUS_R_DUAL = 0x2b,
        IMAPI_PROFILE_TYPE_BD_ROM = 0x40,
        IMAPI_PROFILE_TYPE_BD_R_SEQUENTIAL = 0x41,
        IMAPI_PROFILE_TYPE_BD_R_RANDOM_RECORDING = 0x42,
        IMAPI_PROFILE_TYPE_BD_REWRITABLE = 0x43,
        IMAPI_PROFILE_TYPE_HD_DVD_ROM = 0x50,
        IMAPI_PROFILE_TYPE_HD_DVD_RECORDABLE = 0x51,
        IMAPI_PROFILE_TYPE_HD_DVD_RAM = 0x52
    }

    /// <summary>
    /// DispId -4 is the standard enumerator id, so foreach over the master yields each recorder's
    /// unique id string.
    /// </summary>
    [ComImport, Guid("27354130-7F64-5B0F-8F00-5D77AFBE261E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDiscMaster2
    {
        [DispId(-4)]
        IEnumerator GetEnumerator();

        [DispId(2)]
        bool IsSupportedEnvironment { get; }
    }

    /// <summary>
    /// InitializeDiscRecorder must run with a unique id from the master before the other members
    /// describe a drive; ActiveDiscRecorder then returns that id.
    /// </summary>
    [ComImport, Guid("27354133-7F64-5B0F-8F00-5D77AFBE261E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDiscRecorder2
    {
        [DispId(0x100)]
        void EjectMedia();

        [DispId(0x106)]
        void InitializeDiscRecorder(string recorderUniqueId);

        [DispId(0)]
        string ActiveDiscRecorder { get; }

        /// <summary>
        /// Mount points of the drive, e.g. E:\, as objects in an array.
        /// </summary>
        [DispId(0x205)]
        object[] VolumePathNames { get; }

        [DispId(0x20a)]
        object[] SupportedProfiles { get; }
    }

    /// <summary>
    /// Recorder must be set before the media state is read or Write is called; Write blocks until
    /// the burn ends and raises Update as it goes.
    /// </summary>
    [ComImport, Guid("27354153-9F64-5B0F-8F00-5D77AFBE261E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDiscFormat2Data
    {
        [DispId(0x800)]
        bool IsRecorderSupported(IDiscRecorder2 recorder);

        [DispId(0x801)]
        bool IsCurrentMediaSupported(IDiscRecorder2 recorder);

        [DispId(0x701)]
        bool MediaHeuristicallyBlank { get; }

        [DispId(0x100)]
        IDiscRecorder2 Recorder { set; }

        [DispId(0x106)]
        IMAPI_FORMAT2_DATA_MEDIA_STATE CurrentMediaStatus { get; }

        [DispId(0x107)]
        IMAPI_MEDIA_WRITE_PROTECT_STATE WriteProtectStatus { get; }

        /// <summary>
        /// True closes the disc, so no later session can be appended.
        /// </summary>
        [DispId(0x10d)]
        bool ForceMediaToBeClosed { set; }

        [DispId(0x110)]
        string ClientName { set; }

        /// <summary>
        /// Handed to IFileSystemImage.MultisessionInterfaces so an image can import the disc's
        /// earlier session.
        /// </summary>
        [DispId(0x118)]
        object[] MultisessionInterfaces { get; }

        [DispId(0x200)]
        void Write(IStream data);

        [DispId(0x201)]
        void CancelWrite();
    }

    /// <summary>
    /// The object passed as progress to the data writer's Update event can be cast to this
    /// interface; times are in seconds and the Lba members are sector addresses.
    /// </summary>
    [ComImport, Guid("2735413D-7F64-5B0F-8F00-5D77AFBE261E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDiscFormat2DataEventArgs
    {
        [DispId(0x100)]
        int StartLba { get; }

        [DispId(0x101)]
        int SectorCount { get; }

        [DispId(0x102)]
        int LastReadLba { get; }

        [DispId(0x103)]
        int LastWrittenLba { get; }

        [DispId(0x106)]
        int TotalSystemBuffer { get; }

        [DispId(0x107)]
        int UsedSystemBuffer { get; }

        [DispId(0x108)]
        int FreeSystemBuffer { get; }

        [DispId(0x300)]
        int ElapsedTime { get; }

        [DispId(0x301)]
        int RemainingTime { get; }

        [DispId(0x302)]
        int TotalTime { get; }

        [DispId(0x303)]
        IMAPI_FORMAT2_DATA_WRITE_ACTION CurrentAction { get; }
    }

    /// <summary>
    /// Not a dispatch interface: its first method after IUnknown is put_BurnVerificationLevel.
    /// </summary>
    [ComImport, Guid("D2FFD834-958B-426D-8470-2A13879C6A91"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBurnVerification
    {
        /// <summary>
        /// In an IUnknown interface the slot order follows declaration order, so nothing may be
        /// declared before this setter; the writer object is cast to this interface to reach it.
        /// </summary>
        IMAPI_BURN_VERIFICATION_LEVEL BurnVerificationLevel { set; }
    }

    /// <summary>
    /// Recorder must be set before EraseMedia, which blocks and raises Update with elapsed and
    /// estimated seconds; FullErase true erases the whole disc rather than quickly.
    /// </summary>
    [ComImport, Guid("27354156-8F64-5B0F-8F00-5D77AFBE261E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDiscFormat2Erase
    {
        [DispId(0x100)]
        IDiscRecorder2 Recorder { set; }

        [DispId(0x101)]
        bool FullErase { set; }

        [DispId(0x103)]
        string ClientName { set; }

        [DispId(0x201)]
        void EraseMedia();
    }

    /// <summary>
    /// ChooseImageDefaults fits the image to the recorder's media; for an append,
    /// MultisessionInterfaces is set and ImportFileSystem run before files are added, and
    /// CreateResultImage comes last.
    /// </summary>
    [ComImport, Guid("2C941FE1-975B-59BE-A960-9A2A262853A5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFileSystemImage
    {
        [DispId(0)]
        IFsiDirectoryItem Root { get; }

        [DispId(13)]
        FsiFileSystems FileSystemsToCreate { set; }

        [DispId(0x20)]
        void ChooseImageDefaults(IDiscRecorder2 discRecorder);

        [DispId(15)]
        IFileSystemImageResult CreateResultImage();

        [DispId(0x15)]
        FsiFileSystems ImportFileSystem();

        [DispId(40)]
        object[] MultisessionInterfaces { set; }
    }

    [ComImport, Guid("2C941FD8-975B-59BE-A960-9A2A262853A5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFileSystemImageResult
    {
        /// <summary>
        /// The stream IDiscFormat2Data.Write burns.
        /// </summary>
        [DispId(1)]
        IStream ImageStream { get; }
    }

    [ComImport, Guid("2C941FDC-975B-59BE-A960-9A2A262853A5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFsiDirectoryItem
    {
        /// <summary>
        /// AddFile places a stream under a path in this directory; AddTree copies a folder from
        /// disk and, with includeBaseDirectory true, keeps the folder itself as a subfolder.
        /// </summary>
        [DispId(0x1f)]
        void AddFile(string path, IStream fileData);

        [DispId(0x20)]
        void AddTree(string sourceDirectory, bool includeBaseDirectory);
    }

    // The COM classes: `new XxxClass()` creates the class whose id its co-class carries.

    [ComImport, Guid("27354130-7F64-5B0F-8F00-5D77AFBE261E")]
    public interface MsftDiscMaster2 : IDiscMaster2 { }

    /// <summary>
    /// Shares the GUID of IDiscMaster2 so casts between them succeed; its CoClass attribute is what
    /// makes new MsftDiscMaster2Class() compile.
    /// </summary>
    [ComImport, Guid("27354130-7F64-5B0F-8F00-5D77AFBE261E"), CoClass(typeof(DiscMaster2CoClass))]
    public interface MsftDiscMaster2Class : MsftDiscMaster2 { }

    /// <summary>
    /// The GUID here is the class id the runtime creates; the body stays empty since every call
    /// goes through the interfaces.
    /// </summary>
    [ComImport, Guid("2735412E-7F64-5B0F-8F00-5D77AFBE261E")]
    public class DiscMaster2CoClass { }

    [ComImport, Guid("27354133-7F64-5B0F-8F00-5D77AFBE261E")]
    public interface MsftDiscRecorder2 : IDiscRecorder2 { }

    [ComImport, Guid("27354133-7F64-5B0F-8F00-5D77AFBE261E"), CoClass(typeof(DiscRecorder2CoClass))]
    public interface MsftDiscRecorder2Class : MsftDiscRecorder2 { }

    [ComImport, Guid("2735412D-7F64-5B0F-8F00-5D77AFBE261E")]
    public class DiscRecorder2CoClass { }

    /// <summary>
    /// Adding DiscFormat2Data_Event lets code subscribe to Update on the same object that writes.
    /// </summary>
    [ComImport, Guid("27354153-9F64-5B0F-8F00-5D77AFBE261E")]
    public interface MsftDiscFormat2Data : IDiscFormat2Data, DiscFormat2Data_Event { }

    [ComImport, Guid("27354153-9F64-5B0F-8F00-5D77AFBE261E"), CoClass(typeof(DiscFormat2DataCoClass))]
    public interface MsftDiscFormat2DataClass : MsftDiscFormat2Data { }

    [ComImport, Guid("2735412A-7F64-5B0F-8F00-5D77AFBE261E")]
    public class DiscFormat2DataCoClass { }

    [ComImport, Guid("27354156-8F64-5B0F-8F00-5D77AFBE261E")]
    public interface MsftDiscFormat2Erase : IDiscFormat2Erase, DiscFormat2Erase_Event { }

    [ComImport, Guid("27354156-8F64-5B0F-8F00-5D77AFBE261E"), CoClass(typeof(DiscFormat2EraseCoClass))]
    public interface MsftDiscFormat2EraseClass : MsftDiscFormat2Erase { }

    [ComImport, Guid("2735412B-7F64-5B0F-8F00-5D77AFBE261E")]
    public class DiscFormat2EraseCoClass { }

    /// <summary>
    /// Through DFileSystemImage_Event, Update reports the current file and the copied and total
    /// sectors.
    /// </summary>
    [ComImport, Guid("2C941FE1-975B-59BE-A960-9A2A262853A5")]
    public interface MsftFileSystemImage : IFileSystemImage, DFileSystemImage_Event { }

    [ComImport, Guid("2C941FE1-975B-59BE-A960-9A2A262853A5"), CoClass(typeof(FileSystemImageCoClass))]
    public interface MsftFileSystemImageClass : MsftFileSystemImage { }

    [ComImport, Guid("2C941FC5-975B-59BE-A960-9A2A262853A5")]
    public class FileSystemImageCoClass { }
}
