/*
 * Shapes the GetAudienceLayoutOnPersonResponse reply as a wrapped WCF message contract, so its
 * single AudienceLayoutEntity body member is written inside a wrapper element of that name.
 */
namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    using System.ServiceModel;

    using ZenreTix.Services86;

    [MessageContract(
        WrapperName = "GetAudienceLayoutOnPersonResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class GetAudienceLayoutOnPersonResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this the first body element in the wrapper. It stays null unless the
        /// two-argument constructor or a caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.AudienceLayoutEntity Response;

        public GetAudienceLayoutOnPersonResponse() { }

        public GetAudienceLayoutOnPersonResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.AudienceLayoutEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
