/*
 * Exposes the backup, version and shutdown endpoints that RegisterRoutes maps under api/backup/.
 * Each backup action logs the ids it received and passes the request fields to one of the
 * LocalWebServer.BackupService overloads. It then turns the service's boolean answer into a status
 * of "success" (true) or "busy" (false). The two request classes here are what Web API binds from
 * the POST body. The backup actions differ only in which ids they send and, for the custom and
 * anonymize routes, in the final flag.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Reflection;
using System.Web.Http;
using IxnoLin.LocalAgent.Backup;
using NLog;
using Application = System.Windows.Forms.Application;

namespace IxnoLin.LocalAgent.WebServer.Controllers
{
    /// <summary>
    /// This is the body of the custom and anonymize routes. A class with the same name exists in
    /// the CustomRequest namespace with an extra isAnonymize flag. ActionController uses that one,
    /// so there the flag comes from the body, while here the route decides it.
    /// </summary>
    public class BackupEncountersCustomRequest
    {
        public string AuthString { get; set; }
        public string dataUrl { get; set; }
        public int clientId { get; set; }
        public int userId { get; set; }
        public PatientContentInfo[] PatientContentInfo { get; set; }
    }

    /// <summary>
    /// One body type serves three routes, and each reads different fields: backupencounter uses
    /// encounterId, backupencounters uses encountersId, and backupencountersbypatients uses
    /// patientsInf.
    /// </summary>
    public class BackupEncountersRequest
    {
        public string authString { get; set; }
        public string dataUrl { get; set; }
        public int clientId { get; set; }
        public int userId { get; set; }
        public int encounterId { get; set; }
        public int[] encountersId { get; set; }
        public PatientInfoInput[] patientsInf { get; set; }
    }

    public class BackupController : ApiController
    {
        [HttpPost]
        [ActionName("backupencounter")]
        public HttpResponseMessage BackupEncounter(BackupEncountersRequest request)
        {
            LogManager.GetCurrentClassLogger().Debug("LocalWebServer.BackupController: Backup begin. UserId = {0}, EncounterId = {1}", request.userId, request.encounterId);

            // A false answer is reported as "busy", not as an error; the endpoint always replies
            // 200 with {status}.
            var status = LocalWebServer.BackupService.RunBackupEncounterData(request.encounterId, request.userId, request.clientId, request.authString, request.dataUrl) ? "success" : "busy";
            LogManager.GetCurrentClassLogger().Debug("LocalWebServer.BackupController: Backup end. Status = {0}", status);

            return Json(new { status });
        }

        [HttpPost]
        [ActionName("backupencounters")]
        public HttpResponseMessage BackupEncounters(BackupEncountersRequest request)
        {
            LogManager.GetCurrentClassLogger().Debug("LocalWebServer.BackupController: Backup begin. UserId = {0}, EncountersId = {1}", request.userId, request.encountersId);

            var status = LocalWebServer.BackupService.RunBackupEncountersData(request.encountersId, request.userId, request.clientId, request.authString, request.dataUrl) ? "success" : "busy";
            LogManager.GetCurrentClassLogger().Debug("LocalWebServer.BackupController: Backup end. Status = {0}", status);

            return Json(new { status });
        }

        [HttpPost]
        [ActionName("backupencountersbypatients")]
        public HttpResponseMessage BackupEncountersByPatients(BackupEncountersRequest request)
        {
            // The log line projects patientsInf, so a body without that array throws here before
            // any backup starts.
            LogManager.GetCurrentClassLogger().Debug("LocalWebServer.BackupController: Backup begin. UserId = {0}, PatientsId = {1}", request.userId,
                request.patientsInf.Select(x => x.PatientId).ToArray());

            var status = LocalWebServer.BackupService.RunBackupEncountersData(request.patientsInf, request.userId, request.clientId, request.authString, request.dataUrl) ? "success" : "busy";
            LogManager.GetCurrentClassLogger().Debug("LocalWebServer.BackupController: Backup end. Status = {0}", status);

            return Json(new { status });
        }

        //new for Encounters Custom
        [HttpPost]
        [ActionName("backupencounterscustom")]
        public HttpResponseMessage BackupEncountersCustom(BackupEncountersCustomRequest request)
        {
            LogManager.GetCurrentClassLogger().Debug("LocalWebServer.BackupController: Backup begin. UserId = {0}, PatientsId = {1}", request.userId, 
                request.PatientContentInfo.Select(x => x.PatientId).ToArray());

          // This uses the same overload as the anonymize action; the trailing false versus true is
          // the only difference between the two routes.
          var status = LocalWebServer.BackupService.RunBackupEncountersData(request.PatientContentInfo, request.userId, request.clientId, request.AuthString, request.dataUrl, false) ? "success" : "busy";
            LogManager.GetCurrentClassLogger().Debug("LocalWebServer.BackupController: Backup end. Status = {0}", status);
           
            return Json(new { status });
        }  
        
        [HttpPost]
        [ActionName("backupencountersanonymize")]
        public HttpResponseMessage BackupEncountersAnonymize(BackupEncountersCustomRequest request)
        {
            LogManager.GetCurrentClassLogger().Debug("LocalWebServer.BackupController: Backup begin. UserId = {0}, PatientsId = {1}",
                request.userId,request.PatientContentInfo.Select(x => x.PatientId).ToArray());

            var status = LocalWebServer.BackupService.RunBackupEncountersData(request.PatientContentInfo, request.userId, request.clientId, request.AuthString, request.dataUrl, true) ? "success" : "busy";

            LogManager.GetCurrentClassLogger().Debug("LocalWebServer.BackupController: Backup end. Status = {0}", status);

            return Json(new { status });
        }

        
        //Version
        [HttpPost]
        [ActionName("getversion")]
        public HttpResponseMessage GetVersion()
        {
            // Returns the version of the process's entry assembly, that is the running executable,
            // not of this library.
            return Json(new {version = Assembly.GetEntryAssembly().GetName().Version.ToString()});
        }

        [HttpPost]
        [ActionName("shutdown")]
        public HttpResponseMessage Shutdown()
        {
            // Application.Exit asks the Windows Forms message loops to close, then
            // Environment.Exit ends the process with exit code 1. Environment.Exit does not
            // return, so the caller gets no response.
            Application.Exit();

            Environment.Exit(1);
            
            return Json("");
        }

        protected HttpResponseMessage Json(object value)
        {
            HttpResponseMessage result = Request.CreateResponse(HttpStatusCode.OK, value, new JsonMediaTypeFormatter());
            result.Headers.Add("Access-Control-Allow-Origin", LocalWebServer.AllowedOrigin);
            return result;
        }
    }
}
