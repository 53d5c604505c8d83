namespace IxnoLin.Proxy.Service.Client.ProxyServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RadiologyEncounter", Namespace="http://schemas.datacontract.org/2004/07/IxnoLin.Proxy.Service.DataContrac" +
        "ts")]
    public class RadiologyEncounter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RadEncounterEx1 EncounterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RadEncounterEx1[] HistoryEncountersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RadPatient PatientField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RadStaff[] StaffsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RadProcedureEx2[] ProceduresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RadProcedureReference[] ProcedureReferencesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RadFileEx2[] WorkFilesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RadProcRefBodyPart[] ProcRefBodyPartListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RadProcRefParts[] ProcRefPartsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RadEncounterNote[] NotesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RadProcRefCode[] BillingProcedureCodesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EncounterClaims[] EncounterClaimsField;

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
        public RadEncounterEx1 Encounter {
            get {
                return this.EncounterField;
            }
            set {
                if ((object.ReferenceEquals(this.EncounterField, value) != true)) {
                    this.EncounterField = value;
                    this.RaisePropertyChanged("Encounter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RadEncounterEx1[] HistoryEncounters {
            get {
                return this.HistoryEncountersField;
            }
            set {
                if ((object.ReferenceEquals(this.HistoryEncountersField, value) != true)) {
                    this.HistoryEncountersField = value;
                    this.RaisePropertyChanged("HistoryEncounters");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RadPatient Patient {
            get {
                return this.PatientField;
            }
            set {
                if ((object.ReferenceEquals(this.PatientField, value) != true)) {
                    this.PatientField = value;
                    this.RaisePropertyChanged("Patient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RadStaff[] Staffs {
            get {
                return this.StaffsField;
            }
            set {
                if ((object.ReferenceEquals(this.StaffsField, value) != true)) {
                    this.StaffsField = value;
                    this.RaisePropertyChanged("Staffs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public RadProcedureEx2[] Procedures {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public RadProcedureReference[] ProcedureReferences {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public RadFileEx2[] WorkFiles {
            get {
                return this.WorkFilesField;
            }
            set {
                if ((object.ReferenceEquals(this.WorkFilesField, value) != true)) {
                    this.WorkFilesField = value;
                    this.RaisePropertyChanged("WorkFiles");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public RadProcRefBodyPart[] ProcRefBodyPartList {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public RadProcRefParts[] ProcRefParts {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public RadEncounterNote[] Notes {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public RadProcRefCode[] BillingProcedureCodes {
            get {
                return this.BillingProcedureCodesField;
            }
            set {
                if ((object.ReferenceEquals(this.BillingProcedureCodesField, value) != true)) {
                    this.BillingProcedureCodesField = value;
                    this.RaisePropertyChanged("BillingProcedureCodes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public EncounterClaims[] EncounterClaims {
            get {
                return this.EncounterClaimsField;
            }
            set {
                if ((object.ReferenceEquals(this.EncounterClaimsField, value) != true)) {
                    this.EncounterClaimsField = value;
                    this.RaisePropertyChanged("EncounterClaims");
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
