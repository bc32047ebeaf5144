/*
 * Returns the preview as a plain string body inside the GetPreviewResponse wrapper. The time-zone
 * header goes to the base response and the string is stored unchanged.
 */
namespace ZenreTix.Services88.Wcf.WcfPreviewsService
{
    using System.ServiceModel;


    [MessageContract(WrapperName = "GetPreviewResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetPreviewResponse : SoWcfResponse
    {
        /// <summary>
        /// This string is the only body element, at Order 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        /// <summary>
        /// Leaves Response null, which is different from an empty string.
        /// </summary>
        public GetPreviewResponse()
        {
        }

        public GetPreviewResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
