/*
 * Reply carrying a TabOrder value, wrapped in a GetTabOrderResponse element. The second
 * constructor sets the body member and passes the time zone header to the base type, while the
 * parameterless one leaves it null.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "GetTabOrderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetTabOrderResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public TabOrder Response;
        
        public GetTabOrderResponse()
        {
        }
        
        public GetTabOrderResponse(SoTimeZoneHeader timeZone, TabOrder response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
