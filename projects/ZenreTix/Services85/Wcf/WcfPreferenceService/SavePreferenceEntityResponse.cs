/*
 * Response message for saving a preference entity. The constructor hands the time zone header to
 * the base response and keeps the Preference as the only body element inside the named wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "SavePreferenceEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SavePreferenceEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public Preference Response;

        /// <summary>
        /// The empty constructor lets the serialization side create the message before its fields
        /// are filled.
        /// </summary>
        public SavePreferenceEntityResponse() { }

        public SavePreferenceEntityResponse(SoTimeZoneHeader timeZone, Preference response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
