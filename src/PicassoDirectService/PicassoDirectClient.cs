using System;
using System.ServiceModel;
using System.Xml.Linq;

namespace OTABlockForWebUpdate40FrameWork.PicassoDirectService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PicassoDirectClient : System.ServiceModel.ClientBase<OTABlockForWebUpdate40FrameWork.PicassoDirectService.IPicassoDirect>, OTABlockForWebUpdate40FrameWork.PicassoDirectService.IPicassoDirect {
        
        public PicassoDirectClient() { 
        }
        
        public PicassoDirectClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PicassoDirectClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PicassoDirectClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PicassoDirectClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string[] GetCurrentServiceRequests() {
            return base.Channel.GetCurrentServiceRequests();
        }
        
        public string OTA_BlockHotel(string hotelCode, string uniqueID, string reason) {
            return base.Channel.OTA_BlockHotel(hotelCode, uniqueID, reason);
        }
        
        public string OTA_BlockPicasso(string serverName, string server2Name, string dbname, string uniqueID, string reason, bool batch) {
            return base.Channel.OTA_BlockPicasso(serverName, server2Name, dbname, uniqueID, reason, batch);
        }
        
        public string OTA_RemoveBlockOnHotel(string hotelCode, string uniqueID) {
            return base.Channel.OTA_RemoveBlockOnHotel(hotelCode, uniqueID);
        }
        
        public string OTA_RemoveBlockOnPicasso(string serverName, string server2Name, string dbname, string uniqueID, bool copyfiles, bool batch) {
            return base.Channel.OTA_RemoveBlockOnPicasso(serverName, server2Name, dbname, uniqueID, copyfiles, batch);
        }
        
        public string PutXmlString(string aMessage) {
            return base.Channel.PutXmlString(aMessage);
        }
        
        public System.Xml.Linq.XElement PutPortalMessage(System.Xml.Linq.XElement aMessage) {
            return base.Channel.PutPortalMessage(aMessage);
        }
        
        public string ForwardXmlString(string xmlString) {
            return base.Channel.ForwardXmlString(xmlString);
        }
        
        public string PicassoOutBoundXML(string AHotelCode, string xmlString) {
            return base.Channel.PicassoOutBoundXML(AHotelCode, xmlString);
        }
        
        public string OTA_UserPing(string hotelCode) {
            return base.Channel.OTA_UserPing(hotelCode);
        }
        
        public string OTA_CloseInterfaceFor(string hotelCode) {
            return base.Channel.OTA_CloseInterfaceFor(hotelCode);
        }
        
        public string OTA_OpenInterfaceFor(string hotelCode) {
            return base.Channel.OTA_OpenInterfaceFor(hotelCode);
        }
        
        public string OTA_HotelResNotif(string AHotelCode, int AReferenceNumber, int AGuestNumber, int AAction, System.DateTime CancellationDate, System.DateTime FromDate, int CancellationCodeNumber, bool Batch, string echoToken) {
            return base.Channel.OTA_HotelResNotif(AHotelCode, AReferenceNumber, AGuestNumber, AAction, CancellationDate, FromDate, CancellationCodeNumber, Batch, echoToken);
        }
        
        public string OTA_HotelInvCountNotif(string AHotelCode, string ADeltas, int ASpecificRateLevelId, int SyncRequestId, bool ASpecified, bool AGroup, int AGroupAction, bool Batch, string echoToken) {
            return base.Channel.OTA_HotelInvCountNotif(AHotelCode, ADeltas, ASpecificRateLevelId, SyncRequestId, ASpecified, AGroup, AGroupAction, Batch, echoToken);
        }
        
        public string OTA_HotelInvAdjust(string AHotelCode, string ADeltas, bool AGroup, string AAdjustReason, string APromotionCode, bool AOneRecordPerDay, int AGroupAction, bool Batch, string echoToken) {
            return base.Channel.OTA_HotelInvAdjust(AHotelCode, ADeltas, AGroup, AAdjustReason, APromotionCode, AOneRecordPerDay, AGroupAction, Batch, echoToken);
        }
        
        public string OTA_HotelRateAmountNotif(string AHotelCode, string ADeltas, bool AGroup, int ASyncRequestId, bool Batch, string echoToken) {
            return base.Channel.OTA_HotelRateAmountNotif(AHotelCode, ADeltas, AGroup, ASyncRequestId, Batch, echoToken);
        }
        
        public string OTA_HotelRatePlanNotif(string AHotelCode, string ADeltas, bool AGroup, int ASyncRequestId, bool Batch, string echoToken) {
            return base.Channel.OTA_HotelRatePlanNotif(AHotelCode, ADeltas, AGroup, ASyncRequestId, Batch, echoToken);
        }
        
        public string OTA_HotelBookingRuleNotif(string AHotelCode, string ADeltas, bool AGroup, int ASyncRequestId, bool Batch, string echoToken) {
            return base.Channel.OTA_HotelBookingRuleNotif(AHotelCode, ADeltas, AGroup, ASyncRequestId, Batch, echoToken);
        }
        
        public string OTA_HotelAvailNotif(string AHotelCode, string ADeltas, int SpecificRateLevelId, int ASyncRequestId, bool ASpecified, bool Batch, string echoToken) {
            return base.Channel.OTA_HotelAvailNotif(AHotelCode, ADeltas, SpecificRateLevelId, ASyncRequestId, ASpecified, Batch, echoToken);
        }
        
