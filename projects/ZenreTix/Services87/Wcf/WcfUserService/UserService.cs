/*
 * Declares wrapped WCF message contracts for user calls. These cover creating default objects,
 * saving service auth, role entity and user records, deleting service auth and user records, and
 * listing or running user commands. Each type derives from SoWcfAuthenticatedRequest and passes
 * its credentials and time zone headers to the base constructor. Its public fields, tagged with an
 * Order, become body elements in the shared namespace. The CreateDefault requests carry no body,
 * Save and GetUserCommands requests carry one object, the delete requests carry one int id, and
 * ExecuteUserCommand carries three members. Headers-only constructors leave body fields at their
 * defaults: null for references, 0 for ids.
 */
namespace ZenreTix.Services87.Wcf.WcfUserService;

using System.ServiceModel;

/// <summary>
/// Has no body members; only the base headers travel with it.
/// </summary>
[MessageContract(WrapperName = "CreateDefaultServiceAuth",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class CreateDefaultServiceAuthRequest : SoWcfAuthenticatedRequest
{
    public CreateDefaultServiceAuthRequest()
    {
    }

    public CreateDefaultServiceAuthRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone)
        : base(soCredentials, timeZone)
    {
    }
}


[MessageContract(WrapperName = "SaveServiceAuth",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class SaveServiceAuthRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// The service auth object is the single body element at Order 0.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public ServiceAuth ServiceAuth;

    public SaveServiceAuthRequest()
    {
    }

    /// <summary>
    /// Leaves ServiceAuth null until it is assigned.
    /// </summary>
    public SaveServiceAuthRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone)
        : base(soCredentials, timeZone)
    {
    }

    public SaveServiceAuthRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone,
        ServiceAuth serviceAuth)
        : base(soCredentials, timeZone)
    {
        this.ServiceAuth = serviceAuth;
    }
}


[MessageContract(WrapperName = "DeleteServiceAuth",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class DeleteServiceAuthRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// ServiceAuthId is an int, so a request built with the headers-only constructor sends 0.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public int ServiceAuthId;

    public DeleteServiceAuthRequest()
    {
    }

    public DeleteServiceAuthRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone)
        : base(soCredentials, timeZone)
    {
    }

    public DeleteServiceAuthRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone,
        int serviceAuthId)
        : base(soCredentials, timeZone)
    {
        ServiceAuthId = serviceAuthId;
    }
}


/// <summary>
/// Like the other CreateDefault requests, this one carries no body.
/// </summary>
[MessageContract(WrapperName = "CreateDefaultRoleEntity",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class CreateDefaultRoleEntityRequest : SoWcfAuthenticatedRequest
{
    public CreateDefaultRoleEntityRequest()
    {
    }

    public CreateDefaultRoleEntityRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone)
        : base(soCredentials, timeZone)
    {
    }
}


[MessageContract(WrapperName = "SaveRoleEntity",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class SaveRoleEntityRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// The role entity is the single body element at Order 0.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public RoleEntity RoleEntity;

    public SaveRoleEntityRequest()
    {
    }

    public SaveRoleEntityRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone)
        : base(soCredentials, timeZone)
    {
    }

    public SaveRoleEntityRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone,
        RoleEntity roleEntity)
        : base(soCredentials, timeZone)
    {
        // Stores the reference as given; later changes to the object before sending show up in the
        // request.
        this.RoleEntity = roleEntity;
    }
}


/// <summary>
/// The wire name comes from WrapperName, not from the class name, so renaming the class alone
/// leaves the message unchanged.
/// </summary>
[MessageContract(WrapperName = "CreateDefaultUntrustedCredentials",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class CreateDefaultUntrustedCredentialsRequest : SoWcfAuthenticatedRequest
{
    public CreateDefaultUntrustedCredentialsRequest()
    {
    }

    public CreateDefaultUntrustedCredentialsRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone)
        : base(soCredentials, timeZone)
    {
    }
}


[MessageContract(WrapperName = "CreateDefaultUser",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class CreateDefaultUserRequest : SoWcfAuthenticatedRequest
{
    public CreateDefaultUserRequest()
    {
    }

    public CreateDefaultUserRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone)
        : base(soCredentials, timeZone)
    {
    }
}


[MessageContract(WrapperName = "SaveUser",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class SaveUserRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// The user object is the single body element at Order 0 and stays null under the two shorter
    /// constructors.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public User User;

    public SaveUserRequest()
    {
    }

    public SaveUserRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone)
        : base(soCredentials, timeZone)
    {
    }

    public SaveUserRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone,
        User user)
        : base(soCredentials, timeZone)
    {
        this.User = user;
    }
}


[MessageContract(WrapperName = "GetUserCommands",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class GetUserCommandsRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Has the same single User body member as SaveUserRequest but sits under a different wrapper
    /// element.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public User User;

    public GetUserCommandsRequest()
    {
    }

    public GetUserCommandsRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone)
        : base(soCredentials, timeZone)
    {
    }

    public GetUserCommandsRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone,
        User user)
        : base(soCredentials, timeZone)
    {
        this.User = user;
    }
}


[MessageContract(WrapperName = "ExecuteUserCommand",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class ExecuteUserCommandRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// CommandName is element 0, CommandActionResult element 1 and User element 2; the full
    /// constructor takes its arguments in the same order.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public string CommandName;

    /// <summary>
    /// The constructor parameter actionResult is stored in this field.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
    public CommandActionResult CommandActionResult;

    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
    public User User;

    public ExecuteUserCommandRequest()
    {
    }

    /// <summary>
    /// Leaves CommandName, CommandActionResult and User all null.
    /// </summary>
    public ExecuteUserCommandRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone)
        : base(soCredentials, timeZone)
    {
    }

    /// <summary>
    /// None of the three body arguments is checked for null here; each is assigned as passed.
    /// </summary>
    public ExecuteUserCommandRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone,
        string commandName,
        CommandActionResult actionResult,
        User user)
        : base(soCredentials, timeZone)
    {
        this.CommandName = commandName;
        this.CommandActionResult = actionResult;
        this.User = user;
    }
}


[MessageContract(WrapperName = "DeleteUser",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class DeleteUserRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// UserId defaults to 0 when only the headers are given.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public int UserId;

    public DeleteUserRequest()
    {
    }

    public DeleteUserRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone)
        : base(soCredentials, timeZone)
    {
    }

    public DeleteUserRequest(
        SoCredentialsHeader soCredentials,
        SoTimeZoneHeader timeZone,
        int userId)
        : base(soCredentials, timeZone)
    {
        // Sets the only body field; the headers have already been passed to the base constructor.
        this.UserId = userId;
    }
}
