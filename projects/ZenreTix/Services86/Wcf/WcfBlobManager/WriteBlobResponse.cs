/*
 * Response message with an empty WriteBlobResponse wrapper; it carries nothing beyond what the
 * response base class builds from the time zone.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfBlobManager
{
    [MessageContract(WrapperName = "WriteBlobResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class WriteBlobResponse : SoWcfResponse
    {
        public WriteBlobResponse()
        {
        }
        public WriteBlobResponse(SoTimeZoneHeader timeZone)
                : base(timeZone)
        {
        }

    }
}
