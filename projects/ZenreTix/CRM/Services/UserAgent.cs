
/*
 * Exposes the user, role, credential, password and user-group operations of IUserAgent by
 * forwarding each call to InnerAgent, which comes from AgentBase<IUserAgent>. Every method shown
 * is a single call to the inner member of the same name, with the arguments in the same order, and
 * returns its result unchanged. This layer adds no checks, no caching, no state of its own and no
 * try/catch, so null arguments are passed on as they are and exceptions from the inner agent reach
 * the caller directly. Any order of calls that matters, such as creating a default object before
 * saving it, is set by the inner agent.
 */
using ZenreTix.Data;
using ZenreTix.License;
using ZenreTix.CRM.Services.Util;

namespace ZenreTix.CRM.Services;

/// <summary>
/// Registered as the IUserAgent implementation under the name "User"; the factory relies on the
/// typeof argument matching the implemented interface.
/// </summary>
[ZenreTix.CRM.Services.AgentImplementation(typeof(IUserAgent), null, "User")]
public class UserAgent : AgentBase<IUserAgent>, IUserAgent, IAgent
{
	public ZenreTix.CRM.Services.RoleEntity CreateDefaultRoleEntity()
    {
        return InnerAgent.CreateDefaultRoleEntity();
    }
	/// <summary>
	/// Returns what the inner agent gives back, not the roleEntity argument itself; which object
	/// that is and what it holds is decided by the inner agent.
	/// </summary>
	public ZenreTix.CRM.Services.RoleEntity SaveRoleEntity(ZenreTix.CRM.Services.RoleEntity roleEntity)
    {
        return InnerAgent.SaveRoleEntity(roleEntity);
    }
	public ServiceAuth CreateDefaultServiceAuth()
    {
        return InnerAgent.CreateDefaultServiceAuth();
    }
	public ServiceAuth SaveServiceAuth(ServiceAuth serviceAuth)
    {
        return InnerAgent.SaveServiceAuth(serviceAuth);
    }
	/// <summary>
	/// A void forward, so this layer reports nothing on success or failure; any problem can only
	/// reach the caller as an exception thrown by the inner call.
	/// </summary>
	public void DeleteServiceAuth(int serviceAuthId)
    {
        InnerAgent.DeleteServiceAuth(serviceAuthId);
    }
	public ZenreTix.CRM.Services.UntrustedCredentials CreateDefaultUntrustedCredentials()
    {
        return InnerAgent.CreateDefaultUntrustedCredentials();
    }
	public User CreateDefaultUser()
    {
        return InnerAgent.CreateDefaultUser();
    }
	public User SaveUser(User user)
    {
        return InnerAgent.SaveUser(user);
    }
	public CustomCommand[] GetUserCommands(User user)
    {
        return InnerAgent.GetUserCommands(user);
    }
	/// <summary>
	/// commandName is a plain string passed on without being matched against the list from
	/// GetUserCommands; what an unknown name does is left to the inner agent.
	/// </summary>
	public CommandResult ExecuteUserCommand(string commandName, ZenreTix.Data.CommandActionResult actionResult, User user)
    {
        return InnerAgent.ExecuteUserCommand(commandName, actionResult, user);
    }
	/// <summary>
	/// Addresses the user by int id; DeleteUserFromName further down forwards a string name to a
	/// separate inner member.
	/// </summary>
	public void DeleteUser(int userId)
    {
        InnerAgent.DeleteUser(userId);
    }
	public ZenreTix.CRM.Services.AccessGatewayInfo GetAccessGatewayInfo()
    {
        return InnerAgent.GetAccessGatewayInfo();
    }
	/// <summary>
	/// Both this and RegisterWithAccessGateway take the same redirectUri and forward it unchanged;
	/// this layer does not choose between reading and registering, since each goes to its own inner
	/// member.
	/// </summary>
	public ZenreTix.CRM.Services.AccessGatewayInfo GetOrRegisterAccessGatewayInfo(string redirectUri)
    {
        return InnerAgent.GetOrRegisterAccessGatewayInfo(redirectUri);
    }
	public ZenreTix.CRM.Services.AccessGatewayInfo RegisterWithAccessGateway(string redirectUri)
    {
        return InnerAgent.RegisterWithAccessGateway(redirectUri);
    }
	public bool CheckAccessGatewayRegistration()
    {
        return InnerAgent.CheckAccessGatewayRegistration();
    }
	/// <summary>
	/// The bool comes straight from the inner agent; no exception is turned into false here.
	/// </summary>
	public bool SaveCredential(int userId, Credential credential)
    {
        return InnerAgent.SaveCredential(userId, credential);
    }
	public bool DeleteCredential(int userId, string credentialType)
    {
        return InnerAgent.DeleteCredential(userId, credentialType);
    }
	/// <summary>
	/// type and searchString are both strings, so a swapped call compiles; the same holds for the
	/// two find and group-lookup methods after this one.
	/// </summary>
	public ZenreTix.CRM.Services.CredentialsGroup[] FindCredentialsGroups(string type, string searchString)
    {
        return InnerAgent.FindCredentialsGroups(type, searchString);
    }
	public ZenreTix.CRM.Services.CredentialsGroupUsers FindCredentialUsers(string type, string searchString)
    {
        return InnerAgent.FindCredentialUsers(type, searchString);
    }
	public ZenreTix.CRM.Services.CredentialsGroupUsers GetCredentialUsersInGroup(string type, string groupName)
    {
        return InnerAgent.GetCredentialUsersInGroup(type, groupName);
    }
	public Role GetRole(int roleId)
    {
        return InnerAgent.GetRole(roleId);
    }
	/// <summary>
	/// Takes an id like GetRole but forwards to a different inner member and returns RoleEntity
	/// rather than Role.
	/// </summary>
	public ZenreTix.CRM.Services.RoleEntity GetRoleEntity(int roleEntityId)
    {
        return InnerAgent.GetRoleEntity(roleEntityId);
    }
	/// <summary>
	/// roleIdToDelete and replacingRoleId are both ints; swapping them compiles and would delete
	/// the role meant to be kept.
	/// </summary>
	public void DeleteRole(int roleIdToDelete, int replacingRoleId)
    {
        InnerAgent.DeleteRole(roleIdToDelete, replacingRoleId);
    }
	/// <summary>
	/// Filters by RoleType, while GetFunctionalRights below takes a single role id instead.
	/// </summary>
	public ZenreTix.CRM.Services.SelectableMDOListItem[] GetAllRoles(ZenreTix.Data.RoleType roleType)
    {
        return InnerAgent.GetAllRoles(roleType);
    }
	public ZenreTix.CRM.Services.SelectableMDOListItem[] GetAllFunctionalRights(ZenreTix.Data.RoleType roleType)
    {
        return InnerAgent.GetAllFunctionalRights(roleType);
    }
	public ZenreTix.CRM.Services.SelectableMDOListItem[] GetFunctionalRights(int roleId)
    {
        return InnerAgent.GetFunctionalRights(roleId);
    }
	/// <summary>
	/// The functionalRightIds array is forwarded as the same reference, including null or empty,
	/// with no copying or filtering in this layer.
	/// </summary>
	public void SetFunctionalRights(int roleId, int[] functionalRightIds)
    {
        InnerAgent.SetFunctionalRights(roleId, functionalRightIds);
    }
	/// <summary>
	/// relationToOwner and dataRightValue are forwarded as given; the returned and stored formats
	/// are defined by the inner agent.
	/// </summary>
	public void SetDataRight(int roleId, string tableName, ZenreTix.CRM.Services.Util.RoleRelationToOwner relationToOwner, string dataRightValue)
    {
        InnerAgent.SetDataRight(roleId, tableName, relationToOwner, dataRightValue);
    }
	public string GetDataRight(int roleId, string tableName, ZenreTix.CRM.Services.Util.RoleRelationToOwner relationToOwner)
    {
        return InnerAgent.GetDataRight(roleId, tableName, relationToOwner);
    }
	/// <summary>
	/// Returns a StringDictionary for the whole table, where GetDataRight above returns one string
	/// for a single relation to owner.
	/// </summary>
	public StringDictionary GetDataRights(int roleId, string tableName)
    {
        return InnerAgent.GetDataRights(roleId, tableName);
    }
	public ZenreTix.CRM.Services.RoleEntity CreateDefaultRoleEntityFromType(ZenreTix.Data.RoleType type)
    {
        return InnerAgent.CreateDefaultRoleEntityFromType(type);
    }
	public ZenreTix.CRM.Services.MDOListItem[] FindRolesWithFunctionalRight(string functionalRightName)
    {
        return InnerAgent.FindRolesWithFunctionalRight(functionalRightName);
    }
	/// <summary>
	/// FindRolesWithFunctionalRights and FindRolesWithoutFunctionalRights share a signature, so
	/// calling the wrong one compiles yet selects the opposite set of roles.
	/// </summary>
	public int[] FindRolesWithFunctionalRights(string[] functionalRightNames)
    {
        return InnerAgent.FindRolesWithFunctionalRights(functionalRightNames);
    }
	public int[] FindRolesWithoutFunctionalRights(string[] functionalRightNames)
    {
        return InnerAgent.FindRolesWithoutFunctionalRights(functionalRightNames);
    }
	public ServiceAuth GetServiceAuth(int serviceAuthId)
    {
        return InnerAgent.GetServiceAuth(serviceAuthId);
    }
	public string SaveExternalTokens(ZenreTix.CRM.Services.TokenManagementInfo tokenManagementInfo)
    {
        return InnerAgent.SaveExternalTokens(tokenManagementInfo);
    }
	/// <summary>
	/// Unlike SaveExternalTokens, this forwards to the inner member that decrypts first; the two
	/// must not be swapped.
	/// </summary>
	public string DecryptAndSaveExternalTokens(ZenreTix.CRM.Services.TokenManagementInfo tokenManagementInfo)
    {
        return InnerAgent.DecryptAndSaveExternalTokens(tokenManagementInfo);
    }
	/// <summary>
	/// The key string is forwarded unchanged; this layer does not relate it to the string that
	/// SaveExternalTokens returns.
	/// </summary>
	public ZenreTix.CRM.Services.TokenManagementInfo GetExternalTokens(string key)
    {
        return InnerAgent.GetExternalTokens(key);
    }
	public User GetUser(int userId)
    {
        return InnerAgent.GetUser(userId);
    }
	public User GetUserFromName(string userName)
    {
        return InnerAgent.GetUserFromName(userName);
    }
	/// <summary>
	/// userName and user go on separately; nothing here compares userName with any name held in the
	/// user object.
	/// </summary>
	public User SaveUserFromName(string userName, User user)
    {
        return InnerAgent.SaveUserFromName(userName, user);
    }
	public void DeleteUserFromName(string userName)
    {
        InnerAgent.DeleteUserFromName(userName);
    }
	public ZenreTix.CRM.Services.CredentialType[] GetCredentialTypes()
    {
        return InnerAgent.GetCredentialTypes();
    }
	public ZenreTix.CRM.Services.CredentialType[] GetCredentialTypesForUserType(ZenreTix.License.UserType userType)
    {
        return InnerAgent.GetCredentialTypesForUserType(userType);
    }
	/// <summary>
	/// The ForAssociate variants below take the same type and credentials but put an associateId
	/// first.
	/// </summary>
	public void SaveUntrustedCredentials(string type, ZenreTix.CRM.Services.UntrustedCredentials credentials)
    {
        InnerAgent.SaveUntrustedCredentials(type, credentials);
    }
	public ZenreTix.CRM.Services.UntrustedCredentials[] GetUntrustedCredentials(string type)
    {
        return InnerAgent.GetUntrustedCredentials(type);
    }
	public ZenreTix.CRM.Services.UntrustedCredentials[] GetUntrustedCredentialsForAssociate(int associateId, string type)
    {
        return InnerAgent.GetUntrustedCredentialsForAssociate(associateId, type);
    }
	public void SaveUntrustedCredentialsForAssociate(int associateId, string type, ZenreTix.CRM.Services.UntrustedCredentials credentials)
    {
        InnerAgent.SaveUntrustedCredentialsForAssociate(associateId, type, credentials);
    }
	/// <summary>
	/// type and publicValue are both strings forwarded by position, so swapping them compiles.
	/// </summary>
	public void RemoveUntrustedCredentials(string type, string publicValue)
    {
        InnerAgent.RemoveUntrustedCredentials(type, publicValue);
    }
	public void RemoveUntrustedCredentialsForAssociate(int associateId, string type, string publicValue)
    {
        InnerAgent.RemoveUntrustedCredentialsForAssociate(associateId, type, publicValue);
    }
	/// <summary>
	/// The password string is passed on as received, before any check; rules about its validity
	/// belong to the inner agent.
	/// </summary>
	public int CreateExternalUser(int personId, string userName, string password, int roleId, bool isActive)
    {
        return InnerAgent.CreateExternalUser(personId, userName, password, roleId, isActive);
    }
	/// <summary>
	/// Takes an associate id, so the caller must pass the associate, not the person id used by
	/// CreateExternalUser.
	/// </summary>
	public void DeleteExternalUser(int associateId)
    {
        InnerAgent.DeleteExternalUser(associateId);
    }
	/// <summary>
	/// Six values are forwarded by position, including two adjacent strings (userName, password)
	/// and an int after a bool; keep their order identical to the interface.
	/// </summary>
	public void SetExternalUserInfo(int associateId, string userName, string password, bool isActive, int roleId, ZenreTix.CRM.Services.Util.ExternalUserInfoModification externalUserInfoModification)
    {
        InnerAgent.SetExternalUserInfo(associateId, userName, password, isActive, roleId, externalUserInfoModification);
    }
	/// <summary>
	/// The generated string comes from the inner agent; this layer neither stores it nor changes
	/// it.
	/// </summary>
	public string GenerateNewPasswordForExternalUser(string associateName)
    {
        return InnerAgent.GenerateNewPasswordForExternalUser(associateName);
    }
	public bool CanChangePassword(int associateId)
    {
        return InnerAgent.CanChangePassword(associateId);
    }
	public ZenreTix.Data.ChangePasswordType[] GetSupportedChangePasswordTypes(int associateId)
    {
        return InnerAgent.GetSupportedChangePasswordTypes(associateId);
    }
	/// <summary>
	/// oldPassword and newPassword are both strings, so a swapped call compiles; the order must
	/// match the interface.
	/// </summary>
	public bool ChangePassword(int associateId, string oldPassword, string newPassword)
    {
        return InnerAgent.ChangePassword(associateId, oldPassword, newPassword);
    }
	public ZenreTix.CRM.Services.OperationResult SendChangePasswordEMail(int associateId)
    {
        return InnerAgent.SendChangePasswordEMail(associateId);
    }
	/// <summary>
	/// Returns an array, so one person id can map to several users or to none, as the inner agent
	/// reports.
	/// </summary>
	public User[] GetUserFromPersonId(int personId)
    {
        return InnerAgent.GetUserFromPersonId(personId);
    }
	public User CreateDefaultUserFromUserTypeAndPersonId(ZenreTix.License.UserType userType, int personId)
    {
        return InnerAgent.CreateDefaultUserFromUserTypeAndPersonId(userType, personId);
    }
	public User CreateDefaultUserFromUserType(ZenreTix.License.UserType userType)
    {
        return InnerAgent.CreateDefaultUserFromUserType(userType);
    }
	public User[] GetUserFromEjUserId(int ejUserId)
    {
        return InnerAgent.GetUserFromEjUserId(ejUserId);
    }
	/// <summary>
	/// Same operation keyed by name, where SetPassword below takes an associate id; both return the
	/// inner agent's bool.
	/// </summary>
	public bool SetPasswordFromName(string associateName, string password)
    {
        return InnerAgent.SetPasswordFromName(associateName, password);
    }
	public bool SetPassword(int associateId, string password)
    {
        return InnerAgent.SetPassword(associateId, password);
    }
	/// <summary>
	/// Acts on the calling user, so no associate id is passed.
	/// </summary>
	public bool ChangeOwnPassword(string oldPassword, string newPassword)
    {
        return InnerAgent.ChangeOwnPassword(oldPassword, newPassword);
    }
	/// <summary>
	/// As with ChangePassword, the two password strings must keep their order.
	/// </summary>
	public bool ChangePasswordFromName(string associateName, string oldPassword, string newPassword)
    {
        return InnerAgent.ChangePasswordFromName(associateName, oldPassword, newPassword);
    }
	/// <summary>
	/// IsUserNameValid, IsPasswordValid and GetValidUserName share the same four parameter types,
	/// so passing a password to a user-name method compiles.
	/// </summary>
	public bool IsUserNameValid(int associateId, ZenreTix.License.UserType type, int personId, string userName)
    {
        return InnerAgent.IsUserNameValid(associateId, type, personId, userName);
    }
	public bool IsPasswordValid(int associateId, ZenreTix.License.UserType type, int personId, string password)
    {
        return InnerAgent.IsPasswordValid(associateId, type, personId, password);
    }
	/// <summary>
	/// The generated password is returned to the caller as a string from the inner agent.
	/// </summary>
	public string SetGeneratedPassword(int associateId)
    {
        return InnerAgent.SetGeneratedPassword(associateId);
    }
	public string SetGeneratedPasswordFromName(string associateName)
    {
        return InnerAgent.SetGeneratedPasswordFromName(associateName);
    }
	/// <summary>
	/// Same arguments as IsPasswordValid but returns a result object rather than a bool.
	/// </summary>
	public UserValidationResult IsPasswordValidWithReason(int associateId, ZenreTix.License.UserType type, int personId, string password)
    {
        return InnerAgent.IsPasswordValidWithReason(associateId, type, personId, password);
    }
	public UserValidationResult IsUserNameValidWithReason(int associateId, ZenreTix.License.UserType type, int personId, string userName)
    {
        return InnerAgent.IsUserNameValidWithReason(associateId, type, personId, userName);
    }
	/// <summary>
	/// The changed user is the returned value; the user argument is passed on and not returned
	/// here.
	/// </summary>
	public User ChangeUserType(User user, ZenreTix.License.UserType userType)
    {
        return InnerAgent.ChangeUserType(user, userType);
    }
	/// <summary>
	/// credentialType, credentialValue and credentialDisplayValue are three adjacent strings
	/// forwarded by position; reordering them would compile.
	/// </summary>
	public User CreateDefaultUserFromUserTypeAndCredential(ZenreTix.License.UserType userType, int contactId, string credentialType, string credentialValue, string credentialDisplayValue)
    {
        return InnerAgent.CreateDefaultUserFromUserTypeAndCredential(userType, contactId, credentialType, credentialValue, credentialDisplayValue);
    }
	public string GetValidUserName(int associateId, ZenreTix.License.UserType type, int personId, string userName)
    {
        return InnerAgent.GetValidUserName(associateId, type, personId, userName);
    }
	/// <summary>
	/// Void forwards: RemoveLicenses, MakeRetired and the two owner-contact methods return nothing,
	/// so a caller learns of failure only through an exception.
	/// </summary>
	public void RemoveLicenses(int associateId)
    {
        InnerAgent.RemoveLicenses(associateId);
    }
	public void MakeRetired(int associateId, bool retired)
    {
        InnerAgent.MakeRetired(associateId, retired);
    }
	public void AddOwnerContact(int contactId)
    {
        InnerAgent.AddOwnerContact(contactId);
    }
	public void RemoveOwnerContact(int contactId)
    {
        InnerAgent.RemoveOwnerContact(contactId);
    }
	/// <summary>
	/// phoneNumbers and emails are adjacent string arrays forwarded by position, so swapping them
	/// compiles.
	/// </summary>
	public ZenreTix.CRM.Services.ResolvedUser ResolveUserFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails, ZenreTix.License.UserType userType, Credential credential)
    {
        return InnerAgent.ResolveUserFromInfo(contactId, personName, phoneNumbers, emails, userType, credential);
    }
	/// <summary>
	/// app_token is passed through unchanged; includeCsSession is forwarded as given.
	/// </summary>
	public string GetAccessToken(string app_token, bool includeCsSession)
    {
        return InnerAgent.GetAccessToken(app_token, includeCsSession);
    }
	/// <summary>
	/// Both name helpers take a whole User and return a string, leaving how the name is built to
	/// the inner agent.
	/// </summary>
	public string GetValidUserNameForNewUser(User user)
    {
        return InnerAgent.GetValidUserNameForNewUser(user);
    }
	public string GetDefaultAssociateUserName(User user)
    {
        return InnerAgent.GetDefaultAssociateUserName(user);
    }
	/// <summary>
	/// associateId is forwarded together with nickName; how the inner agent uses it in the
	/// uniqueness check is not set here.
	/// </summary>
	public bool IsNickNameUnique(int associateId, string nickName)
    {
        return InnerAgent.IsNickNameUnique(associateId, nickName);
    }
	/// <summary>
	/// Returns a StringDictionary from the inner agent instead of a bool, so callers read its
	/// entries for the outcome.
	/// </summary>
	public StringDictionary ValidateUser(User user)
    {
        return InnerAgent.ValidateUser(user);
    }
	public ZenreTix.CRM.Services.UserGroup GetUserGroup(int userGroupId)
    {
        return InnerAgent.GetUserGroup(userGroupId);
    }
	public ZenreTix.CRM.Services.UserGroup SaveUserGroup(ZenreTix.CRM.Services.UserGroup userGroup)
    {
        return InnerAgent.SaveUserGroup(userGroup);
    }
	/// <summary>
	/// includeDeleted is forwarded as given; the filtering happens in the inner agent.
	/// </summary>
	public ZenreTix.CRM.Services.UserGroup[] GetAllUserGroups(bool includeDeleted)
    {
        return InnerAgent.GetAllUserGroups(includeDeleted);
    }
	public ZenreTix.CRM.Services.UserGroup CreateUserGroup()
    {
        return InnerAgent.CreateUserGroup();
    }
	/// <summary>
	/// userGroupToDelete and userGroupToMoveTo are both ints; swapping them compiles and deletes
	/// the group meant to receive the members.
	/// </summary>
	public void DeleteUserGroup(int userGroupToDelete, int userGroupToMoveTo)
    {
        // The int ids are forwarded by position exactly as received.
        InnerAgent.DeleteUserGroup(userGroupToDelete, userGroupToMoveTo);
    }
	/// <summary>
	/// The id arrays for user groups and user infos are forwarded by reference, including null or
	/// empty, with no de-duplication.
	/// </summary>
	public ZenreTix.CRM.Services.UserGroup[] GetUserGroupList(int[] userGroupIds)
    {
        return InnerAgent.GetUserGroupList(userGroupIds);
    }
	public ZenreTix.CRM.Services.UserInfo GetUserInfo(int userInfoId)
    {
        return InnerAgent.GetUserInfo(userInfoId);
    }
	/// <summary>
	/// Like GetUserGroupList, returns whatever array the inner agent builds for the given ids.
	/// </summary>
	public ZenreTix.CRM.Services.UserInfo[] GetUserInfoList(int[] userInfoIds)
    {
        return InnerAgent.GetUserInfoList(userInfoIds);
    }
}
