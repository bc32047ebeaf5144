/*
 * WCF message contract for a GetDashboards request whose single body element is an associate id.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "GetDashboards", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDashboardsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Stays 0 unless set through the three-argument constructor or assigned directly.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int AssociateId;
        public GetDashboardsRequest()
        {
        }
        public GetDashboardsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Fills the associate id and passes both headers to the base constructor.
        /// </summary>
        public GetDashboardsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId): base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
        }
    }
}
