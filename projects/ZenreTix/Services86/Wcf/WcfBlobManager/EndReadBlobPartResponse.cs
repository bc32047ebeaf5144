/*
 * Response message with no body members: the EndReadBlobPartResponse wrapper is empty, and the
 * only value passed on is the time zone given to the base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfBlobManager
{
    [MessageContract(WrapperName = "EndReadBlobPartResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class EndReadBlobPartResponse : SoWcfResponse
    {
        public EndReadBlobPartResponse()
        {
        }
        public EndReadBlobPartResponse(SoTimeZoneHeader timeZone)
                : base(timeZone)
        {
        }

    }

}
