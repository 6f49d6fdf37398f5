namespace DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SessionToken", Namespace="http://v2.webservices.example/Services/FileTransferWebService")]
    [System.SerializableAttribute()]
    public partial class SessionToken : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SessionIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.SessionStatus SessionStatusField;
        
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
        public string SessionID {
            get {
                return this.SessionIDField;
            }
            set {
                this.SessionIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.SessionStatus SessionStatus {
            get {
                return this.SessionStatusField;
            }
            set {
                this.SessionStatusField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginRequest", WrapperNamespace="http://v2.webservices.example/Services/FileTransferWebService", IsWrapped=true)]
    public partial class LoginRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://v2.webservices.example/Services/FileTransferWebService", Order=0)]
        public long customer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://v2.webservices.example/Services/FileTransferWebService", Order=1)]
        public string user;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://v2.webservices.example/Services/FileTransferWebService", Order=2)]
        public string password;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginResponse", WrapperNamespace="http://v2.webservices.example/Services/FileTransferWebService", IsWrapped=true)]
    public partial class LoginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://v2.webservices.example/Services/FileTransferWebService", Order=0)]
        public DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.SessionToken LoginResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogoutRequest", WrapperNamespace="http://v2.webservices.example/Services/FileTransferWebService", IsWrapped=true)]
    public partial class LogoutRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://v2.webservices.example/Services/FileTransferWebService", Order=0)]
        public DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.SessionToken sessionToken;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogoutResponse", WrapperNamespace="http://v2.webservices.example/Services/FileTransferWebService", IsWrapped=true)]
    public partial class LogoutResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsValidRequest", WrapperNamespace="http://v2.webservices.example/Services/FileTransferWebService", IsWrapped=true)]
    public partial class IsValidRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://v2.webservices.example/Services/FileTransferWebService", Order=0)]
        public DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.SessionToken sessionToken;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsValidResponse", WrapperNamespace="http://v2.webservices.example/Services/FileTransferWebService", IsWrapped=true)]
    public partial class IsValidResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://v2.webservices.example/Services/FileTransferWebService", Order=0)]
        public bool IsValidResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasSubscriptionRequest", WrapperNamespace="http://v2.webservices.example/Services/FileTransferWebService", IsWrapped=true)]
    public partial class HasSubscriptionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://v2.webservices.example/Services/FileTransferWebService", Order=0)]
        public DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.SessionToken sessionToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://v2.webservices.example/Services/FileTransferWebService", Order=1)]
        public DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.SubscriptionType subscriptionType;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HasSubscriptionResponse", WrapperNamespace="http://v2.webservices.example/Services/FileTransferWebService", IsWrapped=true)]
    public partial class HasSubscriptionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://v2.webservices.example/Services/FileTransferWebService", Order=0)]
        public bool HasSubscriptionResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransferFileRequest", WrapperNamespace="http://v2.webservices.example/Services/FileTransferWebService", IsWrapped=true)]
    public partial class TransferFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://v2.webservices.example/Services/FileTransferWebService", Order=0)]
        public DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.SessionToken sessionToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://v2.webservices.example/Services/FileTransferWebService", Order=1)]
        public string fileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://v2.webservices.example/Services/FileTransferWebService", Order=2)]
        public byte[] data;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransferFileResponse", WrapperNamespace="http://v2.webservices.example/Services/FileTransferWebService", IsWrapped=true)]
    public partial class TransferFileResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FileTransferWebServiceSoapClient : System.ServiceModel.ClientBase<DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.FileTransferWebServiceSoap>, DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.FileTransferWebServiceSoap {
        
        public FileTransferWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.LoginResponse DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.FileTransferWebServiceSoap.Login(DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.LoginRequest request) {
            return base.Channel.Login(request);
        }
        
        public DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.SessionToken Login(long customer, string user, string password) {
            DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.LoginRequest inValue = new DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.LoginRequest();
            inValue.customer = customer;
            inValue.user = user;
            inValue.password = password;
            DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.LoginResponse retVal = ((DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.FileTransferWebServiceSoap)(this)).Login(inValue);
            return retVal.LoginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.LogoutResponse DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.FileTransferWebServiceSoap.Logout(DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.LogoutRequest request) {
            return base.Channel.Logout(request);
        }
        
        public void Logout(DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.SessionToken sessionToken) {
            DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.LogoutRequest inValue = new DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.LogoutRequest();
            inValue.sessionToken = sessionToken;
            ((DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.FileTransferWebServiceSoap)(this)).Logout(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.IsValidResponse DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.FileTransferWebServiceSoap.IsValid(DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.IsValidRequest request) {
            return base.Channel.IsValid(request);
        }
        
        public bool IsValid(DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.SessionToken sessionToken) {
            DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.IsValidRequest inValue = new DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.IsValidRequest();
            inValue.sessionToken = sessionToken;
            DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.IsValidResponse retVal = ((DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.FileTransferWebServiceSoap)(this)).IsValid(inValue);
            return retVal.IsValidResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.HasSubscriptionResponse DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.FileTransferWebServiceSoap.HasSubscription(DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.HasSubscriptionRequest request) {
            return base.Channel.HasSubscription(request);
        }
        
        public bool HasSubscription(DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.SessionToken sessionToken, DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.SubscriptionType subscriptionType) {
            DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.HasSubscriptionRequest inValue = new DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.HasSubscriptionRequest();
            inValue.sessionToken = sessionToken;
            inValue.subscriptionType = subscriptionType;
            DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.HasSubscriptionResponse retVal = ((DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.FileTransferWebServiceSoap)(this)).HasSubscription(inValue);
            return retVal.HasSubscriptionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.TransferFileResponse DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.FileTransferWebServiceSoap.TransferFile(DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.TransferFileRequest request) {
            return base.Channel.TransferFile(request);
        }
        
        public void TransferFile(DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.SessionToken sessionToken, string fileName, byte[] data) {
            DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.TransferFileRequest inValue = new DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.TransferFileRequest();
            inValue.sessionToken = sessionToken;
            inValue.fileName = fileName;
            inValue.data = data;
            ((DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.FileTransferWebServiceSoap)(this)).TransferFile(inValue);
        }
    }
}
