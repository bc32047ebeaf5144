/*
 * Returns a UserDefinedFieldInfo object as the single body member of a wrapped SOAP response whose
 * wrapper element repeats the class name, and the second constructor passes the time zone header
 * to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [MessageContract(WrapperName = "SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public UserDefinedFieldInfo Response;

        public SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse()
        {
        }

        /// <summary>
        /// The object reference is stored as given; with the parameterless constructor, Response
        /// stays null.
        /// </summary>
        public SetListTableIdAndUDListDefinitionIdFromSelectedListIdResponse(SoTimeZoneHeader timeZone, UserDefinedFieldInfo response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
