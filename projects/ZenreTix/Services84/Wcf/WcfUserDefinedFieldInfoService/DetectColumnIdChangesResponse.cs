/*
 * Returns the boolean outcome of DetectColumnIdChanges as a wrapped WCF reply whose body holds one
 * Response element.
 */
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [System.ServiceModel.MessageContract(WrapperName = "DetectColumnIdChangesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DetectColumnIdChangesResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;

        public DetectColumnIdChangesResponse()
        {
        }

        /// <summary>
        /// Hands the time zone header to the base SoWcfResponse constructor and then stores the
        /// flag.
        /// </summary>
        public DetectColumnIdChangesResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
