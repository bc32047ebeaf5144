/*
 * Defines the wrapped WCF reply messages for the webhook service's operations. Each class derives
 * from SoWcfResponse and passes the timeZone argument to the base constructor, and most then store
 * their payload in a single Response body member. DeleteWebhookResponse and SignalEventResponse
 * declare no body member and serialize as an empty wrapper element. Only
 * CreateDefaultWebhookResponse marks its payload as nullable for XML serialization.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfWebhookService
{
    /// <summary>
    /// The wrapper name and namespace set here define the reply's outer XML element, so changing
    /// either changes what clients must parse.
    /// </summary>
    [MessageContract(
        WrapperName = "CreateDefaultWebhookResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true
        )]
    public class CreateDefaultWebhookResponse : SoWcfResponse
    {
        /// <summary>
        /// When XmlSerializer writes this body, XmlElement(IsNullable = true) emits a null Response
        /// as an element marked xsi:nil="true" instead of leaving it out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public Webhook Response;

        /// <summary>
        /// The parameterless constructor lets WCF create the message when reading it; Response
        /// stays null until the body is read.
        /// </summary>
        public CreateDefaultWebhookResponse() { }

        public CreateDefaultWebhookResponse(SoTimeZoneHeader timeZone, Webhook response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(
        WrapperName = "SaveWebhookResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true
        )]
    public class SaveWebhookResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike CreateDefaultWebhookResponse, this member has no IsNullable setting, so the
        /// serializer's default treatment of a null Response applies.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Webhook Response;

        public SaveWebhookResponse() { }

        public SaveWebhookResponse(SoTimeZoneHeader timeZone, Webhook response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(
        WrapperName = "DeleteWebhookResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true
        )]
    public class DeleteWebhookResponse : SoWcfResponse
    {
        /// <summary>
        /// With no body member, the reply is an empty wrapper element apart from anything
        /// SoWcfResponse contributes from timeZone.
        /// </summary>
        public DeleteWebhookResponse() { }

        public DeleteWebhookResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    [MessageContract(
        WrapperName = "GetWebhookResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true
        )]
    public class GetWebhookResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Webhook Response;

        public GetWebhookResponse() { }

        public GetWebhookResponse(SoTimeZoneHeader timeZone, Webhook response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(
        WrapperName = "GetAllWebhooksResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true
        )]
    public class GetAllWebhooksResponse : SoWcfResponse
    {
        /// <summary>
        /// The constructor assigns the caller's array by reference, and a null array and an empty
        /// array stay distinct values in the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Webhook[] Response;

        public GetAllWebhooksResponse() { }

        public GetAllWebhooksResponse(SoTimeZoneHeader timeZone, Webhook[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(
        WrapperName = "TestWebhookResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true
        )]
    public class TestWebhookResponse : SoWcfResponse
    {
        /// <summary>
        /// The payload is a WebhookResult rather than a Webhook, so this reply's body type differs
        /// from the other webhook responses that carry data.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public WebhookResult Response;

        public TestWebhookResponse() { }

        public TestWebhookResponse(SoTimeZoneHeader timeZone, WebhookResult response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(
        WrapperName = "SignalEventResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true
        )]
    public class SignalEventResponse : SoWcfResponse
    {
        /// <summary>
        /// Like DeleteWebhookResponse, this class declares no body member, so the reply is only the
        /// empty wrapper.
        /// </summary>
        public SignalEventResponse() { }

        public SignalEventResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    [MessageContract(
        WrapperName = "GetLastErrorResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true
        )]
    public class GetLastErrorResponse : SoWcfResponse
    {
        /// <summary>
        /// The string payload is stored exactly as passed; a null or empty string goes through
        /// unchanged, since nothing here checks it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public GetLastErrorResponse() { }

        public GetLastErrorResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
