/*
 * Runs a patient-based backup for ActionController's "encounterscustom" action. The body fills the
 * properties, and Run hands them to BackupService together with isAnonymize. The service's boolean
 * becomes a Status of "success" or "busy".
 */
using System.Linq;
using IxnoLin.LocalAgent.Backup;
using NLog;

namespace IxnoLin.LocalAgent.WebServer.Controllers.CustomRequest
{
    public class BackupEncountersCustomRequest : CustomRequest
    {
        public string AuthString { get; set; }
        public string dataUrl { get; set; }
        public int clientId { get; set; }
        public int userId { get; set; }
        public bool isAnonymize { get; set; }
        public PatientContentInfo[] PatientContentInfo { get; set; }
        
        public override IViewModelResponse Run()
        {
            // PatientContentInfo must be present, because this log line projects it and throws on
            // null. Execute then reports that as ok = 0.
            LogManager.GetCurrentClassLogger().Debug("LocalWebServer.BackupController: Backup begin. UserId = {0}, PatientsId = {1}", userId,
                PatientContentInfo.Select(x => x.PatientId).ToArray());

          var status = LocalWebServer.BackupService.RunBackupEncountersData(PatientContentInfo, userId, clientId, AuthString, dataUrl, isAnonymize) ? "success" : "busy";
            LogManager.GetCurrentClassLogger().Debug("LocalWebServer.BackupController: Backup end. Status = {0}", status);
            
            return new BackupEncountersCustomResponse
            {
                Status = status
            };
        }
    }

    public class BackupEncountersCustomResponse : IViewModelResponse
    {
        public string Status { get; set; }
    }
}
