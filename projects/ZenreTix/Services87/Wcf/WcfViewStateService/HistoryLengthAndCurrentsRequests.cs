/*
 * Declares wrapped WCF request messages for view-state calls: reading and writing a history-length
 * preference, saving an array of History objects as Currents, and fetching histories for an array
 * of HistoryRequest entries. Each class derives from SoWcfAuthenticatedRequest and forwards
 * credentials and time zone to its constructor, and each body member sits at Order 0 under a
 * wrapper named after the operation.
 */
using System.ServiceModel;
using System.Web.Services.Protocols;
using Microsoft.Win32;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web;
using System.Net.Http;

namespace ZenreTix.Services87.Wcf.WcfViewStateService
{
    /// <summary>
    /// No body members; the GetHistoryLengthPrefValue wrapper element holds no children.
    /// </summary>
    [MessageContract(WrapperName = "GetHistoryLengthPrefValue", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetHistoryLengthPrefValueRequest : SoWcfAuthenticatedRequest
    {
        public GetHistoryLengthPrefValueRequest() : base()
        {
        }
        
        public GetHistoryLengthPrefValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }
    
    [MessageContract(WrapperName = "SetHistoryLengthPrefValue", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetHistoryLengthPrefValueRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A plain int with no range check here; negative or zero values pass through unchanged,
        /// and the shorter constructors leave it at 0.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int Length;
        
        public SetHistoryLengthPrefValueRequest() : base()
        {
        }
        
        public SetHistoryLengthPrefValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        public SetHistoryLengthPrefValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int length) : 
                base(soCredentials, timeZone)
        {
            this.Length = length;
        }
    }
    
    [MessageContract(WrapperName = "SaveCurrents", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveCurrentsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Currents is the only body element, and its items keep the order of the array.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public History[] Currents;
        
        public SaveCurrentsRequest() : base()
        {
        }
        
        public SaveCurrentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Keeps the caller's History array reference; a null array is stored as is.
        /// </summary>
        public SaveCurrentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, History[] currents) : 
                base(soCredentials, timeZone)
        {
            this.Currents = currents;
        }
    }
    
    [MessageContract(WrapperName = "GetHistoriesByNamesAndIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetHistoriesByNamesAndIdsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// One message batches several lookups, each HistoryRequest entry being an item of this
        /// single array body member.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public HistoryRequest[] Requests;
        
        public GetHistoriesByNamesAndIdsRequest() : base()
        {
        }
        
        public GetHistoriesByNamesAndIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Requests stays null unless this constructor or a direct assignment sets it.
        /// </summary>
        public GetHistoriesByNamesAndIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, HistoryRequest[] requests) : 
                base(soCredentials, timeZone)
        {
            this.Requests = requests;
        }
    }
}
