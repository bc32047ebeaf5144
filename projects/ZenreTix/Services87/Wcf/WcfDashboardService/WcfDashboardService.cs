/*
 * Defines the wrapped request messages for the dashboard service, one class per operation wrapper
 * name, each deriving from the authenticated request base. For each class, the serializer writes
 * the body members inside a wrapper element named after the operation, in the sequence given by
 * each member's Order value. Every class has a parameterless constructor and a constructor that
 * only forwards the credentials and time zone to the base. Classes with body members also have a
 * third constructor that fills those members in Order sequence. Body members that are never
 * assigned keep their C# defaults and are sent that way: 0 for ints, null for strings, objects and
 * arrays.
 */
namespace ZenreTix.Services87.Wcf.WcfDashboardService
{
    /// <summary>
    /// Has no body members, so the wrapper element is empty and the request carries only what the
    /// authenticated base class holds.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultDashboard", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultDashboardRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Creates the request with nothing passed to the base, so credentials and time zone must
        /// be supplied some other way before sending.
        /// </summary>
        public CreateDefaultDashboardRequest()
        {
        }
        
        /// <summary>
        /// Passes both values unchanged to the base constructor; this class adds no state of its
        /// own.
        /// </summary>
        public CreateDefaultDashboardRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Carries one dashboard object in the body, inside the wrapper element named by WrapperName.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveDashboard", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveDashboardRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// By default the field name becomes the element name, so renaming the field, or changing
        /// Order or Namespace, changes the XML that the receiving side must match.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Dashboard Dashboard;
        
        public SaveDashboardRequest()
        {
        }
        
