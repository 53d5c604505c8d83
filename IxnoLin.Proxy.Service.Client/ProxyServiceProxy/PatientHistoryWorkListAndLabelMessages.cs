/*
 * Defines five wrapped WCF message contracts: a patient history reply, a work-list search request
 * and its reply, and a label request and its reply. Each class carries its data only as public
 * fields marked as message body members. WCF wraps these fields in an element named by WrapperName
 * in the shared namespace and orders the child elements by their Order values. The classes contain
 * no logic. Each has an empty constructor and a constructor that assigns every field from
 * parameters of the same name, so a caller can build a message either way.
 */
namespace IxnoLin.Proxy.Service.Client.ProxyServiceProxy {
    
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetPatientHistoryExResponse", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetPatientHistoryExResponse {
        
        /// <summary>
        /// This is the response's only body member, at Order 0. It is a reference type, so it is
        /// null until something assigns it.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.PatientHistoryDataEx PatientHistory;
        
        /// <summary>
        /// Leaves PatientHistory null, so code reading a response built this way must check it
        /// before use.
        /// </summary>
        public GetPatientHistoryExResponse() {
        }
        
        public GetPatientHistoryExResponse(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.PatientHistoryDataEx PatientHistory) {
            // The parameter has the same name as the field, which is why the assignment goes
            // through this. Without the prefix, the parameter would be assigned to itself and the
            // field would stay null.
            this.PatientHistory = PatientHistory;
        }
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetSearchWorkListRequest", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetSearchWorkListRequest {
        
        /// <summary>
        /// The request's body members are written in ascending Order, 0 through 11, which here
        /// matches alphabetical field order. Renumbering, removing or inserting a member changes
        /// the element sequence on the wire.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public string AccessionNumber;
        
        /// <summary>
        /// Arrays can be null or empty. The constructor stores the caller's array reference, not a
        /// copy, so later edits to that array appear in the request.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=1)]
        public int[] ClinicIds;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=2)]
        public string DiagnostSearchStr;
        
        /// <summary>
        /// Nullable, so a request can leave this flag without a value, which is distinct from an
        /// explicit false.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=3)]
        public System.Nullable<bool> IsEmergencyCase;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=4)]
        public int[] ModalityIds;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=5)]
        public string PatientSearchStr;
        
        /// <summary>
        /// Holds ProcedureStatusEnum values and follows the same reference rule as the other
        /// arrays.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=6)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.ProcedureStatusEnum[] ProcedureStatuses;
        
        /// <summary>
        /// A plain int, so it cannot express "not set". The empty constructor leaves it at 0, and 0
        /// is what gets sent unless a caller assigns another value.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=7)]
        public int RecordCount;
        
        /// <summary>
        /// Also a plain int that defaults to 0. It is sent alongside RecordCount at the next Order
        /// position.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=8)]
        public int RecordIndex;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=9)]
        public string ReferrerSearchStr;
        
        /// <summary>
        /// Nullable, so either date bound can be left without a value independently of the other.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=10)]
        public System.Nullable<System.DateTime> ServiceDateFrom;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=11)]
        public System.Nullable<System.DateTime> ServiceDateTo;
        
        /// <summary>
        /// Leaves strings, arrays and nullable fields without values and sets both ints to 0, so a
        /// caller can fill in only the fields it needs afterward.
        /// </summary>
        public GetSearchWorkListRequest() {
        }
        
        /// <summary>
        /// Takes the twelve values in the same sequence as their Order attributes and assigns each
        /// to the field of the same name. Arguments are not validated; for example, ServiceDateFrom
        /// later than ServiceDateTo is stored as given.
        /// </summary>
        public GetSearchWorkListRequest(string AccessionNumber, int[] ClinicIds, string DiagnostSearchStr, System.Nullable<bool> IsEmergencyCase, int[] ModalityIds, string PatientSearchStr, IxnoLin.Proxy.Service.Client.ProxyServiceProxy.ProcedureStatusEnum[] ProcedureStatuses, int RecordCount, int RecordIndex, string ReferrerSearchStr, System.Nullable<System.DateTime> ServiceDateFrom, System.Nullable<System.DateTime> ServiceDateTo) {
            this.AccessionNumber = AccessionNumber;
            this.ClinicIds = ClinicIds;
            this.DiagnostSearchStr = DiagnostSearchStr;
            this.IsEmergencyCase = IsEmergencyCase;
            this.ModalityIds = ModalityIds;
            this.PatientSearchStr = PatientSearchStr;
            this.ProcedureStatuses = ProcedureStatuses;
            this.RecordCount = RecordCount;
            this.RecordIndex = RecordIndex;
            this.ReferrerSearchStr = ReferrerSearchStr;
            this.ServiceDateFrom = ServiceDateFrom;
            this.ServiceDateTo = ServiceDateTo;
        }
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetSearchWorkListResponse", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetSearchWorkListResponse {
        
        /// <summary>
        /// This is the search reply's only body member, at Order 0. Like the other response fields,
        /// it is null unless assigned.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.DiagWorkListDataEx WorkList;
        
        /// <summary>
        /// Leaves WorkList null.
        /// </summary>
        public GetSearchWorkListResponse() {
        }
        
        public GetSearchWorkListResponse(IxnoLin.Proxy.Service.Client.ProxyServiceProxy.DiagWorkListDataEx WorkList) {
            this.WorkList = WorkList;
        }
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetDymoLabelRequest", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetDymoLabelRequest {
        
        /// <summary>
        /// A plain int. The empty constructor leaves it at 0, and 0 is sent unless a caller sets a
        /// real id.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public int EncounterId;
        
        /// <summary>
        /// Leaves EncounterId at 0.
        /// </summary>
        public GetDymoLabelRequest() {
        }
        
        public GetDymoLabelRequest(int EncounterId) {
            this.EncounterId = EncounterId;
        }
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetDymoLabelResponse", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetDymoLabelResponse {
        
        /// <summary>
        /// The label content is carried as raw bytes. This class neither interprets nor checks
        /// them, and the field may be null.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
        public byte[] DymoLabel;
        
        public GetDymoLabelResponse() {
        }
        
        /// <summary>
        /// Stores the given array reference as is, so the caller and this object share the same
        /// buffer.
        /// </summary>
        public GetDymoLabelResponse(byte[] DymoLabel) {
            this.DymoLabel = DymoLabel;
        }
    }
}
