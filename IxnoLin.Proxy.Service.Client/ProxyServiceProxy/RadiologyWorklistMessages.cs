namespace IxnoLin.Proxy.Service.Client.ProxyServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetTeachingCollectionListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public TeachingCollectionEntity[] List;
        
        public GetTeachingCollectionListResponse() {
        }
        
        public GetTeachingCollectionListResponse(TeachingCollectionEntity[] List) {
            this.List = List;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetEncounterEmergencyStatusRequest", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class SetEncounterEmergencyStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public long EncounterId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=1)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.EmergencyStatusEnum Status;
        
        public SetEncounterEmergencyStatusRequest() {
        }
        
        public SetEncounterEmergencyStatusRequest(long EncounterId, IxnoLin.Proxy.Service.Client.ProxyServiceProxy.EmergencyStatusEnum Status) {
            this.EncounterId = EncounterId;
            this.Status = Status;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetEncounterEmergencyStatusResponse", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class SetEncounterEmergencyStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public bool Result;
        
        public SetEncounterEmergencyStatusResponse() {
        }
        
        public SetEncounterEmergencyStatusResponse(bool Result) {
            this.Result = Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetEncounterAttributesRequest", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class SetEncounterAttributesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public long EncounterId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=1)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.EmergencyStatusEnum Status;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=2)]
        public System.Nullable<int> TeachingCollectionId;
        
        public SetEncounterAttributesRequest() {
        }
        
        public SetEncounterAttributesRequest(long EncounterId, IxnoLin.Proxy.Service.Client.ProxyServiceProxy.EmergencyStatusEnum Status, System.Nullable<int> TeachingCollectionId) {
            this.EncounterId = EncounterId;
            this.Status = Status;
            this.TeachingCollectionId = TeachingCollectionId;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetEncounterAttributesResponse", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class SetEncounterAttributesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public bool Result;
        
        public SetEncounterAttributesResponse() {
        }
        
        public SetEncounterAttributesResponse(bool Result) {
            this.Result = Result;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologyWorklistRequest", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class GetRadiologyWorklistRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public int StaffId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=1)]
        public bool GetHistoryReports;
        
        public GetRadiologyWorklistRequest() {
        }
        
        public GetRadiologyWorklistRequest(int StaffId, bool GetHistoryReports) {
            this.StaffId = StaffId;
            this.GetHistoryReports = GetHistoryReports;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologyWorklistResponse", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class GetRadiologyWorklistResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologyWorklist Data;
        
        public GetRadiologyWorklistResponse() {
        }
        
        public GetRadiologyWorklistResponse(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologyWorklist Data) {
            this.Data = Data;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologyWorklistExResponse", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class GetRadiologyWorklistExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologyWorklistEx Data;
        
        public GetRadiologyWorklistExResponse() {
        }
        
        public GetRadiologyWorklistExResponse(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologyWorklistEx Data) {
            this.Data = Data;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologyWorklistEx1Response", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class GetRadiologyWorklistEx1Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologyWorklistEx1 Data;
        
        public GetRadiologyWorklistEx1Response() {
        }
        
        public GetRadiologyWorklistEx1Response(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologyWorklistEx1 Data) {
            this.Data = Data;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologyWorklistEx2Response", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class GetRadiologyWorklistEx2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologyWorklistEx2 Data;
        
        public GetRadiologyWorklistEx2Response() {
        }
        
        public GetRadiologyWorklistEx2Response(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologyWorklistEx2 Data) {
            this.Data = Data;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologyEncounterRequest", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class GetRadiologyEncounterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public int StaffId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=1)]
        public int EncounterId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=2)]
        public bool GetHistoryReports;
        
        public GetRadiologyEncounterRequest() {
        }
        
        public GetRadiologyEncounterRequest(int StaffId, int EncounterId, bool GetHistoryReports) {
            this.StaffId = StaffId;
            this.EncounterId = EncounterId;
            this.GetHistoryReports = GetHistoryReports;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologyEncounterResponse", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class GetRadiologyEncounterResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologyEncounter Data;
        
        public GetRadiologyEncounterResponse() {
        }
        
        public GetRadiologyEncounterResponse(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologyEncounter Data) {
            this.Data = Data;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologyFilesRequest", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class GetRadiologyFilesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public int[] EncounterIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=1)]
        public bool GetHistoryReports;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=2)]
        public int StaffId;
        
        public GetRadiologyFilesRequest() {
        }
        
        public GetRadiologyFilesRequest(int[] EncounterIds, bool GetHistoryReports, int StaffId) {
            this.EncounterIds = EncounterIds;
            this.GetHistoryReports = GetHistoryReports;
            this.StaffId = StaffId;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologyFilesResponse", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class GetRadiologyFilesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadFile[] List;
        
        public GetRadiologyFilesResponse() {
        }
        
        public GetRadiologyFilesResponse(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadFile[] List) {
            this.List = List;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologyFilesExResponse", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class GetRadiologyFilesExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadFileEx[] List;
        
        public GetRadiologyFilesExResponse() {
        }
        
        public GetRadiologyFilesExResponse(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadFileEx[] List) {
            this.List = List;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologyFilesEx1Response", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class GetRadiologyFilesEx1Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadFileEx1[] List;
        
        public GetRadiologyFilesEx1Response() {
        }
        
        public GetRadiologyFilesEx1Response(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadFileEx1[] List) {
            this.List = List;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologyFilesEx2Response", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class GetRadiologyFilesEx2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadFileEx2[] List;
        
        public GetRadiologyFilesEx2Response() {
        }
        
        public GetRadiologyFilesEx2Response(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadFileEx2[] List) {
            this.List = List;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologySearchRequest", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class GetRadiologySearchRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public string AccessionNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=1)]
        public int[] ClinicIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=2)]
        public string DiagnostStr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=3)]
        public System.Nullable<System.DateTime> FromDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=4)]
        public System.Nullable<bool> IsEmergencyCase;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=5)]
        public int[] ModalityIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=6)]
        public string PatientStr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=7)]
        public int RecordCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=8)]
        public int RecordIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=9)]
        public string ReferrerStr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=10)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.ProcedureStatusEnum[] Statuses;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=11)]
        public System.Nullable<System.DateTime> ToDate;
        
        public GetRadiologySearchRequest() {
        }
        
        public GetRadiologySearchRequest(string AccessionNumber, int[] ClinicIds, string DiagnostStr, System.Nullable<System.DateTime> FromDate, System.Nullable<bool> IsEmergencyCase, int[] ModalityIds, string PatientStr, int RecordCount, int RecordIndex, string ReferrerStr, IxnoLin.Proxy.Service.Client.ProxyServiceProxy.ProcedureStatusEnum[] Statuses, System.Nullable<System.DateTime> ToDate) {
            this.AccessionNumber = AccessionNumber;
            this.ClinicIds = ClinicIds;
            this.DiagnostStr = DiagnostStr;
            this.FromDate = FromDate;
            this.IsEmergencyCase = IsEmergencyCase;
            this.ModalityIds = ModalityIds;
            this.PatientStr = PatientStr;
            this.RecordCount = RecordCount;
            this.RecordIndex = RecordIndex;
            this.ReferrerStr = ReferrerStr;
            this.Statuses = Statuses;
            this.ToDate = ToDate;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologySearchResponse", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class GetRadiologySearchResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologySearchList Data;
        
        public GetRadiologySearchResponse() {
        }
        
        public GetRadiologySearchResponse(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologySearchList Data) {
            this.Data = Data;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologySearchEx1Request", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class GetRadiologySearchEx1Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public System.Nullable<System.DateTime> FromDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=1)]
        public System.Nullable<System.DateTime> ToDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=2)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.ProcedureStatusEnum[] Statuses;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=3)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadDocumentStatus[] SignStatuses;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=4)]
        public int[] ClinicIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=5)]
        public int[] ModalityIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=6)]
        public string PatientStr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=7)]
        public string ReferrerStr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=8)]
        public string DiagnostStr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=9)]
        public string TechnicianStr;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=10)]
        public System.Nullable<int> TeachingId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=11)]
        public System.Nullable<bool> IsEmergencyCase;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=12)]
        public string AccessionNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=13)]
        public int RecordIndex;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=14)]
        public int RecordCount;
        
        public GetRadiologySearchEx1Request() {
        }
        
        public GetRadiologySearchEx1Request(System.Nullable<System.DateTime> FromDate, System.Nullable<System.DateTime> ToDate, IxnoLin.Proxy.Service.Client.ProxyServiceProxy.ProcedureStatusEnum[] Statuses, IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadDocumentStatus[] SignStatuses, int[] ClinicIds, int[] ModalityIds, string PatientStr, string ReferrerStr, string DiagnostStr, string TechnicianStr, System.Nullable<int> TeachingId, System.Nullable<bool> IsEmergencyCase, string AccessionNumber, int RecordIndex, int RecordCount) {
            this.FromDate = FromDate;
            this.ToDate = ToDate;
            this.Statuses = Statuses;
            this.SignStatuses = SignStatuses;
            this.ClinicIds = ClinicIds;
            this.ModalityIds = ModalityIds;
            this.PatientStr = PatientStr;
            this.ReferrerStr = ReferrerStr;
            this.DiagnostStr = DiagnostStr;
            this.TechnicianStr = TechnicianStr;
            this.TeachingId = TeachingId;
            this.IsEmergencyCase = IsEmergencyCase;
            this.AccessionNumber = AccessionNumber;
            this.RecordIndex = RecordIndex;
            this.RecordCount = RecordCount;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologySearchEx1Response", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class GetRadiologySearchEx1Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologySearchListEx1 Data;
        
        public GetRadiologySearchEx1Response() {
        }
        
        public GetRadiologySearchEx1Response(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologySearchListEx1 Data) {
            this.Data = Data;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologySearchEx2Response", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class GetRadiologySearchEx2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologySearchListEx2 Data;
        
        public GetRadiologySearchEx2Response() {
        }
        
        public GetRadiologySearchEx2Response(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologySearchListEx2 Data) {
            this.Data = Data;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologyHistoryRequest", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class GetRadiologyHistoryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public int PatientId;
        
        public GetRadiologyHistoryRequest() {
        }
        
        public GetRadiologyHistoryRequest(int PatientId) {
            this.PatientId = PatientId;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologyHistoryResponse", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class GetRadiologyHistoryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologyPatientHistory Data;
        
        public GetRadiologyHistoryResponse() {
        }
        
        public GetRadiologyHistoryResponse(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologyPatientHistory Data) {
            this.Data = Data;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRadiologyHistoryEx1Response", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    public class GetRadiologyHistoryEx1Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologyPatientHistoryEx1 Data;
        
        public GetRadiologyHistoryEx1Response() {
        }
        
        public GetRadiologyHistoryEx1Response(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadiologyPatientHistoryEx1 Data) {
            this.Data = Data;
        }
    }
}
