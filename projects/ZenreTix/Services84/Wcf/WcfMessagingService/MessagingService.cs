/*
 * Defines the wrapped WCF response contracts for the messaging service's send and plugin-listing
 * operations. Each one derives from SoWcfResponse and carries its result as an array in a single
 * Response body member, alongside the time zone header passed to the base.
 */
using System.Web.Services;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfMessagingService
{
    /// <summary>
    /// Response to SendMessages()
    /// </summary>
    [MessageContractAttribute(WrapperName = "SendMessagesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SendMessagesResponse : SoWcfResponse
    {
        /// <summary>
        /// The constructor stores the caller's MessageDeliveryStatus array reference as given, so
        /// its length and contents are whatever the send operation produced.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public MessageDeliveryStatus[] Response;
        public SendMessagesResponse()
        {
        }

        public SendMessagesResponse(SoTimeZoneHeader timeZone, MessageDeliveryStatus[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Response to SendMessagesWithConfig()
    /// </summary>
    [MessageContractAttribute(WrapperName = "SendMessagesWithConfigResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SendMessagesWithConfigResponse : SoWcfResponse
    {
        /// <summary>
        /// Same array shape as SendMessagesResponse, so both send operations report delivery status
        /// in the same form.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public MessageDeliveryStatus[] Response;
        public SendMessagesWithConfigResponse()
        {
        }

        public SendMessagesWithConfigResponse(SoTimeZoneHeader timeZone, MessageDeliveryStatus[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContractAttribute(WrapperName = "GetPluginsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPluginsResponse : SoWcfResponse
    {
        /// <summary>
        /// ProviderInfo entries are sent in the order the array holds them, because the contract
        /// adds no sorting or filtering.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ProviderInfo[] Response;
        public GetPluginsResponse()
        {
        }

        public GetPluginsResponse(SoTimeZoneHeader timeZone, ProviderInfo[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
