/*
 * Reply for updating a status. The wrapper element has no body members of its own, so the message
 * only confirms completion, with the time zone header handed to the base type.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "UpdateNetServicesStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class UpdateNetServicesStatusResponse : SoWcfResponse
    {
        
        public UpdateNetServicesStatusResponse()
        {
        }
        
        public UpdateNetServicesStatusResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
