/*
 * Defines the wrapped WCF message contract for SetBaseTimeZoneId, whose body carries one integer
 * time zone id; the three-argument constructor sets it, while the other two leave it at 0.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfTimeZoneService
{
    [MessageContract(WrapperName = "SetBaseTimeZoneId",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetBaseTimeZoneIdRequest : SoWcfAuthenticatedRequest
    {
        public SetBaseTimeZoneIdRequest()
        {
        }

        public SetBaseTimeZoneIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
          : base(soCredentials, timeZone)
        {
        }

        public SetBaseTimeZoneIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int timezoneId)
          : base(soCredentials, timeZone)
        {
            TimezoneId = timezoneId;
        }

        /// <summary>
        /// As a plain int it cannot be absent, so a request built without the three-argument
        /// constructor sends 0 as the id; it is the only body element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int TimezoneId;
    }
}
