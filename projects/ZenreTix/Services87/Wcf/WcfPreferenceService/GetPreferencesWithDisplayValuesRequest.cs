/*
 * Builds the wrapped request message for GetPreferencesWithDisplayValues, whose body carries an
 * array of PreferenceSpec values. It has the same body shape as the GetPreferences request and
 * differs only in the wrapper name that selects the operation.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "GetPreferencesWithDisplayValues", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPreferencesWithDisplayValuesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body member and defaults to null, and the constructor stores the array
        /// reference it is given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public PreferenceSpec[] Specifications;

        public GetPreferencesWithDisplayValuesRequest()
        {
        }

        public GetPreferencesWithDisplayValuesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetPreferencesWithDisplayValuesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PreferenceSpec[] specifications)
            : base(soCredentials, timeZone)
        {
            this.Specifications = specifications;
        }
    }
}
