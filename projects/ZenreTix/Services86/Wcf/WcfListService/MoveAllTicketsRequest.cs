/*
 * Carries a pair of ticket category ids, from and to, as the ordered body of a wrapped
 * MoveAllTickets request, with FromTicketCategoryId serialized first because of Order 0 and 1.
 * Credentials and time zone go to the base class, and only the four-argument constructor sets both
 * ids.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <Summary>
    /// Class MoveAllTicketsRequest.
    /// </Summary>
    [MessageContract(WrapperName = "MoveAllTickets", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class MoveAllTicketsRequest : SoWcfAuthenticatedRequest
    {
        /// <Summary>
        /// The from ticket category identifier
        /// </Summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int FromTicketCategoryId;
        /// <Summary>
        /// The to ticket category identifier
        /// </Summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public int ToTicketCategoryId;

        /// <summary>
        /// Builds the request with no arguments; both category ids start at 0.
        /// </summary>
        public MoveAllTicketsRequest()
        {
        }

        /// <summary>
        /// Leaves both category ids at 0 until they are assigned.
        /// </summary>
        public MoveAllTicketsRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            )
            : base(
            soCredentials
            , timeZone
            )
        {
        }

        /// <summary>
        /// Both ids are ints, so their order matters: (creds, tz, 4, 6) sends from 4 and to 6,
        /// while swapping the arguments compiles but reverses them.
        /// </summary>
        public MoveAllTicketsRequest(
             SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , int fromTicketCategoryId
            , int toTicketCategoryId
            )
            : base(
            soCredentials
            , timeZone
            )
        {
            FromTicketCategoryId = fromTicketCategoryId;
            ToTicketCategoryId = toTicketCategoryId;
        }

    }
}
