/*
 * Defines the request messages for the status monitor and counter operations, built the same way
 * as the other service requests. Each class wraps its ordered body members in an element named
 * after the operation and passes credentials and time zone to SoWcfAuthenticatedRequest. Fields
 * that the two-argument constructors leave unset keep their C# defaults: false for bool, 0 for int
 * and null for strings and arrays.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfSaintService
{
    /// <summary>
    /// Regenerates monitors in bulk, with one flag as the body.
    /// </summary>
    [MessageContract(WrapperName = "RegenerateStatusMonitors", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RegenerateStatusMonitorsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Because a bool defaults to false, a request built through the two-argument constructor
        /// is sent with RunAsBatch false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool RunAsBatch;

        //Empty constructor required for serialization
        public RegenerateStatusMonitorsRequest()
        {
        }

        public RegenerateStatusMonitorsRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public RegenerateStatusMonitorsRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone, bool runAsBatch) 
            : base(soCredentials, timeZone) 
        {
            this.RunAsBatch = runAsBatch;
        }
    }

    /// <summary>
    /// Takes a type string and a list of item ids. Order puts Type before ItemsIds in the wrapper.
    /// </summary>
    [MessageContract(WrapperName = "SetRankOnStatusMonitors", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetRankOnStatusMonitorsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Type;

        /// <summary>
        /// The array is stored as given, so its element sequence is sent as the caller built it. A
        /// null or empty array is not rejected here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int[] ItemsIds;

        //Empty constructor required for serialization
        public SetRankOnStatusMonitorsRequest()
        {
        }

        public SetRankOnStatusMonitorsRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Assigns both body fields without validation. The type string is not compared against any
        /// known set of values in this class.
        /// </summary>
        public SetRankOnStatusMonitorsRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone, string type, int[] itemsIds) 
            : base(soCredentials, timeZone) 
        {
            this.Type = type;
            this.ItemsIds = itemsIds;
        }
    }

    /// <summary>
    /// Targets one monitor by id, unlike RegenerateStatusMonitorsRequest, which carries only a
    /// batch flag.
    /// </summary>
    [MessageContract(WrapperName = "RegenerateStatusMonitor", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RegenerateStatusMonitorRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 when it is not set through the three-argument constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int StatusMonitorId;

        //Empty constructor required for serialization
        public RegenerateStatusMonitorRequest()
        {
        }

        public RegenerateStatusMonitorRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public RegenerateStatusMonitorRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone, int statusMonitorId) 
            : base(soCredentials, timeZone) 
        {
            this.StatusMonitorId = statusMonitorId;
        }
    }

    /// <summary>
    /// Has the same body shape as RegenerateStatusMonitorsRequest. Only the wrapper name separates
    /// the two operations on the wire, so the two names must stay distinct.
    /// </summary>
    [MessageContract(WrapperName = "RegenerateCounters", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RegenerateCountersRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool RunAsBatch;

        //Empty constructor required for serialization
        public RegenerateCountersRequest()
        {
        }

        public RegenerateCountersRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public RegenerateCountersRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone, bool runAsBatch) 
            : base(soCredentials, timeZone) 
        {
            this.RunAsBatch = runAsBatch;
        }
    }

    /// <summary>
    /// Has no body members, so only the base credentials and time zone travel with it.
    /// </summary>
    [MessageContract(WrapperName = "GetStatusMonitorPeriods", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetStatusMonitorPeriodsRequest : SoWcfAuthenticatedRequest
    {
        //Empty constructor required for serialization
        public GetStatusMonitorPeriodsRequest()
        {
        }

        public GetStatusMonitorPeriodsRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }
    }
} // End of ZenreTix.Services88.Wcf.WcfSaintService namespace
