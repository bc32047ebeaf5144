/*
 * Carries an array of ticket status entity ids as the only ordered body member of a wrapped
 * GetTicketStatusList request. The constructors pass credentials and time zone to the base class,
 * and the three-argument form also stores the ids.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <Summary>
    /// Class GetTicketStatusListRequest.
    /// </Summary>
    [MessageContract(WrapperName = "GetTicketStatusList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTicketStatusListRequest : SoWcfAuthenticatedRequest
    {
        /// <Summary>
        /// Ticket status entity Ids
        /// </Summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int[] TicketStatusEntityIds;

        public GetTicketStatusListRequest()
        {
        }

        /// <summary>
        /// Leaves TicketStatusEntityIds null rather than empty unless it is assigned afterwards.
        /// </summary>
        public GetTicketStatusListRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            )
            : base(
            soCredentials
            , timeZone
            )
        {
        }

        public GetTicketStatusListRequest(
             SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , int[] ticketStatusEntityIds
            )
            : base(
            soCredentials
            , timeZone
            )
        {
            // Stored by reference, not copied; new[] { 1, 2 } is sent as those two ids in that
            // order.
            TicketStatusEntityIds = ticketStatusEntityIds;
        }

    }

}
