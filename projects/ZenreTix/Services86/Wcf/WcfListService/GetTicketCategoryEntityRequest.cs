/*
 * Carries one ticket category entity id as the ordered body of a wrapped GetTicketCategoryEntity
 * request, alongside the credentials and time zone passed to the base class. Only the
 * three-argument constructor sets the id; the other constructors leave it at the int default.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <Summary>
    /// Class GetTicketCategoryEntityRequest.
    /// </Summary>
    [MessageContract(WrapperName = "GetTicketCategoryEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTicketCategoryEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <Summary>
        /// The ticket category entity id
        /// </Summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int TicketCategoryEntityId;

        public GetTicketCategoryEntityRequest()
        {
        }

        /// <summary>
        /// Sets the headers only, so TicketCategoryEntityId is sent as 0 unless assigned
        /// afterwards.
        /// </summary>
        public GetTicketCategoryEntityRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            )
            : base(
            soCredentials
            , timeZone
            )
        {
        }

        public GetTicketCategoryEntityRequest(
             SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , int ticketCategoryEntityId
            )
            : base(
            soCredentials
            , timeZone
            )
        {
            // For example, passing 12 here places 12 in the body.
            TicketCategoryEntityId = ticketCategoryEntityId;
        }

    }

}
