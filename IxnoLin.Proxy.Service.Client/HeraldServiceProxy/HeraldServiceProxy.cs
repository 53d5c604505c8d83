namespace IxnoLin.Proxy.Service.Client.HeraldServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendingItem", Namespace="http://schemas.datacontract.org/2004/07/IxnoLin.Proxy.Service.DataCont" +
        "racts")]
    public class SendingItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SendingDestination[] DestinationsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdField;
        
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
        public SendingDestination[] Destinations {
            get {
                return this.DestinationsField;
            }
            set {
                if ((object.ReferenceEquals(this.DestinationsField, value) != true)) {
                    this.DestinationsField = value;
                    this.RaisePropertyChanged("Destinations");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetItemsToSendRequest", WrapperNamespace="DorraVio.Proxy.Herald", IsWrapped=true)]
    public class GetItemsToSendRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DorraVio.Proxy.Herald", Order=0)]
        public long[] ClinicIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DorraVio.Proxy.Herald", Order=1)]
        public SendingTypeEnum SendingType;
        
        public GetItemsToSendRequest() {
        }
        
        public GetItemsToSendRequest(long[] ClinicIds, SendingTypeEnum SendingType) {
            this.ClinicIds = ClinicIds;
            this.SendingType = SendingType;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetItemsToSendResponse", WrapperNamespace="DorraVio.Proxy.Herald", IsWrapped=true)]
    public class GetItemsToSendResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DorraVio.Proxy.Herald", Order=0)]
        public SendingItem[] SendingItems;
        
        public GetItemsToSendResponse() {
        }
        
        public GetItemsToSendResponse(SendingItem[] SendingItems) {
            this.SendingItems = SendingItems;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddSendingEventsRequest", WrapperNamespace="DorraVio.Proxy.Herald", IsWrapped=true)]
    public class AddSendingEventsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DorraVio.Proxy.Herald", Order=0)]
        public long SendingPackageId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DorraVio.Proxy.Herald", Order=1)]
        public SendingEvent[] Events;
        
        public AddSendingEventsRequest() {
        }
        
        public AddSendingEventsRequest(long SendingPackageId, SendingEvent[] Events) {
            this.SendingPackageId = SendingPackageId;
            this.Events = Events;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AddSendingEventsResponse {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ServerStateUpdateRequest", WrapperNamespace="DorraVio.Proxy.Herald", IsWrapped=true)]
    public class ServerStateUpdateRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DorraVio.Proxy.Herald", Order=0)]
        public string[] LogMessages;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DorraVio.Proxy.Herald", Order=1)]
        public int QueueSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DorraVio.Proxy.Herald", Order=2)]
        public long ServerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DorraVio.Proxy.Herald", Order=3)]
        public ServerStateEnum ServerState;
        
        public ServerStateUpdateRequest() {
        }
        
        public ServerStateUpdateRequest(string[] LogMessages, int QueueSize, long ServerId, ServerStateEnum ServerState) {
            this.LogMessages = LogMessages;
            this.QueueSize = QueueSize;
            this.ServerId = ServerId;
            this.ServerState = ServerState;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ServerStateUpdateResponse", WrapperNamespace="DorraVio.Proxy.Herald", IsWrapped=true)]
    public class ServerStateUpdateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="DorraVio.Proxy.Herald", Order=0)]
        public ServerStateEnum ServerState;
        
        public ServerStateUpdateResponse() {
        }
        
        public ServerStateUpdateResponse(ServerStateEnum ServerState) {
            this.ServerState = ServerState;
        }
    }
}
