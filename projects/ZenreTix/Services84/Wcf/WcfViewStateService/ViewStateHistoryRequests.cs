/*
 * Declares the request messages for a view-state history service as wrapped WCF message contracts,
 * one class per operation, each wrapper element named after its operation. Every class derives
 * from SoWcfAuthenticatedRequest. Each constructor with arguments hands its credentials and time
 * zone objects to that base constructor before setting any body fields. Body members are public
 * fields in one shared namespace, serialized in the order set by their Order values. Requests that
 * address one entry carry a history name and an integer id, while bulk requests carry arrays of
 * History or HistoryRequest items.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfViewStateService
{
    /// <summary>
    /// The one child of the GetHistory wrapper is an integer id, not the history name most other
    /// requests here carry.
    /// </summary>
    [MessageContract(WrapperName = "GetHistory", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetHistoryRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// An int cannot be null, so HistoryId stays 0 unless a constructor or caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int HistoryId;

        /// <summary>
        /// Leaves HistoryId at 0; because the fields are public, they can be assigned after
        /// construction.
        /// </summary>
        public GetHistoryRequest()
        {
        }

        /// <summary>
        /// Sets only the base values, so the message carries 0 as HistoryId unless the field is
        /// assigned afterwards.
        /// </summary>
        public GetHistoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The constructor initializer sets the base values first, and then the id is stored.
        /// </summary>
        public GetHistoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int historyId) : base(soCredentials, timeZone)
        {
            this.HistoryId = historyId;
        }
    }

    [MessageContract(WrapperName = "GetCurrent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetCurrentRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// A string, so it stays null when the shorter constructors are used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string HistoryName;

        public GetCurrentRequest()
        {
        }

        public GetCurrentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetCurrentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string historyName) : base(soCredentials, timeZone)
        {
            this.HistoryName = historyName;
        }
    }

    [MessageContract(WrapperName = "SaveCurrent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveCurrentRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// A single History object whose reference is stored as given, without a copy.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public History Current;

        public SaveCurrentRequest()
        {
        }

        public SaveCurrentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SaveCurrentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, History current) : base(soCredentials, timeZone)
        {
            this.Current = current;
        }
    }

    /// <summary>
    /// GetNextCurrent and GetPreviousCurrent have identical body members and constructors; only the
    /// wrapper name tells the two operations apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetNextCurrent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetNextCurrentRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Order 0 and Order 1 put HistoryName before Id inside the wrapper, and changing either
        /// value changes the element order in the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string HistoryName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int Id;

        public GetNextCurrentRequest()
        {
        }

        public GetNextCurrentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The parameters follow the body order, name first and then id.
        /// </summary>
        public GetNextCurrentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string historyName, int id) : base(soCredentials, timeZone)
        {
            this.HistoryName = historyName;
            this.Id = id;
        }
    }

    /// <summary>
    /// Mirrors GetNextCurrentRequest field for field under a GetPreviousCurrent wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetPreviousCurrent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPreviousCurrentRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string HistoryName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int Id;

        public GetPreviousCurrentRequest()
        {
        }

        public GetPreviousCurrentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetPreviousCurrentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string historyName, int id) : base(soCredentials, timeZone)
        {
            this.HistoryName = historyName;
            this.Id = id;
        }
    }

    /// <summary>
    /// Uses the same name-and-id pair as the next and previous requests, under a DeleteHistory
    /// wrapper.
    /// </summary>
    [MessageContract(WrapperName = "DeleteHistory", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteHistoryRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string HistoryName;

        /// <summary>
        /// Defaults to 0 when the two-argument constructor is used, and that value is sent as is.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public int Id;

        public DeleteHistoryRequest()
        {
        }

        public DeleteHistoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public DeleteHistoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string historyName, int id) : base(soCredentials, timeZone)
        {
            this.HistoryName = historyName;
            this.Id = id;
        }
    }

    /// <summary>
    /// Has no body members, so the wrapper is sent empty and the request carries only what the base
    /// type holds.
    /// </summary>
    [MessageContract(WrapperName = "GetHistories", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetHistoriesRequest : SoWcfAuthenticatedRequest
    {

        public GetHistoriesRequest()
        {
        }

        public GetHistoriesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Looks up a single name; GetHistoriesByNamesRequest takes several names in one array.
    /// </summary>
    [MessageContract(WrapperName = "GetHistoriesByName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetHistoriesByNameRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string HistoryName;

        public GetHistoriesByNameRequest()
        {
        }

        public GetHistoriesByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetHistoriesByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string historyName) : base(soCredentials, timeZone)
        {
            this.HistoryName = historyName;
        }
    }

    [MessageContract(WrapperName = "GetHistoriesByNames", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetHistoriesByNamesRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Null when built without the three-argument constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string[] HistoryNames;

        public GetHistoriesByNamesRequest()
        {
        }

        public GetHistoriesByNamesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Only the array reference is stored, so changes to the caller's array before sending
        /// appear in the message.
        /// </summary>
        public GetHistoriesByNamesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] historyNames) : base(soCredentials, timeZone)
        {
            this.HistoryNames = historyNames;
        }
    }

    /// <summary>
    /// Pairs one history name with an array of History items in a single message.
    /// </summary>
    [MessageContract(WrapperName = "SaveHistories", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveHistoriesRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string HistoryName;

        /// <summary>
        /// Order 1 places this array after HistoryName within the SaveHistories wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public History[] History;

        public SaveHistoriesRequest()
        {
        }

        public SaveHistoriesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Both values are stored as given; neither the name nor the array is checked or copied.
        /// </summary>
        public SaveHistoriesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string historyName, History[] history) : base(soCredentials, timeZone)
        {
            this.HistoryName = historyName;
            this.History = history;
        }
    }

    /// <summary>
    /// Like GetHistoriesRequest, this sends an empty wrapper and relies on the base type alone.
    /// </summary>
    [MessageContract(WrapperName = "GetHistoryLengthPrefValue", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetHistoryLengthPrefValueRequest : SoWcfAuthenticatedRequest
    {

        public GetHistoryLengthPrefValueRequest()
        {
        }

        public GetHistoryLengthPrefValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "SetHistoryLengthPrefValue", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetHistoryLengthPrefValueRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// No range check happens here, so zero or negative values are stored and sent unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int Length;

        public SetHistoryLengthPrefValueRequest()
        {
        }

        public SetHistoryLengthPrefValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SetHistoryLengthPrefValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int length) : base(soCredentials, timeZone)
        {
            this.Length = length;
        }
    }

    /// <summary>
    /// Carries several History items in one array where SaveCurrentRequest carries one.
    /// </summary>
    [MessageContract(WrapperName = "SaveCurrents", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveCurrentsRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Null when the shorter constructors are used; an empty array and a null array are kept
        /// distinct here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public History[] Currents;

        public SaveCurrentsRequest()
        {
        }

        public SaveCurrentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SaveCurrentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, History[] currents) : base(soCredentials, timeZone)
        {
            this.Currents = currents;
        }
    }

    [MessageContract(WrapperName = "GetHistoriesByNamesAndIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetHistoriesByNamesAndIdsRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Sends many lookups in one message, one HistoryRequest per array entry.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public HistoryRequest[] Requests;

        public GetHistoriesByNamesAndIdsRequest()
        {
        }

        public GetHistoriesByNamesAndIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetHistoriesByNamesAndIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, HistoryRequest[] requests) : base(soCredentials, timeZone)
        {
            // Assigns the reference only, so a null argument leaves Requests null.
            this.Requests = requests;
        }
    }
}
