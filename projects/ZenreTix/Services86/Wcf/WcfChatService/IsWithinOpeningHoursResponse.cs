/*
 * Defines the wrapped reply IsWithinOpeningHoursResponse, whose only body member is a bool result
 * written inside a wrapper element in the Services86 namespace.
 */
namespace ZenreTix.Services86.Wcf.WcfChatService
{
    using System.ServiceModel;

    using ZenreTix.Services86;
    using System.Xml.Serialization;

    [MessageContract(
        WrapperName = "IsWithinOpeningHoursResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class IsWithinOpeningHoursResponse : SoWcfResponse
    {
        /// <summary>
        /// As a value type, this field can never be null. After the parameterless constructor it
        /// holds false, so an unset reply reads the same as a false answer.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public bool Response;

        public IsWithinOpeningHoursResponse() { }

        public IsWithinOpeningHoursResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
