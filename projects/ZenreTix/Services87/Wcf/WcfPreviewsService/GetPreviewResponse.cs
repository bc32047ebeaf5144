/*
 * Wraps the string result of a preview request in a WCF message contract whose body element is
 * GetPreviewResponse in the Services87 namespace. The second constructor first passes a time-zone
 * header to the SoWcfResponse base.
 */
using System.ServiceModel;

using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfPreviewsService
{
    #region GetPreview
    [MessageContract(WrapperName = "GetPreviewResponse", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetPreviewResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;

        public GetPreviewResponse()
        {
        }

        public GetPreviewResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            Response = response;
        }

    }
    #endregion
}
