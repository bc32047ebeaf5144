/*
 * Defines the reply message contracts for the contact service operations. Each class names its
 * wrapper element, and all but the delete-expired reply hold the operation's result in one body
 * member called Response. The two-argument constructor hands the time zone header to SoWcfResponse
 * and stores the result, which WCF then writes inside the wrapper element. When reading a reply,
 * WCF creates the object through the parameterless constructor and fills Response from the message
 * body. All wrappers and body members share one XML namespace, so a client must use that same
 * namespace to match the elements.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services88.Wcf.WcfContactService
{
    #region WcfContactService Response Classes

    /// <summary>
    /// IsWrapped=true makes WCF place the body members inside one element named by WrapperName, so
    /// changing WrapperName or WrapperNamespace changes the XML that existing clients look for.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNumberValidResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class IsNumberValidResponse : SoWcfResponse
    {

        /// <summary>
        /// Order=0 fixes this member's position in the body, and with a single member it is the
        /// only element. Its namespace must stay equal to the wrapper's for clients built against
        /// it to read the value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;

        /// <summary>
        /// Kept without arguments so the message contract can be created before its fields are
        /// filled from an incoming message.
        /// </summary>
        public IsNumberValidResponse()
        {
        }


        /// <summary>
        /// The time zone header goes to the SoWcfResponse constructor, and only the result is
        /// stored in this class.
        /// </summary>
        public IsNumberValidResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteVersionAddressesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetQuoteVersionAddressesResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Address[] Response;

        public GetQuoteVersionAddressesResponse()
        {
        }


        public GetQuoteVersionAddressesResponse(SoTimeZoneHeader timeZone, Address[] response) : base(timeZone)
        {
            // The array reference is stored as given, with no copy and no null check. Later
            // changes to the caller's array therefore show in the reply until it is written.
            Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuoteVersionAddressResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveQuoteVersionAddressResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Address Response;

        public SaveQuoteVersionAddressResponse()
        {
        }


        public SaveQuoteVersionAddressResponse(SoTimeZoneHeader timeZone, Address response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Has no body member, so its wrapper element is empty and the reply carries nothing beyond
    /// what SoWcfResponse adds.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteExpiredResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteExpiredResponse : SoWcfResponse
    {

        public DeleteExpiredResponse()
        {
        }

        public DeleteExpiredResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactSummaryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetContactSummaryResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ContactSummary Response;

        public GetContactSummaryResponse()
        {
        }


        public GetContactSummaryResponse(SoTimeZoneHeader timeZone, ContactSummary response) : base(timeZone)
        {
            Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateContactEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ValidateContactEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// Unlike the other replies, the result here is a StringDictionary rather than an entity or
        /// an array, and its XML shape comes from that type's own contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public StringDictionary Response;

        public ValidateContactEntityResponse()
        {
        }

        public ValidateContactEntityResponse(SoTimeZoneHeader timeZone, StringDictionary response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// GetContactListResponse, GetMyContactsResponse and GetMyRecentContactsResponse share the
    /// Contact[] shape and differ only in wrapper name, which is what tells the replies apart in
    /// the message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetContactListResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Contact[] Response;

        public GetContactListResponse()
        {
        }


        public GetContactListResponse(SoTimeZoneHeader timeZone, Contact[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyContactsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetMyContactsResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Contact[] Response;

        public GetMyContactsResponse()
        {
        }


        public GetMyContactsResponse(SoTimeZoneHeader timeZone, Contact[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyRecentContactsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetMyRecentContactsResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Contact[] Response;

        public GetMyRecentContactsResponse()
        {
        }


        public GetMyRecentContactsResponse(SoTimeZoneHeader timeZone, Contact[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    #endregion
}
