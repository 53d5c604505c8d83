namespace IxnoLin.Proxy.Service.Client.ProxyServiceProxy
{
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class ProxyServiceContractClient : System.ServiceModel.ClientBase<ProxyServiceContract>, ProxyServiceContract
    {
        
        public ProxyServiceContractClient()
        {
        }
        
        public ProxyServiceContractClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public ProxyServiceContractClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ProxyServiceContractClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ProxyServiceContractClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        #region ProxyServiceContract Members

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidateUserResponse ProxyServiceContract.ValidateUser(ValidateUserRequest request)
        {
            return Channel.ValidateUser(request);
        }

        public bool ValidateUser(string Password, string Username)
        {
            ValidateUserRequest temp = new ValidateUserRequest();
            temp.Password = Password;
            temp.Username = Username;
            ValidateUserResponse result = ((ProxyServiceContract)(this)).ValidateUser(temp);
            return result.IsValid;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidateRadUserResponse ProxyServiceContract.ValidateRadUser(ValidateUserRequest request)
        {
            return Channel.ValidateRadUser(request);
        }

        public int? ValidateRadUser(string Password, string Username, out User User, out string[] Permissions)
        {
            ValidateUserRequest temp = new ValidateUserRequest();
            temp.Password = Password;
            temp.Username = Username;
            ValidateRadUserResponse result = ((ProxyServiceContract)(this)).ValidateRadUser(temp);
            User = result.User;
            Permissions = result.Permissions;
            return result.StaffId;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserByUsernameResponse ProxyServiceContract.GetUserByUsername(GetUserByUsernameRequest request)
        {
            return Channel.GetUserByUsername(request);
        }

        public User GetUserByUsername(string Username)
        {
            GetUserByUsernameRequest temp = new GetUserByUsernameRequest();
            temp.Username = Username;
            GetUserByUsernameResponse result = ((ProxyServiceContract)(this)).GetUserByUsername(temp);
            return result.User;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDiagWorkListResponse ProxyServiceContract.GetDiagWorkList(GetDiagWorkListRequest request)
        {
            return Channel.GetDiagWorkList(request);
        }

        public DiagWorkListData GetDiagWorkList(long StaffId)
        {
            GetDiagWorkListRequest temp = new GetDiagWorkListRequest();
            temp.StaffId = StaffId;
            GetDiagWorkListResponse result = ((ProxyServiceContract)(this)).GetDiagWorkList(temp);
            return result.WorkList;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFileListByEncounterResponse ProxyServiceContract.GetFileListByEncounter(GetFileListByEncounterRequest request)
        {
            return Channel.GetFileListByEncounter(request);
        }

        public WorkListFileSpecCollection GetFileListByEncounter(long EncounterId)
        {
            GetFileListByEncounterRequest temp = new GetFileListByEncounterRequest();
            temp.EncounterId = EncounterId;
            GetFileListByEncounterResponse result = ((ProxyServiceContract)(this)).GetFileListByEncounter(temp);
            return result.List;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPatientHistoryResponse ProxyServiceContract.GetPatientHistory(GetPatientHistoryRequest request)
        {
            return Channel.GetPatientHistory(request);
        }

        public PatientHistoryData GetPatientHistory(long PatientId)
        {
            GetPatientHistoryRequest temp = new GetPatientHistoryRequest();
            temp.PatientId = PatientId;
            GetPatientHistoryResponse result = ((ProxyServiceContract)(this)).GetPatientHistory(temp);
            return result.PatientHistory;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetProcedureStatusResponse ProxyServiceContract.SetProcedureStatus(SetProcedureStatusRequest request)
        {
            return Channel.SetProcedureStatus(request);
        }

        public void SetProcedureStatus(long[] ProcedureIds, ProcedureStatusEnum[] ProcedureStatuses)
        {
            SetProcedureStatusRequest temp = new SetProcedureStatusRequest();
            temp.ProcedureIds = ProcedureIds;
            temp.ProcedureStatuses = ProcedureStatuses;
            SetProcedureStatusResponse result = ((ProxyServiceContract)(this)).SetProcedureStatus(temp);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetProcedureStatusTypingResponse ProxyServiceContract.SetProcedureStatusTyping(SetProcedureStatusTypingRequest request)
        {
            return Channel.SetProcedureStatusTyping(request);
        }

        public void SetProcedureStatusTyping(string DrawData, int[] ProcedureIds, ProcedureStatusEnum ProcedureStatus, string TextData, int UserId)
        {
            SetProcedureStatusTypingRequest temp = new SetProcedureStatusTypingRequest();
            temp.DrawData = DrawData;
            temp.ProcedureIds = ProcedureIds;
            temp.ProcedureStatus = ProcedureStatus;
            temp.TextData = TextData;
            temp.UserId = UserId;
            SetProcedureStatusTypingResponse result = ((ProxyServiceContract)(this)).SetProcedureStatusTyping(temp);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetProcedureStatusTyping1Response ProxyServiceContract.SetProcedureStatusTyping1(SetProcedureStatusTyping1Request request)
        {
            return Channel.SetProcedureStatusTyping1(request);
        }

        public void SetProcedureStatusTyping1(int[] ProcedureIds, ProcedureStatusEnum ProcedureStatus, RadDocumentData DocumentData, int UserId, string Note)
        {
            SetProcedureStatusTyping1Request temp = new SetProcedureStatusTyping1Request();
            temp.ProcedureIds = ProcedureIds;
            temp.ProcedureStatus = ProcedureStatus;
            temp.DocumentData = DocumentData;
            temp.UserId = UserId;
            temp.Note = Note;
            SetProcedureStatusTyping1Response result = ((ProxyServiceContract)(this)).SetProcedureStatusTyping1(temp);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetRadiologyProcedureStatusResponse ProxyServiceContract.SetRadiologyProcedureStatus(SetRadiologyProcedureStatusRequest request)
        {
            return Channel.SetRadiologyProcedureStatus(request);
        }

        public void SetRadiologyProcedureStatus(int[] ProcedureIds, ProcedureStatusEnum ProcedureStatus, RadDocumentData DocumentData, int UserId, string Note, FileEntry AudioFile, FileParam[] AudioFileParams, int[] SignedDocumentIds, string TaskId)
        {
            SetRadiologyProcedureStatusRequest temp = new SetRadiologyProcedureStatusRequest();
            temp.ProcedureIds = ProcedureIds;
            temp.ProcedureStatus = ProcedureStatus;
            temp.DocumentData = DocumentData;
            temp.UserId = UserId;
            temp.Note = Note;
            temp.AudioFile = AudioFile;
            temp.AudioFileParams = AudioFileParams;
            temp.SignedDocumentIds = SignedDocumentIds;
            temp.TaskId = TaskId;
            SetRadiologyProcedureStatusResponse result = ((ProxyServiceContract)(this)).SetRadiologyProcedureStatus(temp);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PutRadiologyFileResponse ProxyServiceContract.PutRadiologyFile(PutRadiologyFileRequest request)
        {
            return Channel.PutRadiologyFile(request);
        }

        public long PutRadiologyFile(string TaskId, string FileName, byte[] FileData, string FileType, int? ClinicId, int? EncounterId, int[] ProcedureIds)
        {
            PutRadiologyFileRequest temp = new PutRadiologyFileRequest();
            temp.TaskId = TaskId;
            temp.FileName = FileName;
            temp.FileData = FileData;
            temp.FileType = FileType;
            temp.ClinicId = ClinicId;
            temp.EncounterId = EncounterId;
            temp.ProcedureIds = ProcedureIds;
            PutRadiologyFileResponse result = ((ProxyServiceContract)(this)).PutRadiologyFile(temp);
            return result.FileId;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFileSpecListByEncounterResponse ProxyServiceContract.GetFileSpecListByEncounter(GetFileSpecListByEncounterRequest request)
        {
            return Channel.GetFileSpecListByEncounter(request);
        }

        public FileSpecCollection GetFileSpecListByEncounter(int EncounterId)
        {
            GetFileSpecListByEncounterRequest temp = new GetFileSpecListByEncounterRequest();
            temp.EncounterId = EncounterId;
            GetFileSpecListByEncounterResponse result = ((ProxyServiceContract)(this)).GetFileSpecListByEncounter(temp);
            return result.List;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFileSpecListByEncounterResponse ProxyServiceContract.GetFileSpecListByEncounters(GetFileSpecListByEncountersRequest request)
        {
            return Channel.GetFileSpecListByEncounters(request);
        }

        public FileSpecCollection GetFileSpecListByEncounters(int[] EncounterIds)
        {
            GetFileSpecListByEncountersRequest temp = new GetFileSpecListByEncountersRequest();
            temp.EncounterIds = EncounterIds;
            GetFileSpecListByEncounterResponse result = ((ProxyServiceContract)(this)).GetFileSpecListByEncounters(temp);
            return result.List;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFileSpecListByEncounterResponse2 ProxyServiceContract.GetFileSpecListByEncounters2(GetFileSpecListByEncountersRequest request)
        {
            return Channel.GetFileSpecListByEncounters2(request);
        }

        public FileSpecCollection2 GetFileSpecListByEncounters2(int[] EncounterIds)
        {
            GetFileSpecListByEncountersRequest temp = new GetFileSpecListByEncountersRequest();
            temp.EncounterIds = EncounterIds;
            GetFileSpecListByEncounterResponse2 result = ((ProxyServiceContract)(this)).GetFileSpecListByEncounters2(temp);
            return result.List;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFileSpecListByEncounterResponse ProxyServiceContract.GetFileSpecAnnotationListByEncounter(GetFileSpecListByEncounterRequest request)
        {
            return Channel.GetFileSpecAnnotationListByEncounter(request);
        }

        public FileSpecCollection GetFileSpecAnnotationListByEncounter(int EncounterId)
        {
            GetFileSpecListByEncounterRequest temp = new GetFileSpecListByEncounterRequest();
            temp.EncounterId = EncounterId;
            GetFileSpecListByEncounterResponse result = ((ProxyServiceContract)(this)).GetFileSpecAnnotationListByEncounter(temp);
            return result.List;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDocumentListByEncounterResponse ProxyServiceContract.GetDocumentListByEncounter(GetDocumentListByEncounterRequest request)
        {
            return Channel.GetDocumentListByEncounter(request);
        }

        public DocumentSpecCollection GetDocumentListByEncounter(long EncounterId)
        {
            GetDocumentListByEncounterRequest temp = new GetDocumentListByEncounterRequest();
            temp.EncounterId = EncounterId;
            GetDocumentListByEncounterResponse result = ((ProxyServiceContract)(this)).GetDocumentListByEncounter(temp);
            return result.List;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetElectronicDocumentListByEncounterResponse ProxyServiceContract.GetElectronicDocumentListByEncounter(GetDocumentListByEncounterRequest request)
        {
            return Channel.GetElectronicDocumentListByEncounter(request);
        }

        public ElectronicDocument[] GetElectronicDocumentListByEncounter(long EncounterId)
        {
            GetDocumentListByEncounterRequest temp = new GetDocumentListByEncounterRequest();
            temp.EncounterId = EncounterId;
            GetElectronicDocumentListByEncounterResponse result = ((ProxyServiceContract)(this)).GetElectronicDocumentListByEncounter(temp);
            return result.List;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStaffIdByUserIdResponse ProxyServiceContract.GetStaffIdByUserId(GetStaffIdByUserIdRequest request)
        {
            return Channel.GetStaffIdByUserId(request);
        }

        public int GetStaffIdByUserId(int UserId)
        {
            GetStaffIdByUserIdRequest temp = new GetStaffIdByUserIdRequest();
            temp.UserId = UserId;
            GetStaffIdByUserIdResponse result = ((ProxyServiceContract)(this)).GetStaffIdByUserId(temp);
            return result.StaffId;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IsAvailableUpdateResponse ProxyServiceContract.IsAvailableUpdate(IsAvailableUpdateRequest request)
        {
            return Channel.IsAvailableUpdate(request);
        }

        public UpdateInfo IsAvailableUpdate(string AppName, string UserDesc, int? UserId)
        {
            IsAvailableUpdateRequest temp = new IsAvailableUpdateRequest();
            temp.AppName = AppName;
            temp.UserDesc = UserDesc;
            temp.UserId = UserId;
            IsAvailableUpdateResponse result = ((ProxyServiceContract)(this)).IsAvailableUpdate(temp);
            return result.UpdateInfo;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUpdateResponse ProxyServiceContract.GetUpdate(GetUpdateRequest request)
        {
            return Channel.GetUpdate(request);
        }

        public UpdateContent GetUpdate(string AppName, int ID_UpdateInfo, string Version)
        {
            GetUpdateRequest temp = new GetUpdateRequest();
            temp.AppName = AppName;
            temp.ID_UpdateInfo = ID_UpdateInfo;
            temp.Version = Version;
            GetUpdateResponse result = ((ProxyServiceContract)(this)).GetUpdate(temp);
            return result.UpdateContent;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVersionToRunResponse ProxyServiceContract.GetVersionToRun(GetVersionToRunRequest request)
        {
            return Channel.GetVersionToRun(request);
        }

        public string GetVersionToRun(string AppName, string CurrentVersion, int? ID_Client, string UserDesc)
        {
            GetVersionToRunRequest temp = new GetVersionToRunRequest();
            temp.AppName = AppName;
            temp.CurrentVersion = CurrentVersion;
            temp.ID_Client = ID_Client;
            temp.UserDesc = UserDesc;
            GetVersionToRunResponse result = ((ProxyServiceContract)(this)).GetVersionToRun(temp);
            return result.Version;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterUserForUpdateResponse ProxyServiceContract.RegisterUserForUpdate(RegisterUserForUpdateRequest request)
        {
            return Channel.RegisterUserForUpdate(request);
        }

        public void RegisterUserForUpdate(UpdateAppInfo[] AppInfo, ref string UserDescription, int? UserId)
        {
            RegisterUserForUpdateRequest temp = new RegisterUserForUpdateRequest();
            temp.AppInfo = AppInfo;
            temp.UserDescription = UserDescription;
            temp.UserId = UserId;
            RegisterUserForUpdateResponse result = ((ProxyServiceContract)(this)).RegisterUserForUpdate(temp);
            UserDescription = result.UserDescription;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologyDictionariesResponse ProxyServiceContract.GetRadiologyDictionaries(GetRadiologyDictionariesRequest request)
        {
            return Channel.GetRadiologyDictionaries(request);
        }

        public RadiologyDictionaries GetRadiologyDictionaries()
        {
            GetRadiologyDictionariesRequest temp = new GetRadiologyDictionariesRequest();
            GetRadiologyDictionariesResponse result = ((ProxyServiceContract)(this)).GetRadiologyDictionaries(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetClinicListResponse ProxyServiceContract.GetClinicList(GetClinicListRequest request)
        {
            return Channel.GetClinicList(request);
        }

        public Clinic[] GetClinicList()
        {
            GetClinicListRequest temp = new GetClinicListRequest();
            GetClinicListResponse result = ((ProxyServiceContract)(this)).GetClinicList(temp);
            return result.List;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetModalityListResponse ProxyServiceContract.GetModalityList(GetModalityListRequest request)
        {
            return Channel.GetModalityList(request);
        }

        public Modality[] GetModalityList()
        {
            GetModalityListRequest temp = new GetModalityListRequest();
            GetModalityListResponse result = ((ProxyServiceContract)(this)).GetModalityList(temp);
            return result.List;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTeachingCollectionListResponse ProxyServiceContract.GetTeachingCollectionList(GetTeachingCollectionListRequest request)
        {
            return Channel.GetTeachingCollectionList(request);
        }

        public TeachingCollectionEntity[] GetTeachingCollectionList()
        {
            GetTeachingCollectionListRequest temp = new GetTeachingCollectionListRequest();
            GetTeachingCollectionListResponse result = ((ProxyServiceContract)(this)).GetTeachingCollectionList(temp);
            return result.List;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetEncounterEmergencyStatusResponse ProxyServiceContract.SetEncounterEmergencyStatus(SetEncounterEmergencyStatusRequest request)
        {
            return Channel.SetEncounterEmergencyStatus(request);
        }

        public bool SetEncounterEmergencyStatus(long EncounterId, EmergencyStatusEnum Status)
        {
            SetEncounterEmergencyStatusRequest temp = new SetEncounterEmergencyStatusRequest();
            temp.EncounterId = EncounterId;
            temp.Status = Status;
            SetEncounterEmergencyStatusResponse result = ((ProxyServiceContract)(this)).SetEncounterEmergencyStatus(temp);
            return result.Result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetEncounterAttributesResponse ProxyServiceContract.SetEncounterAttributes(SetEncounterAttributesRequest request)
        {
            return Channel.SetEncounterAttributes(request);
        }

        public bool SetEncounterAttributes(long EncounterId, EmergencyStatusEnum Status, int? TeachingCollectionId)
        {
            SetEncounterAttributesRequest temp = new SetEncounterAttributesRequest();
            temp.EncounterId = EncounterId;
            temp.Status = Status;
            temp.TeachingCollectionId = TeachingCollectionId;
            SetEncounterAttributesResponse result = ((ProxyServiceContract)(this)).SetEncounterAttributes(temp);
            return result.Result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologyWorklistResponse ProxyServiceContract.GetRadiologyWorklist(GetRadiologyWorklistRequest request)
        {
            return Channel.GetRadiologyWorklist(request);
        }

        public RadiologyWorklist GetRadiologyWorklist(int StaffId, bool GetHistoryReports)
        {
            GetRadiologyWorklistRequest temp = new GetRadiologyWorklistRequest();
            temp.StaffId = StaffId;
            temp.GetHistoryReports = GetHistoryReports;
            GetRadiologyWorklistResponse result = ((ProxyServiceContract)(this)).GetRadiologyWorklist(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologyWorklistExResponse ProxyServiceContract.GetRadiologyWorklistEx(GetRadiologyWorklistRequest request)
        {
            return Channel.GetRadiologyWorklistEx(request);
        }

        public RadiologyWorklistEx GetRadiologyWorklistEx(int StaffId, bool GetHistoryReports)
        {
            GetRadiologyWorklistRequest temp = new GetRadiologyWorklistRequest();
            temp.StaffId = StaffId;
            temp.GetHistoryReports = GetHistoryReports;
            GetRadiologyWorklistExResponse result = ((ProxyServiceContract)(this)).GetRadiologyWorklistEx(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologyWorklistEx1Response ProxyServiceContract.GetRadiologyWorklistEx1(GetRadiologyWorklistRequest request)
        {
            return Channel.GetRadiologyWorklistEx1(request);
        }

        public RadiologyWorklistEx1 GetRadiologyWorklistEx1(int StaffId, bool GetHistoryReports)
        {
            GetRadiologyWorklistRequest temp = new GetRadiologyWorklistRequest();
            temp.StaffId = StaffId;
            temp.GetHistoryReports = GetHistoryReports;
            GetRadiologyWorklistEx1Response result = ((ProxyServiceContract)(this)).GetRadiologyWorklistEx1(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologyWorklistEx2Response ProxyServiceContract.GetRadiologyWorklistEx2(GetRadiologyWorklistRequest request)
        {
            return Channel.GetRadiologyWorklistEx2(request);
        }

        public RadiologyWorklistEx2 GetRadiologyWorklistEx2(int StaffId, bool GetHistoryReports)
        {
            GetRadiologyWorklistRequest temp = new GetRadiologyWorklistRequest();
            temp.StaffId = StaffId;
            temp.GetHistoryReports = GetHistoryReports;
            GetRadiologyWorklistEx2Response result = ((ProxyServiceContract)(this)).GetRadiologyWorklistEx2(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologyEncounterResponse ProxyServiceContract.GetRadiologyEncounter(GetRadiologyEncounterRequest request)
        {
            return Channel.GetRadiologyEncounter(request);
        }

        public RadiologyEncounter GetRadiologyEncounter(int StaffId, int EncounterId, bool GetHistoryReports)
        {
            GetRadiologyEncounterRequest temp = new GetRadiologyEncounterRequest();
            temp.StaffId = StaffId;
            temp.EncounterId = EncounterId;
            temp.GetHistoryReports = GetHistoryReports;
            GetRadiologyEncounterResponse result = ((ProxyServiceContract)(this)).GetRadiologyEncounter(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologyFilesResponse ProxyServiceContract.GetRadiologyFiles(GetRadiologyFilesRequest request)
        {
            return Channel.GetRadiologyFiles(request);
        }

        public RadFile[] GetRadiologyFiles(int[] EncounterIds, bool GetHistoryReports, int StaffId)
        {
            GetRadiologyFilesRequest temp = new GetRadiologyFilesRequest();
            temp.EncounterIds = EncounterIds;
            temp.GetHistoryReports = GetHistoryReports;
            temp.StaffId = StaffId;
            GetRadiologyFilesResponse result = ((ProxyServiceContract)(this)).GetRadiologyFiles(temp);
            return result.List;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologyFilesExResponse ProxyServiceContract.GetRadiologyFilesEx(GetRadiologyFilesRequest request)
        {
            return Channel.GetRadiologyFilesEx(request);
        }

        public RadFileEx[] GetRadiologyFilesEx(int[] EncounterIds, bool GetHistoryReports, int StaffId)
        {
            GetRadiologyFilesRequest temp = new GetRadiologyFilesRequest();
            temp.EncounterIds = EncounterIds;
            temp.GetHistoryReports = GetHistoryReports;
            temp.StaffId = StaffId;
            GetRadiologyFilesExResponse result = ((ProxyServiceContract)(this)).GetRadiologyFilesEx(temp);
            return result.List;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologyFilesEx1Response ProxyServiceContract.GetRadiologyFilesEx1(GetRadiologyFilesRequest request)
        {
            return Channel.GetRadiologyFilesEx1(request);
        }

        public RadFileEx1[] GetRadiologyFilesEx1(int[] EncounterIds, bool GetHistoryReports, int StaffId)
        {
            GetRadiologyFilesRequest temp = new GetRadiologyFilesRequest();
            temp.EncounterIds = EncounterIds;
            temp.GetHistoryReports = GetHistoryReports;
            temp.StaffId = StaffId;
            GetRadiologyFilesEx1Response result = ((ProxyServiceContract)(this)).GetRadiologyFilesEx1(temp);
            return result.List;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologyFilesEx2Response ProxyServiceContract.GetRadiologyFilesEx2(GetRadiologyFilesRequest request)
        {
            return Channel.GetRadiologyFilesEx2(request);
        }

        public RadFileEx2[] GetRadiologyFilesEx2(int[] EncounterIds, bool GetHistoryReports, int StaffId)
        {
            GetRadiologyFilesRequest temp = new GetRadiologyFilesRequest();
            temp.EncounterIds = EncounterIds;
            temp.GetHistoryReports = GetHistoryReports;
            temp.StaffId = StaffId;
            GetRadiologyFilesEx2Response result = ((ProxyServiceContract)(this)).GetRadiologyFilesEx2(temp);
            return result.List;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologySearchResponse ProxyServiceContract.GetRadiologySearch(GetRadiologySearchRequest request)
        {
            return Channel.GetRadiologySearch(request);
        }

        public RadiologySearchList GetRadiologySearch(string AccessionNumber, int[] ClinicIds, string DiagnostStr, System.Nullable<System.DateTime> FromDate, bool? IsEmergencyCase, int[] ModalityIds, string PatientStr, int RecordCount, int RecordIndex, string ReferrerStr, ProcedureStatusEnum[] Statuses, System.Nullable<System.DateTime> ToDate)
        {
            GetRadiologySearchRequest temp = new GetRadiologySearchRequest();
            temp.AccessionNumber = AccessionNumber;
            temp.ClinicIds = ClinicIds;
            temp.DiagnostStr = DiagnostStr;
            temp.FromDate = FromDate;
            temp.IsEmergencyCase = IsEmergencyCase;
            temp.ModalityIds = ModalityIds;
            temp.PatientStr = PatientStr;
            temp.RecordCount = RecordCount;
            temp.RecordIndex = RecordIndex;
            temp.ReferrerStr = ReferrerStr;
            temp.Statuses = Statuses;
            temp.ToDate = ToDate;
            GetRadiologySearchResponse result = ((ProxyServiceContract)(this)).GetRadiologySearch(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologySearchEx1Response ProxyServiceContract.GetRadiologySearchEx1(GetRadiologySearchEx1Request request)
        {
            return Channel.GetRadiologySearchEx1(request);
        }

        public RadiologySearchListEx1 GetRadiologySearchEx1(System.Nullable<System.DateTime> FromDate, System.Nullable<System.DateTime> ToDate, ProcedureStatusEnum[] Statuses, RadDocumentStatus[] SignStatuses, int[] ClinicIds, int[] ModalityIds, string PatientStr, string ReferrerStr, string DiagnostStr, string TechnicianStr, int? TeachingId, bool? IsEmergencyCase, string AccessionNumber, int RecordIndex, int RecordCount)
        {
            GetRadiologySearchEx1Request temp = new GetRadiologySearchEx1Request();
            temp.FromDate = FromDate;
            temp.ToDate = ToDate;
            temp.Statuses = Statuses;
            temp.SignStatuses = SignStatuses;
            temp.ClinicIds = ClinicIds;
            temp.ModalityIds = ModalityIds;
            temp.PatientStr = PatientStr;
            temp.ReferrerStr = ReferrerStr;
            temp.DiagnostStr = DiagnostStr;
            temp.TechnicianStr = TechnicianStr;
            temp.TeachingId = TeachingId;
            temp.IsEmergencyCase = IsEmergencyCase;
            temp.AccessionNumber = AccessionNumber;
            temp.RecordIndex = RecordIndex;
            temp.RecordCount = RecordCount;
            GetRadiologySearchEx1Response result = ((ProxyServiceContract)(this)).GetRadiologySearchEx1(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologySearchEx2Response ProxyServiceContract.GetRadiologySearchEx2(GetRadiologySearchEx1Request request)
        {
            return Channel.GetRadiologySearchEx2(request);
        }

        public RadiologySearchListEx2 GetRadiologySearchEx2(System.Nullable<System.DateTime> FromDate, System.Nullable<System.DateTime> ToDate, ProcedureStatusEnum[] Statuses, RadDocumentStatus[] SignStatuses, int[] ClinicIds, int[] ModalityIds, string PatientStr, string ReferrerStr, string DiagnostStr, string TechnicianStr, int? TeachingId, bool? IsEmergencyCase, string AccessionNumber, int RecordIndex, int RecordCount)
        {
            GetRadiologySearchEx1Request temp = new GetRadiologySearchEx1Request();
            temp.FromDate = FromDate;
            temp.ToDate = ToDate;
            temp.Statuses = Statuses;
            temp.SignStatuses = SignStatuses;
            temp.ClinicIds = ClinicIds;
            temp.ModalityIds = ModalityIds;
            temp.PatientStr = PatientStr;
            temp.ReferrerStr = ReferrerStr;
            temp.DiagnostStr = DiagnostStr;
            temp.TechnicianStr = TechnicianStr;
            temp.TeachingId = TeachingId;
            temp.IsEmergencyCase = IsEmergencyCase;
            temp.AccessionNumber = AccessionNumber;
            temp.RecordIndex = RecordIndex;
            temp.RecordCount = RecordCount;
            GetRadiologySearchEx2Response result = ((ProxyServiceContract)(this)).GetRadiologySearchEx2(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologyHistoryResponse ProxyServiceContract.GetRadiologyPatientHistory(GetRadiologyHistoryRequest request)
        {
            return Channel.GetRadiologyPatientHistory(request);
        }

        public RadiologyPatientHistory GetRadiologyPatientHistory(int PatientId)
        {
            GetRadiologyHistoryRequest temp = new GetRadiologyHistoryRequest();
            temp.PatientId = PatientId;
            GetRadiologyHistoryResponse result = ((ProxyServiceContract)(this)).GetRadiologyPatientHistory(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologyHistoryEx1Response ProxyServiceContract.GetRadiologyPatientHistoryEx1(GetRadiologyHistoryRequest request)
        {
            return Channel.GetRadiologyPatientHistoryEx1(request);
        }

        public RadiologyPatientHistoryEx1 GetRadiologyPatientHistoryEx1(int PatientId)
        {
            GetRadiologyHistoryRequest temp = new GetRadiologyHistoryRequest();
            temp.PatientId = PatientId;
            GetRadiologyHistoryEx1Response result = ((ProxyServiceContract)(this)).GetRadiologyPatientHistoryEx1(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologyHistoryEx2Response ProxyServiceContract.GetRadiologyPatientHistoryEx2(GetRadiologyHistoryRequest request)
        {
            return Channel.GetRadiologyPatientHistoryEx2(request);
        }

        public RadiologyPatientHistoryEx2 GetRadiologyPatientHistoryEx2(int PatientId)
        {
            GetRadiologyHistoryRequest temp = new GetRadiologyHistoryRequest();
            temp.PatientId = PatientId;
            GetRadiologyHistoryEx2Response result = ((ProxyServiceContract)(this)).GetRadiologyPatientHistoryEx2(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologySearchEx2Response ProxyServiceContract.GetRadiologyPatientHistoryEx3(GetRadiologyHistoryRequest request)
        {
            return Channel.GetRadiologyPatientHistoryEx3(request);
        }

        public RadiologySearchListEx2 GetRadiologyPatientHistoryEx3(int PatientId)
        {
            GetRadiologyHistoryRequest temp = new GetRadiologyHistoryRequest();
            temp.PatientId = PatientId;
            GetRadiologySearchEx2Response result = ((ProxyServiceContract)(this)).GetRadiologyPatientHistoryEx3(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetDocumentStatusResponse ProxyServiceContract.SetDocumentStatus(SetDocumentStatusRequest request)
        {
            return Channel.SetDocumentStatus(request);
        }

        public RadFileEx2[] SetDocumentStatus(int StaffId, int[] DocumentIds, RadDocumentStatus Status)
        {
            SetDocumentStatusRequest temp = new SetDocumentStatusRequest();
            temp.StaffId = StaffId;
            temp.DocumentIds = DocumentIds;
            temp.Status = Status;
            SetDocumentStatusResponse result = ((ProxyServiceContract)(this)).SetDocumentStatus(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologySearchEx1Response ProxyServiceContract.GetEncountersToSign(GetEncountersToSignRequest request)
        {
            return Channel.GetEncountersToSign(request);
        }

        public RadiologySearchListEx1 GetEncountersToSign(int StaffId, int RecordIndex, int RecordCount)
        {
            GetEncountersToSignRequest temp = new GetEncountersToSignRequest();
            temp.StaffId = StaffId;
            temp.RecordIndex = RecordIndex;
            temp.RecordCount = RecordCount;
            GetRadiologySearchEx1Response result = ((ProxyServiceContract)(this)).GetEncountersToSign(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologySearchEx2Response ProxyServiceContract.GetEncountersToSignEx2(GetEncountersToSignRequest request)
        {
            return Channel.GetEncountersToSignEx2(request);
        }

        public RadiologySearchListEx2 GetEncountersToSignEx2(int StaffId, int RecordIndex, int RecordCount)
        {
            GetEncountersToSignRequest temp = new GetEncountersToSignRequest();
            temp.StaffId = StaffId;
            temp.RecordIndex = RecordIndex;
            temp.RecordCount = RecordCount;
            GetRadiologySearchEx2Response result = ((ProxyServiceContract)(this)).GetEncountersToSignEx2(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologyToSignReportsResponse ProxyServiceContract.GetEncountersToSignReports(GetEncountersToSignRequest request)
        {
            return Channel.GetEncountersToSignReports(request);
        }

        public RadiologySearchListAndReports GetEncountersToSignReports(int StaffId, int RecordIndex, int RecordCount)
        {
            GetEncountersToSignRequest temp = new GetEncountersToSignRequest();
            temp.StaffId = StaffId;
            temp.RecordIndex = RecordIndex;
            temp.RecordCount = RecordCount;
            GetRadiologyToSignReportsResponse result = ((ProxyServiceContract)(this)).GetEncountersToSignReports(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologyEncounterHistoryResponse ProxyServiceContract.GetRadiologyEncounterHistory(GetRadiologyEncounterHistoryRequest request)
        {
            return Channel.GetRadiologyEncounterHistory(request);
        }

        public RadiologyEncounterHistory GetRadiologyEncounterHistory(int StaffId, int RecordIndex, int RecordCount)
        {
            GetRadiologyEncounterHistoryRequest temp = new GetRadiologyEncounterHistoryRequest();
            temp.StaffId = StaffId;
            temp.RecordIndex = RecordIndex;
            temp.RecordCount = RecordCount;
            GetRadiologyEncounterHistoryResponse result = ((ProxyServiceContract)(this)).GetRadiologyEncounterHistory(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRadiologyPeerListResponse ProxyServiceContract.GetEncounterPeers(GetEncounterPeersRequest request)
        {
            return Channel.GetEncounterPeers(request);
        }

        public RadiologyPeerList GetEncounterPeers(System.Nullable<System.DateTime> FromDate, System.Nullable<System.DateTime> ToDate, ProcedureStatusEnum[] Statuses, int[] ClinicIds, int[] ModalityIds, string PatientStr, string ReferrerStr, string DiagnostStr, string TechnicianStr, bool? IsEmergencyCase, int? TeachingCollectionId, string AccessionNumber, int[] PeerStatuses, int[] PeerReviewers, int[] PeerReviewees, int StaffId, int RecordIndex, int RecordCount)
        {
            GetEncounterPeersRequest temp = new GetEncounterPeersRequest();
            temp.FromDate = FromDate;
            temp.ToDate = ToDate;
            temp.Statuses = Statuses;
            temp.ClinicIds = ClinicIds;
            temp.ModalityIds = ModalityIds;
            temp.PatientStr = PatientStr;
            temp.ReferrerStr = ReferrerStr;
            temp.DiagnostStr = DiagnostStr;
            temp.TechnicianStr = TechnicianStr;
            temp.IsEmergencyCase = IsEmergencyCase;
            temp.TeachingCollectionId = TeachingCollectionId;
            temp.AccessionNumber = AccessionNumber;
            temp.PeerStatuses = PeerStatuses;
            temp.PeerReviewers = PeerReviewers;
            temp.PeerReviewees = PeerReviewees;
            temp.StaffId = StaffId;
            temp.RecordIndex = RecordIndex;
            temp.RecordCount = RecordCount;
            GetRadiologyPeerListResponse result = ((ProxyServiceContract)(this)).GetEncounterPeers(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetPeerListResponse ProxyServiceContract.SetPeerStatuses(SetPeerStatusesRequest request)
        {
            return Channel.SetPeerStatuses(request);
        }

        public RadiologyPeerListSimple SetPeerStatuses(int[] ProcedureIds, int Status)
        {
            SetPeerStatusesRequest temp = new SetPeerStatusesRequest();
            temp.ProcedureIds = ProcedureIds;
            temp.Status = Status;
            SetPeerListResponse result = ((ProxyServiceContract)(this)).SetPeerStatuses(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetPeerListResponse ProxyServiceContract.SetPeerReviewer(SetPeerReviewerRequest request)
        {
            return Channel.SetPeerReviewer(request);
        }

        public RadiologyPeerListSimple SetPeerReviewer(int[] ProcedureIds, int? ReviewerId)
        {
            SetPeerReviewerRequest temp = new SetPeerReviewerRequest();
            temp.ProcedureIds = ProcedureIds;
            temp.ReviewerId = ReviewerId;
            SetPeerListResponse result = ((ProxyServiceContract)(this)).SetPeerReviewer(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetPeerListResponse ProxyServiceContract.SetPeerData(SetPeerDataRequest request)
        {
            return Channel.SetPeerData(request);
        }

        public RadiologyPeerListSimple SetPeerData(RadEncounterPeer[] Scores)
        {
            SetPeerDataRequest temp = new SetPeerDataRequest();
            temp.Scores = Scores;
            SetPeerListResponse result = ((ProxyServiceContract)(this)).SetPeerData(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddEncounterNoteResponse ProxyServiceContract.AddEncounterNote(AddEncounterNoteRequest request)
        {
            return Channel.AddEncounterNote(request);
        }

        public RadEncounterNoteInfo AddEncounterNote(int EncounterId, int StaffId, string Text)
        {
            AddEncounterNoteRequest temp = new AddEncounterNoteRequest();
            temp.EncounterId = EncounterId;
            temp.StaffId = StaffId;
            temp.Text = Text;
            AddEncounterNoteResponse result = ((ProxyServiceContract)(this)).AddEncounterNote(temp);
            return result.Data;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteEncounterNoteResponse ProxyServiceContract.DeleteEncounterNote(DeleteEncounterNoteRequest request)
        {
            return Channel.DeleteEncounterNote(request);
        }

        public void DeleteEncounterNote(int Id)
        {
            DeleteEncounterNoteRequest temp = new DeleteEncounterNoteRequest();
            temp.Id = Id;
            DeleteEncounterNoteResponse result = ((ProxyServiceContract)(this)).DeleteEncounterNote(temp);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCertificateResponse ProxyServiceContract.GetCertificate(GetCertificateRequest request)
        {
            return Channel.GetCertificate(request);
        }

        public System.IO.Stream GetCertificate(string Description)
        {
            GetCertificateRequest temp = new GetCertificateRequest();
            temp.Description = Description;
            GetCertificateResponse result = ((ProxyServiceContract)(this)).GetCertificate(temp);
            return result.Certificate;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFiles2SendResponse ProxyServiceContract.GetFiles2Send(GetFiles2SendRequest request)
        {
            return Channel.GetFiles2Send(request);
        }

        public File2SendInfo[] GetFiles2Send(long LastSentId)
        {
            GetFiles2SendRequest temp = new GetFiles2SendRequest();
            temp.LastSentId = LastSentId;
            GetFiles2SendResponse result = ((ProxyServiceContract)(this)).GetFiles2Send(temp);
            return result.FilesInfo;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveDocumentResponse ProxyServiceContract.SaveDocument(SaveDocumentRequest request)
        {
            return Channel.SaveDocument(request);
        }

        public int SaveDocument(int EncounterId, int[] ProcedureIds, RadDocumentData Document)
        {
            SaveDocumentRequest temp = new SaveDocumentRequest();
            temp.EncounterId = EncounterId;
            temp.ProcedureIds = ProcedureIds;
            temp.Document = Document;
            SaveDocumentResponse result = ((ProxyServiceContract)(this)).SaveDocument(temp);
            return result.DocumentId;
        }
        #endregion
    }
}
