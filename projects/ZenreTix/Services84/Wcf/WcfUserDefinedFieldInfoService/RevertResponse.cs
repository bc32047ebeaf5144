/*
 * Defines the wrapped WCF reply for Revert, which declares no body member of its own and so
 * carries only what the base SoWcfResponse adds.
 */
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [System.ServiceModel.MessageContract(WrapperName = "RevertResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RevertResponse : SoWcfResponse
    {
        public RevertResponse()
        {
        }

        public RevertResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
