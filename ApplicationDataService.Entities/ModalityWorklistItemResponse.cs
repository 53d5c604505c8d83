using System;

namespace ApplicationDataService.Entities
{
    /// <summary> Modality Worklist Item response </summary>
    public class ModalityWorklistItemResponse
    {
        /// <summary> Patient first name </summary>
        public string PatientFirstName { get; set; }
        /// <summary> Patient last name </summary>
        public string PatientLastName { get; set; }
        /// <summary> Patient ID </summary>
        public string PatientId { get; set; }
        /// <summary> Patient date of birth </summary>
        public DateTime PatientDob { get; set; }
        /// <summary> Patient gender </summary>
        public GenderEnum PatientGender { get; set; }
        /// <summary> Procedure ID </summary>
        public long PocedureId { get; set; }
        /// <summary> Procedure performed date and time </summary>
        public DateTime ProcedureDateTime { get; set; }
        /// <summary> A name of procedure </summary>
        public string ProcedureName { get; set; }
        /// <summary> A code of procedure </summary>
        public string ProcedureCode { get; set; }
        /// <summary> Procedure status </summary>
        public ProcedureStatusEnum Status { get; set; }
        /// <summary> Proctdure Study Instance UID </summary>
        public string ProcedureStudyInstanceUid { get; set; }
        /// <summary> Clinic machine AE title </summary>
        public string DicomMachineAeTitle { get; set; }
        /// <summary> Clinic machine display name </summary>
        public string DicomMachineDisplayName { get; set; }
        /// <summary> Clinic machine modality </summary>
        public string ModalityCode { get; set; }
        /// <summary> Referer </summary>
        public string ReferringDoctor { get; set; }
        /// <summary> Accession number </summary>
        public string AccessionNumber { get; set; }
        /// <summary> Proc/Ref... </summary>
        public long ProcedureRefId { get; set; }
        /// <summary> The patient MRN </summary>
        public string PatientMrn { get; set; }
    }

    /// <summary> The gender </summary>
    public enum GenderEnum
    {
        /// <summary> Unknown </summary>
        Unknown = 0,
        /// <summary> Male </summary>
        Male = 1,
        /// <summary> Female </summary>
        Female = 2,
    }

    /// <summary> The Procedure statuses </summary>
    public enum ProcedureStatusEnum
    {
        /// <summary>
        /// Values are spaced by 100 to keep room between stages; the rejection states sit between
        /// stages, so numeric order is not declaration order.
        /// </summary>
        Referred = 100,
        Scheduled = 200,
        CheckedIn = 300,
        ImagesAttached = 400,
        /// <summary>
        /// 450 falls between ImagesAttached and Dictated.
        /// </summary>
        DiagnostRejected = 450,
        Dictated = 500,
        Transcribed = 600,
        /// <summary>
        /// 550 falls between Dictated and Transcribed, so sorting by value puts it before
        /// Transcribed.
        /// </summary>
        TypistRejected = 550,
        /// <summary>
        /// 650 places OnHold after Transcribed and before Finalized.
        /// </summary>
        OnHold = 650,
        Finalized = 700,
        Archived = 800
    }
}
