/*
 * Represents the GetNextCurrentResponse message, with one History body member, Response, at Order
 * 0. Renaming WrapperName would change the XML element that encloses it.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "GetNextCurrentResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetNextCurrentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public History Response;

        public GetNextCurrentResponse()
        {
        }

        public GetNextCurrentResponse(SoTimeZoneHeader timeZone, History response) : base(timeZone)
        {
            Response = response;
        }
    }
}
