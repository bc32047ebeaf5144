/*
 * Carries a pair of ticket status ids, from and to, as the ordered body of a wrapped
 * GlobalChangeTicketStatus request. Order 0 and 1 place FromTicketStatusId before ToTicketStatusId
 * in the body. Credentials and time zone go to the base class, and only the four-argument
 * constructor sets both ids.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfListService
{
    /// <Summary>
    /// Class GlobalChangeTicketStatusRequest.
    /// </Summary>
    [MessageContract(WrapperName = "GlobalChangeTicketStatus", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GlobalChangeTicketStatusRequest : SoWcfAuthenticatedRequest
    {
        /// <Summary>
        /// From ticket status Id
        /// </Summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int FromTicketStatusId;
        /// <Summary>
        /// To ticket status Id
        /// </Summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public int ToTicketStatusId;

        public GlobalChangeTicketStatusRequest()
        {
        }

        /// <summary>
        /// Leaves both ids at 0; assign them before sending.
        /// </summary>
        public GlobalChangeTicketStatusRequest(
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
        /// Both ids are plain ints, so swapped arguments compile without error: (creds, tz, 2, 5)
        /// sends from 2 and to 5, while (creds, tz, 5, 2) reverses them.
        /// </summary>
        public GlobalChangeTicketStatusRequest(
             SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , int fromTicketStatusId
            , int toTicketStatusId
            )
            : base(
            soCredentials
            , timeZone
            )
        {
            FromTicketStatusId = fromTicketStatusId;
            ToTicketStatusId = toTicketStatusId;
        }
    }
}
