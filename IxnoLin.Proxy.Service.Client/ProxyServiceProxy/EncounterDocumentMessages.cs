namespace IxnoLin.Proxy.Service.Client.ProxyServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologyHistoryEx2Response", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetRadiologyHistoryEx2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologyPatientHistoryEx2 Data;
        
        public GetRadiologyHistoryEx2Response() {
        }
        
        public GetRadiologyHistoryEx2Response(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologyPatientHistoryEx2 Data) {
            this.Data = Data;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocumentStatusRequest", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SetDocumentStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public int StaffId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=1)]
        public int[] DocumentIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=2)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadDocumentStatus Status;
        
        public SetDocumentStatusRequest() {
        }
        
        public SetDocumentStatusRequest(int StaffId, int[] DocumentIds, IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadDocumentStatus Status) {
            this.StaffId = StaffId;
            this.DocumentIds = DocumentIds;
            this.Status = Status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocumentStatusResponse", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SetDocumentStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadFileEx2[] Data;
        
        public SetDocumentStatusResponse() {
        }
        
        public SetDocumentStatusResponse(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadFileEx2[] Data) {
            this.Data = Data;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEncountersToSignRequest", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetEncountersToSignRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public int StaffId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=1)]
        public int RecordIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=2)]
        public int RecordCount;
        
        public GetEncountersToSignRequest() {
        }
        
        public GetEncountersToSignRequest(int StaffId, int RecordIndex, int RecordCount) {
            this.StaffId = StaffId;
            this.RecordIndex = RecordIndex;
            this.RecordCount = RecordCount;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologyToSignReportsResponse", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetRadiologyToSignReportsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologySearchListAndReports Data;
        
        public GetRadiologyToSignReportsResponse() {
        }
        
        public GetRadiologyToSignReportsResponse(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologySearchListAndReports Data) {
            this.Data = Data;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologyEncounterHistoryRequest", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetRadiologyEncounterHistoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public int StaffId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=1)]
        public int RecordIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=2)]
        public int RecordCount;
        
        public GetRadiologyEncounterHistoryRequest() {
        }
        
        public GetRadiologyEncounterHistoryRequest(int StaffId, int RecordIndex, int RecordCount) {
            this.StaffId = StaffId;
            this.RecordIndex = RecordIndex;
            this.RecordCount = RecordCount;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologyEncounterHistoryResponse", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetRadiologyEncounterHistoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologyEncounterHistory Data;
        
        public GetRadiologyEncounterHistoryResponse() {
        }
        
        public GetRadiologyEncounterHistoryResponse(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologyEncounterHistory Data) {
            this.Data = Data;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEncounterPeersRequest", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetEncounterPeersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public System.Nullable<System.DateTime> FromDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=1)]
        public System.Nullable<System.DateTime> ToDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=2)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.ProcedureStatusEnum[] Statuses;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=3)]
        public int[] ClinicIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=4)]
        public int[] ModalityIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=5)]
        public string PatientStr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=6)]
        public string ReferrerStr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=7)]
        public string DiagnostStr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=8)]
        public string TechnicianStr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=9)]
        public System.Nullable<bool> IsEmergencyCase;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=10)]
        public System.Nullable<int> TeachingCollectionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=11)]
        public string AccessionNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=12)]
        public int[] PeerStatuses;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=13)]
        public int[] PeerReviewers;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=14)]
        public int[] PeerReviewees;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=15)]
        public int StaffId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=16)]
        public int RecordIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=17)]
        public int RecordCount;
        
        public GetEncounterPeersRequest() {
        }
        
        public GetEncounterPeersRequest(System.Nullable<System.DateTime> FromDate, System.Nullable<System.DateTime> ToDate, IxnoLin.Proxy.Service.Client.ProxyServiceProxy.ProcedureStatusEnum[] Statuses, int[] ClinicIds, int[] ModalityIds, string PatientStr, string ReferrerStr, string DiagnostStr, string TechnicianStr, System.Nullable<bool> IsEmergencyCase, System.Nullable<int> TeachingCollectionId, string AccessionNumber, int[] PeerStatuses, int[] PeerReviewers, int[] PeerReviewees, int StaffId, int RecordIndex, int RecordCount) {
            this.FromDate = FromDate;
            this.ToDate = ToDate;
            this.Statuses = Statuses;
            this.ClinicIds = ClinicIds;
            this.ModalityIds = ModalityIds;
            this.PatientStr = PatientStr;
            this.ReferrerStr = ReferrerStr;
            this.DiagnostStr = DiagnostStr;
            this.TechnicianStr = TechnicianStr;
            this.IsEmergencyCase = IsEmergencyCase;
            this.TeachingCollectionId = TeachingCollectionId;
            this.AccessionNumber = AccessionNumber;
            this.PeerStatuses = PeerStatuses;
            this.PeerReviewers = PeerReviewers;
            this.PeerReviewees = PeerReviewees;
            this.StaffId = StaffId;
            this.RecordIndex = RecordIndex;
            this.RecordCount = RecordCount;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPeerStatusesRequest", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SetPeerStatusesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public int[] ProcedureIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=1)]
        public int Status;
        
        public SetPeerStatusesRequest() {
        }
        
        public SetPeerStatusesRequest(int[] ProcedureIds, int Status) {
            this.ProcedureIds = ProcedureIds;
            this.Status = Status;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPeerListResponse", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SetPeerListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologyPeerListSimple Data;
        
        public SetPeerListResponse() {
        }
        
        public SetPeerListResponse(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologyPeerListSimple Data) {
            this.Data = Data;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPeerReviewerRequest", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SetPeerReviewerRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public int[] ProcedureIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=1)]
        public System.Nullable<int> ReviewerId;
        
        public SetPeerReviewerRequest() {
        }
        
        public SetPeerReviewerRequest(int[] ProcedureIds, System.Nullable<int> ReviewerId) {
            this.ProcedureIds = ProcedureIds;
            this.ReviewerId = ReviewerId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddEncounterNoteRequest", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AddEncounterNoteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public int EncounterId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=1)]
        public int StaffId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=2)]
        public string Text;
        
        public AddEncounterNoteRequest() {
        }
        
        public AddEncounterNoteRequest(int EncounterId, int StaffId, string Text) {
            this.EncounterId = EncounterId;
            this.StaffId = StaffId;
            this.Text = Text;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddEncounterNoteResponse", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AddEncounterNoteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadEncounterNoteInfo Data;
        
        public AddEncounterNoteResponse() {
        }
        
        public AddEncounterNoteResponse(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadEncounterNoteInfo Data) {
            this.Data = Data;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCertificateRequest", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetCertificateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public string Description;
        
        public GetCertificateRequest() {
        }
        
        public GetCertificateRequest(string Description) {
            this.Description = Description;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCertificateResponse", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetCertificateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public System.IO.Stream Certificate;
        
        public GetCertificateResponse() {
        }
        
        public GetCertificateResponse(System.IO.Stream Certificate) {
            this.Certificate = Certificate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFiles2SendRequest", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetFiles2SendRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public long LastSentId;
        
        public GetFiles2SendRequest() {
        }
        
        public GetFiles2SendRequest(long LastSentId) {
            this.LastSentId = LastSentId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDocumentRequest", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SaveDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public int EncounterId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=1)]
        public int[] ProcedureIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=2)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadDocumentData Document;
        
        public SaveDocumentRequest() {
        }
        
        public SaveDocumentRequest(int EncounterId, int[] ProcedureIds, IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadDocumentData Document) {
            this.EncounterId = EncounterId;
            this.ProcedureIds = ProcedureIds;
            this.Document = Document;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDocumentResponse", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SaveDocumentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public int DocumentId;
        
        public SaveDocumentResponse() {
        }
        
        public SaveDocumentResponse(int DocumentId) {
            this.DocumentId = DocumentId;
        }
    }
}
