/*
 * Describes the reply to BeginReadBlobPart: because IsWrapped is true, its one body member, the
 * long Response, is placed inside a BeginReadBlobPartResponse element in the Services85 namespace.
 * The second constructor passes the time-zone header to the SoWcfResponse base and then stores
 * Response.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services85.Wcf;

namespace ZenreTix.Services85.Wcf.WcfBlobManager
{
    [MessageContract(WrapperName = "BeginReadBlobPartResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class BeginReadBlobPartResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public long Response;

        public BeginReadBlobPartResponse()
        {
        }

        public BeginReadBlobPartResponse(SoTimeZoneHeader timeZone, long response) : base(timeZone)
        {
            Response = response;
        }
    }
}
