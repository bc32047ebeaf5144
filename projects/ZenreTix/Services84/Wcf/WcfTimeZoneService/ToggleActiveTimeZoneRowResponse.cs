/*
 * Answers ToggleActiveTimeZoneRow with a wrapped SOAP response that has no body members; the only
 * value passed in is the time zone header, which goes to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfTimeZoneService
{
    [MessageContract(WrapperName = "ToggleActiveTimeZoneRowResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ToggleActiveTimeZoneRowResponse : SoWcfResponse
    {

        public ToggleActiveTimeZoneRowResponse()
        {
        }

        public ToggleActiveTimeZoneRowResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
