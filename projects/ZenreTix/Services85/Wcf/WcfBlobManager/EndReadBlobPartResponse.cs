/*
 * Describes the EndReadBlobPartResponse message, which has no body members of its own. Its only
 * constructor input is the time-zone header, which goes to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfBlobManager
{
    [MessageContract(WrapperName = "EndReadBlobPartResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class EndReadBlobPartResponse : SoWcfResponse
    {
        public EndReadBlobPartResponse()
        {
        }

        public EndReadBlobPartResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
