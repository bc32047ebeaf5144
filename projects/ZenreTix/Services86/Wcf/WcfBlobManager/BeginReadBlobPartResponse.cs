/*
 * Response message whose BeginReadBlobPartResponse wrapper carries a single long value, with the
 * time zone passed to the shared response base class.
 */
using System.ServiceModel;


namespace ZenreTix.Services86.Wcf.WcfBlobManager
{
    [MessageContract(WrapperName = "BeginReadBlobPartResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class BeginReadBlobPartResponse : SoWcfResponse
    {
        /// <summary>
        /// Typed long, unlike the int blob id sent in the matching request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public long Response;

        public BeginReadBlobPartResponse()
        {
        }
        public BeginReadBlobPartResponse(SoTimeZoneHeader timeZone, long response)
                : base(timeZone)
        {
            Response = response;
        }

    }
}
