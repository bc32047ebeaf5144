/*
 * Defines the wrapped WCF request message contracts for the dashboard operations, one class per
 * operation. Each class sets the wrapper element's name to the operation it carries. Each class
 * puts its inputs as public body fields in the shared namespace, ordered by their Order values.
 * Every class derives from SoWcfAuthenticatedRequest and offers the same three constructor shapes.
 * The parameterless one creates an empty message. The two-argument one only passes the credentials
 * and time zone objects to the base constructor. The full one does the same and then copies each
 * operation argument into its body field.
 */
using System.ServiceModel;
namespace ZenreTix.Services88.Wcf.WcfDashboardService
{
    #region SaveDashboard
    /// <summary>
    /// Because IsWrapped is true, the body members are serialized inside one element named
    /// SaveDashboard in the given namespace. Renaming WrapperName or changing WrapperNamespace
    /// changes the wire format, so existing callers would no longer match.
    /// </summary>
    [MessageContract(WrapperName = "SaveDashboard", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveDashboardRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The Order value fixes this member's position inside the wrapper element. Here the
        /// Dashboard object is the only body member, so Order 0 makes it the first and only child.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.Dashboard Dashboard;

        /// <summary>
        /// An empty request has every body field at its default. Dashboard stays null until a
        /// caller assigns it.
        /// </summary>
        public SaveDashboardRequest()
        {
        }

        /// <summary>
        /// Only the credentials and time zone reach the base class. Dashboard is left null, so the
        /// caller must set the field before sending if the operation needs a dashboard.
        /// </summary>
        public SaveDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The base constructor runs first, then the dashboard reference is stored as given,
        /// without a copy.
        /// </summary>
        public SaveDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services88.Dashboard dashboard) :
                 base(soCredentials, timeZone)
        {
            this.Dashboard = dashboard;
        }
    }
    #endregion
    #region DeleteDashboard
    [MessageContract(WrapperName = "DeleteDashboard", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteDashboardRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// This is an int, so a request built without the three-argument constructor sends
        /// DashboardId 0 rather than leaving the element out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashboardId;
        public DeleteDashboardRequest()
        {
        }

        public DeleteDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The id is copied into the body after the base constructor has received the credentials
        /// and time zone.
        /// </summary>
        public DeleteDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardId) :
                 base(soCredentials, timeZone)
        {
            this.DashboardId = dashboardId;
        }
    }
    #endregion
    #region CreateDefaultDashboardTile
    /// <summary>
    /// This contract declares no MessageBodyMember, so the CreateDefaultDashboardTile wrapper
    /// element is sent with no children. Only what the base class contributes travels with it.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultDashboardTile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultDashboardTileRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultDashboardTileRequest()
        {
        }

