/*
 * Defines a wrapped WCF message contract whose wrapper element is GetAudienceLayoutByNameResponse
 * in the Services86 namespace, and whose body holds one AudienceLayoutEntity.
 */
namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    using System.ServiceModel;

    using ZenreTix.Services86;

    [MessageContract(
        WrapperName = "GetAudienceLayoutByNameResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class GetAudienceLayoutByNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.AudienceLayoutEntity Response;

        public GetAudienceLayoutByNameResponse() { }

        /// <summary>
        /// The time zone header goes to the SoWcfResponse constructor before the entity is stored.
        /// The parameterless constructor instead leaves Response null.
        /// </summary>
        public GetAudienceLayoutByNameResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.AudienceLayoutEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
