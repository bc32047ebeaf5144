/*
 * Reply for the preview call: a wrapped WCF message whose body is a single string, with the time
 * zone handed on to the SoWcfResponse base.
 */
using System.ServiceModel;
namespace ZenreTix.Services85.Wcf.WcfPreviewsService
{
    [MessageContract(WrapperName = "GetPreviewResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPreviewResponse : SoWcfResponse
    {
        /// <summary>
        /// The string goes out as the wrapper's only child element, in the same namespace as the
        /// wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public GetPreviewResponse()
        {
        }

        /// <summary>
        /// Passes the time zone to the base and stores the preview text as given, including null.
        /// </summary>
        public GetPreviewResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
