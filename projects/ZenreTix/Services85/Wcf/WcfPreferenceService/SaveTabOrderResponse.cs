/*
 * Reply to saving a tab order, with no body member. Its constructor only forwards the time zone
 * header to the base response.
 */
using System.ServiceModel;


namespace ZenreTix.Services85.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "SaveTabOrderResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveTabOrderResponse : SoWcfResponse
    {
        public SaveTabOrderResponse() { }

        public SaveTabOrderResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
