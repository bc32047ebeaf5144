/*
 * Declares the wrapped WCF request messages for the status monitor operations and for counter
 * regeneration, one class per operation. Each class derives from SoWcfAuthenticatedRequest and
 * passes the credentials and time zone values to that base, while its own public fields become
 * body elements. Because IsWrapped is set, WCF encloses those elements in an element named by
 * WrapperName within the shared namespace, so the wrapper name is what ties a message to its
 * operation. Every class has a parameterless constructor and one taking only the two base values,
 * and each class with body fields adds a constructor that also fills them.
 */
using System;
using System.ServiceModel;
using ZenreTix.Services84.Wcf.WcfSaintService;

namespace ZenreTix.Services84.Wcf.WcfSaintService
{
    /// <summary>
    /// Carries no body fields, so the wrapper element is empty and the request holds only the
    /// base-class data.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultStatusMonitor", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultStatusMonitorRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Runs the base parameterless constructor, so credentials and time zone hold whatever that
        /// constructor leaves in them.
        /// </summary>
        public CreateDefaultStatusMonitorRequest() : base()
        {
        }

        public CreateDefaultStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "SaveStatusMonitor", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveStatusMonitorRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first child of the SaveStatusMonitor wrapper; it stays null when
        /// the parameterless or two-argument constructor is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public StatusMonitor StatusMonitor;

        public SaveStatusMonitorRequest() : base()
        {
        }

        public SaveStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the monitor reference as given, so changes made to that object before the message
        /// is serialized appear in what is sent.
        /// </summary>
        public SaveStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, StatusMonitor statusMonitor) : base(soCredentials, timeZone)
        {
            this.StatusMonitor = statusMonitor;
        }
    }

    /// <summary>
    /// Same empty-body shape as CreateDefaultStatusMonitorRequest; only the wrapper name differs,
    /// and that name is what selects the periods operation on the wire.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultStatusMonitorPeriods", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultStatusMonitorPeriodsRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultStatusMonitorPeriodsRequest() : base()
        {
        }

        public CreateDefaultStatusMonitorPeriodsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "SaveStatusMonitorPeriods", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveStatusMonitorPeriodsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only body member; like StatusMonitor above, it is null unless the three-argument
        /// constructor or the caller sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public StatusMonitorPeriods StatusMonitorPeriods;

        public SaveStatusMonitorPeriodsRequest() : base()
        {
        }

        public SaveStatusMonitorPeriodsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SaveStatusMonitorPeriodsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, StatusMonitorPeriods statusMonitorPeriods) : base(soCredentials, timeZone)
        {
            this.StatusMonitorPeriods = statusMonitorPeriods;
        }
    }

    [MessageContract(WrapperName = "GetStatusMonitors", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetStatusMonitorsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id is serialized before Type because of Order 0 and 1; a request built with the
        /// parameterless constructor has Id 0 and Type null unless both are set afterwards.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int Id;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public string Type;

        public GetStatusMonitorsRequest() : base()
        {
        }

        public GetStatusMonitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetStatusMonitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, string type) : base(soCredentials, timeZone)
        {
            this.Id = id;
            this.Type = type;
        }
    }

    [MessageContract(WrapperName = "GetStatusMonitor", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetStatusMonitorRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only body member; it defaults to 0 when the parameterless or two-argument constructor is
        /// used.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int Id;

        public GetStatusMonitorRequest() : base()
        {
        }

        public GetStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) : base(soCredentials, timeZone)
        {
            this.Id = id;
        }
    }

    [MessageContract(WrapperName = "RegenerateStatusMonitors", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RegenerateStatusMonitorsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to false when not set, since bool fields start false.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool RunAsBatch;

        public RegenerateStatusMonitorsRequest() : base()
        {
        }

        public RegenerateStatusMonitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public RegenerateStatusMonitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool runAsBatch) : base(soCredentials, timeZone)
        {
            this.RunAsBatch = runAsBatch;
        }
    }

    [MessageContract(WrapperName = "SetRankOnStatusMonitors", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetRankOnStatusMonitorsRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Type;

        /// <summary>
        /// Serialized after Type (Order 1); the array is kept by reference and its entries are sent
        /// in their array order, with no check here for null, empty or duplicate ids.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int[] ItemsIds;

        public SetRankOnStatusMonitorsRequest() : base()
        {
        }

        public SetRankOnStatusMonitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SetRankOnStatusMonitorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string type, int[] itemsIds) : base(soCredentials, timeZone)
        {
            this.Type = type;
            this.ItemsIds = itemsIds;
        }
    }

    /// <summary>
    /// Singular counterpart to RegenerateStatusMonitorsRequest: it names one monitor by
    /// StatusMonitorId instead of carrying a batch flag.
    /// </summary>
    [MessageContract(WrapperName = "RegenerateStatusMonitor", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RegenerateStatusMonitorRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int StatusMonitorId;

        public RegenerateStatusMonitorRequest() : base()
        {
        }

        public RegenerateStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public RegenerateStatusMonitorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int statusMonitorId) : base(soCredentials, timeZone)
        {
            this.StatusMonitorId = statusMonitorId;
        }
    }

    [MessageContract(WrapperName = "RegenerateCounters", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RegenerateCountersRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same flag field as RegenerateStatusMonitorsRequest; the two messages differ only by
        /// wrapper element.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool RunAsBatch;

        public RegenerateCountersRequest() : base()
        {
        }

        public RegenerateCountersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public RegenerateCountersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool runAsBatch) : base(soCredentials, timeZone)
        {
            this.RunAsBatch = runAsBatch;
        }
    }
}
