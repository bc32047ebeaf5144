/*
 * Defines the GetTicketPriority request message, wrapping one integer TicketPriorityId in the
 * service namespace while credentials and time zone go to SoWcfAuthenticatedRequest.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "GetTicketPriority",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetTicketPriorityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public Int32 TicketPriorityId;

        public GetTicketPriorityRequest() { }

        /// <summary>
        /// Leaves TicketPriorityId at 0, so a request built here sends 0 unless the public field is
        /// assigned first.
        /// </summary>
        public GetTicketPriorityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetTicketPriorityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 ticketPriorityId)
            : base(soCredentials, timeZone)
        {
            this.TicketPriorityId = ticketPriorityId;
        }
    }
}
