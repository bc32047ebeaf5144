/*
 * Represents the GetCurrentResponse message, wrapped in a GetCurrentResponse element. Its single
 * body member is one History object named Response, which the parameterless constructor leaves
 * null.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "GetCurrentResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetCurrentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public History Response;

        public GetCurrentResponse()
        {
        }

        public GetCurrentResponse(SoTimeZoneHeader timeZone, History response) : base(timeZone)
        {
            Response = response;
        }
    }
}
