/*
 * Downloads backup data into a fresh temporary folder, then either copies it to a chosen storage
 * folder or burns it to an optical disc through the IMAPI2 COM objects. ExecuteBackupCommand
 * checks the disc when burning is chosen. If a non-blank disc can be erased, it runs the format
 * worker, whose completion calls ExecuteBackupCommand again. It then clears old backup subfolders,
 * creates a new one and starts the DownloadWorker. BackupWorker_Completed checks the downloaded
 * files and starts the store worker or, failing that, the burn worker. Both of those end in
 * BackgroundBurnWorkerRunWorkerCompleted, which reports the outcome, may offer another storage
 * folder, and deletes the temporary folder. State shared across these steps is held in _burnData,
 * _tempFolder, _cleaned and the save flags.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using IxnoLin.LocalAgent.Backup.IO;
using IxnoLin.LocalAgent.Backup.Interop;
using IxnoLin.LocalAgent.Backup.MediaItem;
using IxnoLin.LocalAgent.Backup.Mvvm;
using IxnoLin.LocalAgent.Backup.Mvvm.ObjectServices;
using IxnoLin.LocalAgent.Backup.Mvvm.ObjectServices.Core;
using ConfigUtility.PatchConfigUtility;
using NLog;
using Application = System.Windows.Application;
using FileInfo = System.IO.FileInfo;
using MessageBox = System.Windows.MessageBox;
using File = System.IO.File;
using Directory = System.IO.Directory;
using System.Windows.Forms;
using ConfigUtility.CustomConfigUtility;

namespace IxnoLin.LocalAgent.Backup.ViewModels
{
	/// <summary>
	/// Model for the main window.
	/// </summary>
	public class MainViewModel : ViewModelBase
	{
		private const string ClientName = "Burn Media";
		/// <summary>
		/// Reads the default value held in the property's metadata for DependencyObject, so no
		/// element instance is needed. The constructor and the Can* checks use it to skip COM and
		/// service setup when the class is loaded by a designer.
		/// </summary>
		private static bool IsInDesignMode
		{
			get
			{
				DependencyProperty prop = DesignerProperties.IsInDesignModeProperty;

				var isDesignMode = (bool)DependencyPropertyDescriptor.FromProperty(prop, typeof(DependencyObject)).Metadata.DefaultValue;
				return isDesignMode;
			}
		}
		/// <summary>
		/// A single instance is passed as the burn worker's argument, and the two IMAPI update
		/// handlers mutate it and send it again with every ReportProgress. The progress handler
		/// therefore always sees the latest values, not a snapshot per report.
		/// </summary>
		private readonly BurnData _burnData = new BurnData();
		DelegateCommand browseCommand;
		DelegateCommand backupCommand;
		private DelegateCommand cancelCommand;

		#region Private Fields

		/// <summary>
		/// The burn worker and the store worker are both wired to
		/// BackgroundBurnWorkerRunWorkerCompleted, so a store to a folder and a disc burn finish
		/// through the same reporting and temp-folder cleanup.
		/// </summary>
		private BackgroundWorker _backgroundBurnWorker;
		private BackgroundWorker _backgroundFormatWorker;
		private BackgroundWorker _backgroundStoreWorker;
		private DownloadWorker _backupWorker;

		private ObservableCollection<IMediaItem> _mediaItems;
		private ICollectionView _discRecordersView;
		private ObservableCollection<MsftDiscRecorder2> _discRecorders;
		private IDiscRecorder2 _currentRecorder;
		private long _totalDiscSize;
		private string _totalSize;
		private string _volumeLabel;

		private string _supportedMedia;
		private string _burnStatusMsg;
		private string _storageFolder;
		private bool _isAnonymize;
		
		private string _progressLine;
		private int _progressValue;
		private int _burnProgressValue;
		private int _capacityProgressValue;
		private SolidColorBrush _capacityProgressBrush;
		private Visibility _progressPanelState;
		private bool _isBackup;
		private bool _isBurning;
		/// <summary>
		/// These are snapshots of ShouldEject and ShouldCloseMedia taken on the UI thread when a
		/// burn starts; the burn worker thread reads these fields, not the bound properties.
		/// </summary>
		private bool _ejectMedia;
		private bool _closeMedia;

		/// <summary>
		/// Handed to IBurnVerification inside the burn worker. The file check after writing is a
		/// separate step, switched by _verifyDisc.
		/// </summary>
		private IMAPI_BURN_VERIFICATION_LEVEL _verificationLevel = IMAPI_BURN_VERIFICATION_LEVEL.IMAPI_BURN_VERIFICATION_NONE;
		private bool _verifyDisc = true;
		private bool _shouldEject;
		private bool _shouldCloseMedia;
		private bool _saveOnRecorder;
		private bool _saveOnStorage;

		private bool _canExecute = true;
		//Nếu đã thực hiện formatting => sẽ thực hiện backup ngay.
		private bool _cleaned;
		/// <summary>
		/// The per-run download folder, named C followed by the eight-digit user id, an underscore
		/// and a timestamp. It is set by ExecuteBackupCommand and later used by the completion
		/// handler to rebuild a file list and to delete the folder.
		/// </summary>
		private string _tempFolder;
		#endregion

		#region Constructors

		/// <summary>
		/// MainWindowViewModel constructor.
		/// </summary>
		public MainViewModel()
		{
			// Outside a designer, services are injected before InitializeModel and
			// AddRecordingDevices, because both can ask GetService for a message box.
			if (!IsInDesignMode)
			{
				ServiceInjector.InjectServices();
				InitializeModel();
				AddRecordingDevices();
			}
			_cleaned = false;
		}

		#endregion

		/// <summary>
		/// These values are set by the caller before the backup command runs and are copied
		/// unchanged into the DownloadWorkerInitData argument.
		/// </summary>
		public Window OwnerWindow { get; set; }
		public int UserId { get; set; }
		public string authString { get; set; }

		public string dataUrl { get; set; }

		public int ClientId { get; set; }

		public int[] EncounterIds { get; set; }
		public PatientInfoInput[] PatientsInf { get; set; }
		public PatientContentInfo[] PatientsContentInf { get; set; }

		public bool IsBackup
		{
			get { return _isBackup; }
			set
			{
				_isBackup = value;
				NotifyPropertyChanged("IsBackup");
			}
		}

		public bool IsBurning
		{
			get { return _isBurning; }
			set
			{
				_isBurning = value;
				NotifyPropertyChanged("IsBurning");
			}
		}

		/// <summary>
		/// A null value from the binding is stored as false. The setter raises no change
		/// notification, so changing it from code does not refresh bound controls.
		/// </summary>
		public bool? SaveOnRecorder
		{
			get { return _saveOnRecorder; }
			set { _saveOnRecorder = value.GetValueOrDefault(); }
		}

		public bool VerifyDisc
		{
			get { return _verifyDisc; }
			set { _verifyDisc = value; }
		}

		public bool IsAnonymize
		{
			get
			{
				return _isAnonymize;
			}
			set
			{
				_isAnonymize = value;
				NotifyPropertyChanged("IsAnonymize");
			}
		}

		public bool? SaveOnStorage
		{
			get { return _saveOnStorage; }
			set { _saveOnStorage = value.GetValueOrDefault(); }
		}

		/// <summary>
		/// The command is created on first use. DelegateCommand asks CanBrowse, which is true only
		/// while saving to storage is chosen.
		/// </summary>
		public ICommand BrowseCommand
		{
			get
			{
				return browseCommand ??
					   (browseCommand = new DelegateCommand(param => ExecuteBrowseCommand(), param => CanBrowse()));
			}
		}
		/// <summary>
		/// Enabled when CanBackup reports that either a recorder or a storage folder target is
		/// ready.
		/// </summary>
		public ICommand BackupCommand
		{
			get
			{
				return backupCommand ??
					   (backupCommand = new DelegateCommand(param => ExecuteBackupCommand(), param => CanBackup()));
			}
		}

		/// <summary>
		/// Cancels only the download worker. A burn in progress is cancelled through
		/// ExecuteBurnCommand, which calls CancelAsync when IsBurning is already true.
		/// </summary>
		public ICommand CancelCommand => cancelCommand ?? (cancelCommand = new DelegateCommand(param => ExecuteCancelCommand(), null));

		public bool CanExecute
		{
			get { return _canExecute; }
			set { _canExecute = value; }
		}
		public String TotalSize
		{
			get { return _totalSize; }
			set
			{
				_totalSize = value;
				NotifyPropertyChanged("TotalSize");
			}
		}

		public String VolumeLabel
		{
			// Null is returned as an empty string, so CanSave can test Length without a null
			// check.
			get { return _volumeLabel ?? string.Empty; }
			set
			{
				_volumeLabel = value;
				NotifyPropertyChanged("VolumeLabel");
			}
		}

		public String StorageFolder
		{
			get { return _storageFolder ?? string.Empty; }
			set
			{
				_storageFolder = value;
				NotifyPropertyChanged("StorageFolder");
			}
		}

		public String ProgressLine
		{
			get { return _progressLine ?? string.Empty; }
			set
			{
				_progressLine = value;
				
				NotifyPropertyChanged("ProgressLine");
			}
		}
		public int ProgressValue
		{
			get { return _progressValue; }
			set
			{
				_progressValue = value;
				NotifyPropertyChanged("ProgressValue");
			}
		}


		public Visibility ProgressPanelState
		{
			get { return _progressPanelState; }
			set
			{
				_progressPanelState = value;
				NotifyPropertyChanged("ProgressPanelState");
			}
		}

		public ObservableCollection<IMediaItem> MediaItems
		{
			get { return _mediaItems; }
			set
			{
				_mediaItems = value;
				NotifyPropertyChanged("MediaItems");
			}
		}
		public ICollectionView DiscRecordersView
		{
			get { return _discRecordersView; }
		}

		public ObservableCollection<MsftDiscRecorder2> DiscRecorders
		{
			get { return _discRecorders; }
			set
			{
				_discRecorders = value;
				NotifyPropertyChanged("DiscRecorders");
			}
		}

		public String SupportedMedia
		{
			get { return _supportedMedia; }
			set
			{
				_supportedMedia = value;
				NotifyPropertyChanged("SupportedMedia");
			}
		}

		public bool ShouldCloseMedia
		{
			get
			{
				// ReSharper disable PossibleInvalidOperationException
				return _shouldCloseMedia;
				// ReSharper restore PossibleInvalidOperationException
			}
			set
			{
				_shouldCloseMedia = value;
				NotifyPropertyChanged("ShouldCloseMedia");
			}
		}

		public bool ShouldEject
		{
			get
			{
				// ReSharper disable PossibleInvalidOperationException
				return _shouldEject;
				// ReSharper restore PossibleInvalidOperationException
			}
			set
			{
				_shouldEject = value;
				NotifyPropertyChanged("ShouldEject");
			}
		}

		#region Private Methods
		/// <summary>
		/// Initializes the model.
		/// </summary>
		private void InitializeModel()
		{
			InitialiseBackgroundWorkers();

			var dateTimeNow = DateTime.Now;
			// Year, month and day are written without zero padding, so month 3, day 5 gives a
			// label ending in _3_5.
			VolumeLabel = string.Format("{0}_{1}_{2}", dateTimeNow.Year, dateTimeNow.Month, dateTimeNow.Day);
			// The field is set directly, so no MediaItems change is raised; ExecuteBurnCommand
			// later clears and refills this same collection.
			_mediaItems = new ObservableCollection<IMediaItem>();
			ProgressLine = string.Empty;
			ProgressPanelState = Visibility.Collapsed; // Hide burn progress indicators until we burn.
			ShouldEject = true;

		}

		/// <summary>
		/// Initialises and sets up the background worker.
		/// </summary>
		private void InitialiseBackgroundWorkers()
		{
			// All four workers report progress and accept cancellation. The store worker below
			// reuses the burn worker's completion handler.
			_backgroundBurnWorker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
			_backgroundBurnWorker.DoWork += BackgroundBurnWorkerDoWork;
			_backgroundBurnWorker.ProgressChanged += BackgroundBurnWorkerProgressChanged;
			_backgroundBurnWorker.RunWorkerCompleted += BackgroundBurnWorkerRunWorkerCompleted;

			_backgroundStoreWorker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
			_backgroundStoreWorker.DoWork += BackgroundStoreWorker_DoWork;
			_backgroundStoreWorker.ProgressChanged += BackgroundStoreWorker_ProgressChanged;
			_backgroundStoreWorker.RunWorkerCompleted += BackgroundBurnWorkerRunWorkerCompleted;

			_backgroundFormatWorker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
			_backgroundFormatWorker.DoWork += BackgroundFormatWorkerDoWork;
			_backgroundFormatWorker.ProgressChanged += BackgroundFormatWorkerProgressChanged;
			_backgroundFormatWorker.RunWorkerCompleted += BackgroundFormatWorkerRunWorkerCompleted;

			// Only progress and completion handlers are attached here; no DoWork handler is added
			// to this worker.
			_backupWorker = new DownloadWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
			_backupWorker.RunWorkerCompleted += BackupWorker_Completed;
			_backupWorker.ProgressChanged += BackupWorker_ProgressChanged;
		}

		/// <summary>
		/// Adds all available recording devices to the MsftDiscRecorders collection.
		/// </summary>
		/// <remarks>
		/// This method uses an MsftDiscMaster2 COM object to discover all available recorders.
		/// </remarks>
		private void AddRecordingDevices()
		{
			// The default collection view tracks the selected recorder. Its CurrentChanged handler
			// keeps _currentRecorder and SupportedMedia in step with the selection.
			DiscRecorders = new ObservableCollection<MsftDiscRecorder2>();
			_discRecordersView = CollectionViewSource.GetDefaultView(DiscRecorders);
			_discRecordersView.CurrentChanged += OnDiscRecordersViewCurrentChanged;
			MsftDiscMaster2 discMaster = null;
			try
			{
				discMaster = new MsftDiscMaster2Class();
				// When IMAPI2 reports an unsupported environment, the list stays empty and
				// UpdateCapacity is skipped, although the finally block still releases the COM
				// object.
				if (!discMaster.IsSupportedEnvironment) return;

				// Enumerating the disc master yields one unique recorder id string per drive, and
				// each string initializes its own recorder object.
				foreach (string uniqueRecorderId in discMaster)
				{
					MsftDiscRecorder2 discRecorder = new MsftDiscRecorder2Class();
					discRecorder.InitializeDiscRecorder(uniqueRecorderId);
					DiscRecorders.Add(discRecorder);
				}
			}
			catch (COMException ex)
			{
				LogManager.GetCurrentClassLogger().Error(ex);
				var messageBoxService = GetService<IMessageBoxService>();
				if (messageBoxService != null)
				{
					messageBoxService.Show(OwnerWindow, string.Format("Error:{0} - Please install IMAPI2", ex.ErrorCode), "IMAPI2 error Changes",
						MessageBoxButton.OK, MessageBoxImage.Error);
				}
				// On a COM error the method returns before UpdateCapacity. Recorders added before
				// the failure stay in the list.
				return;
			}
			finally
			{
				if (discMaster != null)
				{
					Marshal.ReleaseComObject(discMaster);
				}
			}

			UpdateCapacity();
		}

        /// <summary>
        /// Event handler for when the DiscRecordersView's current item has changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDiscRecordersViewCurrentChanged(object sender, EventArgs e)
		{
			// The as cast gives null when nothing is selected. In that case SupportedMedia keeps
			// its previous text.
			_currentRecorder = _discRecordersView.CurrentItem as IDiscRecorder2;

			// Update the Supported Media Types textbox.
			if (_currentRecorder != null)
			{
				SupportedMedia = string.Empty;

				MsftDiscFormat2Data discFormatData = null;
				try
				{
					discFormatData = new MsftDiscFormat2DataClass();
					if (!discFormatData.IsRecorderSupported(_currentRecorder))
					{
						SupportedMedia = "Recorder not supported: Burn Media";
						return;
					}

					var builder = new StringBuilder();
					// Builds a comma-separated list and skips profiles that GetProfileTypeString
					// maps to an empty string. For example, CD-R, an unmapped profile and DVD+R
					// give "CD-R, DVD+R".
					foreach (IMAPI_PROFILE_TYPE type in _currentRecorder.SupportedProfiles)
					{
						var mediaTypeString = GetProfileTypeString(type);
						if (string.IsNullOrEmpty(mediaTypeString))
						{
							continue;
						}

						if (builder.Length > 0) builder.Append(", ");

						builder.Append(mediaTypeString);
					}

					SupportedMedia = builder.ToString();

				}
				catch (COMException ex)
				{
					LogManager.GetCurrentClassLogger().Error(ex);
					SupportedMedia = "Error getting supported types";
				}
				finally
				{
					if (discFormatData != null)
					{
						// The finally block releases the format object on every path, including
						// the early return for an unsupported recorder.
						Marshal.ReleaseComObject(discFormatData);
					}
				}
			}
		}

		/// <summary>
		/// Checks the inserted media, prepares the temporary folder and starts downloading the backup data.
		/// </summary>
		private void ExecuteBackupCommand()
		{
			// The disc checks run only when burning is chosen; a store-only backup goes straight
			// to preparing the temp folder.
			if (_saveOnRecorder)
			{
				MsftFileSystemImage fileSystemImage = null;
				MsftDiscFormat2Data discFormatData = null;
				discFormatData = new MsftDiscFormat2DataClass();
				if (!discFormatData.IsRecorderSupported(_currentRecorder))
				{
					var messageBoxService = GetService<IMessageBoxService>();
					if (messageBoxService != null)
						messageBoxService.Show(OwnerWindow, "Sorry, selected disc drive is not supported.\nPlease select another one.",
							"Error", MessageBoxButton.OK, MessageBoxImage.Error);
					return;
				}

				if (!discFormatData.IsCurrentMediaSupported(_currentRecorder))
				{
					var messageBoxService = GetService<IMessageBoxService>();
					if (messageBoxService != null)
						messageBoxService.Show(OwnerWindow, "Please insert a blank disk in CD/DVD drive.", "Warning",
							MessageBoxButton.OK, MessageBoxImage.Warning);
					return;
				}

				// The recorder must be set before WriteProtectStatus, MediaHeuristicallyBlank and
				// CurrentMediaStatus are read, because those values describe the media in that
				// recorder.
				discFormatData.Recorder = _currentRecorder;

				try
				{
					// Any exception while reading the protect status is handled like read-only
					// media: it is logged and the backup stops with the same warning.
					if (discFormatData.WriteProtectStatus ==
						IMAPI_MEDIA_WRITE_PROTECT_STATE.IMAPI_WRITEPROTECTED_READ_ONLY_MEDIA)
					{
						var messageBoxService = GetService<IMessageBoxService>();
						if (messageBoxService != null)
							messageBoxService.Show(OwnerWindow, "Inserted disk is readonly.\nPlease insert writable disk in CD/DVD drive.",
								"Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
						return;
					}

				}
				catch (Exception ex)
				{
					LogManager.GetCurrentClassLogger().Error(ex);

					var messageBoxService = GetService<IMessageBoxService>();
					if (messageBoxService != null)
						messageBoxService.Show(OwnerWindow, "Inserted disk is readonly.\nPlease insert writable disk in CD/DVD drive.",
							"Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
					return;
				}

				// Once an erase has been started, _cleaned is true and the whole blank-media test
				// is skipped on the call that comes back from the format worker.
				if (!_cleaned)
				{
					var mediaHeuristicallyBlank = false;
					try
					{
						// If the blank test throws, the media counts as not blank and goes on to
						// the status check below.
						mediaHeuristicallyBlank = discFormatData.MediaHeuristicallyBlank;
					}
					catch (Exception ex)
					{
						LogManager.GetCurrentClassLogger().Error(ex);
					}

					if (!mediaHeuristicallyBlank)
					{
						// Only media whose status has the overwrite-only flag is offered an erase.
						// Any other non-blank media is refused with a request for a blank disc.
						if ((discFormatData.CurrentMediaStatus &
							 IMAPI_FORMAT2_DATA_MEDIA_STATE.IMAPI_FORMAT2_DATA_MEDIA_STATE_OVERWRITE_ONLY) != 0)
						{
							var messageBoxService = GetService<IMessageBoxService>();
							if (messageBoxService != null)
							{
								var result = messageBoxService.Show(OwnerWindow, "The disc you have inserted is not blank.\nDo you want to erase it?.",
									"Warning", MessageBoxButton.YesNo, MessageBoxImage.Warning);
								if (result == MessageBoxResult.Yes)
								{
									ProgressLine = "Formating...";
									// The backup goes on once the erase has finished.
									IsBackup = true;
									ExecuteFormatCommand();
									// Set as soon as the erase is started, not when it finishes.
									// Any later call skips the blank-media check, unless the erase fails.
									_cleaned = true;
								}
								// Whether or not the user agrees, this call ends here. After a
								// successful erase, BackgroundFormatWorkerRunWorkerCompleted calls
								// ExecuteBackupCommand again because IsBackup is true.
								return;
							}
						}
						else
						{
							var messageBoxService = GetService<IMessageBoxService>();
							if (messageBoxService != null)
								messageBoxService.Show(OwnerWindow, "The disc you have inserted is not blank.\nPlease insert a blank disk in CD/DVD drive.",
									"Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
							return;
						}
					}
				}
			}

			// The configured value is expanded for the existence check and cleanup. Its raw text
			// is also compared with %temp% below to choose the parent folder.
			var tempPath = new ConfigManagerHelper().GetConfigurationSections()["commonConfiguration"]["BackupTempFolder"];
			var path = Common.PathExpand(tempPath);

			if (Directory.Exists(path))
			{
				byte count = default(byte);
				byte failedCount = default(byte);
				// All three passes always run, and the backup is abandoned only when every pass
				// throws. Only the backups' own subfolders (C<user>_<time>) are removed, so other
				// programs' folders in a shared temp folder stay, and so do loose files.
				while (count < 3)
				{
					++count;
					try
					{
						// The pattern is C, then eight single characters, then an underscore and
						// anything else. This matches the names built below with the D8 user id,
						// for example user 42 giving C00000042_ followed by the timestamp.
						foreach (DirectoryInfo folder in new DirectoryInfo(path).GetDirectories("C????????_*"))
						{
							folder.Delete(true);
						}
					}
					catch
					{
						++failedCount;
					}
				}

				// Three failures means every pass threw; a partly failed run with at least one
				// clean pass goes on.
				if (failedCount == 3)
				{
					var messageBoxService = GetService<IMessageBoxService>();
					if (messageBoxService != null)
					{
						messageBoxService.Show(OwnerWindow, "Could not create or clear temp directory. Please try again or call technical support.",
							"Error", MessageBoxButton.OK, MessageBoxImage.Error);
						return;
					}
				}
			}

			// For the literal %temp% setting the parent is the system temp path; otherwise the
			// expanded configured folder is created if needed. Either way the name gets a 17-digit
			// yyyyMMddHHmmssfff timestamp, so two runs in the same millisecond share a folder.
			if (tempPath == "%temp%")
			{
				_tempFolder = string.Format("{0}\\C{1:D8}_{2}", Path.GetTempPath(), UserId,
						DateTime.Now.ToString("yyyyMMddHHmmssfff"));
			}
			else
			{
				if (!Directory.Exists(path))
					Directory.CreateDirectory(path);

				_tempFolder = string.Format("{0}\\C{1:D8}_{2}", path, UserId,
						DateTime.Now.ToString("yyyyMMddHHmmssfff"));
			}

			if (!Directory.Exists(_tempFolder))
				Directory.CreateDirectory(_tempFolder);

			// IsBackup marks a backup as running, and the progress panel is shown from 0% until
			// the download reports.
			IsBackup = true;
			ProgressValue = 0;
			ProgressPanelState = Visibility.Visible;

			// Everything the download needs travels in the worker argument, including the new temp
			// folder as FolderPath, so the worker does not read these properties from its own
			// thread.
			_backupWorker.RunWorkerAsync(
				new DownloadWorkerInitData
				{
					ClientId = ClientId,
					UserId = UserId,
					authString = authString,
					dataUrl = dataUrl,
					EncounterIds = EncounterIds,
					PatientsInf = PatientsInf,
					FolderPath = _tempFolder,
					StorageFolder = _storageFolder,
					PatientsContentInfo = PatientsContentInf,
					IsAnonymize = _isAnonymize
				}
			);

		}

		/// <summary>
		/// Executes the burn command. Builds the media stream prior to starting the background worker.
		/// </summary>
		private void ExecuteBurnCommand(string path)
		{
			// Only this check uses a format object on the UI thread; it is released at once, and
			// the burn worker builds its own COM objects from the recorder id.
			MsftDiscFormat2Data discFormatData = new MsftDiscFormat2DataClass();
			var mediaSupported = discFormatData.IsCurrentMediaSupported(_currentRecorder);
			Marshal.ReleaseComObject(discFormatData);
			if (!mediaSupported)
			{
				var messageBoxService = GetService<IMessageBoxService>();
				if (messageBoxService != null)
				{
					// Choosing OK runs the whole method again, repeating the check until suitable
					// media is present or the user chooses Cancel.
					MessageBoxResult result = messageBoxService.Show(OwnerWindow, "Please insert a blank disk in CD/DVD drive.", "Warning",
						MessageBoxButton.OKCancel, MessageBoxImage.Warning);
					if (result == MessageBoxResult.OK)
					{
						ExecuteBurnCommand(path);
					}
				}
				return;
			}
			// Only the top level of the download folder is enumerated; each file and each folder
			// becomes one media item, in place of the items of an earlier attempt.
			MediaItems.Clear();
			// For example, a download folder holding one index file and two patient folders gives
			// three items: one FileItem and two DirectoryItems.
			foreach (string file in Directory.GetFiles(path))
			{
				MediaItems.Add(new FileItem(file));
			}

			foreach (string directory in Directory.GetDirectories(path))
			{
				MediaItems.Add(new DirectoryItem(directory));
			}

			// With nothing to burn, the method returns without starting the worker, so no
			// completion handler runs and IsBackup stays as it was.
			if (MediaItems.Count < 1)
			{
				return;
			}

			// A second call while burning asks the worker to cancel instead of starting another
			// burn. CreateMediaFileSystem and DiscFormatDataUpdate both check CancellationPending.
			if (IsBurning)
			{
				_backgroundBurnWorker.CancelAsync();
			}
			else
			{
				IsBurning = true;

				// _closeMedia is taken only when ShouldCloseMedia is true, and _ejectMedia only
				// when both flags are true; neither field is assigned false anywhere in this
				// class.
				if (ShouldCloseMedia)
				{
					_closeMedia = ShouldCloseMedia;

					if (ShouldEject)
						_ejectMedia = ShouldEject;
				}
				EnableBurnUi(false);

				ProgressLine = "Burning...";
				// Only the recorder id string goes to the worker thread, where
				// BackgroundBurnWorkerDoWork initializes a new recorder object from it instead of
				// using _currentRecorder.
				_burnData.uniqueRecorderId = _currentRecorder.ActiveDiscRecorder;
				_backgroundBurnWorker.RunWorkerAsync(_burnData);
			}
		}

		private void ExecuteSaveOnStorageCommand(string rootPath, List<Backup.IO.FileInfo> files)
		{

			// The files are copied from under rootPath into StorageFolder, keeping their relative
			// layout; see the path rewrite in BackgroundStoreWorker_DoWork.
			_backgroundStoreWorker.RunWorkerAsync(new StoreData
			{
				RootPath = rootPath,
				DestPath = StorageFolder,
				Files = files
			});
		}

		private void ExecuteBrowseCommand()
		{
			var folderBrowserDialogService = GetService<IFolderBrowserDialogService>();
			if (folderBrowserDialogService != null)
			{
				// When the dialog is cancelled, StorageFolder is left unchanged. The burn
				// completion handler compares the old and new folder to learn whether a new one
				// was picked.
				var dialogResult = folderBrowserDialogService.ShowDialog();
				if (dialogResult == System.Windows.Forms.DialogResult.OK)
				{
					StorageFolder = folderBrowserDialogService.SelectedPath();
				}
			}
		}

		private void ExecuteCancelCommand()
		{
			_backupWorker.CancelAsync();
		}

		/// <summary>
		/// Formats the disc in the current recorder.
		/// </summary>
		private void ExecuteFormatCommand()
		{
			// With no recorder selected, nothing starts and no format completion follows.
			if (_currentRecorder != null)
			{
				ProgressValue = 0;
				ProgressPanelState = Visibility.Visible;
				EnableFormatUi(false);
				// The worker gets the recorder id string and builds its own recorder and erase
				// objects from it.
				_backgroundFormatWorker.RunWorkerAsync(_currentRecorder.ActiveDiscRecorder);
			}
		}
		/// <summary>
		/// Ejects the media in the current recorder.
		/// </summary>
		private void ExecuteEjectCommand()
		{
			if (_currentRecorder != null)
			{
				try
				{
					_currentRecorder.EjectMedia();
				}
				catch (Exception ex)
				{
					var messageBoxService = GetService<IMessageBoxService>();
					LogManager.GetCurrentClassLogger().Error(ex);
					if (messageBoxService != null) messageBoxService.Show(OwnerWindow, ex.Message, ex.Source, MessageBoxButton.OK, MessageBoxImage.Error);
				}
			}
		}

		/// <summary>
		/// Update the progress of backup 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void BackupWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			ProgressValue = e.ProgressPercentage;
			// UserState must be a DownloadWorkerProgressState, or the cast throws in this handler.
			ProgressLine = ((DownloadWorkerProgressState)e.UserState).Message;
		}
		
		void BackupWorker_Completed(object sender, RunWorkerCompletedEventArgs e)
		{
			// Only DownloadWorkerCompletedEventArgs carry the file lists and path; any other
			// argument type is ignored.
			var result = e as DownloadWorkerCompletedEventArgs;
			if (result == null) return;

			// On a download error, the flags and progress are reset and neither a store nor a burn
			// starts.
			if (e.Error != null)
			{
				var messageBoxService = GetService<IMessageBoxService>();
				messageBoxService.Show(OwnerWindow, e.Error.Message, "Warning", MessageBoxButton.OK, MessageBoxImage.Error);
				ProgressLine = "Backup failed.";
				ProgressValue = 0;
				IsBackup = false;
				IsBurning = false;
				EnableBurnUi(true);
				return;
			}

			//Check all files successful, confirm to continue
			if (!VerificationUtils.VerifyBackUpFiles(result.FilesToDownload, result.Files))
			{
				var messageBoxService = GetService<IMessageBoxService>();
				if (messageBoxService != null)
				{
					var mbResult = messageBoxService.Show(OwnerWindow, "Back Up files is bad!\nDo you want to save it?", "Warning",
						MessageBoxButton.OKCancel, MessageBoxImage.Warning);
					if (mbResult == MessageBoxResult.Cancel)
					{
						return;
					}
				}
			}

			ProgressLine = string.Empty;

			// Storage takes precedence: with both targets chosen, only the copy to the storage
			// folder runs and nothing is burned.
			if (_saveOnStorage)
				ExecuteSaveOnStorageCommand(result.Path, result.Files);
			else if (_saveOnRecorder)
				ExecuteBurnCommand(result.Path);
		}

		private bool CanBackup()
		{
			// True when at least one target is ready, either a chosen recorder with burning on, or
			// a storage folder with storing on.
			return (CanBurn() || CanSave());
		}

		private bool CanBurn()
		{
			if (!IsInDesignMode)
			{
				return (_saveOnRecorder && _currentRecorder != null);
			}
			return false;
		}

		private bool CanSave()
		{
			if (!IsInDesignMode)
			{
				// StorageFolder never returns null, so an unset folder gives length 0 and disables
				// saving.
				return (StorageFolder.Length > 0 && _saveOnStorage);
			}
			return false;
		}

		private bool CanBrowse()
		{
			if (!IsInDesignMode)
			{
				return _saveOnStorage;
			}
			return false;
		}



		/// <summary>
		/// An event handler for when the background store worker completes.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BackgroundStoreWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
		}

		void BackgroundStoreWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// The store worker always passes its status text as a string in UserState.
			var state = (string)e.UserState;
			ProgressLine = state;
			ProgressValue = e.ProgressPercentage;
		}

		void BackgroundStoreWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			var param = e.Argument as StoreData;
			// A missing or wrong argument ends the work with a null Result, which the shared
			// completion handler treats as success.
			if (param == null) return;

			// With zero files the loop does not run, so no division by fileCount happens.
			int fileCount = param.Files.Count;

			for (int index = 0; index < fileCount; index++)
			{
				Backup.IO.FileInfo sourceFile = param.Files[index];

				// Every occurrence of the root path in the file path is replaced with the
				// destination. For example, root T\C00000042_x and file T\C00000042_x\p1\a.dcm
				// with destination D give D\p1\a.dcm.
				string dest = sourceFile.Filepath.Replace(param.RootPath, param.DestPath);
				string directory = Path.GetDirectoryName(dest);
				// Progress is reported before and after each copy. With 4 files, index 1 reports
				// 25% and then 50%.
				_backgroundStoreWorker.ReportProgress((int)(100.0 * index / fileCount),
					string.Format("Storing: {0}.", dest));
				if (!Directory.Exists(directory))
					Directory.CreateDirectory(directory);

				// Existing files at the destination are overwritten. Any exception escapes to
				// e.Error, which the completion handler answers by offering another folder.
				File.Copy(sourceFile.Filepath, dest, true);
				_backgroundStoreWorker.ReportProgress((int)(100.0 * (index + 1) / fileCount),
					string.Format("Storing: {0}. Completed.", dest));
			}
		}

		/// <summary>
		/// Event handler for starting the burning process.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BackgroundBurnWorkerDoWork(object sender, DoWorkEventArgs e)
		{
			MsftDiscRecorder2 discRecorder = null;
			MsftDiscFormat2Data discFormatData = null;
			try
			{
				// The worker creates its own recorder from the id, so no COM object from the UI
				// thread is used here.
				discRecorder = new MsftDiscRecorder2Class();
				var burnData = (BurnData)e.Argument;
				discRecorder.InitializeDiscRecorder(burnData.uniqueRecorderId);

				discFormatData = new MsftDiscFormat2DataClass();
				discFormatData.Recorder = discRecorder;
				discFormatData.ClientName = ClientName;
				discFormatData.ForceMediaToBeClosed = _closeMedia;

				try
				{
					// If the cast or setting the level fails, the error is only logged and the
					// burn goes on without it.
					IBurnVerification burnVerification = (IBurnVerification)discFormatData;
					burnVerification.BurnVerificationLevel = _verificationLevel;
				}
				catch (Exception ex)
				{
					LogManager.GetCurrentClassLogger().Error(ex);
				}

				object[] multisessionInterfaces = null;

				// For non-blank media, the existing sessions are passed on so
				// CreateMediaFileSystem can import them into the new image.
				if (!discFormatData.MediaHeuristicallyBlank)
				{
					multisessionInterfaces = discFormatData.MultisessionInterfaces;
				}

				IStream fileSystem;
				if (!CreateMediaFileSystem(discRecorder, multisessionInterfaces, out fileSystem))
				{
					// A result of -1 is non-zero, so the completion handler shows the generic
					// backup error and then deletes the temp folder.
					e.Result = -1;
					return;
				}
				// The update handler is attached only while Write runs, and it is detached again
				// after the inner try.
				discFormatData.Update += DiscFormatDataUpdate;
				try
				{
					discFormatData.Write(fileSystem);
					e.Result = 0;
				}
				catch (COMException ex)
				{
					// The COM error code becomes the result, and any non-zero code leads to the
					// generic error message in the completion handler.
					e.Result = ex.ErrorCode;
					LogManager.GetCurrentClassLogger().Debug("IDiscFormat2Data.Write failed. Exception = {0}. InnerException = {1}, Stack Trace: {2}", ex.Message, ex.InnerException != null ? ex.InnerException.Message : string.Empty, ex.StackTrace);
				}
				finally
				{
					if (fileSystem != null)
					{
						Marshal.FinalReleaseComObject(fileSystem);
					}
				}

				discFormatData.Update -= DiscFormatDataUpdate;

				// The check reads the files from the first volume path the recorder reports. If
				// the user cancels the warning, the media is not ejected.
				if (_verifyDisc)
				{
					ProgressLine = "Verified ...";
					if (!VerificationUtils.VerifyRecordedFiles(Path.GetFullPath(discRecorder.VolumePathNames[0].ToString())))
					{
						var messageBoxService = GetService<IMessageBoxService>();
						if (messageBoxService != null)
						{
							var result = messageBoxService.Show(OwnerWindow, "Recorded files is bad",
								"Warning",
								MessageBoxButton.OKCancel, MessageBoxImage.Warning);
							if (result == MessageBoxResult.Cancel)
							{
								return;
							}
						}
					}
				}

				// Ejects only when the start of the burn captured both ShouldCloseMedia and
				// ShouldEject.
				if (_ejectMedia)
				{
					discRecorder.EjectMedia();
				}
			}
			catch (COMException ex)
			{
				// Catches COM errors from anything outside the inner write block, such as
				// initializing the recorder, so they end as an error code result instead of
				// e.Error.
				e.Result = ex.ErrorCode;
				LogManager.GetCurrentClassLogger().Debug("IDiscFormat2Data.Write failed. Exception = {0}. InnerException = {1}, Stack Trace: {2}", ex.Message, ex.InnerException != null ? ex.InnerException.Message : string.Empty, ex.StackTrace);
			}
			finally
			{
				if (discRecorder != null)
				{
					Marshal.ReleaseComObject(discRecorder);
				}
				if (discFormatData != null)
				{
					Marshal.ReleaseComObject(discFormatData);
				}
			}
		}

		private void DiscFormatDataUpdate([In, MarshalAs(UnmanagedType.IDispatch)] object sender,
		[In, MarshalAs(UnmanagedType.IDispatch)] object progress)
		{
			// Cancellation is checked each time IMAPI reports progress, and the write is stopped
			// through the sender's CancelWrite.
			if (_backgroundBurnWorker.CancellationPending)
			{
				var discFormatData = (IDiscFormat2Data)sender;
				discFormatData.CancelWrite();
			}
			else
			{
				var eventArgs = (IDiscFormat2DataEventArgs)progress;
				// Progress is reported as 0 because the percentage is worked out from these LBA
				// values in BackgroundBurnWorkerProgressChanged.
				_burnData.task = BURN_MEDIA_TASK.BURN_MEDIA_TASK_WRITING;
				_burnData.elapsedTime = eventArgs.ElapsedTime;
				_burnData.remainingTime = eventArgs.RemainingTime;
				_burnData.totalTime = eventArgs.TotalTime;
				_burnData.currentAction = eventArgs.CurrentAction;
				_burnData.startLba = eventArgs.StartLba;
				_burnData.sectorCount = eventArgs.SectorCount;
				_burnData.lastReadLba = eventArgs.LastReadLba;
				_burnData.lastWrittenLba = eventArgs.LastWrittenLba;
				_burnData.totalSystemBuffer = eventArgs.TotalSystemBuffer;
				_burnData.usedSystemBuffer = eventArgs.UsedSystemBuffer;
				_burnData.freeSystemBuffer = eventArgs.FreeSystemBuffer;
				_backgroundBurnWorker.ReportProgress(0, _burnData);
			}
		}

		private void BackgroundBurnWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// A successful finish is assumed first; the error branch then overrides these values.
			ProgressLine = "Backup complete.";
			ProgressValue = 0;
			IsBackup = false;
			IsBurning = false;
			EnableBurnUi(true);
			ProgressPanelState = Visibility.Hidden;

			// There are three outcomes. An exception that escaped DoWork (in practice a store copy
			// failure or a non-COM burn error) offers another folder. A null or 0 result counts as
			// success; a store never sets Result, so it finishes with null. Any other result shows
			// a general error.
			if (e.Error != null)
			{
				ProgressLine = "Backup failed.";
				IsBackup = true;
				IsBurning = true;
				ProgressPanelState = Visibility.Visible;
				var messageBoxService = GetService<IMessageBoxService>();
				if (messageBoxService != null)
				{
					var result = messageBoxService.Show(OwnerWindow,
						"There is not enough space available on the disk. Please choose another location.",
						"Warning",
						MessageBoxButton.OKCancel, MessageBoxImage.Warning);
					if (result == MessageBoxResult.OK)
					{
						string oldStorageFolder = StorageFolder;
						ExecuteBrowseCommand();
						if (oldStorageFolder != StorageFolder)
						{
							// Rebuilds the file list from the temp folder three levels deep: its
							// own files, its children's and its grandchildren's. Files placed
							// deeper are not included.
							var tempFolder = new DirectoryInfo(_tempFolder);
							var files = new List<Backup.IO.FileInfo>();
							// ReSharper disable once AssignNullToNotNullAttribute
							var fs = new List<FileInfo>();

							fs.AddRange(tempFolder.GetFiles().ToList());
							foreach (var childFolder in tempFolder.GetDirectories())
							{
								fs.AddRange(childFolder.GetFiles().ToList());
								foreach (var grandchildFolder in childFolder.GetDirectories())
								{
									fs.AddRange(grandchildFolder.GetFiles().ToList());
								}
							}

							files.AddRange(fs.Select(x => new Backup.IO.FileInfo
							{
								Filename = x.Name,
								Filepath = x.FullName,
								FileRelativePath = x.DirectoryName + @"\" + x.Name

							}).ToList());

							// Returning here skips the temp-folder delete, so the files are still
							// there for the second copy, which ends in this handler again.
							ExecuteSaveOnStorageCommand(_tempFolder, files);
							return;
						}
					}
				}
				// When the user chooses Cancel or keeps the same folder, the flags are cleared and
				// the temp folder is deleted below.
				IsBackup = false;
				IsBurning = false;
			}
			else if (e.Result == null || ((int)e.Result) == 0)
			{
				// ReSharper disable once PossibleInvalidOperationException
				if (ShouldEject && _saveOnRecorder) ExecuteEjectCommand();
				// ReSharper restore PossibleInvalidOperationException
				var messageBoxService = GetService<IMessageBoxService>();
				if (messageBoxService != null) messageBoxService.Show(OwnerWindow, "The data have been backed up successfully.", "Backup process", MessageBoxButton.OK, MessageBoxImage.Information);

				// The window closes on success, but this method still goes on to delete the temp
				// folder.
				OwnerWindow.Close();
			}
			else
			{
				var messageBoxService = GetService<IMessageBoxService>();
				if (messageBoxService != null) messageBoxService.Show(OwnerWindow, "An error occurred during the backup process.\nPlease contact the administrator.", "Backup process", MessageBoxButton.OK, MessageBoxImage.Error);
			}

			try
			{
				// The temp folder is deleted after every outcome except the retry to a new folder;
				// failures are only logged.
				Directory.Delete(_tempFolder, true);
			}
			catch (Exception ex)
			{
				LogManager.GetCurrentClassLogger().Debug("Application unhandled exception. Exception = {0}. InnerException = {1}, Stack Trace: {2}", ex.Message, ex.InnerException != null ? ex.InnerException.Message : string.Empty, ex.StackTrace);
			}
		}

		private void EnableBurnUi(bool enable)
		{
		}
		/// <summary>
		/// An event handler for updates in the burning process.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BackgroundBurnWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// UserState is always the shared _burnData instance, and task decides whether
			// file-system or write progress is shown.
			BurnData burnData = (BurnData)e.UserState;
			if (burnData.task == BURN_MEDIA_TASK.BURN_MEDIA_TASK_FILE_SYSTEM)
			{
				ProgressLine = burnData.statusMessage;
			}
			else if (burnData.task == BURN_MEDIA_TASK.BURN_MEDIA_TASK_WRITING)
			{
				switch (burnData.currentAction)
				{
					case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_VALIDATING_MEDIA:
						ProgressLine = "Validating current media...";
						break;
					case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_FORMATTING_MEDIA:
						ProgressLine = "Formatting media...";
						break;
					case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_INITIALIZING_HARDWARE:
						ProgressLine = "Initialising hardware...";
						break;
					case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_CALIBRATING_POWER:
						ProgressLine = "Optimising laser intensity...";
						break;
					case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_WRITING_DATA:
						// Percent is the written share of the sector count. For example, start
						// 1000, last written 6000 and 20000 sectors give 5000 × 100 / 20000 = 25%.
						long writtenSectors = burnData.lastWrittenLba - burnData.startLba;
						if (writtenSectors > 0L && burnData.sectorCount > 0L)
						{
							int percent = (int)(100L * writtenSectors / burnData.sectorCount);
							ProgressLine = "Progress: " + percent + "%";
							ProgressValue = percent;
						}
						else
						{
							ProgressLine = "Progress 0%";
							ProgressValue = 0;
						}
						break;
					case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_FINALIZATION:
						ProgressLine = "Finalising writing...";
						break;
					case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_COMPLETED:
						ProgressLine = "Completed!";
						break;
					case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_VERIFYING:
						ProgressLine = "Verifying";
						break;
				}
			}
		}

		/// <summary>
		/// Creates a FileSystemImage stream of all the files in the MediaItems collection.
		/// </summary>
		/// <param name="discRecorder">IDiscRecorder2</param>
		/// <param name="multisessionInterfaces">Object[]</param>
		/// <param name="dataStream">IStream</param>
		/// <returns>A boolean indicating success.</returns>
		private bool CreateMediaFileSystem(IDiscRecorder2 discRecorder, object[] multisessionInterfaces, out IStream dataStream)
		{
			MsftFileSystemImage fileSystemImage = null;
			try
			{
				fileSystemImage = new MsftFileSystemImageClass();
				// Image defaults are chosen from the recorder and its current media before the
				// file systems are set.
				fileSystemImage.ChooseImageDefaults(discRecorder);
				// Writes both ISO 9660 and Joliet file systems into the image.
				fileSystemImage.FileSystemsToCreate = FsiFileSystems.FsiFileSystemISO9660 | FsiFileSystems.FsiFileSystemJoliet;
				fileSystemImage.Update += FileSystemImageUpdate;

				if (multisessionInterfaces != null)
				{
					fileSystemImage.MultisessionInterfaces = multisessionInterfaces;
					// Importing the earlier session keeps its files in the new image when writing
					// to media that already holds data.
					fileSystemImage.ImportFileSystem();
				}

				IFsiDirectoryItem fsiDirectoryItem = fileSystemImage.Root;

				foreach (IMediaItem item in MediaItems)
				{
					// Cancellation is checked between items, so an item already being added
					// finishes first.
					if (_backgroundBurnWorker.CancellationPending)
					{
						break;
					}
					item.AddToFileSystem(fsiDirectoryItem);
				}
				fileSystemImage.Update -= FileSystemImageUpdate;
				if (_backgroundBurnWorker.CancellationPending)
				{
					dataStream = null;
					return false;
				}

				// The image stream is returned to the caller, which passes it to Write and
				// releases it; this method releases only the image object.
				IFileSystemImageResult fileSystemImageResult = fileSystemImage.CreateResultImage();
				dataStream = fileSystemImageResult.ImageStream;
			}
			catch (COMException ex)
			{
				dataStream = null;
				LogManager.GetCurrentClassLogger().Debug("Create file system error. Exception = {0}. InnerException = {1}, Stack Trace: {2}", ex.Message, ex.InnerException != null ? ex.InnerException.Message : string.Empty, ex.StackTrace);
				return false;
			}
			finally
			{
				if (fileSystemImage != null)
				{
					Marshal.ReleaseComObject(fileSystemImage);
				}
			}
			return true;
		}

		/// <summary>
		/// An event handler for updates in the file system creating process.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="currentFile"></param>
		/// <param name="copiedSectors"></param>
		/// <param name="totalSectors"></param>
		private void FileSystemImageUpdate([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, MarshalAs(UnmanagedType.BStr)] string currentFile, [In] int copiedSectors, [In] int totalSectors)
		{
			int percent = 0;

			// For example, 250 of 1000 sectors gives 25%; with either count at 0, the percent
			// stays 0.
			if (copiedSectors > 0 && totalSectors > 0)
			{
				percent = (copiedSectors * 100) / totalSectors;
			}

			// Progress is reported only when IMAPI names the current file; the status shows just
			// that file's name.
			if (!string.IsNullOrEmpty(currentFile))
			{
				FileInfo fileInfo = new FileInfo(currentFile);
				_burnData.statusMessage = "Adding \"" + fileInfo.Name + "\" to image...";
				_burnData.task = BURN_MEDIA_TASK.BURN_MEDIA_TASK_FILE_SYSTEM;
				_backgroundBurnWorker.ReportProgress(percent, _burnData);
			}
		}

		private void EnableFormatUi(bool enable)
		{
		}

		/// <summary>
		/// Event handler for a formatting the rewritable media.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BackgroundFormatWorkerDoWork(object sender, DoWorkEventArgs e)
		{
			MsftDiscRecorder2 discRecorder = null;
			MsftDiscFormat2Erase discFormatErase = null;
			try
			{
				discRecorder = new MsftDiscRecorder2Class();
				// The argument is the recorder id string passed by ExecuteFormatCommand.
				var recorderId = (string)e.Argument;
				discRecorder.InitializeDiscRecorder(recorderId);

				discFormatErase = new MsftDiscFormat2EraseClass();
				discFormatErase.Recorder = discRecorder;
				discFormatErase.ClientName = ClientName;
				// A quick erase is requested instead of a full one.
				discFormatErase.FullErase = false;

				discFormatErase.Update += DiscFormatEraseUpdate;

				try
				{
					discFormatErase.EraseMedia();
					// A result of 0 tells the completion handler to carry on with the backup.
					e.Result = 0;
				}
				catch (COMException ex)
				{
					e.Result = ex.ErrorCode;
					LogManager.GetCurrentClassLogger().Debug("IDiscFormat2.EraseMedia failed. Exception = {0} and InnerException = {1}, Stack Trace: {2}", ex.Message, ex.InnerException != null ? ex.InnerException.Message : string.Empty, ex.StackTrace);
				}

				discFormatErase.Update -= DiscFormatEraseUpdate;
			}
			catch (COMException ex)
			{
				// An error here leaves Result null. The completion handler requires an int 0, so
				// this counts as a failed format.
				LogManager.GetCurrentClassLogger().Debug("IDiscFormat2.EraseMedia failed. Exception = {0} and InnerException = {1}, stack trace: {2}", ex.Message, ex.InnerException != null ? ex.InnerException.Message : string.Empty, ex.StackTrace);
			}
			finally
			{
				if (discRecorder != null)
				{
					Marshal.ReleaseComObject(discRecorder);
				}
				if (discFormatErase != null)
				{
					Marshal.ReleaseComObject(discFormatErase);
				}
			}
		}

		private void DiscFormatEraseUpdate([In, MarshalAs(UnmanagedType.IDispatch)] object sender,
			int elapsedSeconds, int estimatedTotalSeconds)
		{
			int percent = 0;

			// For example, 30 of an estimated 120 seconds gives 25%; when there is no estimate, 0
			// is reported.
			if (estimatedTotalSeconds > 0)
				percent = elapsedSeconds * 100 / estimatedTotalSeconds;

			_backgroundFormatWorker.ReportProgress(percent);
		}

		private void BackgroundFormatWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			ProgressLine = string.Format("Formatting {0}%...", e.ProgressPercentage);
			ProgressValue = e.ProgressPercentage;
		}

		private void BackgroundFormatWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			ProgressValue = 0;

			// Success needs no error and an int result of 0. The backup then starts again with
			// _cleaned already true, so the blank test is skipped.
			if (e.Error == null && e.Result is int && (int)e.Result == 0)
			{
				ProgressLine = "Finished Formatting Disc!";
				if (IsBackup)
					ExecuteBackupCommand();
			}
			else
			{
				IsBackup = false;
				// The disc was not erased: the next backup checks it again.
				_cleaned = false;
				ProgressLine = "Error Formatting Disc!";
			}
		}

		/// <summary>
		/// Gets the string corresponding to theMsftDiscFormat2Data media type.
		/// </summary>
		/// <param name="mediaType"></param>
		private static string GetMediaTypeString(IMAPI_MEDIA_PHYSICAL_TYPE mediaType)
		{
			// Maps a physical media type to display text; any value not listed gives "Unknown
			// Media Type".
			switch (mediaType)
			{
				default:
					return "Unknown Media Type";
				case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_CDROM:
					return "CD-ROM";
				case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_CDR:
					return "CD-R";
				case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_CDRW:
					return "CD-RW";
				case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_DVDROM:
					return "DVD ROM";
				case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_DVDRAM:
					return "DVD-RAM";
				case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_DVDPLUSR:
					return "DVD+R";
				case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_DVDPLUSRW:
					return "DVD+RW";
				case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_DVDPLUSR_DUALLAYER:
					return "DVD+R Dual Layer";
				case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_DVDDASHR:
					return "DVD-R";
				case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_DVDDASHRW:
					return "DVD-RW";
				case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_DVDDASHR_DUALLAYER:
					return "DVD-R Dual Layer";
				case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_DISK:
					return "random-access writes";
				case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_DVDPLUSRW_DUALLAYER:
					return "DVD+RW DL";
				case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_HDDVDROM:
					return "HD DVD-ROM";
				case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_HDDVDR:
					return "HD DVD-R";
				case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_HDDVDRAM:
					return "HD DVD-RAM";
				case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_BDROM:
					return "Blu-ray DVD (BD-ROM)";
				case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_BDR:
					return "Blu-ray media";
				case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_BDRE:
					return "Blu-ray Rewritable media";
			}
		}

		/// <summary>
		/// Gets the string corresponding to the IMAPI_PROFILE_TYPE.
		/// </summary>
		/// <param name="profileType">IMAPI_PROFILE_TYPE</param>
		/// <returns>A string describing the corresponding IMAPI_PROFILE_TYPE.</returns>
		private static string GetProfileTypeString(IMAPI_PROFILE_TYPE profileType)
		{
			// Maps a drive profile to display text. Unlisted profiles give an empty string, which
			// the recorder selection handler leaves out of the list.
			switch (profileType)
			{
				case IMAPI_PROFILE_TYPE.IMAPI_PROFILE_TYPE_CD_RECORDABLE:
					return "CD-R";
				case IMAPI_PROFILE_TYPE.IMAPI_PROFILE_TYPE_CD_REWRITABLE:
					return "CD-RW";
				case IMAPI_PROFILE_TYPE.IMAPI_PROFILE_TYPE_DVDROM:
					return "DVD ROM";
				case IMAPI_PROFILE_TYPE.IMAPI_PROFILE_TYPE_DVD_DASH_RECORDABLE:
					return "DVD-R";
				case IMAPI_PROFILE_TYPE.IMAPI_PROFILE_TYPE_DVD_RAM:
					return "DVD-RAM";
				case IMAPI_PROFILE_TYPE.IMAPI_PROFILE_TYPE_DVD_DASH_REWRITABLE:
					return "DVD-RW";
				case IMAPI_PROFILE_TYPE.IMAPI_PROFILE_TYPE_DVD_DASH_RW_SEQUENTIAL:
					return "DVD-RW Sequential";
				case IMAPI_PROFILE_TYPE.IMAPI_PROFILE_TYPE_DVD_DASH_R_DUAL_SEQUENTIAL:
					return "DVD-R DL Sequential";
				case IMAPI_PROFILE_TYPE.IMAPI_PROFILE_TYPE_DVD_DASH_R_DUAL_LAYER_JUMP:
					return "DVD-R Dual Layer";
				case IMAPI_PROFILE_TYPE.IMAPI_PROFILE_TYPE_DVD_PLUS_RW:
					return "DVD+RW";
				case IMAPI_PROFILE_TYPE.IMAPI_PROFILE_TYPE_DVD_PLUS_R:
					return "DVD+R";
				case IMAPI_PROFILE_TYPE.IMAPI_PROFILE_TYPE_DVD_PLUS_RW_DUAL:
					return "DVD+RW DL";
				case IMAPI_PROFILE_TYPE.IMAPI_PROFILE_TYPE_DVD_PLUS_R_DUAL:
					return "DVD+R Dual Layer";
				case IMAPI_PROFILE_TYPE.IMAPI_PROFILE_TYPE_HD_DVD_ROM:
					return "HD DVD-ROM";
				case IMAPI_PROFILE_TYPE.IMAPI_PROFILE_TYPE_HD_DVD_RECORDABLE:
					return "HD DVD-R";
				case IMAPI_PROFILE_TYPE.IMAPI_PROFILE_TYPE_HD_DVD_RAM:
					return "HD DVD-RAM";
				case IMAPI_PROFILE_TYPE.IMAPI_PROFILE_TYPE_BD_ROM:
					return "Blu-ray DVD (BD-ROM)";
				case IMAPI_PROFILE_TYPE.IMAPI_PROFILE_TYPE_BD_R_SEQUENTIAL:
					return "Blu-ray media Sequential";
				case IMAPI_PROFILE_TYPE.IMAPI_PROFILE_TYPE_BD_R_RANDOM_RECORDING:
					return "Blu-ray media";
				case IMAPI_PROFILE_TYPE.IMAPI_PROFILE_TYPE_BD_REWRITABLE:
					return "Blu-ray Rewritable media";
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// Updates the value of the Total file size.
		/// </summary>
		private void UpdateCapacity()
		{
			// Under one billion bytes, the size is shown in whole megabytes by integer division,
			// so 700,500,000 gives "700MB". Larger sizes are shown in gigabytes with two decimals,
			// so 4,700,000,000 gives "4.70GB".
			if (_totalDiscSize == 0)
			{
				TotalSize = "0MB";
			}
			else
			{
				TotalSize = _totalDiscSize < 1000 * 1000 * 1000
								? (_totalDiscSize / (1000 * 1000)).ToString() + "MB"
								: (_totalDiscSize / (double)(1000 * 1000 * 1000)).ToString("F2") + "GB";

				long actualSize = MediaItems.Sum(mediaItem => mediaItem.SizeOnDisc);
			}
		}

		#endregion Private Methods
	}
}
