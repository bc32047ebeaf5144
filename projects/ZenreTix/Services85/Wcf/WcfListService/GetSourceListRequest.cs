/*
 * Defines the GetSourceList request message, whose wrapped body carries an array of source ids
 * next to the credentials and time zone passed to SoWcfAuthenticatedRequest.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "GetSourceList",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetSourceListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public Int32[] SourceIds;

        public GetSourceListRequest() { }

        /// <summary>
        /// Leaves SourceIds null until an array is assigned.
        /// </summary>
        public GetSourceListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetSourceListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32[] sourceIds)
            : base(soCredentials, timeZone)
        {
            // Stores the caller's array reference itself, so changing its elements before sending
            // changes the ids sent.
            this.SourceIds = sourceIds;
        }
    }
}
