/*
 * Defines the wrapped WCF message contract for GetSatellite, whose body carries one integer
 * satellite id; callers pick the three-argument constructor to set it, and the others leave it at
 * 0.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfReplicationService
{
    [MessageContract(WrapperName = "GetSatellite",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSatelliteRequest : SoWcfAuthenticatedRequest
    {
        public GetSatelliteRequest()
        {
        }

        public GetSatelliteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
          : base(soCredentials, timeZone)
        {
        }

        public GetSatelliteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int satelliteId)
          : base(soCredentials, timeZone)
        {
            SatelliteId = satelliteId;
        }

        /// <summary>
        /// Sent as the only body element of the GetSatellite wrapper; because it is a plain int, 0
        /// cannot be told apart from an id that was never set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int SatelliteId;
    }
}
