/*
 * Represents the GetHistoriesByNamesResponse message, wrapped in an element of that name, with a
 * History array as its only body member. The constructor accepts a null array or an empty one
 * unchanged, and the two remain distinct values.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "GetHistoriesByNamesResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetHistoriesByNamesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public History[] Response;

        public GetHistoriesByNamesResponse()
        {
        }

        public GetHistoriesByNamesResponse(SoTimeZoneHeader timeZone, History[] response) : base(timeZone)
        {
            Response = response;
        }
    }
}
