/*
 * Defines the wrapped WCF reply GetLogoImageResponse, with a single byte array body member in the
 * Services86 namespace.
 */
namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    using System.ServiceModel;

    using ZenreTix.Services86;

    [MessageContract(
        WrapperName = "GetLogoImageResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class GetLogoImageResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public byte[] Response;

        public GetLogoImageResponse() { }

        /// <summary>
        /// Hands the time zone header to SoWcfResponse and keeps the given bytes, null included.
        /// </summary>
        public GetLogoImageResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
