/*
 * Declares wrapped WCF message contracts for role requests. Each class becomes one SOAP body whose
 * wrapper element is named by WrapperName in the shared namespace, and its public fields are
 * written as child elements in ascending Order. Every class derives from SoWcfAuthenticatedRequest
 * and offers three constructors. The empty one leaves every body field at its default, the second
 * only forwards the credentials and time-zone headers to the base, and the third also fills every
 * body field. Callers using the two-argument form must assign the body fields themselves before
 * the message is sent.
 */
using System.ServiceModel;

#pragma warning disable 1591


namespace ZenreTix.Services85.Wcf.WcfUserService
{
	/// <summary>
	/// The wrapper name and namespace together name the operation's element on the wire, so editing
	/// either string changes the contract that clients must match.
	/// </summary>
	[MessageContract(WrapperName = "GetRoleEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetRoleEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// With a single body member, Order = 0 only fixes its position. An int left unset is sent
		/// as 0.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int RoleEntityId;

		public GetRoleEntityRequest() { }
		/// <summary>
		/// Forwards the headers only, so RoleEntityId stays 0 until it is assigned.
		/// </summary>
		public GetRoleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public GetRoleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleEntityId)
			: base(soCredentials, timeZone)
		{
			RoleEntityId = roleEntityId;
		}
	}

	/// <summary>
	/// Carries two ints as separate body elements, RoleIdToDelete first and ReplacingRoleId second,
	/// as fixed by Order 0 and 1.
	/// </summary>
	[MessageContract(WrapperName = "DeleteRole", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class DeleteRoleRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int RoleIdToDelete;

		/// <summary>
		/// Swapping the Order values would reverse the element sequence in the body, which changes
		/// what existing clients send and expect.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public int ReplacingRoleId;

		public DeleteRoleRequest() { }
		public DeleteRoleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		/// <summary>
		/// Parameters follow body Order. Both are ints, so swapping the arguments at a call site
		/// still compiles but puts each id in the other element.
		/// </summary>
		public DeleteRoleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleIdToDelete, int replacingRoleId)
			: base(soCredentials, timeZone)
		{
			RoleIdToDelete = roleIdToDelete;
			ReplacingRoleId = replacingRoleId;
		}
	}
	/// <summary>
	/// GetAllRoles and GetAllFunctionalRights below have the same single RoleType body field under
	/// Order 0. Only the wrapper name separates the two operations on the wire.
	/// </summary>
	[MessageContract(WrapperName = "GetAllRoles", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetAllRolesRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public RoleType RoleType;

		public GetAllRolesRequest() { }
		public GetAllRolesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public GetAllRolesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RoleType roleType)
			: base(soCredentials, timeZone)
		{
			this.RoleType = roleType;
		}
	}
	[MessageContract(WrapperName = "GetAllFunctionalRights", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetAllFunctionalRightsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public RoleType RoleType;

		public GetAllFunctionalRightsRequest() { }
		public GetAllFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public GetAllFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RoleType roleType)
			: base(soCredentials, timeZone)
		{
			this.RoleType = roleType;
		}
	}
	/// <summary>
	/// Unlike GetAllFunctionalRightsRequest, this takes an int RoleId rather than a RoleType, so
	/// the two bodies differ in both element name and type.
	/// </summary>
	[MessageContract(WrapperName = "GetFunctionalRights", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetFunctionalRightsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int RoleId;

		public GetFunctionalRightsRequest() { }
		public GetFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public GetFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId)
			: base(soCredentials, timeZone)
		{
			RoleId = roleId;
		}
	}
	/// <summary>
	/// RoleId goes first and the id array second. Under the empty or two-argument constructor,
	/// FunctionalRightIds stays null.
	/// </summary>
	[MessageContract(WrapperName = "SetFunctionalRights", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SetFunctionalRightsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int RoleId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public int[] FunctionalRightIds;

		public SetFunctionalRightsRequest() { }
		public SetFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public SetFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId, int[] functionalRightIds)
			: base(soCredentials, timeZone)
		{
			RoleId = roleId;
			// Stores the caller's array reference, so changes made to that array before
			// serialization appear in the sent request.
			FunctionalRightIds = functionalRightIds;
		}
	}
	/// <summary>
	/// Four body members in Order 0 to 3: RoleId, TableName, RelationToOwner and DataRightValue,
	/// the last being a plain string.
	/// </summary>
	[MessageContract(WrapperName = "SetDataRight", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SetDataRightRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int RoleId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public string TableName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
		public RoleRelationToOwner RelationToOwner;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
		public string DataRightValue;

		public SetDataRightRequest() { }
		public SetDataRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		/// <summary>
		/// Parameters follow body Order. TableName and DataRightValue are both strings, so swapping
		/// them at a call site compiles but sends each value in the wrong element.
		/// </summary>
		public SetDataRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId, string tableName, RoleRelationToOwner relationToOwner, string dataRightValue)
			: base(soCredentials, timeZone)
		{
			RoleId = roleId;
			TableName = tableName;
			RelationToOwner = relationToOwner;
			DataRightValue = dataRightValue;
		}
	}
	/// <summary>
	/// Holds the same first three members with the same Orders as SetDataRightRequest, without
	/// DataRightValue.
	/// </summary>
	[MessageContract(WrapperName = "GetDataRight", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetDataRightRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int RoleId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public string TableName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
		public RoleRelationToOwner RelationToOwner;

		public GetDataRightRequest() { }
		public GetDataRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public GetDataRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId, string tableName, RoleRelationToOwner relationToOwner)
			: base(soCredentials, timeZone)
		{
			RoleId = roleId;
			TableName = tableName;
			RelationToOwner = relationToOwner;
		}
	}
	/// <summary>
	/// Narrower than GetDataRightRequest: it has only RoleId and TableName, with no RelationToOwner
	/// element.
	/// </summary>
	[MessageContract(WrapperName = "GetDataRights", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetDataRightsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int RoleId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public string TableName;

		public GetDataRightsRequest() { }
		public GetDataRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public GetDataRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId, string tableName)
			: base(soCredentials, timeZone)
		{
			RoleId = roleId;
			TableName = tableName;
		}
	}
	/// <summary>
	/// The body member is named Type rather than RoleType. Its element name therefore differs from
	/// the one in GetAllRolesRequest, even though both hold a RoleType.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultRoleEntityFromType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultRoleEntityFromTypeRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public RoleType Type;

