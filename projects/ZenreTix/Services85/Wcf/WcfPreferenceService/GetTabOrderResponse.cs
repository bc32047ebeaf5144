/*
 * Wraps a TabOrder result in a WCF response message. The constructor forwards the time zone header
 * to the base class and stores the tab order as the only body member.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services85.Wcf.WcfPreferenceService
{
    [MessageContract(WrapperName = "GetTabOrderResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetTabOrderResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public TabOrder Response;

        public GetTabOrderResponse() { }

        public GetTabOrderResponse(SoTimeZoneHeader timeZone, TabOrder response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
