/*
 * Hosts the agent's Web API in-process. The constructor stores the Unity container, builds the
 * self-host configuration, registers routes and a message handler, and opens the server.
 * Controllers reach the scan, backup and label services through static properties that resolve
 * from that shared container on each access, so Init or the constructor must run before the first
 * request. Dispose closes and disposes the server.
 */
using IxnoLin.LocalAgent.Backup;
using IxnoLin.LocalAgent.Printer;
using IxnoLin.LocalAgent.Scanner;
using NLog;
using System;
using System.Configuration;
using System.ServiceModel;
using System.Web.Http;
using System.Web.Http.SelfHost;
using Unity;

namespace IxnoLin.LocalAgent.WebServer
{
    public sealed class LocalWebServer: IDisposable
    {
        /// <summary>
        /// The controllers use the services that the program registered in its container.
        /// </summary>
        public static void Init(IUnityContainer container)
        {
            _container = container;
        }

        /// <summary>
        /// This field is static and shared by all instances and controllers, so a second
        /// constructor call replaces it for everyone.
        /// </summary>
        private static IUnityContainer _container;

        /// <summary>
        /// The service is resolved on every read, so whether two reads in one request return the
        /// same instance depends on how the container registered the type. Reading before Init
        /// throws NullReferenceException.
        /// </summary>
        public static IScanService ScanService { get { return _container.Resolve<IScanService>(); } }

        public static IBackupService BackupService { get { return _container.Resolve<IBackupService>(); } }
        
        public static ILabelWriter LabelWriter { get { return _container.Resolve<ILabelWriter>(); } }

        /// <summary>
        /// The origin of the web page that may call the agent (appSettings AllowedOrigin).
        /// </summary>
        public static string AllowedOrigin { get { return ConfigurationManager.AppSettings["AllowedOrigin"]; } }

        private readonly HttpSelfHostServer _server;
        private readonly ExtendedHttpSelfHostConfiguration _config;

        public LocalWebServer(string hostAddress, IUnityContainer container)
        {
            Init(container);
            LogManager.GetCurrentClassLogger().Debug("LocalWebServer initialization begin");

            // The 10485760-byte limit is 10 × 1024 × 1024, that is 10 MiB, the largest request
            // body the host accepts.
            _config = new ExtendedHttpSelfHostConfiguration(hostAddress)
                          {
                              MaxReceivedMessageSize = 10485760
                          };
            RegisterRoutes(_config.Routes);
            // Message handlers run before routing, so this handler sees every request before any
            // controller does.
            _config.MessageHandlers.Add(new OriginCheckHandler());

            _server = new HttpSelfHostServer(_config);
            try
            {
                // The server opens synchronously. Any failure, including a port already in use, is
                // only logged, so the constructor returns with a server that is not listening.
                _server.OpenAsync().Wait();
                LogManager.GetCurrentClassLogger().Debug("HttpSelfHostServer started on {0}", hostAddress);
            }
            catch (AddressAlreadyInUseException e)
            {
                LogManager.GetCurrentClassLogger().Error(e);
            }
            catch (Exception e)
            {
                LogManager.GetCurrentClassLogger().Error(e);
            }
        }

        public void Dispose()
        {
            if (_server == null) return;

            // Waits for the close to finish before the server is released.
            _server.CloseAsync().Wait();
            _server.Dispose();

            LogManager.GetCurrentClassLogger().Debug("HttpSelfHostServer stoped");
        }

        /// <summary>
        /// Routes are tried in order and the first match wins. Each fixed route pins a controller
        /// and an action, matched against [ActionName] values; for example, POST
        /// api/backup/encounterscustom/ goes to BackupController.BackupEncountersCustom.
        /// </summary>
        public static void RegisterRoutes(HttpRouteCollection routes)
        {
            routes.MapHttpRoute("Reqsheet",          "api/scan/reqsheet/",          new {controller = "scan", action = "reqsheet"});
            routes.MapHttpRoute("Worksheet",         "api/scan/worksheet/",         new {controller = "scan", action = "worksheet"});
            routes.MapHttpRoute("Report",            "api/scan/report/",            new {controller = "scan", action = "report"});
            routes.MapHttpRoute("State",             "api/scan/state/",             new {controller = "scan", action = "state"});
            routes.MapHttpRoute("Label",             "api/print/label/",            new {controller = "print", action = "label"});
            routes.MapHttpRoute("BackupClient",      "api/backup/client/",          new {controller = "backup", action = "backupclient"});
            routes.MapHttpRoute("BackupEncounter",   "api/backup/encounter/",       new {controller = "backup", action = "backupencounter"});
            routes.MapHttpRoute("BackupEncounters",  "api/backup/encounters/",      new {controller = "backup", action = "backupencounters"});
            
            //add new for encounters by multiple patients
            routes.MapHttpRoute("BackupEncountersByPatients",  "api/backup/encounters4patient/",      new {controller = "backup", action = "backupencountersbypatients"});

            //add new for for custom encounters
            routes.MapHttpRoute("BackupEncountersCustom",     "api/backup/encounterscustom/",     new {controller = "backup", action = "backupencounterscustom"});

            //add new for for anonymize
            routes.MapHttpRoute("BackupEncountersAnonymize",  "api/backup/encountersanonymize/",    new {controller = "backup", action = "backupencountersanonymize"});
            
            //new method GetVersion 
            routes.MapHttpRoute("GetVersion",        "api/backup/getversion/",      new {controller = "backup", action = "getversion"});

            //new method Shutdown
            routes.MapHttpRoute("Shutdown",          "api/backup/shutdown/",        new {controller = "backup", action = "shutdown"});

            // Matches any single segment after api/ as an action of ScanController, so
            // api/ScanStart runs ScanStart and a bare api/ falls back to ScanState. Two-segment
            // paths such as api/action/execute/ don't match it, so the route below still works.
            routes.MapHttpRoute("ScanState",         "api/{action}",                new {controller = "scan", action = "ScanState"});
            
            //action route
            routes.MapHttpRoute("RunAction",         "api/action/execute/",              new {controller = "action", action = "Execute"});
        }
    }
}
