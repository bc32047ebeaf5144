/*
 * Defines the wrapped reply GetDefaultCountryFlagResponse. Its single body member is a raw byte
 * array sent inside a wrapper element in the Services86 namespace.
 */
namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    using System.ServiceModel;

    using ZenreTix.Services86;

    using Service = ZenreTix.Services86.Wcf;

    [MessageContract(
        WrapperName = "GetDefaultCountryFlagResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class GetDefaultCountryFlagResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public byte[] Response;

        public GetDefaultCountryFlagResponse() { }

        /// <summary>
        /// The time zone header goes to the base constructor, and the byte array is kept as it is,
        /// whether null or empty.
        /// </summary>
        public GetDefaultCountryFlagResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
