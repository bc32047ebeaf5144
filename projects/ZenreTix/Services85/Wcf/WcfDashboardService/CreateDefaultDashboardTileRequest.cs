/*
 * WCF message contract for a CreateDefaultDashboardTile request with no body members, so its body
 * is just the empty wrapper element.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "CreateDefaultDashboardTile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultDashboardTileRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultDashboardTileRequest()
        {
        }
        /// <summary>
        /// Passes the credentials and time zone to the base constructor; this type adds no data.
        /// </summary>
        public CreateDefaultDashboardTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone)
        {
        }
    }
}
