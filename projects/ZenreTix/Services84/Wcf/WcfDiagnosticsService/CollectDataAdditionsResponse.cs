/*
 * Message contract that sends an empty CollectDataAdditionsResponse wrapper element in the
 * Services84 namespace, because it declares no body members of its own.
 */
namespace ZenreTix.Services84.Wcf.WcfDiagnosticsService
{
    [System.ServiceModel.MessageContract(WrapperName="CollectDataAdditionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CollectDataAdditionsResponse : SoWcfResponse
    {
        public CollectDataAdditionsResponse()
        {
        }

        /// <summary>
        /// Passes the time zone header on to the SoWcfResponse base.
        /// </summary>
        public CollectDataAdditionsResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
