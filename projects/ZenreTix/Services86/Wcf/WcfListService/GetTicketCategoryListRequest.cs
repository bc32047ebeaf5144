/*
 * Carries an array of ticket category entity ids as the single ordered body member of a wrapped
 * GetTicketCategoryList request. Credentials and time zone go to the base class, and the
 * three-argument constructor also sets the ids.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <Summary>
    /// Class GetTicketCategoryListRequest.
    /// </Summary>
    [MessageContract(WrapperName = "GetTicketCategoryList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTicketCategoryListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The ticket category entity ids
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int[] TicketCategoryEntityIds;

        public GetTicketCategoryListRequest()
        {
        }

        /// <summary>
        /// Leaves TicketCategoryEntityIds null; that differs from sending an empty array, which
        /// needs an explicit assignment.
        /// </summary>
        public GetTicketCategoryListRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            )
            : base(
            soCredentials
            , timeZone
            )
        {
        }

        public GetTicketCategoryListRequest(
             SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , int[] ticketCategoryEntityIds
            )
            : base(
            soCredentials
            , timeZone
            )
        {
            // The array is kept by reference, so new[] { 4, 9 } is sent as those two ids in that
            // order.
            TicketCategoryEntityIds = ticketCategoryEntityIds;
        }
    }

}
