/*
 * Body-less reply to saving a preference. It consists of the wrapper element and what the base
 * response holds, with the time zone header passed through.
 */
using System.ServiceModel;


namespace ZenreTix.Services85.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "SavePreferenceResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SavePreferenceResponse : SoWcfResponse
    {
        public SavePreferenceResponse() { }

        public SavePreferenceResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