		public CreateDefaultRoleEntityFromTypeRequest() { }
		public CreateDefaultRoleEntityFromTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public CreateDefaultRoleEntityFromTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RoleType type)
			: base(soCredentials, timeZone)
		{
			Type = type;
		}
	}
	/// <summary>
	/// Takes one string name. The two classes after it take string arrays instead.
	/// </summary>
	[MessageContract(WrapperName = "FindRolesWithFunctionalRight", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class FindRolesWithFunctionalRightRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string FunctionalRightName;

		public FindRolesWithFunctionalRightRequest() { }
		public FindRolesWithFunctionalRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public FindRolesWithFunctionalRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string functionalRightName)
			: base(soCredentials, timeZone)
		{
			FunctionalRightName = functionalRightName;
		}
	}
	/// <summary>
	/// This class and FindRolesWithoutFunctionalRightsRequest carry identical bodies, a string
	/// array under Order 0. Only the wrapper name tells the two operations apart.
	/// </summary>
	[MessageContract(WrapperName = "FindRolesWithFunctionalRights", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class FindRolesWithFunctionalRightsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string[] FunctionalRightNames;

		public FindRolesWithFunctionalRightsRequest() { }
		public FindRolesWithFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public FindRolesWithFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] functionalRightNames)
			: base(soCredentials, timeZone)
		{
			// Keeps the caller's array reference rather than a copy, so later edits to that array
			// before sending are reflected in the body.
			FunctionalRightNames = functionalRightNames;
		}
	}
	/// <summary>
	/// Under the empty or two-argument constructor, FunctionalRightNames stays null.
	/// </summary>
	[MessageContract(WrapperName = "FindRolesWithoutFunctionalRights", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class FindRolesWithoutFunctionalRightsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string[] FunctionalRightNames;

		public FindRolesWithoutFunctionalRightsRequest() { }
		public FindRolesWithoutFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public FindRolesWithoutFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] functionalRightNames)
			: base(soCredentials, timeZone)
		{
			FunctionalRightNames = functionalRightNames;
		}
	}
}
