/*
 * WCF message contract for a CreateDefaultDashboard request with no body members, so its body is
 * only the empty wrapper element.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "CreateDefaultDashboard", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultDashboardRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultDashboardRequest()
        {
        }
        /// <summary>
        /// Passes the credentials and time zone to the base constructor; nothing else is stored
        /// here.
        /// </summary>
        public CreateDefaultDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone)
        {
        }
    }
}
