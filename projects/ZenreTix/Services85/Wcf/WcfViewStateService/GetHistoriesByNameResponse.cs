/*
 * Represents the GetHistoriesByNameResponse message, whose single body member Response is a
 * History array. The constructor stores the caller's array reference as given, so later changes to
 * that array's elements show up in the message.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "GetHistoriesByNameResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetHistoriesByNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public History[] Response;

        public GetHistoriesByNameResponse()
        {
        }

        public GetHistoriesByNameResponse(SoTimeZoneHeader timeZone, History[] response) : base(timeZone)
        {
            Response = response;
        }
    }
}
