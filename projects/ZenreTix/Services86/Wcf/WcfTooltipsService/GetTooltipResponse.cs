/*
 * Wraps a single string as the body of the tooltip reply, with the time zone header passed to the
 * SoWcfResponse base.
 */
using System.Xml.Serialization;
using System.ServiceModel;
namespace ZenreTix.Services86.Wcf.WcfTooltipsService
{
    [MessageContract(WrapperName = "GetTooltipResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetTooltipResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public string Response;
        public GetTooltipResponse()
        {
        }
        /// <summary>
        /// The header goes to the base before Response is set.
        /// </summary>
        public GetTooltipResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
