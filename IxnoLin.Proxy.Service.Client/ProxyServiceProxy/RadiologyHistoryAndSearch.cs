namespace IxnoLin.Proxy.Service.Client.ProxyServiceProxy {
    using System.Runtime.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RadiologyPatientHistoryEx2", Namespace="http://schemas.datacontract.org/2004/07/IxnoLin.Proxy.Service.DataContr" +
        "acts")]
    public partial class RadiologyPatientHistoryEx2 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadEncounterEx1[] EncountersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadProcedureReference[] ProcedureReferencesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadProcedureEx2[] ProceduresField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadEncounterEx1[] Encounters {
            get {
                return this.EncountersField;
            }
            set {
                if ((object.ReferenceEquals(this.EncountersField, value) != true)) {
                    this.EncountersField = value;
                    this.RaisePropertyChanged("Encounters");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadProcedureReference[] ProcedureReferences {
            get {
                return this.ProcedureReferencesField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcedureReferencesField, value) != true)) {
                    this.ProcedureReferencesField = value;
                    this.RaisePropertyChanged("ProcedureReferences");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadProcedureEx2[] Procedures {
            get {
                return this.ProceduresField;
            }
            set {
                if ((object.ReferenceEquals(this.ProceduresField, value) != true)) {
                    this.ProceduresField = value;
                    this.RaisePropertyChanged("Procedures");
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RadiologySearchListAndReports", Namespace="http://schemas.datacontract.org/2004/07/IxnoLin.Proxy.Service.DataContr" +
        "acts")]
    public partial class RadiologySearchListAndReports : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadEncounterEx1[] EncountersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadPatient[] PatientsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadStaff[] ReferingPhysiciansField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadProcedureEx2[] ProceduresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadProcedureReference[] ProcedureReferencesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadTypedReport[] ReportsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadProcRefBodyPart[] ProcRefBodyPartListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadProcRefParts[] ProcRefPartsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadEncounterNote[] NotesField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadEncounterEx1[] Encounters {
            get {
                return this.EncountersField;
            }
            set {
                if ((object.ReferenceEquals(this.EncountersField, value) != true)) {
                    this.EncountersField = value;
                    this.RaisePropertyChanged("Encounters");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadPatient[] Patients {
            get {
                return this.PatientsField;
            }
            set {
                if ((object.ReferenceEquals(this.PatientsField, value) != true)) {
                    this.PatientsField = value;
                    this.RaisePropertyChanged("Patients");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadStaff[] ReferingPhysicians {
            get {
                return this.ReferingPhysiciansField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferingPhysiciansField, value) != true)) {
                    this.ReferingPhysiciansField = value;
                    this.RaisePropertyChanged("ReferingPhysicians");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadProcedureEx2[] Procedures {
            get {
                return this.ProceduresField;
            }
            set {
                if ((object.ReferenceEquals(this.ProceduresField, value) != true)) {
                    this.ProceduresField = value;
                    this.RaisePropertyChanged("Procedures");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadProcedureReference[] ProcedureReferences {
            get {
                return this.ProcedureReferencesField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcedureReferencesField, value) != true)) {
                    this.ProcedureReferencesField = value;
                    this.RaisePropertyChanged("ProcedureReferences");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadTypedReport[] Reports {
            get {
                return this.ReportsField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportsField, value) != true)) {
                    this.ReportsField = value;
                    this.RaisePropertyChanged("Reports");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadProcRefBodyPart[] ProcRefBodyPartList {
            get {
                return this.ProcRefBodyPartListField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcRefBodyPartListField, value) != true)) {
                    this.ProcRefBodyPartListField = value;
                    this.RaisePropertyChanged("ProcRefBodyPartList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadProcRefParts[] ProcRefParts {
            get {
                return this.ProcRefPartsField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcRefPartsField, value) != true)) {
                    this.ProcRefPartsField = value;
                    this.RaisePropertyChanged("ProcRefParts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadEncounterNote[] Notes {
            get {
                return this.NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.NotesField, value) != true)) {
                    this.NotesField = value;
                    this.RaisePropertyChanged("Notes");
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RadiologyEncounterHistory", Namespace="http://schemas.datacontract.org/2004/07/IxnoLin.Proxy.Service.DataContr" +
        "acts")]
    public partial class RadiologyEncounterHistory : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadEncounterHistory[] EncountersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadPatient[] PatientsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadStaff[] ReferingPhysiciansField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadProcedureEx2[] ProceduresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadProcedureReference[] ProcedureReferencesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadProcRefBodyPart[] ProcRefBodyPartListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadProcRefParts[] ProcRefPartsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadEncounterNote[] NotesField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadEncounterHistory[] Encounters {
            get {
                return this.EncountersField;
            }
            set {
                if ((object.ReferenceEquals(this.EncountersField, value) != true)) {
                    this.EncountersField = value;
                    this.RaisePropertyChanged("Encounters");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadPatient[] Patients {
            get {
                return this.PatientsField;
            }
            set {
                if ((object.ReferenceEquals(this.PatientsField, value) != true)) {
                    this.PatientsField = value;
                    this.RaisePropertyChanged("Patients");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadStaff[] ReferingPhysicians {
            get {
                return this.ReferingPhysiciansField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferingPhysiciansField, value) != true)) {
                    this.ReferingPhysiciansField = value;
                    this.RaisePropertyChanged("ReferingPhysicians");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadProcedureEx2[] Procedures {
            get {
                return this.ProceduresField;
            }
            set {
                if ((object.ReferenceEquals(this.ProceduresField, value) != true)) {
                    this.ProceduresField = value;
                    this.RaisePropertyChanged("Procedures");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadProcedureReference[] ProcedureReferences {
            get {
                return this.ProcedureReferencesField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcedureReferencesField, value) != true)) {
                    this.ProcedureReferencesField = value;
                    this.RaisePropertyChanged("ProcedureReferences");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadProcRefBodyPart[] ProcRefBodyPartList {
            get {
                return this.ProcRefBodyPartListField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcRefBodyPartListField, value) != true)) {
                    this.ProcRefBodyPartListField = value;
                    this.RaisePropertyChanged("ProcRefBodyPartList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadProcRefParts[] ProcRefParts {
            get {
                return this.ProcRefPartsField;
            }
            set {
                if ((object.ReferenceEquals(this.ProcRefPartsField, value) != true)) {
                    this.ProcRefPartsField = value;
                    this.RaisePropertyChanged("ProcRefParts");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadEncounterNote[] Notes {
            get {
                return this.NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.NotesField, value) != true)) {
                    this.NotesField = value;
                    this.RaisePropertyChanged("Notes");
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
    }
}
