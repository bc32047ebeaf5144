/*
 * Carries the GetDefaultPersonImageResponse reply as a wrapped WCF message contract with one byte
 * array body member at order 0 inside a wrapper element in the Services86 namespace.
 */
namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    using System.ServiceModel;

    using ZenreTix.Services86;

    [MessageContract(
        WrapperName = "GetDefaultPersonImageResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class GetDefaultPersonImageResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public byte[] Response;

        public GetDefaultPersonImageResponse() { }

        /// <summary>
        /// Passes the time zone header to SoWcfResponse, then stores the bytes unchanged and
        /// without checks.
        /// </summary>
        public GetDefaultPersonImageResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