        public string OTA_HotelGetMsg(string AHotelCode, string ACRSConfirmationNumber, string ACRSLegNumber, string ARequestorCode, int AMsgAction, System.DateTime fromDate, System.DateTime toDate, bool Batch) {
            return base.Channel.OTA_HotelGetMsg(AHotelCode, ACRSConfirmationNumber, ACRSLegNumber, ARequestorCode, AMsgAction, fromDate, toDate, Batch);
        }
        
        public string PullExecute(string hotelCode, string Partner, bool Prod, string schemaType, string xmlMessage, bool Batch) {
            return base.Channel.PullExecute(hotelCode, Partner, Prod, schemaType, xmlMessage, Batch);
        }
        
        public string OTA_ProfileModify(string hotelCode, int customerNumber, string oldMailAddress, bool Batch, string echoToken) {
            return base.Channel.OTA_ProfileModify(hotelCode, customerNumber, oldMailAddress, Batch, echoToken);
        }
        
        public string OTA_HotelEvent(string hotelCode, int referenceNumber, int guestNumber, int action, bool Batch) {
            return base.Channel.OTA_HotelEvent(hotelCode, referenceNumber, guestNumber, action, Batch);
        }
        
        public string OTA_Profile(string hotelCode, int customerNumber, string action, bool Batch) {
            return base.Channel.OTA_Profile(hotelCode, customerNumber, action, Batch);
        }
        
        public string OTA_ProfileRead(string hotelCode, string emailAddress, bool Batch) {
            return base.Channel.OTA_ProfileRead(hotelCode, emailAddress, Batch);
        }
        
        public bool OTA_LoyaltyCertificateRedemption(out double amountBalance, out string outExternalId, out int errorCode, out string errorText, string hotelCode, bool getBalance, int bonusPointsAmount, double amount, string email, string cardNumber, string echoToken, string externalId, bool batch) {
            return base.Channel.OTA_LoyaltyCertificateRedemption(out amountBalance, out outExternalId, out errorCode, out errorText, hotelCode, getBalance, bonusPointsAmount, amount, email, cardNumber, echoToken, externalId, batch);
        }
        
        public bool OTA_CPRLookup(out string profileInfo, out int errorCode, out string errorText, string hotelCode, string cprNumber, string echoToken, bool batch) {
            return base.Channel.OTA_CPRLookup(out profileInfo, out errorCode, out errorText, hotelCode, cprNumber, echoToken, batch);
        }
        
        public bool OTA_ProfileRead2(out string profileInfo, out int errorCode, out string errorText, string hotelCode, int customerNumber, string externalCustomerNumber, string cardNumber, string cardType, string phoneNumber, string mailAddress, string firstName, string lastName, string address1, string address2, string cityName, string zipCode, string countryCode, int segmentNumber, bool cardSearch, string echoToken, bool batch) {
            return base.Channel.OTA_ProfileRead2(out profileInfo, out errorCode, out errorText, hotelCode, customerNumber, externalCustomerNumber, cardNumber, cardType, phoneNumber, mailAddress, firstName, lastName, address1, address2, cityName, zipCode, countryCode, segmentNumber, cardSearch, echoToken, batch);
        }
        
        public bool OTA_ProfileCreate(out string profileInfo, out int errorCode, out string errorText, string hotelCode, int customerNumber, bool cardCreate, bool synchronous, string echoToken, bool batch) {
            return base.Channel.OTA_ProfileCreate(out profileInfo, out errorCode, out errorText, hotelCode, customerNumber, cardCreate, synchronous, echoToken, batch);
        }
        
        public bool OTA_CardValidate(out bool isValid, out string cardId, out string customerId, out string cardTypeId, out double availablePoint, out int errorCode, out string errorText, string hotelCode, string cardNumber, string cardType, string zipCode, string controlNo, string echoToken, bool batch) {
            return base.Channel.OTA_CardValidate(out isValid, out cardId, out customerId, out cardTypeId, out availablePoint, out errorCode, out errorText, hotelCode, cardNumber, cardType, zipCode, controlNo, echoToken, batch);
        }
        
        public bool OTA_ResRetrieve(string hotelCode, string id, string id_Context, System.DateTime fromDate, string echoToken, bool batch) {
            return base.Channel.OTA_ResRetrieve(hotelCode, id, id_Context, fromDate, echoToken, batch);
        }
        
        public string OTA_SummerHousePortal(string hotelCode, int action, string deltas, string echoToken, bool batch) {
            return base.Channel.OTA_SummerHousePortal(hotelCode, action, deltas, echoToken, batch);
        }
        
        public bool OTA_PurchaseItem(out int errorCode, out string errorText, string hotelCode, int folioType, int folioNumber, int pkInvoice, int adressNumber, string echoToken, bool batch) {
            return base.Channel.OTA_PurchaseItem(out errorCode, out errorText, hotelCode, folioType, folioNumber, pkInvoice, adressNumber, echoToken, batch);
        }
        
        public  bool OTA_HotelStatsNotif(string hotelCode, string deltas, string echoToken, bool batch) 
        {
            return base.Channel.OTA_HotelStatsNotif(hotelCode, deltas, echoToken, batch);
        }
    }
}
