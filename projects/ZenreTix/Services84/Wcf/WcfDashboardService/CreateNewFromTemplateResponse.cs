/*
 * Response message that returns one DashboardTile, wrapped under its own element name, with the
 * time zone given to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services84.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "CreateNewFromTemplateResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class CreateNewFromTemplateResponse : SoWcfResponse
    {
        /// <summary>
        /// This member has no IsNullable setting, so under XmlSerializer a null tile leaves no
        /// element in the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public DashboardTile Response;

        public CreateNewFromTemplateResponse()
        {
        }

        public CreateNewFromTemplateResponse(SoTimeZoneHeader timeZone, DashboardTile response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
