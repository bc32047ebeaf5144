/*
 * Defines the request message contracts for the user, credential, access-gateway, role and
 * functional-rights operations of a WCF service. Each class is a wrapped message contract: its
 * public fields are serialized as child elements inside one wrapper element named after the
 * operation, in ascending Order. Each constructor that takes credentials and a time zone passes
 * them unchanged to the SoWcfAuthenticatedRequest base constructor, and the longer overloads then
 * copy the operation's values into the body fields. Two of the request types carry no body
 * members, so their body is only the empty wrapper. The instances hold plain data and share no
 * state, so any constructor and any order of field assignment can be used before sending.
 */
namespace ZenreTix.Services88.Wcf.WcfUserService
{
    using System.CodeDom.Compiler;
    using System;
    using System.ServiceModel;

    /// <summary>
    /// Saves a User. If no id is set a new user is created.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveUser", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveUserRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The Namespace here matches the contract's WrapperNamespace, as it does for every body
        /// member in these requests. Changing either one alone would make the element inside the
        /// wrapper no longer match the name the other side expects for this operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public User User;

        /// <summary>
        /// A parameterless constructor leaves the body at its default, so User is null until it is
        /// assigned, and nothing is passed to the base constructor.
        /// </summary>
        public SaveUserRequest()
        {
        }

