/*
 * Defines the wrapped reply SetDefaultCountryFlagResponse. It declares no body members, so its
 * wrapper element has no members of its own beyond anything SoWcfResponse contributes.
 */
namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    using System.ServiceModel;

    using ZenreTix.Services86;

    using Service = ZenreTix.Services86.Wcf;

    [MessageContract(
        WrapperName = "SetDefaultCountryFlagResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class SetDefaultCountryFlagResponse : SoWcfResponse
    {
        public SetDefaultCountryFlagResponse() { }

        /// <summary>
        /// Only forwards the time zone header to the base constructor, because there is no result
        /// value to store.
        /// </summary>
        public SetDefaultCountryFlagResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
