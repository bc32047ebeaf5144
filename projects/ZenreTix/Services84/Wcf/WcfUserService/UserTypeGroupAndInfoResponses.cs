/*
 * Declares the wrapped WCF message contracts returned by the user service operations: user name
 * validation, user type changes, license and owner contact changes, user resolution, user groups
 * and user info lookups. Each class derives from SoWcfResponse, whose constructor receives the
 * time zone header. Most add a single Response body member at order 0 in the Services84 namespace.
 * Five responses carry no body at all: RemoveLicenses, MakeRetired, AddOwnerContact,
 * RemoveOwnerContact and DeleteUserGroup. Every type has a parameterless constructor for
 * deserialization and a second constructor that sets the base and any body together.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
	/// <summary>
	/// Message contract wrapper for response message
	/// </summary>
	[MessageContract(WrapperName = "IsUserNameValidWithReasonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class IsUserNameValidWithReasonResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public UserValidationResult Response;

		/// <summary>
		/// Used when the message is rebuilt from XML; Response stays null until the serializer
		/// fills it.
		/// </summary>
		public IsUserNameValidWithReasonResponse()
		{
		}

		/// <summary>
		/// Calls the SoWcfResponse constructor with the time zone first, then stores the validation
		/// result.
		/// </summary>
		public IsUserNameValidWithReasonResponse(SoTimeZoneHeader timeZone, UserValidationResult response) : base (timeZone)
		{
			// There is no null check, so passing null gives the same body state as the empty
			// constructor.
			this.Response = response;
		}
	}

	/// <summary>
	/// Message contract wrapper for response message
	/// </summary>
	[MessageContract(WrapperName = "ChangeUserTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class ChangeUserTypeResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public User Response;

		/// <summary>
		/// The empty constructor is used for deserialization. This response and
		/// CreateDefaultUserFromUserTypeAndCredentialResponse both carry a User body with the same
		/// layout.
		/// </summary>
		public ChangeUserTypeResponse()
		{
		}

		/// <summary>
		/// The time zone reaches the base before the User is assigned, as in every two-argument
		/// constructor in this file.
		/// </summary>
		public ChangeUserTypeResponse(SoTimeZoneHeader timeZone, User response) : base (timeZone)
		{
			// Keeps a reference to the caller's User object, so any change made to that object
			// before serialization appears in the message.
			this.Response = response;
		}
	}

	/// <summary>
	/// Message contract wrapper for response message
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultUserFromUserTypeAndCredentialResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateDefaultUserFromUserTypeAndCredentialResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public User Response;

		public CreateDefaultUserFromUserTypeAndCredentialResponse()
		{
		}

		/// <summary>
		/// Same pattern as ChangeUserTypeResponse; only the wrapper element name differs on the
		/// wire.
		/// </summary>
		public CreateDefaultUserFromUserTypeAndCredentialResponse(SoTimeZoneHeader timeZone, User response) : base (timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Message contract wrapper for response message
	/// </summary>
	[MessageContract(WrapperName = "GetValidUserNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetValidUserNameResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string Response;

		/// <summary>
		/// The body here is a plain string rather than a data object.
		/// </summary>
		public GetValidUserNameResponse()
		{
		}

		public GetValidUserNameResponse(SoTimeZoneHeader timeZone, string response) : base (timeZone)
		{
			// The string is stored unchanged; no trimming or validation happens here.
			this.Response = response;
		}
	}

	/// <summary>
	/// Message contract wrapper for response message
	/// </summary>
	[MessageContract(WrapperName = "RemoveLicensesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class RemoveLicensesResponse : SoWcfResponse
	{
		/// <summary>
		/// This response has no body member, so the reply consists of the wrapper element and the
		/// base's members only.
		/// </summary>
		public RemoveLicensesResponse()
		{
		}

		/// <summary>
		/// Only the time zone is needed, because there is no result value to carry.
		/// </summary>
		public RemoveLicensesResponse(SoTimeZoneHeader timeZone) : base (timeZone)
		{
		}
	}

	/// <summary>
	/// Message contract wrapper for response message
	/// </summary>
	[MessageContract(WrapperName = "MakeRetiredResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class MakeRetiredResponse : SoWcfResponse
	{
		/// <summary>
		/// Like RemoveLicensesResponse, this type has no Response field.
		/// </summary>
		public MakeRetiredResponse()
		{
		}

		/// <summary>
		/// Forwards the time zone and sets nothing else.
		/// </summary>
		public MakeRetiredResponse(SoTimeZoneHeader timeZone) : base (timeZone)
		{
		}
	}

	/// <summary>
	/// Message contract wrapper for response message
	/// </summary>
	[MessageContract(WrapperName = "AddOwnerContactResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class AddOwnerContactResponse : SoWcfResponse
	{
		/// <summary>
		/// This is a body-less reply to adding an owner contact; its counterpart for removal
		/// follows.
		/// </summary>
		public AddOwnerContactResponse()
		{
		}

		/// <summary>
		/// The time zone is the only state this response receives.
		/// </summary>
		public AddOwnerContactResponse(SoTimeZoneHeader timeZone) : base (timeZone)
		{
		}
	}

	/// <summary>
	/// Message contract wrapper for response message
	/// </summary>
	[MessageContract(WrapperName = "RemoveOwnerContactResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class RemoveOwnerContactResponse : SoWcfResponse
	{
		/// <summary>
		/// Mirrors AddOwnerContactResponse; only the wrapper name differs.
		/// </summary>
		public RemoveOwnerContactResponse()
		{
		}

		/// <summary>
		/// Forwards the time zone; there is nothing further to assign.
		/// </summary>
		public RemoveOwnerContactResponse(SoTimeZoneHeader timeZone) : base (timeZone)
		{
		}
	}

	/// <summary>
	/// Message contract wrapper for response message
	/// </summary>
	[MessageContract(WrapperName = "ResolveUserFromInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class ResolveUserFromInfoResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ResolvedUser Response;

		/// <summary>
		/// The body is a ResolvedUser, which differs from the User type returned by the user type
		/// operations.
		/// </summary>
		public ResolveUserFromInfoResponse()
		{
		}

		public ResolveUserFromInfoResponse(SoTimeZoneHeader timeZone, ResolvedUser response) : base (timeZone)
		{
			// A null result is stored as is and is not replaced with an empty object.
			this.Response = response;
		}
	}

	/// <summary>
	/// Message contract wrapper for response message
	/// </summary>
	[MessageContract(WrapperName = "GetUserGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetUserGroupResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public UserGroup Response;

		/// <summary>
		/// GetUserGroup, SaveUserGroup and CreateUserGroup all return a single UserGroup body with
		/// identical layout.
		/// </summary>
		public GetUserGroupResponse()
		{
		}

		public GetUserGroupResponse(SoTimeZoneHeader timeZone, UserGroup response) : base (timeZone)
		{
			// Stores the group reference; it is not copied.
			this.Response = response;
		}
	}

	/// <summary>
	/// Message contract wrapper for response message
	/// </summary>
	[MessageContract(WrapperName = "SaveUserGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveUserGroupResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public UserGroup Response;

		/// <summary>
		/// The empty constructor for deserialization of the save reply.
		/// </summary>
		public SaveUserGroupResponse()
		{
		}

		public SaveUserGroupResponse(SoTimeZoneHeader timeZone, UserGroup response) : base (timeZone)
		{
			// Assigns the saved group exactly as it was passed in.
			this.Response = response;
		}
	}

	/// <summary>
	/// Message contract wrapper for response message
	/// </summary>
	[MessageContract(WrapperName = "GetAllUserGroupsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetAllUserGroupsResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public UserGroup[] Response;

		/// <summary>
		/// The body is an array, serialized as a sequence of UserGroup items inside the Response
		/// element.
		/// </summary>
		public GetAllUserGroupsResponse()
		{
		}

		/// <summary>
		/// The array is taken by reference; both null and a zero-length array are accepted without
		/// checks.
		/// </summary>
		public GetAllUserGroupsResponse(SoTimeZoneHeader timeZone, UserGroup[] response) : base (timeZone)
		{
			this.Response = response;
		}
	}

	/// <summary>
	/// Message contract wrapper for response message
	/// </summary>
	[MessageContract(WrapperName = "CreateUserGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateUserGroupResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public UserGroup Response;

		/// <summary>
		/// The create reply uses the same single-group shape as the get and save replies.
		/// </summary>
		public CreateUserGroupResponse()
		{
		}

		public CreateUserGroupResponse(SoTimeZoneHeader timeZone, UserGroup response) : base (timeZone)
		{
			// Stores the new group reference unchanged.
			this.Response = response;
		}
	}

	/// <summary>
	/// Message contract wrapper for response message
	/// </summary>
	[MessageContract(WrapperName = "DeleteUserGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class DeleteUserGroupResponse : SoWcfResponse
	{
		/// <summary>
		/// The delete reply has no body, unlike the other user group responses.
		/// </summary>
		public DeleteUserGroupResponse()
		{
		}

		/// <summary>
		/// Passes only the time zone to the base.
		/// </summary>
		public DeleteUserGroupResponse(SoTimeZoneHeader timeZone) : base (timeZone)
		{
		}
	}

	/// <summary>
	/// Message contract wrapper for response message
	/// </summary>
	[MessageContract(WrapperName = "GetUserGroupListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetUserGroupListResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public UserGroup[] Response;

		/// <summary>
		/// Same body type as GetAllUserGroupsResponse, under a different wrapper name.
		/// </summary>
		public GetUserGroupListResponse()
		{
		}

		public GetUserGroupListResponse(SoTimeZoneHeader timeZone, UserGroup[] response) : base (timeZone)
		{
			// The caller's array is stored directly, so later edits to its elements are visible
			// until serialization.
			this.Response = response;
		}
	}

	/// <summary>
	/// Message contract wrapper for response message
	/// </summary>
	[MessageContract(WrapperName = "GetUserInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetUserInfoResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public UserInfo Response;

		/// <summary>
		/// The body is a single UserInfo; its list counterpart follows.
		/// </summary>
		public GetUserInfoResponse()
		{
		}

		public GetUserInfoResponse(SoTimeZoneHeader timeZone, UserInfo response) : base (timeZone)
		{
			// Assigns the info object without a null check.
			this.Response = response;
		}
	}

	/// <summary>
	/// Message contract wrapper for response message
	/// </summary>
	[MessageContract(WrapperName = "GetUserInfoListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetUserInfoListResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public UserInfo[] Response;

		/// <summary>
		/// Returns UserInfo items as an array body under the GetUserInfoListResponse wrapper.
		/// </summary>
		public GetUserInfoListResponse()
		{
		}

		public GetUserInfoListResponse(SoTimeZoneHeader timeZone, UserInfo[] response) : base (timeZone)
		{
			// The array reference is kept as passed; an empty or null array is not altered.
			this.Response = response;
		}
	}

}
