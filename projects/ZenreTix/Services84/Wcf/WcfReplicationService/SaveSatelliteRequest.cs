/*
 * Defines the wrapped SOAP request for SaveSatellite, whose single body member is a whole
 * Satellite serialized inside the wrapper; the constructors with arguments pass credentials and
 * time zone to the base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfReplicationService
{
    [MessageContract(WrapperName="SaveSatellite", 
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", 
        IsWrapped=true)]
    public class SaveSatelliteRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 places this first inside the SaveSatellite wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public Satellite Satellite;

        /// <summary>
        /// Leaves Satellite at its default until it is assigned.
        /// </summary>
        public SaveSatelliteRequest()
        {
        }

        public SaveSatelliteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public SaveSatelliteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Satellite satellite)
            : base(soCredentials, timeZone)
        {
            Satellite = satellite;
        }
    }
}
