/*
 * Declares the WCF reply message contracts for ticket operations. Each class wraps one entity
 * result in a single body element named after the operation plus Response, and that element holds
 * a Response member. The ticket and ticket-message replies differ only in the entity type they
 * carry, and all of them share one namespace.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services87;

namespace ZenreTix.Services87.Wcf.WcfTicketService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultTicketEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultTicketEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The member name Response, its Namespace and its Order all form part of the wire format.
        /// Renaming this field or changing either attribute value breaks clients built against the
        /// current contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TicketEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultTicketMessageEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultTicketMessageEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This reply carries a TicketMessageEntity rather than a TicketEntity; otherwise it has
        /// the same shape as the ticket-level replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TicketMessageEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTicketEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetTicketEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TicketEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveTicketEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveTicketEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The save reply returns a full TicketEntity in Response, so the caller receives an entity
        /// back rather than only a status.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TicketEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveTicketMessageEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveTicketMessageEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TicketMessageEntity Response;
    }
}
