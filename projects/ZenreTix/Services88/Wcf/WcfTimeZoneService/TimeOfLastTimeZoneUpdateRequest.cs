/*
 * Defines the wrapped WCF message contract for TimeOfLastTimeZoneUpdate; it has no body members,
 * so its constructors only differ in what they give the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfTimeZoneService
{
    [MessageContract(WrapperName = "TimeOfLastTimeZoneUpdate",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class TimeOfLastTimeZoneUpdateRequest : SoWcfAuthenticatedRequest
    {
        public TimeOfLastTimeZoneUpdateRequest()
        {
        }

        public TimeOfLastTimeZoneUpdateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
          : base(soCredentials, timeZone)
        {
        }
    }
}
