/*
 * Carries a StringDictionary as the single body member of a wrapped WCF reply, with the time zone
 * header passed to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "GetDataRightsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDataRightsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public StringDictionary Response;

        public GetDataRightsResponse() : base() { }

        /// <summary>
        /// Calls the base with the time zone header before setting Response to the given
        /// dictionary.
        /// </summary>
        public GetDataRightsResponse(SoTimeZoneHeader timeZone, StringDictionary response) : base(timeZone)
        {
            Response = response;
        }
    }
}
