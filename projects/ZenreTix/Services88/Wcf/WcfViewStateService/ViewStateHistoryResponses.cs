/*
 * Defines the WCF message contracts that the view state history operations send back. Each one
 * wraps its result in a body element named after the operation, within the shared service
 * namespace. Every class derives from SoWcfResponse, and the full constructor passes a
 * SoTimeZoneHeader to the base constructor before storing Response. The empty constructor leaves
 * Response at its default. Most replies carry a single History or a History array, and one carries
 * an int. DeleteHistoryResponse and SetHistoryLengthPrefValueResponse declare no body member, so
 * their wrapper element is empty.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace ZenreTix.Services88.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "GetCurrentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetCurrentResponse : SoWcfResponse
    {
        /// <summary>
        /// A single History object is the only body member, at Order 0; the empty constructor
        /// leaves it null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.History Response;
        
        public GetCurrentResponse()
        {
        }
        
        /// <summary>
        /// The base constructor runs before the assignment, so whatever SoWcfResponse sets up from
        /// timeZone is already in place when Response is stored.
        /// </summary>
        public GetCurrentResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.History response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName = "SaveCurrentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class SaveCurrentResponse : SoWcfResponse
    {
        /// <summary>
        /// Returns a History in the same shape as GetCurrentResponse, so both replies can be read
        /// the same way; only the wrapper name differs.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.History Response;
        
        public SaveCurrentResponse()
        {
        }
        
        public SaveCurrentResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.History response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName = "GetNextCurrentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetNextCurrentResponse : SoWcfResponse
    {
        /// <summary>
        /// Next and previous replies share the History type and differ only by wrapper element
        /// name, so swapping the two WrapperName values would swap what clients see for the two
        /// operations.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.History Response;
        
        public GetNextCurrentResponse()
        {
        }
        
        public GetNextCurrentResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.History response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName = "GetPreviousCurrentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetPreviousCurrentResponse : SoWcfResponse
    {
        /// <summary>
        /// The empty constructor leaves this null, just as in GetNextCurrentResponse.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.History Response;
        
        public GetPreviousCurrentResponse()
        {
        }
        
        public GetPreviousCurrentResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.History response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName = "DeleteHistoryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class DeleteHistoryResponse : SoWcfResponse
    {
        
        /// <summary>
        /// With no MessageBodyMember, the wrapped body is just an empty DeleteHistoryResponse
        /// element, and the two constructors differ only in whether a time zone reaches the base.
        /// </summary>
        public DeleteHistoryResponse()
        {
        }
        
        /// <summary>
        /// Only forwards timeZone; there is no result value to store.
        /// </summary>
        public DeleteHistoryResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    [MessageContract(WrapperName = "GetHistoriesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetHistoriesResponse : SoWcfResponse
    {
        /// <summary>
        /// Stores the caller's reference rather than a copy, and accepts a null or empty array
        /// unchecked.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.History[] Response;
        
        public GetHistoriesResponse()
        {
        }
        
        public GetHistoriesResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.History[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName = "GetHistoriesByNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetHistoriesByNameResponse : SoWcfResponse
    {
        /// <summary>
        /// Payload identical to GetHistoriesResponse; only the wrapper element name separates the
        /// two.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.History[] Response;
        
        public GetHistoriesByNameResponse()
        {
        }
        
        public GetHistoriesByNameResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.History[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName = "GetHistoriesByNamesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetHistoriesByNamesResponse : SoWcfResponse
    {
        /// <summary>
        /// Same History array payload as the ByName reply; the names share the string up to the
        /// plural, so the wrapper names must be kept exact for each operation to match.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.History[] Response;
        
        public GetHistoriesByNamesResponse()
        {
        }
        
        public GetHistoriesByNamesResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.History[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName = "SaveHistoriesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class SaveHistoriesResponse : SoWcfResponse
    {
        /// <summary>
        /// Saving several histories answers with a History array, mirroring the array shape of the
        /// Get replies.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.History[] Response;
        
        public SaveHistoriesResponse()
        {
        }
        
        public SaveHistoriesResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.History[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName = "GetHistoryLengthPrefValueResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetHistoryLengthPrefValueResponse : SoWcfResponse
    {
        /// <summary>
        /// An int member, so the empty constructor yields 0 rather than null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int Response;
        
        public GetHistoryLengthPrefValueResponse()
        {
        }
        
        public GetHistoryLengthPrefValueResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName = "SetHistoryLengthPrefValueResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class SetHistoryLengthPrefValueResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Counterpart to GetHistoryLengthPrefValueResponse, but it has no body member, so the set
        /// reply returns no value.
        /// </summary>
        public SetHistoryLengthPrefValueResponse()
        {
        }
        
        public SetHistoryLengthPrefValueResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    [MessageContract(WrapperName = "SaveCurrentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class SaveCurrentsResponse : SoWcfResponse
    {
        /// <summary>
        /// Array form of SaveCurrentResponse: the single-object reply holds one History, this one
        /// holds a History array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.History[] Response;
        
        public SaveCurrentsResponse()
        {
        }
        
        public SaveCurrentsResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.History[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [MessageContract(WrapperName = "GetHistoriesByNamesAndIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetHistoriesByNamesAndIdsResponse : SoWcfResponse
    {
        /// <summary>
        /// Last of the History array replies; it has the same Order 0 body member as the others,
        /// under its own wrapper element name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.History[] Response;
        
        public GetHistoriesByNamesAndIdsResponse()
        {
        }
        
        public GetHistoriesByNamesAndIdsResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.History[] response) : 
                base(timeZone)
        {
            // Stores the array as given after the base constructor has handled timeZone.
            this.Response = response;
        }
    }
}
