/*
 * Holds the reply messages of a WCF customer service, built the same way as the contact replies:
 * each class derives from SoWcfResponse, is wrapped in an element named after the class in the
 * Services84 namespace, and keeps its result in one Response field placed first. Three replies
 * return a bool, two return arrays and one returns a single SmsConfig;
 * UpdateFeatureTogglesResponse and DeleteChatSessionsResponse carry no body member. The
 * two-argument constructors pass the time zone header to the base class before storing the result.
 */
namespace ZenreTix.Services84.Wcf.WcfCustomerServiceService
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;


    [System.ServiceModel.MessageContractAttribute(WrapperName = "SessionIsValidResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SessionIsValidResponse : SoWcfResponse
    {

        /// <summary>
        /// bool is a value type, so Response always holds a value. A reply built with the
        /// parameterless constructor therefore sends false, which a client cannot tell apart from a
        /// real false result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;

        public SessionIsValidResponse()
        {
        }

        public SessionIsValidResponse(SoTimeZoneHeader timeZone, bool response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "HasChatNotifyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class HasChatNotifyResponse : SoWcfResponse
    {

        /// <summary>
        /// Same bool body as SessionIsValidResponse; only the wrapper name distinguishes the two
        /// replies on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;

        public HasChatNotifyResponse()
        {
        }

        public HasChatNotifyResponse(SoTimeZoneHeader timeZone, bool response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// No body member, so the reply is an empty wrapper element; only the wrapper name tells it
    /// apart from DeleteChatSessionsResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "UpdateFeatureTogglesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class UpdateFeatureTogglesResponse : SoWcfResponse
    {

        public UpdateFeatureTogglesResponse()
        {
        }

        public UpdateFeatureTogglesResponse(SoTimeZoneHeader timeZone) :
                base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "EventHandlerExistsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class EventHandlerExistsResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;

        public EventHandlerExistsResponse()
        {
        }

        public EventHandlerExistsResponse(SoTimeZoneHeader timeZone, bool response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetStatisticsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetStatisticsResponse : SoWcfResponse
    {

        /// <summary>
        /// Array body: under XmlSerializer, a null array leaves out the Response element, while an
        /// empty array sends it with no children.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public StatisticsDataSet[] Response;

        public GetStatisticsResponse()
        {
        }

        public GetStatisticsResponse(SoTimeZoneHeader timeZone, StatisticsDataSet[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSmsConfigResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSmsConfigResponse : SoWcfResponse
    {

        /// <summary>
        /// A single object with IsNullable not set, so under XmlSerializer a null Response is left
        /// out of the wrapper rather than sent as nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SmsConfig Response;

        public GetSmsConfigResponse()
        {
        }

        public GetSmsConfigResponse(SoTimeZoneHeader timeZone, SmsConfig response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteChatSessionsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteChatSessionsResponse : SoWcfResponse
    {

        public DeleteChatSessionsResponse()
        {
        }

        public DeleteChatSessionsResponse(SoTimeZoneHeader timeZone) :
                base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChatSessionsForUserResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ChatSessionsForUserResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ChatSession[] Response;

        public ChatSessionsForUserResponse()
        {
        }

        public ChatSessionsForUserResponse(SoTimeZoneHeader timeZone, ChatSession[] response) :
                base(timeZone)
        {
            // Stores the caller's array reference, not a copy, so the caller's later changes to
            // the array show up when the reply is serialized.
            this.Response = response;
        }
    }
}
