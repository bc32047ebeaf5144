/*
 * Reply for saving a tab order. No body members are declared, and the constructor only forwards
 * the time zone header to the base response type.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "SaveTabOrderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class SaveTabOrderResponse : SoWcfResponse
    {
        
        public SaveTabOrderResponse()
        {
        }
        
        public SaveTabOrderResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
