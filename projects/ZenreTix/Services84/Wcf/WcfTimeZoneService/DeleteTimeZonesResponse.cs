/*
 * Answers DeleteTimeZones with a wrapped SOAP response that has no body members, so only what the
 * SoWcfResponse base carries travels with it.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfTimeZoneService
{
    [MessageContract(WrapperName = "DeleteTimeZonesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteTimeZonesResponse : SoWcfResponse
    {

        public DeleteTimeZonesResponse()
        {
        }

        public DeleteTimeZonesResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
