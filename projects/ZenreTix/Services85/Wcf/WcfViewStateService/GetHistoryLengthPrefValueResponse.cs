/*
 * Represents the GetHistoryLengthPrefValueResponse message, whose only body member is an int
 * Response. Because int is a value type, the parameterless constructor leaves it at 0 rather than
 * null.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "GetHistoryLengthPrefValueResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetHistoryLengthPrefValueResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int Response;

        public GetHistoryLengthPrefValueResponse()
        {
        }

        public GetHistoryLengthPrefValueResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            Response = response;
        }
    }
}
