/*
 * Plain data holder with settable properties and no validation; each property starts at its type's
 * default.
 */
using System.Collections.Generic;

namespace IxnoLin.LocalAgent.Backup
{
    public class BackupRequest
    {
        public string authString { get; set; }
        public string dataUrl { get; set; }
        public int clientId { get; set; }
        public int userId { get; set; }
        /// <summary>
        /// Stays null until assigned, since nothing here creates the list.
        /// </summary>
        public List<PatientContentInfo> PatientContentInfo { get; set; }
    }
}
