/*
 * WCF message contract for a DeleteDashboard request whose single body element is the dashboard
 * id.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "DeleteDashboard", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteDashboardRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// With the parameterless or two-argument constructor this stays 0, and 0 is what gets
        /// serialized.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int DashboardId;
        public DeleteDashboardRequest()
        {
        }
        public DeleteDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Sets the id together with the base credentials and time zone in one step.
        /// </summary>
        public DeleteDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardId): base(soCredentials, timeZone)
        {
            this.DashboardId = dashboardId;
        }
    }
}
