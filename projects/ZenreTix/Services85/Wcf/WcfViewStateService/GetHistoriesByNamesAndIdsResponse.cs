using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfViewStateService
{
    /// <summary>
    /// Wraps an array of History in a wrapped WCF message contract named
    /// GetHistoriesByNamesAndIdsResponse, and gives the time zone header to the SoWcfResponse base
    /// constructor.
    /// </summary>
    [MessageContract(WrapperName = "GetHistoriesByNamesAndIdsResponse",
         WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetHistoriesByNamesAndIdsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public History[] Response;

        public GetHistoriesByNamesAndIdsResponse() : base() { }

        /// <summary>
        /// Keeps the caller's array reference without copying it, so null, empty and filled arrays
        /// all go out exactly as supplied.
        /// </summary>
        public GetHistoriesByNamesAndIdsResponse(SoTimeZoneHeader timeZone, History[] response) : base(timeZone) {
            Response = response;
        }


    }
}
