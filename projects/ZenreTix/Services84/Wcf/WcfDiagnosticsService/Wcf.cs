/*
 * Defines the request message contracts that WCF uses for operations in the diagnostics, database,
 * dashboard and customer-service namespaces. Each class extends SoWcfAuthenticatedRequest and
 * hands a credentials header and a time zone header to its base constructor, while any other data
 * travels in the message body. Because IsWrapped is true, the body members are serialized inside a
 * single element named by WrapperName, so that name is part of the contract a client must match.
 * Body members are laid out by their Order values, starting at 0. The classes hold no logic and
 * share no state; they are filled either through the fullest constructor or by setting public
 * fields after a shorter one.
 */
using ZenreTix.CRM.Services;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;

namespace ZenreTix.Services84.Wcf.WcfDiagnosticsService
{
	/// <summary>
	/// No body members are declared, so the ResyncUsers wrapper element is empty and the request
	/// consists only of what the base class carries.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "ResyncUsers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class ResyncUsersRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Leaves credentials and time zone to whatever the base parameterless constructor sets, so
		/// a caller using it has to supply them some other way before sending.
		/// </summary>
		public ResyncUsersRequest() : base() {}
		/// <summary>
		/// Both headers go straight to the base constructor; this class has no fields of its own to
		/// fill.
		/// </summary>
		public ResyncUsersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
	}
}
namespace ZenreTix.Services84.Wcf.WcfDatabaseService
{
	/// <summary>
	/// GetStepsInDatabase and GetStepsFromNetServerCode have the same shape, with no body and only
	/// inherited data, and differ only in WrapperName, which names the body element.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetStepsInDatabase", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetStepsInDatabaseRequest : SoWcfAuthenticatedRequest
	{
		public GetStepsInDatabaseRequest() : base() {}
		public GetStepsInDatabaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
	}
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetStepsFromNetServerCode", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetStepsFromNetServerCodeRequest : SoWcfAuthenticatedRequest
	{
		public GetStepsFromNetServerCodeRequest() : base() {}
		public GetStepsFromNetServerCodeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
	}
}
namespace ZenreTix.Services84.Wcf.WcfDashboardService
{
	/// <summary>
	/// CreateDefaultDashboard takes no body parameters, so only the wrapper name and the inherited
	/// parts distinguish it.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultDashboard", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateDefaultDashboardRequest : SoWcfAuthenticatedRequest
	{
		public CreateDefaultDashboardRequest() : base() {}
		public CreateDefaultDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
	}
	[System.ServiceModel.MessageContractAttribute(WrapperName = "SaveDashboard", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveDashboardRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order 0 is the only body position used here; any member added later needs its own Order
		/// value to keep the element sequence defined.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public Dashboard Dashboard;
		/// <summary>
		/// With this constructor Dashboard stays null until a caller assigns the field.
		/// </summary>
		public SaveDashboardRequest() : base() {}
		public SaveDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		/// <summary>
		/// Stores the reference as given; a null dashboard is not rejected at this point.
		/// </summary>
		public SaveDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Dashboard dashboard) : base(soCredentials, timeZone)
		{
			this.Dashboard = dashboard;
		}
	}
	[System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteDashboard", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class DeleteDashboardRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// DashboardId is a value type, so a request built without it carries 0 rather than an
		/// absent value.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int DashboardId;
		public DeleteDashboardRequest() : base() {}
		public DeleteDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		/// <summary>
		/// Same three-constructor pattern as the other requests, with the id copied into the single
		/// body field.
		/// </summary>
		public DeleteDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardId) : base(soCredentials, timeZone)
		{
			this.DashboardId = dashboardId;
		}
	}
	/// <summary>
	/// CreateDefaultDashboardTile has no body members and mirrors CreateDefaultDashboard for tiles.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultDashboardTile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateDefaultDashboardTileRequest : SoWcfAuthenticatedRequest
	{
		public CreateDefaultDashboardTileRequest() : base() {}
		public CreateDefaultDashboardTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
	}
	[System.ServiceModel.MessageContractAttribute(WrapperName = "SaveDashboardTile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveDashboardTileRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The tile object is the whole body at Order 0, inside the SaveDashboardTile wrapper.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public DashboardTile DashboardTile;
		public SaveDashboardTileRequest() : base() {}
		public SaveDashboardTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		/// <summary>
		/// The reference is stored, not copied, so changes the caller makes to the tile before the
		/// message is serialized are reflected in it.
		/// </summary>
		public SaveDashboardTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DashboardTile dashboardTile) : base(soCredentials, timeZone)
		{
			this.DashboardTile = dashboardTile;
		}
	}
	[System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteDashboardTile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class DeleteDashboardTileRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// As with DeleteDashboard, an unset id is sent as 0.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int DashboardTileId;
		public DeleteDashboardTileRequest() : base() {}
		public DeleteDashboardTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		public DeleteDashboardTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardTileId) : base(soCredentials, timeZone)
		{
			this.DashboardTileId = dashboardTileId;
		}
	}
	/// <summary>
	/// GetDashboard and DeleteDashboard share a body layout, a single int DashboardId at Order 0,
	/// and are told apart only by WrapperName.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetDashboard", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetDashboardRequest : SoWcfAuthenticatedRequest
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int DashboardId;
		public GetDashboardRequest() : base() {}
		public GetDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		public GetDashboardRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardId) : base(soCredentials, timeZone)
		{
			this.DashboardId = dashboardId;
		}
	}
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetDashboards", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetDashboardsRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// AssociateId is the only body value for GetDashboards; with the shorter constructors it
		/// stays 0.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int AssociateId;
		public GetDashboardsRequest() : base() {}
		public GetDashboardsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		public GetDashboardsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : base(soCredentials, timeZone)
		{
			this.AssociateId = associateId;
		}
	}
	/// <summary>
	/// SetTile carries three ints at Orders 0, 1 and 2. For example, new SetTileRequest(creds, tz,
	/// 5, 12, 2) puts DashboardId 5, TileId 12 and Position 2 in that order inside the SetTile
	/// element.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "SetTile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SetTileRequest : SoWcfAuthenticatedRequest
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int DashboardId;
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public int TileId;
		/// <summary>
		/// Position is copied unchecked; any int, including negative values, reaches the body as
		/// given.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
		public int Position;
		public SetTileRequest() : base() {}
		public SetTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		/// <summary>
		/// Argument order matches the body Order values. Because all three are ints, swapped
		/// arguments still compile and end up in the wrong fields.
		/// </summary>
		public SetTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardId, int tileId, int position) : base(soCredentials, timeZone)
		{
			this.DashboardId = dashboardId;
			this.TileId = tileId;
			this.Position = position;
		}
	}
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetDashboardTile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetDashboardTileRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Same single-id layout as DeleteDashboardTile, differing only in WrapperName.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int DashboardTileId;
		public GetDashboardTileRequest() : base() {}
		public GetDashboardTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		public GetDashboardTileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardTileId) : base(soCredentials, timeZone)
		{
			this.DashboardTileId = dashboardTileId;
		}
	}
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetDashboardTiles", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetDashboardTilesRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Unlike the single-id requests, this one carries an array, which is null unless set.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int[] DashboardTileIds;
		public GetDashboardTilesRequest() : base() {}
		public GetDashboardTilesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		/// <summary>
		/// Keeps the caller's array reference, so edits to that array before sending change the
		/// message.
		/// </summary>
		public GetDashboardTilesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] dashboardTileIds) : base(soCredentials, timeZone)
		{
			this.DashboardTileIds = dashboardTileIds;
		}
	}
	/// <summary>
	/// GetData pairs a tile id (Order 0) with a Restrictions string (Order 1) that this class
	/// passes on without parsing or checking.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetData", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetDataRequest : SoWcfAuthenticatedRequest
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int DashboardTileId;
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public string Restrictions;
		public GetDataRequest() : base() {}
		public GetDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		/// <summary>
		/// With the two-argument constructor, DashboardTileId is 0 and Restrictions is null.
		/// </summary>
		public GetDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardTileId, string restrictions) : base(soCredentials, timeZone)
		{
			this.DashboardTileId = dashboardTileId;
			this.Restrictions = restrictions;
		}
	}
	/// <summary>
	/// CreateNewFromTemplate has the widest body in this file, five members at Orders 0 to 4,
	/// matching the order of the fullest constructor's extra arguments.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "CreateNewFromTemplate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateNewFromTemplateRequest : SoWcfAuthenticatedRequest
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int DashboardTileId;
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public string Caption;
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
		public string Description;
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
		public int SelectionId;
		/// <summary>
		/// The field has the same name as its element type. Within this class C# resolves an
		/// unqualified VisibleFor as the field or the type depending on context, so member access
		/// on it can mean either.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 4)]
		public VisibleFor[] VisibleFor;
		public CreateNewFromTemplateRequest() : base() {}
		public CreateNewFromTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		/// <summary>
		/// Every argument is stored as given. The array is kept by reference, and Caption and
		/// Description may be null.
		/// </summary>
		public CreateNewFromTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardTileId, string caption, string description, int selectionId, VisibleFor[] visibleFor) : base(soCredentials, timeZone)
		{
			this.DashboardTileId = dashboardTileId;
			this.Caption = caption;
			this.Description = description;
			this.SelectionId = selectionId;
			this.VisibleFor = visibleFor;
		}
	}
	/// <summary>
	/// GetDataWithSelection inserts SelectionId at Order 1 and moves Restrictions to Order 2, so
	/// its body is not laid out like GetData even though both start with DashboardTileId at Order
	/// 0.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetDataWithSelection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetDataWithSelectionRequest : SoWcfAuthenticatedRequest
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int DashboardTileId;
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public int SelectionId;
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
		public string Restrictions;
		public GetDataWithSelectionRequest() : base() {}
		public GetDataWithSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		/// <summary>
		/// Arguments follow body order: tile id, selection id, restrictions. Passing (7, 3, text)
		/// puts 7 at Order 0, 3 at Order 1 and text at Order 2.
		/// </summary>
		public GetDataWithSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int dashboardTileId, int selectionId, string restrictions) : base(soCredentials, timeZone)
		{
			this.DashboardTileId = dashboardTileId;
			this.SelectionId = selectionId;
			this.Restrictions = restrictions;
		}
	}
}
namespace ZenreTix.Services84.Wcf.WcfCustomerServiceService
{
	/// <summary>
	/// CreateDefaultSmsConfig has no body members, like the other CreateDefault requests.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultSmsConfig", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateDefaultSmsConfigRequest : SoWcfAuthenticatedRequest
	{
		public CreateDefaultSmsConfigRequest() : base() {}
		public CreateDefaultSmsConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
	}
	[System.ServiceModel.MessageContractAttribute(WrapperName = "SaveSmsConfig", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveSmsConfigRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// As with VisibleFor, the field shares its type's name, SmsConfig, and is the only body
		/// member at Order 0.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public SmsConfig SmsConfig;
		public SaveSmsConfigRequest() : base() {}
		public SaveSmsConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		/// <summary>
		/// The config reference is stored unchanged and may be null.
		/// </summary>
		public SaveSmsConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SmsConfig smsConfig) : base(soCredentials, timeZone)
		{
			this.SmsConfig = smsConfig;
		}
	}
	/// <summary>
	/// CreateSession sends only a RemoteIp string in the body; its format is not checked here.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "CreateSession", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateSessionRequest : SoWcfAuthenticatedRequest
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string RemoteIp;
		public CreateSessionRequest() : base() {}
		public CreateSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		/// <summary>
		/// The address string is stored as given, so any text, or null, reaches the body.
		/// </summary>
		public CreateSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string remoteIp) : base(soCredentials, timeZone)
		{
			this.RemoteIp = remoteIp;
		}
	}
	[System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveSession", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class RemoveSessionRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// LoginId is a value type and defaults to 0 when the shorter constructors are used.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int LoginId;
		public RemoveSessionRequest() : base() {}
		public RemoveSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		public RemoveSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int loginId) : base(soCredentials, timeZone)
		{
			this.LoginId = loginId;
		}
	}
	/// <summary>
	/// SessionIsValid carries a single string key in its body, beside the credentials passed to the
	/// base class.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName = "SessionIsValid", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SessionIsValidRequest : SoWcfAuthenticatedRequest
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string CsSessionKey;
		public SessionIsValidRequest() : base() {}
		public SessionIsValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		/// <summary>
		/// The key is stored without trimming or validation; null is allowed.
		/// </summary>
		public SessionIsValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string csSessionKey) : base(soCredentials, timeZone)
		{
			this.CsSessionKey = csSessionKey;
		}
	}
}
