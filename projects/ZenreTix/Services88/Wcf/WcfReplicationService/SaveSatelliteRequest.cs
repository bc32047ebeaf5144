/*
 * Defines the wrapped WCF message contract for SaveSatellite, whose body carries one Satellite
 * object; the three-argument constructor sets it, while the parameterless and two-argument ones
 * leave it null.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfReplicationService
{
    [MessageContract(WrapperName = "SaveSatellite",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveSatelliteRequest : SoWcfAuthenticatedRequest
    {
        public SaveSatelliteRequest()
        {
        }

        public SaveSatelliteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
          : base(soCredentials, timeZone)
        {
        }

        public SaveSatelliteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            Satellite satellite)
          : base(soCredentials, timeZone)
        {
            Satellite = satellite;
        }

        /// <summary>
        /// Holds the caller's object reference rather than a copy, so changes made to that
        /// Satellite before sending reach the request; Order 0 makes it the sole body element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Satellite Satellite;
    }
}
