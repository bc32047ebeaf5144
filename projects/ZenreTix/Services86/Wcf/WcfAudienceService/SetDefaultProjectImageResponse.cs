/*
 * Declares the wrapped reply SetDefaultProjectImageResponse, with no body members and therefore no
 * result value inside its wrapper element.
 */
namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    using System.ServiceModel;

    using ZenreTix.Services86;

    [MessageContract(
        WrapperName = "SetDefaultProjectImageResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class SetDefaultProjectImageResponse : SoWcfResponse
    {
        public SetDefaultProjectImageResponse() { }

        /// <summary>
        /// Only passes the time zone header to the base constructor, because this reply has no
        /// fields.
        /// </summary>
        public SetDefaultProjectImageResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
