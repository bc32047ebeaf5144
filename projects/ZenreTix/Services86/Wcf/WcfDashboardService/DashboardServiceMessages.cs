/*
 * Declares the request and response message pairs for the dashboard operations. Each request
 * derives from SoWcfAuthenticatedRequest and uses the bare operation name as its WrapperName,
 * while its response derives from SoWcfResponse and adds a Response suffix to that name. The class
 * names, with their Request suffix, are never sent. Request parameters are public fields whose
 * names become element names, and every response carries its result in a single field named
 * Response. Dashboard and DashboardTile objects travel in both directions, so a change to either
 * type's serialized shape affects saves and reads alike.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Wcf.WcfDashboardService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultDashboard", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultDashboardRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultDashboardResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultDashboardResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// CreateDefaultDashboardRequest declares no body members of its own. The only data sent
        /// for that operation is what SoWcfAuthenticatedRequest itself carries, and this Dashboard
        /// is the whole reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Dashboard Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultDashboardTile", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultDashboardTileRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultDashboardTileResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultDashboardTileResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Its request has no parameters either. The reply is a single DashboardTile, not an array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public DashboardTile Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewFromTemplateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateNewFromTemplateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The result type is DashboardTile, although the wrapper name does not mention a tile. A
        /// client binding this message must expect a tile element under Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public DashboardTile Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDashboard", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteDashboardRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Int32 fields default to zero, so a request whose DashboardId was never set is sent with
        /// 0, and nothing here tells that apart from a real id of 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.Int32 DashboardId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDashboardResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteDashboardResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDashboardTile", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteDashboardTileRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Identifies one tile by a plain Int32 id. An unset field goes out as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.Int32 DashboardTileId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDashboardTileResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteDashboardTileResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDashboard", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDashboardRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same element name and namespace as in DeleteDashboardRequest, but it sits under the
        /// GetDashboard wrapper, so the two operations still differ on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.Int32 DashboardId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDashboardResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDashboardResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The result is the same Dashboard type that SaveDashboardRequest sends, so a fetched
        /// dashboard can be edited and sent back.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Dashboard Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDashboardTile", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDashboardTileRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single tile id, written as 0 when unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.Int32 DashboardTileId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDashboardTileResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDashboardTileResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns one DashboardTile, the same type that SaveDashboardTileRequest accepts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public DashboardTile Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDashboardTiles", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDashboardTilesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Several ids in one message, each written as its own child element in array order. The
        /// field type also allows null or an empty array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.Int32[] DashboardTileIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDashboardTilesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDashboardTilesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Nothing in this contract ties the length or order of this array to the ids in the
        /// request, so a client should match tiles by their own data rather than by position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public DashboardTile[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDashboards", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDashboardsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only parameter of GetDashboards. Like every Int32 member it defaults to 0 when the
        /// caller does not set it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.Int32 AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDashboardsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDashboardsResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of Dashboard objects. It can be null or empty as well as filled.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Dashboard[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDataResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// GetDataResponse and GetDataWithSelectionResponse share the TileData element type, so one
        /// client-side reader can handle both.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TileData[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataWithSelectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetDataWithSelectionResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same TileData array shape as GetDataResponse, under a different wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public TileData[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDashboard", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveDashboardRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The whole Dashboard travels as one element named Dashboard. The field name here, unlike
        /// in responses, is the parameter name clients must use.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Dashboard Dashboard;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDashboardResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveDashboardResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Returns a Dashboard of the same type that was sent, so the caller can replace its local
        /// copy with this result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Dashboard Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDashboardTile", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveDashboardTileRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The tile is sent as one element named DashboardTile, of the same type that
        /// GetDashboardTileResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public DashboardTile DashboardTile;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDashboardTileResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveDashboardTileResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Echoes the DashboardTile type, as SaveDashboardResponse does for dashboards.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public DashboardTile Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetTile", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetTileRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Orders 0, 1 and 2 fix the element sequence DashboardId, TileId, Position inside the
        /// SetTile wrapper. Swapping two Order numbers reorders the XML even if the fields stay
        /// where they are in the source.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public System.Int32 DashboardId;

        /// <summary>
        /// A separate Int32 element that follows DashboardId. It goes out as 0 when unassigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.Int32 TileId;

        /// <summary>
        /// No range is checked here. Any Int32, including a negative value or 0 from an unset
        /// field, is written as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public System.Int32 Position;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetTileResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetTileResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// SetTile answers with the whole Dashboard rather than the tile, so the caller receives
        /// the dashboard after the change.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Dashboard Response;
    }
}
