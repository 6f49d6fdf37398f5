namespace DRARERO.FileTransferService.WebServiceHelper.PeltalorServiceReference
{
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="PeltalorServiceReference.wsTPI")]
    public interface wsTPI
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/UpdateVehicleRTDSSchedule", ReplyAction="http://tempuri.org/wsTPI/UpdateVehicleRTDSScheduleResponse")]
        System.Xml.XmlElement UpdateVehicleRTDSSchedule(string customer, string userName, string password, int scheduleId, System.Xml.XmlElement scheduleData);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/UpdateVehicleRTDSSchedule", ReplyAction="http://tempuri.org/wsTPI/UpdateVehicleRTDSScheduleResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> UpdateVehicleRTDSScheduleAsync(string customer, string userName, string password, int scheduleId, System.Xml.XmlElement scheduleData);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/UpdateDriverRTDSSchedule", ReplyAction="http://tempuri.org/wsTPI/UpdateDriverRTDSScheduleResponse")]
        System.Xml.XmlElement UpdateDriverRTDSSchedule(string customer, string userName, string password, int scheduleId, System.Xml.XmlElement scheduleData);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/UpdateDriverRTDSSchedule", ReplyAction="http://tempuri.org/wsTPI/UpdateDriverRTDSScheduleResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> UpdateDriverRTDSScheduleAsync(string customer, string userName, string password, int scheduleId, System.Xml.XmlElement scheduleData);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteVehicleRTDSSchedule", ReplyAction="http://tempuri.org/wsTPI/DeleteVehicleRTDSScheduleResponse")]
        System.Xml.XmlElement DeleteVehicleRTDSSchedule(string customer, string userName, string password, int scheduleId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteVehicleRTDSSchedule", ReplyAction="http://tempuri.org/wsTPI/DeleteVehicleRTDSScheduleResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> DeleteVehicleRTDSScheduleAsync(string customer, string userName, string password, int scheduleId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteDriverRTDSSchedule", ReplyAction="http://tempuri.org/wsTPI/DeleteDriverRTDSScheduleResponse")]
        System.Xml.XmlElement DeleteDriverRTDSSchedule(string customer, string userName, string password, int scheduleId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteDriverRTDSSchedule", ReplyAction="http://tempuri.org/wsTPI/DeleteDriverRTDSScheduleResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> DeleteDriverRTDSScheduleAsync(string customer, string userName, string password, int scheduleId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/PlanMovements", ReplyAction="http://tempuri.org/wsTPI/PlanMovementsResponse")]
        System.Xml.XmlElement PlanMovements(string customer, string userName, string password, System.Xml.XmlElement movementsXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/PlanMovements", ReplyAction="http://tempuri.org/wsTPI/PlanMovementsResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> PlanMovementsAsync(string customer, string userName, string password, System.Xml.XmlElement movementsXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ManageHubs", ReplyAction="http://tempuri.org/wsTPI/ManageHubsResponse")]
        System.Xml.XmlElement ManageHubs(string customer, string userName, string password, System.Xml.XmlElement hubsXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ManageHubs", ReplyAction="http://tempuri.org/wsTPI/ManageHubsResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> ManageHubsAsync(string customer, string userName, string password, System.Xml.XmlElement hubsXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/FetchMovements", ReplyAction="http://tempuri.org/wsTPI/FetchMovementsResponse")]
        System.Xml.XmlElement FetchMovements(string customer, string userName, string password, System.Collections.Generic.List<FetchMovementTrackingStatus> status);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/FetchMovements", ReplyAction="http://tempuri.org/wsTPI/FetchMovementsResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> FetchMovementsAsync(string customer, string userName, string password, System.Collections.Generic.List<FetchMovementTrackingStatus> status);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetAssetSettings", ReplyAction="http://tempuri.org/wsTPI/GetAssetSettingsResponse")]
        System.Xml.XmlElement GetAssetSettings(string customer, string userName, string password, AssetCategory assetType, int assetId, string assetSettingName, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetAssetSettings", ReplyAction="http://tempuri.org/wsTPI/GetAssetSettingsResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetAssetSettingsAsync(string customer, string userName, string password, AssetCategory assetType, int assetId, string assetSettingName, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyAssetSettings", ReplyAction="http://tempuri.org/wsTPI/ModifyAssetSettingsResponse")]
        System.Xml.XmlElement ModifyAssetSettings(string customer, string userName, string password, AssetCategory assetType, int assetId, Nullable<int> cid, System.Xml.XmlElement assetSettingsXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyAssetSettings", ReplyAction="http://tempuri.org/wsTPI/ModifyAssetSettingsResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> ModifyAssetSettingsAsync(string customer, string userName, string password, AssetCategory assetType, int assetId, Nullable<int> cid, System.Xml.XmlElement assetSettingsXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyAssetSettings2", ReplyAction="http://tempuri.org/wsTPI/ModifyAssetSettings2Response")]
        System.Xml.XmlElement ModifyAssetSettings2(string customer, string userName, string password, AssetCategory assetType, Nullable<int> cid, System.Xml.XmlElement assetSettingsXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyAssetSettings2", ReplyAction="http://tempuri.org/wsTPI/ModifyAssetSettings2Response")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> ModifyAssetSettings2Async(string customer, string userName, string password, AssetCategory assetType, Nullable<int> cid, System.Xml.XmlElement assetSettingsXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetAssetSettings2", ReplyAction="http://tempuri.org/wsTPI/GetAssetSettings2Response")]
        System.Xml.XmlElement GetAssetSettings2(string customer, string userName, string password, AssetCategory assetType, System.Collections.Generic.List<int> assetIds, System.Collections.Generic.List<string> assetSettingNames, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetAssetSettings2", ReplyAction="http://tempuri.org/wsTPI/GetAssetSettings2Response")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetAssetSettings2Async(string customer, string userName, string password, AssetCategory assetType, System.Collections.Generic.List<int> assetIds, System.Collections.Generic.List<string> assetSettingNames, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/Retrieve", ReplyAction="http://tempuri.org/wsTPI/RetrieveResponse")]
        System.Xml.XmlElement Retrieve(string customer, string userName, string password, bool markAsRead, int maxCount);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/Retrieve", ReplyAction="http://tempuri.org/wsTPI/RetrieveResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> RetrieveAsync(string customer, string userName, string password, bool markAsRead, int maxCount);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/RetrieveBinary", ReplyAction="http://tempuri.org/wsTPI/RetrieveBinaryResponse")]
        byte[] RetrieveBinary(string customer, string userName, string password, bool markAsRead, int maxCount, MessageExtractMode extractMode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/RetrieveBinary", ReplyAction="http://tempuri.org/wsTPI/RetrieveBinaryResponse")]
        System.Threading.Tasks.Task<byte[]> RetrieveBinaryAsync(string customer, string userName, string password, bool markAsRead, int maxCount, MessageExtractMode extractMode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetMailboxInfo", ReplyAction="http://tempuri.org/wsTPI/GetMailboxInfoResponse")]
        Mailbox GetMailboxInfo(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetMailboxInfo", ReplyAction="http://tempuri.org/wsTPI/GetMailboxInfoResponse")]
        System.Threading.Tasks.Task<Mailbox> GetMailboxInfoAsync(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/Purge", ReplyAction="http://tempuri.org/wsTPI/PurgeResponse")]
        int Purge(string customer, string userName, string password, long minPacketId, long maxPacketId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/Purge", ReplyAction="http://tempuri.org/wsTPI/PurgeResponse")]
        System.Threading.Tasks.Task<int> PurgeAsync(string customer, string userName, string password, long minPacketId, long maxPacketId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/PurgeAll", ReplyAction="http://tempuri.org/wsTPI/PurgeAllResponse")]
        int PurgeAll(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/PurgeAll", ReplyAction="http://tempuri.org/wsTPI/PurgeAllResponse")]
        System.Threading.Tasks.Task<int> PurgeAllAsync(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/SendTextMessage", ReplyAction="http://tempuri.org/wsTPI/SendTextMessageResponse")]
        long SendTextMessage(string customer, string userName, string password, string Recipients, string SendAfter, int priority, Nullable<int> TTL, bool RequireReadReceipt, string text, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/SendTextMessage", ReplyAction="http://tempuri.org/wsTPI/SendTextMessageResponse")]
        System.Threading.Tasks.Task<long> SendTextMessageAsync(string customer, string userName, string password, string Recipients, string SendAfter, int priority, Nullable<int> TTL, bool RequireReadReceipt, string text, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/SendFormMessage", ReplyAction="http://tempuri.org/wsTPI/SendFormMessageResponse")]
        long SendFormMessage(string customer, string userName, string password, string Recipients, string SendAfter, int priority, Nullable<int> TTL, bool RequireReadReceipt, int formNumber, int formVersion, string values, string separator, Nullable<System.Guid> jobId, Nullable<int> cid, string tripCode, Nullable<int> routeId, string routeStrictness);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/SendFormMessage", ReplyAction="http://tempuri.org/wsTPI/SendFormMessageResponse")]
        System.Threading.Tasks.Task<long> SendFormMessageAsync(string customer, string userName, string password, string Recipients, string SendAfter, int priority, Nullable<int> TTL, bool RequireReadReceipt, int formNumber, int formVersion, string values, string separator, Nullable<System.Guid> jobId, Nullable<int> cid, string tripCode, Nullable<int> routeId, string routeStrictness);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/SendPositionPoll", ReplyAction="http://tempuri.org/wsTPI/SendPositionPollResponse")]
        long SendPositionPoll(string customer, string userName, string password, string Recipients, string SendAfter, int priority, Nullable<int> TTL, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/SendPositionPoll", ReplyAction="http://tempuri.org/wsTPI/SendPositionPollResponse")]
        System.Threading.Tasks.Task<long> SendPositionPollAsync(string customer, string userName, string password, string Recipients, string SendAfter, int priority, Nullable<int> TTL, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/SendTrailerPoll", ReplyAction="http://tempuri.org/wsTPI/SendTrailerPollResponse")]
        int SendTrailerPoll(string customer, string userName, string password, string MSISDN, int trailerId, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/SendTrailerPoll", ReplyAction="http://tempuri.org/wsTPI/SendTrailerPollResponse")]
        System.Threading.Tasks.Task<int> SendTrailerPollAsync(string customer, string userName, string password, string MSISDN, int trailerId, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetFormDefinitions", ReplyAction="http://tempuri.org/wsTPI/GetFormDefinitionsResponse")]
        System.Xml.XmlElement GetFormDefinitions(string customer, string userName, string password, bool allVersions);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetFormDefinitions", ReplyAction="http://tempuri.org/wsTPI/GetFormDefinitionsResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetFormDefinitionsAsync(string customer, string userName, string password, bool allVersions);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetDocuments", ReplyAction="http://tempuri.org/wsTPI/GetDocumentsResponse")]
        System.Xml.XmlElement GetDocuments(string customer, string userName, string password, System.DateTime from, System.DateTime until);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetDocuments", ReplyAction="http://tempuri.org/wsTPI/GetDocumentsResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetDocumentsAsync(string customer, string userName, string password, System.DateTime from, System.DateTime until);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetDocument", ReplyAction="http://tempuri.org/wsTPI/GetDocumentResponse")]
        System.Xml.XmlElement GetDocument(string customer, string userName, string password, int id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetDocument", ReplyAction="http://tempuri.org/wsTPI/GetDocumentResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetDocumentAsync(string customer, string userName, string password, int id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetJobDocuments", ReplyAction="http://tempuri.org/wsTPI/GetJobDocumentsResponse")]
        System.Xml.XmlElement GetJobDocuments(string customer, string userName, string password, System.Guid job);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetJobDocuments", ReplyAction="http://tempuri.org/wsTPI/GetJobDocumentsResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetJobDocumentsAsync(string customer, string userName, string password, System.Guid job);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/SendSMS", ReplyAction="http://tempuri.org/wsTPI/SendSMSResponse")]
        System.Xml.XmlElement SendSMS(string customer, string userName, string password, string sender, string recipients, string text, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/SendSMS", ReplyAction="http://tempuri.org/wsTPI/SendSMSResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> SendSMSAsync(string customer, string userName, string password, string sender, string recipients, string text, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/SendEmail", ReplyAction="http://tempuri.org/wsTPI/SendEmailResponse")]
        System.Xml.XmlElement SendEmail(string customer, string userName, string password, string sender, string recipients, string cc, string bcc, string subject, string body, System.Collections.Generic.List<EmailAttachment> attachments, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/SendEmail", ReplyAction="http://tempuri.org/wsTPI/SendEmailResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> SendEmailAsync(string customer, string userName, string password, string sender, string recipients, string cc, string bcc, string subject, string body, System.Collections.Generic.List<EmailAttachment> attachments, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetMessages", ReplyAction="http://tempuri.org/wsTPI/GetMessagesResponse")]
        System.Xml.XmlElement GetMessages(string customer, string userName, string password, Nullable<int> vehicleId, bool mo, bool mt, Nullable<System.DateTime> from, Nullable<int> maxCount, string language);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetMessages", ReplyAction="http://tempuri.org/wsTPI/GetMessagesResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetMessagesAsync(string customer, string userName, string password, Nullable<int> vehicleId, bool mo, bool mt, Nullable<System.DateTime> from, Nullable<int> maxCount, string language);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetSubscriptions", ReplyAction="http://tempuri.org/wsTPI/GetSubscriptionsResponse")]
        Subscriptions GetSubscriptions(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetSubscriptions", ReplyAction="http://tempuri.org/wsTPI/GetSubscriptionsResponse")]
        System.Threading.Tasks.Task<Subscriptions> GetSubscriptionsAsync(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddSubscription", ReplyAction="http://tempuri.org/wsTPI/AddSubscriptionResponse")]
        int AddSubscription(string customer, string userName, string password, SubscriptionType subscriptionType, SubscriptionDataType dataType, string description);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddSubscription", ReplyAction="http://tempuri.org/wsTPI/AddSubscriptionResponse")]
        System.Threading.Tasks.Task<int> AddSubscriptionAsync(string customer, string userName, string password, SubscriptionType subscriptionType, SubscriptionDataType dataType, string description);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddSubscriptions", ReplyAction="http://tempuri.org/wsTPI/AddSubscriptionsResponse")]
        int AddSubscriptions(string customer, string userName, string password, SubscriptionType subscriptionType, System.Collections.Generic.List<SubscriptionDataType> dataTypes, string description);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddSubscriptions", ReplyAction="http://tempuri.org/wsTPI/AddSubscriptionsResponse")]
        System.Threading.Tasks.Task<int> AddSubscriptionsAsync(string customer, string userName, string password, SubscriptionType subscriptionType, System.Collections.Generic.List<SubscriptionDataType> dataTypes, string description);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteSubscription", ReplyAction="http://tempuri.org/wsTPI/DeleteSubscriptionResponse")]
        int DeleteSubscription(string customer, string userName, string password, int id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteSubscription", ReplyAction="http://tempuri.org/wsTPI/DeleteSubscriptionResponse")]
        System.Threading.Tasks.Task<int> DeleteSubscriptionAsync(string customer, string userName, string password, int id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteSubscriptions", ReplyAction="http://tempuri.org/wsTPI/DeleteSubscriptionsResponse")]
        int DeleteSubscriptions(string customer, string userName, string password, System.Collections.Generic.List<int> ids);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteSubscriptions", ReplyAction="http://tempuri.org/wsTPI/DeleteSubscriptionsResponse")]
        System.Threading.Tasks.Task<int> DeleteSubscriptionsAsync(string customer, string userName, string password, System.Collections.Generic.List<int> ids);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetDrivercards", ReplyAction="http://tempuri.org/wsTPI/GetDrivercardsResponse")]
        System.Xml.XmlElement GetDrivercards(string customer, string userName, string password, System.DateTime from, System.DateTime until, TachoDrivercardExportStatus status);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetDrivercards", ReplyAction="http://tempuri.org/wsTPI/GetDrivercardsResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetDrivercardsAsync(string customer, string userName, string password, System.DateTime from, System.DateTime until, TachoDrivercardExportStatus status);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/MarkDrivercardAsExported", ReplyAction="http://tempuri.org/wsTPI/MarkDrivercardAsExportedResponse")]
        bool MarkDrivercardAsExported(string customer, string userName, string password, int id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/MarkDrivercardAsExported", ReplyAction="http://tempuri.org/wsTPI/MarkDrivercardAsExportedResponse")]
        System.Threading.Tasks.Task<bool> MarkDrivercardAsExportedAsync(string customer, string userName, string password, int id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetTacho", ReplyAction="http://tempuri.org/wsTPI/GetTachoResponse")]
        System.Collections.Generic.List<TachoDownload> GetTacho(string customer, string userName, string password, string assetCategory, string identifiers, Nullable<DCDCardStatus> status);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetTacho", ReplyAction="http://tempuri.org/wsTPI/GetTachoResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<TachoDownload>> GetTachoAsync(string customer, string userName, string password, string assetCategory, string identifiers, Nullable<DCDCardStatus> status);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/MarkTachoAsExported", ReplyAction="http://tempuri.org/wsTPI/MarkTachoAsExportedResponse")]
        bool MarkTachoAsExported(string customer, string userName, string password, int id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/MarkTachoAsExported", ReplyAction="http://tempuri.org/wsTPI/MarkTachoAsExportedResponse")]
        System.Threading.Tasks.Task<bool> MarkTachoAsExportedAsync(string customer, string userName, string password, int id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetDepots", ReplyAction="http://tempuri.org/wsTPI/GetDepotsResponse")]
        System.Xml.XmlElement GetDepots(string customer, string userName, string password, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetDepots", ReplyAction="http://tempuri.org/wsTPI/GetDepotsResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetDepotsAsync(string customer, string userName, string password, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetDepots2", ReplyAction="http://tempuri.org/wsTPI/GetDepots2Response")]
        System.Xml.XmlElement GetDepots2(string customer, string userName, string password, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetDepots2", ReplyAction="http://tempuri.org/wsTPI/GetDepots2Response")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetDepots2Async(string customer, string userName, string password, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetAssets", ReplyAction="http://tempuri.org/wsTPI/GetAssetsResponse")]
        Assets GetAssets(string customer, string userName, string password, string assets, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetAssets", ReplyAction="http://tempuri.org/wsTPI/GetAssetsResponse")]
        System.Threading.Tasks.Task<Assets> GetAssetsAsync(string customer, string userName, string password, string assets, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetVehicles", ReplyAction="http://tempuri.org/wsTPI/GetVehiclesResponse")]
        System.Xml.XmlElement GetVehicles(string customer, string userName, string password, Nullable<int> cid, string source);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetVehicles", ReplyAction="http://tempuri.org/wsTPI/GetVehiclesResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetVehiclesAsync(string customer, string userName, string password, Nullable<int> cid, string source);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetVehicles2", ReplyAction="http://tempuri.org/wsTPI/GetVehicles2Response")]
        System.Xml.XmlElement GetVehicles2(string customer, string userName, string password, string assets, Nullable<int> cid, string source);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetVehicles2", ReplyAction="http://tempuri.org/wsTPI/GetVehicles2Response")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetVehicles2Async(string customer, string userName, string password, string assets, Nullable<int> cid, string source);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddVehicle", ReplyAction="http://tempuri.org/wsTPI/AddVehicleResponse")]
        int AddVehicle(string customer, string userName, string password, string msisdn, Nullable<int> depot, string alias, string unitId, byte deviceType, byte networkId, string vin, Nullable<int> odometerMaintenance, Nullable<int> kFactor, Nullable<int> wFactor, Nullable<byte> qfmxResponse, Nullable<int> co2Emission, Nullable<int> co2EmissionCng, Nullable<int> co2EmissionLng, Nullable<bool> responseEnabled, Nullable<bool> rtdsEnabled, Nullable<bool> dseEnabled, Nullable<bool> workflowEnabled, string source, Nullable<int> idlingFuelRate, Nullable<int> ptoFuelRate, Nullable<int> fuelTankCapacity, string serialNumber, Nullable<int> deviceId, Nullable<int> fuelTankTwoCapacity, Nullable<int> grossVehicleWeight, Nullable<int> kerbWeight, string tag, string iccid, string category);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddVehicle", ReplyAction="http://tempuri.org/wsTPI/AddVehicleResponse")]
        System.Threading.Tasks.Task<int> AddVehicleAsync(string customer, string userName, string password, string msisdn, Nullable<int> depot, string alias, string unitId, byte deviceType, byte networkId, string vin, Nullable<int> odometerMaintenance, Nullable<int> kFactor, Nullable<int> wFactor, Nullable<byte> qfmxResponse, Nullable<int> co2Emission, Nullable<int> co2EmissionCng, Nullable<int> co2EmissionLng, Nullable<bool> responseEnabled, Nullable<bool> rtdsEnabled, Nullable<bool> dseEnabled, Nullable<bool> workflowEnabled, string source, Nullable<int> idlingFuelRate, Nullable<int> ptoFuelRate, Nullable<int> fuelTankCapacity, string serialNumber, Nullable<int> deviceId, Nullable<int> fuelTankTwoCapacity, Nullable<int> grossVehicleWeight, Nullable<int> kerbWeight, string tag, string iccid, string category);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddVehicle2", ReplyAction="http://tempuri.org/wsTPI/AddVehicle2Response")]
        System.Guid AddVehicle2(string customer, string userName, string password, string msisdn, Nullable<int> depot, string alias, string unitId, byte deviceType, byte networkId, string vin, Nullable<int> odometerMaintenance, Nullable<int> kFactor, Nullable<int> wFactor, Nullable<byte> qfmxResponse, Nullable<int> co2Emission, Nullable<int> co2EmissionCng, Nullable<int> co2EmissionLng, Nullable<bool> responseEnabled, Nullable<bool> rtdsEnabled, Nullable<bool> dseEnabled, Nullable<bool> workflowEnabled, string source, Nullable<int> idlingFuelRate, Nullable<int> ptoFuelRate, Nullable<int> fuelTankCapacity, string serialNumber, Nullable<int> deviceId, Nullable<int> fuelTankTwoCapacity, Nullable<int> grossVehicleWeight, Nullable<int> kerbWeight, string tag, string iccid, string category, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddVehicle2", ReplyAction="http://tempuri.org/wsTPI/AddVehicle2Response")]
        System.Threading.Tasks.Task<System.Guid> AddVehicle2Async(string customer, string userName, string password, string msisdn, Nullable<int> depot, string alias, string unitId, byte deviceType, byte networkId, string vin, Nullable<int> odometerMaintenance, Nullable<int> kFactor, Nullable<int> wFactor, Nullable<byte> qfmxResponse, Nullable<int> co2Emission, Nullable<int> co2EmissionCng, Nullable<int> co2EmissionLng, Nullable<bool> responseEnabled, Nullable<bool> rtdsEnabled, Nullable<bool> dseEnabled, Nullable<bool> workflowEnabled, string source, Nullable<int> idlingFuelRate, Nullable<int> ptoFuelRate, Nullable<int> fuelTankCapacity, string serialNumber, Nullable<int> deviceId, Nullable<int> fuelTankTwoCapacity, Nullable<int> grossVehicleWeight, Nullable<int> kerbWeight, string tag, string iccid, string category, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddVehicles", ReplyAction="http://tempuri.org/wsTPI/AddVehiclesResponse")]
        AddVehiclesResult AddVehicles(string customer, string userName, string password, System.Xml.XmlElement vehiclesXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddVehicles", ReplyAction="http://tempuri.org/wsTPI/AddVehiclesResponse")]
        System.Threading.Tasks.Task<AddVehiclesResult> AddVehiclesAsync(string customer, string userName, string password, System.Xml.XmlElement vehiclesXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddVehicles2", ReplyAction="http://tempuri.org/wsTPI/AddVehicles2Response")]
        System.Guid AddVehicles2(string customer, string userName, string password, System.Xml.XmlElement vehiclesXml, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddVehicles2", ReplyAction="http://tempuri.org/wsTPI/AddVehicles2Response")]
        System.Threading.Tasks.Task<System.Guid> AddVehicles2Async(string customer, string userName, string password, System.Xml.XmlElement vehiclesXml, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyVehicle", ReplyAction="http://tempuri.org/wsTPI/ModifyVehicleResponse")]
        int ModifyVehicle(string customer, string userName, string password, Nullable<int> vehicleId, string msisdn, Nullable<int> depot, string alias, string unitId, string source, Nullable<int> idlingFuelRate, Nullable<int> ptoFuelRate, Nullable<int> fuelTankCapacity, string VIN, string serialNumber, Nullable<int> deviceId, Nullable<int> fuelTankTwoCapacity, Nullable<int> grossVehicleWeight, Nullable<int> kerbWeight, string tag, string iccid, string category, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyVehicle", ReplyAction="http://tempuri.org/wsTPI/ModifyVehicleResponse")]
        System.Threading.Tasks.Task<int> ModifyVehicleAsync(string customer, string userName, string password, Nullable<int> vehicleId, string msisdn, Nullable<int> depot, string alias, string unitId, string source, Nullable<int> idlingFuelRate, Nullable<int> ptoFuelRate, Nullable<int> fuelTankCapacity, string VIN, string serialNumber, Nullable<int> deviceId, Nullable<int> fuelTankTwoCapacity, Nullable<int> grossVehicleWeight, Nullable<int> kerbWeight, string tag, string iccid, string category, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteVehicle", ReplyAction="http://tempuri.org/wsTPI/DeleteVehicleResponse")]
        int DeleteVehicle(string customer, string userName, string password, int vehicleId, string msisdn, bool keepDevice);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteVehicle", ReplyAction="http://tempuri.org/wsTPI/DeleteVehicleResponse")]
        System.Threading.Tasks.Task<int> DeleteVehicleAsync(string customer, string userName, string password, int vehicleId, string msisdn, bool keepDevice);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetDevices", ReplyAction="http://tempuri.org/wsTPI/GetDevicesResponse")]
        System.Xml.XmlElement GetDevices(string customer, string userName, string password, Nullable<int> cid, Nullable<int> deviceId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetDevices", ReplyAction="http://tempuri.org/wsTPI/GetDevicesResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetDevicesAsync(string customer, string userName, string password, Nullable<int> cid, Nullable<int> deviceId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteDevice", ReplyAction="http://tempuri.org/wsTPI/DeleteDeviceResponse")]
        System.Xml.XmlElement DeleteDevice(string customer, string userName, string password, Nullable<int> cid, int deviceId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteDevice", ReplyAction="http://tempuri.org/wsTPI/DeleteDeviceResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> DeleteDeviceAsync(string customer, string userName, string password, Nullable<int> cid, int deviceId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AssignDeviceToVehicle", ReplyAction="http://tempuri.org/wsTPI/AssignDeviceToVehicleResponse")]
        System.Xml.XmlElement AssignDeviceToVehicle(string customer, string userName, string password, Nullable<int> cid, int deviceId, Nullable<int> vehicleId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AssignDeviceToVehicle", ReplyAction="http://tempuri.org/wsTPI/AssignDeviceToVehicleResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> AssignDeviceToVehicleAsync(string customer, string userName, string password, Nullable<int> cid, int deviceId, Nullable<int> vehicleId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetDrivers", ReplyAction="http://tempuri.org/wsTPI/GetDriversResponse")]
        System.Xml.XmlElement GetDrivers(string customer, string userName, string password, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetDrivers", ReplyAction="http://tempuri.org/wsTPI/GetDriversResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetDriversAsync(string customer, string userName, string password, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetDrivers2", ReplyAction="http://tempuri.org/wsTPI/GetDrivers2Response")]
        System.Xml.XmlElement GetDrivers2(string customer, string userName, string password, string assets, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetDrivers2", ReplyAction="http://tempuri.org/wsTPI/GetDrivers2Response")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetDrivers2Async(string customer, string userName, string password, string assets, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddDriver", ReplyAction="http://tempuri.org/wsTPI/AddDriverResponse")]
        int AddDriver(string customer, string userName, string password, int cardId, Nullable<int> depot, string alias, string firstName, string lastName, string culture);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddDriver", ReplyAction="http://tempuri.org/wsTPI/AddDriverResponse")]
        System.Threading.Tasks.Task<int> AddDriverAsync(string customer, string userName, string password, int cardId, Nullable<int> depot, string alias, string firstName, string lastName, string culture);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddDriverExtended", ReplyAction="http://tempuri.org/wsTPI/AddDriverExtendedResponse")]
        int AddDriverExtended(string customer, string userName, string password, int cardId, Nullable<int> depot, string alias, string firstName, string lastName, Nullable<int> paramSetId, string globalLoginName, Nullable<System.DateTime> wtdWeekStart, string globalLoginId, string globalLoginPassword, string globalLoginButtonId, string globalLoginCardId, string culture);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddDriverExtended", ReplyAction="http://tempuri.org/wsTPI/AddDriverExtendedResponse")]
        System.Threading.Tasks.Task<int> AddDriverExtendedAsync(string customer, string userName, string password, int cardId, Nullable<int> depot, string alias, string firstName, string lastName, Nullable<int> paramSetId, string globalLoginName, Nullable<System.DateTime> wtdWeekStart, string globalLoginId, string globalLoginPassword, string globalLoginButtonId, string globalLoginCardId, string culture);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyDriver", ReplyAction="http://tempuri.org/wsTPI/ModifyDriverResponse")]
        int ModifyDriver(string customer, string userName, string password, int cardId, Nullable<int> depot, string alias, string firstName, string lastName, string culture);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyDriver", ReplyAction="http://tempuri.org/wsTPI/ModifyDriverResponse")]
        System.Threading.Tasks.Task<int> ModifyDriverAsync(string customer, string userName, string password, int cardId, Nullable<int> depot, string alias, string firstName, string lastName, string culture);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyDriverExtended", ReplyAction="http://tempuri.org/wsTPI/ModifyDriverExtendedResponse")]
        int ModifyDriverExtended(string customer, string userName, string password, int cardId, Nullable<int> newCardId, Nullable<int> depot, string alias, string firstName, string lastName, Nullable<int> paramSetId, string globalLoginName, Nullable<System.DateTime> wtdWeekStart, string globalLoginId, string globalLoginPassword, string globalLoginButtonId, string globalLoginCardId, string culture);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyDriverExtended", ReplyAction="http://tempuri.org/wsTPI/ModifyDriverExtendedResponse")]
        System.Threading.Tasks.Task<int> ModifyDriverExtendedAsync(string customer, string userName, string password, int cardId, Nullable<int> newCardId, Nullable<int> depot, string alias, string firstName, string lastName, Nullable<int> paramSetId, string globalLoginName, Nullable<System.DateTime> wtdWeekStart, string globalLoginId, string globalLoginPassword, string globalLoginButtonId, string globalLoginCardId, string culture);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteDriver", ReplyAction="http://tempuri.org/wsTPI/DeleteDriverResponse")]
        int DeleteDriver(string customer, string userName, string password, int cardId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteDriver", ReplyAction="http://tempuri.org/wsTPI/DeleteDriverResponse")]
        System.Threading.Tasks.Task<int> DeleteDriverAsync(string customer, string userName, string password, int cardId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddAssetGroup", ReplyAction="http://tempuri.org/wsTPI/AddAssetGroupResponse")]
        int AddAssetGroup(string customer, string userName, string password, Nullable<int> cid, string groupName, Nullable<int> parentGroupId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddAssetGroup", ReplyAction="http://tempuri.org/wsTPI/AddAssetGroupResponse")]
        System.Threading.Tasks.Task<int> AddAssetGroupAsync(string customer, string userName, string password, Nullable<int> cid, string groupName, Nullable<int> parentGroupId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetAssetGroups", ReplyAction="http://tempuri.org/wsTPI/GetAssetGroupsResponse")]
        AssetGroups GetAssetGroups(string customer, string userName, string password, Nullable<int> cid, bool showMembers);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetAssetGroups", ReplyAction="http://tempuri.org/wsTPI/GetAssetGroupsResponse")]
        System.Threading.Tasks.Task<AssetGroups> GetAssetGroupsAsync(string customer, string userName, string password, Nullable<int> cid, bool showMembers);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddAssetToAssetGroup", ReplyAction="http://tempuri.org/wsTPI/AddAssetToAssetGroupResponse")]
        int AddAssetToAssetGroup(string customer, string userName, string password, int assetId, int groupId, string assetType, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddAssetToAssetGroup", ReplyAction="http://tempuri.org/wsTPI/AddAssetToAssetGroupResponse")]
        System.Threading.Tasks.Task<int> AddAssetToAssetGroupAsync(string customer, string userName, string password, int assetId, int groupId, string assetType, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/RemoveAssetFromAssetGroup", ReplyAction="http://tempuri.org/wsTPI/RemoveAssetFromAssetGroupResponse")]
        int RemoveAssetFromAssetGroup(string customer, string userName, string password, int assetId, int groupId, string assetType, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/RemoveAssetFromAssetGroup", ReplyAction="http://tempuri.org/wsTPI/RemoveAssetFromAssetGroupResponse")]
        System.Threading.Tasks.Task<int> RemoveAssetFromAssetGroupAsync(string customer, string userName, string password, int assetId, int groupId, string assetType, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetTrailers", ReplyAction="http://tempuri.org/wsTPI/GetTrailersResponse")]
        System.Xml.XmlElement GetTrailers(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetTrailers", ReplyAction="http://tempuri.org/wsTPI/GetTrailersResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetTrailersAsync(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetTrailers2", ReplyAction="http://tempuri.org/wsTPI/GetTrailers2Response")]
        System.Xml.XmlElement GetTrailers2(string customer, string userName, string password, string assets);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetTrailers2", ReplyAction="http://tempuri.org/wsTPI/GetTrailers2Response")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetTrailers2Async(string customer, string userName, string password, string assets);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetTrailers3", ReplyAction="http://tempuri.org/wsTPI/GetTrailers3Response")]
        Trailers GetTrailers3(string customer, string userName, string password, string assets);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetTrailers3", ReplyAction="http://tempuri.org/wsTPI/GetTrailers3Response")]
        System.Threading.Tasks.Task<Trailers> GetTrailers3Async(string customer, string userName, string password, string assets);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetTrailerDevices", ReplyAction="http://tempuri.org/wsTPI/GetTrailerDevicesResponse")]
        TrailerDevices GetTrailerDevices(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetTrailerDevices", ReplyAction="http://tempuri.org/wsTPI/GetTrailerDevicesResponse")]
        System.Threading.Tasks.Task<TrailerDevices> GetTrailerDevicesAsync(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddTrailer", ReplyAction="http://tempuri.org/wsTPI/AddTrailerResponse")]
        int AddTrailer(string customer, string userName, string password, int trailerNumber, Nullable<int> depot, string alias, string unitId, string vin, string vrn, TrailerManufacturer trailerManufacturer, short reeferFuelTankSize, EBSManufacturer ebsManufacturer, TPMSManufacturer tpmsManufacturer, TrailerBatteryType trailerBatteryType, ReeferManufacturer reeferManufacturer, ReeferDataInterface reeferDataInterface, ReeferBatteryType reeferBatteryType, int compartmentCount);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddTrailer", ReplyAction="http://tempuri.org/wsTPI/AddTrailerResponse")]
        System.Threading.Tasks.Task<int> AddTrailerAsync(string customer, string userName, string password, int trailerNumber, Nullable<int> depot, string alias, string unitId, string vin, string vrn, TrailerManufacturer trailerManufacturer, short reeferFuelTankSize, EBSManufacturer ebsManufacturer, TPMSManufacturer tpmsManufacturer, TrailerBatteryType trailerBatteryType, ReeferManufacturer reeferManufacturer, ReeferDataInterface reeferDataInterface, ReeferBatteryType reeferBatteryType, int compartmentCount);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyTrailer", ReplyAction="http://tempuri.org/wsTPI/ModifyTrailerResponse")]
        int ModifyTrailer(string customer, string userName, string password, int trailerId, int trailerNumber, Nullable<int> depot, string alias, string unitId, string vin, string vrn, TrailerManufacturer trailerManufacturer, short reeferFuelTankSize, EBSManufacturer ebsManufacturer, TPMSManufacturer tpmsManufacturer, TrailerBatteryType trailerBatteryType, ReeferManufacturer reeferManufacturer, ReeferDataInterface reeferDataInterface, ReeferBatteryType reeferBatteryType, int compartmentCount);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyTrailer", ReplyAction="http://tempuri.org/wsTPI/ModifyTrailerResponse")]
        System.Threading.Tasks.Task<int> ModifyTrailerAsync(string customer, string userName, string password, int trailerId, int trailerNumber, Nullable<int> depot, string alias, string unitId, string vin, string vrn, TrailerManufacturer trailerManufacturer, short reeferFuelTankSize, EBSManufacturer ebsManufacturer, TPMSManufacturer tpmsManufacturer, TrailerBatteryType trailerBatteryType, ReeferManufacturer reeferManufacturer, ReeferDataInterface reeferDataInterface, ReeferBatteryType reeferBatteryType, int compartmentCount);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteTrailer", ReplyAction="http://tempuri.org/wsTPI/DeleteTrailerResponse")]
        int DeleteTrailer(string customer, string userName, string password, int trailerId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteTrailer", ReplyAction="http://tempuri.org/wsTPI/DeleteTrailerResponse")]
        System.Threading.Tasks.Task<int> DeleteTrailerAsync(string customer, string userName, string password, int trailerId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddTrailerDevice", ReplyAction="http://tempuri.org/wsTPI/AddTrailerDeviceResponse")]
        bool AddTrailerDevice(string customer, string userName, string password, int deviceNumber, TrailerDeviceType deviceType, string model, Nullable<int> trailerId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddTrailerDevice", ReplyAction="http://tempuri.org/wsTPI/AddTrailerDeviceResponse")]
        System.Threading.Tasks.Task<bool> AddTrailerDeviceAsync(string customer, string userName, string password, int deviceNumber, TrailerDeviceType deviceType, string model, Nullable<int> trailerId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyTrailerDevice", ReplyAction="http://tempuri.org/wsTPI/ModifyTrailerDeviceResponse")]
        bool ModifyTrailerDevice(string customer, string userName, string password, int deviceNumber, TrailerDeviceType deviceType, string model, Nullable<int> trailerId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyTrailerDevice", ReplyAction="http://tempuri.org/wsTPI/ModifyTrailerDeviceResponse")]
        System.Threading.Tasks.Task<bool> ModifyTrailerDeviceAsync(string customer, string userName, string password, int deviceNumber, TrailerDeviceType deviceType, string model, Nullable<int> trailerId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteTrailerDevice", ReplyAction="http://tempuri.org/wsTPI/DeleteTrailerDeviceResponse")]
        bool DeleteTrailerDevice(string customer, string userName, string password, int deviceNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteTrailerDevice", ReplyAction="http://tempuri.org/wsTPI/DeleteTrailerDeviceResponse")]
        System.Threading.Tasks.Task<bool> DeleteTrailerDeviceAsync(string customer, string userName, string password, int deviceNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ConnectVehicleToTrailer", ReplyAction="http://tempuri.org/wsTPI/ConnectVehicleToTrailerResponse")]
        System.Xml.XmlElement ConnectVehicleToTrailer(string customer, string userName, string password, int trailerId, int vehicleId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ConnectVehicleToTrailer", ReplyAction="http://tempuri.org/wsTPI/ConnectVehicleToTrailerResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> ConnectVehicleToTrailerAsync(string customer, string userName, string password, int trailerId, int vehicleId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DisconnectVehicleFromTrailer", ReplyAction="http://tempuri.org/wsTPI/DisconnectVehicleFromTrailerResponse")]
        System.Xml.XmlElement DisconnectVehicleFromTrailer(string customer, string userName, string password, int trailerId, int vehicleId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DisconnectVehicleFromTrailer", ReplyAction="http://tempuri.org/wsTPI/DisconnectVehicleFromTrailerResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> DisconnectVehicleFromTrailerAsync(string customer, string userName, string password, int trailerId, int vehicleId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/CreateLandmark", ReplyAction="http://tempuri.org/wsTPI/CreateLandmarkResponse")]
        int CreateLandmark(string customer, string userName, string password, string name, string description, LandmarkType landmarkType, double latitude, double longitude, int arrivalRadius, int departureRadius, int nearRadius, bool warnWhenNear, bool sendMessageWhenNear, bool sendMessageOnArrival, bool sendMessageOnDeparture, LandmarkDetectionMethod detectionMethod);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/CreateLandmark", ReplyAction="http://tempuri.org/wsTPI/CreateLandmarkResponse")]
        System.Threading.Tasks.Task<int> CreateLandmarkAsync(string customer, string userName, string password, string name, string description, LandmarkType landmarkType, double latitude, double longitude, int arrivalRadius, int departureRadius, int nearRadius, bool warnWhenNear, bool sendMessageWhenNear, bool sendMessageOnArrival, bool sendMessageOnDeparture, LandmarkDetectionMethod detectionMethod);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/UpdateLandmark", ReplyAction="http://tempuri.org/wsTPI/UpdateLandmarkResponse")]
        bool UpdateLandmark(string customer, string userName, string password, int id, int version, string name, string description, LandmarkType landmarkType, double latitude, double longitude, int arrivalRadius, int departureRadius, int nearRadius, bool warnWhenNear, bool sendMessageWhenNear, bool sendMessageOnArrival, bool sendMessageOnDeparture, LandmarkDetectionMethod detectionMethod, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/UpdateLandmark", ReplyAction="http://tempuri.org/wsTPI/UpdateLandmarkResponse")]
        System.Threading.Tasks.Task<bool> UpdateLandmarkAsync(string customer, string userName, string password, int id, int version, string name, string description, LandmarkType landmarkType, double latitude, double longitude, int arrivalRadius, int departureRadius, int nearRadius, bool warnWhenNear, bool sendMessageWhenNear, bool sendMessageOnArrival, bool sendMessageOnDeparture, LandmarkDetectionMethod detectionMethod, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteLandmark", ReplyAction="http://tempuri.org/wsTPI/DeleteLandmarkResponse")]
        bool DeleteLandmark(string customer, string userName, string password, int id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteLandmark", ReplyAction="http://tempuri.org/wsTPI/DeleteLandmarkResponse")]
        System.Threading.Tasks.Task<bool> DeleteLandmarkAsync(string customer, string userName, string password, int id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetLandmarks", ReplyAction="http://tempuri.org/wsTPI/GetLandmarksResponse")]
        Landmarks GetLandmarks(string customer, string userName, string password, string landmarkSelection, bool unassignedOnly, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetLandmarks", ReplyAction="http://tempuri.org/wsTPI/GetLandmarksResponse")]
        System.Threading.Tasks.Task<Landmarks> GetLandmarksAsync(string customer, string userName, string password, string landmarkSelection, bool unassignedOnly, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AssignLandmarksToVehicle", ReplyAction="http://tempuri.org/wsTPI/AssignLandmarksToVehicleResponse")]
        bool AssignLandmarksToVehicle(string customer, string userName, string password, string MSISDN, string landmarks, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AssignLandmarksToVehicle", ReplyAction="http://tempuri.org/wsTPI/AssignLandmarksToVehicleResponse")]
        System.Threading.Tasks.Task<bool> AssignLandmarksToVehicleAsync(string customer, string userName, string password, string MSISDN, string landmarks, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AssignVehiclesToLandmark", ReplyAction="http://tempuri.org/wsTPI/AssignVehiclesToLandmarkResponse")]
        bool AssignVehiclesToLandmark(string customer, string userName, string password, int id, string MSISDNs, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AssignVehiclesToLandmark", ReplyAction="http://tempuri.org/wsTPI/AssignVehiclesToLandmarkResponse")]
        System.Threading.Tasks.Task<bool> AssignVehiclesToLandmarkAsync(string customer, string userName, string password, int id, string MSISDNs, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/UnassignLandmarksFromVehicle", ReplyAction="http://tempuri.org/wsTPI/UnassignLandmarksFromVehicleResponse")]
        bool UnassignLandmarksFromVehicle(string customer, string userName, string password, string MSISDN, string landmarks, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/UnassignLandmarksFromVehicle", ReplyAction="http://tempuri.org/wsTPI/UnassignLandmarksFromVehicleResponse")]
        System.Threading.Tasks.Task<bool> UnassignLandmarksFromVehicleAsync(string customer, string userName, string password, string MSISDN, string landmarks, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/UnassignVehiclesFromLandmark", ReplyAction="http://tempuri.org/wsTPI/UnassignVehiclesFromLandmarkResponse")]
        bool UnassignVehiclesFromLandmark(string customer, string userName, string password, int id, string MSISDNs, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/UnassignVehiclesFromLandmark", ReplyAction="http://tempuri.org/wsTPI/UnassignVehiclesFromLandmarkResponse")]
        System.Threading.Tasks.Task<bool> UnassignVehiclesFromLandmarkAsync(string customer, string userName, string password, int id, string MSISDNs, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ResendLandmarks", ReplyAction="http://tempuri.org/wsTPI/ResendLandmarksResponse")]
        bool ResendLandmarks(string customer, string userName, string password, string MSISDN, string landmarks, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ResendLandmarks", ReplyAction="http://tempuri.org/wsTPI/ResendLandmarksResponse")]
        System.Threading.Tasks.Task<bool> ResendLandmarksAsync(string customer, string userName, string password, string MSISDN, string landmarks, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetVehicleLandmarks", ReplyAction="http://tempuri.org/wsTPI/GetVehicleLandmarksResponse")]
        System.Collections.Generic.List<int> GetVehicleLandmarks(string customer, string userName, string password, string MSISDN, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetVehicleLandmarks", ReplyAction="http://tempuri.org/wsTPI/GetVehicleLandmarksResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<int>> GetVehicleLandmarksAsync(string customer, string userName, string password, string MSISDN, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetLandmarkVehicles", ReplyAction="http://tempuri.org/wsTPI/GetLandmarkVehiclesResponse")]
        System.Collections.Generic.List<string> GetLandmarkVehicles(string customer, string userName, string password, int landmark, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetLandmarkVehicles", ReplyAction="http://tempuri.org/wsTPI/GetLandmarkVehiclesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<string>> GetLandmarkVehiclesAsync(string customer, string userName, string password, int landmark, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetAddress", ReplyAction="http://tempuri.org/wsTPI/GetAddressResponse")]
        Address GetAddress(string customer, string userName, string password, double latitude, double longitude);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetAddress", ReplyAction="http://tempuri.org/wsTPI/GetAddressResponse")]
        System.Threading.Tasks.Task<Address> GetAddressAsync(string customer, string userName, string password, double latitude, double longitude);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/FindNearestCity", ReplyAction="http://tempuri.org/wsTPI/FindNearestCityResponse")]
        Address FindNearestCity(string customer, string userName, string password, double latitude, double longitude, short populationLevel);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/FindNearestCity", ReplyAction="http://tempuri.org/wsTPI/FindNearestCityResponse")]
        System.Threading.Tasks.Task<Address> FindNearestCityAsync(string customer, string userName, string password, double latitude, double longitude, short populationLevel);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetPosition", ReplyAction="http://tempuri.org/wsTPI/GetPositionResponse")]
        System.Collections.Generic.List<Address> GetPosition(string customer, string userName, string password, string country, string postalCode, string city, string streetAddress);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetPosition", ReplyAction="http://tempuri.org/wsTPI/GetPositionResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Address>> GetPositionAsync(string customer, string userName, string password, string country, string postalCode, string city, string streetAddress);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetCurrentPositions", ReplyAction="http://tempuri.org/wsTPI/GetCurrentPositionsResponse")]
        System.Xml.XmlElement GetCurrentPositions(string customer, string userName, string password, AssetCategory assets, FeedFormat format, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetCurrentPositions", ReplyAction="http://tempuri.org/wsTPI/GetCurrentPositionsResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetCurrentPositionsAsync(string customer, string userName, string password, AssetCategory assets, FeedFormat format, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetHistoricPositions", ReplyAction="http://tempuri.org/wsTPI/GetHistoricPositionsResponse")]
        System.Xml.XmlElement GetHistoricPositions(string customer, string userName, string password, AssetCategory assetCategory, string assetId, System.DateTime from, System.DateTime until, FeedFormat format, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetHistoricPositions", ReplyAction="http://tempuri.org/wsTPI/GetHistoricPositionsResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetHistoricPositionsAsync(string customer, string userName, string password, AssetCategory assetCategory, string assetId, System.DateTime from, System.DateTime until, FeedFormat format, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetRoutes", ReplyAction="http://tempuri.org/wsTPI/GetRoutesResponse")]
        System.Xml.XmlElement GetRoutes(string customer, string userName, string password, Nullable<int> routeId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetRoutes", ReplyAction="http://tempuri.org/wsTPI/GetRoutesResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetRoutesAsync(string customer, string userName, string password, Nullable<int> routeId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddRoute", ReplyAction="http://tempuri.org/wsTPI/AddRouteResponse")]
        int AddRoute(string customer, string userName, string password, int folderId, System.Xml.XmlElement routeXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddRoute", ReplyAction="http://tempuri.org/wsTPI/AddRouteResponse")]
        System.Threading.Tasks.Task<int> AddRouteAsync(string customer, string userName, string password, int folderId, System.Xml.XmlElement routeXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyRoute", ReplyAction="http://tempuri.org/wsTPI/ModifyRouteResponse")]
        bool ModifyRoute(string customer, string userName, string password, int routeId, int folderId, System.Xml.XmlElement routeXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyRoute", ReplyAction="http://tempuri.org/wsTPI/ModifyRouteResponse")]
        System.Threading.Tasks.Task<bool> ModifyRouteAsync(string customer, string userName, string password, int routeId, int folderId, System.Xml.XmlElement routeXml);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteRoute", ReplyAction="http://tempuri.org/wsTPI/DeleteRouteResponse")]
        bool DeleteRoute(string customer, string userName, string password, int routeId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteRoute", ReplyAction="http://tempuri.org/wsTPI/DeleteRouteResponse")]
        System.Threading.Tasks.Task<bool> DeleteRouteAsync(string customer, string userName, string password, int routeId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddBcrRoute", ReplyAction="http://tempuri.org/wsTPI/AddBcrRouteResponse")]
        int AddBcrRoute(string customer, string userName, string password, int folderId, string bcr);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddBcrRoute", ReplyAction="http://tempuri.org/wsTPI/AddBcrRouteResponse")]
        System.Threading.Tasks.Task<int> AddBcrRouteAsync(string customer, string userName, string password, int folderId, string bcr);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyBcrRoute", ReplyAction="http://tempuri.org/wsTPI/ModifyBcrRouteResponse")]
        bool ModifyBcrRoute(string customer, string userName, string password, int routeId, int folderId, string bcr);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyBcrRoute", ReplyAction="http://tempuri.org/wsTPI/ModifyBcrRouteResponse")]
        System.Threading.Tasks.Task<bool> ModifyBcrRouteAsync(string customer, string userName, string password, int routeId, int folderId, string bcr);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetRouteFolders", ReplyAction="http://tempuri.org/wsTPI/GetRouteFoldersResponse")]
        System.Xml.XmlElement GetRouteFolders(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetRouteFolders", ReplyAction="http://tempuri.org/wsTPI/GetRouteFoldersResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetRouteFoldersAsync(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddRouteFolder", ReplyAction="http://tempuri.org/wsTPI/AddRouteFolderResponse")]
        int AddRouteFolder(string customer, string userName, string password, string name, Nullable<int> parentFolderId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddRouteFolder", ReplyAction="http://tempuri.org/wsTPI/AddRouteFolderResponse")]
        System.Threading.Tasks.Task<int> AddRouteFolderAsync(string customer, string userName, string password, string name, Nullable<int> parentFolderId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyRouteFolder", ReplyAction="http://tempuri.org/wsTPI/ModifyRouteFolderResponse")]
        bool ModifyRouteFolder(string customer, string userName, string password, int folderId, string name, Nullable<int> parentFolderId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyRouteFolder", ReplyAction="http://tempuri.org/wsTPI/ModifyRouteFolderResponse")]
        System.Threading.Tasks.Task<bool> ModifyRouteFolderAsync(string customer, string userName, string password, int folderId, string name, Nullable<int> parentFolderId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteRouteFolder", ReplyAction="http://tempuri.org/wsTPI/DeleteRouteFolderResponse")]
        bool DeleteRouteFolder(string customer, string userName, string password, int folderId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteRouteFolder", ReplyAction="http://tempuri.org/wsTPI/DeleteRouteFolderResponse")]
        System.Threading.Tasks.Task<bool> DeleteRouteFolderAsync(string customer, string userName, string password, int folderId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/BulkRetrieve", ReplyAction="http://tempuri.org/wsTPI/BulkRetrieveResponse")]
        System.Xml.XmlElement BulkRetrieve(string customer, string userName, string password, bool markAsRead, int maxCount);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/BulkRetrieve", ReplyAction="http://tempuri.org/wsTPI/BulkRetrieveResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> BulkRetrieveAsync(string customer, string userName, string password, bool markAsRead, int maxCount);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetBulkMailboxInfo", ReplyAction="http://tempuri.org/wsTPI/GetBulkMailboxInfoResponse")]
        Mailbox GetBulkMailboxInfo(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetBulkMailboxInfo", ReplyAction="http://tempuri.org/wsTPI/GetBulkMailboxInfoResponse")]
        System.Threading.Tasks.Task<Mailbox> GetBulkMailboxInfoAsync(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/BulkPurge", ReplyAction="http://tempuri.org/wsTPI/BulkPurgeResponse")]
        int BulkPurge(string customer, string userName, string password, long minPacketId, long maxPacketId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/BulkPurge", ReplyAction="http://tempuri.org/wsTPI/BulkPurgeResponse")]
        System.Threading.Tasks.Task<int> BulkPurgeAsync(string customer, string userName, string password, long minPacketId, long maxPacketId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ResolveIdentifier", ReplyAction="http://tempuri.org/wsTPI/ResolveIdentifierResponse")]
        string ResolveIdentifier(string customer, string userName, string password, AssetCategory category, string identifier, IdentifierType identifierType, string source, Nullable<IdentifierType> resultIdentifierType, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ResolveIdentifier", ReplyAction="http://tempuri.org/wsTPI/ResolveIdentifierResponse")]
        System.Threading.Tasks.Task<string> ResolveIdentifierAsync(string customer, string userName, string password, AssetCategory category, string identifier, IdentifierType identifierType, string source, Nullable<IdentifierType> resultIdentifierType, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddExternalIdentifier", ReplyAction="http://tempuri.org/wsTPI/AddExternalIdentifierResponse")]
        bool AddExternalIdentifier(string customer, string userName, string password, AssetCategory category, string identifier, IdentifierType identifierType, string source, string externalIdentifier, bool updateIfExists, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddExternalIdentifier", ReplyAction="http://tempuri.org/wsTPI/AddExternalIdentifierResponse")]
        System.Threading.Tasks.Task<bool> AddExternalIdentifierAsync(string customer, string userName, string password, AssetCategory category, string identifier, IdentifierType identifierType, string source, string externalIdentifier, bool updateIfExists, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyMSISDN", ReplyAction="http://tempuri.org/wsTPI/ModifyMSISDNResponse")]
        bool ModifyMSISDN(string customer, string userName, string password, Nullable<int> cid, string MSISDN, string newMSISDN);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyMSISDN", ReplyAction="http://tempuri.org/wsTPI/ModifyMSISDNResponse")]
        System.Threading.Tasks.Task<bool> ModifyMSISDNAsync(string customer, string userName, string password, Nullable<int> cid, string MSISDN, string newMSISDN);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyMSISDN2", ReplyAction="http://tempuri.org/wsTPI/ModifyMSISDN2Response")]
        System.Guid ModifyMSISDN2(string customer, string userName, string password, Nullable<int> cid, string MSISDN, string newMSISDN);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyMSISDN2", ReplyAction="http://tempuri.org/wsTPI/ModifyMSISDN2Response")]
        System.Threading.Tasks.Task<System.Guid> ModifyMSISDN2Async(string customer, string userName, string password, Nullable<int> cid, string MSISDN, string newMSISDN);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/MoveDevice", ReplyAction="http://tempuri.org/wsTPI/MoveDeviceResponse")]
        int MoveDevice(string customer, string userName, string password, int sourceCID, string MSISDN, int targetCID, bool withVehicle);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/MoveDevice", ReplyAction="http://tempuri.org/wsTPI/MoveDeviceResponse")]
        System.Threading.Tasks.Task<int> MoveDeviceAsync(string customer, string userName, string password, int sourceCID, string MSISDN, int targetCID, bool withVehicle);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/MoveDevice2", ReplyAction="http://tempuri.org/wsTPI/MoveDevice2Response")]
        System.Guid MoveDevice2(string customer, string userName, string password, int sourceCID, string MSISDN, int targetCID, bool withVehicle);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/MoveDevice2", ReplyAction="http://tempuri.org/wsTPI/MoveDevice2Response")]
        System.Threading.Tasks.Task<System.Guid> MoveDevice2Async(string customer, string userName, string password, int sourceCID, string MSISDN, int targetCID, bool withVehicle);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetCustomers", ReplyAction="http://tempuri.org/wsTPI/GetCustomersResponse")]
        System.Xml.XmlElement GetCustomers(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetCustomers", ReplyAction="http://tempuri.org/wsTPI/GetCustomersResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetCustomersAsync(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddCustomer", ReplyAction="http://tempuri.org/wsTPI/AddCustomerResponse")]
        int AddCustomer(string customer, string userName, string password, string name, string description, string customerGroup, int timeZone, string country, string uiCulture, string exactAccount, int accessLevel);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddCustomer", ReplyAction="http://tempuri.org/wsTPI/AddCustomerResponse")]
        System.Threading.Tasks.Task<int> AddCustomerAsync(string customer, string userName, string password, string name, string description, string customerGroup, int timeZone, string country, string uiCulture, string exactAccount, int accessLevel);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyCustomer", ReplyAction="http://tempuri.org/wsTPI/ModifyCustomerResponse")]
        bool ModifyCustomer(string customer, string userName, string password, int cid, string name, string description, string customerGroup, int timeZone, string country, string uiCulture, string exactAccount, int accessLevel);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyCustomer", ReplyAction="http://tempuri.org/wsTPI/ModifyCustomerResponse")]
        System.Threading.Tasks.Task<bool> ModifyCustomerAsync(string customer, string userName, string password, int cid, string name, string description, string customerGroup, int timeZone, string country, string uiCulture, string exactAccount, int accessLevel);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteCustomer", ReplyAction="http://tempuri.org/wsTPI/DeleteCustomerResponse")]
        bool DeleteCustomer(string customer, string userName, string password, int cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteCustomer", ReplyAction="http://tempuri.org/wsTPI/DeleteCustomerResponse")]
        System.Threading.Tasks.Task<bool> DeleteCustomerAsync(string customer, string userName, string password, int cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetCustomers2", ReplyAction="http://tempuri.org/wsTPI/GetCustomers2Response")]
        System.Xml.XmlElement GetCustomers2(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetCustomers2", ReplyAction="http://tempuri.org/wsTPI/GetCustomers2Response")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetCustomers2Async(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddCustomer2", ReplyAction="http://tempuri.org/wsTPI/AddCustomer2Response")]
        int AddCustomer2(string customer, string userName, string password, string name, string description, string customerGroup, string timeZoneId, string country, string uiCulture, string exactAccount, int accessLevel);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddCustomer2", ReplyAction="http://tempuri.org/wsTPI/AddCustomer2Response")]
        System.Threading.Tasks.Task<int> AddCustomer2Async(string customer, string userName, string password, string name, string description, string customerGroup, string timeZoneId, string country, string uiCulture, string exactAccount, int accessLevel);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddCustomer3", ReplyAction="http://tempuri.org/wsTPI/AddCustomer3Response")]
        System.Guid AddCustomer3(string customer, string userName, string password, string name, string description, string customerGroup, string timeZoneId, string country, string uiCulture, string exactAccount, int accessLevel);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddCustomer3", ReplyAction="http://tempuri.org/wsTPI/AddCustomer3Response")]
        System.Threading.Tasks.Task<System.Guid> AddCustomer3Async(string customer, string userName, string password, string name, string description, string customerGroup, string timeZoneId, string country, string uiCulture, string exactAccount, int accessLevel);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyCustomer2", ReplyAction="http://tempuri.org/wsTPI/ModifyCustomer2Response")]
        bool ModifyCustomer2(string customer, string userName, string password, int cid, string name, string description, string customerGroup, string timeZoneId, string country, string uiCulture, string exactAccount, int accessLevel);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyCustomer2", ReplyAction="http://tempuri.org/wsTPI/ModifyCustomer2Response")]
        System.Threading.Tasks.Task<bool> ModifyCustomer2Async(string customer, string userName, string password, int cid, string name, string description, string customerGroup, string timeZoneId, string country, string uiCulture, string exactAccount, int accessLevel);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyCustomer3", ReplyAction="http://tempuri.org/wsTPI/ModifyCustomer3Response")]
        System.Guid ModifyCustomer3(string customer, string userName, string password, int cid, string name, string description, string customerGroup, string timeZoneId, string country, string uiCulture, string exactAccount, int accessLevel);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyCustomer3", ReplyAction="http://tempuri.org/wsTPI/ModifyCustomer3Response")]
        System.Threading.Tasks.Task<System.Guid> ModifyCustomer3Async(string customer, string userName, string password, int cid, string name, string description, string customerGroup, string timeZoneId, string country, string uiCulture, string exactAccount, int accessLevel);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetUsers", ReplyAction="http://tempuri.org/wsTPI/GetUsersResponse")]
        System.Xml.XmlElement GetUsers(string customer, string userName, string password, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetUsers", ReplyAction="http://tempuri.org/wsTPI/GetUsersResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetUsersAsync(string customer, string userName, string password, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddUser", ReplyAction="http://tempuri.org/wsTPI/AddUserResponse")]
        bool AddUser(string customer, string userName, string password, Nullable<int> cid, string newUserName, string newUserPassword, bool mustChangePassword, bool canUseTpi, bool canUseUi, string fullName, Nullable<int> depotId, string phone, string email);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddUser", ReplyAction="http://tempuri.org/wsTPI/AddUserResponse")]
        System.Threading.Tasks.Task<bool> AddUserAsync(string customer, string userName, string password, Nullable<int> cid, string newUserName, string newUserPassword, bool mustChangePassword, bool canUseTpi, bool canUseUi, string fullName, Nullable<int> depotId, string phone, string email);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyUser", ReplyAction="http://tempuri.org/wsTPI/ModifyUserResponse")]
        bool ModifyUser(string customer, string userName, string password, Nullable<int> cid, string modifiedUserName, string modifiedUserPassword, bool mustChangePassword, bool canUseTpi, bool canUseUi, string fullName, Nullable<int> depotId, string phone, string email);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyUser", ReplyAction="http://tempuri.org/wsTPI/ModifyUserResponse")]
        System.Threading.Tasks.Task<bool> ModifyUserAsync(string customer, string userName, string password, Nullable<int> cid, string modifiedUserName, string modifiedUserPassword, bool mustChangePassword, bool canUseTpi, bool canUseUi, string fullName, Nullable<int> depotId, string phone, string email);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteUser", ReplyAction="http://tempuri.org/wsTPI/DeleteUserResponse")]
        bool DeleteUser(string customer, string userName, string password, Nullable<int> cid, string deletedUserName);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/DeleteUser", ReplyAction="http://tempuri.org/wsTPI/DeleteUserResponse")]
        System.Threading.Tasks.Task<bool> DeleteUserAsync(string customer, string userName, string password, Nullable<int> cid, string deletedUserName);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetRoles", ReplyAction="http://tempuri.org/wsTPI/GetRolesResponse")]
        System.Xml.XmlElement GetRoles(string customer, string userName, string password, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetRoles", ReplyAction="http://tempuri.org/wsTPI/GetRolesResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetRolesAsync(string customer, string userName, string password, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GrantRoles", ReplyAction="http://tempuri.org/wsTPI/GrantRolesResponse")]
        int GrantRoles(string customer, string userName, string password, Nullable<int> cid, string granteeUserName, System.Collections.Generic.List<string> roleNames);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GrantRoles", ReplyAction="http://tempuri.org/wsTPI/GrantRolesResponse")]
        System.Threading.Tasks.Task<int> GrantRolesAsync(string customer, string userName, string password, Nullable<int> cid, string granteeUserName, System.Collections.Generic.List<string> roleNames);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AssignAssetGroups", ReplyAction="http://tempuri.org/wsTPI/AssignAssetGroupsResponse")]
        int AssignAssetGroups(string customer, string userName, string password, Nullable<int> cid, string granteeUserName, System.Collections.Generic.List<int> groupIds);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AssignAssetGroups", ReplyAction="http://tempuri.org/wsTPI/AssignAssetGroupsResponse")]
        System.Threading.Tasks.Task<int> AssignAssetGroupsAsync(string customer, string userName, string password, Nullable<int> cid, string granteeUserName, System.Collections.Generic.List<int> groupIds);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetSecurityToken", ReplyAction="http://tempuri.org/wsTPI/GetSecurityTokenResponse")]
        System.Xml.XmlElement GetSecurityToken(string customer, string userName, string password, Nullable<int> cid, string authenticatingUser);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetSecurityToken", ReplyAction="http://tempuri.org/wsTPI/GetSecurityTokenResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetSecurityTokenAsync(string customer, string userName, string password, Nullable<int> cid, string authenticatingUser);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AuthenticateUser", ReplyAction="http://tempuri.org/wsTPI/AuthenticateUserResponse")]
        System.Xml.XmlElement AuthenticateUser(string customer, string userName, string password, Nullable<int> cid, string authenticatingUser, string authenticatingPassword);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AuthenticateUser", ReplyAction="http://tempuri.org/wsTPI/AuthenticateUserResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> AuthenticateUserAsync(string customer, string userName, string password, Nullable<int> cid, string authenticatingUser, string authenticatingPassword);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/InvalidateSessionToken", ReplyAction="http://tempuri.org/wsTPI/InvalidateSessionTokenResponse")]
        bool InvalidateSessionToken(string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/InvalidateSessionToken", ReplyAction="http://tempuri.org/wsTPI/InvalidateSessionTokenResponse")]
        System.Threading.Tasks.Task<bool> InvalidateSessionTokenAsync(string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ValidateSecurityToken", ReplyAction="http://tempuri.org/wsTPI/ValidateSecurityTokenResponse")]
        System.Xml.XmlElement ValidateSecurityToken(string customer, string userName, string password, Nullable<int> cid, string authenticatingUser, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ValidateSecurityToken", ReplyAction="http://tempuri.org/wsTPI/ValidateSecurityTokenResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> ValidateSecurityTokenAsync(string customer, string userName, string password, Nullable<int> cid, string authenticatingUser, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/UploadVehicleSpecifications", ReplyAction="http://tempuri.org/wsTPI/UploadVehicleSpecificationsResponse")]
        int UploadVehicleSpecifications(string customer, string userName, string password, System.Xml.XmlElement dataXml, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/UploadVehicleSpecifications", ReplyAction="http://tempuri.org/wsTPI/UploadVehicleSpecificationsResponse")]
        System.Threading.Tasks.Task<int> UploadVehicleSpecificationsAsync(string customer, string userName, string password, System.Xml.XmlElement dataXml, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetVehicleSpecifications", ReplyAction="http://tempuri.org/wsTPI/GetVehicleSpecificationsResponse")]
        System.Xml.XmlElement GetVehicleSpecifications(string customer, string userName, string password, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetVehicleSpecifications", ReplyAction="http://tempuri.org/wsTPI/GetVehicleSpecificationsResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetVehicleSpecificationsAsync(string customer, string userName, string password, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetVehicleSpecifications2", ReplyAction="http://tempuri.org/wsTPI/GetVehicleSpecifications2Response")]
        System.Xml.XmlElement GetVehicleSpecifications2(string customer, string userName, string password, string make, string model, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetVehicleSpecifications2", ReplyAction="http://tempuri.org/wsTPI/GetVehicleSpecifications2Response")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetVehicleSpecifications2Async(string customer, string userName, string password, string make, string model, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/SendSiteAdvice", ReplyAction="http://tempuri.org/wsTPI/SendSiteAdviceResponse")]
        long SendSiteAdvice(string customer, string userName, string password, string authorityId, string recipient, string sendAfter, int priority, Nullable<int> TTL, bool RequireReadReceipt, System.Xml.XmlElement advice, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/SendSiteAdvice", ReplyAction="http://tempuri.org/wsTPI/SendSiteAdviceResponse")]
        System.Threading.Tasks.Task<long> SendSiteAdviceAsync(string customer, string userName, string password, string authorityId, string recipient, string sendAfter, int priority, Nullable<int> TTL, bool RequireReadReceipt, System.Xml.XmlElement advice, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetCustomerPermissions", ReplyAction="http://tempuri.org/wsTPI/GetCustomerPermissionsResponse")]
        System.Xml.XmlElement GetCustomerPermissions(string customer, string userName, string password, string role, PermissionType permissionType, Nullable<PermissionName> permissionName, Nullable<SubPermissionName> subPermissionName, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetCustomerPermissions", ReplyAction="http://tempuri.org/wsTPI/GetCustomerPermissionsResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetCustomerPermissionsAsync(string customer, string userName, string password, string role, PermissionType permissionType, Nullable<PermissionName> permissionName, Nullable<SubPermissionName> subPermissionName, Nullable<int> cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyCustomerPermissions", ReplyAction="http://tempuri.org/wsTPI/ModifyCustomerPermissionsResponse")]
        System.Xml.XmlElement ModifyCustomerPermissions(string customer, string userName, string password, string role, System.Xml.XmlElement permissionsXml, int cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/ModifyCustomerPermissions", ReplyAction="http://tempuri.org/wsTPI/ModifyCustomerPermissionsResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> ModifyCustomerPermissionsAsync(string customer, string userName, string password, string role, System.Xml.XmlElement permissionsXml, int cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/CopyTemplateRoles", ReplyAction="http://tempuri.org/wsTPI/CopyTemplateRolesResponse")]
        int CopyTemplateRoles(string customer, string userName, string password, int cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/CopyTemplateRoles", ReplyAction="http://tempuri.org/wsTPI/CopyTemplateRolesResponse")]
        System.Threading.Tasks.Task<int> CopyTemplateRolesAsync(string customer, string userName, string password, int cid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetVehicleRTDSSchedules", ReplyAction="http://tempuri.org/wsTPI/GetVehicleRTDSSchedulesResponse")]
        System.Xml.XmlElement GetVehicleRTDSSchedules(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetVehicleRTDSSchedules", ReplyAction="http://tempuri.org/wsTPI/GetVehicleRTDSSchedulesResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetVehicleRTDSSchedulesAsync(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetDriverRTDSSchedules", ReplyAction="http://tempuri.org/wsTPI/GetDriverRTDSSchedulesResponse")]
        System.Xml.XmlElement GetDriverRTDSSchedules(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/GetDriverRTDSSchedules", ReplyAction="http://tempuri.org/wsTPI/GetDriverRTDSSchedulesResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> GetDriverRTDSSchedulesAsync(string customer, string userName, string password);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddVehicleRTDSSchedule", ReplyAction="http://tempuri.org/wsTPI/AddVehicleRTDSScheduleResponse")]
        System.Xml.XmlElement AddVehicleRTDSSchedule(string customer, string userName, string password, int vehicleId, System.Xml.XmlElement scheduleData);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddVehicleRTDSSchedule", ReplyAction="http://tempuri.org/wsTPI/AddVehicleRTDSScheduleResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> AddVehicleRTDSScheduleAsync(string customer, string userName, string password, int vehicleId, System.Xml.XmlElement scheduleData);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddDriverRTDSSchedule", ReplyAction="http://tempuri.org/wsTPI/AddDriverRTDSScheduleResponse")]
        System.Xml.XmlElement AddDriverRTDSSchedule(string customer, string userName, string password, int driverId, System.Xml.XmlElement scheduleData);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/wsTPI/AddDriverRTDSSchedule", ReplyAction="http://tempuri.org/wsTPI/AddDriverRTDSScheduleResponse")]
        System.Threading.Tasks.Task<System.Xml.XmlElement> AddDriverRTDSScheduleAsync(string customer, string userName, string password, int driverId, System.Xml.XmlElement scheduleData);
    }
}
