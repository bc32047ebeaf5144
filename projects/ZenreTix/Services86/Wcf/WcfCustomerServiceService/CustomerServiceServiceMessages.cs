/*
 * Declares the wrapped SOAP response messages for the customer-service operations. For each class
 * the serializer writes one wrapper element, named by WrapperName in the shared Services86
 * namespace, and puts any body member inside it as an element named after the field. Every class
 * derives from SoWcfResponse and differs only in the type of its single Response member, or in
 * having no members at all. The XML is shaped by the attribute strings and field names, not by the
 * class names. Renaming a field or editing a WrapperName or Namespace therefore changes what
 * clients must match.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Wcf.WcfCustomerServiceService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddMessageFromMailDataResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class AddMessageFromMailDataResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Order=0 puts this member first inside the wrapper. It is the only body member here, so
        /// the number matters only when another member is added, and that member would then need a
        /// distinct Order to fix its place.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TicketInfo Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChatSessionsForUserResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ChatSessionsForUserResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array result. The field type allows both null and a zero-length array, so code
        /// reading Response has to handle either value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ChatSession[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckSymmetricEncryptionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CheckSymmetricEncryptionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A plain string payload. If it is never assigned it stays null rather than becoming an
        /// empty string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.String Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSmsConfigResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultSmsConfigResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// SmsConfig is also the Response type of GetSmsConfigResponse and SaveSmsConfigResponse,
        /// so a change to its serialized shape alters all three messages.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SmsConfig Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateSessionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateSessionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Like every response here, the element is named Response, so only the wrapper name tells
        /// this CsSessionKey result apart from the others.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public CsSessionKey Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTicketFromMailDataResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateTicketFromMailDataResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Uses the same TicketInfo type as AddMessageFromMailDataResponse, so both operations
        /// return the same ticket shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TicketInfo Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteChatSessionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteChatSessionsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="EventHandlerExistsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class EventHandlerExistsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Boolean is a value type that starts as false. A response whose Response was never
        /// assigned looks the same on the wire as a real false result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.Boolean Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindTicketsByTitleOrIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class FindTicketsByTitleOrIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Several TicketInfo items in one element, kept in array order. Code reading the field
        /// must expect null or zero length as well as a filled array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TicketInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMailboxesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetMailboxesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Mailbox results go out in the order the array holds them, each item as its own child
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Mailbox[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProgramUrlResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetProgramUrlResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// String result, null when never assigned, in the same form as
        /// CheckSymmetricEncryptionResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.String Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSmsConfigResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSmsConfigResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same SmsConfig shape as the create and save responses, so a client can hold one type for
        /// all three.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SmsConfig Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatisticsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetStatisticsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of StatisticsDataSet. Nothing in this contract fixes its length or order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public StatisticsDataSet[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="HasChatNotifyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class HasChatNotifyResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Defaults to false like every Boolean field, so an unassigned result and a real false
        /// result cannot be told apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.Boolean Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveSessionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveSessionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSmsConfigResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveSmsConfigResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The save operation returns an SmsConfig of the same shape, so a client can read the
        /// stored object back through the type it sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SmsConfig Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SessionIsValidResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SessionIsValidResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Another Boolean result that defaults to false when never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.Boolean Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateFeatureTogglesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UpdateFeatureTogglesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }
}
