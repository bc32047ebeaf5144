/*
 * Defines the wrapped SOAP request for GetSatellite, whose body carries one integer satellite id;
 * the constructors with arguments forward credentials and time zone to the base, and only the last
 * also sets the id.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfReplicationService
{
    [MessageContract(WrapperName = "GetSatellite", 
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
        IsWrapped = true)]
    public class GetSatelliteRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first element inside the GetSatellite wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int SatelliteId;

        /// <summary>
        /// SatelliteId stays 0 until it is assigned.
        /// </summary>
        public GetSatelliteRequest()
        {
        }

        public GetSatelliteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetSatelliteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int satelliteId) 
            : base(soCredentials, timeZone)
        {
            SatelliteId = satelliteId;
        }
    }
}
