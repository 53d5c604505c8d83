namespace ApplicationDataService.Entities
{
    /// <summary> The request </summary>
    public class ModalityWorkListRequest
    {
        /// <summary> Clinic IDs </summary>
        public int[] clinicIds;
        /// <summary> Procedures statuses to includ to result </summary>
        public ProcedureStatusEnum[] procStatuses;
        /// <summary> The client data type </summary>
        public int ClientDataType;
        /// <summary> Use MRN instead of patient ID </summary>
        public bool UseMrn;
    }

    /// <summary> Client type </summary>
    public enum ClientDataTypeEnum
    {
        /// <summary> Canada </summary>
        Canada = 1,
        /// <summary> USA </summary>
        USA = 2,
    }
}
