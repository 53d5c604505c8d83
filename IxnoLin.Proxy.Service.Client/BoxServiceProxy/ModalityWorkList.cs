namespace IxnoLin.Proxy.Service.Client.BoxServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ModalityWorkListCollection", Namespace="http://IxnoLin.Proxy.Service.DataContracts/2013/BoxDataContract", ItemName="ModalityWorklistItem")]
    public partial class ModalityWorkListCollection : System.Collections.Generic.List<ModalityWorklistItem> {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ModalityWorklistItem", Namespace="http://IxnoLin.Proxy.Service.DataContracts/2013/BoxDataContract")]
    public partial class ModalityWorklistItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PatientFirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PatientLastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PatientHCardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime PatientDobField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PatientGenderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ProcedureIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ProcedureDateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProcedureNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ProcedureRefIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StudyUidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AeTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ModalityCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferringDoctorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PatientIdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PatientFirstName {
            get {
                return this.PatientFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PatientFirstNameField, value) != true)) {
                    this.PatientFirstNameField = value;
                    this.RaisePropertyChanged("PatientFirstName");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PatientLastName {
            get {
                return this.PatientLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PatientLastNameField, value) != true)) {
                    this.PatientLastNameField = value;
                    this.RaisePropertyChanged("PatientLastName");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string PatientHCard {
            get {
                return this.PatientHCardField;
            }
            set {
                if ((object.ReferenceEquals(this.PatientHCardField, value) != true)) {
                    this.PatientHCardField = value;
                    this.RaisePropertyChanged("PatientHCard");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.DateTime PatientDob {
            get {
                return this.PatientDobField;
            }
            set {
                if ((this.PatientDobField.Equals(value) != true)) {
                    this.PatientDobField = value;
                    this.RaisePropertyChanged("PatientDob");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string PatientGender {
            get {
                return this.PatientGenderField;
            }
            set {
                if ((object.ReferenceEquals(this.PatientGenderField, value) != true)) {
                    this.PatientGenderField = value;
                    this.RaisePropertyChanged("PatientGender");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public long ProcedureId {
            get {
                return this.ProcedureIdField;
            }
            set {
                if ((this.ProcedureIdField.Equals(value) != true)) {
                    this.ProcedureIdField = value;
                    this.RaisePropertyChanged("ProcedureId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.DateTime ProcedureDateTime {
            get {
                return this.ProcedureDateTimeField;
            }
            set {
                if ((this.ProcedureDateTimeField.Equals(value) != true)) {
                    this.ProcedureDateTimeField = value;
                    this.RaisePropertyChanged("ProcedureDateTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string ProcedureName {
            get {
                return this.ProcedureNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcedureNameField, value) != true)) {
                    this.ProcedureNameField = value;
                    this.RaisePropertyChanged("ProcedureName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public long ProcedureRefId {
            get {
                return this.ProcedureRefIdField;
            }
            set {
                if ((this.ProcedureRefIdField.Equals(value) != true)) {
                    this.ProcedureRefIdField = value;
                    this.RaisePropertyChanged("ProcedureRefId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string StudyUid {
            get {
                return this.StudyUidField;
            }
            set {
                if ((object.ReferenceEquals(this.StudyUidField, value) != true)) {
                    this.StudyUidField = value;
                    this.RaisePropertyChanged("StudyUid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string AeTitle {
            get {
                return this.AeTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.AeTitleField, value) != true)) {
                    this.AeTitleField = value;
                    this.RaisePropertyChanged("AeTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayNameField, value) != true)) {
                    this.DisplayNameField = value;
                    this.RaisePropertyChanged("DisplayName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string ModalityCode {
            get {
                return this.ModalityCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ModalityCodeField, value) != true)) {
                    this.ModalityCodeField = value;
                    this.RaisePropertyChanged("ModalityCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string ReferringDoctor {
            get {
                return this.ReferringDoctorField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferringDoctorField, value) != true)) {
                    this.ReferringDoctorField = value;
                    this.RaisePropertyChanged("ReferringDoctor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string PatientId {
            get {
                return this.PatientIdField;
            }
            set {
                if ((object.ReferenceEquals(this.PatientIdField, value) != true)) {
                    this.PatientIdField = value;
                    this.RaisePropertyChanged("PatientId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationFault", Namespace="http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
    public partial class ValidationFault : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ValidationDetail[] DetailsField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ValidationDetail[] Details {
            get {
                return this.DetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailsField, value) != true)) {
                    this.DetailsField = value;
                    this.RaisePropertyChanged("Details");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ModalityWorkListCollectionEx", Namespace="http://IxnoLin.Proxy.Service.DataContracts/2013/BoxDataContract", ItemName="ModalityWorklistItemEx")]
    public partial class ModalityWorkListCollectionEx : System.Collections.Generic.List<ModalityWorklistItemEx> {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ModalityWorklistItemEx", Namespace="http://IxnoLin.Proxy.Service.DataContracts/2013/BoxDataContract")]
    public partial class ModalityWorklistItemEx : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PatientFirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PatientLastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PatientHCardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime PatientDobField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PatientGenderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ProcedureIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ProcedureDateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProcedureNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ProcedureRefIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StudyUidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AeTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ModalityCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferringDoctorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PatientIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccessionNumberField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PatientFirstName {
            get {
                return this.PatientFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PatientFirstNameField, value) != true)) {
                    this.PatientFirstNameField = value;
                    this.RaisePropertyChanged("PatientFirstName");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PatientLastName {
            get {
                return this.PatientLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PatientLastNameField, value) != true)) {
                    this.PatientLastNameField = value;
                    this.RaisePropertyChanged("PatientLastName");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string PatientHCard {
            get {
                return this.PatientHCardField;
            }
            set {
                if ((object.ReferenceEquals(this.PatientHCardField, value) != true)) {
                    this.PatientHCardField = value;
                    this.RaisePropertyChanged("PatientHCard");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.DateTime PatientDob {
            get {
                return this.PatientDobField;
            }
            set {
                if ((this.PatientDobField.Equals(value) != true)) {
                    this.PatientDobField = value;
                    this.RaisePropertyChanged("PatientDob");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string PatientGender {
            get {
                return this.PatientGenderField;
            }
            set {
                if ((object.ReferenceEquals(this.PatientGenderField, value) != true)) {
                    this.PatientGenderField = value;
                    this.RaisePropertyChanged("PatientGender");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public long ProcedureId {
            get {
                return this.ProcedureIdField;
            }
            set {
                if ((this.ProcedureIdField.Equals(value) != true)) {
                    this.ProcedureIdField = value;
                    this.RaisePropertyChanged("ProcedureId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.DateTime ProcedureDateTime {
            get {
                return this.ProcedureDateTimeField;
            }
            set {
                if ((this.ProcedureDateTimeField.Equals(value) != true)) {
                    this.ProcedureDateTimeField = value;
                    this.RaisePropertyChanged("ProcedureDateTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string ProcedureName {
            get {
                return this.ProcedureNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcedureNameField, value) != true)) {
                    this.ProcedureNameField = value;
                    this.RaisePropertyChanged("ProcedureName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public long ProcedureRefId {
            get {
                return this.ProcedureRefIdField;
            }
            set {
                if ((this.ProcedureRefIdField.Equals(value) != true)) {
                    this.ProcedureRefIdField = value;
                    this.RaisePropertyChanged("ProcedureRefId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string StudyUid {
            get {
                return this.StudyUidField;
            }
            set {
                if ((object.ReferenceEquals(this.StudyUidField, value) != true)) {
                    this.StudyUidField = value;
                    this.RaisePropertyChanged("StudyUid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string AeTitle {
            get {
                return this.AeTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.AeTitleField, value) != true)) {
                    this.AeTitleField = value;
                    this.RaisePropertyChanged("AeTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayNameField, value) != true)) {
                    this.DisplayNameField = value;
                    this.RaisePropertyChanged("DisplayName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string ModalityCode {
            get {
                return this.ModalityCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ModalityCodeField, value) != true)) {
                    this.ModalityCodeField = value;
                    this.RaisePropertyChanged("ModalityCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string ReferringDoctor {
            get {
                return this.ReferringDoctorField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferringDoctorField, value) != true)) {
                    this.ReferringDoctorField = value;
                    this.RaisePropertyChanged("ReferringDoctor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string PatientId {
            get {
                return this.PatientIdField;
            }
            set {
                if ((object.ReferenceEquals(this.PatientIdField, value) != true)) {
                    this.PatientIdField = value;
                    this.RaisePropertyChanged("PatientId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string AccessionNumber {
            get {
                return this.AccessionNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.AccessionNumberField, value) != true)) {
                    this.AccessionNumberField = value;
                    this.RaisePropertyChanged("AccessionNumber");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetModalityWorkListRequest", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/BoxServiceContract" +
        "", IsWrapped=true)]
    public partial class GetModalityWorkListRequest {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/BoxServiceContract" +
            "", Order=0)]
        public int ClinicId;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/BoxServiceContract" +
            "", Order=1)]
        public ProcedureStatusEnum Status;
        
        public GetModalityWorkListRequest() {
        }
        
        public GetModalityWorkListRequest(int ClinicId, ProcedureStatusEnum Status) {
            this.ClinicId = ClinicId;
            this.Status = Status;
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetModalityWorkListResponse", WrapperNamespace="http://ixnolin.proxy.service.serviceimplementation/2013/box", IsWrapped=true)]
    public partial class GetModalityWorkListResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ixnolin.proxy.service.serviceimplementation/2013/box", Order=0)]
        public IxnoLin.Proxy.Service.Client.BoxServiceProxy.ModalityWorkListCollection List;
        
        public GetModalityWorkListResponse() {
        }
        
        public GetModalityWorkListResponse(IxnoLin.Proxy.Service.Client.BoxServiceProxy.ModalityWorkListCollection List) {
            this.List = List;
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetModalityWorkListResponseEx", WrapperNamespace="http://ixnolin.proxy.service.serviceimplementation/2013/box", IsWrapped=true)]
    public partial class GetModalityWorkListResponseEx {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ixnolin.proxy.service.serviceimplementation/2013/box", Order=0)]
        public IxnoLin.Proxy.Service.Client.BoxServiceProxy.ModalityWorkListCollectionEx List;
        
        public GetModalityWorkListResponseEx() {
        }
        
        public GetModalityWorkListResponseEx(IxnoLin.Proxy.Service.Client.BoxServiceProxy.ModalityWorkListCollectionEx List) {
            this.List = List;
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetModalityWorkListRequest2", WrapperNamespace="http://ixnolin.proxy.service.serviceimplementation/2013/box", IsWrapped=true)]
    public partial class GetModalityWorkListRequest2 {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ixnolin.proxy.service.serviceimplementation/2013/box", Order=0)]
        public long[] ClinicIds;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ixnolin.proxy.service.serviceimplementation/2013/box", Order=1)]
        public ProcedureStatusEnum[] ProcedureStatuses;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ixnolin.proxy.service.serviceimplementation/2013/box", Order=2)]
        public ClientDataTypeEnum ClientDataType;

		public GetModalityWorkListRequest2() {
        }
        
        public GetModalityWorkListRequest2(long[] ClinicIds, ProcedureStatusEnum[] ProcedureStatuses, ClientDataTypeEnum ClientDataType) {
            this.ClinicIds = ClinicIds;
            this.ProcedureStatuses = ProcedureStatuses;
            this.ClientDataType = ClientDataType;
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetModalityWorkListRequest3", WrapperNamespace="http://ixnolin.proxy.service.serviceimplementation/2013/box", IsWrapped=true)]
    public partial class GetModalityWorkListRequest3 {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ixnolin.proxy.service.serviceimplementation/2013/box", Order=0)]
        public long[] ClinicIds;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ixnolin.proxy.service.serviceimplementation/2013/box", Order=1)]
        public ProcedureStatusEnum[] ProcedureStatuses;

        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ixnolin.proxy.service.serviceimplementation/2013/box", Order=2)]
        public ClientDataTypeEnum ClientDataType;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ixnolin.proxy.service.serviceimplementation/2013/box", Order=3)]
        public bool UseMrn;

		public GetModalityWorkListRequest3() {
        }
        
        public GetModalityWorkListRequest3(long[] ClinicIds, ProcedureStatusEnum[] ProcedureStatuses, ClientDataTypeEnum ClientDataType, bool UseMrn) {
            this.ClinicIds = ClinicIds;
            this.ProcedureStatuses = ProcedureStatuses;
            this.ClientDataType = ClientDataType;
            this.UseMrn = UseMrn;
        }
    }
}
