/*
 * Describes the wrapped SOAP request for SaveTicketMessageEntity. The body carries one
 * TicketMessageEntity inside the operation's wrapper element. Credentials and time-zone headers go
 * to the base request through every constructor that accepts them.
 */
namespace ZenreTix.Services86.Wcf.WcfTicketService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "SaveTicketMessageEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SaveTicketMessageEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is serialized first and alone inside the wrapper. The parameterless and
        /// two-argument constructors leave it at its default value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public TicketMessageEntity TicketMessageEntity;

        public SaveTicketMessageEntityRequest()
        { ; }

        public SaveTicketMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { ; }

        /// <summary>
        /// The base constructor runs before the entity is assigned, so the headers are in place
        /// first.
        /// </summary>
        public SaveTicketMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TicketMessageEntity ticketMessageEntity)
            : base(soCredentials, timeZone)
        {
            this.TicketMessageEntity = ticketMessageEntity;
        }
    }
}
