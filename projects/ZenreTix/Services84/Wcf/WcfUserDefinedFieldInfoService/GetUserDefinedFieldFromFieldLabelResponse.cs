/*
 * Defines the wrapped WCF reply for GetUserDefinedFieldFromFieldLabel, with a single
 * UserDefinedFieldInfo as its only declared body member.
 */
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [System.ServiceModel.MessageContract(WrapperName = "GetUserDefinedFieldFromFieldLabelResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetUserDefinedFieldFromFieldLabelResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 places this element first in the body, and it is the only body element declared
        /// here.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.UserDefinedFieldInfo Response;

        public GetUserDefinedFieldFromFieldLabelResponse()
        {
        }

        /// <summary>
        /// The time zone header goes to the base SoWcfResponse constructor.
        /// </summary>
        public GetUserDefinedFieldFromFieldLabelResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.UserDefinedFieldInfo response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
