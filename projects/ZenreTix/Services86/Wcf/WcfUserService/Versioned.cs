/*
 * Defines the replies of the user service as wrapped WCF message contracts in the Services86
 * namespace. Every class derives from SoWcfResponse. The two-argument constructor passes the time
 * zone header to that base and stores the operation's result in a single body member named
 * Response. The parameterless constructor leaves Response at its default, so code can create an
 * empty message and fill it afterwards. DeleteServiceAuthResponse and DeleteUserResponse declare
 * no body member of their own, so their wrapper carries only what the base contributes.
 */
namespace ZenreTix.Services86.Wcf.WcfUserService;

using System.ServiceModel;
using System.Xml.Serialization;

/// <summary>
/// Because IsWrapped is true, the body members are written inside one element named by WrapperName
/// in WrapperNamespace. Renaming either value changes the element that existing clients look for.
/// </summary>
[MessageContract(WrapperName = "CreateDefaultServiceAuthResponse",
				WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
				IsWrapped = true)]
public class CreateDefaultServiceAuthResponse : SoWcfResponse
{
	/// <summary>
	/// Order 0 puts this member first in the wrapper. IsNullable applies when XmlSerializer formats
	/// the message: a null ServiceAuth is then written as an element marked xsi:nil instead of
	/// being left out.
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] [XmlElement(IsNullable = true)] public ServiceAuth Response;

	/// <summary>
	/// Sets neither the header nor Response; Response stays null until it is assigned.
	/// </summary>
	public CreateDefaultServiceAuthResponse()
	{ }

	/// <summary>
	/// The header goes to the base constructor first, then the result is stored. Passing null for
	/// response produces the nil element described above.
	/// </summary>
	public CreateDefaultServiceAuthResponse(SoTimeZoneHeader timeZone, ServiceAuth response)
		: base(timeZone)
	{
		this.Response = response;
	}
}

[MessageContract(WrapperName = "SaveServiceAuthResponse",
				WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
				IsWrapped = true)]
public class SaveServiceAuthResponse : SoWcfResponse
{
	/// <summary>
	/// This member has no IsNullable setting. Under XmlSerializer, a null ServiceAuth is left out
	/// of the wrapper rather than written as a nil element.
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public ServiceAuth Response;

	public SaveServiceAuthResponse()
	{ }

	public SaveServiceAuthResponse(SoTimeZoneHeader timeZone, ServiceAuth response)
		: base(timeZone)
	{
		this.Response = response;
	}
}

[MessageContract(WrapperName = "DeleteServiceAuthResponse",
				WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
				IsWrapped = true)]
public class DeleteServiceAuthResponse : SoWcfResponse
{
	/// <summary>
	/// Has no body member of its own, so this reply only reports that the call completed.
	/// </summary>
	public DeleteServiceAuthResponse()
	{ }

	public DeleteServiceAuthResponse(SoTimeZoneHeader timeZone)
		: base(timeZone)
	{ }
}

[MessageContract(WrapperName = "CreateDefaultRoleEntityResponse",
				WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
				IsWrapped = true)]
public class CreateDefaultRoleEntityResponse : SoWcfResponse
{
	/// <summary>
	/// A null RoleEntity is written as an xsi:nil element, as for the other CreateDefault replies.
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] [XmlElement(IsNullable = true)] public RoleEntity Response;

	public CreateDefaultRoleEntityResponse()
	{ }

	public CreateDefaultRoleEntityResponse(SoTimeZoneHeader timeZone, RoleEntity response)
		: base(timeZone)
	{
		this.Response = response;
	}
}

[MessageContract(WrapperName = "SaveRoleEntityResponse",
				WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
				IsWrapped = true)]
public class SaveRoleEntityResponse : SoWcfResponse
{
	/// <summary>
	/// Without IsNullable, a null RoleEntity is left out of the wrapper under XmlSerializer.
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public RoleEntity Response;

	public SaveRoleEntityResponse()
	{ }

	public SaveRoleEntityResponse(SoTimeZoneHeader timeZone, RoleEntity response)
		: base(timeZone)
	{
		this.Response = response;
	}
}

[MessageContract(WrapperName = "CreateDefaultUntrustedCredentialsResponse",
				WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
				IsWrapped = true)]
public class CreateDefaultUntrustedCredentialsResponse : SoWcfResponse
{
	/// <summary>
	/// A null UntrustedCredentials is written as an xsi:nil element instead of being dropped.
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] [XmlElement(IsNullable = true)] public UntrustedCredentials Response;

	public CreateDefaultUntrustedCredentialsResponse()
	{ }

	public CreateDefaultUntrustedCredentialsResponse(SoTimeZoneHeader timeZone, UntrustedCredentials response)
		: base(timeZone)
	{
		this.Response = response;
	}
}

[MessageContract(WrapperName = "CreateDefaultUserResponse",
				WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
				IsWrapped = true)]
