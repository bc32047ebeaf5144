/*
 * Reply for deleting several preferences. No body members are declared, so the wrapped reply only
 * marks completion, and the time zone header is forwarded to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "DeletePreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class DeletePreferencesResponse : SoWcfResponse
    {
        
        public DeletePreferencesResponse()
        {
        }
        
        public DeletePreferencesResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
