namespace FileTransfer.Service.Client.FileTransferServiceProxy
{


    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetFileRequest", WrapperNamespace = "http://vendor.example/filetransfer", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetFileRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://vendor.example/filetransfer", Order = 0)]
        public long FileId;

        public GetFileRequest()
        {
        }

        public GetFileRequest(long FileId)
        {
            this.FileId = FileId;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetFileResponse", WrapperNamespace = "http://vendor.example/filetransfer", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetFileResponse
    {

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://vendor.example/filetransfer")]
        public FileTransfer.Service.Client.FileTransferServiceProxy.FileSpec Specification;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://vendor.example/filetransfer", Order = 0)]
        public System.IO.Stream Content;

        public GetFileResponse()
        {
        }

        public GetFileResponse(FileTransfer.Service.Client.FileTransferServiceProxy.FileSpec Specification, System.IO.Stream Content)
        {
            this.Specification = Specification;
            this.Content = Content;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDocumentRequest", WrapperNamespace = "http://vendor.example/filetransfer", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetDocumentRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://vendor.example/filetransfer", Order = 0)]
        public long DocumentId;

        public GetDocumentRequest()
        {
        }

        public GetDocumentRequest(long DocumentId)
        {
            this.DocumentId = DocumentId;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDocumentResponse", WrapperNamespace = "http://vendor.example/filetransfer", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetDocumentResponse
    {

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://vendor.example/filetransfer")]
        public FileTransfer.Service.Client.FileTransferServiceProxy.FileSpec Specification;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://vendor.example/filetransfer", Order = 0)]
        public System.IO.Stream Content;

        public GetDocumentResponse()
        {
        }

        public GetDocumentResponse(FileTransfer.Service.Client.FileTransferServiceProxy.FileSpec Specification, System.IO.Stream Content)
        {
            this.Specification = Specification;
            this.Content = Content;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSendingDataRequest", WrapperNamespace = "http://vendor.example/filetransfer", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetSendingDataRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://vendor.example/filetransfer", Order = 0)]
        public bool NeedStream;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://vendor.example/filetransfer", Order = 1)]
        public long SendingItemId;

        public GetSendingDataRequest()
        {
        }

        public GetSendingDataRequest(bool NeedStream, long SendingItemId)
        {
            this.NeedStream = NeedStream;
            this.SendingItemId = SendingItemId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSendingDataResponse", WrapperNamespace = "http://vendor.example/filetransfer", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetSendingDataResponse
    {

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://vendor.example/filetransfer")]
        public FileTransfer.Service.Client.FileTransferServiceProxy.FileSpec Specification;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://vendor.example/filetransfer", Order = 0)]
        public System.IO.Stream Content;

        public GetSendingDataResponse()
        {
        }

        public GetSendingDataResponse(FileTransfer.Service.Client.FileTransferServiceProxy.FileSpec Specification, System.IO.Stream Content)
        {
            this.Specification = Specification;
            this.Content = Content;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "PutFileRequest", WrapperNamespace = "http://vendor.example/filetransfer", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class PutFileRequest
    {

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://vendor.example/filetransfer")]
        public FileTransfer.Service.Client.FileTransferServiceProxy.FileEntry FileSpec;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://vendor.example/filetransfer", Order = 0)]
        public System.IO.Stream Content;

        public PutFileRequest()
        {
        }

        public PutFileRequest(FileTransfer.Service.Client.FileTransferServiceProxy.FileEntry FileSpec, System.IO.Stream Content)
        {
            this.FileSpec = FileSpec;
            this.Content = Content;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "PutFileResponse", WrapperNamespace = "http://vendor.example/filetransfer", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class PutFileResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://vendor.example/filetransfer", Order = 0)]
        public long FileId;

        public PutFileResponse()
        {
        }

        public PutFileResponse(long FileId)
        {
            this.FileId = FileId;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "PutFileExRequest", WrapperNamespace = "http://vendor.example/filetransfer", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class PutFileExRequest
    {

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://vendor.example/filetransfer")]
        public FileTransfer.Service.Client.FileTransferServiceProxy.FileEntryEx FileSpecEx;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://vendor.example/filetransfer", Order = 0)]
        public System.IO.Stream Content;

        public PutFileExRequest()
        {
        }

        public PutFileExRequest(FileTransfer.Service.Client.FileTransferServiceProxy.FileEntryEx FileSpecEx, System.IO.Stream Content)
        {
            this.FileSpecEx = FileSpecEx;
            this.Content = Content;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "PutMultiFileRequest", WrapperNamespace = "http://vendor.example/filetransfer", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class PutMultiFileRequest
    {

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://vendor.example/filetransfer")]
        public FileTransfer.Service.Client.FileTransferServiceProxy.FileEntry FileSpec;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://vendor.example/filetransfer", Order = 0)]
        public byte[][] Content;

        public PutMultiFileRequest()
        {
        }

        public PutMultiFileRequest(FileTransfer.Service.Client.FileTransferServiceProxy.FileEntry FileSpec, byte[][] Content)
        {
            this.FileSpec = FileSpec;
            this.Content = Content;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "PutMultiFileResponce", WrapperNamespace = "http://vendor.example/filetransfer", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class PutMultiFileResponce
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://vendor.example/filetransfer", Order = 0)]
        public long[] FileIds;

        public PutMultiFileResponce()
        {
        }

        public PutMultiFileResponce(long[] FileIds)
        {
            this.FileIds = FileIds;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "PutScanFilesRequest", WrapperNamespace = "http://vendor.example/filetransfer", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class PutScanFilesRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://vendor.example/filetransfer", Order = 0)]
        public FileTransfer.Service.Client.FileTransferServiceProxy.ScanFile[] ScanFiles;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://vendor.example/filetransfer", Order = 1)]
        public FileTransfer.Service.Client.FileTransferServiceProxy.FileParam[] UploadParams;

        public PutScanFilesRequest()
        {
        }

        public PutScanFilesRequest(FileTransfer.Service.Client.FileTransferServiceProxy.ScanFile[] ScanFiles, FileTransfer.Service.Client.FileTransferServiceProxy.FileParam[] UploadParams)
        {
            this.ScanFiles = ScanFiles;
            this.UploadParams = UploadParams;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "PutScanFilesResponse", WrapperNamespace = "http://vendor.example/filetransfer", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class PutScanFilesResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://vendor.example/filetransfer", Order = 0)]
        public long[] FileIds;

        public PutScanFilesResponse()
        {
        }

        public PutScanFilesResponse(long[] FileIds)
        {
            this.FileIds = FileIds;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "PutUniversalFileRequest", WrapperNamespace = "http://vendor.example/filetransfer", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class PutUniversalFileRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://vendor.example/filetransfer", Order = 0)]
        public byte[] FileData;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://vendor.example/filetransfer", Order = 1)]
        public FileTransfer.Service.Client.FileTransferServiceProxy.FileParam[] UploadParams;

        public PutUniversalFileRequest()
        {
        }

        public PutUniversalFileRequest(byte[] FileData, FileTransfer.Service.Client.FileTransferServiceProxy.FileParam[] UploadParams)
        {
            this.FileData = FileData;
            this.UploadParams = UploadParams;
        }

    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "PutUniversalFileResponse", WrapperNamespace = "http://vendor.example/filetransfer", IsWrapped = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class PutUniversalFileResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://vendor.example/filetransfer", Order = 0)]
        public long FileId;

        public PutUniversalFileResponse()
        {
        }

        public PutUniversalFileResponse(long FileId)
        {
            this.FileId = FileId;
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://vendor.example/filetransfer", ConfigurationName = "FileTransferServiceProxy.FileTransferServiceContract")]
    public interface FileTransferServiceContract
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://vendor.example/filetransfer/FileTransferServiceContract/AddScan", ReplyAction = "http://vendor.example/filetransfer/FileTransferServiceContract/AddScanResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.ValidationFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/AddScanValidationFaultFault" +
            "", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.SystemFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/AddScanSystemFaultFault" +
            "", Name = "SystemFault")]
        FileTransfer.Service.Client.FileTransferServiceProxy.AddFileResponse AddScan(FileTransfer.Service.Client.FileTransferServiceProxy.AddScanRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://vendor.example/filetransfer/FileTransferServiceContract/AddAudio", ReplyAction = "http://vendor.example/filetransfer/FileTransferServiceContract/AddAudioResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.ValidationFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/AddAudioValidationFaultFau" +
            "lt", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.SystemFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/AddAudioSystemFaultFaul" +
            "t", Name = "SystemFault")]
        FileTransfer.Service.Client.FileTransferServiceProxy.AddFileResponse AddAudio(FileTransfer.Service.Client.FileTransferServiceProxy.AddAudioRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://vendor.example/filetransfer/FileTransferServiceContract/GetFile", ReplyAction = "http://vendor.example/filetransfer/FileTransferServiceContract/GetFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.ValidationFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/GetFileValidationFa" +
            "ultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.SystemFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/GetFileSystemFaultF" +
            "ault", Name = "SystemFault")]
        FileTransfer.Service.Client.FileTransferServiceProxy.GetFileResponse GetFile(FileTransfer.Service.Client.FileTransferServiceProxy.GetFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://vendor.example/filetransfer/FileTransferServiceContract/GetFileAnnotation", ReplyAction = "http://vendor.example/filetransfer/FileTransferServiceContract/GetFileAnnotationRes" +
            "ponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.ValidationFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/GetFileAnnotationVal" +
            "idationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.SystemFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/GetFileAnnotationSyst" +
            "emFaultFault", Name = "SystemFault")]
        FileTransfer.Service.Client.FileTransferServiceProxy.GetFileResponse GetFileAnnotation(FileTransfer.Service.Client.FileTransferServiceProxy.GetFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://vendor.example/filetransfer/FileTransferServiceContract/GetDocument", ReplyAction = "http://vendor.example/filetransfer/FileTransferServiceContract/GetDocumentResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.ValidationFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/GetDocumentValidati" +
            "onFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.SystemFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/GetDocumentSystemFaultF" +
            "ault", Name = "SystemFault")]
        FileTransfer.Service.Client.FileTransferServiceProxy.GetDocumentResponse GetDocument(FileTransfer.Service.Client.FileTransferServiceProxy.GetDocumentRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://vendor.example/filetransfer/FileTransferServiceContract/GetSendingData", ReplyAction = "http://vendor.example/filetransfer/FileTransferServiceContract/GetSendingDataRespon" +
            "se")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.ValidationFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/GetSendingDataValid" +
            "ationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.SystemFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/GetSendingDataSyste" +
            "mFaultFault", Name = "SystemFault")]
        FileTransfer.Service.Client.FileTransferServiceProxy.GetSendingDataResponse GetSendingData(FileTransfer.Service.Client.FileTransferServiceProxy.GetSendingDataRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://vendor.example/filetransfer/FileTransferServiceContract/PutFile", ReplyAction = "http://vendor.example/filetransfer/FileTransferServiceContract/PutFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.ValidationFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/PutFileValidationF" +
            "aultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.SystemFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/PutFileSystemFaultF" +
            "ault", Name = "SystemFault")]
        FileTransfer.Service.Client.FileTransferServiceProxy.PutFileResponse PutFile(FileTransfer.Service.Client.FileTransferServiceProxy.PutFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://vendor.example/filetransfer/FileTransferServiceContract/PutFileEx", ReplyAction = "http://vendor.example/filetransfer/FileTransferServiceContract/PutFileExResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.SystemFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/PutFileExSystemFaultFau" +
            "lt", Name = "SystemFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.ValidationFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/PutFileExValidationF" +
            "aultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        FileTransfer.Service.Client.FileTransferServiceProxy.PutFileResponse PutFileEx(FileTransfer.Service.Client.FileTransferServiceProxy.PutFileExRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://vendor.example/filetransfer/FileTransferServiceContract/PutMultiFile", ReplyAction = "http://vendor.example/filetransfer/FileTransferServiceContract/PutMultiFileResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.SystemFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/PutMultiFileSystemF" +
            "aultFault", Name = "SystemFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.ValidationFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/PutMultiFileValidat" +
            "ionFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        FileTransfer.Service.Client.FileTransferServiceProxy.PutMultiFileResponce PutMultiFile(FileTransfer.Service.Client.FileTransferServiceProxy.PutMultiFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://vendor.example/filetransfer/FileTransferServiceContract/PutScanFiles", ReplyAction = "http://vendor.example/filetransfer/FileTransferServiceContract/PutScanFilesResp" +
            "onse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.SystemFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/PutScanFilesSystemF" +
            "aultFault", Name = "SystemFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.ValidationFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/PutScanFilesValid" +
            "ationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        FileTransfer.Service.Client.FileTransferServiceProxy.PutScanFilesResponse PutScanFiles(FileTransfer.Service.Client.FileTransferServiceProxy.PutScanFilesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://vendor.example/filetransfer/FileTransferServiceContract/PutUniversalFile", ReplyAction = "http://vendor.example/filetransfer/FileTransferServiceContract/PutUniversalFil" +
            "eResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.ValidationFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/PutUniversalFi" +
            "leValidationFaultFault", Name = "ValidationFault", Namespace = "http://www.microsoft.com/practices/EnterpriseLibrary/2007/01/wcf/validation")]
        [System.ServiceModel.FaultContractAttribute(typeof(FileTransfer.Service.Client.FileTransferServiceProxy.SystemFault), Action = "http://vendor.example/filetransfer/FileTransferServiceContract/PutUniversalFileSyst" +
            "emFaultFault", Name = "SystemFault")]
        FileTransfer.Service.Client.FileTransferServiceProxy.PutUniversalFileResponse PutUniversalFile(FileTransfer.Service.Client.FileTransferServiceProxy.PutUniversalFileRequest request);
    }


}
