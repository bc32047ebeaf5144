/*
 * Carries one ticket priority entity id as the ordered body of a wrapped GetTicketPriorityEntity
 * request, with credentials and time zone handed to the base class. Only the three-argument
 * constructor sets the id; the others leave it at 0.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <Summary>
    /// Class GetTicketPriorityEntityRequest.
    /// </Summary>
    [MessageContract(WrapperName = "GetTicketPriorityEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTicketPriorityEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <Summary>
        /// The ticket priority entity id
        /// </Summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int TicketPriorityEntityId;

        public GetTicketPriorityEntityRequest()
        {
        }

        /// <summary>
        /// Fills only the headers, so TicketPriorityEntityId stays 0 unless the caller assigns it
        /// before sending.
        /// </summary>
        public GetTicketPriorityEntityRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            )
            : base(
            soCredentials
            , timeZone
            )
        {
        }

        public GetTicketPriorityEntityRequest(
             SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , int ticketPriorityEntityId
            )
            : base(
            soCredentials
            , timeZone
            )
        {
            // For example, passing 3 here puts 3 in the body.
            TicketPriorityEntityId = ticketPriorityEntityId;
        }

    }

}
