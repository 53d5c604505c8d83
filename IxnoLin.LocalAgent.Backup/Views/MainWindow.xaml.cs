/*
 * Fills the MainViewModel held in the window's DataContext before the window is used. Each public
 * Init first sets the owner window, user, client, auth string and data URL through the private
 * Init. It then sets the one kind of input it was given: encounter ids, patient infos, or patient
 * contents with the anonymise flag.
 */
using IxnoLin.LocalAgent.Backup.ViewModels;

namespace IxnoLin.LocalAgent.Backup.Views
{
    /// <summary>
    /// The backup window: what to back up comes from Init, where to from the user.
    /// </summary>
    public partial class MainWindow
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private MainViewModel Model
        {
            // A DataContext of another type makes this cast throw InvalidCastException; a null one
            // gives null, so Init then throws NullReferenceException.
            get { return (MainViewModel)DataContext; }
        }

        private void Init(int userId, int clientId, string authString, string dataUrl)
        {
            Model.OwnerWindow = this;
            Model.UserId = userId;
            Model.ClientId = clientId;
            Model.authString = authString;
            Model.dataUrl = dataUrl;
        }

        public void Init(int[] encountersId, int userId, int clientId, string authString, string dataUrl)
        {
            Init(userId, clientId, authString, dataUrl);
            Model.EncounterIds = encountersId;
        }

        public void Init(PatientInfoInput[] patientsInf, int userId, int clientId, string authString, string dataUrl)
        {
            Init(userId, clientId, authString, dataUrl);
            Model.PatientsInf = patientsInf;
        }

        public void Init(PatientContentInfo[] contentInfo, int userId, int clientId, string authString, string dataUrl, bool isAnonymize)
        {
            Init(userId, clientId, authString, dataUrl);
            Model.PatientsContentInf = contentInfo;
            Model.IsAnonymize = isAnonymize;
        }
    }
}
