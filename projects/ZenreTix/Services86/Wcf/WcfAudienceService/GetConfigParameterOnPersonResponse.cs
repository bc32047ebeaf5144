/*
 * Models the GetConfigParameterOnPersonResponse reply as a wrapped WCF message contract carrying
 * one AudienceConfigParameter value rather than the array used by the plural config parameter
 * replies.
 */
namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    using System.ServiceModel;

    using ZenreTix.Services86;

    [MessageContract(
        WrapperName = "GetConfigParameterOnPersonResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class GetConfigParameterOnPersonResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.AudienceConfigParameter Response;

        public GetConfigParameterOnPersonResponse() { }

        /// <summary>
        /// Passes the time zone header to SoWcfResponse and stores the parameter as given, with no
        /// check, so a null is kept as null.
        /// </summary>
        public GetConfigParameterOnPersonResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.AudienceConfigParameter response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