        /// <summary>
        /// Only the credentials and time zone are passed to the base constructor, and User stays
        /// null until a caller sets the public field directly.
        /// </summary>
        public SaveUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The user object is stored by reference, not copied, so changes to it made after
        /// construction but before sending are still serialized with the request.
        /// </summary>
        public SaveUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, User user) :
            base(soCredentials, timeZone)
        {
            this.User = user;
        }
    }

    /// <summary>
    /// Gets a list of commands available to a given user.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetUserCommands", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUserCommandsRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// This is the only body element, so the wrapper named GetUserCommands holds just the
        /// serialized user after whatever the base contributes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public User User;

        /// <summary>
        /// The body starts empty, with User null, until the field is set.
        /// </summary>
        public GetUserCommandsRequest()
        {
        }

        public GetUserCommandsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The credentials and time zone go to the base first, and then the user reference is kept
        /// as given.
        /// </summary>
        public GetUserCommandsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, User user) :
            base(soCredentials, timeZone)
        {
            this.User = user;
        }
    }

    /// <summary>
    /// Executes a command for a user and returns the result.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ExecuteUserCommand", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ExecuteUserCommandRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Order 0 makes CommandName the first child of the ExecuteUserCommand wrapper, with
        /// CommandActionResult second and User third. Renumbering any of the three changes the
        /// sequence of elements on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string CommandName;

        /// <summary>
        /// The field shares its name with its type, so inside this class a bare CommandActionResult
        /// refers to the field, not the type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public CommandActionResult CommandActionResult;

        /// <summary>
        /// At Order 2 the user is written after the command name and the action result, which is
        /// unlike the single-member user requests above, where the user is at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public User User;

        public ExecuteUserCommandRequest()
        {
        }

        /// <summary>
        /// Only the base values are set here, so CommandName, CommandActionResult and User all stay
        /// null.
        /// </summary>
        public ExecuteUserCommandRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// The arguments are assigned in the same order as their Order values: name, then action
        /// result, then user. Each reference argument is stored as given, without a copy.
        /// </summary>
        public ExecuteUserCommandRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string commandName, CommandActionResult actionResult, User user) : 
            base(soCredentials, timeZone)
        {
            this.CommandName = commandName;
            this.CommandActionResult = actionResult;
            this.User = user;
        }
    }

    /// <summary>
    /// Deletes a User by User Id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteUser", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteUserRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// UserId is an int, so an instance built without it carries 0 rather than an absent
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int UserId;

        /// <summary>
        /// With this constructor UserId stays 0 until it is assigned.
        /// </summary>
        public DeleteUserRequest()
        {
        }

        public DeleteUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// The id is copied by value, so the request keeps the number that was passed even if the
        /// caller's variable changes later.
        /// </summary>
        public DeleteUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userId) : base(soCredentials, timeZone)
        {
            this.UserId = userId;
        }
    }

    /// <summary>
    /// Gets the access gateway URI for this database.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAccessGatewayInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAccessGatewayInfoRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The contract declares no body members, so an instance of it only carries what the base
        /// class holds.
        /// </summary>
        public GetAccessGatewayInfoRequest() { }
        /// <summary>
        /// Credentials and time zone are the only inputs, and they are handed straight to the base
        /// constructor.
        /// </summary>
        public GetAccessGatewayInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }

    /// <summary>
    /// Gets the access gateway URI for this database, and registers it if needed.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetOrRegisterAccessGatewayInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetOrRegisterAccessGatewayInfoRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// RedirectUri is a plain string, so it is sent exactly as supplied, with no parsing or
        /// validation in this class. A null value here is left as null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string RedirectUri;

        public GetOrRegisterAccessGatewayInfoRequest() { }
        public GetOrRegisterAccessGatewayInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// The redirect value is assigned after the base constructor has run, because field
        /// assignments in a constructor body always follow the base call.
        /// </summary>
        public GetOrRegisterAccessGatewayInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string redirectUri) : 
            base(soCredentials, timeZone) 
        {
            this.RedirectUri = redirectUri;
        }
    }

    /// <summary>
    /// Registers a database with the Access Gateway.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RegisterWithAccessGateway", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RegisterWithAccessGatewayRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The field is the same as in GetOrRegisterAccessGatewayInfoRequest, but it is wrapped in
        /// the RegisterWithAccessGateway element, so only the wrapper name tells the two messages
        /// apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string RedirectUri;

        public RegisterWithAccessGatewayRequest() { }
        public RegisterWithAccessGatewayRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// The constructor forms match GetOrRegisterAccessGatewayInfoRequest one for one, so
        /// switching between the two operations only means changing the type name.
        /// </summary>
        public RegisterWithAccessGatewayRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string redirectUri) :
            base(soCredentials, timeZone)
        {
            this.RedirectUri = redirectUri;
        }
    }

    /// <summary>
    /// Checks if a database is registered in the Access Gateway.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CheckAccessGatewayRegistration", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CheckAccessGatewayRegistrationRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Like GetAccessGatewayInfoRequest, this type has no body members, so its two constructors
        /// differ only in whether the base receives credentials and a time zone.
        /// </summary>
        public CheckAccessGatewayRegistrationRequest() { }
        public CheckAccessGatewayRegistrationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }

    /// <summary>
    /// Sets a credential for the given user id. If an entry for that credential type already exists, it will be overwritten.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveCredential", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveCredentialRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// UserId comes first (Order 0) and Credential second. The id is a value type, so leaving
        /// it out of construction sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int UserId;

        /// <summary>
        /// The Credential reference is serialized as given at send time. This class does not check
        /// it for null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public Credential Credential;

        public SaveCredentialRequest()
        {
        }

        public SaveCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// Both the id and the credential are taken in one call. For example, new
        /// SaveCredentialRequest(c, tz, 7, cred) gives UserId 7 and a Credential that points to the
        /// same object as cred.
        /// </summary>
        public SaveCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userId, Credential credential) : base(soCredentials, timeZone)
        {
            this.UserId = userId;
            this.Credential = credential;
        }
    }

    /// <summary>
    /// Deletes a user credential.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteCredential", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteCredentialRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// UserId at Order 0 precedes CredentialType at Order 1 inside the DeleteCredential
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int UserId;

        /// <summary>
        /// The credential type is a free string here, not an enum, so any value, including null or
        /// an empty string, is passed through unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string CredentialType;

        public DeleteCredentialRequest()
        {
        }

        public DeleteCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        /// <summary>
        /// Both body values are copied in declaration order, and the order of these assignments has
        /// no effect on the serialized order, which is fixed by the Order attributes.
        /// </summary>
        public DeleteCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userId, string credentialType) : base(soCredentials, timeZone)
        {
            this.UserId = userId;
            this.CredentialType = credentialType;
        }
    }

    /// <summary>
    /// Searches for groups of a credential type and returns a list of matching groups.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "FindCredentialsGroups", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class FindCredentialsGroupsRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Type and SearchString have the same names and orders as in FindCredentialUsersRequest,
        /// and only the wrapper element distinguishes groups from users.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Type;

        /// <summary>
        /// The search text is a plain string with no trimming or escaping in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string SearchString;

        public FindCredentialsGroupsRequest()
        {
        }

        public FindCredentialsGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// The parameters map one to one onto Type and SearchString. For example, passing "t" and
        /// "abc" sets Type to "t" and SearchString to "abc".
        /// </summary>
        public FindCredentialsGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string type, string searchString) : base(soCredentials, timeZone)
        {
            this.Type = type;
            this.SearchString = searchString;
        }
    }

    /// <summary>
    /// Searches for users of a credential type and returns a list of matching users.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "FindCredentialUsers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class FindCredentialUsersRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Type comes first and SearchString second, mirroring the group search so that the two
        /// requests serialize in parallel shapes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Type;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string SearchString;

        public FindCredentialUsersRequest()
        {
        }

        public FindCredentialUsersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// As in the group search, both strings are stored as given, and leaving them out with the
        /// shorter constructor leaves both null.
        /// </summary>
        public FindCredentialUsersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string type, string searchString) : base(soCredentials, timeZone)
        {
            this.Type = type;
            this.SearchString = searchString;
        }
    }

    /// <summary>
    /// Gets all users for a given group, e.g. all users for a given AD group.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCredentialUsersInGroup", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCredentialUsersInGroupRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The first element names the credential type, and the second (GroupName) selects the
        /// group within that type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Type;

        /// <summary>
        /// GroupName replaces the SearchString used by the two find requests, so this request names
        /// an exact group rather than a search text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string GroupName;

        public GetCredentialUsersInGroupRequest()
        {
        }

        public GetCredentialUsersInGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// The type and group name are assigned in their Order sequence after the base constructor
        /// has received the credentials and time zone.
        /// </summary>
        public GetCredentialUsersInGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string type, string groupName) : base(soCredentials, timeZone)
        {
            this.Type = type;
            this.GroupName = groupName;
        }
    }

    /// <summary>
    /// Gets the role with the given Id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetRole", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetRoleRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// RoleId is an int, so it is never null, and a request built without it carries 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int RoleId;

        public GetRoleRequest()
        {
        }

        public GetRoleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// The role id is stored by value, and it is the only body element of the GetRole wrapper.
        /// </summary>
        public GetRoleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId) : base(soCredentials, timeZone)
        {
            this.RoleId = roleId;
        }
    }

    /// <summary>
    /// Gets a single role entity.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetRoleEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetRoleEntityRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// RoleEntityId is a separate field and wrapper from RoleId in GetRoleRequest, so the two
        /// ids are never confused on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int RoleEntityId;

        public GetRoleEntityRequest()
        {
        }

        public GetRoleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// The single int argument becomes the only body member. Omitting it through the shorter
        /// constructor sends 0.
        /// </summary>
        public GetRoleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleEntityId) : base(soCredentials, timeZone)
        {
            this.RoleEntityId = roleEntityId;
        }
    }

    /// <summary>
    /// Deletes a role.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteRole", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteRoleRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The role to delete is written first (Order 0) and its replacement second, so swapping
        /// the Order values would swap which id the receiver reads in each position.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int RoleIdToDelete;

        /// <summary>
        /// This is also an int with a default of 0. It is serialized even when the caller never
        /// sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int ReplacingRoleId;

        public DeleteRoleRequest()
        {
        }

        public DeleteRoleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// The constructor parameters are assigned in the same order as their Order values, delete
        /// first, then replacement. For example, (c, tz, 5, 2) sets RoleIdToDelete to 5 and
        /// ReplacingRoleId to 2.
        /// </summary>
        public DeleteRoleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleIdToDelete, int replacingRoleId) : base(soCredentials, timeZone)
        {
            this.RoleIdToDelete = roleIdToDelete;
            this.ReplacingRoleId = replacingRoleId;
        }
    }

    /// <summary>
    /// Gets all member or admin roles.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAllRoles", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAllRolesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// RoleType is an enum, so an instance built with the shorter constructors sends the enum's
        /// zero value rather than leaving the element out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public RoleType RoleType;

        public GetAllRolesRequest()
        {
        }

        public GetAllRolesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The chosen role type is the only body value, stored by value after the base constructor
        /// runs.
        /// </summary>
        public GetAllRolesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RoleType roleType) :
            base(soCredentials, timeZone)
        {
            this.RoleType = roleType;
        }
    }

    /// <summary>
    /// Gets all functional rights for a given role type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAllFunctionalRights", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAllFunctionalRightsRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The same RoleType enum as in GetAllRolesRequest is used here, under the
        /// GetAllFunctionalRights wrapper. It defaults to the enum's zero value when not set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public RoleType RoleType;

        public GetAllFunctionalRightsRequest()
        {
        }

        public GetAllFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The constructor shape is the same as GetAllRolesRequest, so the two requests are built
        /// identically apart from the type name.
        /// </summary>
        public GetAllFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RoleType roleType) :
            base(soCredentials, timeZone)
        {
            this.RoleType = roleType;
        }
    }

    /// <summary>
    /// Gets all enabled functional rights for a given role.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetFunctionalRights", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetFunctionalRightsRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The request identifies one role by id, unlike GetAllFunctionalRightsRequest, which
        /// selects by role type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int RoleId;

        public GetFunctionalRightsRequest()
        {
        }

        public GetFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The role id is copied by value into the only body member.
        /// </summary>
        public GetFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId) :
            base(soCredentials, timeZone)
        {
            this.RoleId = roleId;
        }
    }

    /// <summary>
    /// Sets the given functional rights for the given role id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetFunctionalRights", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetFunctionalRightsRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// RoleId comes first and the id array second inside the SetFunctionalRights wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int RoleId;

        /// <summary>
        /// The array is serialized as a sequence of ints in array order. With the shorter
        /// constructors it stays null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int[] FunctionalRightIds;

        public SetFunctionalRightsRequest()
        {
        }

        public SetFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The arguments are assigned in Order sequence: the role id first, then the list of
        /// rights.
        /// </summary>
        public SetFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId, int[] functionalRightIds) :
            base(soCredentials, timeZone)
        {
            this.RoleId = roleId;
            // Only the array reference is stored, not a copy, so changes made to the caller's
            // array before sending change what is serialized.
            this.FunctionalRightIds = functionalRightIds;
        }
    }
}
