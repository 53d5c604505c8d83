namespace IxnoLin.Proxy.Service.Client.ProxyServiceProxy {


[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="SetProcedureStatusTyping1Request", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
public class SetProcedureStatusTyping1Request {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
    public int[] ProcedureIds;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=1)]
    public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.ProcedureStatusEnum ProcedureStatus;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=2)]
    public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadDocumentData DocumentData;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=3)]
    public int UserId;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=4)]
    public string Note;
    
    public SetProcedureStatusTyping1Request() {
    }
    
    public SetProcedureStatusTyping1Request(int[] ProcedureIds, IxnoLin.Proxy.Service.Client.ProxyServiceProxy.ProcedureStatusEnum ProcedureStatus, IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadDocumentData DocumentData, int UserId, string Note) {
        this.ProcedureIds = ProcedureIds;
        this.ProcedureStatus = ProcedureStatus;
        this.DocumentData = DocumentData;
        this.UserId = UserId;
        this.Note = Note;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="SetRadiologyProcedureStatusRequest", WrapperNamespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", IsWrapped=true)]
public class SetRadiologyProcedureStatusRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=0)]
    public int[] ProcedureIds;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=1)]
    public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.ProcedureStatusEnum ProcedureStatus;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=2)]
    public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadDocumentData DocumentData;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=3)]
    public int UserId;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=4)]
    public string Note;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=5)]
    public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.FileEntry AudioFile;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=6)]
    public IxnoLin.Proxy.Service.Client.ProxyServiceProxy.FileParam[] AudioFileParams;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=7)]
    public int[] SignedDocumentIds;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://IxnoLin.Proxy.Service.ServiceImplementation/2013/Proxy", Order=8)]
    public string TaskId;
    
    public SetRadiologyProcedureStatusRequest() {
    }
    
    public SetRadiologyProcedureStatusRequest(int[] ProcedureIds, IxnoLin.Proxy.Service.Client.ProxyServiceProxy.ProcedureStatusEnum ProcedureStatus, IxnoLin.Proxy.Service.Client.ProxyServiceProxy.RadDocumentData DocumentData, int UserId, string Note, IxnoLin.Proxy.Service.Client.ProxyServiceProxy.FileEntry AudioFile, IxnoLin.Proxy.Service.Client.ProxyServiceProxy.FileParam[] AudioFileParams, int[] SignedDocumentIds, string TaskId) {
        this.ProcedureIds = ProcedureIds;
        this.ProcedureStatus = ProcedureStatus;
        this.DocumentData = DocumentData;
        this.UserId = UserId;
        this.Note = Note;
        this.AudioFile = AudioFile;
        this.AudioFileParams = AudioFileParams;
        this.SignedDocumentIds = SignedDocumentIds;
        this.TaskId = TaskId;
    }
}
}
