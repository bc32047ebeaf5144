/*
 * Reply for reading one entry by section and key, wrapped in a GetFromSectionAndKeyResponse
 * element. The single description body member and the base time zone header are set through the
 * second constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "GetFromSectionAndKeyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetFromSectionAndKeyResponse : SoWcfResponse
    {
        /// <summary>
        /// Without IsNullable, the nil handling for a null description is left to the serializer's
        /// defaults, unlike the create replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public PreferenceDescription Response;
        
        public GetFromSectionAndKeyResponse()
        {
        }
        
        public GetFromSectionAndKeyResponse(SoTimeZoneHeader timeZone, PreferenceDescription response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
