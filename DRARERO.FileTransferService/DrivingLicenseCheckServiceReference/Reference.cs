namespace DRARERO.FileTransferService.DrivingLicenseCheckServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="DrivingLicenseCheckServiceReference.FsCheckSvcSoap")]
    public interface FsCheckSvcSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetChecksInTimeWindow_TK", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DRARERO.FileTransferService.DrivingLicenseCheckServiceReference.LicenseCheckInfos GetChecksInTimeWindow_TK(uint from, uint until, string user, string password);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LicenseCheckInfos {
        
        private int statusField;
        
        private LicenseCheckInfo[] checksField;
        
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
        public LicenseCheckInfo[] Checks {
            get {
                return this.checksField;
            }
            set {
                this.checksField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LicenseCheckInfo {
        
        private uint timeStampField;
        
        private string sealNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uint TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SealNumber {
            get {
                return this.sealNumberField;
            }
            set {
                this.sealNumberField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FsCheckSvcSoapClient : System.ServiceModel.ClientBase<DRARERO.FileTransferService.DrivingLicenseCheckServiceReference.FsCheckSvcSoap>, DRARERO.FileTransferService.DrivingLicenseCheckServiceReference.FsCheckSvcSoap {
        
        public FsCheckSvcSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DRARERO.FileTransferService.DrivingLicenseCheckServiceReference.LicenseCheckInfos GetChecksInTimeWindow_TK(uint from, uint until, string user, string password) {
            return base.Channel.GetChecksInTimeWindow_TK(from, until, user, password);
        }
    }
}