        public SaveDashboardRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores the given reference without copying it, so later changes to that dashboard object
        /// before the message is sent still show in it; null is not rejected here.
        /// </summary>
        public SaveDashboardRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, Dashboard dashboard) : 
                base(soCredentials, timeZone)
        {
            this.Dashboard = dashboard;
        }
    }
    
    /// <summary>
    /// Identifies the dashboard by a single integer id and nothing else.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteDashboard", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteDashboardRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Stays 0 when either of the shorter constructors is used, and 0 is then sent as the id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int DashboardId;
        
        public DeleteDashboardRequest()
        {
        }
        
        public DeleteDashboardRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public DeleteDashboardRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int dashboardId) : 
                base(soCredentials, timeZone)
        {
            this.DashboardId = dashboardId;
        }
    }
    
    /// <summary>
    /// Like the default dashboard request, it has an empty wrapper element and relies only on the
    /// base class state.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultDashboardTile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultDashboardTileRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        
        public CreateDefaultDashboardTileRequest()
        {
        }
        
        public CreateDefaultDashboardTileRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Carries a single tile object as its only body member.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveDashboardTile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveDashboardTileRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The only body element, at Order 0; its name and namespace decide how the receiving side
        /// finds it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public DashboardTile DashboardTile;
        
        public SaveDashboardTileRequest()
        {
        }
        
        public SaveDashboardTileRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores the tile reference as given, with no copy and no null check.
        /// </summary>
        public SaveDashboardTileRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, DashboardTile dashboardTile) : 
                base(soCredentials, timeZone)
        {
            this.DashboardTile = dashboardTile;
        }
    }
    
    /// <summary>
    /// Identifies the tile to delete by its integer id alone.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteDashboardTile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteDashboardTileRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Defaults to 0 when not set through the three-argument constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int DashboardTileId;
        
        public DeleteDashboardTileRequest()
        {
        }
        
        public DeleteDashboardTileRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public DeleteDashboardTileRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int dashboardTileId) : 
                base(soCredentials, timeZone)
        {
            this.DashboardTileId = dashboardTileId;
        }
    }
    
    /// <summary>
    /// Asks for one dashboard by id; the shape matches the delete request but the wrapper name
    /// differs, and that name selects the operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDashboard", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDashboardRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Left at 0 unless the three-argument constructor or a direct assignment sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int DashboardId;
        
        public GetDashboardRequest()
        {
        }
        
        public GetDashboardRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetDashboardRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int dashboardId) : 
                base(soCredentials, timeZone)
        {
            this.DashboardId = dashboardId;
        }
    }
    
    /// <summary>
    /// Keys the lookup by an associate id rather than by a dashboard id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDashboards", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDashboardsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Defaults to 0 when not set, and that value is sent like any other id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int AssociateId;
        
        public GetDashboardsRequest()
        {
        }
        
        public GetDashboardsRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetDashboardsRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int associateId) : 
                base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
        }
    }
    
    /// <summary>
    /// Carries three integers whose element order on the wire is DashboardId, TileId, then
    /// Position, as set by Order 0 to 2.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetTile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetTileRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int DashboardId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int TileId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public int Position;
        
        public SetTileRequest()
        {
        }
        
        public SetTileRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Arguments follow the body Order. For example, new SetTileRequest(c, tz, 5, 12, 3) sends
        /// DashboardId 5, TileId 12 and Position 3. All three are int, so swapping arguments still
        /// compiles and sends the wrong values.
        /// </summary>
        public SetTileRequest(
            ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, 
            ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, 
            int dashboardId, 
            int tileId, 
            int position) : 
                base(soCredentials, timeZone)
        {
            this.DashboardId = dashboardId;
            this.TileId = tileId;
            this.Position = position;
        }
    }
    
    /// <summary>
    /// Identifies a single tile by id; a batch of tiles uses the GetDashboardTiles request instead.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDashboardTile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDashboardTileRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int DashboardTileId;
        
        public GetDashboardTileRequest()
        {
        }
        
        public GetDashboardTileRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetDashboardTileRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int dashboardTileId) : 
                base(soCredentials, timeZone)
        {
            this.DashboardTileId = dashboardTileId;
        }
    }
    
    /// <summary>
    /// Asks for several tiles at once through an array of ids.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDashboardTiles", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDashboardTilesRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Holds null unless set, and a null array and an empty array are different values in the
        /// message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int[] DashboardTileIds;
        
        public GetDashboardTilesRequest()
        {
        }
        
        public GetDashboardTilesRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Keeps the caller's array itself, so changes to its elements before sending are included.
        /// </summary>
        public GetDashboardTilesRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int[] dashboardTileIds) : 
                base(soCredentials, timeZone)
        {
            this.DashboardTileIds = dashboardTileIds;
        }
    }
    
    /// <summary>
    /// Pairs a tile id with a free-form restrictions string, sent in that order.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetData", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDataRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int DashboardTileId;
        
        /// <summary>
        /// Sent as given; this class does no parsing or checking of the string, and null is
        /// allowed.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string Restrictions;
        
        public GetDataRequest()
        {
        }
        
        public GetDataRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Arguments follow the Order of the body members: tile id first, then restrictions.
        /// </summary>
        public GetDataRequest(
            ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, 
            ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, 
            int dashboardTileId, 
            string restrictions) : 
                base(soCredentials, timeZone)
        {
            this.DashboardTileId = dashboardTileId;
            this.Restrictions = restrictions;
        }
    }
    
    /// <summary>
    /// Carries five body members in Order 0 to 4: tile id, caption, description, selection id and a
    /// VisibleFor array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateNewFromTemplate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateNewFromTemplateRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int DashboardTileId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string Caption;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public string Description;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public int SelectionId;
        
        /// <summary>
        /// The field shares its name with its type, so inside this class a bare VisibleFor refers
        /// to the field, not the type. The array reference is stored as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
        public VisibleFor[] VisibleFor;
        
        public CreateNewFromTemplateRequest()
        {
        }
        
        public CreateNewFromTemplateRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Parameters are in the same sequence as the body Order, so each argument lands in the
        /// element with the matching position.
        /// </summary>
        public CreateNewFromTemplateRequest(
            ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials,
            ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, 
            int dashboardTileId, 
            string caption, 
            string description, 
            int selectionId, 
            VisibleFor[] visibleFor) : 
                base(soCredentials, timeZone)
        {
            this.DashboardTileId = dashboardTileId;
            this.Caption = caption;
            this.Description = description;
            this.SelectionId = selectionId;
            this.VisibleFor = visibleFor;
        }
    }
    
    /// <summary>
    /// Extends the GetData shape with a selection id placed between the tile id and the
    /// restrictions.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDataWithSelection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDataWithSelectionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int DashboardTileId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int SelectionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public string Restrictions;
        
        public GetDataWithSelectionRequest()
        {
        }
        
        public GetDataWithSelectionRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Argument order matches body Order 0 to 2. For example, (c, tz, 7, 40, r) sends
        /// DashboardTileId 7, SelectionId 40, then r as Restrictions.
        /// </summary>
        public GetDataWithSelectionRequest(
            ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, 
            ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, 
            int dashboardTileId, 
            int selectionId, 
            string restrictions) : 
                base(soCredentials, timeZone)
        {
            this.DashboardTileId = dashboardTileId;
            this.SelectionId = selectionId;
            this.Restrictions = restrictions;
        }
    }
}
