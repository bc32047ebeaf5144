/*
 * Represents the GetLastErrorResponse message, wrapped in a GetLastErrorResponse element. Its only
 * body member is a string Response, taken from the constructor argument and null by default.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfWebhookService
{
    [MessageContract(WrapperName = "GetLastErrorResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetLastErrorResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public GetLastErrorResponse()
        {
        }

        public GetLastErrorResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            Response = response;
        }
    }
}
