namespace IxnoLin.Proxy.Service.Client.HeraldServiceProxy {
    
    
    /// <summary>
    /// Client Proxy for the HeraldServiceContract service contract
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class HeraldServiceContractClient : System.ServiceModel.ClientBase<HeraldServiceContract>, HeraldServiceContract {
        
        /// <summary>
        /// Instantiate a default instance of the HeraldServiceContractClient.
        /// </summary>
        public HeraldServiceContractClient() : 
                base() {
        }
        
        /// <summary>
        /// Instantiate an instance of the HeraldServiceContractClient with the specified endpoint configuration name.
        /// </summary>
        /// <param name="endpointConfigurationName">Endpoint configuration name.</param>
        public HeraldServiceContractClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Instantiate an instance of the HeraldServiceContractClient using the specified endpoint configuration, and the specified remote address.
        /// </summary>
        /// <param name="endpointConfigurationName">Endpoint configuration name.</param>
        /// <param name="remoteAddress">Address for the remote endpoint.</param>
        public HeraldServiceContractClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Instantiate an instance of the HeraldServiceContractClient using the specified endpoint configuration name, and the address for the remote endpoint.
        /// </summary>
        /// <param name="endpointConfigurationName">Endpoint configuration name.</param>
        /// <param name="remoteAddress">Address for the remote endpoint.</param>
        public HeraldServiceContractClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Instantiate an instance of the HeraldServiceContractClient using the specified binding and address for the remote endpoint.
        /// </summary>
        /// <param name="binding">Binding to use in order to communicate with the remote endpoint.</param>
        /// <param name="remoteAddress">Address for the remote endpoint.</param>
        public HeraldServiceContractClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetItemsToSendResponse HeraldServiceContract.GetItemsToSend(GetItemsToSendRequest request) {
            return base.Channel.GetItemsToSend(request);
        }
        
        public IxnoLin.Proxy.Service.Client.HeraldServiceProxy.SendingItem[] GetItemsToSend(long[] ClinicIds, SendingTypeEnum SendingType) {
            GetItemsToSendRequest inValue = new GetItemsToSendRequest();
            inValue.ClinicIds = ClinicIds;
            inValue.SendingType = SendingType;
            GetItemsToSendResponse retVal = ((HeraldServiceContract)(this)).GetItemsToSend(inValue);
            return retVal.SendingItems;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddSendingEventsResponse HeraldServiceContract.AddSendingEvents(AddSendingEventsRequest request) {
            return base.Channel.AddSendingEvents(request);
        }
        
        public void AddSendingEvents(long SendingPackageId, IxnoLin.Proxy.Service.Client.HeraldServiceProxy.SendingEvent[] Events) {
            AddSendingEventsRequest inValue = new AddSendingEventsRequest();
            inValue.SendingPackageId = SendingPackageId;
            inValue.Events = Events;
            AddSendingEventsResponse retVal = ((HeraldServiceContract)(this)).AddSendingEvents(inValue);
        }
        
        public bool CanSendDestination(long destinationId) {
            return base.Channel.CanSendDestination(destinationId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ServerStateUpdateResponse HeraldServiceContract.ServerStateUpdate(ServerStateUpdateRequest request) {
            return base.Channel.ServerStateUpdate(request);
        }
        
        public void ServerStateUpdate(string[] LogMessages, int QueueSize, long ServerId, ref ServerStateEnum ServerState) {
            ServerStateUpdateRequest inValue = new ServerStateUpdateRequest();
            inValue.LogMessages = LogMessages;
            inValue.QueueSize = QueueSize;
            inValue.ServerId = ServerId;
            inValue.ServerState = ServerState;
            ServerStateUpdateResponse retVal = ((HeraldServiceContract)(this)).ServerStateUpdate(inValue);
            ServerState = retVal.ServerState;
        }
    }
}
