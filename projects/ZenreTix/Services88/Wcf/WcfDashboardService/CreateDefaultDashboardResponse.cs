/*
 * Carries the dashboard from a default-dashboard creation call as the only body element of a
 * wrapped SOAP response, and passes the time zone header to the base type.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "CreateDefaultDashboardResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultDashboardResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services88", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ZenreTix.Services88.Dashboard Response;

        public CreateDefaultDashboardResponse()
        {
        }

        public CreateDefaultDashboardResponse(SoTimeZoneHeader timeZone, Dashboard response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
