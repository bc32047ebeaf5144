/*
 * Builds the wrapped request message for SavePreferenceEntities, whose body is an array of
 * Preference objects followed by a boolean flag. The constructors forward credentials and time
 * zone to the base request, and the four-argument one also sets both body values.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "SavePreferenceEntities", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SavePreferenceEntitiesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 writes this array first, and it is null when the request is built with either
        /// shorter constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public Preference[] Preferences;

        /// <summary>
        /// This is a bool, so it defaults to false and is always written, after Preferences, even
        /// when the caller never sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public bool RemoveLowerLevels;

        public SavePreferenceEntitiesRequest()
        {
        }

        public SavePreferenceEntitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SavePreferenceEntitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Preference[] preferences, bool removeLowerLevels)
            : base(soCredentials, timeZone)
        {
            this.Preferences = preferences;
            this.RemoveLowerLevels = removeLowerLevels;
        }
    }
}
