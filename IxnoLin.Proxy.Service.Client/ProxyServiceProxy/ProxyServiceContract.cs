namespace IxnoLin.Proxy.Service.Client.ProxyServiceProxy {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// RadFileType
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RadFileType", Namespace="http://schemas.datacontract.org/2004/07/IxnoLin.Proxy.Service.DataContra" +
        "cts")]
    public enum RadFileType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Study = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Audio = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Report = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentReport = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Worksheet = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reqsheet = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HistoryReport = 6,
    }
    
    /// <summary>
    /// RadDocumentStatus
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RadDocumentStatus", Namespace="http://schemas.datacontract.org/2004/07/IxnoLin.Proxy.Service.DataContra" +
        "cts")]
    public enum RadDocumentStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ToSign = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Draft = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WillNotSign = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Signed = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Locked = 10,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", ConfigurationName="ProxyServiceProxy.ProxyServiceContract")]
    public interface ProxyServiceContract {
        
        [System.ServiceModel.OperationContractAttribute(Action="ValidateUser", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContr" +
            "act/ValidateUserResponse")]
        ValidateUserResponse ValidateUser(ValidateUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ValidateRadUser", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContr" +
            "act/ValidateRadUserResponse")]
        ValidateRadUserResponse ValidateRadUser(ValidateUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUserByUsername", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContr" +
            "act/GetUserByUsernameResponse")]
        GetUserByUsernameResponse GetUserByUsername(GetUserByUsernameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Ge" +
            "tDiagWorkList", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Ge" +
            "tDiagWorkListResponse")]
        GetDiagWorkListResponse GetDiagWorkList(GetDiagWorkListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Ge" +
            "tFileListByEncounter", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Ge" +
            "tFileListByEncounterResponse")]
        GetFileListByEncounterResponse GetFileListByEncounter(GetFileListByEncounterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Ge" +
            "tPatientHistory", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Ge" +
            "tPatientHistoryResponse")]
        GetPatientHistoryResponse GetPatientHistory(GetPatientHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Se" +
            "tProcedureStatus", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Se" +
            "tProcedureStatusResponse")]
        SetProcedureStatusResponse SetProcedureStatus(SetProcedureStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Se" +
            "tProcedureStatusTyping", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Se" +
            "tProcedureStatusTypingResponse")]
        SetProcedureStatusTypingResponse SetProcedureStatusTyping(SetProcedureStatusTypingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Se" +
            "tProcedureStatusTyping1", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Se" +
            "tProcedureStatusTyping1Response")]
        SetProcedureStatusTyping1Response SetProcedureStatusTyping1(SetProcedureStatusTyping1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Se" +
            "tRadiologyProcedureStatus", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Se" +
            "tRadiologyProcedureStatusResponse")]
        SetRadiologyProcedureStatusResponse SetRadiologyProcedureStatus(SetRadiologyProcedureStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Pu" +
            "tRadiologyFile", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Pu" +
            "tRadiologyFileResponse")]
        PutRadiologyFileResponse PutRadiologyFile(PutRadiologyFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetFileSpecListByEncounter", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContr" +
            "act/GetFileSpecListByEncounterResponse")]
        GetFileSpecListByEncounterResponse GetFileSpecListByEncounter(GetFileSpecListByEncounterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetFileSpecListByEncounters", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContr" +
            "act/GetFileSpecListByEncountersResponse")]
        GetFileSpecListByEncounterResponse GetFileSpecListByEncounters(GetFileSpecListByEncountersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetFileSpecListByEncounters2", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetFileSpecListByEncounters2Response")]
        GetFileSpecListByEncounterResponse2 GetFileSpecListByEncounters2(GetFileSpecListByEncountersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetFileSpecAnnotationListByEncounter", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetFileSpecAnnotationListByEncounterResponse")]
        GetFileSpecListByEncounterResponse GetFileSpecAnnotationListByEncounter(GetFileSpecListByEncounterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Ge" +
            "tDocumentListByEncounter", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Ge" +
            "tDocumentListByEncounterResponse")]
        GetDocumentListByEncounterResponse GetDocumentListByEncounter(GetDocumentListByEncounterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Ge" +
            "tElectronicDocumentListByEncounter", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Ge" +
            "tElectronicDocumentListByEncounterResponse")]
        GetElectronicDocumentListByEncounterResponse GetElectronicDocumentListByEncounter(GetDocumentListByEncounterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Ge" +
            "tStaffIdByUserId", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Ge" +
            "tStaffIdByUserIdResponse")]
        GetStaffIdByUserIdResponse GetStaffIdByUserId(GetStaffIdByUserIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Is" +
            "AvailableUpdate", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Is" +
            "AvailableUpdateResponse")]
        IsAvailableUpdateResponse IsAvailableUpdate(IsAvailableUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Ge" +
            "tUpdate", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Ge" +
            "tUpdateResponse")]
        GetUpdateResponse GetUpdate(GetUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Ge" +
            "tVersionToRun", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Ge" +
            "tVersionToRunResponse")]
        GetVersionToRunResponse GetVersionToRun(GetVersionToRunRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="RegisterUserForUpdate", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/RegisterUserForUpdateResponse")]
        RegisterUserForUpdateResponse RegisterUserForUpdate(RegisterUserForUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetDictionaries", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetRadiologyDictionariesResponse")]
        GetRadiologyDictionariesResponse GetRadiologyDictionaries(GetRadiologyDictionariesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetClinicList", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetClinicListResponse")]
        GetClinicListResponse GetClinicList(GetClinicListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetModalityList", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetModalityListResponse")]
        GetModalityListResponse GetModalityList(GetModalityListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Ge" +
            "tTeachingCollectionList", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Ge" +
            "tTeachingCollectionListResponse")]
        GetTeachingCollectionListResponse GetTeachingCollectionList(GetTeachingCollectionListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Se" +
            "tEncounterEmergencyStatus", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Se" +
            "tEncounterEmergencyStatusResponse")]
        SetEncounterEmergencyStatusResponse SetEncounterEmergencyStatus(SetEncounterEmergencyStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Se" +
            "tTeachingCollection", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceContract/Se" +
            "tEncounterAttributesResponse")]
        SetEncounterAttributesResponse SetEncounterAttributes(SetEncounterAttributesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetRadiologyWorkList", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetRadiologyWorklistResponse")]
        GetRadiologyWorklistResponse GetRadiologyWorklist(GetRadiologyWorklistRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetRadiologyWorkListEx", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetRadiologyWorklistExResponse")]
        GetRadiologyWorklistExResponse GetRadiologyWorklistEx(GetRadiologyWorklistRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetRadiologyWorkListEx1", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetRadiologyWorklistEx1Response")]
        GetRadiologyWorklistEx1Response GetRadiologyWorklistEx1(GetRadiologyWorklistRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetRadiologyWorkListEx2", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetRadiologyWorklistEx2Response")]
        GetRadiologyWorklistEx2Response GetRadiologyWorklistEx2(GetRadiologyWorklistRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetRadiologyEncounter", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetRadiologyEncounterResponse")]
        GetRadiologyEncounterResponse GetRadiologyEncounter(GetRadiologyEncounterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetRadiologyFiles", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetRadiologyFilesResponse")]
        GetRadiologyFilesResponse GetRadiologyFiles(GetRadiologyFilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetRadiologyFilesEx", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetRadiologyFilesExResponse")]
        GetRadiologyFilesExResponse GetRadiologyFilesEx(GetRadiologyFilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetRadiologyFilesEx1", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetRadiologyFilesEx1Response")]
        GetRadiologyFilesEx1Response GetRadiologyFilesEx1(GetRadiologyFilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetRadiologyFilesEx2", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetRadiologyFilesEx2Response")]
        GetRadiologyFilesEx2Response GetRadiologyFilesEx2(GetRadiologyFilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetRadiologySearch", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetRadiologySearchResponse")]
        GetRadiologySearchResponse GetRadiologySearch(GetRadiologySearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetRadiologySearchEx1", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetRadiologySearchEx1Response")]
        GetRadiologySearchEx1Response GetRadiologySearchEx1(GetRadiologySearchEx1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetRadiologySearchEx2", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetRadiologySearchEx2Response")]
        GetRadiologySearchEx2Response GetRadiologySearchEx2(GetRadiologySearchEx1Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetRadiologyPatientHistory", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetRadiologyPatientHistoryResponse")]
        GetRadiologyHistoryResponse GetRadiologyPatientHistory(GetRadiologyHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetRadiologyPatientHistoryEx1", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetRadiologyPatientHistoryEx1Response")]
        GetRadiologyHistoryEx1Response GetRadiologyPatientHistoryEx1(GetRadiologyHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetRadiologyPatientHistoryEx2", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetRadiologyPatientHistoryEx2Response")]
        GetRadiologyHistoryEx2Response GetRadiologyPatientHistoryEx2(GetRadiologyHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetRadiologyPatientHistoryEx3", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetRadiologyPatientHistoryEx3Response")]
        GetRadiologySearchEx2Response GetRadiologyPatientHistoryEx3(GetRadiologyHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SetDocumentStatus", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/SetDocumentStatusResponse")]
        SetDocumentStatusResponse SetDocumentStatus(SetDocumentStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetEncountersToSign", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetEncountersToSignResponse")]
        GetRadiologySearchEx1Response GetEncountersToSign(GetEncountersToSignRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetEncountersToSignEx2", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetEncountersToSignEx2Response")]
        GetRadiologySearchEx2Response GetEncountersToSignEx2(GetEncountersToSignRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetEncountersToSignReports", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetEncountersToSignReportsResponse")]
        GetRadiologyToSignReportsResponse GetEncountersToSignReports(GetEncountersToSignRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetRadiologyEncounterHistory", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetRadiologyEncounterHistoryResponse")]
        GetRadiologyEncounterHistoryResponse GetRadiologyEncounterHistory(GetRadiologyEncounterHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetEncounterPeers", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetEncounterPeersResponse")]
        GetRadiologyPeerListResponse GetEncounterPeers(GetEncounterPeersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SetPeerStatuses", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/SetPeerStatusesResponse")]
        SetPeerListResponse SetPeerStatuses(SetPeerStatusesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SetPeerReviewer", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/SetPeerReviewerResponse")]
        SetPeerListResponse SetPeerReviewer(SetPeerReviewerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SetPeerData", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/SetPeerDataResponse")]
        SetPeerListResponse SetPeerData(SetPeerDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AddEncounterNote", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/AddEncounterNoteResponse")]
        AddEncounterNoteResponse AddEncounterNote(AddEncounterNoteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteEncounterNote", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/DeleteEncounterNoteResponse")]
        DeleteEncounterNoteResponse DeleteEncounterNote(DeleteEncounterNoteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetCertificate", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetCertificateResponse")]
        GetCertificateResponse GetCertificate(GetCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetFiles2Send", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/GetFiles2SendResponse")]
        GetFiles2SendResponse GetFiles2Send(GetFiles2SendRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SaveDocument", ReplyAction="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy/ProxyServiceCon" +
            "tract/SaveDocumentResponse")]
        SaveDocumentResponse SaveDocument(SaveDocumentRequest request);
    }
}
