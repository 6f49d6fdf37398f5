namespace DRARERO.FileTransferService.RemoteDownloadServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="RemoteDownloadServiceReference.RemoteDownloadSvcSoap")]
    public interface RemoteDownloadSvcSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFilesInTimeWindow_TK", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DRARERO.FileTransferService.RemoteDownloadServiceReference.RemoteDownloadFileInfos GetFilesInTimeWindow_TK(uint startTime, uint endTime, string user, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetFile_TK", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DRARERO.FileTransferService.RemoteDownloadServiceReference.RemoteDownloadFileData GetFile_TK(long fileID, string user, string password);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RemoteDownloadFileInfos {
        
        private int statusField;
        
        private RemoteDownloadFileInfo[] filesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public RemoteDownloadFileInfo[] Files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RemoteDownloadFileInfo {
        
        private long fileIDField;
        
        private string fileNameField;
        
        private uint timeStampField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long FileID {
            get {
                return this.fileIDField;
            }
            set {
                this.fileIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public uint TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RemoteDownloadFileData {
        
        private int statusField;
        
        private byte[] dataField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface RemoteDownloadSvcSoapChannel : DRARERO.FileTransferService.RemoteDownloadServiceReference.RemoteDownloadSvcSoap, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RemoteDownloadSvcSoapClient : System.ServiceModel.ClientBase<DRARERO.FileTransferService.RemoteDownloadServiceReference.RemoteDownloadSvcSoap>, DRARERO.FileTransferService.RemoteDownloadServiceReference.RemoteDownloadSvcSoap {
        
        public RemoteDownloadSvcSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DRARERO.FileTransferService.RemoteDownloadServiceReference.RemoteDownloadFileInfos GetFilesInTimeWindow_TK(uint startTime, uint endTime, string user, string password) {
            return base.Channel.GetFilesInTimeWindow_TK(startTime, endTime, user, password);
        }
        
        public DRARERO.FileTransferService.RemoteDownloadServiceReference.RemoteDownloadFileData GetFile_TK(long fileID, string user, string password) {
            return base.Channel.GetFile_TK(fileID, user, password);
        }
    }
}
