/*
 * Declares four ways to start a backup: by one encounter, by encounter ids, by patients with their
 * encounters, or by chosen patient content.
 */
namespace IxnoLin.LocalAgent.Backup
{
    /// <summary>
    /// Starts a backup window; false while another backup runs.
    /// </summary>
    public interface IBackupService
    {
        bool RunBackupEncounterData(int encounterId, int userId, int clientId, string authString, string dataUrl);

        bool RunBackupEncountersData(int[] encountersId, int userId, int clientId, string authString, string dataUrl);

        bool RunBackupEncountersData(PatientInfoInput[] patientsInf, int userId, int clientId, string authString, string dataUrl);

        /// <summary>
        /// Only this overload can ask for an anonymised backup; it defaults to a full one.
        /// </summary>
        bool RunBackupEncountersData(PatientContentInfo[] contentInfo, int userId, int clientId, string authString, string dataUrl, bool isAnonymize = false);
    }
}
