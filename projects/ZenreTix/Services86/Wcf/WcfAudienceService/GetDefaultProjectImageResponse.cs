/*
 * Declares the wrapped reply GetDefaultProjectImageResponse, which returns a byte array as its
 * only body element inside a wrapper element of that name.
 */
namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    using System.ServiceModel;

    using ZenreTix.Services86;

    [MessageContract(
        WrapperName = "GetDefaultProjectImageResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class GetDefaultProjectImageResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public byte[] Response;

        public GetDefaultProjectImageResponse() { }

        /// <summary>
        /// The base constructor runs first with the time zone header, and the byte array is then
        /// stored without checks.
        /// </summary>
        public GetDefaultProjectImageResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
