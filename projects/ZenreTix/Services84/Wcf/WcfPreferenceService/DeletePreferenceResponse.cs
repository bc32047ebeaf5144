/*
 * Reply for deleting a single preference. The wrapper element carries no body members of its own,
 * and the time zone header passed in is handed to the base response type.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "DeletePreferenceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class DeletePreferenceResponse : SoWcfResponse
    {
        
        public DeletePreferenceResponse()
        {
        }
        
        public DeletePreferenceResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
