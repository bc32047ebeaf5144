/*
 * Wraps a single string as the body of the preview reply, with the time zone header passed to the
 * SoWcfResponse base.
 */
using System.Xml.Serialization;
using System.ServiceModel;
namespace ZenreTix.Services86.Wcf.WcfPreviewsService
{
    [MessageContract(WrapperName = "GetPreviewResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetPreviewResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public string Response;
        public GetPreviewResponse()
        {
        }
        /// <summary>
        /// A null string is stored as is.
        /// </summary>
        public GetPreviewResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
