namespace DRARERO.FileTransferService.WebServiceHelper.PeltalorServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrailerManufacturer", Namespace="http://schemas.datacontract.org/2004/07/ZALVELOR.QFV.Classes")]
    public enum TrailerManufacturer : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SchmitzCargobull = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Krone = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Schwarzmueller = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Kaessbohrer = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Koegel = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mercedes = 6,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UploadStatus", Namespace="http://schemas.datacontract.org/2004/07/ZALVELOR.QFV.Classes")]
    public enum UploadStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotUploaded = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InProgress = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uploaded = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = 99,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ignored = 100,
    }
}
