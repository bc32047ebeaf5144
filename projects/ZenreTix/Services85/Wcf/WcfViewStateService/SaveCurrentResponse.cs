/*
 * Represents the SaveCurrentResponse message, whose one body member is a History named Response.
 * The time-zone constructor sets it, and the parameterless constructor leaves it null.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "SaveCurrentResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveCurrentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public History Response;

        public SaveCurrentResponse()
        {
        }

        public SaveCurrentResponse(SoTimeZoneHeader timeZone, History response) : base(timeZone)
        {
            Response = response;
        }
    }
}
