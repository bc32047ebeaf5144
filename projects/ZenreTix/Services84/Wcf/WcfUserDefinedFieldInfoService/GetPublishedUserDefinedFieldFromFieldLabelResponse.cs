/*
 * Defines the wrapped WCF reply for GetPublishedUserDefinedFieldFromFieldLabel, whose body is a
 * single UserDefinedFieldInfo element named Response.
 */
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [System.ServiceModel.MessageContract(WrapperName = "GetPublishedUserDefinedFieldFromFieldLabelResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPublishedUserDefinedFieldFromFieldLabelResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.UserDefinedFieldInfo Response;

        /// <summary>
        /// WCF creates the message through this parameterless constructor before it sets Response
        /// from the body, and until then Response is null.
        /// </summary>
        public GetPublishedUserDefinedFieldFromFieldLabelResponse()
        {
        }

        /// <summary>
        /// Stores the field info exactly as given, with no null check.
        /// </summary>
        public GetPublishedUserDefinedFieldFromFieldLabelResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.UserDefinedFieldInfo response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
