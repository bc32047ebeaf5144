/*
 * Carries one History named Response inside a GetPreviousCurrentResponse wrapper in the Services85
 * namespace. The time-zone header is handed to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "GetPreviousCurrentResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPreviousCurrentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public History Response;

        public GetPreviousCurrentResponse()
        {
        }

        public GetPreviousCurrentResponse(SoTimeZoneHeader timeZone, History response) : base(timeZone)
        {
            Response = response;
        }
    }
}
