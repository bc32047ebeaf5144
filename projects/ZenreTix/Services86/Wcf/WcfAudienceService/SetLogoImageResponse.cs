/*
 * Defines the wrapped reply SetLogoImageResponse, which has no body members and so returns no
 * value inside its wrapper element.
 */
namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    using System.ServiceModel;

    using ZenreTix.Services86;

    [MessageContract(
        WrapperName = "SetLogoImageResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class SetLogoImageResponse : SoWcfResponse
    {
        public SetLogoImageResponse() { }

        /// <summary>
        /// Forwards the time zone header to SoWcfResponse and sets nothing else.
        /// </summary>
        public SetLogoImageResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
