/*
 * Response message that wraps an array of DictionaryStepInformation under its own element name and
 * passes the time zone to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services84.Wcf.WcfDatabaseService
{
    [MessageContract(WrapperName = "GetStepsInDatabaseResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class GetStepsInDatabaseResponse : SoWcfResponse
    {
        /// <summary>
        /// Under XmlSerializer, an empty array still writes this element, while a null array omits
        /// it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public DictionaryStepInformation[] Response;

        public GetStepsInDatabaseResponse()
        {
        }

        public GetStepsInDatabaseResponse(SoTimeZoneHeader timeZone,
                                          DictionaryStepInformation[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
