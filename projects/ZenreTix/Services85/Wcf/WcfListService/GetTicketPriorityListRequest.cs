/*
 * Defines the GetTicketPriorityList request message, whose wrapper element in the service
 * namespace carries an array of ticket priority ids next to the inherited credentials and time
 * zone.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "GetTicketPriorityList",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetTicketPriorityListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public Int32[] TicketPriorityIds;

        public GetTicketPriorityListRequest() { }

        /// <summary>
        /// Leaves TicketPriorityIds null until an array is assigned.
        /// </summary>
        public GetTicketPriorityListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetTicketPriorityListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32[] ticketPriorityIds)
            : base(soCredentials, timeZone)
        {
            // Holds the caller's array by reference, so later changes to its elements alter what
            // this request sends.
            this.TicketPriorityIds = ticketPriorityIds;
        }
    }
}
