/*
 * Response message for saving a preference description. It holds a PreferenceDescription in its
 * single body member and passes the time zone header to the base response constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "SavePreferenceDescriptionResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SavePreferenceDescriptionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public PreferenceDescription Response;

        public SavePreferenceDescriptionResponse() { }

        public SavePreferenceDescriptionResponse(SoTimeZoneHeader timeZone, PreferenceDescription response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
