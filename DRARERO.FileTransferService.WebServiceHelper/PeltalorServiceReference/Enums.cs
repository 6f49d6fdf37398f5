namespace DRARERO.FileTransferService.WebServiceHelper.PeltalorServiceReference {
    
    
    /// <summary>
    /// Sets/gets how to handle addresses coming from maps
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddressQuality", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes.Maps")]
    public enum AddressQuality {
        
        /// <summary>
        /// Unknown match between map and address - unsure
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        /// <summary>
        /// Match OK
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Good = 1,
        
        /// <summary>
        /// Don't care Match
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Medium = 2,
        
        /// <summary>
        /// Match Failed
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bad = 3,
    }
    
    /// <summary>
    /// Asset Category
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssetCategory", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes")]
    [System.FlagsAttribute()]
    public enum AssetCategory {
        
        /// <summary>
        /// Unknown
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        /// <summary>
        /// Vehicle
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vehicle = 1,
        
        /// <summary>
        /// Driver
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Driver = 2,
        
        /// <summary>
        /// Trailer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Trailer = 4,
        
        /// <summary>
        /// User
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        User = 8,
        
        /// <summary>
        /// Landmark
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Landmark = 16,
        
        /// <summary>
        /// Transport Order
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransportOrder = 32,
        
        /// <summary>
        /// Trailer Device
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrailerDevice = 64,
        
        /// <summary>
        /// Depot
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Depot = 128,
        
        /// <summary>
        /// Asset Group
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AssetGroup = 256,
        
        /// <summary>
        /// Customer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Customer = 512,
        
        /// <summary>
        /// Route
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Route = 1024,
        
        /// <summary>
        /// Device
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Device = 2048,
        
        /// <summary>
        /// Vehicle Type
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VehicleType = 4096,
        
        /// <summary>
        /// Vehicle Template
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VehicleTemplate = 8192,
        
        /// <summary>
        /// Container
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Container = 16384,
    }
    
    /// <summary>
    /// Sets/gets bandwidth mode on an axle
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BandwidthMode", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.TPI.Classes")]
    public enum BandwidthMode {
        
        /// <summary>
        /// Not linked to setpoint or temperature
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotLinked = 0,
        
        /// <summary>
        /// Linked to Setpoint
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LinkedToSetpoint = 1,
        
        /// <summary>
        /// Linked to Temperature
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LinkedToTemperature = 2,
    }
    
    /// <summary>
    /// Driver card state as reported by a device.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DCDCardStatus", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.UI.Classes.Filters")]
    [System.FlagsAttribute()]
    public enum DCDCardStatus {
        
        /// <summary>
        /// Not Present
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        New = 1,
        
        /// <summary>
        /// Present
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Exported = 2,
        
        /// <summary>
        /// All
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 4,
    }
    
    /// <summary>
    /// Device Activation Status
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeviceActivationStatus", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes")]
    public enum DeviceActivationStatus {
        
        /// <summary>
        /// No state has been set. Normal for devices that do not support status
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        /// Activation has been requested but the activation status is not yet confirmed
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActivationPending = 1,
        
        /// <summary>
        /// Device is activated and QuEst should be able to commicate as normal
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Activated = 2,
        
        /// <summary>
        /// Deactivation has been requested but the final deactivation has not yet received
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeactivationPending = 3,
        
        /// <summary>
        /// Device is deactivated and QuEst can not communicate
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deactivated = 4,
        
        /// <summary>
        /// Device activation request has encountered an error
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = -1,
    }
    
    /// <summary>
    /// Sets/Gets a value indicating which Device this unit is, MCT, OXE, Officeplug etc
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeviceType", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes")]
    public enum DeviceType {
        
        /// <summary>
        /// Can NOT be used - used to test for validity. MCT (Mobile Computing Terminal) Device
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MCT = 0,
        
        /// <summary>
        /// OXE Device
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OXE = 1,
        
        /// <summary>
        /// OfficePlug Device (2G + 3G) version
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        O1 = 2,
        
        /// <summary>
        /// OBU Vehicle Device
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OBU = 3,
        
        /// <summary>
        /// Last used value for legacy device
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OV2T = 5,
        
        /// <summary>
        /// UTT Trailer Tracker device
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UTT = 6,
        
        /// <summary>
        /// Mobile Phone. Simple position and messaging
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MobilePhone = 7,
        
        /// <summary>
        /// CargoControl
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CargoControl = 8,
        
        /// <summary>
        /// Any Generic positional device with QapProtocol
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GenericQap = 9,
        
        /// <summary>
        /// OXE V2
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OXEv2 = 10,
        
        /// <summary>
        /// Any Generic positional device for Reefer units with QapProtocol
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GenericQapReefer = 11,
        
        /// <summary>
        /// TankLiquid V1
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TLv1 = 12,
        
        /// <summary>
        /// Trailer Linc
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrailerLinc = 13,
        
        /// <summary>
        /// Any Generic positional device with PositionActive protocol
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GenericPos = 14,
        
        /// <summary>
        /// Schmitz Reefer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SchmitzReefer = 15,
        
        /// <summary>
        /// Krone Reefer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KroneReefer = 16,
        
        /// <summary>
        /// TracKing (I-COLD) Reefer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TracKingReefer = 17,
        
        /// <summary>
        /// Euroscan Reefer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EuroscanReefer = 18,
        
        /// <summary>
        /// Vanlinc
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VanLinc = 19,
        
        /// <summary>
        /// PCM Trailer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PCM = 20,
        
        /// <summary>
        /// Fela Trailer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fela = 21,
        
        /// <summary>
        /// IDEM Reefer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IDEMReefer = 22,
        
        /// <summary>
        /// Renault Truck
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Renault = 23,
        
        /// <summary>
        /// Man Truck
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MAN = 24,
        
        /// <summary>
        /// Mercedes Truck
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mercedes = 25,
        
        /// <summary>
        /// Wertschuetz Reefer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WertschuetzReefer = 26,
        
        /// <summary>
        /// Carrier Reefer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CarrierReefer = 27,
        
        /// <summary>
        /// DAF Truck
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DAF = 28,
        
        /// <summary>
        /// Volvo Truck
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Volvo = 29,
        
        /// <summary>
        /// Teltonika GPS Device
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Teltonika = 30,
        
        /// <summary>
        /// Queclink GPS Device
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Queclink = 31,
        
        /// <summary>
        /// Michelin Trailer TPMS
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Michelin = 32,
        
        /// <summary>
        /// Ruptela GPS Device
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ruptela = 33,
        
        /// <summary>
        /// Intelligent Mobile Tracking
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IMT = 34,
        
        /// <summary>
        /// Scania Truck
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Scania = 35,
        
        /// <summary>
        /// No Device is on this Asset - Readonly
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NONE = 99,
    }
    
    /// <summary>
    /// Driver Activity Values
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DriverActivity", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes")]
    public enum DriverActivity {
        
        /// <summary>
        /// No Change. i.e. no information available
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        /// Driving status
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Drive = 1,
        
        /// <summary>
        /// Working on another mode of transport then driving, ie loading, unloading
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Work = 2,
        
        /// <summary>
        /// Break
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Wait = 3,
        
        /// <summary>
        /// Overnight stop
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rest = 4,
        
        /// <summary>
        /// Long overnight stop
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LongRest = 5,
        
        /// <summary>
        /// Working at another trailer. A driver is not allowed to be resistered at two trailers at the same time.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OffDuty = 6,
        
        /// <summary>
        /// Calendar Event. Maybe used up a 24 hour day. It was the calendar event that switch the tacho to Unknown Activity mode.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Event = 7,
        
        /// <summary>
        /// Maybe Driving - derived Status
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MaybeDrive = 100,
    }
    
    /// <summary>
    /// Sets/Gets a value indicating the EBS Hardware Manufacturer
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EBSManufacturer", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes")]
    public enum EBSManufacturer {
        
        /// <summary>
        /// No EBS
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        /// Not WABCO or HALDEX
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 1,
        
        /// <summary>
        /// WABCO
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Wabco = 2,
        
        /// <summary>
        /// HALDEX
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Haldex = 3,
        
        /// <summary>
        /// Knorr Bremse
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KnorrBremse = 4,
    }
    
    /// <summary>
    /// Supported output formats
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FeedFormat", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.TPI.wsTPI.Feeds")]
    public enum FeedFormat {
        
        /// <summary>
        /// Native-RTT.QFeed
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Native = 0,
        
        /// <summary>
        /// RSS 2.0 xml
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSS20 = 1,
        
        /// <summary>
        /// Atom 1.0 xml
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Atom10 = 2,
    }
    
    /// <summary>
    /// Generic Identifier Types.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IdentifierType", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes")]
    public enum IdentifierType {
        
        /// <summary>
        /// Primary
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Primary = 0,
        
        /// <summary>
        /// UnitId
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnitId = 1,
        
        /// <summary>
        /// Alias
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Alias = 2,
        
        /// <summary>
        /// Name
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Name = 3,
        
        /// <summary>
        /// VIN
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VIN = 4,
        
        /// <summary>
        /// DeviceMsisdn
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceMSISDN = 5,
        
        /// <summary>
        /// External
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        External = 6,
        
        /// <summary>
        /// GlobalLoginId
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GlobalLogin = 7,
        
        /// <summary>
        /// Dcd Card ID
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CID = 8,
        
        /// <summary>
        /// AccountNumber
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccountNumber = 9,
        
        /// <summary>
        /// SerialNumber
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SerialNumber = 10,
        
        /// <summary>
        /// TrailerNumber
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrailerNumber = 11,
    }
    
    /// <summary>
    /// Sets/Gets the type of landmark
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LandmarkType", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes")]
    [System.FlagsAttribute()]
    public enum LandmarkType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CheckPoint = 1,
        
        /// <summary>
        /// No entry zone
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoEntryZone = 2,
    }
    
    /// <summary>
    /// Sets/Gets a value for the type of map provider
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MapProvider", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes.Maps")]
    public enum MapProvider {
        
        /// <summary>
        /// Unable to determine map provider
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Generic = 0,
        
        /// <summary>
        /// Navteq
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Navteq = 1,
        
        /// <summary>
        /// Microsoft
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Microsoft = 2,
        
        /// <summary>
        /// Nokia
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Nokia = 3,
        
        /// <summary>
        /// PTV
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PTV = 4,
    }
    
    /// <summary>
    /// Different level of message extraction
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageExtractMode", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Data.TPI")]
    public enum MessageExtractMode {
        
        /// <summary>
        /// None - NOT RECOMMENDED
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        /// Only the message values
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Values = 1,
        
        /// <summary>
        /// Full Extract (all related objects) - much: NOT RECOMMENDED
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Full = 2,
    }
    
    /// <summary>
    /// Sets/Gets the type of network that communication is intended to be sent over.
    /// This is not designed as a hard route you can guarantee where the message will be sent over, this is meant as more of a suggestion to QuEst of which networks you would ideally want the message sent over. In some circumstances, based on the device being sent to and which communication channels are currently available, QuEst may send the message over a different network if the intended network is not available at that time.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Network", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes")]
    public enum Network {
        
        /// <summary>
        /// The network is unknown - do not use. for internal use only!
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNKNOWN = -1,
        
        /// <summary>
        /// Message should be sent using the eutelsat network
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EUTELSAT = 0,
        
        /// <summary>
        /// Message should be sent using the GSM network
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GSM = 1,
        
        /// <summary>
        /// Message should be sent using the ECP network
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ECP = 2,
    }
    
    /// <summary>
    /// Permissions.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PermissionName", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.TPI.wsTPI.Classes")]
    public enum PermissionName {
        
        /// <summary>
        /// AlertManager
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlertManager = 0,
        
        /// <summary>
        /// AppStore
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AppStore = 1,
        
        /// <summary>
        /// DriverCard
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DriverCard = 2,
        
        /// <summary>
        /// DSE
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dse = 3,
        
        /// <summary>
        /// Landmarks
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LandMarks = 4,
        
        /// <summary>
        /// GuidedNavigation
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GuidedNavigation = 5,
        
        /// <summary>
        /// HostGeoFencing
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HostGeoFencing = 6,
        
        /// <summary>
        /// DriverHours
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DriverHours = 7,
        
        /// <summary>
        /// ImageCapturing
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImageCapturing = 8,
        
        /// <summary>
        /// KpiQueries
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Kpi = 9,
        
        /// <summary>
        /// ExtendedKpiQueries
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KpiExtended = 10,
        
        /// <summary>
        /// Messaging
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Messaging = 11,
        
        /// <summary>
        /// Positioning
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Positioning = 12,
        
        /// <summary>
        /// TisWebintegration
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TisWebintegration = 13,
        
        /// <summary>
        /// Rtds
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rtds = 14,
        
        /// <summary>
        /// TireControl
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TireControl = 15,
        
        /// <summary>
        /// TrailerControlService
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrailerControlService = 16,
        
        /// <summary>
        /// TransportOrders
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransportOrders = 17,
        
        /// <summary>
        /// TripMonitoring
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TripMonitor = 18,
        
        /// <summary>
        /// TruckIdentificationService
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TruckIdentificationService = 19,
        
        /// <summary>
        /// Trailers
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Trailers = 20,
        
        /// <summary>
        /// Workflows
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Workflow = 21,
        
        /// <summary>
        /// Immobilizer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImmobilizerService = 22,
        
        /// <summary>
        /// TellTalesService
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TellTalesService = 23,
        
        /// <summary>
        /// Control the access to the MapLayers service, for both requesting layers and subscriptions to layers
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MapLayers = 30,
        
        /// <summary>
        /// Control the access to FleetVisorNext
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FleetVisorNext = 31,
    }
    
    /// <summary>
    /// Batteries that we know the reefer can use for power
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReeferBatteryType", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes")]
    public enum ReeferBatteryType {
        
        /// <summary>
        /// don't use - for comparison functions
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        /// Not used as a query option - for response only
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 1,
        
        /// <summary>
        /// Battery available on Lin Bus
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LIN = 2,
        
        /// <summary>
        /// 12v Boardnet
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Boardnet12V = 3,
        
        /// <summary>
        /// 24v Boardnet
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Boardnet24V = 4,
        
        /// <summary>
        /// 230v battery
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        External = 5,
    }
    
    /// <summary>
    /// Data Interface types for use with reefers.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReeferDataInterface", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes")]
    public enum ReeferDataInterface {
        
        /// <summary>
        /// Not used as a query option - for response only
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        /// Other Reefer Interface
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 1,
        
        /// <summary>
        /// Datacold 500 Setup
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Datacold500 = 2,
        
        /// <summary>
        /// Datacold 600 Setup
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Datacold600 = 3,
        
        /// <summary>
        /// Euroscan Setup
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Euroscan = 4,
        
        /// <summary>
        /// Tracking/I-Cold Setup
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TracKing = 5,
        
        /// <summary>
        /// T-Control Setup
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TControl = 6,
        
        /// <summary>
        /// Carrier Setup
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Carrier = 7,
        
        /// <summary>
        /// Transcan Setup
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Transcan = 8,
        
        /// <summary>
        /// Ibox Setup
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IBox = 9,
        
        /// <summary>
        /// Trailer Connect Setup
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrailerConnect = 10,
        
        /// <summary>
        /// Data Trak Setup
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DataTrak = 11,
    }
    
    /// <summary>
    /// Sets/Gets a value indicating the Reefer Hardware Manufacturer
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReeferManufacturer", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes")]
    public enum ReeferManufacturer {
        
        /// <summary>
        /// No Reefer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        /// Not Thermoking or Carrier
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 1,
        
        /// <summary>
        /// ThermoKing
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ThermoKing = 2,
        
        /// <summary>
        /// Carrier
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Carrier = 3,
    }
    
    /// <summary>
    /// An internal classification of the reefer unit
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReeferType", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.TPI.Classes")]
    public enum ReeferType {
        
        /// <summary>
        /// The reefer type is not known
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        /// <summary>
        /// Old UTT Device
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Trailer = 1,
        
        /// <summary>
        /// Generic Reefer - Not Carrier, TK, DC500 or Qap
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GenericReefer = 2,
        
        /// <summary>
        /// Carrier reefer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CarrierReefer = 3,
        
        /// <summary>
        /// ThermoKing Reefer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ThermoKingReefer = 4,
        
        /// <summary>
        /// Datacold500 Reefer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Datacold500Reefer = 5,
        
        /// <summary>
        /// Novacom Reefer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Novacom = 6,
        
        /// <summary>
        /// TKDL Revfeer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TKDLReefer = 7,
        
        /// <summary>
        /// UTT
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UTT = 8,
        
        /// <summary>
        /// Generic sensor
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SensorReefer = 9,
        
        /// <summary>
        /// Not Used
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GenericQapReefer = 10,
        
        /// <summary>
        /// TrailerComm Reefer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TCommReefer = 11,
        
        /// <summary>
        /// Michelin Reefer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MichelinReefer = 20,
    }
    
    /// <summary>
    /// PermissionSubitems
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubPermissionName", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.TPI.wsTPI.Classes")]
    public enum SubPermissionName {
        
        /// <summary>
        /// LogisticsOperator
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LogisticsOperator = 0,
        
        /// <summary>
        /// TransportOperator
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransportOperator = 1,
        
        /// <summary>
        /// HereSatelliteMapLayer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HereSatelliteLayer = 2,
        
        /// <summary>
        /// PtvTrafficIncidentsMapLayer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PtvTrafficIncidentsLayer = 3,
        
        /// <summary>
        /// PtvTruckAttributesMapLayer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PtvTruckAttributesLayer = 4,
        
        /// <summary>
        /// Panic Button
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PanicButton = 5,
        
        /// <summary>
        /// SMS
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SMS = 6,
        
        /// <summary>
        /// TpmsService
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TPMS = 7,
        
        /// <summary>
        /// Immobilizer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Immobilizer = 8,
        
        /// <summary>
        /// EbsService
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EBS = 9,
        
        /// <summary>
        /// Driver Consent
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DriverConsent = 10,
        
        /// <summary>
        /// Overspeeding
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Overspeeding = 11,
        
        /// <summary>
        /// Dashboarding
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dashboarding = 12,
        
        /// <summary>
        /// TachOnline
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TachOnline = 13,
        
        /// <summary>
        /// VideoLinc
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VideoLinc = 14,
        
        /// <summary>
        /// TimediscWeb
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TimediscWeb = 15,
    }
    
    /// <summary>
    /// Divides the subscription types available by the data they contain. Does not reflect the unsolicited messages which are grouped separately.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubscriptionDataType", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes")]
    public enum SubscriptionDataType {
        
        /// <summary>
        /// Unspecified
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unspecified = 0,
        
        /// <summary>
        /// Positions
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Positions = 1,
        
        /// <summary>
        /// Messages
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Messages = 2,
        
        /// <summary>
        /// Message Status Updates
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MessageStatusUpdates = 3,
        
        /// <summary>
        /// Driver Events
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DriverEvents = 4,
        
        /// <summary>
        /// Driver Totals
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DriverTotals = 5,
        
        /// <summary>
        /// Trailer Events
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrailerEvents = 6,
        
        /// <summary>
        /// Eta Events
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ETAEvents = 7,
        
        /// <summary>
        /// RTDS
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RTDS = 8,
        
        /// <summary>
        /// Vehicle Events
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VehicleEvents = 9,
        
        /// <summary>
        /// Form Definitions
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FormDefinitions = 10,
        
        /// <summary>
        /// FleetFence Events
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FleetFenceEvents = 11,
        
        /// <summary>
        /// FleetFence Positions
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FleetFencePositions = 12,
        
        /// <summary>
        /// Asset Modifications
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AssetModifications = 13,
        
        /// <summary>
        /// Document Scans
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DocumentScans = 14,
        
        /// <summary>
        /// Outgoing Messages
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OutgoingMessages = 15,
        
        /// <summary>
        /// Driver Event Toll Cost
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DriverEventTollCost = 16,
        
        /// <summary>
        /// Trip Status
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TripflowStatus = 17,
        
        /// <summary>
        /// Border Crossings
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BorderCrossings = 18,
        
        /// <summary>
        /// NavigationStatus
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NavigationStatus = 19,
        
        /// <summary>
        /// Movement Events
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MovementEvents = 20,
        
        /// <summary>
        /// DSE.Events
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DSEEvents = 21,
        
        /// <summary>
        /// DSE.Summaries
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DSESummaries = 22,
        
        /// <summary>
        /// FuelProbeEvents
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FuelProbeEvents = 23,
        
        /// <summary>
        /// trailer events extended ( subbed via new mq platform)
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrailerEventsExtended = 24,
        
        /// <summary>
        /// picture generation number events
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PGN = 25,
        
        /// <summary>
        /// Container Events
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContainerEvents = 26,
        
        /// <summary>
        /// Result of Async Calls
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AsyncProcessingResult = 27,
    }
    
    /// <summary>
    /// This enumerator contain the exception cause. (GenericFault from datacontract)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPIFaultReason", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Data.TPI")]
    public enum TPIFaultReason {
        
        /// <summary>
        /// Invalid value
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unspecified = 0,
        
        /// <summary>
        /// Authentication failed.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AuthenticationError = 1,
        
        /// <summary>
        /// Service is temporary not available to process the requested operation.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceUnavailable = 2,
        
        /// <summary>
        /// WebModule is temporary not available to process the requested operation.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ModuleUnavailable = 3,
        
        /// <summary>
        /// Invalid input parameters.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidInputParameters = 4,
        
        /// <summary>
        /// Owner of the token has exceeded their allocated API request quota (per month, or per year depending on the specific product agreed)
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QuotaExceeded = 5,
        
        /// <summary>
        /// Any other operation exception is raised.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ApplicationException = 99,
    }
    
    /// <summary>
    /// Sets/Gets a value indicating the TPMS Hardware Manufacturer
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TPMSManufacturer", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes")]
    public enum TPMSManufacturer {
        
        /// <summary>
        /// No TPMS
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        /// Not WABCO or Continental
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 1,
        
        /// <summary>
        /// WABCO
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Wabco = 2,
        
        /// <summary>
        /// Continental
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Continental = 3,
        
        /// <summary>
        /// SCB
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SCB = 4,
    }
    
    /// <summary>
    /// Batterys that we know that the trailer can use for power
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrailerBatteryType", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.Classes")]
    public enum TrailerBatteryType {
        
        /// <summary>
        /// don't use - for comparison functions
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        /// Not used as a query option - for response only
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 1,
        
        /// <summary>
        /// Battery available on Lin Bus
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LIN = 2,
        
        /// <summary>
        /// 12v Boardnet
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Boardnet12V = 3,
        
        /// <summary>
        /// 24v Boardnet
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Boardnet24V = 4,
        
        /// <summary>
        /// 230v battery
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        External = 5,
    }
    
    /// <summary>
    /// Device Types
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrailerDeviceType", Namespace="http://schemas.datacontract.org/2004/07/QESE.QFV.TPI.Classes")]
    public enum TrailerDeviceType : byte {
        
        /// <summary>
        /// Unknown.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        /// <summary>
        /// A Trailer Computing Device - formally known as UTT
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Trailer = 1,
        
        /// <summary>
        /// A Reefer Device - A Trailer with Reefer support
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reefer = 2,
        
        /// <summary>
        /// Carrier Reefer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Carrier = 3,
        
        /// <summary>
        /// Thermo King
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ThermoKing = 4,
        
        /// <summary>
        /// Datacold 500
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Datacold500 = 5,
        
        /// <summary>
        /// Novacom 200
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Novacom = 6,
        
        /// <summary>
        /// Thermo King Direct Lin
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TKDL = 7,
        
        /// <summary>
        /// UTT
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UTT = 8,
        
        /// <summary>
        /// Some kind of reefer sensor
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sensor = 9,
        
        /// <summary>
        /// Generic device
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GenericQapReefer = 10,
        
        /// <summary>
        /// TrailerLinc
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrailerLinc = 11,
        
        /// <summary>
        /// Schmitz
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SchmitzReefer = 12,
        
        /// <summary>
        /// Krone
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KroneReefer = 13,
        
        /// <summary>
        /// TracKing
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TracKingReefer = 14,
        
        /// <summary>
        /// Euroscan
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EuroscanReefer = 15,
        
        /// <summary>
        /// Fela
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fela = 16,
        
        /// <summary>
        /// IDEM
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IDEMReefer = 17,
        
        /// <summary>
        /// Wertschuetz
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WertschuetzReefer = 18,
        
        /// <summary>
        /// Carrier Reefer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CarrierReefer = 19,
        
        /// <summary>
        /// Michelin Reefer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MichelinReefer = 20,
    }
}
