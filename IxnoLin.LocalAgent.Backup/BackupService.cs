/*
 * Runs one backup window at a time. Each public request sets a busy flag under a lock, packs its
 * payload and identifiers into an object array, and posts that array to the synchronization
 * context captured when the service was built. On that context AsyncRunBackup unpacks the array by
 * position and picks a RunBackup overload from the runtime type of the payload. That overload then
 * creates, initializes and shows a MainWindow. The busy flag is cleared only when that window
 * raises Closed, so later requests return false until the user closes it.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using IxnoLin.LocalAgent.Backup.Views;

namespace IxnoLin.LocalAgent.Backup
{
    public class BackupService : IBackupService
    {
        #region Methods

        public BackupService()
        {
            NLog.LogManager.GetCurrentClassLogger().Info("BackupService initialization begin");

            _runBackup = AsyncRunBackup;
            // CreateOperation captures SynchronizationContext.Current at this moment, so every
            // Post runs AsyncRunBackup on the thread that built the service, such as a WPF
            // dispatcher thread. With no current context, it falls back to the thread pool.
            _asyncOperation = AsyncOperationManager.CreateOperation(null);
            
            NLog.LogManager.GetCurrentClassLogger().Info("BackupService initialization end");
        }

        private void AsyncRunBackup(object arg)
        {
            // The callers below fix the array layout: [0] payload, [1] userId, [2] clientId, [3]
            // authString, [4] dataUrl, and an optional [5] anonymize flag that only the
            // PatientContentInfo request supplies.
            object[] arguments = (object[])arg;            
            string authString = (string) arguments[3];
            string dataUrl = (string) arguments[4];
            int userId = (int) arguments[1];
            int clientId = (int) arguments[2];
            var anonymize = false;
            // Five-element arrays from the other requests leave anonymize false.
            if (arguments.Length > 5)
            {
                anonymize = (bool)arguments[5];
            }

            if (arguments[0] is PatientInfoInput[])
            {
                var patientsInf = (PatientInfoInput[])arguments[0];
                RunBackup(patientsInf, userId, clientId, 
                            authString, dataUrl);
            }
            else if (arguments[0] is PatientContentInfo[])
            {
                var contentInfo = (PatientContentInfo[])arguments[0];
                RunBackup(contentInfo, userId, clientId,
                    authString, dataUrl, anonymize);
            }
            else
            {
                // A null payload fails both is tests and lands here; casting null to int[]
                // succeeds, so Init receives a null encounter list.
                var encountersId = (int[]) arguments[0];
                RunBackup(encountersId, userId, clientId, 
                            authString, dataUrl);
            }
        }

        private void RunBackup(int[] encountersId, int userId, int clientId, string authString, string dataUrl)
        {
            // Each run replaces _window with a new MainWindow, and Closed is wired before Show so
            // that closing it releases the busy flag.
            _window = new MainWindow();
            _window.Closed += MainWindow_Closed;
            _window.Init(encountersId, userId, clientId, authString, dataUrl);
            _window.Show();
        }

        private void RunBackup(PatientInfoInput[] inf, int userId, int clientId, string authString, string dataUrl)
        {
            _window = new MainWindow();
            _window.Closed += MainWindow_Closed;
            _window.Init(inf, userId, clientId, authString, dataUrl);
            _window.Show();
        }

        private void RunBackup(PatientContentInfo[] inf, int userId, int clientId, string authString, 
            string dataUrl, bool isAnonymize = false)
        {
            _window = new MainWindow();
            _window.Closed += MainWindow_Closed;
            _window.Init(inf, userId, clientId, authString, dataUrl, isAnonymize);
            _window.Show();
        }

        private void MainWindow_Closed(object sender, EventArgs e)
        {
            // Clearing _isBusy ends a run; until this handler fires, every public Run method
            // returns false.
            lock (_sync)
            {
                _isBusy = false;
            }
        }

        public bool RunBackupClientData(string authString, int userId, int clientId, string dataUrl)
        {
            // The unlocked check is a fast exit, and the second check inside the lock keeps two
            // callers that both passed it from posting twice.
            if (!_isBusy)
            {
                lock (_sync)
                {
                    if (!_isBusy)
                    {
                        _isBusy = true;
                        // A client backup has no payload: it takes the int[] path with none.
                        _asyncOperation.Post(_runBackup, new object[]
                        {
                            null,
                            userId,
                            clientId,
                            authString,
                            dataUrl
                        });
                        // True means the request was queued on the captured context, not that the
                        // backup has finished.
                        return true;
                    }
                }
            }
            return false;
        }

        public bool RunBackupEncounterData(int encounterId, int userId, int clientId, string authString, string dataUrl)
        {
            if (!_isBusy)
            {
                lock (_sync)
                {
                    if (!_isBusy)
                    {
                        _isBusy = true;
                        // A single id is wrapped as a one-element array, so 42 becomes {42} and
                        // takes the same int[] path as RunBackupEncountersData.
                        _asyncOperation.Post(_runBackup, new object[] { new[] { encounterId }, userId, clientId, authString, dataUrl });
                        return true;
                    }
                }
            }
            return false;
        }

        public bool RunBackupEncountersData(int[] encountersId, int userId, int clientId, string authString, string dataUrl)
        {
            if (!_isBusy)
            {
                lock (_sync)
                {
                    if (!_isBusy)
                    {
                        _isBusy = true;
                        _asyncOperation.Post(_runBackup, new object[] { encountersId, userId, clientId, authString, dataUrl });
                        return true;
                    }
                }
            }
            return false;
        }

        public bool RunBackupEncountersData(PatientInfoInput[] patientsInf, int userId, int clientId, string authString, string dataUrl)
        {
            if (!_isBusy)
            {
                lock (_sync)
                {
                    if (!_isBusy)
                    {
                        _isBusy = true;
                        _asyncOperation.Post(_runBackup, new object[] { patientsInf, userId, clientId, authString, dataUrl });
                        return true;
                    }
                }
            }
            return false;
        }

        public bool RunBackupEncountersData(PatientContentInfo[] contentInfo, 
            int userId, int clientId, string authString, string dataUrl, bool isAnonymize = false)
        {
            if (!_isBusy)
            {
                lock (_sync)
                {
                    if (!_isBusy)
                    {
                        _isBusy = true;
                        // Only this request adds the sixth element, which AsyncRunBackup reads as
                        // the anonymize flag.
                        _asyncOperation.Post(_runBackup, new object[] { contentInfo, userId, clientId, 
                            authString, dataUrl, isAnonymize });
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region Fields

        /// <summary>
        /// The lock object is static, so every BackupService instance shares it while each instance
        /// keeps its own _isBusy.
        /// </summary>
        private static object _sync = new object();
        private AsyncOperation _asyncOperation;
        private readonly SendOrPostCallback _runBackup;
        /// <summary>
        /// A Run method sets this flag under _sync, and only MainWindow_Closed clears it.
        /// </summary>
        private bool _isBusy;

        private MainWindow _window;

        #endregion
    }
}
