/*
 * Defines the wrapped WCF reply GetConfigParametersByLayoutNameResponse, which carries an array of
 * AudienceConfigParameter as its single body member inside a wrapper element in the Services86
 * namespace.
 */
namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    using System.ServiceModel;

    using ZenreTix.Services86;

    [MessageContract(
        WrapperName = "GetConfigParametersByLayoutNameResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class GetConfigParametersByLayoutNameResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 places the array as the first element in the wrapper. The constructor stores
        /// whatever array reference it gets, null included, without copying the array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.AudienceConfigParameter[] Response;

        public GetConfigParametersByLayoutNameResponse() { }

        public GetConfigParametersByLayoutNameResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.AudienceConfigParameter[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
