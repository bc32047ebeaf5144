/*
 * Declares the wrapped WCF reply GetAudienceLayoutEntityResponse. Its wrapper element sits in the
 * Services86 namespace and contains one body element carrying an AudienceLayoutEntity.
 */
namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    using System.ServiceModel;

    using ZenreTix.Services86;

    [MessageContract(
        WrapperName = "GetAudienceLayoutEntityResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class GetAudienceLayoutEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.AudienceLayoutEntity Response;

        public GetAudienceLayoutEntityResponse() { }

        /// <summary>
        /// Hands the time zone header to the SoWcfResponse base first, then stores the entity. The
        /// parameterless constructor leaves Response null.
        /// </summary>
        public GetAudienceLayoutEntityResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.AudienceLayoutEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
