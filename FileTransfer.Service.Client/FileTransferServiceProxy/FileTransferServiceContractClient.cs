namespace FileTransfer.Service.Client.FileTransferServiceProxy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FileTransferServiceContractClient : System.ServiceModel.ClientBase<FileTransferServiceContract>, FileTransferServiceContract {
        
        public FileTransferServiceContractClient() {
        }
        
        public FileTransferServiceContractClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FileTransferServiceContractClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FileTransferServiceContractClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FileTransferServiceContractClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FileTransfer.Service.Client.FileTransferServiceProxy.AddFileResponse FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract.AddScan(FileTransfer.Service.Client.FileTransferServiceProxy.AddScanRequest request) {
            return base.Channel.AddScan(request);
        }
        
        public long AddScan(int EncounterId, int ProcedureId, string SeriesId, System.IO.Stream Data) {
            FileTransfer.Service.Client.FileTransferServiceProxy.AddScanRequest inValue = new FileTransfer.Service.Client.FileTransferServiceProxy.AddScanRequest();
            inValue.EncounterId = EncounterId;
            inValue.ProcedureId = ProcedureId;
            inValue.SeriesId = SeriesId;
            inValue.Data = Data;
            FileTransfer.Service.Client.FileTransferServiceProxy.AddFileResponse retVal = ((FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract)(this)).AddScan(inValue);
            return retVal.FileId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FileTransfer.Service.Client.FileTransferServiceProxy.AddFileResponse FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract.AddAudio(FileTransfer.Service.Client.FileTransferServiceProxy.AddAudioRequest request) {
            return base.Channel.AddAudio(request);
        }
        
        public long AddAudio(System.Nullable<int> AudioDuration, FileTransfer.Service.Client.FileTransferServiceProxy.FileEntry FileSpec, System.IO.Stream Content) {
            FileTransfer.Service.Client.FileTransferServiceProxy.AddAudioRequest inValue = new FileTransfer.Service.Client.FileTransferServiceProxy.AddAudioRequest();
            inValue.AudioDuration = AudioDuration;
            inValue.FileSpec = FileSpec;
            inValue.Content = Content;
            FileTransfer.Service.Client.FileTransferServiceProxy.AddFileResponse retVal = ((FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract)(this)).AddAudio(inValue);
            return retVal.FileId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FileTransfer.Service.Client.FileTransferServiceProxy.GetFileResponse FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract.GetFile(FileTransfer.Service.Client.FileTransferServiceProxy.GetFileRequest request) {
            return base.Channel.GetFile(request);
        }
        
        public FileTransfer.Service.Client.FileTransferServiceProxy.FileSpec GetFile(long FileId, out System.IO.Stream Content) {
            FileTransfer.Service.Client.FileTransferServiceProxy.GetFileRequest inValue = new FileTransfer.Service.Client.FileTransferServiceProxy.GetFileRequest();
            inValue.FileId = FileId;
            FileTransfer.Service.Client.FileTransferServiceProxy.GetFileResponse retVal = ((FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract)(this)).GetFile(inValue);
            Content = retVal.Content;
            return retVal.Specification;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FileTransfer.Service.Client.FileTransferServiceProxy.GetFileResponse FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract.GetFileAnnotation(FileTransfer.Service.Client.FileTransferServiceProxy.GetFileRequest request) {
            return base.Channel.GetFileAnnotation(request);
        }
        
        public FileTransfer.Service.Client.FileTransferServiceProxy.FileSpec GetFileAnnotation(long FileId, out System.IO.Stream Content) {
            FileTransfer.Service.Client.FileTransferServiceProxy.GetFileRequest inValue = new FileTransfer.Service.Client.FileTransferServiceProxy.GetFileRequest();
            inValue.FileId = FileId;
            FileTransfer.Service.Client.FileTransferServiceProxy.GetFileResponse retVal = ((FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract)(this)).GetFileAnnotation(inValue);
            Content = retVal.Content;
            return retVal.Specification;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FileTransfer.Service.Client.FileTransferServiceProxy.GetDocumentResponse FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract.GetDocument(FileTransfer.Service.Client.FileTransferServiceProxy.GetDocumentRequest request) {
            return base.Channel.GetDocument(request);
        }
        
        public FileTransfer.Service.Client.FileTransferServiceProxy.FileSpec GetDocument(long DocumentId, out System.IO.Stream Content) {
            FileTransfer.Service.Client.FileTransferServiceProxy.GetDocumentRequest inValue = new FileTransfer.Service.Client.FileTransferServiceProxy.GetDocumentRequest();
            inValue.DocumentId = DocumentId;
            FileTransfer.Service.Client.FileTransferServiceProxy.GetDocumentResponse retVal = ((FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract)(this)).GetDocument(inValue);
            Content = retVal.Content;
            return retVal.Specification;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FileTransfer.Service.Client.FileTransferServiceProxy.GetSendingDataResponse FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract.GetSendingData(FileTransfer.Service.Client.FileTransferServiceProxy.GetSendingDataRequest request) {
            return base.Channel.GetSendingData(request);
        }
        
        public FileTransfer.Service.Client.FileTransferServiceProxy.FileSpec GetSendingData(bool NeedStream, long SendingItemId, out System.IO.Stream Content) {
            FileTransfer.Service.Client.FileTransferServiceProxy.GetSendingDataRequest inValue = new FileTransfer.Service.Client.FileTransferServiceProxy.GetSendingDataRequest();
            inValue.NeedStream = NeedStream;
            inValue.SendingItemId = SendingItemId;
            FileTransfer.Service.Client.FileTransferServiceProxy.GetSendingDataResponse retVal = ((FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract)(this)).GetSendingData(inValue);
            Content = retVal.Content;
            return retVal.Specification;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FileTransfer.Service.Client.FileTransferServiceProxy.PutFileResponse FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract.PutFile(FileTransfer.Service.Client.FileTransferServiceProxy.PutFileRequest request) {
            return base.Channel.PutFile(request);
        }
        
        public long PutFile(FileTransfer.Service.Client.FileTransferServiceProxy.FileEntry FileSpec, System.IO.Stream Content) {
            FileTransfer.Service.Client.FileTransferServiceProxy.PutFileRequest inValue = new FileTransfer.Service.Client.FileTransferServiceProxy.PutFileRequest();
            inValue.FileSpec = FileSpec;
            inValue.Content = Content;
            FileTransfer.Service.Client.FileTransferServiceProxy.PutFileResponse retVal = ((FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract)(this)).PutFile(inValue);
            return retVal.FileId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FileTransfer.Service.Client.FileTransferServiceProxy.PutFileResponse FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract.PutFileEx(FileTransfer.Service.Client.FileTransferServiceProxy.PutFileExRequest request) {
            return base.Channel.PutFileEx(request);
        }
        
        public long PutFileEx(FileTransfer.Service.Client.FileTransferServiceProxy.FileEntryEx FileSpecEx, System.IO.Stream Content) {
            FileTransfer.Service.Client.FileTransferServiceProxy.PutFileExRequest inValue = new FileTransfer.Service.Client.FileTransferServiceProxy.PutFileExRequest();
            inValue.FileSpecEx = FileSpecEx;
            inValue.Content = Content;
            FileTransfer.Service.Client.FileTransferServiceProxy.PutFileResponse retVal = ((FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract)(this)).PutFileEx(inValue);
            return retVal.FileId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FileTransfer.Service.Client.FileTransferServiceProxy.PutMultiFileResponce FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract.PutMultiFile(FileTransfer.Service.Client.FileTransferServiceProxy.PutMultiFileRequest request) {
            return base.Channel.PutMultiFile(request);
        }
        
        public long[] PutMultiFile(FileTransfer.Service.Client.FileTransferServiceProxy.FileEntry FileSpec, byte[][] Content) {
            FileTransfer.Service.Client.FileTransferServiceProxy.PutMultiFileRequest inValue = new FileTransfer.Service.Client.FileTransferServiceProxy.PutMultiFileRequest();
            inValue.FileSpec = FileSpec;
            inValue.Content = Content;
            FileTransfer.Service.Client.FileTransferServiceProxy.PutMultiFileResponce retVal = ((FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract)(this)).PutMultiFile(inValue);
            return retVal.FileIds;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FileTransfer.Service.Client.FileTransferServiceProxy.PutScanFilesResponse FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract.PutScanFiles(FileTransfer.Service.Client.FileTransferServiceProxy.PutScanFilesRequest request) {
            return base.Channel.PutScanFiles(request);
        }
        
        public long[] PutScanFiles(FileTransfer.Service.Client.FileTransferServiceProxy.ScanFile[] ScanFiles, FileTransfer.Service.Client.FileTransferServiceProxy.FileParam[] UploadParams) {
            FileTransfer.Service.Client.FileTransferServiceProxy.PutScanFilesRequest inValue = new FileTransfer.Service.Client.FileTransferServiceProxy.PutScanFilesRequest();
            inValue.ScanFiles = ScanFiles;
            inValue.UploadParams = UploadParams;
            FileTransfer.Service.Client.FileTransferServiceProxy.PutScanFilesResponse retVal = ((FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract)(this)).PutScanFiles(inValue);
            return retVal.FileIds;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FileTransfer.Service.Client.FileTransferServiceProxy.PutUniversalFileResponse FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract.PutUniversalFile(FileTransfer.Service.Client.FileTransferServiceProxy.PutUniversalFileRequest request) {
            return base.Channel.PutUniversalFile(request);
        }
        
        public long PutUniversalFile(byte[] FileData, FileTransfer.Service.Client.FileTransferServiceProxy.FileParam[] UploadParams) {
            FileTransfer.Service.Client.FileTransferServiceProxy.PutUniversalFileRequest inValue = new FileTransfer.Service.Client.FileTransferServiceProxy.PutUniversalFileRequest();
            inValue.FileData = FileData;
            inValue.UploadParams = UploadParams;
            FileTransfer.Service.Client.FileTransferServiceProxy.PutUniversalFileResponse retVal = ((FileTransfer.Service.Client.FileTransferServiceProxy.FileTransferServiceContract)(this)).PutUniversalFile(inValue);
            return retVal.FileId;
        }
    }
}
