/*
 * Reply to deleting a preference description. It has no body member of its own, so the message
 * holds only the wrapper and what the base response keeps from the time zone header given to the
 * constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "DeletePreferenceDescriptionResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85",IsWrapped = true)]
    public class DeletePreferenceDescriptionResponse : SoWcfResponse
    {
        public DeletePreferenceDescriptionResponse() { }

        public DeletePreferenceDescriptionResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
