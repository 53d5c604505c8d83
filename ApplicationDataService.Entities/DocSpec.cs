/*
 * Enums for document kinds, plus two descriptors that pair a document id and procedure ids with a
 * kind. The two descriptors differ only in whether the kind is a FileSpecType or a FileType.
 */
namespace ApplicationDataService.Entities
{
    public enum TypedDocType
    {
        Report,
        ElectronicReport,
        ElectronicWorksheet
    }

    public enum FileSpecType
    {
        Unknown,
        Study,
        Audio,
        Report,
        Worksheet,
        Reqsheet,
        Form,
        Other
    }

    public class DocumentSpec
    {
        public long DocumentId { get; set; }
        public FileSpecType Type { get; set; }
        public int[] ProcedureIds { get; set; }
    }

    public class ElectronicDocumentSpec
    {
        public long DocumentId { get; set; }
        /// <summary>
        /// FileType uses explicit hex values, so its numbers do not line up with FileSpecType's
        /// ordinal values.
        /// </summary>
        public FileType Type { get; set; }
        public int[] ProcedureIds { get; set; }
    }
}
