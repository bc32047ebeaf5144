/*
 * WCF message contract for a GetDashboard request whose only body element is the dashboard id,
 * sent next to the base type's credentials and time zone.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "GetDashboard", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDashboardRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Stays 0 unless set through the three-argument constructor or assigned directly.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int DashboardId;
        public GetDashboardRequest()
        {
        }
        public GetDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Fills the id and passes both headers to the base constructor.
        /// </summary>
        public GetDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardId): base(soCredentials, timeZone)
        {
            this.DashboardId = dashboardId;
        }
    }
}
