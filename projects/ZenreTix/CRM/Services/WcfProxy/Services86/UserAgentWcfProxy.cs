/*
 * Implements the user-agent interface as a client of a Services86 WCF user service. Each method
 * hands the inherited Execute two lambdas: one fills the typed request, and one calls the matching
 * operation on the IWcfUserService channel. The method then reads the Response property of the
 * typed response that Execute returns. Domain-type arguments are turned into Services86 types with
 * the ToServices86 methods of converter classes inside the request lambda, and domain-type results
 * are mapped back with FromServices86. Plain ints, bools, strings and arrays of them are assigned
 * or returned as they are. The class declares no fields, so nothing is shared between calls here;
 * channel handling belongs to the SoWcfClient base.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.License;
using ZenreTix.Serialization;
using ZenreTix.Services;
using ZenreTix.Services86;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf;
using ZenreTix.Util;
using ZenreTix.Web;
using CommandActionResult = ZenreTix.Data.CommandActionResult;
using ExternalUserInfoModification = ZenreTix.CRM.Services.Util.ExternalUserInfoModification;
using RoleRelationToOwner = ZenreTix.CRM.Services.Util.RoleRelationToOwner;
using UserType = ZenreTix.License.UserType;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// Tags the proxy with the IUserAgent interface it serves and the Services86 agent version. The
    /// generic base, bound to IWcfUserService, supplies the Execute method and the service type
    /// that every lambda below receives.
    /// </summary>
    [AgentRemote(typeof(IUserAgent), ServiceAgentVersion.Services86)]
    public class UserAgentWcfProxy : SoWcfClient<IWcfUserService>, IUserAgent
    {
        #region IUserAgent Members
		/// <summary>
		/// The request lambda is empty because this operation takes no arguments. The default
		/// ServiceAuth arrives in Response and is mapped to the domain type by
		/// ServiceAuthConverter.FromServices86.
		/// </summary>
		public ServiceAuth CreateDefaultServiceAuth()
		{
			return ServiceAuthConverter.FromServices86(Execute<WcfUserService.CreateDefaultServiceAuthRequest, WcfUserService.CreateDefaultServiceAuthResponse>(request =>
			{ }, (service, request) =>
				service.CreateDefaultServiceAuth(request)).Response
			);
		}
		/// <summary>
		/// The argument is converted inside the request lambda. What this method returns is the
		/// ServiceAuth the service sends back after saving, converted again, rather than the object
		/// passed in.
		/// </summary>
		public ServiceAuth SaveServiceAuth(ServiceAuth serviceAuth)
		{
			return ServiceAuthConverter.FromServices86(Execute<WcfUserService.SaveServiceAuthRequest, WcfUserService.SaveServiceAuthResponse>(request =>
			{ request.ServiceAuth = ServiceAuthConverter.ToServices86(serviceAuth);}, (service, request) =>
				service.SaveServiceAuth(request)).Response
			);
		}
		/// <summary>
		/// Void operations still go through Execute with a response type, and the response is
		/// discarded. Nothing here reports whether an entry with that id existed.
		/// </summary>
		public void DeleteServiceAuth(int serviceAuthId)
		{
			Execute<WcfUserService.DeleteServiceAuthRequest, WcfUserService.DeleteServiceAuthResponse>(request =>
			{ request.ServiceAuthId = serviceAuthId;}, (service, request) =>
				service.DeleteServiceAuth(request));
		}
		/// <summary>
		/// Same shape as CreateDefaultServiceAuth: no request fields, and the default RoleEntity
		/// from Response is mapped by RoleEntityConverter.
		/// </summary>
		public RoleEntity CreateDefaultRoleEntity()
		{
			return RoleEntityConverter.FromServices86(Execute<WcfUserService.CreateDefaultRoleEntityRequest, WcfUserService.CreateDefaultRoleEntityResponse>(request =>
			{ }, (service, request) =>
				service.CreateDefaultRoleEntity(request)).Response
			);
		}
		/// <summary>
		/// The caller's RoleEntity is converted for the request, and the entity the service returns
		/// after saving is converted back and returned.
		/// </summary>
		public RoleEntity SaveRoleEntity(RoleEntity roleEntity)
		{
			return RoleEntityConverter.FromServices86(Execute<WcfUserService.SaveRoleEntityRequest, WcfUserService.SaveRoleEntityResponse>(request =>
			{ request.RoleEntity = RoleEntityConverter.ToServices86(roleEntity);}, (service, request) =>
				service.SaveRoleEntity(request)).Response
			);
		}
		/// <summary>
		/// Uses the same converter class as GetUntrustedCredentials further down, here for one
		/// default object rather than an array.
		/// </summary>
		public UntrustedCredentials CreateDefaultUntrustedCredentials()
		{
			return UntrustedCredentialsConverter.FromServices86(Execute<WcfUserService.CreateDefaultUntrustedCredentialsRequest, WcfUserService.CreateDefaultUntrustedCredentialsResponse>(request =>
			{ }, (service, request) =>
				service.CreateDefaultUntrustedCredentials(request)).Response
			);
		}
		/// <summary>
		/// No request fields are set; the default User from the service is mapped by
		/// UserConverter.FromServices86.
		/// </summary>
		public User CreateDefaultUser()
		{
			return UserConverter.FromServices86(Execute<WcfUserService.CreateDefaultUserRequest, WcfUserService.CreateDefaultUserResponse>(request =>
			{ }, (service, request) =>
				service.CreateDefaultUser(request)).Response
			);
		}
		/// <summary>
		/// The user is converted before sending, and the returned User is built from the service
		/// response, not from the argument.
		/// </summary>
		public User SaveUser(User user)
		{
			return UserConverter.FromServices86(Execute<WcfUserService.SaveUserRequest, WcfUserService.SaveUserResponse>(request =>
			{ request.User = UserConverter.ToServices86(user);}, (service, request) =>
				service.SaveUser(request)).Response
			);
		}
		/// <summary>
		/// Sends the whole converted user rather than an id. The command array in Response goes
		/// through CustomCommandConverter.FromServices86.
		/// </summary>
		public CustomCommand[] GetUserCommands(User user)
		{
			return CustomCommandConverter.FromServices86(Execute<WcfUserService.GetUserCommandsRequest, WcfUserService.GetUserCommandsResponse>(request =>
			{ request.User = UserConverter.ToServices86(user);}, (service, request) =>
				service.GetUserCommands(request)).Response
			);
		}
		/// <summary>
		/// The CommandActionResult parameter is the ZenreTix.Data type chosen by the using alias at
		/// the top. The command name is copied as is, while the user and the action result each
		/// pass through their own converter inside the request lambda.
		/// </summary>
		public CommandResult ExecuteUserCommand(string commandName, CommandActionResult actionResult, User user)
		{
			return CommandResultConverter.FromServices86(Execute<WcfUserService.ExecuteUserCommandRequest, WcfUserService.ExecuteUserCommandResponse>(request =>
			{ request.CommandName = commandName; request.User = UserConverter.ToServices86(user);
				request.CommandActionResult = CommandActionResultConverter.ToServices86(actionResult);}, (service, request) =>
				service.ExecuteUserCommand(request)).Response
			);
		}
		/// <summary>
		/// Deletes by numeric id only. The response is discarded, so the caller gets no result
		/// value.
		/// </summary>
		public void DeleteUser(int userId)
		{
			Execute<WcfUserService.DeleteUserRequest, WcfUserService.DeleteUserResponse>(request =>
			{ request.UserId = userId;}, (service, request) =>
				service.DeleteUser(request));
		}
		/// <summary>
		/// The credential is converted and the user id is sent unchanged. The bool from the service
		/// is returned without conversion.
		/// </summary>
		public bool SaveCredential(int userId, Credential credential)
		{
			return Execute<WcfUserService.SaveCredentialRequest, WcfUserService.SaveCredentialResponse>(request =>
			{ request.UserId = userId; request.Credential = CredentialConverter.ToServices86(credential);}, (service, request) =>
				service.SaveCredential(request)).Response;
		}
		/// <summary>
		/// Identifies the credential by user id plus a credential type string rather than by a
		/// Credential object. The service's bool is returned directly.
		/// </summary>
		public bool DeleteCredential(int userId, string credentialType)
		{
			return Execute<WcfUserService.DeleteCredentialRequest, WcfUserService.DeleteCredentialResponse>(request =>
			{ request.UserId = userId; request.CredentialType = credentialType;}, (service, request) =>
				service.DeleteCredential(request)).Response;
		}
		/// <summary>
		/// Sends the type and search text unchanged and returns an array of groups mapped by
		/// CredentialsGroupConverter.
		/// </summary>
		public CredentialsGroup[] FindCredentialsGroups(string type, string searchString)
		{
			return CredentialsGroupConverter.FromServices86(Execute<WcfUserService.FindCredentialsGroupsRequest, WcfUserService.FindCredentialsGroupsResponse>(request =>
			{ request.Type = type; request.SearchString = searchString;}, (service, request) =>
				service.FindCredentialsGroups(request)).Response
			);
		}
		/// <summary>
		/// Takes the same two inputs as FindCredentialsGroups but returns one CredentialsGroupUsers
		/// object instead of an array.
		/// </summary>
		public CredentialsGroupUsers FindCredentialUsers(string type, string searchString)
		{
			return CredentialsGroupUsersConverter.FromServices86(Execute<WcfUserService.FindCredentialUsersRequest, WcfUserService.FindCredentialUsersResponse>(request =>
			{ request.Type = type; request.SearchString = searchString;}, (service, request) =>
				service.FindCredentialUsers(request)).Response
			);
		}
		/// <summary>
		/// Differs from FindCredentialUsers only in sending GroupName in place of SearchString. It
		/// uses the same converter for the result.
		/// </summary>
		public CredentialsGroupUsers GetCredentialUsersInGroup(string type, string groupName)
		{
			return CredentialsGroupUsersConverter.FromServices86(Execute<WcfUserService.GetCredentialUsersInGroupRequest, WcfUserService.GetCredentialUsersInGroupResponse>(request =>
			{ request.Type = type; request.GroupName = groupName;}, (service, request) =>
				service.GetCredentialUsersInGroup(request)).Response
			);
		}
		/// <summary>
		/// Fetches by id. The ServiceAuth in Response is mapped the same way as the one from
		/// CreateDefaultServiceAuth.
		/// </summary>
		public ServiceAuth GetServiceAuth(int serviceAuthId)
		{
			return ServiceAuthConverter.FromServices86(Execute<WcfUserService.GetServiceAuthRequest, WcfUserService.GetServiceAuthResponse>(request =>
			{ request.ServiceAuthId = serviceAuthId;}, (service, request) =>
				service.GetServiceAuth(request)).Response
			);
		}
		/// <summary>
		/// Returns a Role mapped by RoleConverter, which is a different type from the RoleEntity
		/// returned by GetRoleEntity below.
		/// </summary>
		public Role GetRole(int roleId)
		{
			return RoleConverter.FromServices86(Execute<WcfUserService.GetRoleRequest, WcfUserService.GetRoleResponse>(request =>
			{ request.RoleId = roleId;}, (service, request) =>
				service.GetRole(request)).Response
			);
		}
		/// <summary>
		/// Fetches a RoleEntity by its own id and maps it with the same converter the save and
		/// create-default methods use.
		/// </summary>
		public RoleEntity GetRoleEntity(int roleEntityId)
		{
			return RoleEntityConverter.FromServices86(Execute<WcfUserService.GetRoleEntityRequest, WcfUserService.GetRoleEntityResponse>(request =>
			{ request.RoleEntityId = roleEntityId;}, (service, request) =>
				service.GetRoleEntity(request)).Response
			);
		}
		/// <summary>
		/// Both ids go to the service unchanged. DeleteRole(5, 2) sends RoleIdToDelete 5 and
		/// ReplacingRoleId 2, and the proxy does not check that the two ids differ.
		/// </summary>
		public void DeleteRole(int roleIdToDelete, int replacingRoleId)
		{
			Execute<WcfUserService.DeleteRoleRequest, WcfUserService.DeleteRoleResponse>(request =>
			{ request.RoleIdToDelete = roleIdToDelete; request.ReplacingRoleId = replacingRoleId;}, (service, request) =>
				service.DeleteRole(request));
		}
		/// <summary>
		/// The role type is mapped with RoleTypeConverter.ToServices86 before sending. The list
		/// comes back as SelectableMDOListItem entries.
		/// </summary>
		public SelectableMDOListItem[] GetAllRoles(RoleType roleType)
		{
			return SelectableMDOListItemConverter.FromServices86(Execute<WcfUserService.GetAllRolesRequest, WcfUserService.GetAllRolesResponse>(request =>
			{ request.RoleType = RoleTypeConverter.ToServices86(roleType);}, (service, request) =>
				service.GetAllRoles(request)).Response
			);
		}
		/// <summary>
		/// Same request shape as GetAllRoles, but it calls the functional-rights operation, so the
		/// items describe rights rather than roles.
		/// </summary>
		public SelectableMDOListItem[] GetAllFunctionalRights(RoleType roleType)
		{
			return SelectableMDOListItemConverter.FromServices86(Execute<WcfUserService.GetAllFunctionalRightsRequest, WcfUserService.GetAllFunctionalRightsResponse>(request =>
			{ request.RoleType = RoleTypeConverter.ToServices86(roleType);}, (service, request) =>
				service.GetAllFunctionalRights(request)).Response
			);
		}
		/// <summary>
		/// Asks by role id instead of role type. The result uses the same SelectableMDOListItem
		/// converter as the two methods above.
		/// </summary>
		public SelectableMDOListItem[] GetFunctionalRights(int roleId)
		{
			return SelectableMDOListItemConverter.FromServices86(Execute<WcfUserService.GetFunctionalRightsRequest, WcfUserService.GetFunctionalRightsResponse>(request =>
			{ request.RoleId = roleId;}, (service, request) =>
				service.GetFunctionalRights(request)).Response
			);
		}
		/// <summary>
		/// The id array is assigned to the request as is, with no conversion, copy or null check.
		/// </summary>
		public void SetFunctionalRights(int roleId, int[] functionalRightIds)
		{
			Execute<WcfUserService.SetFunctionalRightsRequest, WcfUserService.SetFunctionalRightsResponse>(request =>
			{ request.RoleId = roleId; request.FunctionalRightIds = functionalRightIds;}, (service, request) =>
				service.SetFunctionalRights(request));
		}
		/// <summary>
		/// The relation-to-owner value is the CRM.Services.Util enum chosen by the using alias, and
		/// it is converted by RoleRelationToOwnerConverter. The right value itself travels as a
		/// plain string.
		/// </summary>
		public void SetDataRight(int roleId, string tableName, RoleRelationToOwner relationToOwner, string dataRightValue)
		{
			Execute<WcfUserService.SetDataRightRequest, WcfUserService.SetDataRightResponse>(request =>
			{ request.RoleId = roleId; request.TableName = tableName; request.RelationToOwner = RoleRelationToOwnerConverter.ToServices86(relationToOwner); request.DataRightValue = dataRightValue;}, (service, request) =>
				service.SetDataRight(request));
		}
		/// <summary>
		/// Uses the same three keys as SetDataRight, without the value. The string from the service
		/// is returned unconverted.
		/// </summary>
		public string GetDataRight(int roleId, string tableName, RoleRelationToOwner relationToOwner)
		{
			return Execute<WcfUserService.GetDataRightRequest, WcfUserService.GetDataRightResponse>(request =>
			{ request.RoleId = roleId; request.TableName = tableName; request.RelationToOwner = RoleRelationToOwnerConverter.ToServices86(relationToOwner);}, (service, request) =>
				service.GetDataRight(request)).Response;
		}
		/// <summary>
		/// Omits the relation argument and returns a StringDictionary built from the response by
		/// CustomConverters.FromServices86.
		/// </summary>
		public StringDictionary GetDataRights(int roleId, string tableName)
		{
			return CustomConverters.FromServices86(Execute<WcfUserService.GetDataRightsRequest, WcfUserService.GetDataRightsResponse>(request =>
			{ request.RoleId = roleId; request.TableName = tableName;}, (service, request) =>
				service.GetDataRights(request)).Response
			);
		}
		/// <summary>
		/// Like CreateDefaultRoleEntity, but it sends a role type, converted with
		/// RoleTypeConverter, so the service can tailor the default.
		/// </summary>
		public RoleEntity CreateDefaultRoleEntityFromType(RoleType type)
		{
			return RoleEntityConverter.FromServices86(Execute<WcfUserService.CreateDefaultRoleEntityFromTypeRequest, WcfUserService.CreateDefaultRoleEntityFromTypeResponse>(request =>
			{ request.Type = RoleTypeConverter.ToServices86(type);}, (service, request) =>
				service.CreateDefaultRoleEntityFromType(request)).Response
			);
		}
		/// <summary>
		/// Takes one right name and returns list items mapped by MDOListItemConverter. The plural
		/// overload below returns bare ids instead.
		/// </summary>
		public MDOListItem[] FindRolesWithFunctionalRight(string functionalRightName)
		{
			return MDOListItemConverter.FromServices86(Execute<WcfUserService.FindRolesWithFunctionalRightRequest, WcfUserService.FindRolesWithFunctionalRightResponse>(request =>
			{ request.FunctionalRightName = functionalRightName;}, (service, request) =>
				service.FindRolesWithFunctionalRight(request)).Response
			);
		}
		/// <summary>
		/// Takes several names and returns the service's int array directly, with no converter.
		/// </summary>
		public int[] FindRolesWithFunctionalRights(string[] functionalRightNames)
		{
			return Execute<WcfUserService.FindRolesWithFunctionalRightsRequest, WcfUserService.FindRolesWithFunctionalRightsResponse>(request =>
			{ request.FunctionalRightNames = functionalRightNames;}, (service, request) =>
				service.FindRolesWithFunctionalRights(request)).Response;
		}
		/// <summary>
		/// Mirrors FindRolesWithFunctionalRights with the same request field, but calls the
		/// operation for roles lacking the named rights.
		/// </summary>
		public int[] FindRolesWithoutFunctionalRights(string[] functionalRightNames)
		{
			return Execute<WcfUserService.FindRolesWithoutFunctionalRightsRequest, WcfUserService.FindRolesWithoutFunctionalRightsResponse>(request =>
			{ request.FunctionalRightNames = functionalRightNames;}, (service, request) =>
				service.FindRolesWithoutFunctionalRights(request)).Response;
		}
		/// <summary>
		/// Fetches a user by numeric id, and the result is mapped by UserConverter.FromServices86.
		/// </summary>
		public User GetUser(int userId)
		{
			return UserConverter.FromServices86(Execute<WcfUserService.GetUserRequest, WcfUserService.GetUserResponse>(request =>
			{ request.UserId = userId;}, (service, request) =>
				service.GetUser(request)).Response
			);
		}
		/// <summary>
		/// Looks the user up by name string instead of id; the response handling is the same as in
		/// GetUser.
		/// </summary>
		public User GetUserFromName(string userName)
		{
			return UserConverter.FromServices86(Execute<WcfUserService.GetUserFromNameRequest, WcfUserService.GetUserFromNameResponse>(request =>
			{ request.UserName = userName;}, (service, request) =>
				service.GetUserFromName(request)).Response
			);
		}
		/// <summary>
		/// Sends both the name and the converted user. The User returned by the service after
		/// saving is converted back.
		/// </summary>
		public User SaveUserFromName(string userName, User user)
		{
			return UserConverter.FromServices86(Execute<WcfUserService.SaveUserFromNameRequest, WcfUserService.SaveUserFromNameResponse>(request =>
			{ request.UserName = userName; request.User = UserConverter.ToServices86(user);}, (service, request) =>
				service.SaveUserFromName(request)).Response
			);
		}
		/// <summary>
		/// Deletes by user name. As with DeleteUser, the response is discarded.
		/// </summary>
		public void DeleteUserFromName(string userName)
		{
			Execute<WcfUserService.DeleteUserFromNameRequest, WcfUserService.DeleteUserFromNameResponse>(request =>
			{ request.UserName = userName;}, (service, request) =>
				service.DeleteUserFromName(request));
		}
		/// <summary>
		/// No request fields; the array of credential types in Response goes through
		/// CredentialTypeConverter.
		/// </summary>
		public CredentialType[] GetCredentialTypes()
		{
			return CredentialTypeConverter.FromServices86(Execute<WcfUserService.GetCredentialTypesRequest, WcfUserService.GetCredentialTypesResponse>(request =>
			{ }, (service, request) =>
				service.GetCredentialTypes(request)).Response
			);
		}
		/// <summary>
		/// Narrows GetCredentialTypes by a License UserType, converted by UserTypeConverter before
		/// sending.
		/// </summary>
		public CredentialType[] GetCredentialTypesForUserType(UserType userType)
		{
			return CredentialTypeConverter.FromServices86(Execute<WcfUserService.GetCredentialTypesForUserTypeRequest, WcfUserService.GetCredentialTypesForUserTypeResponse>(request =>
			{ request.UserType = UserTypeConverter.ToServices86(userType);}, (service, request) =>
				service.GetCredentialTypesForUserType(request)).Response
			);
		}
		/// <summary>
		/// The credentials object is converted and the type string is sent as given. No response
		/// value is read.
		/// </summary>
		public void SaveUntrustedCredentials(string type, UntrustedCredentials credentials)
		{
			Execute<WcfUserService.SaveUntrustedCredentialsRequest, WcfUserService.SaveUntrustedCredentialsResponse>(request =>
			{ request.Type = type; request.Credentials = UntrustedCredentialsConverter.ToServices86(credentials);}, (service, request) =>
				service.SaveUntrustedCredentials(request));
		}
		/// <summary>
		/// Returns an array mapped by the same converter used for single untrusted credentials
		/// above.
		/// </summary>
		public UntrustedCredentials[] GetUntrustedCredentials(string type)
		{
			return UntrustedCredentialsConverter.FromServices86(Execute<WcfUserService.GetUntrustedCredentialsRequest, WcfUserService.GetUntrustedCredentialsResponse>(request =>
			{ request.Type = type;}, (service, request) =>
				service.GetUntrustedCredentials(request)).Response
			);
		}
		/// <summary>
		/// Adds the associate id to the request of GetUntrustedCredentials; the result mapping is
		/// unchanged.
		/// </summary>
		public UntrustedCredentials[] GetUntrustedCredentialsForAssociate(int associateId, string type)
		{
			return UntrustedCredentialsConverter.FromServices86(Execute<WcfUserService.GetUntrustedCredentialsForAssociateRequest, WcfUserService.GetUntrustedCredentialsForAssociateResponse>(request =>
			{ request.AssociateId = associateId; request.Type = type;}, (service, request) =>
				service.GetUntrustedCredentialsForAssociate(request)).Response
			);
		}
		/// <summary>
		/// Associate-scoped counterpart of SaveUntrustedCredentials, carrying the same converted
		/// credentials.
		/// </summary>
		public void SaveUntrustedCredentialsForAssociate(int associateId, string type, UntrustedCredentials credentials)
		{
			Execute<WcfUserService.SaveUntrustedCredentialsForAssociateRequest, WcfUserService.SaveUntrustedCredentialsForAssociateResponse>(request =>
			{ request.AssociateId = associateId; request.Type = type; request.Credentials = UntrustedCredentialsConverter.ToServices86(credentials);}, (service, request) =>
				service.SaveUntrustedCredentialsForAssociate(request));
		}
		/// <summary>
		/// Identifies the entry to remove by type and its public value string, not by an object.
		/// </summary>
		public void RemoveUntrustedCredentials(string type, string publicValue)
		{
			Execute<WcfUserService.RemoveUntrustedCredentialsRequest, WcfUserService.RemoveUntrustedCredentialsResponse>(request =>
			{ request.Type = type; request.PublicValue = publicValue;}, (service, request) =>
				service.RemoveUntrustedCredentials(request));
		}
		/// <summary>
		/// Same removal keys as RemoveUntrustedCredentials, plus the associate id.
		/// </summary>
		public void RemoveUntrustedCredentialsForAssociate(int associateId, string type, string publicValue)
		{
			Execute<WcfUserService.RemoveUntrustedCredentialsForAssociateRequest, WcfUserService.RemoveUntrustedCredentialsForAssociateResponse>(request =>
			{ request.AssociateId = associateId; request.Type = type; request.PublicValue = publicValue;}, (service, request) =>
				service.RemoveUntrustedCredentialsForAssociate(request));
		}
		/// <summary>
		/// Creation is keyed by person id, with name, password, role and active flag copied into
		/// the request unchanged. The int from the service is returned directly.
		/// </summary>
		public int CreateExternalUser(int personId, string userName, string password, int roleId, bool isActive)
		{
			return Execute<WcfUserService.CreateExternalUserRequest, WcfUserService.CreateExternalUserResponse>(request =>
			{ request.PersonId = personId; request.UserName = userName; request.Password = password; request.RoleId = roleId; request.IsActive = isActive;}, (service, request) =>
				service.CreateExternalUser(request)).Response;
		}
		/// <summary>
		/// Deletion takes an associate id, whereas CreateExternalUser takes a person id. Callers
		/// must hold the right kind of id.
		/// </summary>
		public void DeleteExternalUser(int associateId)
		{
			Execute<WcfUserService.DeleteExternalUserRequest, WcfUserService.DeleteExternalUserResponse>(request =>
			{ request.AssociateId = associateId;}, (service, request) =>
				service.DeleteExternalUser(request));
		}
		/// <summary>
		/// Every value is placed in the request whatever the modification flag says. The flag, an
		/// enum from CRM.Services.Util chosen by the alias, is converted by
		/// ExternalUserInfoModificationConverter.
		/// </summary>
		public void SetExternalUserInfo(int associateId, string userName, string password, bool isActive, int roleId, ExternalUserInfoModification externalUserInfoModification)
		{
			Execute<WcfUserService.SetExternalUserInfoRequest, WcfUserService.SetExternalUserInfoResponse>(request =>
			{ request.AssociateId = associateId; request.UserName = userName; request.Password = password; request.IsActive = isActive; request.RoleId = roleId; request.ExternalUserInfoModification = ExternalUserInfoModificationConverter.ToServices86(externalUserInfoModification);}, (service, request) =>
				service.SetExternalUserInfo(request));
		}
		/// <summary>
		/// Takes the associate name and returns the service's string unconverted.
		/// </summary>
		public string GenerateNewPasswordForExternalUser(string associateName)
		{
			return Execute<WcfUserService.GenerateNewPasswordForExternalUserRequest, WcfUserService.GenerateNewPasswordForExternalUserResponse>(request =>
			{ request.AssociateName = associateName;}, (service, request) =>
				service.GenerateNewPasswordForExternalUser(request)).Response;
		}
		/// <summary>
		/// Returns the service's bool for the associate id. Nothing in the proxy links this check
		/// to the password-changing methods.
		/// </summary>
		public bool CanChangePassword(int associateId)
		{
			return Execute<WcfUserService.CanChangePasswordRequest, WcfUserService.CanChangePasswordResponse>(request =>
			{ request.AssociateId = associateId;}, (service, request) =>
				service.CanChangePassword(request)).Response;
		}
		/// <summary>
		/// Sends the old and new passwords together. The bool result comes straight from the
		/// service.
		/// </summary>
		public bool ChangePassword(int associateId, string oldPassword, string newPassword)
		{
			return Execute<WcfUserService.ChangePasswordRequest, WcfUserService.ChangePasswordResponse>(request =>
			{ request.AssociateId = associateId; request.OldPassword = oldPassword; request.NewPassword = newPassword;}, (service, request) =>
				service.ChangePassword(request)).Response;
		}
		/// <summary>
		/// Returns an array, not one User, since the response is converted as a list of users for
		/// the person.
		/// </summary>
		public User[] GetUserFromPersonId(int personId)
		{
			return UserConverter.FromServices86(Execute<WcfUserService.GetUserFromPersonIdRequest, WcfUserService.GetUserFromPersonIdResponse>(request =>
			{ request.PersonId = personId;}, (service, request) =>
				service.GetUserFromPersonId(request)).Response
			);
		}
		/// <summary>
		/// Combines the inputs of CreateDefaultUserFromUserType and GetUserFromPersonId: a
		/// converted user type plus a person id.
		/// </summary>
		public User CreateDefaultUserFromUserTypeAndPersonId(UserType userType, int personId)
		{
			return UserConverter.FromServices86(Execute<WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdRequest, WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdResponse>(request =>
			{ request.UserType = UserTypeConverter.ToServices86(userType); request.PersonId = personId;}, (service, request) =>
				service.CreateDefaultUserFromUserTypeAndPersonId(request)).Response
			);
		}
		/// <summary>
		/// Sends only the converted user type; the default User returned is mapped by
		/// UserConverter.
		/// </summary>
		public User CreateDefaultUserFromUserType(UserType userType)
		{
			return UserConverter.FromServices86(Execute<WcfUserService.CreateDefaultUserFromUserTypeRequest, WcfUserService.CreateDefaultUserFromUserTypeResponse>(request =>
			{ request.UserType = UserTypeConverter.ToServices86(userType);}, (service, request) =>
				service.CreateDefaultUserFromUserType(request)).Response
			);
		}
		/// <summary>
		/// Like GetUserFromPersonId, this returns an array of users, keyed here by the EjUserId
		/// value.
		/// </summary>
		public User[] GetUserFromEjUserId(int ejUserId)
		{
			return UserConverter.FromServices86(Execute<WcfUserService.GetUserFromEjUserIdRequest, WcfUserService.GetUserFromEjUserIdResponse>(request =>
			{ request.EjUserId = ejUserId;}, (service, request) =>
				service.GetUserFromEjUserId(request)).Response
			);
		}
		/// <summary>
		/// Sets a password by associate name rather than id. The bool is returned as the service
		/// gives it.
		/// </summary>
		public bool SetPasswordFromName(string associateName, string password)
		{
			return Execute<WcfUserService.SetPasswordFromNameRequest, WcfUserService.SetPasswordFromNameResponse>(request =>
			{ request.AssociateName = associateName; request.Password = password;}, (service, request) =>
				service.SetPasswordFromName(request)).Response;
		}
		/// <summary>
		/// Id-keyed twin of SetPasswordFromName, with the same request fields otherwise.
		/// </summary>
		public bool SetPassword(int associateId, string password)
		{
			return Execute<WcfUserService.SetPasswordRequest, WcfUserService.SetPasswordResponse>(request =>
			{ request.AssociateId = associateId; request.Password = password;}, (service, request) =>
				service.SetPassword(request)).Response;
		}
		/// <summary>
		/// Carries no associate id or name, so which account changes is decided on the service
		/// side.
		/// </summary>
		public bool ChangeOwnPassword(string oldPassword, string newPassword)
		{
			return Execute<WcfUserService.ChangeOwnPasswordRequest, WcfUserService.ChangeOwnPasswordResponse>(request =>
			{ request.OldPassword = oldPassword; request.NewPassword = newPassword;}, (service, request) =>
				service.ChangeOwnPassword(request)).Response;
		}
		/// <summary>
		/// Name-keyed form of ChangePassword, with the same old and new password fields.
		/// </summary>
		public bool ChangePasswordFromName(string associateName, string oldPassword, string newPassword)
		{
			return Execute<WcfUserService.ChangePasswordFromNameRequest, WcfUserService.ChangePasswordFromNameResponse>(request =>
			{ request.AssociateName = associateName; request.OldPassword = oldPassword; request.NewPassword = newPassword;}, (service, request) =>
				service.ChangePasswordFromName(request)).Response;
		}
		/// <summary>
		/// Sends associate id, converted user type, person id and name. It returns only a bool;
		/// IsUserNameValidWithReason sends the same fields and returns a result object.
		/// </summary>
		public bool IsUserNameValid(int associateId, UserType type, int personId, string userName)
		{
			return Execute<WcfUserService.IsUserNameValidRequest, WcfUserService.IsUserNameValidResponse>(request =>
			{ request.AssociateId = associateId; request.Type = UserTypeConverter.ToServices86(type); request.PersonId = personId; request.UserName = userName;}, (service, request) =>
				service.IsUserNameValid(request)).Response;
		}
		/// <summary>
		/// Password counterpart of IsUserNameValid with the same four-field request.
		/// </summary>
		public bool IsPasswordValid(int associateId, UserType type, int personId, string password)
		{
			return Execute<WcfUserService.IsPasswordValidRequest, WcfUserService.IsPasswordValidResponse>(request =>
			{ request.AssociateId = associateId; request.Type = UserTypeConverter.ToServices86(type); request.PersonId = personId; request.Password = password;}, (service, request) =>
				service.IsPasswordValid(request)).Response;
		}
		/// <summary>
		/// Returns the string the service sends back, unconverted.
		/// </summary>
		public string SetGeneratedPassword(int associateId)
		{
			return Execute<WcfUserService.SetGeneratedPasswordRequest, WcfUserService.SetGeneratedPasswordResponse>(request =>
			{ request.AssociateId = associateId;}, (service, request) =>
				service.SetGeneratedPassword(request)).Response;
		}
		/// <summary>
		/// Name-keyed form of SetGeneratedPassword.
		/// </summary>
		public string SetGeneratedPasswordFromName(string associateName)
		{
			return Execute<WcfUserService.SetGeneratedPasswordFromNameRequest, WcfUserService.SetGeneratedPasswordFromNameResponse>(request =>
			{ request.AssociateName = associateName;}, (service, request) =>
				service.SetGeneratedPasswordFromName(request)).Response;
		}
		/// <summary>
		/// Same request as IsPasswordValid, but the response is mapped by
		/// UserValidationResultConverter instead of being a bool.
		/// </summary>
		public UserValidationResult IsPasswordValidWithReason(int associateId, UserType type, int personId, string password)
		{
			return UserValidationResultConverter.FromServices86(Execute<WcfUserService.IsPasswordValidWithReasonRequest, WcfUserService.IsPasswordValidWithReasonResponse>(request =>
			{ request.AssociateId = associateId; request.Type = UserTypeConverter.ToServices86(type); request.PersonId = personId; request.Password = password;}, (service, request) =>
				service.IsPasswordValidWithReason(request)).Response
			);
		}
		/// <summary>
		/// Same request as IsUserNameValid, with its response mapped into a UserValidationResult.
		/// </summary>
		public UserValidationResult IsUserNameValidWithReason(int associateId, UserType type, int personId, string userName)
		{
			return UserValidationResultConverter.FromServices86(Execute<WcfUserService.IsUserNameValidWithReasonRequest, WcfUserService.IsUserNameValidWithReasonResponse>(request =>
			{ request.AssociateId = associateId; request.Type = UserTypeConverter.ToServices86(type); request.PersonId = personId; request.UserName = userName;}, (service, request) =>
				service.IsUserNameValidWithReason(request)).Response
			);
		}
		/// <summary>
		/// Both the user and the target user type are converted before sending. The changed user
		/// comes back from the service and is converted again.
		/// </summary>
		public User ChangeUserType(User user, UserType userType)
		{
			return UserConverter.FromServices86(Execute<WcfUserService.ChangeUserTypeRequest, WcfUserService.ChangeUserTypeResponse>(request =>
			{ request.User = UserConverter.ToServices86(user); request.UserType = UserTypeConverter.ToServices86(userType);}, (service, request) =>
				service.ChangeUserType(request)).Response
			);
		}
		/// <summary>
		/// The user type is converted, while the contact id and the three credential strings are
		/// copied as given. The created default User is mapped back.
		/// </summary>
		public User CreateDefaultUserFromUserTypeAndCredential(UserType userType, int contactId, string credentialType, string credentialValue, string credentialDisplayValue)
		{
			return UserConverter.FromServices86(Execute<WcfUserService.CreateDefaultUserFromUserTypeAndCredentialRequest, WcfUserService.CreateDefaultUserFromUserTypeAndCredentialResponse>(request =>
			{ request.UserType = UserTypeConverter.ToServices86(userType); request.ContactId = contactId; request.CredentialType = credentialType; request.CredentialValue = credentialValue; request.CredentialDisplayValue = credentialDisplayValue;}, (service, request) =>
				service.CreateDefaultUserFromUserTypeAndCredential(request)).Response
			);
		}
		/// <summary>
		/// Takes the same inputs as IsUserNameValid but returns a string from the service instead
		/// of a bool.
		/// </summary>
		public string GetValidUserName(int associateId, UserType type, int personId, string userName)
		{
			return Execute<WcfUserService.GetValidUserNameRequest, WcfUserService.GetValidUserNameResponse>(request =>
			{ request.AssociateId = associateId; request.Type = UserTypeConverter.ToServices86(type); request.PersonId = personId; request.UserName = userName;}, (service, request) =>
				service.GetValidUserName(request)).Response;
		}
		/// <summary>
		/// Sends the associate id only; nothing is returned.
		/// </summary>
		public void RemoveLicenses(int associateId)
		{
			Execute<WcfUserService.RemoveLicensesRequest, WcfUserService.RemoveLicensesResponse>(request =>
			{ request.AssociateId = associateId;}, (service, request) =>
				service.RemoveLicenses(request));
		}
		/// <summary>
		/// The flag is passed through, so MakeRetired(7, false) sends AssociateId 7 with Retired
		/// false rather than doing nothing.
		/// </summary>
		public void MakeRetired(int associateId, bool retired)
		{
			Execute<WcfUserService.MakeRetiredRequest, WcfUserService.MakeRetiredResponse>(request =>
			{ request.AssociateId = associateId; request.Retired = retired;}, (service, request) =>
				service.MakeRetired(request));
		}
		/// <summary>
		/// Adds by contact id; nothing is returned.
		/// </summary>
		public void AddOwnerContact(int contactId)
		{
			Execute<WcfUserService.AddOwnerContactRequest, WcfUserService.AddOwnerContactResponse>(request =>
			{ request.ContactId = contactId;}, (service, request) =>
				service.AddOwnerContact(request));
		}
		/// <summary>
		/// Mirrors AddOwnerContact with the same single field.
		/// </summary>
		public void RemoveOwnerContact(int contactId)
		{
			Execute<WcfUserService.RemoveOwnerContactRequest, WcfUserService.RemoveOwnerContactResponse>(request =>
			{ request.ContactId = contactId;}, (service, request) =>
				service.RemoveOwnerContact(request));
		}
		/// <summary>
		/// The phone and email arrays are assigned as is. The user type and credential pass through
		/// their converters, and the ResolvedUser from the service is mapped back.
		/// </summary>
		public ResolvedUser ResolveUserFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails, UserType userType, Credential credential)
		{
			return ResolvedUserConverter.FromServices86(Execute<WcfUserService.ResolveUserFromInfoRequest, WcfUserService.ResolveUserFromInfoResponse>(request =>
			{ request.ContactId = contactId; request.PersonName = personName; request.PhoneNumbers = phoneNumbers; request.Emails = emails; request.UserType = UserTypeConverter.ToServices86(userType); request.Credential = CredentialConverter.ToServices86(credential);}, (service, request) =>
				service.ResolveUserFromInfo(request)).Response
			);
		}
		/// <summary>
		/// Fetches one group by id and maps it with UserGroupConverter.
		/// </summary>
		public UserGroup GetUserGroup(int userGroupId)
		{
			return UserGroupConverter.FromServices86(Execute<WcfUserService.GetUserGroupRequest, WcfUserService.GetUserGroupResponse>(request =>
			{ request.UserGroupId = userGroupId;}, (service, request) =>
				service.GetUserGroup(request)).Response
			);
		}
		/// <summary>
		/// The group is converted for the request, and the saved group from the service is
		/// converted back and returned.
		/// </summary>
		public UserGroup SaveUserGroup(UserGroup userGroup)
		{
			return UserGroupConverter.FromServices86(Execute<WcfUserService.SaveUserGroupRequest, WcfUserService.SaveUserGroupResponse>(request =>
			{ request.UserGroup = UserGroupConverter.ToServices86(userGroup);}, (service, request) =>
				service.SaveUserGroup(request)).Response
			);
		}
		/// <summary>
		/// The includeDeleted flag is copied as given, and the array result uses the same
		/// UserGroupConverter as the single-group methods.
		/// </summary>
		public UserGroup[] GetAllUserGroups(bool includeDeleted)
		{
			return UserGroupConverter.FromServices86(Execute<WcfUserService.GetAllUserGroupsRequest, WcfUserService.GetAllUserGroupsResponse>(request =>
			{ request.IncludeDeleted = includeDeleted;}, (service, request) =>
				service.GetAllUserGroups(request)).Response
			);
		}
		/// <summary>
		/// No request fields are set; the new UserGroup comes from the service response.
		/// </summary>
		public UserGroup CreateUserGroup()
		{
			return UserGroupConverter.FromServices86(Execute<WcfUserService.CreateUserGroupRequest, WcfUserService.CreateUserGroupResponse>(request =>
			{ }, (service, request) =>
				service.CreateUserGroup(request)).Response
			);
		}
		/// <summary>
		/// Both ids go to the service unchanged. DeleteUserGroup(4, 1) sends UserGroupToDelete 4
		/// and UserGroupToMoveTo 1.
		/// </summary>
		public void DeleteUserGroup(int userGroupToDelete, int userGroupToMoveTo)
		{
			Execute<WcfUserService.DeleteUserGroupRequest, WcfUserService.DeleteUserGroupResponse>(request =>
			{ request.UserGroupToDelete = userGroupToDelete; request.UserGroupToMoveTo = userGroupToMoveTo;}, (service, request) =>
				service.DeleteUserGroup(request));
		}
		/// <summary>
		/// The id array is assigned unconverted, and the groups come back as an array through
		/// UserGroupConverter.
		/// </summary>
		public UserGroup[] GetUserGroupList(int[] userGroupIds)
		{
			return UserGroupConverter.FromServices86(Execute<WcfUserService.GetUserGroupListRequest, WcfUserService.GetUserGroupListResponse>(request =>
			{ request.UserGroupIds = userGroupIds;}, (service, request) =>
				service.GetUserGroupList(request)).Response
			);
		}
		/// <summary>
		/// Fetches one UserInfo by id and maps it with UserInfoConverter.
		/// </summary>
		public UserInfo GetUserInfo(int userInfoId)
		{
			return UserInfoConverter.FromServices86(Execute<WcfUserService.GetUserInfoRequest, WcfUserService.GetUserInfoResponse>(request =>
			{ request.UserInfoId = userInfoId;}, (service, request) =>
				service.GetUserInfo(request)).Response
			);
		}
		/// <summary>
		/// Batch form of GetUserInfo: the id array is sent as is and the response array is mapped
		/// by the same converter.
		/// </summary>
		public UserInfo[] GetUserInfoList(int[] userInfoIds)
		{
			return UserInfoConverter.FromServices86(Execute<WcfUserService.GetUserInfoListRequest, WcfUserService.GetUserInfoListResponse>(request =>
			{ request.UserInfoIds = userInfoIds;}, (service, request) =>
				service.GetUserInfoList(request)).Response
			);
		}
        #endregion
    }
}
