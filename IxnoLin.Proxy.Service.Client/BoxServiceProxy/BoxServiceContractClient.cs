namespace IxnoLin.Proxy.Service.Client.BoxServiceProxy {
    
    
    /// <summary>
    /// Client Proxy for the BoxServiceContract service contract
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BoxServiceContractClient : System.ServiceModel.ClientBase<BoxServiceContract>, BoxServiceContract {
        
        /// <summary>
        /// Instantiate a default instance of the BoxServiceContractClient.
        /// </summary>
        public BoxServiceContractClient() : 
                base() {
        }
        
        /// <summary>
        /// Instantiate an instance of the BoxServiceContractClient with the specified endpoint configuration name.
        /// </summary>
        /// <param name="endpointConfigurationName">Endpoint configuration name.</param>
        public BoxServiceContractClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Instantiate an instance of the BoxServiceContractClient using the specified endpoint configuration, and the specified remote address.
        /// </summary>
        /// <param name="endpointConfigurationName">Endpoint configuration name.</param>
        /// <param name="remoteAddress">Address for the remote endpoint.</param>
        public BoxServiceContractClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Instantiate an instance of the BoxServiceContractClient using the specified endpoint configuration name, and the address for the remote endpoint.
        /// </summary>
        /// <param name="endpointConfigurationName">Endpoint configuration name.</param>
        /// <param name="remoteAddress">Address for the remote endpoint.</param>
        public BoxServiceContractClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Instantiate an instance of the BoxServiceContractClient using the specified binding and address for the remote endpoint.
        /// </summary>
        /// <param name="binding">Binding to use in order to communicate with the remote endpoint.</param>
        /// <param name="remoteAddress">Address for the remote endpoint.</param>
        public BoxServiceContractClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetModalityWorkListResponse BoxServiceContract.GetModalityWorkList(GetModalityWorkListRequest request) {
            return base.Channel.GetModalityWorkList(request);
        }
        
        public ModalityWorkListCollection GetModalityWorkList(int ClinicId, ProcedureStatusEnum Status) {
            GetModalityWorkListRequest inValue = new GetModalityWorkListRequest();
            inValue.ClinicId = ClinicId;
            inValue.Status = Status;
            GetModalityWorkListResponse retVal = ((BoxServiceContract)(this)).GetModalityWorkList(inValue);
            return retVal.List;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetModalityWorkListResponseEx BoxServiceContract.GetModalityWorkListEx(GetModalityWorkListRequest request) {
            return base.Channel.GetModalityWorkListEx(request);
        }
        
        public ModalityWorkListCollectionEx GetModalityWorkListEx(int ClinicId, ProcedureStatusEnum Status) {
            GetModalityWorkListRequest inValue = new GetModalityWorkListRequest();
            inValue.ClinicId = ClinicId;
            inValue.Status = Status;
            GetModalityWorkListResponseEx retVal = ((BoxServiceContract)(this)).GetModalityWorkListEx(inValue);
            return retVal.List;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetModalityWorkListResponseEx BoxServiceContract.GetModalityWorkList2(GetModalityWorkListRequest2 request) {
            return base.Channel.GetModalityWorkList2(request);
        }
        
        public ModalityWorkListCollectionEx GetModalityWorkList2(long[] ClinicIds, ProcedureStatusEnum[] ProcedureStatuses, ClientDataTypeEnum ClientDataType) {
            GetModalityWorkListRequest2 inValue = new GetModalityWorkListRequest2();
            inValue.ClinicIds = ClinicIds;
            inValue.ProcedureStatuses = ProcedureStatuses;
            inValue.ClientDataType = ClientDataType;
            GetModalityWorkListResponseEx retVal = ((BoxServiceContract)(this)).GetModalityWorkList2(inValue);
            return retVal.List;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetModalityWorkListResponseEx BoxServiceContract.GetModalityWorkListExWithMrn(GetModalityWorkListRequest2 request) {
            return base.Channel.GetModalityWorkListExWithMrn(request);
        }
        
        public ModalityWorkListCollectionEx GetModalityWorkListExWithMrn(long[] ClinicIds, ProcedureStatusEnum[] ProcedureStatuses, ClientDataTypeEnum ClientDataType) {
            GetModalityWorkListRequest2 inValue = new GetModalityWorkListRequest2();
            inValue.ClinicIds = ClinicIds;
            inValue.ProcedureStatuses = ProcedureStatuses;
            inValue.ClientDataType = ClientDataType;
            GetModalityWorkListResponseEx retVal = ((BoxServiceContract)(this)).GetModalityWorkListExWithMrn(inValue);
            return retVal.List;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetModalityWorkListResponseEx BoxServiceContract.GetModalityWorkList3(GetModalityWorkListRequest3 request) {
            return base.Channel.GetModalityWorkList3(request);
        }
        
        public ModalityWorkListCollectionEx GetModalityWorkList3(long[] ClinicIds, ProcedureStatusEnum[] ProcedureStatuses, ClientDataTypeEnum ClientDataType, bool UseMrn) {
            GetModalityWorkListRequest3 inValue = new GetModalityWorkListRequest3();
            inValue.ClinicIds = ClinicIds;
            inValue.ProcedureStatuses = ProcedureStatuses;
            inValue.ClientDataType = ClientDataType;
            inValue.UseMrn = UseMrn;
            GetModalityWorkListResponseEx retVal = ((BoxServiceContract)(this)).GetModalityWorkList3(inValue);
            return retVal.List;
        }
    }
}
