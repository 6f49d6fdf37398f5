/*
 * Data types for exchanging device-activation, device-version, vehicle, asset-group and trailer
 * records with a remote service through DataContractSerializer. Each type's attributes map its CLR
 * name to a contract name and an XML namespace. Every class with properties follows one pattern: a
 * private backing field, a public property whose setter stores the value and calls
 * RaisePropertyChanged only when the value differs, and an ExtensionData slot that keeps XML
 * elements no member matches. The collection types are List subclasses that only fix the element
 * names used on the wire. AddVehiclesResult extends Result and reuses its change notification and
 * extension data, and Result's KnownType attribute lets a Result-typed value arrive as an
 * AddVehiclesResult.
 */
namespace DRARERO.FileTransferService.WebServiceHelper.PeltalorServiceReference {
    /// <summary>
    /// Carries one activation record: key, numeric CID and Id, a DateTimeOffset, details text,
    /// device type, MSISDN, status and user name. Every data member uses EmitDefaultValue=false, so
    /// a member still holding its type's default is left out of the XML entirely. A reader then
    /// leaves that member at its default, so for example CID = 0 and a missing CID element read
    /// back the same.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DeviceActivationRequest", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class DeviceActivationRequest : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps this store out of the formatter-based serialization enabled by
        /// Serializable; the data-contract serializer fills and writes it through the ExtensionData
        /// property instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField on a backing field lets formatter-based deserialization accept a stream
        /// that lacks this field instead of throwing; the field then keeps its default.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActivationKeyField;
        
        /// <summary>
        /// CID and Id are non-nullable ints, so 0 is both the unset value and a value that is never
        /// written to the XML.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CIDField;
        
        /// <summary>
        /// DateTimeOffset stores the offset from UTC alongside the time, unlike the plain DateTime
        /// in DeviceVersion.DT. Its default, DateTimeOffset.MinValue, is omitted on serialization,
        /// so an unset DT sends no element.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTimeOffset DTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DeviceType DeviceTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MSISDNField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DeviceActivationStatus StatusField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;
        
