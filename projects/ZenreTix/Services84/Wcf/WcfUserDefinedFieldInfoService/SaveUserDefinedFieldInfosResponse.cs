/*
 * Defines the wrapped WCF reply for SaveUserDefinedFieldInfos, which declares no body member of
 * its own and so carries only what the base SoWcfResponse adds.
 */
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [System.ServiceModel.MessageContract(WrapperName = "SaveUserDefinedFieldInfosResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveUserDefinedFieldInfosResponse : SoWcfResponse
    {
        public SaveUserDefinedFieldInfosResponse()
        {
        }

        /// <summary>
        /// Only forwards the time zone header to the base class.
        /// </summary>
        public SaveUserDefinedFieldInfosResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
