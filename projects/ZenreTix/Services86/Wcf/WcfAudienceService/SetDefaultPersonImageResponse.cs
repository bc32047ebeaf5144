/*
 * Declares the wrapped reply SetDefaultPersonImageResponse, which has no body members, so the
 * wrapper element carries no result value of its own.
 */
namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    using System.ServiceModel;

    using ZenreTix.Services86;

    [MessageContract(
        WrapperName = "SetDefaultPersonImageResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class SetDefaultPersonImageResponse : SoWcfResponse
    {
        public SetDefaultPersonImageResponse() { }

        /// <summary>
        /// Forwards the time zone header to SoWcfResponse; there is nothing else to set.
        /// </summary>
        public SetDefaultPersonImageResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
