/*
 * Reply for saving a preference. The wrapper element declares no body members, so the reply only
 * signals completion and passes the time zone header to the base type.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "SavePreferenceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class SavePreferenceResponse : SoWcfResponse
    {
        
        public SavePreferenceResponse()
        {
        }
        
        public SavePreferenceResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
