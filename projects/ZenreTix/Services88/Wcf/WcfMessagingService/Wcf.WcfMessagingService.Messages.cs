/*
 * Defines two WCF response message contracts for the messaging service, in the same shape as the
 * configuration service's responses. Each class is wrapped in an element named after the class,
 * derives from SoWcfResponse, and returns an array in a single Response body member at Order 0.
 */
namespace ZenreTix.Services88.Wcf.WcfMessagingService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SendMessagesWithConfigResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SendMessagesWithConfigResponse : SoWcfResponse
    {
        /// <summary>
        /// One MessageDeliveryStatus entry per array element; the constructor does not check the
        /// array's length or contents.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.MessageDeliveryStatus[] Response;

        public SendMessagesWithConfigResponse()
        {
        }

        public SendMessagesWithConfigResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
                                                      ZenreTix.Services88.MessageDeliveryStatus[] response) :
                   base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPluginsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPluginsResponse : SoWcfResponse
    {
        /// <summary>
        /// Returns ProviderInfo entries as an array. A null array and an empty array stay distinct,
        /// because the constructor stores whatever it is given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.ProviderInfo[] Response;

        public GetPluginsResponse()
        {
        }

        public GetPluginsResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone,
                                          ZenreTix.Services88.ProviderInfo[] response) :
                   base(timeZone)
        {
            this.Response = response;
        }
    }
}
