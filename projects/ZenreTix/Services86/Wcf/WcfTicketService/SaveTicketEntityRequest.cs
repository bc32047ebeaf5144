/*
 * Describes the wrapped SOAP request for SaveTicketEntity. Its body is a single TicketEntity
 * placed in the operation's wrapper element. The constructors with header arguments forward them
 * to the base request before storing the entity.
 */
namespace ZenreTix.Services86.Wcf.WcfTicketService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "SaveTicketEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SaveTicketEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the lone body member, at position 0. It is left at its default when the entity
        /// is not given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public TicketEntity TicketEntity;

        public SaveTicketEntityRequest()
        { ; }

        public SaveTicketEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { ; }

        public SaveTicketEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TicketEntity ticketEntity)
            : base(soCredentials, timeZone)
        {
            this.TicketEntity = ticketEntity;
        }
    }
}
