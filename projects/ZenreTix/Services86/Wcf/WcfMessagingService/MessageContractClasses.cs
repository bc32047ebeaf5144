/*
 * Declares the reply messages of a messaging service as wrapped WCF message contracts, following
 * the same namespace and pattern as the configuration replies. Each class derives from
 * SoWcfResponse and hands the time zone header to it in its argument-taking constructor. The
 * delivery-status, send and plugin replies return arrays in a single Response body member at Order
 * 0. The create-message and set-status replies declare no member of their own.
 */
namespace ZenreTix.Services86.Wcf.WcfMessagingService
{
    #region CreateMessage
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateMessageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class CreateMessageResponse : SoWcfResponse
    {
        /// <summary>
        /// Sets nothing beyond what the implicit call to the parameterless SoWcfResponse
        /// constructor does.
        /// </summary>
        public CreateMessageResponse()
        {
        }

        public CreateMessageResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    #endregion
    #region GetDeliveryStatus
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeliveryStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDeliveryStatusResponse :  SoWcfResponse
    {
        /// <summary>
        /// Status entries are returned as an array; the constructor stores the reference as passed,
        /// without copying it or checking it for null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public MessageDeliveryStatus[] Response;

        public GetDeliveryStatusResponse()
        {
        }

        public GetDeliveryStatusResponse(SoTimeZoneHeader timeZone, MessageDeliveryStatus[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region SetDeliveryStatus
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetDeliveryStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class SetDeliveryStatusResponse : SoWcfResponse
    {
        public SetDeliveryStatusResponse()
        {
        }

        public SetDeliveryStatusResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    #endregion
    #region SendMessages
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendMessagesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SendMessagesResponse :  SoWcfResponse
    {
        /// <summary>
        /// SendMessagesResponse uses the same element type as the delivery-status reply, so a
        /// client can read both with the same MessageDeliveryStatus handling.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public MessageDeliveryStatus[] Response;

        public SendMessagesResponse()
        {
        }

        public SendMessagesResponse(SoTimeZoneHeader timeZone, MessageDeliveryStatus[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region SendMessagesWithConfig
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendMessagesWithConfigResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SendMessagesWithConfigResponse :  SoWcfResponse
    {
        /// <summary>
        /// The config variant differs from SendMessagesResponse only in its wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public MessageDeliveryStatus[] Response;

        public SendMessagesWithConfigResponse()
        {
        }

        public SendMessagesWithConfigResponse(SoTimeZoneHeader timeZone, MessageDeliveryStatus[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region GetPlugins
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPluginsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPluginsResponse :  SoWcfResponse
    {
        /// <summary>
        /// Plugin descriptions come back as ProviderInfo entries in one array, stored by reference
        /// like the status arrays.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ProviderInfo[] Response;

        public GetPluginsResponse()
        {
        }

        public GetPluginsResponse(SoTimeZoneHeader timeZone, ProviderInfo[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
}
