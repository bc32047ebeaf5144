
/*
 * Declares the wrapped WCF message contracts that the ticket service operations return. Each class
 * becomes a wrapper element with the class's own name in the Services86 namespace and derives from
 * SoWcfResponse. Where an operation has a result, the class carries exactly one body member named
 * Response to hold it. The two delete responses declare no body member, so these declarations add
 * nothing inside their wrapper element.
 */
namespace ZenreTix.Services86.Wcf.WcfTicketService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultTicketMessageEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultTicketMessageEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this the first body element inside the wrapper. Name is not set, so the
        /// field name Response becomes the element name on the wire, and renaming the field would
        /// change what clients expect to deserialize.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TicketMessageEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTicketEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteTicketEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTicketMessageEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteTicketMessageEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetTicketEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same layout as the other entity responses: a single TicketEntity element named Response,
        /// qualified explicitly by the Services86 namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TicketEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketMessageEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetTicketMessageEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The create, get and save message-entity responses all serialize a TicketMessageEntity
        /// under the same element name and namespace, so they share one body shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TicketMessageEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketMessageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetTicketMessageResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Carries TicketMessage, a different type from TicketMessageEntity, so this contract and
        /// GetTicketMessageEntityResponse are not interchangeable on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TicketMessage Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetTicketResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Carries Ticket rather than TicketEntity, so this body differs from the one in
        /// GetTicketEntityResponse even though the element name and namespace match.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Ticket Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SanitizeMailContentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SanitizeMailContentResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The only response in this group whose body is a plain string rather than a ticket type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveTicketEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveTicketEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The save response and GetTicketEntityResponse share one element shape, a TicketEntity
        /// under Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TicketEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveTicketMessageEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveTicketMessageEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Matches the create and get message-entity responses exactly apart from the wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TicketMessageEntity Response;
    }
}
