namespace DRARERO.FileTransferService.FleetboardHelper.DownloadServiceReference {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.fleetboard.com/data")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getDownloadData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetDownloadDataRequestType getDownloadDataRequestField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GetDownloadDataRequestType GetDownloadDataRequest {
            get {
                return this.getDownloadDataRequestField;
            }
            set {
                this.getDownloadDataRequestField = value;
                this.RaisePropertyChanged("GetDownloadDataRequest");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fleetboard.com/data")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDownloadDataRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long driverNameIDField;
        
        private bool driverNameIDFieldSpecified;
        
        private long driverGroupIDField;
        
        private bool driverGroupIDFieldSpecified;
        
        private string driverCardIDField;
        
        private long vehicleIDField;
        
        private bool vehicleIDFieldSpecified;
        
        private long vehicleGroupIDField;
        
        private bool vehicleGroupIDFieldSpecified;
        
        private string vINField;
        
        private TPDate timeRangeField;
        
        private string downloadTypeField;
        
        private string downloadTransportTypeField;
        
        private bool addFilesWithInvalidSignatureField;
        
        private bool addFilesWithInvalidSignatureFieldSpecified;
        
        private string sessionidField;
        
        private string limitField;
        
        private string offsetField;
        
        private long versionField;
        
        private bool versionFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long DriverNameID {
            get {
                return this.driverNameIDField;
            }
            set {
                this.driverNameIDField = value;
                this.RaisePropertyChanged("DriverNameID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DriverNameIDSpecified {
            get {
                return this.driverNameIDFieldSpecified;
            }
            set {
                this.driverNameIDFieldSpecified = value;
                this.RaisePropertyChanged("DriverNameIDSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public long DriverGroupID {
            get {
                return this.driverGroupIDField;
            }
            set {
                this.driverGroupIDField = value;
                this.RaisePropertyChanged("DriverGroupID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DriverGroupIDSpecified {
            get {
                return this.driverGroupIDFieldSpecified;
            }
            set {
                this.driverGroupIDFieldSpecified = value;
                this.RaisePropertyChanged("DriverGroupIDSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string DriverCardID {
            get {
                return this.driverCardIDField;
            }
            set {
                this.driverCardIDField = value;
                this.RaisePropertyChanged("DriverCardID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long VehicleID {
            get {
                return this.vehicleIDField;
            }
            set {
                this.vehicleIDField = value;
                this.RaisePropertyChanged("VehicleID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VehicleIDSpecified {
            get {
                return this.vehicleIDFieldSpecified;
            }
            set {
                this.vehicleIDFieldSpecified = value;
                this.RaisePropertyChanged("VehicleIDSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public long VehicleGroupID {
            get {
                return this.vehicleGroupIDField;
            }
            set {
                this.vehicleGroupIDField = value;
                this.RaisePropertyChanged("VehicleGroupID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VehicleGroupIDSpecified {
            get {
                return this.vehicleGroupIDFieldSpecified;
            }
            set {
                this.vehicleGroupIDFieldSpecified = value;
                this.RaisePropertyChanged("VehicleGroupIDSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string VIN {
            get {
                return this.vINField;
            }
            set {
                this.vINField = value;
                this.RaisePropertyChanged("VIN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public TPDate TimeRange {
            get {
                return this.timeRangeField;
            }
            set {
                this.timeRangeField = value;
                this.RaisePropertyChanged("TimeRange");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string DownloadType {
            get {
                return this.downloadTypeField;
            }
            set {
                this.downloadTypeField = value;
                this.RaisePropertyChanged("DownloadType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string DownloadTransportType {
            get {
                return this.downloadTransportTypeField;
            }
            set {
                this.downloadTransportTypeField = value;
                this.RaisePropertyChanged("DownloadTransportType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool AddFilesWithInvalidSignature {
            get {
                return this.addFilesWithInvalidSignatureField;
            }
            set {
                this.addFilesWithInvalidSignatureField = value;
                this.RaisePropertyChanged("AddFilesWithInvalidSignature");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddFilesWithInvalidSignatureSpecified {
            get {
                return this.addFilesWithInvalidSignatureFieldSpecified;
            }
            set {
                this.addFilesWithInvalidSignatureFieldSpecified = value;
                this.RaisePropertyChanged("AddFilesWithInvalidSignatureSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sessionid {
            get {
                return this.sessionidField;
            }
            set {
                this.sessionidField = value;
                this.RaisePropertyChanged("sessionid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string limit {
            get {
                return this.limitField;
            }
            set {
                this.limitField = value;
                this.RaisePropertyChanged("limit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
                this.RaisePropertyChanged("offset");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool versionSpecified {
            get {
                return this.versionFieldSpecified;
            }
            set {
                this.versionFieldSpecified = value;
                this.RaisePropertyChanged("versionSpecified");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fleetboard.com/data")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TPDate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string beginField;
        
        private string endField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Begin {
            get {
                return this.beginField;
            }
            set {
                this.beginField = value;
                this.RaisePropertyChanged("Begin");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
                this.RaisePropertyChanged("End");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.fleetboard.com/data")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getDownloadDataResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetDownloadDataResponse getDownloadDataResponseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GetDownloadDataResponse GetDownloadDataResponse {
            get {
                return this.getDownloadDataResponseField;
            }
            set {
                this.getDownloadDataResponseField = value;
                this.RaisePropertyChanged("GetDownloadDataResponse");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.fleetboard.com/data")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDownloadDataResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private GetDownloadDataResponseDownloadData[] downloadDataField;
        
        private string limitField;
        
        private string offsetField;
        
        private string resultSizeField;
        
        private string responseSizeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DownloadData", Order=0)]
        public GetDownloadDataResponseDownloadData[] DownloadData {
            get {
                return this.downloadDataField;
            }
            set {
                this.downloadDataField = value;
                this.RaisePropertyChanged("DownloadData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string limit {
            get {
                return this.limitField;
            }
            set {
                this.limitField = value;
                this.RaisePropertyChanged("limit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
                this.RaisePropertyChanged("offset");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string resultSize {
            get {
                return this.resultSizeField;
            }
            set {
                this.resultSizeField = value;
                this.RaisePropertyChanged("resultSize");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string responseSize {
            get {
                return this.responseSizeField;
            }
            set {
                this.responseSizeField = value;
                this.RaisePropertyChanged("responseSize");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.fleetboard.com/data")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDownloadDataResponseDownloadData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idField;
        
        private System.Nullable<long> driverNameIDField;
        
        private bool driverNameIDFieldSpecified;
        
        private string driverCardIDField;
        
        private long vehicleIDField;
        
        private string vINField;
        
        private string dCTPTimestampField;
        
        private string serverTimestampField;
        
        private string downloadTypeField;
        
        private string driverCardDataField;
        
        private string massMemoryDataField;
        
        private bool validSignatureField;
        
        private bool validSignatureFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("ID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<long> DriverNameID {
            get {
                return this.driverNameIDField;
            }
            set {
                this.driverNameIDField = value;
                this.RaisePropertyChanged("DriverNameID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DriverNameIDSpecified {
            get {
                return this.driverNameIDFieldSpecified;
            }
            set {
                this.driverNameIDFieldSpecified = value;
                this.RaisePropertyChanged("DriverNameIDSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string DriverCardID {
            get {
                return this.driverCardIDField;
            }
            set {
                this.driverCardIDField = value;
                this.RaisePropertyChanged("DriverCardID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public long VehicleID {
            get {
                return this.vehicleIDField;
            }
            set {
                this.vehicleIDField = value;
                this.RaisePropertyChanged("VehicleID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string VIN {
            get {
                return this.vINField;
            }
            set {
                this.vINField = value;
                this.RaisePropertyChanged("VIN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string DCTPTimestamp {
            get {
                return this.dCTPTimestampField;
            }
            set {
                this.dCTPTimestampField = value;
                this.RaisePropertyChanged("DCTPTimestamp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string ServerTimestamp {
            get {
                return this.serverTimestampField;
            }
            set {
                this.serverTimestampField = value;
                this.RaisePropertyChanged("ServerTimestamp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string DownloadType {
            get {
                return this.downloadTypeField;
            }
            set {
                this.downloadTypeField = value;
                this.RaisePropertyChanged("DownloadType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string DriverCardData {
            get {
                return this.driverCardDataField;
            }
            set {
                this.driverCardDataField = value;
                this.RaisePropertyChanged("DriverCardData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string MassMemoryData {
            get {
                return this.massMemoryDataField;
            }
            set {
                this.massMemoryDataField = value;
                this.RaisePropertyChanged("MassMemoryData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool ValidSignature {
            get {
                return this.validSignatureField;
            }
            set {
                this.validSignatureField = value;
                this.RaisePropertyChanged("ValidSignature");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValidSignatureSpecified {
            get {
                return this.validSignatureFieldSpecified;
            }
            set {
                this.validSignatureFieldSpecified = value;
                this.RaisePropertyChanged("ValidSignatureSpecified");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getDownloadDataRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.fleetboard.com/data", Order=0)]
        public getDownloadData getDownloadData;
        
        /// <remarks/>
        public getDownloadDataRequest() {
        }
        
        /// <remarks/>
        public getDownloadDataRequest(getDownloadData getDownloadData) {
            this.getDownloadData = getDownloadData;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getDownloadDataResponse1 {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.fleetboard.com/data", Order=0)]
        public getDownloadDataResponse getDownloadDataResponse;
        
        /// <remarks/>
        public getDownloadDataResponse1() {
        }
        
        /// <remarks/>
        public getDownloadDataResponse1(getDownloadDataResponse getDownloadDataResponse) {
            this.getDownloadDataResponse = getDownloadDataResponse;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DownloadServiceInterfaceClient : System.ServiceModel.ClientBase<DownloadServiceInterface>, DownloadServiceInterface {
        /// <remarks/>
        public DownloadServiceInterfaceClient() {
        }
        
        /// <remarks/>
        public DownloadServiceInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        /// <remarks/>
        public DownloadServiceInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        /// <remarks/>
        public DownloadServiceInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        /// <remarks/>
        public DownloadServiceInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDownloadDataResponse1 DownloadServiceInterface.getDownloadData(getDownloadDataRequest request) {
            return base.Channel.getDownloadData(request);
        }
        
        /// <remarks/>
        public getDownloadDataResponse getDownloadData(getDownloadData getDownloadData1) {
            getDownloadDataRequest inValue = new getDownloadDataRequest();
            inValue.getDownloadData = getDownloadData1;
            getDownloadDataResponse1 retVal = ((DownloadServiceInterface)(this)).getDownloadData(inValue);
            return retVal.getDownloadDataResponse;
        }
    }
}
