/*
 * Defines the wrapped WCF message contract for DeleteTimeZones with no body members of its own,
 * leaving everything it carries to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfTimeZoneService
{
    [MessageContract(WrapperName = "DeleteTimeZones",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteTimeZonesRequest : SoWcfAuthenticatedRequest
    {
        public DeleteTimeZonesRequest()
        {
        }

        public DeleteTimeZonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
          : base(soCredentials, timeZone)
        {
        }
    }
}
