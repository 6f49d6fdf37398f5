namespace DRARERO.FileTransferService.WebServiceHelper.PeltalorServiceReference
{
    using System;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml;
    using System.Threading.Tasks;
    using System.Collections.Generic;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class wsTPIClient : System.ServiceModel.ClientBase<wsTPI>, wsTPI
    {

        public wsTPIClient()
        {
        }

        public wsTPIClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public wsTPIClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public wsTPIClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public wsTPIClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public System.Xml.XmlElement UpdateVehicleRTDSSchedule(string customer, string userName, string password, int scheduleId, System.Xml.XmlElement scheduleData)
        {
            return base.Channel.UpdateVehicleRTDSSchedule(customer, userName, password, scheduleId, scheduleData);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> UpdateVehicleRTDSScheduleAsync(string customer, string userName, string password, int scheduleId, System.Xml.XmlElement scheduleData)
        {
            return base.Channel.UpdateVehicleRTDSScheduleAsync(customer, userName, password, scheduleId, scheduleData);
        }

        public System.Xml.XmlElement UpdateDriverRTDSSchedule(string customer, string userName, string password, int scheduleId, System.Xml.XmlElement scheduleData)
        {
            return base.Channel.UpdateDriverRTDSSchedule(customer, userName, password, scheduleId, scheduleData);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> UpdateDriverRTDSScheduleAsync(string customer, string userName, string password, int scheduleId, System.Xml.XmlElement scheduleData)
        {
            return base.Channel.UpdateDriverRTDSScheduleAsync(customer, userName, password, scheduleId, scheduleData);
        }

        public System.Xml.XmlElement DeleteVehicleRTDSSchedule(string customer, string userName, string password, int scheduleId)
        {
            return base.Channel.DeleteVehicleRTDSSchedule(customer, userName, password, scheduleId);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> DeleteVehicleRTDSScheduleAsync(string customer, string userName, string password, int scheduleId)
        {
            return base.Channel.DeleteVehicleRTDSScheduleAsync(customer, userName, password, scheduleId);
        }

        public System.Xml.XmlElement DeleteDriverRTDSSchedule(string customer, string userName, string password, int scheduleId)
        {
            return base.Channel.DeleteDriverRTDSSchedule(customer, userName, password, scheduleId);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> DeleteDriverRTDSScheduleAsync(string customer, string userName, string password, int scheduleId)
        {
            return base.Channel.DeleteDriverRTDSScheduleAsync(customer, userName, password, scheduleId);
        }

        public System.Xml.XmlElement PlanMovements(string customer, string userName, string password, System.Xml.XmlElement movementsXml)
        {
            return base.Channel.PlanMovements(customer, userName, password, movementsXml);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> PlanMovementsAsync(string customer, string userName, string password, System.Xml.XmlElement movementsXml)
        {
            return base.Channel.PlanMovementsAsync(customer, userName, password, movementsXml);
        }

        public System.Xml.XmlElement ManageHubs(string customer, string userName, string password, System.Xml.XmlElement hubsXml)
        {
            return base.Channel.ManageHubs(customer, userName, password, hubsXml);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> ManageHubsAsync(string customer, string userName, string password, System.Xml.XmlElement hubsXml)
        {
            return base.Channel.ManageHubsAsync(customer, userName, password, hubsXml);
        }

        public System.Xml.XmlElement FetchMovements(string customer, string userName, string password, System.Collections.Generic.List<FetchMovementTrackingStatus> status)
        {
            return base.Channel.FetchMovements(customer, userName, password, status);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> FetchMovementsAsync(string customer, string userName, string password, System.Collections.Generic.List<FetchMovementTrackingStatus> status)
        {
            return base.Channel.FetchMovementsAsync(customer, userName, password, status);
        }

        public System.Xml.XmlElement GetAssetSettings(string customer, string userName, string password, AssetCategory assetType, int assetId, string assetSettingName, Nullable<int> cid)
        {
            return base.Channel.GetAssetSettings(customer, userName, password, assetType, assetId, assetSettingName, cid);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetAssetSettingsAsync(string customer, string userName, string password, AssetCategory assetType, int assetId, string assetSettingName, Nullable<int> cid)
        {
            return base.Channel.GetAssetSettingsAsync(customer, userName, password, assetType, assetId, assetSettingName, cid);
        }

        public System.Xml.XmlElement ModifyAssetSettings(string customer, string userName, string password, AssetCategory assetType, int assetId, Nullable<int> cid, System.Xml.XmlElement assetSettingsXml)
        {
            return base.Channel.ModifyAssetSettings(customer, userName, password, assetType, assetId, cid, assetSettingsXml);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> ModifyAssetSettingsAsync(string customer, string userName, string password, AssetCategory assetType, int assetId, Nullable<int> cid, System.Xml.XmlElement assetSettingsXml)
        {
            return base.Channel.ModifyAssetSettingsAsync(customer, userName, password, assetType, assetId, cid, assetSettingsXml);
        }

        public System.Xml.XmlElement ModifyAssetSettings2(string customer, string userName, string password, AssetCategory assetType, Nullable<int> cid, System.Xml.XmlElement assetSettingsXml)
        {
            return base.Channel.ModifyAssetSettings2(customer, userName, password, assetType, cid, assetSettingsXml);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> ModifyAssetSettings2Async(string customer, string userName, string password, AssetCategory assetType, Nullable<int> cid, System.Xml.XmlElement assetSettingsXml)
        {
            return base.Channel.ModifyAssetSettings2Async(customer, userName, password, assetType, cid, assetSettingsXml);
        }

        public System.Xml.XmlElement GetAssetSettings2(string customer, string userName, string password, AssetCategory assetType, System.Collections.Generic.List<int> assetIds, System.Collections.Generic.List<string> assetSettingNames, Nullable<int> cid)
        {
            return base.Channel.GetAssetSettings2(customer, userName, password, assetType, assetIds, assetSettingNames, cid);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetAssetSettings2Async(string customer, string userName, string password, AssetCategory assetType, System.Collections.Generic.List<int> assetIds, System.Collections.Generic.List<string> assetSettingNames, Nullable<int> cid)
        {
            return base.Channel.GetAssetSettings2Async(customer, userName, password, assetType, assetIds, assetSettingNames, cid);
        }

        public System.Xml.XmlElement Retrieve(string customer, string userName, string password, bool markAsRead, int maxCount)
        {
            return base.Channel.Retrieve(customer, userName, password, markAsRead, maxCount);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> RetrieveAsync(string customer, string userName, string password, bool markAsRead, int maxCount)
        {
            return base.Channel.RetrieveAsync(customer, userName, password, markAsRead, maxCount);
        }

        public byte[] RetrieveBinary(string customer, string userName, string password, bool markAsRead, int maxCount, MessageExtractMode extractMode)
        {
            return base.Channel.RetrieveBinary(customer, userName, password, markAsRead, maxCount, extractMode);
        }

        public System.Threading.Tasks.Task<byte[]> RetrieveBinaryAsync(string customer, string userName, string password, bool markAsRead, int maxCount, MessageExtractMode extractMode)
        {
            return base.Channel.RetrieveBinaryAsync(customer, userName, password, markAsRead, maxCount, extractMode);
        }

        public Mailbox GetMailboxInfo(string customer, string userName, string password)
        {
            return base.Channel.GetMailboxInfo(customer, userName, password);
        }

        public System.Threading.Tasks.Task<Mailbox> GetMailboxInfoAsync(string customer, string userName, string password)
        {
            return base.Channel.GetMailboxInfoAsync(customer, userName, password);
        }

        public int Purge(string customer, string userName, string password, long minPacketId, long maxPacketId)
        {
            return base.Channel.Purge(customer, userName, password, minPacketId, maxPacketId);
        }

        public System.Threading.Tasks.Task<int> PurgeAsync(string customer, string userName, string password, long minPacketId, long maxPacketId)
        {
            return base.Channel.PurgeAsync(customer, userName, password, minPacketId, maxPacketId);
        }

        public int PurgeAll(string customer, string userName, string password)
        {
            return base.Channel.PurgeAll(customer, userName, password);
        }

        public System.Threading.Tasks.Task<int> PurgeAllAsync(string customer, string userName, string password)
        {
            return base.Channel.PurgeAllAsync(customer, userName, password);
        }

        public long SendTextMessage(string customer, string userName, string password, string Recipients, string SendAfter, int priority, Nullable<int> TTL, bool RequireReadReceipt, string text, Nullable<int> cid)
        {
            return base.Channel.SendTextMessage(customer, userName, password, Recipients, SendAfter, priority, TTL, RequireReadReceipt, text, cid);
        }

        public System.Threading.Tasks.Task<long> SendTextMessageAsync(string customer, string userName, string password, string Recipients, string SendAfter, int priority, Nullable<int> TTL, bool RequireReadReceipt, string text, Nullable<int> cid)
        {
            return base.Channel.SendTextMessageAsync(customer, userName, password, Recipients, SendAfter, priority, TTL, RequireReadReceipt, text, cid);
        }

        public long SendFormMessage(string customer, string userName, string password, string Recipients, string SendAfter, int priority, Nullable<int> TTL, bool RequireReadReceipt, int formNumber, int formVersion, string values, string separator, Nullable<System.Guid> jobId, Nullable<int> cid, string tripCode, Nullable<int> routeId, string routeStrictness)
        {
            return base.Channel.SendFormMessage(customer, userName, password, Recipients, SendAfter, priority, TTL, RequireReadReceipt, formNumber, formVersion, values, separator, jobId, cid, tripCode, routeId, routeStrictness);
        }

        public System.Threading.Tasks.Task<long> SendFormMessageAsync(string customer, string userName, string password, string Recipients, string SendAfter, int priority, Nullable<int> TTL, bool RequireReadReceipt, int formNumber, int formVersion, string values, string separator, Nullable<System.Guid> jobId, Nullable<int> cid, string tripCode, Nullable<int> routeId, string routeStrictness)
        {
            return base.Channel.SendFormMessageAsync(customer, userName, password, Recipients, SendAfter, priority, TTL, RequireReadReceipt, formNumber, formVersion, values, separator, jobId, cid, tripCode, routeId, routeStrictness);
        }

        public long SendPositionPoll(string customer, string userName, string password, string Recipients, string SendAfter, int priority, Nullable<int> TTL, Nullable<int> cid)
        {
            return base.Channel.SendPositionPoll(customer, userName, password, Recipients, SendAfter, priority, TTL, cid);
        }

        public System.Threading.Tasks.Task<long> SendPositionPollAsync(string customer, string userName, string password, string Recipients, string SendAfter, int priority, Nullable<int> TTL, Nullable<int> cid)
        {
            return base.Channel.SendPositionPollAsync(customer, userName, password, Recipients, SendAfter, priority, TTL, cid);
        }

        public int SendTrailerPoll(string customer, string userName, string password, string MSISDN, int trailerId, Nullable<int> cid)
        {
            return base.Channel.SendTrailerPoll(customer, userName, password, MSISDN, trailerId, cid);
        }

        public System.Threading.Tasks.Task<int> SendTrailerPollAsync(string customer, string userName, string password, string MSISDN, int trailerId, Nullable<int> cid)
        {
            return base.Channel.SendTrailerPollAsync(customer, userName, password, MSISDN, trailerId, cid);
        }

        public System.Xml.XmlElement GetFormDefinitions(string customer, string userName, string password, bool allVersions)
        {
            return base.Channel.GetFormDefinitions(customer, userName, password, allVersions);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetFormDefinitionsAsync(string customer, string userName, string password, bool allVersions)
        {
            return base.Channel.GetFormDefinitionsAsync(customer, userName, password, allVersions);
        }

        public System.Xml.XmlElement GetDocuments(string customer, string userName, string password, System.DateTime from, System.DateTime until)
        {
            return base.Channel.GetDocuments(customer, userName, password, from, until);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetDocumentsAsync(string customer, string userName, string password, System.DateTime from, System.DateTime until)
        {
            return base.Channel.GetDocumentsAsync(customer, userName, password, from, until);
        }

        public System.Xml.XmlElement GetDocument(string customer, string userName, string password, int id)
        {
            return base.Channel.GetDocument(customer, userName, password, id);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetDocumentAsync(string customer, string userName, string password, int id)
        {
            return base.Channel.GetDocumentAsync(customer, userName, password, id);
        }

        public System.Xml.XmlElement GetJobDocuments(string customer, string userName, string password, System.Guid job)
        {
            return base.Channel.GetJobDocuments(customer, userName, password, job);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetJobDocumentsAsync(string customer, string userName, string password, System.Guid job)
        {
            return base.Channel.GetJobDocumentsAsync(customer, userName, password, job);
        }

        public System.Xml.XmlElement SendSMS(string customer, string userName, string password, string sender, string recipients, string text, Nullable<int> cid)
        {
            return base.Channel.SendSMS(customer, userName, password, sender, recipients, text, cid);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> SendSMSAsync(string customer, string userName, string password, string sender, string recipients, string text, Nullable<int> cid)
        {
            return base.Channel.SendSMSAsync(customer, userName, password, sender, recipients, text, cid);
        }

        public System.Xml.XmlElement SendEmail(string customer, string userName, string password, string sender, string recipients, string cc, string bcc, string subject, string body, System.Collections.Generic.List<EmailAttachment> attachments, Nullable<int> cid)
        {
            return base.Channel.SendEmail(customer, userName, password, sender, recipients, cc, bcc, subject, body, attachments, cid);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> SendEmailAsync(string customer, string userName, string password, string sender, string recipients, string cc, string bcc, string subject, string body, System.Collections.Generic.List<EmailAttachment> attachments, Nullable<int> cid)
        {
            return base.Channel.SendEmailAsync(customer, userName, password, sender, recipients, cc, bcc, subject, body, attachments, cid);
        }

        public System.Xml.XmlElement GetMessages(string customer, string userName, string password, Nullable<int> vehicleId, bool mo, bool mt, Nullable<System.DateTime> from, Nullable<int> maxCount, string language)
        {
            return base.Channel.GetMessages(customer, userName, password, vehicleId, mo, mt, from, maxCount, language);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetMessagesAsync(string customer, string userName, string password, Nullable<int> vehicleId, bool mo, bool mt, Nullable<System.DateTime> from, Nullable<int> maxCount, string language)
        {
            return base.Channel.GetMessagesAsync(customer, userName, password, vehicleId, mo, mt, from, maxCount, language);
        }

        public Subscriptions GetSubscriptions(string customer, string userName, string password)
        {
            return base.Channel.GetSubscriptions(customer, userName, password);
        }

        public System.Threading.Tasks.Task<Subscriptions> GetSubscriptionsAsync(string customer, string userName, string password)
        {
            return base.Channel.GetSubscriptionsAsync(customer, userName, password);
        }

        public int AddSubscription(string customer, string userName, string password, SubscriptionType subscriptionType, SubscriptionDataType dataType, string description)
        {
            return base.Channel.AddSubscription(customer, userName, password, subscriptionType, dataType, description);
        }

        public System.Threading.Tasks.Task<int> AddSubscriptionAsync(string customer, string userName, string password, SubscriptionType subscriptionType, SubscriptionDataType dataType, string description)
        {
            return base.Channel.AddSubscriptionAsync(customer, userName, password, subscriptionType, dataType, description);
        }

        public int AddSubscriptions(string customer, string userName, string password, SubscriptionType subscriptionType, System.Collections.Generic.List<SubscriptionDataType> dataTypes, string description)
        {
            return base.Channel.AddSubscriptions(customer, userName, password, subscriptionType, dataTypes, description);
        }

        public System.Threading.Tasks.Task<int> AddSubscriptionsAsync(string customer, string userName, string password, SubscriptionType subscriptionType, System.Collections.Generic.List<SubscriptionDataType> dataTypes, string description)
        {
            return base.Channel.AddSubscriptionsAsync(customer, userName, password, subscriptionType, dataTypes, description);
        }

        public int DeleteSubscription(string customer, string userName, string password, int id)
        {
            return base.Channel.DeleteSubscription(customer, userName, password, id);
        }

        public System.Threading.Tasks.Task<int> DeleteSubscriptionAsync(string customer, string userName, string password, int id)
        {
            return base.Channel.DeleteSubscriptionAsync(customer, userName, password, id);
        }

        public int DeleteSubscriptions(string customer, string userName, string password, System.Collections.Generic.List<int> ids)
        {
            return base.Channel.DeleteSubscriptions(customer, userName, password, ids);
        }

        public System.Threading.Tasks.Task<int> DeleteSubscriptionsAsync(string customer, string userName, string password, System.Collections.Generic.List<int> ids)
        {
            return base.Channel.DeleteSubscriptionsAsync(customer, userName, password, ids);
        }

        public System.Xml.XmlElement GetDrivercards(string customer, string userName, string password, System.DateTime from, System.DateTime until, TachoDrivercardExportStatus status)
        {
            return base.Channel.GetDrivercards(customer, userName, password, from, until, status);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetDrivercardsAsync(string customer, string userName, string password, System.DateTime from, System.DateTime until, TachoDrivercardExportStatus status)
        {
            return base.Channel.GetDrivercardsAsync(customer, userName, password, from, until, status);
        }

        public bool MarkDrivercardAsExported(string customer, string userName, string password, int id)
        {
            return base.Channel.MarkDrivercardAsExported(customer, userName, password, id);
        }

        public System.Threading.Tasks.Task<bool> MarkDrivercardAsExportedAsync(string customer, string userName, string password, int id)
        {
            return base.Channel.MarkDrivercardAsExportedAsync(customer, userName, password, id);
        }

        public System.Collections.Generic.List<TachoDownload> GetTacho(string customer, string userName, string password, string assetCategory, string identifiers, Nullable<DCDCardStatus> status)
        {
            return base.Channel.GetTacho(customer, userName, password, assetCategory, identifiers, status);
        }

        public System.Threading.Tasks.Task<System.Collections.Generic.List<TachoDownload>> GetTachoAsync(string customer, string userName, string password, string assetCategory, string identifiers, Nullable<DCDCardStatus> status)
        {
            return base.Channel.GetTachoAsync(customer, userName, password, assetCategory, identifiers, status);
        }

        public bool MarkTachoAsExported(string customer, string userName, string password, int id)
        {
            return base.Channel.MarkTachoAsExported(customer, userName, password, id);
        }

        public System.Threading.Tasks.Task<bool> MarkTachoAsExportedAsync(string customer, string userName, string password, int id)
        {
            return base.Channel.MarkTachoAsExportedAsync(customer, userName, password, id);
        }

        public System.Xml.XmlElement GetDepots(string customer, string userName, string password, Nullable<int> cid)
        {
            return base.Channel.GetDepots(customer, userName, password, cid);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetDepotsAsync(string customer, string userName, string password, Nullable<int> cid)
        {
            return base.Channel.GetDepotsAsync(customer, userName, password, cid);
        }

        public System.Xml.XmlElement GetDepots2(string customer, string userName, string password, Nullable<int> cid)
        {
            return base.Channel.GetDepots2(customer, userName, password, cid);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetDepots2Async(string customer, string userName, string password, Nullable<int> cid)
        {
            return base.Channel.GetDepots2Async(customer, userName, password, cid);
        }

        public Assets GetAssets(string customer, string userName, string password, string assets, Nullable<int> cid)
        {
            return base.Channel.GetAssets(customer, userName, password, assets, cid);
        }

        public System.Threading.Tasks.Task<Assets> GetAssetsAsync(string customer, string userName, string password, string assets, Nullable<int> cid)
        {
            return base.Channel.GetAssetsAsync(customer, userName, password, assets, cid);
        }

        public System.Xml.XmlElement GetVehicles(string customer, string userName, string password, Nullable<int> cid, string source)
        {
            return base.Channel.GetVehicles(customer, userName, password, cid, source);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetVehiclesAsync(string customer, string userName, string password, Nullable<int> cid, string source)
        {
            return base.Channel.GetVehiclesAsync(customer, userName, password, cid, source);
        }

        public System.Xml.XmlElement GetVehicles2(string customer, string userName, string password, string assets, Nullable<int> cid, string source)
        {
            return base.Channel.GetVehicles2(customer, userName, password, assets, cid, source);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetVehicles2Async(string customer, string userName, string password, string assets, Nullable<int> cid, string source)
        {
            return base.Channel.GetVehicles2Async(customer, userName, password, assets, cid, source);
        }

        public int AddVehicle(string customer, string userName, string password, string msisdn, Nullable<int> depot, string alias, string unitId, byte deviceType, byte networkId, string vin, Nullable<int> odometerMaintenance, Nullable<int> kFactor, Nullable<int> wFactor, Nullable<byte> qfmxResponse, Nullable<int> co2Emission, Nullable<int> co2EmissionCng, Nullable<int> co2EmissionLng, Nullable<bool> responseEnabled, Nullable<bool> rtdsEnabled, Nullable<bool> dseEnabled, Nullable<bool> workflowEnabled, string source, Nullable<int> idlingFuelRate, Nullable<int> ptoFuelRate, Nullable<int> fuelTankCapacity, string serialNumber, Nullable<int> deviceId, Nullable<int> fuelTankTwoCapacity, Nullable<int> grossVehicleWeight, Nullable<int> kerbWeight, string tag, string iccid, string category)
        {
            return base.Channel.AddVehicle(customer, userName, password, msisdn, depot, alias, unitId, deviceType, networkId, vin, odometerMaintenance, kFactor, wFactor, qfmxResponse, co2Emission, co2EmissionCng, co2EmissionLng, responseEnabled, rtdsEnabled, dseEnabled, workflowEnabled, source, idlingFuelRate, ptoFuelRate, fuelTankCapacity, serialNumber, deviceId, fuelTankTwoCapacity, grossVehicleWeight, kerbWeight, tag, iccid, category);
        }

        public System.Threading.Tasks.Task<int> AddVehicleAsync(string customer, string userName, string password, string msisdn, Nullable<int> depot, string alias, string unitId, byte deviceType, byte networkId, string vin, Nullable<int> odometerMaintenance, Nullable<int> kFactor, Nullable<int> wFactor, Nullable<byte> qfmxResponse, Nullable<int> co2Emission, Nullable<int> co2EmissionCng, Nullable<int> co2EmissionLng, Nullable<bool> responseEnabled, Nullable<bool> rtdsEnabled, Nullable<bool> dseEnabled, Nullable<bool> workflowEnabled, string source, Nullable<int> idlingFuelRate, Nullable<int> ptoFuelRate, Nullable<int> fuelTankCapacity, string serialNumber, Nullable<int> deviceId, Nullable<int> fuelTankTwoCapacity, Nullable<int> grossVehicleWeight, Nullable<int> kerbWeight, string tag, string iccid, string category)
        {
            return base.Channel.AddVehicleAsync(customer, userName, password, msisdn, depot, alias, unitId, deviceType, networkId, vin, odometerMaintenance, kFactor, wFactor, qfmxResponse, co2Emission, co2EmissionCng, co2EmissionLng, responseEnabled, rtdsEnabled, dseEnabled, workflowEnabled, source, idlingFuelRate, ptoFuelRate, fuelTankCapacity, serialNumber, deviceId, fuelTankTwoCapacity, grossVehicleWeight, kerbWeight, tag, iccid, category);
        }

        public System.Guid AddVehicle2(string customer, string userName, string password, string msisdn, Nullable<int> depot, string alias, string unitId, byte deviceType, byte networkId, string vin, Nullable<int> odometerMaintenance, Nullable<int> kFactor, Nullable<int> wFactor, Nullable<byte> qfmxResponse, Nullable<int> co2Emission, Nullable<int> co2EmissionCng, Nullable<int> co2EmissionLng, Nullable<bool> responseEnabled, Nullable<bool> rtdsEnabled, Nullable<bool> dseEnabled, Nullable<bool> workflowEnabled, string source, Nullable<int> idlingFuelRate, Nullable<int> ptoFuelRate, Nullable<int> fuelTankCapacity, string serialNumber, Nullable<int> deviceId, Nullable<int> fuelTankTwoCapacity, Nullable<int> grossVehicleWeight, Nullable<int> kerbWeight, string tag, string iccid, string category, Nullable<int> cid)
        {
            return base.Channel.AddVehicle2(customer, userName, password, msisdn, depot, alias, unitId, deviceType, networkId, vin, odometerMaintenance, kFactor, wFactor, qfmxResponse, co2Emission, co2EmissionCng, co2EmissionLng, responseEnabled, rtdsEnabled, dseEnabled, workflowEnabled, source, idlingFuelRate, ptoFuelRate, fuelTankCapacity, serialNumber, deviceId, fuelTankTwoCapacity, grossVehicleWeight, kerbWeight, tag, iccid, category, cid);
        }

        public System.Threading.Tasks.Task<System.Guid> AddVehicle2Async(string customer, string userName, string password, string msisdn, Nullable<int> depot, string alias, string unitId, byte deviceType, byte networkId, string vin, Nullable<int> odometerMaintenance, Nullable<int> kFactor, Nullable<int> wFactor, Nullable<byte> qfmxResponse, Nullable<int> co2Emission, Nullable<int> co2EmissionCng, Nullable<int> co2EmissionLng, Nullable<bool> responseEnabled, Nullable<bool> rtdsEnabled, Nullable<bool> dseEnabled, Nullable<bool> workflowEnabled, string source, Nullable<int> idlingFuelRate, Nullable<int> ptoFuelRate, Nullable<int> fuelTankCapacity, string serialNumber, Nullable<int> deviceId, Nullable<int> fuelTankTwoCapacity, Nullable<int> grossVehicleWeight, Nullable<int> kerbWeight, string tag, string iccid, string category, Nullable<int> cid)
        {
            return base.Channel.AddVehicle2Async(customer, userName, password, msisdn, depot, alias, unitId, deviceType, networkId, vin, odometerMaintenance, kFactor, wFactor, qfmxResponse, co2Emission, co2EmissionCng, co2EmissionLng, responseEnabled, rtdsEnabled, dseEnabled, workflowEnabled, source, idlingFuelRate, ptoFuelRate, fuelTankCapacity, serialNumber, deviceId, fuelTankTwoCapacity, grossVehicleWeight, kerbWeight, tag, iccid, category, cid);
        }

        public AddVehiclesResult AddVehicles(string customer, string userName, string password, System.Xml.XmlElement vehiclesXml)
        {
            return base.Channel.AddVehicles(customer, userName, password, vehiclesXml);
        }

        public System.Threading.Tasks.Task<AddVehiclesResult> AddVehiclesAsync(string customer, string userName, string password, System.Xml.XmlElement vehiclesXml)
        {
            return base.Channel.AddVehiclesAsync(customer, userName, password, vehiclesXml);
        }

        public System.Guid AddVehicles2(string customer, string userName, string password, System.Xml.XmlElement vehiclesXml, Nullable<int> cid)
        {
            return base.Channel.AddVehicles2(customer, userName, password, vehiclesXml, cid);
        }

        public System.Threading.Tasks.Task<System.Guid> AddVehicles2Async(string customer, string userName, string password, System.Xml.XmlElement vehiclesXml, Nullable<int> cid)
        {
            return base.Channel.AddVehicles2Async(customer, userName, password, vehiclesXml, cid);
        }

        public int ModifyVehicle(string customer, string userName, string password, Nullable<int> vehicleId, string msisdn, Nullable<int> depot, string alias, string unitId, string source, Nullable<int> idlingFuelRate, Nullable<int> ptoFuelRate, Nullable<int> fuelTankCapacity, string VIN, string serialNumber, Nullable<int> deviceId, Nullable<int> fuelTankTwoCapacity, Nullable<int> grossVehicleWeight, Nullable<int> kerbWeight, string tag, string iccid, string category, Nullable<int> cid)
        {
            return base.Channel.ModifyVehicle(customer, userName, password, vehicleId, msisdn, depot, alias, unitId, source, idlingFuelRate, ptoFuelRate, fuelTankCapacity, VIN, serialNumber, deviceId, fuelTankTwoCapacity, grossVehicleWeight, kerbWeight, tag, iccid, category, cid);
        }

        public System.Threading.Tasks.Task<int> ModifyVehicleAsync(string customer, string userName, string password, Nullable<int> vehicleId, string msisdn, Nullable<int> depot, string alias, string unitId, string source, Nullable<int> idlingFuelRate, Nullable<int> ptoFuelRate, Nullable<int> fuelTankCapacity, string VIN, string serialNumber, Nullable<int> deviceId, Nullable<int> fuelTankTwoCapacity, Nullable<int> grossVehicleWeight, Nullable<int> kerbWeight, string tag, string iccid, string category, Nullable<int> cid)
        {
            return base.Channel.ModifyVehicleAsync(customer, userName, password, vehicleId, msisdn, depot, alias, unitId, source, idlingFuelRate, ptoFuelRate, fuelTankCapacity, VIN, serialNumber, deviceId, fuelTankTwoCapacity, grossVehicleWeight, kerbWeight, tag, iccid, category, cid);
        }

        public int DeleteVehicle(string customer, string userName, string password, int vehicleId, string msisdn, bool keepDevice)
        {
            return base.Channel.DeleteVehicle(customer, userName, password, vehicleId, msisdn, keepDevice);
        }

        public System.Threading.Tasks.Task<int> DeleteVehicleAsync(string customer, string userName, string password, int vehicleId, string msisdn, bool keepDevice)
        {
            return base.Channel.DeleteVehicleAsync(customer, userName, password, vehicleId, msisdn, keepDevice);
        }

        public System.Xml.XmlElement GetDevices(string customer, string userName, string password, Nullable<int> cid, Nullable<int> deviceId)
        {
            return base.Channel.GetDevices(customer, userName, password, cid, deviceId);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetDevicesAsync(string customer, string userName, string password, Nullable<int> cid, Nullable<int> deviceId)
        {
            return base.Channel.GetDevicesAsync(customer, userName, password, cid, deviceId);
        }

        public System.Xml.XmlElement DeleteDevice(string customer, string userName, string password, Nullable<int> cid, int deviceId)
        {
            return base.Channel.DeleteDevice(customer, userName, password, cid, deviceId);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> DeleteDeviceAsync(string customer, string userName, string password, Nullable<int> cid, int deviceId)
        {
            return base.Channel.DeleteDeviceAsync(customer, userName, password, cid, deviceId);
        }

        public System.Xml.XmlElement AssignDeviceToVehicle(string customer, string userName, string password, Nullable<int> cid, int deviceId, Nullable<int> vehicleId)
        {
            return base.Channel.AssignDeviceToVehicle(customer, userName, password, cid, deviceId, vehicleId);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> AssignDeviceToVehicleAsync(string customer, string userName, string password, Nullable<int> cid, int deviceId, Nullable<int> vehicleId)
        {
            return base.Channel.AssignDeviceToVehicleAsync(customer, userName, password, cid, deviceId, vehicleId);
        }

        public System.Xml.XmlElement GetDrivers(string customer, string userName, string password, Nullable<int> cid)
        {
            return base.Channel.GetDrivers(customer, userName, password, cid);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetDriversAsync(string customer, string userName, string password, Nullable<int> cid)
        {
            return base.Channel.GetDriversAsync(customer, userName, password, cid);
        }

        public System.Xml.XmlElement GetDrivers2(string customer, string userName, string password, string assets, Nullable<int> cid)
        {
            return base.Channel.GetDrivers2(customer, userName, password, assets, cid);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetDrivers2Async(string customer, string userName, string password, string assets, Nullable<int> cid)
        {
            return base.Channel.GetDrivers2Async(customer, userName, password, assets, cid);
        }

        public int AddDriver(string customer, string userName, string password, int cardId, Nullable<int> depot, string alias, string firstName, string lastName, string culture)
        {
            return base.Channel.AddDriver(customer, userName, password, cardId, depot, alias, firstName, lastName, culture);
        }

        public System.Threading.Tasks.Task<int> AddDriverAsync(string customer, string userName, string password, int cardId, Nullable<int> depot, string alias, string firstName, string lastName, string culture)
        {
            return base.Channel.AddDriverAsync(customer, userName, password, cardId, depot, alias, firstName, lastName, culture);
        }

        public int AddDriverExtended(string customer, string userName, string password, int cardId, Nullable<int> depot, string alias, string firstName, string lastName, Nullable<int> paramSetId, string globalLoginName, Nullable<System.DateTime> wtdWeekStart, string globalLoginId, string globalLoginPassword, string globalLoginButtonId, string globalLoginCardId, string culture)
        {
            return base.Channel.AddDriverExtended(customer, userName, password, cardId, depot, alias, firstName, lastName, paramSetId, globalLoginName, wtdWeekStart, globalLoginId, globalLoginPassword, globalLoginButtonId, globalLoginCardId, culture);
        }

        public System.Threading.Tasks.Task<int> AddDriverExtendedAsync(string customer, string userName, string password, int cardId, Nullable<int> depot, string alias, string firstName, string lastName, Nullable<int> paramSetId, string globalLoginName, Nullable<System.DateTime> wtdWeekStart, string globalLoginId, string globalLoginPassword, string globalLoginButtonId, string globalLoginCardId, string culture)
        {
            return base.Channel.AddDriverExtendedAsync(customer, userName, password, cardId, depot, alias, firstName, lastName, paramSetId, globalLoginName, wtdWeekStart, globalLoginId, globalLoginPassword, globalLoginButtonId, globalLoginCardId, culture);
        }

        public int ModifyDriver(string customer, string userName, string password, int cardId, Nullable<int> depot, string alias, string firstName, string lastName, string culture)
        {
            return base.Channel.ModifyDriver(customer, userName, password, cardId, depot, alias, firstName, lastName, culture);
        }

        public System.Threading.Tasks.Task<int> ModifyDriverAsync(string customer, string userName, string password, int cardId, Nullable<int> depot, string alias, string firstName, string lastName, string culture)
        {
            return base.Channel.ModifyDriverAsync(customer, userName, password, cardId, depot, alias, firstName, lastName, culture);
        }

        public int ModifyDriverExtended(string customer, string userName, string password, int cardId, Nullable<int> newCardId, Nullable<int> depot, string alias, string firstName, string lastName, Nullable<int> paramSetId, string globalLoginName, Nullable<System.DateTime> wtdWeekStart, string globalLoginId, string globalLoginPassword, string globalLoginButtonId, string globalLoginCardId, string culture)
        {
            return base.Channel.ModifyDriverExtended(customer, userName, password, cardId, newCardId, depot, alias, firstName, lastName, paramSetId, globalLoginName, wtdWeekStart, globalLoginId, globalLoginPassword, globalLoginButtonId, globalLoginCardId, culture);
        }

        public System.Threading.Tasks.Task<int> ModifyDriverExtendedAsync(string customer, string userName, string password, int cardId, Nullable<int> newCardId, Nullable<int> depot, string alias, string firstName, string lastName, Nullable<int> paramSetId, string globalLoginName, Nullable<System.DateTime> wtdWeekStart, string globalLoginId, string globalLoginPassword, string globalLoginButtonId, string globalLoginCardId, string culture)
        {
            return base.Channel.ModifyDriverExtendedAsync(customer, userName, password, cardId, newCardId, depot, alias, firstName, lastName, paramSetId, globalLoginName, wtdWeekStart, globalLoginId, globalLoginPassword, globalLoginButtonId, globalLoginCardId, culture);
        }

        public int DeleteDriver(string customer, string userName, string password, int cardId)
        {
            return base.Channel.DeleteDriver(customer, userName, password, cardId);
        }

        public System.Threading.Tasks.Task<int> DeleteDriverAsync(string customer, string userName, string password, int cardId)
        {
            return base.Channel.DeleteDriverAsync(customer, userName, password, cardId);
        }

        public int AddAssetGroup(string customer, string userName, string password, Nullable<int> cid, string groupName, Nullable<int> parentGroupId)
        {
            return base.Channel.AddAssetGroup(customer, userName, password, cid, groupName, parentGroupId);
        }

        public System.Threading.Tasks.Task<int> AddAssetGroupAsync(string customer, string userName, string password, Nullable<int> cid, string groupName, Nullable<int> parentGroupId)
        {
            return base.Channel.AddAssetGroupAsync(customer, userName, password, cid, groupName, parentGroupId);
        }

        public AssetGroups GetAssetGroups(string customer, string userName, string password, Nullable<int> cid, bool showMembers)
        {
            return base.Channel.GetAssetGroups(customer, userName, password, cid, showMembers);
        }

        public System.Threading.Tasks.Task<AssetGroups> GetAssetGroupsAsync(string customer, string userName, string password, Nullable<int> cid, bool showMembers)
        {
            return base.Channel.GetAssetGroupsAsync(customer, userName, password, cid, showMembers);
        }

        public int AddAssetToAssetGroup(string customer, string userName, string password, int assetId, int groupId, string assetType, Nullable<int> cid)
        {
            return base.Channel.AddAssetToAssetGroup(customer, userName, password, assetId, groupId, assetType, cid);
        }

        public System.Threading.Tasks.Task<int> AddAssetToAssetGroupAsync(string customer, string userName, string password, int assetId, int groupId, string assetType, Nullable<int> cid)
        {
            return base.Channel.AddAssetToAssetGroupAsync(customer, userName, password, assetId, groupId, assetType, cid);
        }

        public int RemoveAssetFromAssetGroup(string customer, string userName, string password, int assetId, int groupId, string assetType, Nullable<int> cid)
        {
            return base.Channel.RemoveAssetFromAssetGroup(customer, userName, password, assetId, groupId, assetType, cid);
        }

        public System.Threading.Tasks.Task<int> RemoveAssetFromAssetGroupAsync(string customer, string userName, string password, int assetId, int groupId, string assetType, Nullable<int> cid)
        {
            return base.Channel.RemoveAssetFromAssetGroupAsync(customer, userName, password, assetId, groupId, assetType, cid);
        }

        public System.Xml.XmlElement GetTrailers(string customer, string userName, string password)
        {
            return base.Channel.GetTrailers(customer, userName, password);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetTrailersAsync(string customer, string userName, string password)
        {
            return base.Channel.GetTrailersAsync(customer, userName, password);
        }

        public System.Xml.XmlElement GetTrailers2(string customer, string userName, string password, string assets)
        {
            return base.Channel.GetTrailers2(customer, userName, password, assets);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetTrailers2Async(string customer, string userName, string password, string assets)
        {
            return base.Channel.GetTrailers2Async(customer, userName, password, assets);
        }

        public Trailers GetTrailers3(string customer, string userName, string password, string assets)
        {
            return base.Channel.GetTrailers3(customer, userName, password, assets);
        }

        public System.Threading.Tasks.Task<Trailers> GetTrailers3Async(string customer, string userName, string password, string assets)
        {
            return base.Channel.GetTrailers3Async(customer, userName, password, assets);
        }

        public TrailerDevices GetTrailerDevices(string customer, string userName, string password)
        {
            return base.Channel.GetTrailerDevices(customer, userName, password);
        }

        public System.Threading.Tasks.Task<TrailerDevices> GetTrailerDevicesAsync(string customer, string userName, string password)
        {
            return base.Channel.GetTrailerDevicesAsync(customer, userName, password);
        }

        public int AddTrailer(string customer, string userName, string password, int trailerNumber, Nullable<int> depot, string alias, string unitId, string vin, string vrn, TrailerManufacturer trailerManufacturer, short reeferFuelTankSize, EBSManufacturer ebsManufacturer, TPMSManufacturer tpmsManufacturer, TrailerBatteryType trailerBatteryType, ReeferManufacturer reeferManufacturer, ReeferDataInterface reeferDataInterface, ReeferBatteryType reeferBatteryType, int compartmentCount)
        {
            return base.Channel.AddTrailer(customer, userName, password, trailerNumber, depot, alias, unitId, vin, vrn, trailerManufacturer, reeferFuelTankSize, ebsManufacturer, tpmsManufacturer, trailerBatteryType, reeferManufacturer, reeferDataInterface, reeferBatteryType, compartmentCount);
        }

        public System.Threading.Tasks.Task<int> AddTrailerAsync(string customer, string userName, string password, int trailerNumber, Nullable<int> depot, string alias, string unitId, string vin, string vrn, TrailerManufacturer trailerManufacturer, short reeferFuelTankSize, EBSManufacturer ebsManufacturer, TPMSManufacturer tpmsManufacturer, TrailerBatteryType trailerBatteryType, ReeferManufacturer reeferManufacturer, ReeferDataInterface reeferDataInterface, ReeferBatteryType reeferBatteryType, int compartmentCount)
        {
            return base.Channel.AddTrailerAsync(customer, userName, password, trailerNumber, depot, alias, unitId, vin, vrn, trailerManufacturer, reeferFuelTankSize, ebsManufacturer, tpmsManufacturer, trailerBatteryType, reeferManufacturer, reeferDataInterface, reeferBatteryType, compartmentCount);
        }

        public int ModifyTrailer(string customer, string userName, string password, int trailerId, int trailerNumber, Nullable<int> depot, string alias, string unitId, string vin, string vrn, TrailerManufacturer trailerManufacturer, short reeferFuelTankSize, EBSManufacturer ebsManufacturer, TPMSManufacturer tpmsManufacturer, TrailerBatteryType trailerBatteryType, ReeferManufacturer reeferManufacturer, ReeferDataInterface reeferDataInterface, ReeferBatteryType reeferBatteryType, int compartmentCount)
        {
            return base.Channel.ModifyTrailer(customer, userName, password, trailerId, trailerNumber, depot, alias, unitId, vin, vrn, trailerManufacturer, reeferFuelTankSize, ebsManufacturer, tpmsManufacturer, trailerBatteryType, reeferManufacturer, reeferDataInterface, reeferBatteryType, compartmentCount);
        }

        public System.Threading.Tasks.Task<int> ModifyTrailerAsync(string customer, string userName, string password, int trailerId, int trailerNumber, Nullable<int> depot, string alias, string unitId, string vin, string vrn, TrailerManufacturer trailerManufacturer, short reeferFuelTankSize, EBSManufacturer ebsManufacturer, TPMSManufacturer tpmsManufacturer, TrailerBatteryType trailerBatteryType, ReeferManufacturer reeferManufacturer, ReeferDataInterface reeferDataInterface, ReeferBatteryType reeferBatteryType, int compartmentCount)
        {
            return base.Channel.ModifyTrailerAsync(customer, userName, password, trailerId, trailerNumber, depot, alias, unitId, vin, vrn, trailerManufacturer, reeferFuelTankSize, ebsManufacturer, tpmsManufacturer, trailerBatteryType, reeferManufacturer, reeferDataInterface, reeferBatteryType, compartmentCount);
        }

        public int DeleteTrailer(string customer, string userName, string password, int trailerId)
        {
            return base.Channel.DeleteTrailer(customer, userName, password, trailerId);
        }

        public System.Threading.Tasks.Task<int> DeleteTrailerAsync(string customer, string userName, string password, int trailerId)
        {
            return base.Channel.DeleteTrailerAsync(customer, userName, password, trailerId);
        }

        public bool AddTrailerDevice(string customer, string userName, string password, int deviceNumber, TrailerDeviceType deviceType, string model, Nullable<int> trailerId)
        {
            return base.Channel.AddTrailerDevice(customer, userName, password, deviceNumber, deviceType, model, trailerId);
        }

        public System.Threading.Tasks.Task<bool> AddTrailerDeviceAsync(string customer, string userName, string password, int deviceNumber, TrailerDeviceType deviceType, string model, Nullable<int> trailerId)
        {
            return base.Channel.AddTrailerDeviceAsync(customer, userName, password, deviceNumber, deviceType, model, trailerId);
        }

        public bool ModifyTrailerDevice(string customer, string userName, string password, int deviceNumber, TrailerDeviceType deviceType, string model, Nullable<int> trailerId)
        {
            return base.Channel.ModifyTrailerDevice(customer, userName, password, deviceNumber, deviceType, model, trailerId);
        }

        public System.Threading.Tasks.Task<bool> ModifyTrailerDeviceAsync(string customer, string userName, string password, int deviceNumber, TrailerDeviceType deviceType, string model, Nullable<int> trailerId)
        {
            return base.Channel.ModifyTrailerDeviceAsync(customer, userName, password, deviceNumber, deviceType, model, trailerId);
        }

        public bool DeleteTrailerDevice(string customer, string userName, string password, int deviceNumber)
        {
            return base.Channel.DeleteTrailerDevice(customer, userName, password, deviceNumber);
        }

        public System.Threading.Tasks.Task<bool> DeleteTrailerDeviceAsync(string customer, string userName, string password, int deviceNumber)
        {
            return base.Channel.DeleteTrailerDeviceAsync(customer, userName, password, deviceNumber);
        }

        public System.Xml.XmlElement ConnectVehicleToTrailer(string customer, string userName, string password, int trailerId, int vehicleId)
        {
            return base.Channel.ConnectVehicleToTrailer(customer, userName, password, trailerId, vehicleId);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> ConnectVehicleToTrailerAsync(string customer, string userName, string password, int trailerId, int vehicleId)
        {
            return base.Channel.ConnectVehicleToTrailerAsync(customer, userName, password, trailerId, vehicleId);
        }

        public System.Xml.XmlElement DisconnectVehicleFromTrailer(string customer, string userName, string password, int trailerId, int vehicleId)
        {
            return base.Channel.DisconnectVehicleFromTrailer(customer, userName, password, trailerId, vehicleId);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> DisconnectVehicleFromTrailerAsync(string customer, string userName, string password, int trailerId, int vehicleId)
        {
            return base.Channel.DisconnectVehicleFromTrailerAsync(customer, userName, password, trailerId, vehicleId);
        }

        public int CreateLandmark(string customer, string userName, string password, string name, string description, LandmarkType landmarkType, double latitude, double longitude, int arrivalRadius, int departureRadius, int nearRadius, bool warnWhenNear, bool sendMessageWhenNear, bool sendMessageOnArrival, bool sendMessageOnDeparture, LandmarkDetectionMethod detectionMethod)
        {
            return base.Channel.CreateLandmark(customer, userName, password, name, description, landmarkType, latitude, longitude, arrivalRadius, departureRadius, nearRadius, warnWhenNear, sendMessageWhenNear, sendMessageOnArrival, sendMessageOnDeparture, detectionMethod);
        }

        public System.Threading.Tasks.Task<int> CreateLandmarkAsync(string customer, string userName, string password, string name, string description, LandmarkType landmarkType, double latitude, double longitude, int arrivalRadius, int departureRadius, int nearRadius, bool warnWhenNear, bool sendMessageWhenNear, bool sendMessageOnArrival, bool sendMessageOnDeparture, LandmarkDetectionMethod detectionMethod)
        {
            return base.Channel.CreateLandmarkAsync(customer, userName, password, name, description, landmarkType, latitude, longitude, arrivalRadius, departureRadius, nearRadius, warnWhenNear, sendMessageWhenNear, sendMessageOnArrival, sendMessageOnDeparture, detectionMethod);
        }

        public bool UpdateLandmark(string customer, string userName, string password, int id, int version, string name, string description, LandmarkType landmarkType, double latitude, double longitude, int arrivalRadius, int departureRadius, int nearRadius, bool warnWhenNear, bool sendMessageWhenNear, bool sendMessageOnArrival, bool sendMessageOnDeparture, LandmarkDetectionMethod detectionMethod, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion)
        {
            return base.Channel.UpdateLandmark(customer, userName, password, id, version, name, description, landmarkType, latitude, longitude, arrivalRadius, departureRadius, nearRadius, warnWhenNear, sendMessageWhenNear, sendMessageOnArrival, sendMessageOnDeparture, detectionMethod, checkpointFormNumber, checkpointFormVersion, noEntryZoneFormNumber, noEntryZoneFormVersion, tripStopsFormNumber, tripStopsFormVersion);
        }

        public System.Threading.Tasks.Task<bool> UpdateLandmarkAsync(string customer, string userName, string password, int id, int version, string name, string description, LandmarkType landmarkType, double latitude, double longitude, int arrivalRadius, int departureRadius, int nearRadius, bool warnWhenNear, bool sendMessageWhenNear, bool sendMessageOnArrival, bool sendMessageOnDeparture, LandmarkDetectionMethod detectionMethod, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion)
        {
            return base.Channel.UpdateLandmarkAsync(customer, userName, password, id, version, name, description, landmarkType, latitude, longitude, arrivalRadius, departureRadius, nearRadius, warnWhenNear, sendMessageWhenNear, sendMessageOnArrival, sendMessageOnDeparture, detectionMethod, checkpointFormNumber, checkpointFormVersion, noEntryZoneFormNumber, noEntryZoneFormVersion, tripStopsFormNumber, tripStopsFormVersion);
        }

        public bool DeleteLandmark(string customer, string userName, string password, int id)
        {
            return base.Channel.DeleteLandmark(customer, userName, password, id);
        }

        public System.Threading.Tasks.Task<bool> DeleteLandmarkAsync(string customer, string userName, string password, int id)
        {
            return base.Channel.DeleteLandmarkAsync(customer, userName, password, id);
        }

        public Landmarks GetLandmarks(string customer, string userName, string password, string landmarkSelection, bool unassignedOnly, Nullable<int> cid)
        {
            return base.Channel.GetLandmarks(customer, userName, password, landmarkSelection, unassignedOnly, cid);
        }

        public System.Threading.Tasks.Task<Landmarks> GetLandmarksAsync(string customer, string userName, string password, string landmarkSelection, bool unassignedOnly, Nullable<int> cid)
        {
            return base.Channel.GetLandmarksAsync(customer, userName, password, landmarkSelection, unassignedOnly, cid);
        }

        public bool AssignLandmarksToVehicle(string customer, string userName, string password, string MSISDN, string landmarks, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion)
        {
            return base.Channel.AssignLandmarksToVehicle(customer, userName, password, MSISDN, landmarks, checkpointFormNumber, checkpointFormVersion, noEntryZoneFormNumber, noEntryZoneFormVersion, tripStopsFormNumber, tripStopsFormVersion);
        }

        public System.Threading.Tasks.Task<bool> AssignLandmarksToVehicleAsync(string customer, string userName, string password, string MSISDN, string landmarks, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion)
        {
            return base.Channel.AssignLandmarksToVehicleAsync(customer, userName, password, MSISDN, landmarks, checkpointFormNumber, checkpointFormVersion, noEntryZoneFormNumber, noEntryZoneFormVersion, tripStopsFormNumber, tripStopsFormVersion);
        }

        public bool AssignVehiclesToLandmark(string customer, string userName, string password, int id, string MSISDNs, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion)
        {
            return base.Channel.AssignVehiclesToLandmark(customer, userName, password, id, MSISDNs, checkpointFormNumber, checkpointFormVersion, noEntryZoneFormNumber, noEntryZoneFormVersion, tripStopsFormNumber, tripStopsFormVersion);
        }

        public System.Threading.Tasks.Task<bool> AssignVehiclesToLandmarkAsync(string customer, string userName, string password, int id, string MSISDNs, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion)
        {
            return base.Channel.AssignVehiclesToLandmarkAsync(customer, userName, password, id, MSISDNs, checkpointFormNumber, checkpointFormVersion, noEntryZoneFormNumber, noEntryZoneFormVersion, tripStopsFormNumber, tripStopsFormVersion);
        }

        public bool UnassignLandmarksFromVehicle(string customer, string userName, string password, string MSISDN, string landmarks, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion)
        {
            return base.Channel.UnassignLandmarksFromVehicle(customer, userName, password, MSISDN, landmarks, checkpointFormNumber, checkpointFormVersion, noEntryZoneFormNumber, noEntryZoneFormVersion, tripStopsFormNumber, tripStopsFormVersion);
        }

        public System.Threading.Tasks.Task<bool> UnassignLandmarksFromVehicleAsync(string customer, string userName, string password, string MSISDN, string landmarks, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion)
        {
            return base.Channel.UnassignLandmarksFromVehicleAsync(customer, userName, password, MSISDN, landmarks, checkpointFormNumber, checkpointFormVersion, noEntryZoneFormNumber, noEntryZoneFormVersion, tripStopsFormNumber, tripStopsFormVersion);
        }

        public bool UnassignVehiclesFromLandmark(string customer, string userName, string password, int id, string MSISDNs, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion)
        {
            return base.Channel.UnassignVehiclesFromLandmark(customer, userName, password, id, MSISDNs, checkpointFormNumber, checkpointFormVersion, noEntryZoneFormNumber, noEntryZoneFormVersion, tripStopsFormNumber, tripStopsFormVersion);
        }

        public System.Threading.Tasks.Task<bool> UnassignVehiclesFromLandmarkAsync(string customer, string userName, string password, int id, string MSISDNs, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion)
        {
            return base.Channel.UnassignVehiclesFromLandmarkAsync(customer, userName, password, id, MSISDNs, checkpointFormNumber, checkpointFormVersion, noEntryZoneFormNumber, noEntryZoneFormVersion, tripStopsFormNumber, tripStopsFormVersion);
        }

        public bool ResendLandmarks(string customer, string userName, string password, string MSISDN, string landmarks, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion)
        {
            return base.Channel.ResendLandmarks(customer, userName, password, MSISDN, landmarks, checkpointFormNumber, checkpointFormVersion, noEntryZoneFormNumber, noEntryZoneFormVersion, tripStopsFormNumber, tripStopsFormVersion);
        }

        public System.Threading.Tasks.Task<bool> ResendLandmarksAsync(string customer, string userName, string password, string MSISDN, string landmarks, int checkpointFormNumber, int checkpointFormVersion, int noEntryZoneFormNumber, int noEntryZoneFormVersion, int tripStopsFormNumber, int tripStopsFormVersion)
        {
            return base.Channel.ResendLandmarksAsync(customer, userName, password, MSISDN, landmarks, checkpointFormNumber, checkpointFormVersion, noEntryZoneFormNumber, noEntryZoneFormVersion, tripStopsFormNumber, tripStopsFormVersion);
        }

        public System.Collections.Generic.List<int> GetVehicleLandmarks(string customer, string userName, string password, string MSISDN, Nullable<int> cid)
        {
            return base.Channel.GetVehicleLandmarks(customer, userName, password, MSISDN, cid);
        }

        public System.Threading.Tasks.Task<System.Collections.Generic.List<int>> GetVehicleLandmarksAsync(string customer, string userName, string password, string MSISDN, Nullable<int> cid)
        {
            return base.Channel.GetVehicleLandmarksAsync(customer, userName, password, MSISDN, cid);
        }

        public System.Collections.Generic.List<string> GetLandmarkVehicles(string customer, string userName, string password, int landmark, Nullable<int> cid)
        {
            return base.Channel.GetLandmarkVehicles(customer, userName, password, landmark, cid);
        }

        public System.Threading.Tasks.Task<System.Collections.Generic.List<string>> GetLandmarkVehiclesAsync(string customer, string userName, string password, int landmark, Nullable<int> cid)
        {
            return base.Channel.GetLandmarkVehiclesAsync(customer, userName, password, landmark, cid);
        }

        public Address GetAddress(string customer, string userName, string password, double latitude, double longitude)
        {
            return base.Channel.GetAddress(customer, userName, password, latitude, longitude);
        }

        public System.Threading.Tasks.Task<Address> GetAddressAsync(string customer, string userName, string password, double latitude, double longitude)
        {
            return base.Channel.GetAddressAsync(customer, userName, password, latitude, longitude);
        }

        public Address FindNearestCity(string customer, string userName, string password, double latitude, double longitude, short populationLevel)
        {
            return base.Channel.FindNearestCity(customer, userName, password, latitude, longitude, populationLevel);
        }

        public System.Threading.Tasks.Task<Address> FindNearestCityAsync(string customer, string userName, string password, double latitude, double longitude, short populationLevel)
        {
            return base.Channel.FindNearestCityAsync(customer, userName, password, latitude, longitude, populationLevel);
        }

        public System.Collections.Generic.List<Address> GetPosition(string customer, string userName, string password, string country, string postalCode, string city, string streetAddress)
        {
            return base.Channel.GetPosition(customer, userName, password, country, postalCode, city, streetAddress);
        }

        public System.Threading.Tasks.Task<System.Collections.Generic.List<Address>> GetPositionAsync(string customer, string userName, string password, string country, string postalCode, string city, string streetAddress)
        {
            return base.Channel.GetPositionAsync(customer, userName, password, country, postalCode, city, streetAddress);
        }

        public System.Xml.XmlElement GetCurrentPositions(string customer, string userName, string password, AssetCategory assets, FeedFormat format, Nullable<int> cid)
        {
            return base.Channel.GetCurrentPositions(customer, userName, password, assets, format, cid);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetCurrentPositionsAsync(string customer, string userName, string password, AssetCategory assets, FeedFormat format, Nullable<int> cid)
        {
            return base.Channel.GetCurrentPositionsAsync(customer, userName, password, assets, format, cid);
        }

        public System.Xml.XmlElement GetHistoricPositions(string customer, string userName, string password, AssetCategory assetCategory, string assetId, System.DateTime from, System.DateTime until, FeedFormat format, Nullable<int> cid)
        {
            return base.Channel.GetHistoricPositions(customer, userName, password, assetCategory, assetId, from, until, format, cid);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetHistoricPositionsAsync(string customer, string userName, string password, AssetCategory assetCategory, string assetId, System.DateTime from, System.DateTime until, FeedFormat format, Nullable<int> cid)
        {
            return base.Channel.GetHistoricPositionsAsync(customer, userName, password, assetCategory, assetId, from, until, format, cid);
        }

        public System.Xml.XmlElement GetRoutes(string customer, string userName, string password, Nullable<int> routeId)
        {
            return base.Channel.GetRoutes(customer, userName, password, routeId);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetRoutesAsync(string customer, string userName, string password, Nullable<int> routeId)
        {
            return base.Channel.GetRoutesAsync(customer, userName, password, routeId);
        }

        public int AddRoute(string customer, string userName, string password, int folderId, System.Xml.XmlElement routeXml)
        {
            return base.Channel.AddRoute(customer, userName, password, folderId, routeXml);
        }

        public System.Threading.Tasks.Task<int> AddRouteAsync(string customer, string userName, string password, int folderId, System.Xml.XmlElement routeXml)
        {
            return base.Channel.AddRouteAsync(customer, userName, password, folderId, routeXml);
        }

        public bool ModifyRoute(string customer, string userName, string password, int routeId, int folderId, System.Xml.XmlElement routeXml)
        {
            return base.Channel.ModifyRoute(customer, userName, password, routeId, folderId, routeXml);
        }

        public System.Threading.Tasks.Task<bool> ModifyRouteAsync(string customer, string userName, string password, int routeId, int folderId, System.Xml.XmlElement routeXml)
        {
            return base.Channel.ModifyRouteAsync(customer, userName, password, routeId, folderId, routeXml);
        }

        public bool DeleteRoute(string customer, string userName, string password, int routeId)
        {
            return base.Channel.DeleteRoute(customer, userName, password, routeId);
        }

        public System.Threading.Tasks.Task<bool> DeleteRouteAsync(string customer, string userName, string password, int routeId)
        {
            return base.Channel.DeleteRouteAsync(customer, userName, password, routeId);
        }

        public int AddBcrRoute(string customer, string userName, string password, int folderId, string bcr)
        {
            return base.Channel.AddBcrRoute(customer, userName, password, folderId, bcr);
        }

        public System.Threading.Tasks.Task<int> AddBcrRouteAsync(string customer, string userName, string password, int folderId, string bcr)
        {
            return base.Channel.AddBcrRouteAsync(customer, userName, password, folderId, bcr);
        }

        public bool ModifyBcrRoute(string customer, string userName, string password, int routeId, int folderId, string bcr)
        {
            return base.Channel.ModifyBcrRoute(customer, userName, password, routeId, folderId, bcr);
        }

        public System.Threading.Tasks.Task<bool> ModifyBcrRouteAsync(string customer, string userName, string password, int routeId, int folderId, string bcr)
        {
            return base.Channel.ModifyBcrRouteAsync(customer, userName, password, routeId, folderId, bcr);
        }

        public System.Xml.XmlElement GetRouteFolders(string customer, string userName, string password)
        {
            return base.Channel.GetRouteFolders(customer, userName, password);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetRouteFoldersAsync(string customer, string userName, string password)
        {
            return base.Channel.GetRouteFoldersAsync(customer, userName, password);
        }

        public int AddRouteFolder(string customer, string userName, string password, string name, Nullable<int> parentFolderId)
        {
            return base.Channel.AddRouteFolder(customer, userName, password, name, parentFolderId);
        }

        public System.Threading.Tasks.Task<int> AddRouteFolderAsync(string customer, string userName, string password, string name, Nullable<int> parentFolderId)
        {
            return base.Channel.AddRouteFolderAsync(customer, userName, password, name, parentFolderId);
        }

        public bool ModifyRouteFolder(string customer, string userName, string password, int folderId, string name, Nullable<int> parentFolderId)
        {
            return base.Channel.ModifyRouteFolder(customer, userName, password, folderId, name, parentFolderId);
        }

        public System.Threading.Tasks.Task<bool> ModifyRouteFolderAsync(string customer, string userName, string password, int folderId, string name, Nullable<int> parentFolderId)
        {
            return base.Channel.ModifyRouteFolderAsync(customer, userName, password, folderId, name, parentFolderId);
        }

        public bool DeleteRouteFolder(string customer, string userName, string password, int folderId)
        {
            return base.Channel.DeleteRouteFolder(customer, userName, password, folderId);
        }

        public System.Threading.Tasks.Task<bool> DeleteRouteFolderAsync(string customer, string userName, string password, int folderId)
        {
            return base.Channel.DeleteRouteFolderAsync(customer, userName, password, folderId);
        }

        public System.Xml.XmlElement BulkRetrieve(string customer, string userName, string password, bool markAsRead, int maxCount)
        {
            return base.Channel.BulkRetrieve(customer, userName, password, markAsRead, maxCount);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> BulkRetrieveAsync(string customer, string userName, string password, bool markAsRead, int maxCount)
        {
            return base.Channel.BulkRetrieveAsync(customer, userName, password, markAsRead, maxCount);
        }

        public Mailbox GetBulkMailboxInfo(string customer, string userName, string password)
        {
            return base.Channel.GetBulkMailboxInfo(customer, userName, password);
        }

        public System.Threading.Tasks.Task<Mailbox> GetBulkMailboxInfoAsync(string customer, string userName, string password)
        {
            return base.Channel.GetBulkMailboxInfoAsync(customer, userName, password);
        }

        public int BulkPurge(string customer, string userName, string password, long minPacketId, long maxPacketId)
        {
            return base.Channel.BulkPurge(customer, userName, password, minPacketId, maxPacketId);
        }

        public System.Threading.Tasks.Task<int> BulkPurgeAsync(string customer, string userName, string password, long minPacketId, long maxPacketId)
        {
            return base.Channel.BulkPurgeAsync(customer, userName, password, minPacketId, maxPacketId);
        }

        public string ResolveIdentifier(string customer, string userName, string password, AssetCategory category, string identifier, IdentifierType identifierType, string source, Nullable<IdentifierType> resultIdentifierType, Nullable<int> cid)
        {
            return base.Channel.ResolveIdentifier(customer, userName, password, category, identifier, identifierType, source, resultIdentifierType, cid);
        }

        public System.Threading.Tasks.Task<string> ResolveIdentifierAsync(string customer, string userName, string password, AssetCategory category, string identifier, IdentifierType identifierType, string source, Nullable<IdentifierType> resultIdentifierType, Nullable<int> cid)
        {
            return base.Channel.ResolveIdentifierAsync(customer, userName, password, category, identifier, identifierType, source, resultIdentifierType, cid);
        }

        public bool AddExternalIdentifier(string customer, string userName, string password, AssetCategory category, string identifier, IdentifierType identifierType, string source, string externalIdentifier, bool updateIfExists, Nullable<int> cid)
        {
            return base.Channel.AddExternalIdentifier(customer, userName, password, category, identifier, identifierType, source, externalIdentifier, updateIfExists, cid);
        }

        public System.Threading.Tasks.Task<bool> AddExternalIdentifierAsync(string customer, string userName, string password, AssetCategory category, string identifier, IdentifierType identifierType, string source, string externalIdentifier, bool updateIfExists, Nullable<int> cid)
        {
            return base.Channel.AddExternalIdentifierAsync(customer, userName, password, category, identifier, identifierType, source, externalIdentifier, updateIfExists, cid);
        }

        public bool ModifyMSISDN(string customer, string userName, string password, Nullable<int> cid, string MSISDN, string newMSISDN)
        {
            return base.Channel.ModifyMSISDN(customer, userName, password, cid, MSISDN, newMSISDN);
        }

        public System.Threading.Tasks.Task<bool> ModifyMSISDNAsync(string customer, string userName, string password, Nullable<int> cid, string MSISDN, string newMSISDN)
        {
            return base.Channel.ModifyMSISDNAsync(customer, userName, password, cid, MSISDN, newMSISDN);
        }

        public System.Guid ModifyMSISDN2(string customer, string userName, string password, Nullable<int> cid, string MSISDN, string newMSISDN)
        {
            return base.Channel.ModifyMSISDN2(customer, userName, password, cid, MSISDN, newMSISDN);
        }

        public System.Threading.Tasks.Task<System.Guid> ModifyMSISDN2Async(string customer, string userName, string password, Nullable<int> cid, string MSISDN, string newMSISDN)
        {
            return base.Channel.ModifyMSISDN2Async(customer, userName, password, cid, MSISDN, newMSISDN);
        }

        public int MoveDevice(string customer, string userName, string password, int sourceCID, string MSISDN, int targetCID, bool withVehicle)
        {
            return base.Channel.MoveDevice(customer, userName, password, sourceCID, MSISDN, targetCID, withVehicle);
        }

        public System.Threading.Tasks.Task<int> MoveDeviceAsync(string customer, string userName, string password, int sourceCID, string MSISDN, int targetCID, bool withVehicle)
        {
            return base.Channel.MoveDeviceAsync(customer, userName, password, sourceCID, MSISDN, targetCID, withVehicle);
        }

        public System.Guid MoveDevice2(string customer, string userName, string password, int sourceCID, string MSISDN, int targetCID, bool withVehicle)
        {
            return base.Channel.MoveDevice2(customer, userName, password, sourceCID, MSISDN, targetCID, withVehicle);
        }

        public System.Threading.Tasks.Task<System.Guid> MoveDevice2Async(string customer, string userName, string password, int sourceCID, string MSISDN, int targetCID, bool withVehicle)
        {
            return base.Channel.MoveDevice2Async(customer, userName, password, sourceCID, MSISDN, targetCID, withVehicle);
        }

        public System.Xml.XmlElement GetCustomers(string customer, string userName, string password)
        {
            return base.Channel.GetCustomers(customer, userName, password);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetCustomersAsync(string customer, string userName, string password)
        {
            return base.Channel.GetCustomersAsync(customer, userName, password);
        }

        public int AddCustomer(string customer, string userName, string password, string name, string description, string customerGroup, int timeZone, string country, string uiCulture, string exactAccount, int accessLevel)
        {
            return base.Channel.AddCustomer(customer, userName, password, name, description, customerGroup, timeZone, country, uiCulture, exactAccount, accessLevel);
        }

        public System.Threading.Tasks.Task<int> AddCustomerAsync(string customer, string userName, string password, string name, string description, string customerGroup, int timeZone, string country, string uiCulture, string exactAccount, int accessLevel)
        {
            return base.Channel.AddCustomerAsync(customer, userName, password, name, description, customerGroup, timeZone, country, uiCulture, exactAccount, accessLevel);
        }

        public bool ModifyCustomer(string customer, string userName, string password, int cid, string name, string description, string customerGroup, int timeZone, string country, string uiCulture, string exactAccount, int accessLevel)
        {
            return base.Channel.ModifyCustomer(customer, userName, password, cid, name, description, customerGroup, timeZone, country, uiCulture, exactAccount, accessLevel);
        }

        public System.Threading.Tasks.Task<bool> ModifyCustomerAsync(string customer, string userName, string password, int cid, string name, string description, string customerGroup, int timeZone, string country, string uiCulture, string exactAccount, int accessLevel)
        {
            return base.Channel.ModifyCustomerAsync(customer, userName, password, cid, name, description, customerGroup, timeZone, country, uiCulture, exactAccount, accessLevel);
        }

        public bool DeleteCustomer(string customer, string userName, string password, int cid)
        {
            return base.Channel.DeleteCustomer(customer, userName, password, cid);
        }

        public System.Threading.Tasks.Task<bool> DeleteCustomerAsync(string customer, string userName, string password, int cid)
        {
            return base.Channel.DeleteCustomerAsync(customer, userName, password, cid);
        }

        public System.Xml.XmlElement GetCustomers2(string customer, string userName, string password)
        {
            return base.Channel.GetCustomers2(customer, userName, password);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetCustomers2Async(string customer, string userName, string password)
        {
            return base.Channel.GetCustomers2Async(customer, userName, password);
        }

        public int AddCustomer2(string customer, string userName, string password, string name, string description, string customerGroup, string timeZoneId, string country, string uiCulture, string exactAccount, int accessLevel)
        {
            return base.Channel.AddCustomer2(customer, userName, password, name, description, customerGroup, timeZoneId, country, uiCulture, exactAccount, accessLevel);
        }

        public System.Threading.Tasks.Task<int> AddCustomer2Async(string customer, string userName, string password, string name, string description, string customerGroup, string timeZoneId, string country, string uiCulture, string exactAccount, int accessLevel)
        {
            return base.Channel.AddCustomer2Async(customer, userName, password, name, description, customerGroup, timeZoneId, country, uiCulture, exactAccount, accessLevel);
        }

        public System.Guid AddCustomer3(string customer, string userName, string password, string name, string description, string customerGroup, string timeZoneId, string country, string uiCulture, string exactAccount, int accessLevel)
        {
            return base.Channel.AddCustomer3(customer, userName, password, name, description, customerGroup, timeZoneId, country, uiCulture, exactAccount, accessLevel);
        }

        public System.Threading.Tasks.Task<System.Guid> AddCustomer3Async(string customer, string userName, string password, string name, string description, string customerGroup, string timeZoneId, string country, string uiCulture, string exactAccount, int accessLevel)
        {
            return base.Channel.AddCustomer3Async(customer, userName, password, name, description, customerGroup, timeZoneId, country, uiCulture, exactAccount, accessLevel);
        }

        public bool ModifyCustomer2(string customer, string userName, string password, int cid, string name, string description, string customerGroup, string timeZoneId, string country, string uiCulture, string exactAccount, int accessLevel)
        {
            return base.Channel.ModifyCustomer2(customer, userName, password, cid, name, description, customerGroup, timeZoneId, country, uiCulture, exactAccount, accessLevel);
        }

        public System.Threading.Tasks.Task<bool> ModifyCustomer2Async(string customer, string userName, string password, int cid, string name, string description, string customerGroup, string timeZoneId, string country, string uiCulture, string exactAccount, int accessLevel)
        {
            return base.Channel.ModifyCustomer2Async(customer, userName, password, cid, name, description, customerGroup, timeZoneId, country, uiCulture, exactAccount, accessLevel);
        }

        public System.Guid ModifyCustomer3(string customer, string userName, string password, int cid, string name, string description, string customerGroup, string timeZoneId, string country, string uiCulture, string exactAccount, int accessLevel)
        {
            return base.Channel.ModifyCustomer3(customer, userName, password, cid, name, description, customerGroup, timeZoneId, country, uiCulture, exactAccount, accessLevel);
        }

        public System.Threading.Tasks.Task<System.Guid> ModifyCustomer3Async(string customer, string userName, string password, int cid, string name, string description, string customerGroup, string timeZoneId, string country, string uiCulture, string exactAccount, int accessLevel)
        {
            return base.Channel.ModifyCustomer3Async(customer, userName, password, cid, name, description, customerGroup, timeZoneId, country, uiCulture, exactAccount, accessLevel);
        }

        public System.Xml.XmlElement GetUsers(string customer, string userName, string password, Nullable<int> cid)
        {
            return base.Channel.GetUsers(customer, userName, password, cid);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetUsersAsync(string customer, string userName, string password, Nullable<int> cid)
        {
            return base.Channel.GetUsersAsync(customer, userName, password, cid);
        }

        public bool AddUser(string customer, string userName, string password, Nullable<int> cid, string newUserName, string newUserPassword, bool mustChangePassword, bool canUseTpi, bool canUseUi, string fullName, Nullable<int> depotId, string phone, string email)
        {
            return base.Channel.AddUser(customer, userName, password, cid, newUserName, newUserPassword, mustChangePassword, canUseTpi, canUseUi, fullName, depotId, phone, email);
        }

        public System.Threading.Tasks.Task<bool> AddUserAsync(string customer, string userName, string password, Nullable<int> cid, string newUserName, string newUserPassword, bool mustChangePassword, bool canUseTpi, bool canUseUi, string fullName, Nullable<int> depotId, string phone, string email)
        {
            return base.Channel.AddUserAsync(customer, userName, password, cid, newUserName, newUserPassword, mustChangePassword, canUseTpi, canUseUi, fullName, depotId, phone, email);
        }

        public bool ModifyUser(string customer, string userName, string password, Nullable<int> cid, string modifiedUserName, string modifiedUserPassword, bool mustChangePassword, bool canUseTpi, bool canUseUi, string fullName, Nullable<int> depotId, string phone, string email)
        {
            return base.Channel.ModifyUser(customer, userName, password, cid, modifiedUserName, modifiedUserPassword, mustChangePassword, canUseTpi, canUseUi, fullName, depotId, phone, email);
        }

        public System.Threading.Tasks.Task<bool> ModifyUserAsync(string customer, string userName, string password, Nullable<int> cid, string modifiedUserName, string modifiedUserPassword, bool mustChangePassword, bool canUseTpi, bool canUseUi, string fullName, Nullable<int> depotId, string phone, string email)
        {
            return base.Channel.ModifyUserAsync(customer, userName, password, cid, modifiedUserName, modifiedUserPassword, mustChangePassword, canUseTpi, canUseUi, fullName, depotId, phone, email);
        }

        public bool DeleteUser(string customer, string userName, string password, Nullable<int> cid, string deletedUserName)
        {
            return base.Channel.DeleteUser(customer, userName, password, cid, deletedUserName);
        }

        public System.Threading.Tasks.Task<bool> DeleteUserAsync(string customer, string userName, string password, Nullable<int> cid, string deletedUserName)
        {
            return base.Channel.DeleteUserAsync(customer, userName, password, cid, deletedUserName);
        }

        public System.Xml.XmlElement GetRoles(string customer, string userName, string password, Nullable<int> cid)
        {
            return base.Channel.GetRoles(customer, userName, password, cid);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetRolesAsync(string customer, string userName, string password, Nullable<int> cid)
        {
            return base.Channel.GetRolesAsync(customer, userName, password, cid);
        }

        public int GrantRoles(string customer, string userName, string password, Nullable<int> cid, string granteeUserName, System.Collections.Generic.List<string> roleNames)
        {
            return base.Channel.GrantRoles(customer, userName, password, cid, granteeUserName, roleNames);
        }

        public System.Threading.Tasks.Task<int> GrantRolesAsync(string customer, string userName, string password, Nullable<int> cid, string granteeUserName, System.Collections.Generic.List<string> roleNames)
        {
            return base.Channel.GrantRolesAsync(customer, userName, password, cid, granteeUserName, roleNames);
        }

        public int AssignAssetGroups(string customer, string userName, string password, Nullable<int> cid, string granteeUserName, System.Collections.Generic.List<int> groupIds)
        {
            return base.Channel.AssignAssetGroups(customer, userName, password, cid, granteeUserName, groupIds);
        }

        public System.Threading.Tasks.Task<int> AssignAssetGroupsAsync(string customer, string userName, string password, Nullable<int> cid, string granteeUserName, System.Collections.Generic.List<int> groupIds)
        {
            return base.Channel.AssignAssetGroupsAsync(customer, userName, password, cid, granteeUserName, groupIds);
        }

        public System.Xml.XmlElement GetSecurityToken(string customer, string userName, string password, Nullable<int> cid, string authenticatingUser)
        {
            return base.Channel.GetSecurityToken(customer, userName, password, cid, authenticatingUser);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetSecurityTokenAsync(string customer, string userName, string password, Nullable<int> cid, string authenticatingUser)
        {
            return base.Channel.GetSecurityTokenAsync(customer, userName, password, cid, authenticatingUser);
        }

        public System.Xml.XmlElement AuthenticateUser(string customer, string userName, string password, Nullable<int> cid, string authenticatingUser, string authenticatingPassword)
        {
            return base.Channel.AuthenticateUser(customer, userName, password, cid, authenticatingUser, authenticatingPassword);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> AuthenticateUserAsync(string customer, string userName, string password, Nullable<int> cid, string authenticatingUser, string authenticatingPassword)
        {
            return base.Channel.AuthenticateUserAsync(customer, userName, password, cid, authenticatingUser, authenticatingPassword);
        }

        public bool InvalidateSessionToken(string token)
        {
            return base.Channel.InvalidateSessionToken(token);
        }

        public System.Threading.Tasks.Task<bool> InvalidateSessionTokenAsync(string token)
        {
            return base.Channel.InvalidateSessionTokenAsync(token);
        }

        public System.Xml.XmlElement ValidateSecurityToken(string customer, string userName, string password, Nullable<int> cid, string authenticatingUser, string token)
        {
            return base.Channel.ValidateSecurityToken(customer, userName, password, cid, authenticatingUser, token);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> ValidateSecurityTokenAsync(string customer, string userName, string password, Nullable<int> cid, string authenticatingUser, string token)
        {
            return base.Channel.ValidateSecurityTokenAsync(customer, userName, password, cid, authenticatingUser, token);
        }

        public int UploadVehicleSpecifications(string customer, string userName, string password, System.Xml.XmlElement dataXml, Nullable<int> cid)
        {
            return base.Channel.UploadVehicleSpecifications(customer, userName, password, dataXml, cid);
        }

        public System.Threading.Tasks.Task<int> UploadVehicleSpecificationsAsync(string customer, string userName, string password, System.Xml.XmlElement dataXml, Nullable<int> cid)
        {
            return base.Channel.UploadVehicleSpecificationsAsync(customer, userName, password, dataXml, cid);
        }

        public System.Xml.XmlElement GetVehicleSpecifications(string customer, string userName, string password, Nullable<int> cid)
        {
            return base.Channel.GetVehicleSpecifications(customer, userName, password, cid);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetVehicleSpecificationsAsync(string customer, string userName, string password, Nullable<int> cid)
        {
            return base.Channel.GetVehicleSpecificationsAsync(customer, userName, password, cid);
        }
        
        public System.Xml.XmlElement GetVehicleSpecifications2(string customer, string userName, string password, string make, string model, Nullable<int> cid)
        {
            return base.Channel.GetVehicleSpecifications2(customer, userName, password, make, model, cid);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetVehicleSpecifications2Async(string customer, string userName, string password, string make, string model, Nullable<int> cid)
        {
            return base.Channel.GetVehicleSpecifications2Async(customer, userName, password, make, model, cid);
        }
        
        public long SendSiteAdvice(string customer, string userName, string password, string authorityId, string recipient, string sendAfter, int priority, Nullable<int> TTL, bool RequireReadReceipt, System.Xml.XmlElement advice, Nullable<int> cid)
        {
            return base.Channel.SendSiteAdvice(customer, userName, password, authorityId, recipient, sendAfter, priority, TTL, RequireReadReceipt, advice, cid);
        }
        
        public System.Threading.Tasks.Task<long> SendSiteAdviceAsync(string customer, string userName, string password, string authorityId, string recipient, string sendAfter, int priority, Nullable<int> TTL, bool RequireReadReceipt, System.Xml.XmlElement advice, Nullable<int> cid)
        {
            return base.Channel.SendSiteAdviceAsync(customer, userName, password, authorityId, recipient, sendAfter, priority, TTL, RequireReadReceipt, advice, cid);
        }
        
        public System.Xml.XmlElement GetCustomerPermissions(string customer, string userName, string password, string role, PermissionType permissionType, Nullable<PermissionName> permissionName, Nullable<SubPermissionName> subPermissionName, Nullable<int> cid)
        {
            return base.Channel.GetCustomerPermissions(customer, userName, password, role, permissionType, permissionName, subPermissionName, cid);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetCustomerPermissionsAsync(string customer, string userName, string password, string role, PermissionType permissionType, Nullable<PermissionName> permissionName, Nullable<SubPermissionName> subPermissionName, Nullable<int> cid)
        {
            return base.Channel.GetCustomerPermissionsAsync(customer, userName, password, role, permissionType, permissionName, subPermissionName, cid);
        }
        
        public System.Xml.XmlElement ModifyCustomerPermissions(string customer, string userName, string password, string role, System.Xml.XmlElement permissionsXml, int cid)
        {
            return base.Channel.ModifyCustomerPermissions(customer, userName, password, role, permissionsXml, cid);
        }
        
        public System.Threading.Tasks.Task<System.Xml.XmlElement> ModifyCustomerPermissionsAsync(string customer, string userName, string password, string role, System.Xml.XmlElement permissionsXml, int cid)
        {
            return base.Channel.ModifyCustomerPermissionsAsync(customer, userName, password, role, permissionsXml, cid);
        }
        
        public int CopyTemplateRoles(string customer, string userName, string password, int cid)
        {
            return base.Channel.CopyTemplateRoles(customer, userName, password, cid);
        }
        
        public System.Threading.Tasks.Task<int> CopyTemplateRolesAsync(string customer, string userName, string password, int cid)
        {
            return base.Channel.CopyTemplateRolesAsync(customer, userName, password, cid);
        }

        public System.Xml.XmlElement GetVehicleRTDSSchedules(string customer, string userName, string password)
        {
            return base.Channel.GetVehicleRTDSSchedules(customer, userName, password);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetVehicleRTDSSchedulesAsync(string customer, string userName, string password)
        {
            return base.Channel.GetVehicleRTDSSchedulesAsync(customer, userName, password);
        }

        public System.Xml.XmlElement GetDriverRTDSSchedules(string customer, string userName, string password)
        {
            return base.Channel.GetDriverRTDSSchedules(customer, userName, password);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> GetDriverRTDSSchedulesAsync(string customer, string userName, string password)
        {
            return base.Channel.GetDriverRTDSSchedulesAsync(customer, userName, password);
        }

        public System.Xml.XmlElement AddVehicleRTDSSchedule(string customer, string userName, string password, int vehicleId, System.Xml.XmlElement scheduleData)
        {
            return base.Channel.AddVehicleRTDSSchedule(customer, userName, password, vehicleId, scheduleData);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> AddVehicleRTDSScheduleAsync(string customer, string userName, string password, int vehicleId, System.Xml.XmlElement scheduleData)
        {
            return base.Channel.AddVehicleRTDSScheduleAsync(customer, userName, password, vehicleId, scheduleData);
        }

        public System.Xml.XmlElement AddDriverRTDSSchedule(string customer, string userName, string password, int driverId, System.Xml.XmlElement scheduleData)
        {
            return base.Channel.AddDriverRTDSSchedule(customer, userName, password, driverId, scheduleData);
        }

        public System.Threading.Tasks.Task<System.Xml.XmlElement> AddDriverRTDSScheduleAsync(string customer, string userName, string password, int driverId, System.Xml.XmlElement scheduleData)
        {
            return base.Channel.AddDriverRTDSScheduleAsync(customer, userName, password, driverId, scheduleData);
        }
    }
}