        /// <summary>
        /// Holds XML elements met during deserialization that match no data member and writes them
        /// back out on serialization, so a record read and then sent again keeps content this class
        /// has no member for. Browsable(false) keeps it out of property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                // No change check and no event here, unlike the data properties below.
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ActivationKey {
            get {
                return this.ActivationKeyField;
            }
            set {
                // This is a reference comparison, not text equality. A new string instance with
                // the same text is still stored and raises ActivationKey, while assigning the same
                // instance, or null over null, raises nothing.
                if ((object.ReferenceEquals(this.ActivationKeyField, value) != true)) {
                    this.ActivationKeyField = value;
                    this.RaisePropertyChanged("ActivationKey");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int CID {
            get {
                return this.CIDField;
            }
            set {
                // Value comparison: from 0, setting 5 raises CID once, and setting 5 again raises
                // nothing, so handlers fire only on real changes.
                if ((this.CIDField.Equals(value) != true)) {
                    this.CIDField = value;
                    this.RaisePropertyChanged("CID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.DateTimeOffset DT {
            get {
                return this.DTField;
            }
            set {
                // DateTimeOffset.Equals compares the instant, not the offset. If the field holds
                // 10:00 at +00:00, assigning 12:00 at +02:00 counts as equal, so the old offset is
                // kept and no DT event is raised.
                if ((this.DTField.Equals(value) != true)) {
                    this.DTField = value;
                    this.RaisePropertyChanged("DT");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Details {
            get {
                return this.DetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailsField, value) != true)) {
                    this.DetailsField = value;
                    this.RaisePropertyChanged("Details");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public DeviceType DeviceType {
            get {
                return this.DeviceTypeField;
            }
            set {
                // Compared with Equals, so assigning the device type already held raises no
                // DeviceType event.
                if ((this.DeviceTypeField.Equals(value) != true)) {
                    this.DeviceTypeField = value;
                    this.RaisePropertyChanged("DeviceType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int Id {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string MSISDN {
            get {
                return this.MSISDNField;
            }
            set {
                // For a string only null is the default, so a null MSISDN is omitted while an
                // empty string is still written as an empty element.
                if ((object.ReferenceEquals(this.MSISDNField, value) != true)) {
                    this.MSISDNField = value;
                    this.RaisePropertyChanged("MSISDN");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public DeviceActivationStatus Status {
            get {
                return this.StatusField;
            }
            set {
                // Assigning the status already held is skipped by Equals and raises nothing.
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
            }
        }

        /// <summary>
        /// Raised by each data property setter after the backing field is stored, so a handler that
        /// reads the property sees the new value.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected so derived types such as AddVehiclesResult can raise events for their own
        /// properties. The argument is the property name spelled exactly as declared, which is what
        /// bindings match against.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local before the null check means a handler removed on
            // another thread between the check and the call cannot leave a null delegate to
            // invoke.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the setter has still stored the value; this check only skips the
            // call.
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Pairs an optional hardware number with a list of DeviceVersion entries, and uses the same
    /// notify-on-change and extension-data pattern as the other contract classes.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DeviceVersionInfo", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class DeviceVersionInfo : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Being nullable, an absent hardware number is kept apart from 0: null is the default and
        /// is omitted, while 0 is a real value and is written.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeviceHardwareField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<DeviceVersion> VersionsField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<int> DeviceHardware {
            get {
                return this.DeviceHardwareField;
            }
            set {
                // Nullable<int>.Equals treats two nulls as equal and null against a value as
                // different. Setting null over null raises nothing, and setting 3 over null raises
                // DeviceHardware.
                if ((this.DeviceHardwareField.Equals(value) != true)) {
                    this.DeviceHardwareField = value;
                    this.RaisePropertyChanged("DeviceHardware");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Collections.Generic.List<DeviceVersion> Versions {
            get {
                return this.VersionsField;
            }
            set {
                // Only replacing the list with a different instance raises Versions. Adding to or
                // removing from the current list changes no field here and raises nothing.
                if ((object.ReferenceEquals(this.VersionsField, value) != true)) {
                    this.VersionsField = value;
                    this.RaisePropertyChanged("Versions");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// One version entry: byte-sized Major, Minor, Build and NativeType, a DateTime, a nullable Id
    /// and an information text, each kept in its own backing field like the other contracts.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DeviceVersion", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class DeviceVersion : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// A byte holds only 0 to 255. An int needs an explicit cast to be assigned here, and in an
        /// unchecked context (byte)256 becomes 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte BuildField;
        
        /// <summary>
        /// A plain DateTime carries a Kind but no offset. Its default, DateTime.MinValue, is
        /// omitted on serialization.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InformationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte MajorField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte MinorField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte NativeTypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public byte Build {
            get {
                return this.BuildField;
            }
            set {
                // Setting 7 over 7 raises nothing; setting 7 over 6 raises Build once.
                if ((this.BuildField.Equals(value) != true)) {
                    this.BuildField = value;
                    this.RaisePropertyChanged("Build");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.DateTime DT {
            get {
                return this.DTField;
            }
            set {
                if ((this.DTField.Equals(value) != true)) {
                    this.DTField = value;
                    this.RaisePropertyChanged("DT");
                }
            }
        }
        
        /// <summary>
        /// Unlike DeviceActivationRequest.Id this Id is nullable: null is left out of the XML,
        /// while 0 is not the default and is written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<int> Id {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Information {
            get {
                return this.InformationField;
            }
            set {
                if ((object.ReferenceEquals(this.InformationField, value) != true)) {
                    this.InformationField = value;
                    this.RaisePropertyChanged("Information");
                }
            }
        }
        
        /// <summary>
        /// EmitDefaultValue=false drops any zero byte. Version 2.0.5 is therefore sent with Major
        /// and Build elements but no Minor element, and a reader that leaves missing members at
        /// their defaults rebuilds 2.0.5.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public byte Major {
            get {
                return this.MajorField;
            }
            set {
                if ((this.MajorField.Equals(value) != true)) {
                    this.MajorField = value;
                    this.RaisePropertyChanged("Major");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public byte Minor {
            get {
                return this.MinorField;
            }
            set {
                if ((this.MinorField.Equals(value) != true)) {
                    this.MinorField = value;
                    this.RaisePropertyChanged("Minor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public byte NativeType {
            get {
                return this.NativeTypeField;
            }
            set {
                if ((this.NativeTypeField.Equals(value) != true)) {
                    this.NativeTypeField = value;
                    this.RaisePropertyChanged("NativeType");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A collection contract: the serializer writes each item as a Vehicle element inside a
    /// Vehicles element. It adds no members, and all list behaviour comes from List.
    /// </summary>
    [global::System.Runtime.Serialization.CollectionDataContractAttribute(Name="Vehicles", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes", ItemName="Vehicle")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class Vehicles : global::System.Collections.Generic.List<DRARERO.FileTransferService.WebServiceHelper.PeltalorServiceReference.Vehicle> {
    }
    
    /// <summary>
    /// Common outcome fields of a call: error flag, error text and a request Guid. KnownType
    /// registers AddVehiclesResult with the serializer, so XML that marks a Result-typed element as
    /// AddVehiclesResult is read as that subclass instead of failing.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Result", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.UI.wsTPI")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(DRARERO.FileTransferService.WebServiceHelper.PeltalorServiceReference.AddVehiclesResult))]
    public class Result : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {

        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorDetailsField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsErrorField;

        /// <summary>
        /// Guid.Empty is the default and is omitted, so a missing RequestId and an empty one read
        /// back the same.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid RequestIdField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ErrorDetails {
            get {
                return this.ErrorDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorDetailsField, value) != true)) {
                    this.ErrorDetailsField = value;
                    this.RaisePropertyChanged("ErrorDetails");
                }
            }
        }

        /// <summary>
        /// Because of EmitDefaultValue=false, IsError = false is never written; only true appears
        /// in the XML, and a missing element reads back as false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool IsError {
            get {
                return this.IsErrorField;
            }
            set {
                if ((this.IsErrorField.Equals(value) != true)) {
                    this.IsErrorField = value;
                    this.RaisePropertyChanged("IsError");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Guid RequestId {
            get {
                return this.RequestIdField;
            }
            set {
                if ((this.RequestIdField.Equals(value) != true)) {
                    this.RequestIdField = value;
                    this.RaisePropertyChanged("RequestId");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Extends Result with an MSISDN, a VIN and a per-vehicle Status list. It declares no
    /// ExtensionData, event or notifier of its own and calls the inherited RaisePropertyChanged, so
    /// subscribers to Result.PropertyChanged also see changes to these properties.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="AddVehiclesResult", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.UI.wsTPI")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class AddVehiclesResult : DRARERO.FileTransferService.WebServiceHelper.PeltalorServiceReference.Result {
        
        /// <summary>
        /// On serialization these members follow the inherited ErrorDetails, IsError and RequestId,
        /// because base-class data members are written first.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MSISDNField;
        
        /// <summary>
        /// This backing field has no OptionalField, unlike the others, so formatter-based
        /// deserialization expects it to be present in the stream.
        /// </summary>
        private System.Collections.Generic.List<DRARERO.FileTransferService.WebServiceHelper.PeltalorServiceReference.Vehicle1> StatusField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VINField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string MSISDN {
            get {
                return this.MSISDNField;
            }
            set {
                if ((object.ReferenceEquals(this.MSISDNField, value) != true)) {
                    this.MSISDNField = value;
                    this.RaisePropertyChanged("MSISDN");
                }
            }
        }
        
        /// <summary>
        /// IsRequired=true together with EmitDefaultValue=false means the serializer throws when
        /// Status is null at write time, and reading fails when the Status element is absent. An
        /// empty list is not a default value and is written as an empty element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public System.Collections.Generic.List<DRARERO.FileTransferService.WebServiceHelper.PeltalorServiceReference.Vehicle1> Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string VIN {
            get {
                return this.VINField;
            }
            set {
                if ((object.ReferenceEquals(this.VINField, value) != true)) {
                    this.VINField = value;
                    this.RaisePropertyChanged("VIN");
                }
            }
        }
    }
    
    /// <summary>
    /// Per-vehicle outcome held in AddVehiclesResult.Status. Its contract name is Vehicle, but in a
    /// different XML namespace from the items of Vehicles, so the two are separate contracts and
    /// need different CLR names.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Vehicle", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.UI.wsTPI")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class Vehicle1 : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {

        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorDetailsField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsErrorField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MSISDNField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VINField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        /// <summary>
        /// A plain DataMember without EmitDefaultValue=false, so ErrorDetails is always written, a
        /// null value as a nil element. Result.ErrorDetails omits null instead.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorDetails {
            get {
                return this.ErrorDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorDetailsField, value) != true)) {
                    this.ErrorDetailsField = value;
                    this.RaisePropertyChanged("ErrorDetails");
                }
            }
        }

        /// <summary>
        /// Also always written, so IsError = false appears explicitly in the XML, whereas
        /// Result.IsError leaves false out.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsError {
            get {
                return this.IsErrorField;
            }
            set {
                if ((this.IsErrorField.Equals(value) != true)) {
                    this.IsErrorField = value;
                    this.RaisePropertyChanged("IsError");
                }
            }
        }

        /// <summary>
        /// MSISDN and VIN go back to the omit-when-default rule, so an entry with both null is
        /// written with only ErrorDetails and IsError.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string MSISDN {
            get {
                return this.MSISDNField;
            }
            set {
                if ((object.ReferenceEquals(this.MSISDNField, value) != true)) {
                    this.MSISDNField = value;
                    this.RaisePropertyChanged("MSISDN");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string VIN {
            get {
                return this.VINField;
            }
            set {
                if ((object.ReferenceEquals(this.VINField, value) != true)) {
                    this.VINField = value;
                    this.RaisePropertyChanged("VIN");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A collection contract writing each item as an AssetGroup element. AssetGroup.ChildGroups has
    /// this type, which is how one group nests others.
    /// </summary>
    [global::System.Runtime.Serialization.CollectionDataContractAttribute(Name="AssetGroups", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes", ItemName="AssetGroup")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class AssetGroups : global::System.Collections.Generic.List<DRARERO.FileTransferService.WebServiceHelper.PeltalorServiceReference.AssetGroup> {
    }
    
    /// <summary>
    /// A named group with an Id, an optional ParentId, a set of boolean flags, optional
    /// coordinates, a member collection and child groups. Because ChildGroups holds further
    /// AssetGroup instances, one deserialized group can head a tree of any depth.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="AssetGroup", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class AssetGroup : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// AllowsDrivers, AllowsOnlySubgroups, AllowsTrailers, AllowsVehicles, IsDefault and
        /// IsExclusive are bools with EmitDefaultValue=false. Only flags set to true appear in the
        /// XML, and a group with every flag false sends none of them.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowsDriversField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowsOnlySubgroupsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowsTrailersField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AllowsVehiclesField;
        
        /// <summary>
        /// Null when the XML has no ChildGroups element, so code walking the tree meets both null
        /// and an empty collection for a group without children.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DRARERO.FileTransferService.WebServiceHelper.PeltalorServiceReference.AssetGroups ChildGroupsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DRARERO.FileTransferService.WebServiceHelper.PeltalorServiceReference.GeoPoint CoordinatesField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDefaultField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsExclusiveField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DRARERO.FileTransferService.WebServiceHelper.PeltalorServiceReference.Assets MembersField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        /// <summary>
        /// Null and 0 stay distinct: null is omitted from the XML, while ParentId = 0 is a real
        /// value and is written.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ParentIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool AllowsDrivers {
            get {
                return this.AllowsDriversField;
            }
            set {
                if ((this.AllowsDriversField.Equals(value) != true)) {
                    this.AllowsDriversField = value;
                    this.RaisePropertyChanged("AllowsDrivers");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool AllowsOnlySubgroups {
            get {
                return this.AllowsOnlySubgroupsField;
            }
            set {
                if ((this.AllowsOnlySubgroupsField.Equals(value) != true)) {
                    this.AllowsOnlySubgroupsField = value;
                    this.RaisePropertyChanged("AllowsOnlySubgroups");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool AllowsTrailers {
            get {
                return this.AllowsTrailersField;
            }
            set {
                if ((this.AllowsTrailersField.Equals(value) != true)) {
                    this.AllowsTrailersField = value;
                    this.RaisePropertyChanged("AllowsTrailers");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool AllowsVehicles {
            get {
                return this.AllowsVehiclesField;
            }
            set {
                if ((this.AllowsVehiclesField.Equals(value) != true)) {
                    this.AllowsVehiclesField = value;
                    this.RaisePropertyChanged("AllowsVehicles");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public DRARERO.FileTransferService.WebServiceHelper.PeltalorServiceReference.AssetGroups ChildGroups {
            get {
                return this.ChildGroupsField;
            }
            set {
                if ((object.ReferenceEquals(this.ChildGroupsField, value) != true)) {
                    this.ChildGroupsField = value;
                    this.RaisePropertyChanged("ChildGroups");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public DRARERO.FileTransferService.WebServiceHelper.PeltalorServiceReference.GeoPoint Coordinates {
            get {
                return this.CoordinatesField;
            }
            set {
                if ((object.ReferenceEquals(this.CoordinatesField, value) != true)) {
                    this.CoordinatesField = value;
                    this.RaisePropertyChanged("Coordinates");
                }
            }
        }
        
        /// <summary>
        /// A plain int, so an Id of 0 looks on the wire the same as a missing one, unlike the
        /// nullable ParentId.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public int Id {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool IsDefault {
            get {
                return this.IsDefaultField;
            }
            set {
                if ((this.IsDefaultField.Equals(value) != true)) {
                    this.IsDefaultField = value;
                    this.RaisePropertyChanged("IsDefault");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public bool IsExclusive {
            get {
                return this.IsExclusiveField;
            }
            set {
                if ((this.IsExclusiveField.Equals(value) != true)) {
                    this.IsExclusiveField = value;
                    this.RaisePropertyChanged("IsExclusive");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public DRARERO.FileTransferService.WebServiceHelper.PeltalorServiceReference.Assets Members {
            get {
                return this.MembersField;
            }
            set {
                if ((object.ReferenceEquals(this.MembersField, value) != true)) {
                    this.MembersField = value;
                    this.RaisePropertyChanged("Members");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<int> ParentId {
            get {
                return this.ParentIdField;
            }
            set {
                if ((this.ParentIdField.Equals(value) != true)) {
                    this.ParentIdField = value;
                    this.RaisePropertyChanged("ParentId");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A collection contract in another XML namespace whose items, written as Trailer elements, are
    /// Trailer1 instances. Like the other collection types it adds no members beyond List.
    /// </summary>
    [global::System.Runtime.Serialization.CollectionDataContractAttribute(Name="Trailers", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.TPI.Classes", ItemName="Trailer")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class Trailers : global::System.Collections.Generic.List<DRARERO.FileTransferService.WebServiceHelper.PeltalorServiceReference.Trailer1> {
    }
}
