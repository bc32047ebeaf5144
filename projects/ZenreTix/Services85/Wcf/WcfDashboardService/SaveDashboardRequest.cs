/*
 * WCF message contract for a SaveDashboard request carrying one Dashboard object as its only body
 * element.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "SaveDashboard", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveDashboardRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null unless assigned; the constructor stores the reference it is given, so the request
        /// shares that object with the caller.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Dashboard Dashboard;
        public SaveDashboardRequest()
        {
        }
        public SaveDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Only this constructor takes the Dashboard as an argument.
        /// </summary>
        public SaveDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Dashboard dashboard): base(soCredentials, timeZone)
        {
            this.Dashboard = dashboard;
        }
    }
}
