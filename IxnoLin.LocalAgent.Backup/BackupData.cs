using System.Collections.Generic;
using IxnoLin.LocalAgent.Backup.Interop;

namespace IxnoLin.LocalAgent.Backup
{
    /// <summary>
    /// A patient whose encounters are backed up.
    /// </summary>
    public class PatientInfoInput
    {
        public int PatientId { get; set; }
        public int[] EncounterIds { get; set; }
    }

    /// <summary>
    /// A patient's chosen content: its encounters, and of their files only FileIds when given.
    /// </summary>
    public class PatientContentInfo
    {
        public int PatientId { get; set; }
        public int[] EncounterIds { get; set; }
        public long[] FileIds { get; set; }
    }

    public enum BURN_MEDIA_TASK
    {
        BURN_MEDIA_TASK_FILE_SYSTEM,
        BURN_MEDIA_TASK_WRITING
    }

    /// <summary>
    /// The recorder a burn runs on and the progress it reports.
    /// </summary>
    public class BurnData
    {
        public string uniqueRecorderId;
        public string statusMessage;
        public BURN_MEDIA_TASK task;

        public long elapsedTime;
        public long remainingTime;
        public long totalTime;

        public IMAPI_FORMAT2_DATA_WRITE_ACTION currentAction;
        public long startLba;
        public long sectorCount;
        public long lastReadLba;
        public long lastWrittenLba;
        public long totalSystemBuffer;
        public long usedSystemBuffer;
        public long freeSystemBuffer;
    }

    /// <summary>
    /// The downloaded files that the store worker copies from RootPath to DestPath.
    /// </summary>
    public class StoreData
    {
        public string RootPath { get; set; }
        public string DestPath { get; set; }
        public List<IO.FileInfo> Files { get; set; }
    }
}
