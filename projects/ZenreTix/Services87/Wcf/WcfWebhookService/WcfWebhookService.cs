/*
 * Defines reply messages for webhook operations. Create, save and get return one Webhook, get-all
 * returns an array, test returns a WebhookResult and get-last-error returns a string, while delete
 * and signal carry no body member. Each reply is wrapped in an element named by its WrapperName in
 * the shared namespace. Each two-argument constructor forwards the time zone header to
 * SoWcfResponse before storing the result.
 */
using System.ServiceModel;
using System.Web.Services;
namespace ZenreTix.Services87.Wcf.WcfWebhookService
{

    [MessageContract(WrapperName = "CreateDefaultWebhookResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultWebhookResponse : SoWcfResponse
    {
        /// <summary>
        /// Among the webhook replies, only this member sets IsNullable on XmlElement. Under
        /// XmlSerializer, a null Response is then written as an element marked xsi:nil rather than
        /// left out, so a client sees an explicit empty webhook.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public Webhook Response;

        public CreateDefaultWebhookResponse()
        {
        }

        public CreateDefaultWebhookResponse(SoTimeZoneHeader timeZone, Webhook response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveWebhookResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveWebhookResponse : SoWcfResponse
    {
        /// <summary>
        /// This member lacks the IsNullable setting of CreateDefaultWebhookResponse, so a null
        /// Response here is serialized under the serializer's default handling.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Webhook Response;

        public SaveWebhookResponse()
        {
        }

        public SaveWebhookResponse(SoTimeZoneHeader timeZone, Webhook response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This is an empty reply: with no body member, only the wrapper and whatever SoWcfResponse
    /// adds are written.
    /// </summary>
    [MessageContract(WrapperName = "DeleteWebhookResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteWebhookResponse : SoWcfResponse
    {
        public DeleteWebhookResponse()
        {
        }

        public DeleteWebhookResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetWebhookResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetWebhookResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Webhook Response;

        public GetWebhookResponse()
        {
        }

        public GetWebhookResponse(SoTimeZoneHeader timeZone, Webhook response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetAllWebhooksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAllWebhooksResponse : SoWcfResponse
    {
        /// <summary>
        /// The constructor stores the array reference without copying or checking it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Webhook[] Response;

        public GetAllWebhooksResponse()
        {
        }

        public GetAllWebhooksResponse(SoTimeZoneHeader timeZone, Webhook[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "TestWebhookResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class TestWebhookResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public WebhookResult Response;

        public TestWebhookResponse()
        {
        }

        public TestWebhookResponse(SoTimeZoneHeader timeZone, WebhookResult response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Like DeleteWebhookResponse, this reply carries no body member.
    /// </summary>
    [MessageContract(WrapperName = "SignalEventResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SignalEventResponse : SoWcfResponse
    {
        public SignalEventResponse()
        {
        }

        public SignalEventResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetLastErrorResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetLastErrorResponse : SoWcfResponse
    {
        /// <summary>
        /// Response is a plain string, so it is null after the empty constructor and the reply then
        /// holds no error text.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;

        public GetLastErrorResponse()
        {
        }

        public GetLastErrorResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
