/*
 * Builds the wrapped request message for GetPreferences, whose body is an array of PreferenceSpec
 * values. The constructors forward credentials and time zone to the base request, and the
 * three-argument one also stores the array reference.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "GetPreferences", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPreferencesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The array is null unless it is set, and the three-argument constructor assigns the
        /// caller's array rather than a copy.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public PreferenceSpec[] Specifications;

        public GetPreferencesRequest()
        {
        }

        public GetPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PreferenceSpec[] specifications)
            : base(soCredentials, timeZone)
        {
            this.Specifications = specifications;
        }
    }
}