public class CreateDefaultUserResponse : SoWcfResponse
{
	/// <summary>
	/// A null User is written as an xsi:nil element; SaveUserResponse below has no such setting.
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] [XmlElement(IsNullable = true)] public User Response;

	public CreateDefaultUserResponse()
	{ }

	public CreateDefaultUserResponse(SoTimeZoneHeader timeZone, User response)
		: base(timeZone)
	{
		this.Response = response;
	}
}

[MessageContract(WrapperName = "SaveUserResponse",
				WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
				IsWrapped = true)]
public class SaveUserResponse : SoWcfResponse
{
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public User Response;

	public SaveUserResponse()
	{ }

	public SaveUserResponse(SoTimeZoneHeader timeZone, User response)
		: base(timeZone)
	{
		this.Response = response;
	}
}

[MessageContract(WrapperName = "GetUserCommandsResponse",
				WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
				IsWrapped = true)]
public class GetUserCommandsResponse : SoWcfResponse
{
	/// <summary>
	/// A null array and an empty array are different values here. Callers should not assume one in
	/// place of the other.
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public CustomCommand[] Response;

	public GetUserCommandsResponse()
	{ }

	/// <summary>
	/// The parameter is named commands, but it is stored unchanged in Response, which is the
	/// element name on the wire.
	/// </summary>
	public GetUserCommandsResponse(SoTimeZoneHeader timeZone, CustomCommand[] commands)
		: base(timeZone)
	{
		this.Response = commands;
	}
}

[MessageContract(WrapperName = "ExecuteUserCommandResponse",
				WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
				IsWrapped = true)]
public class ExecuteUserCommandResponse : SoWcfResponse
{
	/// <summary>
	/// Holds whatever CommandResult the service passes in; this class does not inspect it.
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public CommandResult Response;

	public ExecuteUserCommandResponse()
	{ }

	public ExecuteUserCommandResponse(SoTimeZoneHeader timeZone, CommandResult commandResult)
		: base(timeZone)
	{
		this.Response = commandResult;
	}
}

[MessageContract(WrapperName = "DeleteUserResponse",
				WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
				IsWrapped = true)]
public class DeleteUserResponse : SoWcfResponse
{
	public DeleteUserResponse()
	{ }

	/// <summary>
	/// Only the time zone header is supplied, because this reply has no result member to fill.
	/// </summary>
	public DeleteUserResponse(SoTimeZoneHeader timeZone)
		: base(timeZone)
	{ }
}

[MessageContract(WrapperName = "SaveCredentialResponse",
				WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
				IsWrapped = true)]
public class SaveCredentialResponse : SoWcfResponse
{
	/// <summary>
	/// A value type, so it is always written. The parameterless constructor leaves it false, which
	/// looks the same as an explicit false result.
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public bool Response;

	public SaveCredentialResponse()
	{ }

	public SaveCredentialResponse(SoTimeZoneHeader timeZone, bool response)
		: base(timeZone)
	{
		this.Response = response;
	}
}

[MessageContract(WrapperName = "DeleteCredentialResponse",
				WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
				IsWrapped = true)]
public class DeleteCredentialResponse : SoWcfResponse
{
	/// <summary>
	/// As with SaveCredentialResponse, an unset reply and a false result look identical to the
	/// client.
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public bool Response;

	public DeleteCredentialResponse()
	{ }

	public DeleteCredentialResponse(SoTimeZoneHeader timeZone, bool response)
		: base(timeZone)
	{
		this.Response = response;
	}
}

[MessageContract(WrapperName = "FindCredentialsGroupsResponse",
				WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
				IsWrapped = true)]
public class FindCredentialsGroupsResponse : SoWcfResponse
{
	/// <summary>
	/// May be null or empty depending on what the caller of the constructor supplies.
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public CredentialsGroup[] Response;

	public FindCredentialsGroupsResponse()
	{ }

	public FindCredentialsGroupsResponse(SoTimeZoneHeader timeZone, CredentialsGroup[] response)
		: base(timeZone)
	{
		this.Response = response;
	}
}

[MessageContract(WrapperName = "FindCredentialUsersResponse",
				WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
				IsWrapped = true)]
public class FindCredentialUsersResponse : SoWcfResponse
{
	/// <summary>
	/// Same payload type as GetCredentialUsersInGroupResponse. The two replies differ on the wire
	/// only by their wrapper element name.
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public CredentialsGroupUsers Response;

	public FindCredentialUsersResponse()
	{ }

	public FindCredentialUsersResponse(SoTimeZoneHeader timeZone, CredentialsGroupUsers response)
		: base(timeZone)
	{
		this.Response = response;
	}
}

[MessageContract(WrapperName = "GetCredentialUsersInGroupResponse",
				WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
				IsWrapped = true)]
public class GetCredentialUsersInGroupResponse : SoWcfResponse
{
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public CredentialsGroupUsers Response;

	public GetCredentialUsersInGroupResponse()
	{ }

	public GetCredentialUsersInGroupResponse(SoTimeZoneHeader timeZone, CredentialsGroupUsers response)
		: base(timeZone)
	{
		this.Response = response;
	}
}
