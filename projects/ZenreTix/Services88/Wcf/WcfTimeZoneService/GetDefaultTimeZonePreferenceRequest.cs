/*
 * Defines the wrapped WCF message contract for GetDefaultTimeZonePreference; it declares no body
 * members, so both constructors differ only in what they pass to the SoWcfAuthenticatedRequest
 * base.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfTimeZoneService
{
    [MessageContract(WrapperName = "GetDefaultTimeZonePreference",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDefaultTimeZonePreferenceRequest : SoWcfAuthenticatedRequest
    {
        public GetDefaultTimeZonePreferenceRequest()
        {
        }

        public GetDefaultTimeZonePreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
          : base(soCredentials, timeZone)
        {
        }
    }
}
