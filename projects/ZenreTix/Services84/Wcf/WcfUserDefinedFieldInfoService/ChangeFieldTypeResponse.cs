/*
 * Wraps a single UserDefinedFieldInfo as the body of the ChangeFieldType reply, placed inside a
 * ChangeFieldTypeResponse wrapper element.
 */
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [System.ServiceModel.MessageContract(WrapperName = "ChangeFieldTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ChangeFieldTypeResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.UserDefinedFieldInfo Response;

        /// <summary>
        /// WCF uses this parameterless constructor to create the message before it fills the fields
        /// during deserialization.
        /// </summary>
        public ChangeFieldTypeResponse()
        {
        }

        /// <summary>
        /// Passes the time zone header to the base response and then stores the field info.
        /// </summary>
        public ChangeFieldTypeResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.UserDefinedFieldInfo response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
