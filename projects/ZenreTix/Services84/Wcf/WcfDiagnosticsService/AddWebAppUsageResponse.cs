/*
 * Message contract whose wrapped body is an empty AddWebAppUsageResponse element in the Services84
 * namespace, since the class adds no body members.
 */
namespace ZenreTix.Services84.Wcf.WcfDiagnosticsService
{
    [System.ServiceModel.MessageContract(WrapperName="AddWebAppUsageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class AddWebAppUsageResponse : SoWcfResponse
    {
        public AddWebAppUsageResponse()
        {
        }

        /// <summary>
        /// Passes the time zone header on to the SoWcfResponse base.
        /// </summary>
        public AddWebAppUsageResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
