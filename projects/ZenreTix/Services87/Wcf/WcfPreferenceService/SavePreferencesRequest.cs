/*
 * Builds the wrapped request message for SavePreferences, whose body holds an array of Preference
 * objects. Credentials and time zone go to the base request, and the three-argument constructor
 * also stores the array reference.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "SavePreferences", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SavePreferencesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Unlike the SavePreferenceEntities request, this body has no flag element, and the array
        /// defaults to null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public Preference[] Preferences;

        public SavePreferencesRequest()
        {
        }

        public SavePreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SavePreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Preference[] preferences)
            : base(soCredentials, timeZone)
        {
            this.Preferences = preferences;
        }
    }
}
