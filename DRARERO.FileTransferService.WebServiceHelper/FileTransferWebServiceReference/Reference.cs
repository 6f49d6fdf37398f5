namespace DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://v2.webservices.example/Services/FileTransferWebService", ConfigurationName="FileTransferWebServiceReference.FileTransferWebServiceSoap")]
    public interface FileTransferWebServiceSoap {
        
        // CODEGEN: Generating message contract since the wrapper name (LoginRequest) of message Login does not match the default value (Login)
        [System.ServiceModel.OperationContractAttribute(Action="http://v2.webservices.example/Services/FileTransferWebService/Login", ReplyAction="*")]
        DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.LoginResponse Login(DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.LoginRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (LogoutRequest) of message Logout does not match the default value (Logout)
        [System.ServiceModel.OperationContractAttribute(Action="http://v2.webservices.example/Services/FileTransferWebService/Logout", ReplyAction="*")]
        DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.LogoutResponse Logout(DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.LogoutRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (IsValidRequest) of message IsValid does not match the default value (IsValid)
        [System.ServiceModel.OperationContractAttribute(Action="http://v2.webservices.example/Services/FileTransferWebService/IsValid", ReplyAction="*")]
        DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.IsValidResponse IsValid(DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.IsValidRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (HasSubscriptionRequest) of message HasSubscription does not match the default value (HasSubscription)
        [System.ServiceModel.OperationContractAttribute(Action="http://v2.webservices.example/Services/FileTransferWebService/HasSubscription", ReplyAction="*")]
        DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.HasSubscriptionResponse HasSubscription(DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.HasSubscriptionRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (TransferFileRequest) of message TransferFile does not match the default value (TransferFile)
        [System.ServiceModel.OperationContractAttribute(Action="http://v2.webservices.example/Services/FileTransferWebService/TransferFile", ReplyAction="*")]
        DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.TransferFileResponse TransferFile(DRARERO.FileTransferService.WebServiceHelper.FileTransferWebServiceReference.TransferFileRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SessionStatus", Namespace="http://v2.webservices.example/Services/FileTransferWebService")]
    public enum SessionStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidCustomer = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidCustomerValidity = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidUser = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidUserPassword = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidUserValidity = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidUserAccess = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Authenticated = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidLicense = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LogoutForced = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LicenseLimitExceeded = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidUserType = 10,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubscriptionType", Namespace="http://v2.webservices.example/Services/FileTransferWebService")]
    public enum SubscriptionType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WebUI = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Users = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Drivers = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Vehicles = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OrganizationalUnitManagement = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DriverViolationList = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DriverViolationLetter = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DriverAttestationOfActivities = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DrivingLicenseScheduleManagement = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WorkingTimeDisposition = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadProcessMessaging = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ScheduleReminderMessaging = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ScheduleOverdueReminderMessaging = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reporting = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WebClient = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DisplayCardReader = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadTerminalService = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TachographChartAnalysis = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GSMTerminalImport = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TGBOXImport = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DLDImport = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DrivingLicenseVisualInspection = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FleetboardImport = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PenaltyCalculation = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceAdministration = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sessions = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AutomaticOrganizationalUnitAssignment = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DriverViolationSpecialExamination = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Modulon = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemoteDownloadApiImport = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoginList = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ditalo = 31,
    }
}
