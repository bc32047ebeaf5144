/*
 * Returns tooltip text as a single string body inside the GetTooltipResponse wrapper. The
 * time-zone header goes to the base constructor and the string is stored unchanged.
 */
namespace ZenreTix.Services88.Wcf.WcfTooltipsService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetTooltipResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetTooltipResponse : SoWcfResponse
    {
        /// <summary>
        /// This string is the sole body element, at Order 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        /// <summary>
        /// Response is left null, not an empty string.
        /// </summary>
        public GetTooltipResponse()
        {
        }

        public GetTooltipResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
