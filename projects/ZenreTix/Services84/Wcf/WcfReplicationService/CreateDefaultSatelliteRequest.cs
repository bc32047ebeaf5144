/*
 * Defines the wrapped SOAP request for CreateDefaultSatellite; with no body members, only the
 * credentials and time zone handed to the base accompany the empty wrapper element.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfReplicationService
{
    [MessageContract(WrapperName="CreateDefaultSatellite",
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped=true)]
    public class CreateDefaultSatelliteRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultSatelliteRequest()
        {
        }

        public CreateDefaultSatelliteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }
    }
}
