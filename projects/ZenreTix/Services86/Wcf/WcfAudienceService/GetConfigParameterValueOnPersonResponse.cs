/*
 * Defines the wrapped reply GetConfigParameterValueOnPersonResponse. Its only body member is a
 * plain string rather than an entity, serialized inside a wrapper element in the Services86
 * namespace.
 */
namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    using System.ServiceModel;

    using ZenreTix.Services86;

    [MessageContract(
        WrapperName = "GetConfigParameterValueOnPersonResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class GetConfigParameterValueOnPersonResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string Response;

        public GetConfigParameterValueOnPersonResponse() { }

        /// <summary>
        /// The base constructor receives the time zone header, and the string is stored unchanged,
        /// whether it is null or empty.
        /// </summary>
        public GetConfigParameterValueOnPersonResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
