/*
 * Defines the wrapped WCF reply contracts for history operations; only responses appear here, each
 * deriving from SoWcfResponse, built with a time zone header and carrying at most one body member
 * named Response at Order 0. Five replies carry a single History, six carry a History array, one
 * carries an int and two have empty bodies. None marks Response nullable. Changing a WrapperName
 * or Namespace value alters the XML clients match, and the field name Response is itself the
 * element name.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfViewStateService
{
    /// <summary>
    /// Returns one History; the parameterless constructor leaves Response null, and that is what is
    /// sent if the field is never set.
    /// </summary>
    [MessageContract(WrapperName = "GetHistoryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetHistoryResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public History Response;

        public GetHistoryResponse()
        {
        }

        public GetHistoryResponse(SoTimeZoneHeader timeZone, History response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same shape as GetHistoryResponse; only the wrapper name differs, so a client tells the
    /// replies apart by that element alone.
    /// </summary>
    [MessageContract(WrapperName = "GetCurrentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetCurrentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public History Response;

        public GetCurrentResponse()
        {
        }

        public GetCurrentResponse(SoTimeZoneHeader timeZone, History response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The save reply carries a History rather than an empty body, so the caller receives whatever
    /// History the service places in Response.
    /// </summary>
    [MessageContract(WrapperName = "SaveCurrentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveCurrentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public History Response;

        public SaveCurrentResponse()
        {
        }

        public SaveCurrentResponse(SoTimeZoneHeader timeZone, History response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Shares the single-History shape with the previous-current reply below; the two differ only
    /// in wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetNextCurrentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetNextCurrentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public History Response;

        public GetNextCurrentResponse()
        {
        }

        public GetNextCurrentResponse(SoTimeZoneHeader timeZone, History response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetPreviousCurrentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPreviousCurrentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public History Response;

        public GetPreviousCurrentResponse()
        {
        }

        public GetPreviousCurrentResponse(SoTimeZoneHeader timeZone, History response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// No body member, so the reply body is just the wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "DeleteHistoryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteHistoryResponse : SoWcfResponse
    {
        public DeleteHistoryResponse()
        {
        }

        public DeleteHistoryResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Response holds whatever array the constructor receives, including null; nothing here turns
    /// null into an empty array.
    /// </summary>
    [MessageContract(WrapperName = "GetHistoriesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetHistoriesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public History[] Response;

        public GetHistoriesResponse()
        {
        }

        public GetHistoriesResponse(SoTimeZoneHeader timeZone, History[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The by-name and by-names replies carry identical History array bodies and differ only in
    /// wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetHistoriesByNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetHistoriesByNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public History[] Response;

        public GetHistoriesByNameResponse()
        {
        }

        public GetHistoriesByNameResponse(SoTimeZoneHeader timeZone, History[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetHistoriesByNamesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetHistoriesByNamesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public History[] Response;

        public GetHistoriesByNamesResponse()
        {
        }

        public GetHistoriesByNamesResponse(SoTimeZoneHeader timeZone, History[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Like SaveCurrentsResponse further down, a bulk save replies with a History array rather than
    /// an empty body.
    /// </summary>
    [MessageContract(WrapperName = "SaveHistoriesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveHistoriesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public History[] Response;

        public SaveHistoriesResponse()
        {
        }

        public SaveHistoriesResponse(SoTimeZoneHeader timeZone, History[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Response is an int here, the only body member in this file that is not History-based; a
    /// default-constructed reply sends 0.
    /// </summary>
    [MessageContract(WrapperName = "GetHistoryLengthPrefValueResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetHistoryLengthPrefValueResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int Response;

        public GetHistoryLengthPrefValueResponse()
        {
        }

        public GetHistoryLengthPrefValueResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The setter reply has an empty body, unlike the getter above, which returns the int.
    /// </summary>
    [MessageContract(WrapperName = "SetHistoryLengthPrefValueResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetHistoryLengthPrefValueResponse : SoWcfResponse
    {
        public SetHistoryLengthPrefValueResponse()
        {
        }

        public SetHistoryLengthPrefValueResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Array form of SaveCurrentResponse, with the same namespace and an Order 0 body member.
    /// </summary>
    [MessageContract(WrapperName = "SaveCurrentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveCurrentsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public History[] Response;

        public SaveCurrentsResponse()
        {
        }

        public SaveCurrentsResponse(SoTimeZoneHeader timeZone, History[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Like the other array replies, the constructor passes only the time zone to the base class
    /// and stores the array as given.
    /// </summary>
    [MessageContract(WrapperName = "GetHistoriesByNamesAndIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetHistoriesByNamesAndIdsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public History[] Response;

        public GetHistoriesByNamesAndIdsResponse()
        {
        }

        public GetHistoriesByNamesAndIdsResponse(SoTimeZoneHeader timeZone, History[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
}
