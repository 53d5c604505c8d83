using IxnoLin.LocalAgent.Backup;
using IxnoLin.LocalAgent.Printer;
using IxnoLin.LocalAgent.Scanner;
using NLog;
using System;
using System.ServiceModel;
using System.Web.Http;
using System.Web.Http.SelfHost;

namespace IxnoLin.LocalAgent.WebServer
{
    public sealed class LocalWebServer: IDisposable
    {
        public static void Init()
        {
            ScanService = new ScanService();
            LabelWriter = new LabelWriter();
            BackupService = new BackupService();
        }

        public static ScanService ScanService { get; private set; }

        public static BackupService BackupService { get; private set; }
        
        public static LabelWriter LabelWriter { get; private set; }

        private readonly HttpSelfHostServer _server;
        private readonly ExtendedHttpSelfHostConfiguration _config;

        public LocalWebServer(string hostAddress)
        {
            LogManager.GetCurrentClassLogger().Debug("LocalWebServer initialization begin");

            _config = new ExtendedHttpSelfHostConfiguration(hostAddress)
                          {
                              MaxReceivedMessageSize = 10485760
                          };
            RegisterRoutes(_config.Routes);

            _server = new HttpSelfHostServer(_config);
            try
            {
                _server.OpenAsync().Wait();
            }
            catch (AddressAlreadyInUseException e)
            {
                LogManager.GetCurrentClassLogger().Error(e);
            }
            catch (Exception e)
            {
                LogManager.GetCurrentClassLogger().Error(e);
            }

            LogManager.GetCurrentClassLogger().Debug("HttpSelfHostServer started on {0}", hostAddress);
        }

        public void Dispose()
        {
            if (_server == null) return;

            _server.CloseAsync().Wait();
            _server.Dispose();

            LogManager.GetCurrentClassLogger().Debug("HttpSelfHostServer stoped");
        }

        public static void RegisterRoutes(HttpRouteCollection routes)
        {
            routes.MapHttpRoute("Reqsheet",          "api/scan/reqsheet/",          new {action = "scan", id = "reqsheet"});
            routes.MapHttpRoute("Worksheet",         "api/scan/worksheet/",         new {action = "scan", id = "worksheet"});
            routes.MapHttpRoute("Report",            "api/scan/report/",            new {action = "scan", id = "report"});
            routes.MapHttpRoute("State",             "api/scan/state/",             new {action = "scan", id = "state"});
            routes.MapHttpRoute("Label",             "api/print/label/",            new {action = "print", id = "label"});
            routes.MapHttpRoute("BackupClient",      "api/backup/client/",          new {action = "backup", id = "backupclient"});
            routes.MapHttpRoute("BackupEncounter",   "api/backup/encounter/",       new {action = "backup", id = "backupencounter"});
            routes.MapHttpRoute("BackupEncounters",  "api/backup/encounters/",      new {action = "backup", id = "backupencounters"});
            
            //add new for encounters by multiple patients
            routes.MapHttpRoute("BackupEncountersByPatients",  "api/backup/encounters4patient/",      new {action = "backup", id = "backupencountersbypatients"});

            //add new for for custom encounters
            routes.MapHttpRoute("BackupEncountersCustom",     "api/backup/encounterscustom/",     new {action = "backup", id = "backupencounterscustom"});

            //add new for for anonymize
            routes.MapHttpRoute("BackupEncountersAnonymize",  "api/backup/encountersanonymize/",    new {action = "backup", id = "backupencountersanonymize"});
            
            //new method GetVersion 
            routes.MapHttpRoute("GetVersion",        "api/backup/getversion/",      new { action = "backup", id = "getversion" });

            //new method Shutdown
            routes.MapHttpRoute("Shutdown",          "api/backup/shutdown/",        new { action = "backup", id = "shutdown" });

            routes.MapHttpRoute("ScanState",         "api/{action}",                new {action = "scan", id = "ScanState"});
            
            //action route
            routes.MapHttpRoute("RunAction",         "api/action/execute/",              new { action = "action", id = "Execute"});
        }
    }
}
