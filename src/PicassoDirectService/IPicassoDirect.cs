using System;
using System.Xml.Linq;
using System.ServiceModel;

namespace OTABlockForWebUpdate40FrameWork.PicassoDirectService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://picassodirecthost.pelsadex.dk", ConfigurationName = "PicassoDirectService.IPicassoDirect")]
    public interface IPicassoDirect
    {

        [System.ServiceModel.OperationContractAttribute(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/GetCurrentServiceRequests", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/GetCurrentServiceRequestsResponse")]
        string[] GetCurrentServiceRequests();

        [System.ServiceModel.OperationContractAttribute(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_BlockHotel", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_BlockHotelResponse")]
        string OTA_BlockHotel(string hotelCode, string uniqueID, string reason);

        [System.ServiceModel.OperationContractAttribute(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_BlockPicasso", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_BlockPicassoResponse")]
        string OTA_BlockPicasso(string serverName, string server2Name, string dbname, string uniqueID, string reason, bool batch);

        [System.ServiceModel.OperationContractAttribute(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_RemoveBlockOnHotel", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_RemoveBlockOnHotelResponse")]
        string OTA_RemoveBlockOnHotel(string hotelCode, string uniqueID);

        [System.ServiceModel.OperationContractAttribute(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_RemoveBlockOnPicasso", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_RemoveBlockOnPicassoResponse")]
        string OTA_RemoveBlockOnPicasso(string serverName, string server2Name, string dbname, string uniqueID, bool copyfiles, bool batch);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/PutXmlString", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/PutXmlStringResponse")]
        string PutXmlString(string aMessage);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/PutPortalMessage", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/PutPortalMessageResponse")]
        XElement PutPortalMessage(XElement aMessage);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/ForwardXmlString", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/ForwardXmlStringResponse")]
        string ForwardXmlString(string xmlString);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/PicassoOutBoundXML", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/PicassoOutBoundXMLResponse")]
        string PicassoOutBoundXML(string AHotelCode, string xmlString);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_UserPing", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_UserPingResponse")]
        string OTA_UserPing(string hotelCode);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_CloseInterfaceFor", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_CloseInterfaceForResponse")]
        string OTA_CloseInterfaceFor(string hotelCode);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_OpenInterfaceFor", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_OpenInterfaceForResponse")]
        string OTA_OpenInterfaceFor(string hotelCode);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_HotelResNotif", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_HotelResNotifResponse")]
        string OTA_HotelResNotif(string AHotelCode, int AReferenceNumber, int AGuestNumber, int AAction, DateTime CancellationDate, DateTime FromDate, int CancellationCodeNumber, Boolean Batch, string echoToken);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_HotelInvCountNotif", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_HotelInvCountNotifResponse")]
        string OTA_HotelInvCountNotif(string AHotelCode, string ADeltas, int ASpecificRateLevelId, int SyncRequestId, bool ASpecified, bool AGroup, int AGroupAction, bool Batch, string echoToken);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_HotelInvAdjust", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_HotelInvAdjustResponse")]
        string OTA_HotelInvAdjust(string AHotelCode, string ADeltas, bool AGroup, string AAdjustReason, string APromotionCode, bool AOneRecordPerDay, int AGroupAction, bool Batch, string echoToken);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_HotelRateAmountNotif", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_HotelRateAmountNotifResponse")]
        string OTA_HotelRateAmountNotif(string AHotelCode, string ADeltas, bool AGroup, int ASyncRequestId, bool Batch, string echoToken);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_HotelRatePlanNotif", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_HotelRatePlanNotifResponse")]
        string OTA_HotelRatePlanNotif(string AHotelCode, string ADeltas, bool AGroup, int ASyncRequestId, bool Batch, string echoToken);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_HotelBookingRuleNotif", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_HotelBookingRuleNotifResponse")]
        string OTA_HotelBookingRuleNotif(string AHotelCode, string ADeltas, bool AGroup, int ASyncRequestId, bool Batch, string echoToken);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_HotelAvailNotif", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_HotelAvailNotifResponse")]
        string OTA_HotelAvailNotif(string AHotelCode, string ADeltas, int SpecificRateLevelId, int ASyncRequestId, bool ASpecified, bool Batch, string echoToken);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_HotelGetMsg", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_HotelGetMsgResponse")]
        string OTA_HotelGetMsg(string AHotelCode, string ACRSConfirmationNumber, string ACRSLegNumber, string ARequestorCode, int AMsgAction, DateTime fromDate, DateTime toDate, Boolean Batch);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/PullExecute", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/PullExecuteResponse")]
        string PullExecute(string hotelCode, string Partner, bool Prod, string schemaType, string xmlMessage, bool Batch);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_ProfileModify", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_ProfileModifyResponse")]
        string OTA_ProfileModify(string hotelCode, int customerNumber, string oldMailAddress, bool Batch, string echoToken);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_HotelEvent", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_HotelEventResponse")]
        string OTA_HotelEvent(string hotelCode, int referenceNumber, int guestNumber, int action, bool Batch);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_Profile", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_ProfileResponse")]
        string OTA_Profile(string hotelCode, int customerNumber, string action, bool Batch);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_ProfileRead", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_ProfileReadResponse")]
        string OTA_ProfileRead(string hotelCode, string emailAddress, bool Batch);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_LoyaltyCertificateRedemption", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_LoyaltyCertificateRedemptionResponse")]
        bool OTA_LoyaltyCertificateRedemption(out double amountBalance, out string outExternalId, out int errorCode, out string errorText, string hotelCode, bool getBalance, int bonusPointsAmount, double amount, string email, string cardNumber, string echoToken, string externalId, bool batch);

        [System.ServiceModel.OperationContractAttribute(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_CPRLookup", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_CPRLookupResponse")]
        bool OTA_CPRLookup(out string profileInfo, out int errorCode, out string errorText, string hotelCode, string cprNumber, string echoToken, bool batch);

        [System.ServiceModel.OperationContractAttribute(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_ProfileRead2", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_ProfileRead2Response")]
        bool OTA_ProfileRead2(out string profileInfo, out int errorCode, out string errorText, string hotelCode, int customerNumber, string externalCustomerNumber, string cardNumber, string cardType, string phoneNumber, string mailAddress, string firstName, string lastName, string address1, string address2, string cityName, string zipCode, string countryCode, int segmentNumber, bool cardSearch, string echoToken, bool batch);

        [System.ServiceModel.OperationContractAttribute(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_ProfileCreate", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_ProfileCreateResponse")]
        bool OTA_ProfileCreate(out string profileInfo, out int errorCode, out string errorText, string hotelCode, int customerNumber, bool cardCreate, bool synchronous, string echoToken, bool batch);

        [System.ServiceModel.OperationContractAttribute(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_CardValidate", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_CardValidateResponse")]
        bool OTA_CardValidate(out bool isValid, out string cardId, out string customerId, out string cardTypeId, out double availablePoint, out int errorCode, out string errorText, string hotelCode, string cardNumber, string cardType, string zipCode, string controlNo, string echoToken, bool batch);

        [System.ServiceModel.OperationContractAttribute(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_ResRetrieve", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_ResRetrieveResponse")]
        bool OTA_ResRetrieve(string hotelCode, string id, string id_Context, DateTime fromDate, string echoToken, bool batch);

        [System.ServiceModel.OperationContractAttribute(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_SummerHousePortal", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_SummerHousePortalResponse")]
        string OTA_SummerHousePortal(string hotelCode, int action, string deltas, string echoToken, bool batch);

        [System.ServiceModel.OperationContractAttribute(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_PurchaseItem", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_PurchaseItemResponse")]
        bool OTA_PurchaseItem(out int errorCode, out string errorText, string hotelCode, int folioType, int folioNumber, int pkInvoice, int adressNumber, string echoToken, bool batch);

        [OperationContract(Action = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_HotelStatsNotif", ReplyAction = "http://picassodirecthost.pelsadex.dk/IPicassoDirect/OTA_HotelStatsNotifResponse")]
        bool OTA_HotelStatsNotif(string hotelCode, string deltas, string echoToken, bool batch);
    }
}
