namespace DRARERO.FileTransferService.FleetboardHelper.DownloadServiceReference {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.fleetboard.com/data", ConfigurationName="DownloadServiceReference.DownloadServiceInterface")]
    public interface DownloadServiceInterface {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="getDownloadData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDownloadDataResponse1 getDownloadData(getDownloadDataRequest request);
    }
}