        public CreateDefaultDashboardTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }
    #endregion
    #region SaveDashboardTile
    [MessageContract(WrapperName = "SaveDashboardTile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveDashboardTileRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// A single body member at Order 0 holds the whole tile object passed by the caller.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.DashboardTile DashboardTile;

        public SaveDashboardTileRequest()
        {
        }

        public SaveDashboardTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public SaveDashboardTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services88.DashboardTile dashboardTile) :
                 base(soCredentials, timeZone)
        {
            this.DashboardTile = dashboardTile;
        }
    }
    #endregion
    #region DeleteDashboardTile
    [MessageContract(WrapperName = "DeleteDashboardTile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteDashboardTileRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The id defaults to 0 when the two-argument or parameterless constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashboardTileId;
        public DeleteDashboardTileRequest()
        {
        }

        public DeleteDashboardTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public DeleteDashboardTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardTileId) :
                 base(soCredentials, timeZone)
        {
            this.DashboardTileId = dashboardTileId;
        }
    }
    #endregion
    #region GetDashboard
    [MessageContract(WrapperName = "GetDashboard", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDashboardRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Same single-int layout as DeleteDashboardRequest, but under the GetDashboard wrapper
        /// name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashboardId;
        public GetDashboardRequest()
        {
        }

        public GetDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardId) :
                 base(soCredentials, timeZone)
        {
            this.DashboardId = dashboardId;
        }
    }
    #endregion
    #region GetDashboards
    [MessageContract(WrapperName = "GetDashboards", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDashboardsRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Dashboards are requested by AssociateId here, not by dashboard id. Like the other int
        /// fields, it is 0 unless set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int AssociateId;
        public GetDashboardsRequest()
        {
        }

        public GetDashboardsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetDashboardsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) :
                 base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
        }
    }
    #endregion
    #region SetTile
    [MessageContract(WrapperName = "SetTile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetTileRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The three ints serialize in Order 0, 1, 2: DashboardId, then TileId, then Position.
        /// Swapping Order values reorders the XML children, which the receiving side may not
        /// accept.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashboardId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int TileId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public int Position;

        public SetTileRequest()
        {
        }

        public SetTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The arguments map one to one onto the body fields in the same order as their Order
        /// values.
        /// </summary>
        public SetTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardId, int tileId, int position) :
                 base(soCredentials, timeZone)
        {
            this.DashboardId = dashboardId;
            this.TileId = tileId;
            this.Position = position;
        }
    }
    #endregion
    #region GetDashboardTile
    [MessageContract(WrapperName = "GetDashboardTile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDashboardTileRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashboardTileId;
        public GetDashboardTileRequest()
        {
        }

        public GetDashboardTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetDashboardTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardTileId) :
                 base(soCredentials, timeZone)
        {
            this.DashboardTileId = dashboardTileId;
        }
    }
    #endregion
    #region GetDashboardTiles
    [MessageContract(WrapperName = "GetDashboardTiles", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDashboardTilesRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The array is sent as one body member. A null array and an empty array are both possible
        /// values, since no constructor checks it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int[] DashboardTileIds;
        public GetDashboardTilesRequest()
        {
        }

        public GetDashboardTilesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetDashboardTilesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] dashboardTileIds) :
                 base(soCredentials, timeZone)
        {
            // Only the array reference is stored. Changes the caller makes to that array before
            // the message is serialized show up in the request.
            this.DashboardTileIds = dashboardTileIds;
        }
    }
    #endregion
    #region GetStandardDashboardTileFromChartId
    [MessageContract(WrapperName = "GetStandardDashboardTileFromChartId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetStandardDashboardTileFromChartIdRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The chart is named by a string, unlike the int ids in the other contracts, and it stays
        /// null unless set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string ChartId;
        public GetStandardDashboardTileFromChartIdRequest()
        {
        }

        public GetStandardDashboardTileFromChartIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetStandardDashboardTileFromChartIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string chartId) :
                 base(soCredentials, timeZone)
        {
            this.ChartId = chartId;
        }
    }
    #endregion
    #region GetData
    [MessageContract(WrapperName = "GetData", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDataRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// DashboardTileId comes first (Order 0) and the Restrictions string second (Order 1).
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashboardTileId;

        /// <summary>
        /// Restrictions is passed through as an uninterpreted string. Nothing here parses or
        /// validates it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string Restrictions;
        public GetDataRequest()
        {
        }

        public GetDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardTileId, string restrictions) :
                 base(soCredentials, timeZone)
        {
            this.DashboardTileId = dashboardTileId;
            this.Restrictions = restrictions;
        }
    }
    #endregion
    #region CreateNewFromTemplate
    [MessageContract(WrapperName = "CreateNewFromTemplate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateNewFromTemplateRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The five body members are serialized in Order 0 to 4: tile id, caption, description,
        /// selection id, VisibleFor array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashboardTileId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string Caption;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public string Description;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public int SelectionId;

        /// <summary>
        /// The VisibleFor array is stored by reference and may be null when the full constructor is
        /// not used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 4)]
        public ZenreTix.Services88.VisibleFor[] VisibleFor;
        public CreateNewFromTemplateRequest()
        {
        }

        public CreateNewFromTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Each argument is copied into the body field of the same name after the base constructor
        /// has run.
        /// </summary>
        public CreateNewFromTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardTileId, string caption, string description, int selectionId, ZenreTix.Services88.VisibleFor[] visibleFor) :
                 base(soCredentials, timeZone)
        {
            this.DashboardTileId = dashboardTileId;
            this.Caption = caption;
            this.Description = description;
            this.SelectionId = selectionId;
            this.VisibleFor = visibleFor;
        }
    }
    #endregion
    #region GetDataWithSelection
    /// <summary>
    /// GetDataWithSelection has the layout of GetDataRequest plus SelectionId in between. The order
    /// is DashboardTileId 0, SelectionId 1, Restrictions 2.
    /// </summary>
    [MessageContract(WrapperName = "GetDataWithSelection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDataWithSelectionRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DashboardTileId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int SelectionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public string Restrictions;
        public GetDataWithSelectionRequest()
        {
        }

        public GetDataWithSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The base gets the credentials and time zone. The three body values are then assigned in
        /// their wire order.
        /// </summary>
        public GetDataWithSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardTileId, int selectionId, string restrictions) :
                 base(soCredentials, timeZone)
        {
            this.DashboardTileId = dashboardTileId;
            this.SelectionId = selectionId;
            this.Restrictions = restrictions;
        }
    }
    #endregion
}
