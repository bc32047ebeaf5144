/*
 * Represents the GetHistoryResponse message, wrapped in a GetHistoryResponse element, which
 * carries a single History as Response. The second constructor sets Response after the base takes
 * the time-zone header.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "GetHistoryResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetHistoryResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public History Response;

        public GetHistoryResponse()
        {
        }

        public GetHistoryResponse(SoTimeZoneHeader timeZone, History response) : base(timeZone)
        {
            Response = response;
        }
    }
}
