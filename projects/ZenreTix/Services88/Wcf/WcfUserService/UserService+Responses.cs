using System.ServiceModel;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Wcf.WcfUserService;

/// <summary>
/// Public Message SaveUserResponse
/// </summary>
[MessageContract(WrapperName = "SaveUserResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
public class SaveUserResponse : SoWcfResponse
{
    /// <summary>
    /// The response.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
    public User Response;

    /// <summary>
    /// Saves the user response.
    /// </summary>
    public SaveUserResponse() { }

    /// <summary>
    /// Saves the user response.
    /// </summary>
    /// <param name="timeZone">The time zone.</param>
    /// <param name="response">The response.</param>
    public SaveUserResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone)
    {
        // The field name "Response" becomes the element name inside the "SaveUserResponse"
        // wrapper, in the namespace given on the attribute. Renaming the field or changing that
        // namespace changes the wire format that existing clients expect. The time zone goes to
        // the base class, which owns the header, so this constructor only sets the body.
        Response = response;
    }
}

/// <summary>
/// Public Message GetUserCommandsResponse
/// </summary>
[MessageContract(WrapperName = "GetUserCommandsResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetUserCommandsResponse : SoWcfResponse
{
    /// <summary>
    /// The response.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
    public CustomCommand[] Response;

    /// <summary>
    /// Gets the user commands response.
    /// </summary>
    public GetUserCommandsResponse() { }

    /// <summary>
    /// Gets the user commands response.
    /// </summary>
    /// <param name="timeZone">The time zone.</param>
    /// <param name="commands">The commands.</param>
    public GetUserCommandsResponse(SoTimeZoneHeader timeZone, CustomCommand[] commands) : base(timeZone)
    {
        // The array is stored as passed, without a copy or a null check. Later changes the caller
        // makes to the same array are still visible until the reply is serialized. A null array
        // and an empty one may look different to the client on the wire.
        Response = commands;
    }
}

/// <summary>
/// Public Message ExecuteUserCommandResponse
/// </summary>
[MessageContract(WrapperName = "ExecuteUserCommandResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
public class ExecuteUserCommandResponse : SoWcfResponse
{
    /// <summary>
    /// The response.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
    public CommandResult Response;

    /// <summary>
    /// Executes the user command response.
    /// </summary>
    public ExecuteUserCommandResponse() { }

    /// <summary>
    /// Executes the user command response.
    /// </summary>
    /// <param name="timeZone">The time zone.</param>
    /// <param name="commandResult">The command result.</param>
    public ExecuteUserCommandResponse(SoTimeZoneHeader timeZone, CommandResult commandResult) : base(timeZone)
    {
        // Order = 0 places this as the first and only body element. Adding a second body member
        // needs its own Order, so that the element sequence stays fixed for clients built against
        // the current layout.
        Response = commandResult;
    }
}

/// <summary>
/// Public Message DeleteUserResponse
/// </summary>
[MessageContract(WrapperName = "DeleteUserResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
public class DeleteUserResponse : SoWcfResponse
{
    /// <summary>
    /// Deletes the user response.
    /// </summary>
    public DeleteUserResponse() { }

    /// <summary>
    /// Deletes the user response.
    /// </summary>
    /// <param name="timeZone">The time zone.</param>
    public DeleteUserResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
}

/// <summary>
/// Public Message GetAccessGatewayInfoResponse
/// </summary>
[MessageContract(WrapperName = "GetAccessGatewayInfoResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetAccessGatewayInfoResponse : SoWcfResponse
{
    /// <summary>
    /// The response.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
    public AccessGatewayInfo Response;

    /// <summary>
    /// Gets the access gateway info response.
    /// </summary>
    public GetAccessGatewayInfoResponse() { }

    /// <summary>
    /// Gets the access gateway info response.
    /// </summary>
    /// <param name="timeZone">The time zone.</param>
    /// <param name="response">The response.</param>
    public GetAccessGatewayInfoResponse(SoTimeZoneHeader timeZone, AccessGatewayInfo response) : base(timeZone)
    {
        // Three replies, for get, get-or-register and register, all carry an AccessGatewayInfo
        // under the same element name and differ only in their wrapper names. The wrapper name is
        // what tells the client which operation produced the reply.
        Response = response;
    }
}

/// <summary>
/// Public Message GetOrRegisterAccessGatewayInfoResponse
/// </summary>
[MessageContract(WrapperName = "GetOrRegisterAccessGatewayInfoResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetOrRegisterAccessGatewayInfoResponse : SoWcfResponse
{
    /// <summary>
    /// The response.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
    public AccessGatewayInfo Response;

    /// <summary>
    /// Gets the or register access gateway info response.
    /// </summary>

    public GetOrRegisterAccessGatewayInfoResponse() { }

    /// <summary>
    /// Gets the or register access gateway info response.
    /// </summary>
    /// <param name="timeZone">The time zone.</param>
    /// <param name="response">The response.</param>
    public GetOrRegisterAccessGatewayInfoResponse(SoTimeZoneHeader timeZone, AccessGatewayInfo response)
        : base(timeZone)
    {
        // This reply has the same shape as GetAccessGatewayInfoResponse except for its wrapper
        // name. Any change to the body member here should be mirrored there, or the two operations
        // will diverge on the wire.
        Response = response;
    }
}

/// <summary>
/// Public Message RegisterWithAccessGatewayResponse
/// </summary>
[MessageContract(WrapperName = "RegisterWithAccessGatewayResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
public class RegisterWithAccessGatewayResponse : SoWcfResponse
{
    /// <summary>
    /// The response.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
    public AccessGatewayInfo Response;

    /// <summary>
    /// Registers the with access gateway response.
    /// </summary>
    public RegisterWithAccessGatewayResponse() { }

    /// <summary>
    /// Registers the with access gateway response.
    /// </summary>
    /// <param name="timeZone">The time zone.</param>
    /// <param name="response">The response.</param>
    public RegisterWithAccessGatewayResponse(SoTimeZoneHeader timeZone, AccessGatewayInfo response) : base(timeZone)
    {
        // This reply has the same shape as the other two gateway replies. The parameterless
        // constructor above it must stay, because WCF creates the message through it when
        // deserializing before it fills in the fields.
        Response = response;
    }
}

/// <summary>
/// Public Message CheckAccessGatewayRegistrationResponse
/// </summary>
[MessageContract(WrapperName = "CheckAccessGatewayRegistrationResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
public class CheckAccessGatewayRegistrationResponse : SoWcfResponse
{
    /// <summary>
    /// The response.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
    public bool Response;

    /// <summary>
    /// Checks the access gateway registration response.
    /// </summary>
    public CheckAccessGatewayRegistrationResponse() { }

    /// <summary>
    /// Checks the access gateway registration response.
    /// </summary>
    /// <param name="timeZone">The time zone.</param>
    /// <param name="response">The response.</param>
    public CheckAccessGatewayRegistrationResponse(SoTimeZoneHeader timeZone, bool response)
        : base(timeZone)
    {
        // The check result travels as a plain bool, so a reply whose body lacks this element
        // deserializes as false, just as an unregistered result would. A caller cannot tell "not
        // registered" from "no value" by this field alone.
        Response = response;
    }
}

/// <summary>
/// SaveCredentialResponse
/// </summary>
[MessageContract(WrapperName = "SaveCredentialResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
public class SaveCredentialResponse : SoWcfResponse
{
    /// <summary>
    /// The response.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
    public bool Response;

    /// <summary>
    /// Saves the credential response.
    /// </summary>
    public SaveCredentialResponse() { }

    /// <summary>
    /// Saves the credential response.
    /// </summary>
    /// <param name="timeZone">The time zone.</param>
    /// <param name="response">The response.</param>
    public SaveCredentialResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
    {
        // The save outcome is a bare bool with no detail. If the body element is absent, the
        // client reads false, the same value a failed save would produce.
        Response = response;
    }
}

/// <summary>
/// Public Message DeleteCredentialResponse
/// </summary>
[MessageContract(WrapperName = "DeleteCredentialResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
public class DeleteCredentialResponse : SoWcfResponse
{
    /// <summary>
    /// The response.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
    public bool Response;

    /// <summary>
    /// Deletes the credential response.
    /// </summary>
    public DeleteCredentialResponse() { }

    /// <summary>
    /// Deletes the credential response.
    /// </summary>
    /// <param name="timeZone">The time zone.</param>
    /// <param name="response">The response.</param>
    public DeleteCredentialResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
    {
        // As with the save reply, false comes both from a reported failure and from a missing
        // element. A client that needs to tell these apart cannot do so through this field.
        Response = response;
    }
}

/// <summary>
/// Public Message FindCredentialsGroupsResponse
/// </summary>
[MessageContract(WrapperName = "FindCredentialsGroupsResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
public class FindCredentialsGroupsResponse : SoWcfResponse
{
    /// <summary>
    /// The response.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
    public CredentialsGroup[] Response;

    /// <summary>
    /// Finds the credentials groups response.
    /// </summary>
    public FindCredentialsGroupsResponse() { }

    /// <summary>
    /// Finds the credentials groups response.
    /// </summary>
    /// <param name="timeZone">The time zone.</param>
    /// <param name="response">The response.</param>
    public FindCredentialsGroupsResponse(SoTimeZoneHeader timeZone, CredentialsGroup[] response) : base(timeZone)
    {
        // The groups array is passed through unchanged. A null value is kept as null and is not
        // replaced with an empty array, so clients should handle both.
        Response = response;
    }
}

/// <summary>
/// Public Message FindCredentialUsersResponse
/// </summary>
[MessageContract(WrapperName = "FindCredentialUsersResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
public class FindCredentialUsersResponse : SoWcfResponse
{
    /// <summary>
    /// The response.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
    public CredentialsGroupUsers Response;

    /// <summary>
    /// Finds the credential users response.
    /// </summary>
    public FindCredentialUsersResponse() { }

    /// <summary>
    /// Finds the credential users response.
    /// </summary>
    /// <param name="timeZone">The time zone.</param>
    /// <param name="response">The response.</param>
    public FindCredentialUsersResponse(SoTimeZoneHeader timeZone, CredentialsGroupUsers response)
        : base(timeZone)
    {
        // Both credential-user replies carry CredentialsGroupUsers with identical body members.
        // Only the wrapper element name separates the find result from the in-group result.
        Response = response;
    }
}

/// <summary>
/// Public Message GetCredentialUsersInGroupResponse
/// </summary>
[MessageContract(WrapperName = "GetCredentialUsersInGroupResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetCredentialUsersInGroupResponse : SoWcfResponse
{
    /// <summary>
    /// The response.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
    public CredentialsGroupUsers Response;

    /// <summary>
    /// Gets the credential users in group response.
    /// </summary>
    public GetCredentialUsersInGroupResponse() { }

    /// <summary>
    /// Gets the credential users in group response.
    /// </summary>
    /// <param name="timeZone">The time zone.</param>
    /// <param name="response">The response.</param>
    public GetCredentialUsersInGroupResponse(SoTimeZoneHeader timeZone, CredentialsGroupUsers response)
        : base(timeZone)
    {
        // This reply has the same body as FindCredentialUsersResponse. Keep the element name and
        // namespace in step with it, so that clients can share one parsing path for both.
        Response = response;
    }
}

/// <summary>
/// Public Message GetRoleResponse
/// </summary>
[MessageContract(WrapperName = "GetRoleResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetRoleResponse : SoWcfResponse
{
    /// <summary>
    /// The response.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
    public Role Response;

    /// <summary>
    /// Gets the role response.
    /// </summary>
    public GetRoleResponse() { }

    /// <summary>
    /// Gets the role response.
    /// </summary>
    /// <param name="timeZone">The time zone.</param>
    /// <param name="response">The response.</param>
    public GetRoleResponse(SoTimeZoneHeader timeZone, Role response)
        : base(timeZone)
    {
        // A null role is stored as is, and how it is rendered on the wire depends on the
        // serializer settings for Role. This constructor adds no not-found signal of its own.
        Response = response;
    }
}


/// <summary>
/// Public Message GetRoleEntityResponse
/// </summary>
[MessageContract(WrapperName = "GetRoleEntityResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetRoleEntityResponse : SoWcfResponse
{
    /// <summary>
    /// The response.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
    public RoleEntity Response;

    /// <summary>
    /// Gets the role entity response.
    /// </summary>
    public GetRoleEntityResponse() { }

    /// <summary>
    /// Gets the role entity response.
    /// </summary>
    /// <param name="timeZone">The time zone.</param>
    /// <param name="response">The response.</param>
    public GetRoleEntityResponse(SoTimeZoneHeader timeZone, RoleEntity response)
        : base(timeZone)
    {
        // This reply is kept separate from GetRoleResponse because it returns a RoleEntity rather
        // than a Role. The two must not be merged, since the wrapper names differ.
        Response = response;
    }
}

/// <summary>
/// Public Message DeleteRoleResponse
/// </summary>
[MessageContract(WrapperName = "DeleteRoleResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
public class DeleteRoleResponse : SoWcfResponse
{
    /// <summary>
    /// Deletes the role response.
    /// </summary>
    public DeleteRoleResponse() { }

    /// <summary>
    /// Deletes the role response.
    /// </summary>
    /// <param name="timeZone">The time zone.</param>
    public DeleteRoleResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
}

/// <summary>
/// Public Message GetAllRolesResponse
/// </summary>
[MessageContract(WrapperName = "GetAllRolesResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetAllRolesResponse : SoWcfResponse
{
    /// <summary>
    /// The response.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
    public SelectableMDOListItem[] Response;

    /// <summary>
    /// Gets all roles response.
    /// </summary>
    public GetAllRolesResponse() { }

    /// <summary>
    /// Gets all roles response.
    /// </summary>
    /// <param name="timeZone">The time zone.</param>
    /// <param name="response">The response.</param>
    public GetAllRolesResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base(timeZone)
    {
        // Roles come back as SelectableMDOListItem entries, the same item type used for the
        // functional-rights lists. The wrapper name is therefore the only thing that tells a roles
        // list from a rights list.
        Response = response;
    }
}

/// <summary>
/// GetAllFunctionalRightsResponse
/// </summary>
[MessageContract(WrapperName = "GetAllFunctionalRightsResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetAllFunctionalRightsResponse : SoWcfResponse
{
    /// <summary>
    /// The response.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
    public SelectableMDOListItem[] Response;

    /// <summary>
    /// Gets all functional rights response.
    /// </summary>
    public GetAllFunctionalRightsResponse() { }

    /// <summary>
    /// Gets all functional rights response.
    /// </summary>
    /// <param name="timeZone">The time zone.</param>
    /// <param name="response">The response.</param>
    public GetAllFunctionalRightsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
        : base(timeZone)
    {
        // This reply shares its element type and body layout with GetFunctionalRightsResponse. The
        // wrapper name separates the full list of rights from the rights returned for a specific
        // request.
        Response = response;
    }
}

/// <summary>
/// Public Message GetFunctionalRightsResponse
/// </summary>
[MessageContract(WrapperName = "GetFunctionalRightsResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
public class GetFunctionalRightsResponse : SoWcfResponse
{
    /// <summary>
    /// The response.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", Order = 0)]
    public SelectableMDOListItem[] Response;

    /// <summary>
    /// Gets the functional rights response.
    /// </summary>
    public GetFunctionalRightsResponse() { }

    /// <summary>
    /// Gets the functional rights response.
    /// </summary>
    /// <param name="timeZone">The time zone.</param>
    /// <param name="response">The response.</param>
    public GetFunctionalRightsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
        : base(timeZone)
    {
        // The array is stored without copying. Unlike the get reply, SetFunctionalRightsResponse
        // carries no body, so the rights come back to the client only through this reply.
        Response = response;
    }
}

/// <summary>
/// Public Message SetFunctionalRightsResponse
/// </summary>
[MessageContract(WrapperName = "SetFunctionalRightsResponse", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
public class SetFunctionalRightsResponse : SoWcfResponse
{
    /// <summary>
    /// Sets the functional rights.
    /// </summary>
    public SetFunctionalRightsResponse() { }

    /// <summary>
    /// Sets the functional rights.
    /// </summary>
    /// <param name="timeZone">The time zone.</param>
    public SetFunctionalRightsResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
}
