/*
 * Defines the SOAP response messages the sale service sends back over WCF. Each class derives from
 * SoWcfResponse and passes the caller's time-zone header to its base constructor. Classes that
 * carry a value add one public Response field. Because IsWrapped is true, that field is written
 * inside an element named by WrapperName in the shared namespace. The wrapper name, namespace and
 * Order together fix the XML that clients see. The request region declares no classes.
 */
using System;
using System.ServiceModel;
using ZenreTix.Services88;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfSaleService
{
    #region Request message classes
    #endregion

    #region Response message classes
    /// <summary>
    /// The wrapper element takes its name from WrapperName, not from the class name, so renaming
    /// the class alone leaves the wire format unchanged, while editing WrapperName or
    /// WrapperNamespace breaks clients that expect the current element.
    /// </summary>
    [MessageContract(WrapperName = "GetNextSaleStageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetNextSaleStageResponse : SoWcfResponse
    {
        /// <summary>
        /// The parameterless constructor implicitly calls the base parameterless constructor, so no
        /// time-zone header is passed and Response stays 0 until it is set.
        /// </summary>
        public GetNextSaleStageResponse() { }
        /// <summary>
        /// Service code uses this overload: the header goes to SoWcfResponse, and the integer
        /// becomes the only body member.
        /// </summary>
        public GetNextSaleStageResponse(SoTimeZoneHeader timeZone, Int32 response) : base(timeZone){
            Response = response;
        }

        /// <summary>
        /// Every response in this file places its payload at body position 0; changing it here
        /// alone shifts this element for clients built against the contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int Response;
    }
    /// <summary>
    /// Carries a single bool. A message built with the parameterless constructor serializes
    /// Response as false, which a client cannot tell apart from a real false result.
    /// </summary>
    [MessageContract(WrapperName = "HasGuideActivitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class HasGuideActivitiesResponse : SoWcfResponse
    {
        public HasGuideActivitiesResponse() { }
        public HasGuideActivitiesResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone){
            Response = response;
        }

        /// <summary>
        /// The body member repeats the wrapper namespace, so the Response element is qualified with
        /// the same namespace as its wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;
    }
    /// <summary>
    /// The wrapper name keeps the triple "p" of the class name; a client generated from the
    /// contract expects exactly this spelling.
    /// </summary>
    [MessageContract(WrapperName = "OfferAutoNextStageOnApppointmentCompletedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class OfferAutoNextStageOnApppointmentCompletedResponse : SoWcfResponse
    {
        public OfferAutoNextStageOnApppointmentCompletedResponse() { }
        public OfferAutoNextStageOnApppointmentCompletedResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone){
            Response = response;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;
    }
    /// <summary>
    /// Same shape as GetNextSaleStageResponse: an Int32 argument is stored in the int field, which
    /// is the same type in C#.
    /// </summary>
    [MessageContract(WrapperName = "GetProbabilityFromStageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProbabilityFromStageResponse : SoWcfResponse
    {
        public GetProbabilityFromStageResponse() { }
        public GetProbabilityFromStageResponse(SoTimeZoneHeader timeZone, Int32 response) : base(timeZone){
            Response = response;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int Response;
    }
    /// <summary>
    /// Another single-bool response; true or false travels as the Response element inside the
    /// IsNumberValidResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "IsNumberValidResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class IsNumberValidResponse : SoWcfResponse
    {
        public IsNumberValidResponse() { }
        public IsNumberValidResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone){
            Response = response;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;
    }
    /// <summary>
    /// Declares no body member, so the wrapped body holds only an empty AddSaleStakeholdersResponse
    /// element. A caller learns only that the call returned, plus whatever SoWcfResponse itself
    /// carries.
    /// </summary>
    [MessageContract(WrapperName = "AddSaleStakeholdersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AddSaleStakeholdersResponse : SoWcfResponse
    {
        public AddSaleStakeholdersResponse() { }
        /// <summary>
        /// Only the time-zone header is passed on; there is no payload to store.
        /// </summary>
        public AddSaleStakeholdersResponse(SoTimeZoneHeader timeZone) : base(timeZone){}

    }
    /// <summary>
    /// Same empty-body pattern as AddSaleStakeholdersResponse, under its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "DeleteSaleStakeholdersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteSaleStakeholdersResponse : SoWcfResponse
    {
        public DeleteSaleStakeholdersResponse() { }
        public DeleteSaleStakeholdersResponse(SoTimeZoneHeader timeZone) : base(timeZone){}

    }
    /// <summary>
    /// Returns one bool in Response; the structure matches HasGuideActivitiesResponse and differs
    /// only in the wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "HasStakeholderSettingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class HasStakeholderSettingResponse : SoWcfResponse
    {
        public HasStakeholderSettingResponse() { }
        public HasStakeholderSettingResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone){
            Response = response;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;
    }
    /// <summary>
    /// The payload is a StringDictionary, so it is serialized as whatever structure that type
    /// defines, nested inside Response.
    /// </summary>
    [MessageContract(WrapperName = "ValidateSaleEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ValidateSaleEntityResponse : SoWcfResponse
    {
        public ValidateSaleEntityResponse() { }
        public ValidateSaleEntityResponse(SoTimeZoneHeader timeZone, StringDictionary response) : base(timeZone){
            Response = response;
        }

        /// <summary>
        /// Response is a reference, so a null passed to the constructor is stored as null and sent
        /// that way; nothing here replaces it with an empty dictionary.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public StringDictionary Response;
    }
    /// <summary>
    /// The first of several list responses that return Sale[]. They share one layout and differ
    /// only in the wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetSaleListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSaleListResponse : SoWcfResponse
    {
        public GetSaleListResponse() { }
        public GetSaleListResponse(SoTimeZoneHeader timeZone, Sale[] response) : base(timeZone){
            Response = response;
        }

        /// <summary>
        /// A null array and an empty array are both stored as given. The constructor does not copy
        /// the array, so later changes to it by the caller still show in this field.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Sale[] Response;
    }
    /// <summary>
    /// Same Sale[] layout as GetSaleListResponse, under the GetMyOpportunitiesResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetMyOpportunitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetMyOpportunitiesResponse : SoWcfResponse
    {
        public GetMyOpportunitiesResponse() { }
        public GetMyOpportunitiesResponse(SoTimeZoneHeader timeZone, Sale[] response) : base(timeZone){
            Response = response;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Sale[] Response;
    }
    /// <summary>
    /// Same Sale[] layout, under the GetRecentSalesResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetRecentSalesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetRecentSalesResponse : SoWcfResponse
    {
        public GetRecentSalesResponse() { }
        public GetRecentSalesResponse(SoTimeZoneHeader timeZone, Sale[] response) : base(timeZone){
            Response = response;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Sale[] Response;
    }
    /// <summary>
    /// Same Sale[] layout, under the GetUpcomingSalesResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetUpcomingSalesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUpcomingSalesResponse : SoWcfResponse
    {
        public GetUpcomingSalesResponse() { }
        public GetUpcomingSalesResponse(SoTimeZoneHeader timeZone, Sale[] response) : base(timeZone){
            Response = response;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Sale[] Response;
    }
    /// <summary>
    /// Same Sale[] layout, under the GetSalesByDateResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetSalesByDateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSalesByDateResponse : SoWcfResponse
    {
        public GetSalesByDateResponse() { }
        public GetSalesByDateResponse(SoTimeZoneHeader timeZone, Sale[] response) : base(timeZone){
            Response = response;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Sale[] Response;
    }
    /// <summary>
    /// Same Sale[] layout, under the GetOpenSalesForContactResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetOpenSalesForContactResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetOpenSalesForContactResponse : SoWcfResponse
    {
        public GetOpenSalesForContactResponse() { }
        public GetOpenSalesForContactResponse(SoTimeZoneHeader timeZone, Sale[] response) : base(timeZone){
            Response = response;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Sale[] Response;
    }
    /// <summary>
    /// Empty body: only the wrapper element and the base class content are sent.
    /// </summary>
    [MessageContract(WrapperName = "SetAsSoldResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetAsSoldResponse : SoWcfResponse
    {
        public SetAsSoldResponse() { }
        public SetAsSoldResponse(SoTimeZoneHeader timeZone) : base(timeZone){}

    }
    /// <summary>
    /// Empty body, matching SetAsSoldResponse apart from the wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "SetAsLostResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetAsLostResponse : SoWcfResponse
    {
        public SetAsLostResponse() { }
        public SetAsLostResponse(SoTimeZoneHeader timeZone) : base(timeZone){}

    }
    /// <summary>
    /// Same Sale[] layout, under the GetSalesFromContactResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetSalesFromContactResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSalesFromContactResponse : SoWcfResponse
    {
        public GetSalesFromContactResponse() { }
        public GetSalesFromContactResponse(SoTimeZoneHeader timeZone, Sale[] response) : base(timeZone){
            Response = response;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Sale[] Response;
    }
    /// <summary>
    /// Same Sale[] layout, under the GetSalesFromPersonResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetSalesFromPersonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSalesFromPersonResponse : SoWcfResponse
    {
        public GetSalesFromPersonResponse() { }
        public GetSalesFromPersonResponse(SoTimeZoneHeader timeZone, Sale[] response) : base(timeZone){
            Response = response;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Sale[] Response;
    }
    /// <summary>
    /// Returns one SaleStakeholder object, not an array, so at most one stakeholder fits in this
    /// message.
    /// </summary>
    [MessageContract(WrapperName = "GetSaleStakeholderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSaleStakeholderResponse : SoWcfResponse
    {
        public GetSaleStakeholderResponse() { }
        public GetSaleStakeholderResponse(SoTimeZoneHeader timeZone, SaleStakeholder response) : base(timeZone){
            Response = response;
        }

        /// <summary>
        /// The parameterless constructor leaves this field null, so it is sent as null unless it is
        /// assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public SaleStakeholder Response;
    }
    #endregion
}
