/*
 * Describes one file upload: a content stream with its name and document type, plus the ids,
 * metadata and user it is filed under.
 */
using System.IO;

namespace ApplicationDataService.Entities
{
    public class PutFile
    {
        public Stream fileContent { get; set; }
        public string fileName { get; set; }
        public string docType { get; set; }
        /// <summary>
        /// Nullable, so a sender may leave the clinic and encounter unset.
        /// </summary>
        public long? clinicId { get; set; }
        public long? encounterId { get; set; }
        public long[] procedureIds { get; set; }
        public string seriesId { get; set; }
        public string metaData { get; set; }
        public string userId { get; set; }
    }
}
