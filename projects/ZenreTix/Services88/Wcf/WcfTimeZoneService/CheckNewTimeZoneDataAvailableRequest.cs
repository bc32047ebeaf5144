/*
 * Defines the wrapped WCF message contract for CheckNewTimeZoneDataAvailable; it adds no body
 * members, so the request holds only what its SoWcfAuthenticatedRequest base holds.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfTimeZoneService
{
    [MessageContract(WrapperName = "CheckNewTimeZoneDataAvailable",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CheckNewTimeZoneDataAvailableRequest : SoWcfAuthenticatedRequest
    {
        public CheckNewTimeZoneDataAvailableRequest()
        {
        }

        public CheckNewTimeZoneDataAvailableRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
          : base(soCredentials, timeZone)
        {
        }
    }
}
