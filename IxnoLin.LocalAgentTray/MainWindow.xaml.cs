/*
 * A WPF window provides the tray icon and a hidden message-only window, and builds the agent's
 * dependency container. The constructor creates the shared Context, patches configuration and sets
 * the tray icon, then leaves service setup to the Loaded event. OnSourceInitialized moves the
 * window handle under the message-only parent and hides the window, and ShowMe restores the saved
 * parent. On Loaded a Unity container is published globally and filled with single instances: the
 * context, a scan service tied to this window's handle, a label writer, a backup service and two
 * web servers. Exit stops the scan service before closing.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;

using Unity;
using Unity.Lifetime;
using Unity.ServiceLocation;

using IxnoLin.LocalAgent;
using IxnoLin.LocalAgent.WebServer;
using IxnoLin.LocalAgent.Scanner;
using IxnoLin.LocalAgent.Printer;
using IxnoLin.LocalAgent.Backup;
using NLog;
using ConfigUtility.PatchConfigUtility;


namespace IxnoLin.LocalAgentTray
{
    // The agent's Context, not the namespace IxnoLin.Context.
    using Context = IxnoLin.LocalAgent.Context;

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : IWin32Window
    {
        #region Public Properties

        /// <summary>
        /// Created in the constructor and registered under both IContext and Context, so resolving
        /// either type returns this same object.
        /// </summary>
        public Context Context { get; set; }

        #endregion

        #region Private Methods, +Events, Nested, DLLImports...

        /// <summary>
        /// Parent handle for message-only windows, which receive messages but are never displayed.
        /// </summary>
        private const int HWND_MESSAGE = -3;
        /// <summary>
        /// Assigned in RegisterDependencies during Loaded, and stopped by the exit handler.
        /// </summary>
        private IScanService scanService;

        [DllImport("user32.dll")]
        private static extern IntPtr SetParent(IntPtr hwnd, IntPtr hwndNewParent);

        #endregion

        #region Constructor

        public MainWindow()
        {
            this.Context = new Context();

            this.InitializeComponent();

            (new PatchHelper()).PatchConfigs();

            // Takes the icon associated with the running executable, so the tray shows the same
            // icon as the program file.
            this.TiTray.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Assembly.GetExecutingAssembly().Location);
            this.Loaded += MainWindow_Loaded;
        }

        #endregion

        #region Private Methods, +Events, Nested, DLLImports...

        private void MainWindow_Loaded(object sender, RoutedEventArgs args)
        {
            // Loaded fires after OnSourceInitialized, so the window handle already exists when the
            // services below are built.
            LogManager.GetCurrentClassLogger().Debug(@"LocalAgentTray initialize begin");
            var container = new UnityContainer();
            var locator = new UnityServiceLocator(container);
            // The locator is published globally before registration, so anything resolving through
            // IxnoLinContainer.Current sees these registrations once this method returns.
            IxnoLinContainer.Current = locator;

            RegisterDependencies(container);
            LogManager.GetCurrentClassLogger().Debug(@"LocalAgentTray initialize end");
        }

        private void MenuItem1_OnClick(object sender, RoutedEventArgs e)
        {
            throw new Exception(@"TestEx");
        }

        private void MenuItem2_OnClick(object sender, RoutedEventArgs e)
        {

        }

        private void ExitMenuItem_OnClick(object sender, RoutedEventArgs e)
        {
            this.scanService.Stop();
            this.Close();
        }

        private void TiTray_OnTrayMouseDoubleClick(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Double Clicked !!!");
        }

        private void RegisterDependencies(IUnityContainer container)
        {
            // ContainerControlledLifetimeManager keeps one instance per container, so every
            // resolve returns this object rather than a new one.
            container.RegisterInstance<IContext>(this.Context, new ContainerControlledLifetimeManager());
            container.RegisterInstance(typeof(Context), this.Context, new ContainerControlledLifetimeManager());
		
            // Reparenting keeps the HWND the same, so the scan service gets the handle of the
            // hidden message-only window.
            this.scanService = new ScanService(new WindowInteropHelper(this).Handle);
            container.RegisterInstance(typeof(IScanService), scanService, new ContainerControlledLifetimeManager());

            var labelWriter = new LabelWriter();
            container.RegisterInstance(typeof(ILabelWriter), labelWriter, new ContainerControlledLifetimeManager());

            var backupService = new BackupService();
            container.RegisterInstance(typeof(IBackupService), backupService, new ContainerControlledLifetimeManager());

            // Each endpoint is registered under LocalWebServer with a name of its own, so the second
            // registration does not replace (and dispose) the first. Each server receives the container
            // itself to resolve the services registered above.
            container.RegisterInstance(typeof(LocalWebServer), "http", new LocalWebServer(@"http://localhost:12081", container), new ContainerControlledLifetimeManager());
            container.RegisterInstance(typeof(LocalWebServer), "https", new LocalWebServer(@"https://localagent.example:12082", container), new ContainerControlledLifetimeManager());
        }

        #endregion

        #region Protected Methods, +Events, Nested, DLLImports...

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            // Set the parent to HWND_MESSAGE = -3 not show the form but we can handle all Windows Messages
            var source = PresentationSource.FromVisual(this) as HwndSource;
            
            if (source != null)
            {
                this._hwnd = source.Handle;
                // The previous parent is saved so ShowMe can undo the move, and setting Visibility
                // to Hidden keeps WPF from showing the window.
                this._oldParent = SetParent(_hwnd, (IntPtr)HWND_MESSAGE);
                this.Visibility = Visibility.Hidden;
            }
        }

        #endregion

        #region Public Methods, +Events,...

        public void ShowMe()
        {
            // The saved parent is restored first, so Show and Activate bring up an ordinary
            // top-level window.
            SetParent(_hwnd, _oldParent);
            Show();
            Activate();
        }

        #endregion

        public IntPtr Handle
        {
            // A new helper is created on each read, and it yields IntPtr.Zero until the window
            // handle exists.
            get { return new WindowInteropHelper(this).Handle; }
        }

        /// <summary>
        /// Set in OnSourceInitialized and zero until then, along with _oldParent.
        /// </summary>
        private IntPtr _hwnd;
        private IntPtr _oldParent;
    }
}
