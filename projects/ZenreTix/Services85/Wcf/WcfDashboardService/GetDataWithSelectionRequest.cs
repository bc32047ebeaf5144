/*
 * WCF message contract for a GetDataWithSelection request with three ordered body elements: tile
 * id, selection id and restrictions. It extends the GetData shape by adding the selection id in
 * second position.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
    [MessageContract(WrapperName = "GetDataWithSelection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDataWithSelectionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int DashboardTileId;
        /// <summary>
        /// Order 1 places the selection id between the tile id and the restrictions; changing the
        /// numbers reorders the elements on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int SelectionId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string Restrictions;
        public GetDataWithSelectionRequest()
        {
        }
        /// <summary>
        /// Leaves both ids at 0 and the restrictions null.
        /// </summary>
        public GetDataWithSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Fills all three body fields and passes both headers to the base constructor.
        /// </summary>
        public GetDataWithSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardTileId, int selectionId, string restrictions): base(soCredentials, timeZone)
        {
            this.DashboardTileId = dashboardTileId;
            this.SelectionId = selectionId;
            this.Restrictions = restrictions;
        }
    }
}
