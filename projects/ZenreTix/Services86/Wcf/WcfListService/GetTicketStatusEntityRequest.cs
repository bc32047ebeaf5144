/*
 * Carries one ticket status entity id as the ordered body of a wrapped GetTicketStatusEntity
 * request, with credentials and time zone passed to the base class. The id is set only by the
 * three-argument constructor and otherwise stays 0.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <Summary>
    /// Class GetTicketStatusEntityRequest.
    /// </Summary>
    [MessageContract(WrapperName = "GetTicketStatusEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTicketStatusEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <Summary>
        /// The ticket status entity id
        /// </Summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int TicketStatusEntityId;

        public GetTicketStatusEntityRequest()
        {
        }

        /// <summary>
        /// Sets the headers alone, leaving TicketStatusEntityId at 0 until it is assigned.
        /// </summary>
        public GetTicketStatusEntityRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            )
            : base(
            soCredentials
            , timeZone
            )
        {
        }

        public GetTicketStatusEntityRequest(
             SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , int ticketStatusEntityId
            )
            : base(
            soCredentials
            , timeZone
            )
        {
            // For example, passing 8 here sends 8 in the body.
            TicketStatusEntityId = ticketStatusEntityId;
        }

    }

}
