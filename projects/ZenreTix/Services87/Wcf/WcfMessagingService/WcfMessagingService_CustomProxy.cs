using ZenreTix.Services87.Wcf.WcfMessagingService;

namespace ZenreTix.Services87.Wcf.WcfMessagingService
{
    #region MessagingService

    /// <summary>
    /// CreateMessageResponse represents CreateMessageResponse in the service contract
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CreateMessageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateMessageResponse : SoWcfResponse
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CreateMessageResponse() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public CreateMessageResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    /// <summary>
    /// GetDeliveryStatusResponse represents GetDeliveryStatusResponse in the service contract
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetDeliveryStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDeliveryStatusResponse : SoWcfResponse
    {
        /// <summary> The Response member </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public MessageDeliveryStatus[] Response;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetDeliveryStatusResponse() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetDeliveryStatusResponse(SoTimeZoneHeader timeZone, MessageDeliveryStatus[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// SetDeliveryStatusResponse represents SetDeliveryStatusResponse in the service contract
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SetDeliveryStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetDeliveryStatusResponse : SoWcfResponse
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SetDeliveryStatusResponse() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SetDeliveryStatusResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }

    /// <summary>
    /// SendMessagesResponse represents SendMessagesResponse in the service contract
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SendMessagesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SendMessagesResponse : SoWcfResponse
    {
        /// <summary> The Response member </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public MessageDeliveryStatus[] Response;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SendMessagesResponse() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SendMessagesResponse(SoTimeZoneHeader timeZone, MessageDeliveryStatus[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// SendMessagesWithConfigResponse represents SendMessagesWithConfigResponse in the service contract
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SendMessagesWithConfigResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SendMessagesWithConfigResponse : SoWcfResponse
    {
        /// <summary> The Response member </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public MessageDeliveryStatus[] Response;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SendMessagesWithConfigResponse() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SendMessagesWithConfigResponse(SoTimeZoneHeader timeZone, MessageDeliveryStatus[] response) : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// GetPluginsResponse represents GetPluginsResponse in the service contract
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetPluginsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPluginsResponse : SoWcfResponse
    {
        /// <summary> The Response member </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ProviderInfo[] Response;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetPluginsResponse() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public GetPluginsResponse(SoTimeZoneHeader timeZone, ProviderInfo[] response) : base(timeZone) { Response = response; }
    }

    #endregion
}
