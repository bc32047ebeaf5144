/*
 * Defines the wrapped WCF message contract for the CreateDefaultSatellite operation; it declares
 * no body members, so both constructors differ only in what they hand to the
 * SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfReplicationService
{
    [MessageContract(WrapperName = "CreateDefaultSatellite",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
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
