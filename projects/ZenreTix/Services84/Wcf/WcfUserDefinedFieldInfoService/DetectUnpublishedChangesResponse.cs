/*
 * Returns the boolean outcome of DetectUnpublishedChanges as a WCF message contract, wrapped in a
 * DetectUnpublishedChangesResponse element.
 */
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [System.ServiceModel.MessageContract(WrapperName = "DetectUnpublishedChangesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DetectUnpublishedChangesResponse : SoWcfResponse
    {
        /// <summary>
        /// Because this is a bool, it reads false when the parameterless constructor is used and
        /// nothing else sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;

        public DetectUnpublishedChangesResponse()
        {
        }

        public DetectUnpublishedChangesResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
