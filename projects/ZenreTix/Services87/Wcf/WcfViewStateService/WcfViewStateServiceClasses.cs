/*
 * Defines the wrapped WCF reply messages for the view-state operations. Most carry an array of
 * History records, one carries an integer preference value, and one carries no body member. The
 * time-zone header always flows through the constructor to SoWcfResponse, and the payload, where
 * present, is stored in the single Response member in the shared namespace.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Web;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.Services87.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "SaveHistoriesResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveHistoriesResponse : SoWcfResponse 
    {
        /// <summary>
        /// The History array is serialized in the order the service supplied it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services87", Order=0)]
        public History[] Response;

        public SaveHistoriesResponse()
        {
        }

        public SaveHistoriesResponse(SoTimeZoneHeader timeZone, History[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetHistoryLengthPrefValueResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetHistoryLengthPrefValueResponse : SoWcfResponse 
    {
        /// <summary>
        /// Because this is an int, a reply built without a value serializes 0 rather than leaving
        /// the element absent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services87", Order=0)]
        public int Response;

        public GetHistoryLengthPrefValueResponse()
        {
        }

        public GetHistoryLengthPrefValueResponse(SoTimeZoneHeader timeZone, int response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Declares no body member, so the wrapped body holds only an empty
    /// SetHistoryLengthPrefValueResponse element. Anything else in the reply comes from
    /// SoWcfResponse.
    /// </summary>
    [MessageContract(WrapperName = "SetHistoryLengthPrefValueResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SetHistoryLengthPrefValueResponse : SoWcfResponse 
    {
        public SetHistoryLengthPrefValueResponse()
        {
        }

        /// <summary>
        /// Takes only the header because there is no payload to store.
        /// </summary>
        public SetHistoryLengthPrefValueResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "SaveCurrentsResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveCurrentsResponse : SoWcfResponse 
    {
        /// <summary>
        /// Same shape as SaveHistoriesResponse. Only the wrapper element name distinguishes the two
        /// replies on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services87", Order=0)]
        public History[] Response;

        public SaveCurrentsResponse()
        {
        }

        public SaveCurrentsResponse(SoTimeZoneHeader timeZone, History[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetHistoriesByNamesAndIdsResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetHistoriesByNamesAndIdsResponse : SoWcfResponse 
    {
        /// <summary>
        /// Holds the History records returned for the requested names and ids. The array is stored
        /// as handed over by the caller.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services87", Order=0)]
        public History[] Response;

        public GetHistoriesByNamesAndIdsResponse()
        {
        }

        public GetHistoriesByNamesAndIdsResponse(SoTimeZoneHeader timeZone, History[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
