/*
 * Holds a History array as the Order 0 body member of a GetHistoriesResponse wrapper. The
 * time-zone header is passed to the SoWcfResponse base before Response is stored.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "GetHistoriesResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetHistoriesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public History[] Response;

        public GetHistoriesResponse()
        {
        }

        public GetHistoriesResponse(SoTimeZoneHeader timeZone, History[] response) : base(timeZone)
        {
            Response = response;
        }
    }
}
