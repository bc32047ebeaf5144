/*
 * Exposes user, role, credential, password and user group operations in Services88 types by
 * forwarding them to InnerAgent from AgentBase. Typed arguments such as User, UserType, RoleType,
 * Credential and TokenManagementInfo are converted with FromServices88 before the call, and typed
 * results return through the matching ToServices88. Ids, names, passwords, flags and plain arrays
 * pass through unchanged. GetDataRights and ValidateUser use CustomConverters to produce a
 * StringDictionary. No state is held and nothing is caught, so validation and failures belong to
 * the inner agent.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88
{
    public class UserAgent : AgentBase<ZenreTix.CRM.Services.IUserAgent>, IUserAgent, IAgent
    {
        /// <summary>
        /// The converted default is not stored anywhere by this class; SaveRoleEntity is the method
        /// that sends a role entity back.
        /// </summary>
        public RoleEntity CreateDefaultRoleEntity()
        {
            return RoleEntityConverter.ToServices88 (InnerAgent.CreateDefaultRoleEntity());
        }
        /// <summary>
        /// The role entity is converted in, saved by the inner agent, and the result is converted
        /// out, in that order.
        /// </summary>
        public RoleEntity SaveRoleEntity(RoleEntity roleEntity)
        {
            return RoleEntityConverter.ToServices88 (InnerAgent.SaveRoleEntity(RoleEntityConverter.FromServices88(roleEntity)));
        }
        public ServiceAuth CreateDefaultServiceAuth()
        {
            return ServiceAuthConverter.ToServices88 (InnerAgent.CreateDefaultServiceAuth());
        }
        /// <summary>
        /// ServiceAuth makes the same round trip through ServiceAuthConverter as the other save
        /// methods.
        /// </summary>
        public ServiceAuth SaveServiceAuth(ServiceAuth serviceAuth)
        {
            return ServiceAuthConverter.ToServices88 (InnerAgent.SaveServiceAuth(ServiceAuthConverter.FromServices88(serviceAuth)));
        }
        public void DeleteServiceAuth(int serviceAuthId)
        {
            InnerAgent.DeleteServiceAuth(serviceAuthId);
        }
        /// <summary>
        /// Only ToServices88 is used here. FromServices88 for this type is used when credentials
        /// are saved further down.
        /// </summary>
        public UntrustedCredentials CreateDefaultUntrustedCredentials()
        {
            return UntrustedCredentialsConverter.ToServices88 (InnerAgent.CreateDefaultUntrustedCredentials());
        }
        public User CreateDefaultUser()
        {
            return UserConverter.ToServices88 (InnerAgent.CreateDefaultUser());
        }
        /// <summary>
        /// The user is converted to the inner form, saved, and the returned user is converted back.
        /// </summary>
        public User SaveUser(User user)
        {
            return UserConverter.ToServices88 (InnerAgent.SaveUser(UserConverter.FromServices88(user)));
        }
        /// <summary>
        /// The user argument is converted in, and the returned CustomCommand array is converted
        /// out.
        /// </summary>
        public CustomCommand[] GetUserCommands(User user)
        {
            return CustomCommandConverter.ToServices88 (InnerAgent.GetUserCommands(UserConverter.FromServices88(user)));
        }
        /// <summary>
        /// Each of the three inputs is handled differently: commandName goes over as a string,
        /// while actionResult and user each get their own FromServices88. C# evaluates arguments
        /// left to right, so actionResult is converted before user. The CommandResult is converted
        /// back.
        /// </summary>
        public CommandResult ExecuteUserCommand(string commandName, CommandActionResult actionResult, User user)
        {
            return CommandResultConverter.ToServices88 (InnerAgent.ExecuteUserCommand(commandName, CommandActionResultConverter.FromServices88(actionResult), UserConverter.FromServices88(user)));
        }
        public void DeleteUser(int userId)
        {
            InnerAgent.DeleteUser(userId);
        }
        public AccessGatewayInfo GetAccessGatewayInfo()
        {
            return AccessGatewayInfoConverter.ToServices88 (InnerAgent.GetAccessGatewayInfo());
        }
        /// <summary>
        /// The redirectUri string is forwarded unconverted, and the returned info is converted like
        /// GetAccessGatewayInfo.
        /// </summary>
        public AccessGatewayInfo GetOrRegisterAccessGatewayInfo(string redirectUri)
        {
            return AccessGatewayInfoConverter.ToServices88 (InnerAgent.GetOrRegisterAccessGatewayInfo(redirectUri));
        }
        public AccessGatewayInfo RegisterWithAccessGateway(string redirectUri)
        {
            return AccessGatewayInfoConverter.ToServices88 (InnerAgent.RegisterWithAccessGateway(redirectUri));
        }
        /// <summary>
        /// Returns the inner bool directly, with no conversion.
        /// </summary>
        public bool CheckAccessGatewayRegistration()
        {
            return InnerAgent.CheckAccessGatewayRegistration();
        }
        /// <summary>
        /// Only the credential is converted. The user id goes over as is, and the bool result comes
        /// back untouched.
        /// </summary>
        public bool SaveCredential(int userId, Credential credential)
        {
            return InnerAgent.SaveCredential(userId, CredentialConverter.FromServices88(credential));
        }
        /// <summary>
        /// Deletion takes a plain credential type string, so no Credential object is converted.
        /// </summary>
        public bool DeleteCredential(int userId, string credentialType)
        {
            return InnerAgent.DeleteCredential(userId, credentialType);
        }
        /// <summary>
        /// The type and search strings are forwarded unchanged, and the array of groups is
        /// converted back.
        /// </summary>
        public CredentialsGroup[] FindCredentialsGroups(string type, string searchString)
        {
            return CredentialsGroupConverter.ToServices88 (InnerAgent.FindCredentialsGroups(type, searchString));
        }
        public CredentialsGroupUsers FindCredentialUsers(string type, string searchString)
        {
            return CredentialsGroupUsersConverter.ToServices88 (InnerAgent.FindCredentialUsers(type, searchString));
        }
        /// <summary>
        /// Returns a single CredentialsGroupUsers object, converted like FindCredentialUsers, for a
        /// named group instead of a search string.
        /// </summary>
        public CredentialsGroupUsers GetCredentialUsersInGroup(string type, string groupName)
        {
            return CredentialsGroupUsersConverter.ToServices88 (InnerAgent.GetCredentialUsersInGroup(type, groupName));
        }
        public Role GetRole(int roleId)
        {
            return RoleConverter.ToServices88 (InnerAgent.GetRole(roleId));
        }
        public RoleEntity GetRoleEntity(int roleEntityId)
        {
            return RoleEntityConverter.ToServices88 (InnerAgent.GetRoleEntity(roleEntityId));
        }
        /// <summary>
        /// The ids are forwarded in the order received, roleIdToDelete first and replacingRoleId
        /// second. Swapping them would act on the other role.
        /// </summary>
        public void DeleteRole(int roleIdToDelete, int replacingRoleId)
        {
            InnerAgent.DeleteRole(roleIdToDelete, replacingRoleId);
        }
        /// <summary>
        /// The RoleType is converted. The result is an array of SelectableMDOListItem rather than
        /// Role objects.
        /// </summary>
        public SelectableMDOListItem[] GetAllRoles(RoleType roleType)
        {
            return SelectableMDOListItemConverter.ToServices88 (InnerAgent.GetAllRoles(RoleTypeConverter.FromServices88(roleType)));
        }
        public SelectableMDOListItem[] GetAllFunctionalRights(RoleType roleType)
        {
            return SelectableMDOListItemConverter.ToServices88 (InnerAgent.GetAllFunctionalRights(RoleTypeConverter.FromServices88(roleType)));
        }
        /// <summary>
        /// Takes a role id instead of a RoleType. The returned items use the same converter as
        /// GetAllFunctionalRights.
        /// </summary>
        public SelectableMDOListItem[] GetFunctionalRights(int roleId)
        {
            return SelectableMDOListItemConverter.ToServices88 (InnerAgent.GetFunctionalRights(roleId));
        }
        /// <summary>
        /// The id array is forwarded unchanged. Nothing here converts or checks its contents.
        /// </summary>
        public void SetFunctionalRights(int roleId, int[] functionalRightIds)
        {
            InnerAgent.SetFunctionalRights(roleId, functionalRightIds);
        }
        /// <summary>
        /// relationToOwner is the only argument converted; tableName and dataRightValue go over as
        /// raw strings.
        /// </summary>
        public void SetDataRight(int roleId, string tableName, RoleRelationToOwner relationToOwner, string dataRightValue)
        {
            InnerAgent.SetDataRight(roleId, tableName, RoleRelationToOwnerConverter.FromServices88(relationToOwner), dataRightValue);
        }
        /// <summary>
        /// The same three keys as SetDataRight, with the relation converted. The string result is
        /// returned as is.
        /// </summary>
        public string GetDataRight(int roleId, string tableName, RoleRelationToOwner relationToOwner)
        {
            return InnerAgent.GetDataRight(roleId, tableName, RoleRelationToOwnerConverter.FromServices88(relationToOwner));
        }
        /// <summary>
        /// CustomConverters.ToServices88 builds the Services88 StringDictionary from the inner
        /// result. The role id and table name travel unconverted.
        /// </summary>
        public StringDictionary GetDataRights(int roleId, string tableName)
        {
            return CustomConverters.ToServices88 (InnerAgent.GetDataRights(roleId, tableName));
        }
        public RoleEntity CreateDefaultRoleEntityFromType(RoleType type)
        {
            return RoleEntityConverter.ToServices88 (InnerAgent.CreateDefaultRoleEntityFromType(RoleTypeConverter.FromServices88(type)));
        }
        /// <summary>
        /// The singular form returns list items that need MDOListItemConverter. The plural forms
        /// below return bare int arrays that pass back unconverted.
        /// </summary>
        public MDOListItem[] FindRolesWithFunctionalRight(string functionalRightName)
        {
            return MDOListItemConverter.ToServices88 (InnerAgent.FindRolesWithFunctionalRight(functionalRightName));
        }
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
            return ServiceAuthConverter.ToServices88 (InnerAgent.GetServiceAuth(serviceAuthId));
        }
        /// <summary>
        /// The TokenManagementInfo is converted in, and the inner agent's string is returned as is.
        /// </summary>
        public string SaveExternalTokens(TokenManagementInfo tokenManagementInfo)
        {
            return InnerAgent.SaveExternalTokens(TokenManagementInfoConverter.FromServices88(tokenManagementInfo));
        }        
        /// <summary>
        /// Same shape as SaveExternalTokens; the two differ only in which inner method receives the
        /// converted info.
        /// </summary>
        public string DecryptAndSaveExternalTokens(TokenManagementInfo tokenManagementInfo)
        {
            return InnerAgent.DecryptAndSaveExternalTokens(TokenManagementInfoConverter.FromServices88(tokenManagementInfo));
        }        
        /// <summary>
        /// The key string goes in as given, and the TokenManagementInfo coming back is converted.
        /// </summary>
        public TokenManagementInfo GetExternalTokens(string key)
        {
            return TokenManagementInfoConverter.ToServices88 (InnerAgent.GetExternalTokens(key));
        }        
        public User GetUser(int userId)
        {
            return UserConverter.ToServices88 (InnerAgent.GetUser(userId));
        }
        public User GetUserFromName(string userName)
        {
            return UserConverter.ToServices88 (InnerAgent.GetUserFromName(userName));
        }
        /// <summary>
        /// The name string is forwarded alongside the converted user, and the saved user is
        /// converted back.
        /// </summary>
        public User SaveUserFromName(string userName, User user)
        {
            return UserConverter.ToServices88 (InnerAgent.SaveUserFromName(userName, UserConverter.FromServices88(user)));
        }
        public void DeleteUserFromName(string userName)
        {
            InnerAgent.DeleteUserFromName(userName);
        }
        public CredentialType[] GetCredentialTypes()
        {
            return CredentialTypeConverter.ToServices88 (InnerAgent.GetCredentialTypes());
        }
        public CredentialType[] GetCredentialTypesForUserType(UserType userType)
        {
            return CredentialTypeConverter.ToServices88 (InnerAgent.GetCredentialTypesForUserType(UserTypeConverter.FromServices88(userType)));
        }
        /// <summary>
        /// The type string is forwarded as is and only the credentials object is converted. Nothing
        /// is returned.
        /// </summary>
        public void SaveUntrustedCredentials(string type, UntrustedCredentials credentials)
        {
            InnerAgent.SaveUntrustedCredentials(type, UntrustedCredentialsConverter.FromServices88(credentials));
        }
        public UntrustedCredentials[] GetUntrustedCredentials(string type)
        {
            return UntrustedCredentialsConverter.ToServices88 (InnerAgent.GetUntrustedCredentials(type));
        }
        /// <summary>
        /// The associate id and type are forwarded unchanged, and the array result is converted
        /// with the same converter used for single credentials.
        /// </summary>
        public UntrustedCredentials[] GetUntrustedCredentialsForAssociate(int associateId, string type)
        {
            return UntrustedCredentialsConverter.ToServices88 (InnerAgent.GetUntrustedCredentialsForAssociate(associateId, type));
        }
        public void SaveUntrustedCredentialsForAssociate(int associateId, string type, UntrustedCredentials credentials)
        {
            InnerAgent.SaveUntrustedCredentialsForAssociate(associateId, type, UntrustedCredentialsConverter.FromServices88(credentials));
        }
        /// <summary>
        /// Removal uses only the type and public value strings, so no UntrustedCredentials object
        /// is converted.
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
        /// The five arguments are forwarded in order, with roleId before isActive, and the inner
        /// int is returned directly.
        /// </summary>
        public int CreateExternalUser(int personId, string userName, string password, int roleId, bool isActive)
        {
            return InnerAgent.CreateExternalUser(personId, userName, password, roleId, isActive);
        }        
        public void DeleteExternalUser(int associateId)
        {
            InnerAgent.DeleteExternalUser(associateId);
        }        
        /// <summary>
        /// Only the modification argument is converted. Here isActive comes before roleId, the
        /// reverse of CreateExternalUser, and the call keeps that order.
        /// </summary>
        public void SetExternalUserInfo(int associateId, string userName, string password, bool isActive, int roleId, ExternalUserInfoModification externalUserInfoModification)
        {
            InnerAgent.SetExternalUserInfo(associateId, userName, password, isActive, roleId, ExternalUserInfoModificationConverter.FromServices88(externalUserInfoModification));
        }        
        /// <summary>
        /// Returns the inner agent's string as is. Nothing here stores or alters it.
        /// </summary>
        public string GenerateNewPasswordForExternalUser(string associateName)
        {
            return InnerAgent.GenerateNewPasswordForExternalUser(associateName);
        }        
        public bool CanChangePassword(int associateId)
        {
            return InnerAgent.CanChangePassword(associateId);
        }        
        /// <summary>
        /// The returned ChangePasswordType array is converted. The associate id goes over
        /// unchanged.
        /// </summary>
        public ChangePasswordType[] GetSupportedChangePasswordTypes(int associateId)
        {
            return ChangePasswordTypeConverter.ToServices88 (InnerAgent.GetSupportedChangePasswordTypes(associateId));
        }        
        /// <summary>
        /// Both password strings are forwarded exactly as given; any checking is done by the inner
        /// agent.
        /// </summary>
        public bool ChangePassword(int associateId, string oldPassword, string newPassword)
        {
            return InnerAgent.ChangePassword(associateId, oldPassword, newPassword);
        }        
        /// <summary>
        /// Unlike the bool-returning password methods, this returns an OperationResult, converted
        /// back.
        /// </summary>
        public OperationResult SendChangePasswordEMail(int associateId)
        {
            return OperationResultConverter.ToServices88 (InnerAgent.SendChangePasswordEMail(associateId));
        }        
        /// <summary>
        /// The result is an array rather than a single User, converted by the array form of
        /// UserConverter.ToServices88.
        /// </summary>
        public User[] GetUserFromPersonId(int personId)
        {
            return UserConverter.ToServices88 (InnerAgent.GetUserFromPersonId(personId));
        }
        /// <summary>
        /// userType is converted and personId is forwarded. The default user produced by the inner
        /// agent is converted back.
        /// </summary>
        public User CreateDefaultUserFromUserTypeAndPersonId(UserType userType, int personId)
        {
            return UserConverter.ToServices88 (InnerAgent.CreateDefaultUserFromUserTypeAndPersonId(UserTypeConverter.FromServices88(userType), personId));
        }
        public User CreateDefaultUserFromUserType(UserType userType)
        {
            return UserConverter.ToServices88 (InnerAgent.CreateDefaultUserFromUserType(UserTypeConverter.FromServices88(userType)));
        }
        /// <summary>
        /// Like GetUserFromPersonId, an int id in and a converted User array out.
        /// </summary>
        public User[] GetUserFromEjUserId(int ejUserId)
        {
            return UserConverter.ToServices88 (InnerAgent.GetUserFromEjUserId(ejUserId));
        }        
        /// <summary>
        /// Sets by associate name rather than id. The bool result comes back unchanged.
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
        /// No associate id or name is passed, so which account changes is decided by the inner
        /// agent.
        /// </summary>
        public bool ChangeOwnPassword(string oldPassword, string newPassword)
        {
            return InnerAgent.ChangeOwnPassword(oldPassword, newPassword);
        }        
        public bool ChangePasswordFromName(string associateName, string oldPassword, string newPassword)
        {
            return InnerAgent.ChangePasswordFromName(associateName, oldPassword, newPassword);
        }        
        /// <summary>
        /// The UserType is converted and the rest is forwarded. The plain bool is returned, while
        /// IsUserNameValidWithReason returns a converted UserValidationResult for the same inputs.
        /// </summary>
        public bool IsUserNameValid(int associateId, UserType type, int personId, string userName)
        {
            return InnerAgent.IsUserNameValid(associateId, UserTypeConverter.FromServices88(type), personId, userName);
        }
        public bool IsPasswordValid(int associateId, UserType type, int personId, string password)
        {
            return InnerAgent.IsPasswordValid(associateId, UserTypeConverter.FromServices88(type), personId, password);
        }
        /// <summary>
        /// The generated value comes back as the inner agent's string, with no conversion.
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
        /// Same inputs as IsPasswordValid, but the result is a UserValidationResult passed through
        /// its converter.
        /// </summary>
        public UserValidationResult IsPasswordValidWithReason(int associateId, UserType type, int personId, string password)
        {
            return UserValidationResultConverter.ToServices88 (InnerAgent.IsPasswordValidWithReason(associateId, UserTypeConverter.FromServices88(type), personId, password));
        }        
        public UserValidationResult IsUserNameValidWithReason(int associateId, UserType type, int personId, string userName)
        {
            return UserValidationResultConverter.ToServices88 (InnerAgent.IsUserNameValidWithReason(associateId, UserTypeConverter.FromServices88(type), personId, userName));
        }        
        /// <summary>
        /// Both the user and the target type are converted before the call, the user first by
        /// argument order. The returned user is converted back.
        /// </summary>
        public User ChangeUserType(User user, UserType userType)
        {
            return UserConverter.ToServices88 (InnerAgent.ChangeUserType(UserConverter.FromServices88(user), UserTypeConverter.FromServices88(userType)));
        }        
        /// <summary>
        /// Only userType is converted; contactId and the three credential strings go over as given.
        /// </summary>
        public User CreateDefaultUserFromUserTypeAndCredential(UserType userType, int contactId, string credentialType, string credentialValue, string credentialDisplayValue)
        {
            return UserConverter.ToServices88 (InnerAgent.CreateDefaultUserFromUserTypeAndCredential(UserTypeConverter.FromServices88(userType), contactId, credentialType, credentialValue, credentialDisplayValue));
        }        
        /// <summary>
        /// Returns a string from the inner agent for the given inputs. Only the UserType needs
        /// conversion.
        /// </summary>
        public string GetValidUserName(int associateId, UserType type, int personId, string userName)
        {
            return InnerAgent.GetValidUserName(associateId, UserTypeConverter.FromServices88(type), personId, userName);
        }        
        public void RemoveLicenses(int associateId)
        {
            InnerAgent.RemoveLicenses(associateId);
        }        
        /// <summary>
        /// The retired flag is forwarded as given, so the same call covers both true and false.
        /// </summary>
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
        /// Of the six arguments, only userType and credential are converted. The contact id, name
        /// and phone and email arrays go over unchanged, and the ResolvedUser result is converted
        /// back.
        /// </summary>
        public ResolvedUser ResolveUserFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails, UserType userType, Credential credential)
        {
            return ResolvedUserConverter.ToServices88 (InnerAgent.ResolveUserFromInfo(contactId, personName, phoneNumbers, emails, UserTypeConverter.FromServices88(userType), CredentialConverter.FromServices88(credential)));
        }
        /// <summary>
        /// app_token and includeCsSession are forwarded unchanged, and the string result is
        /// returned as is.
        /// </summary>
        public string GetAccessToken(string app_token, bool includeCsSession)
        {
            return InnerAgent.GetAccessToken(app_token, includeCsSession);
        }
        /// <summary>
        /// The user is converted in and a plain string comes back, with no result converter
        /// involved.
        /// </summary>
        public string GetValidUserNameForNewUser(User user)
        {
            return InnerAgent.GetValidUserNameForNewUser(UserConverter.FromServices88(user));
        }
        public string GetDefaultAssociateUserName(User user)
        {
            return InnerAgent.GetDefaultAssociateUserName(UserConverter.FromServices88(user));
        }
        public bool IsNickNameUnique(int associateId, string nickName)
        {
            return InnerAgent.IsNickNameUnique(associateId, nickName);
        }
        /// <summary>
        /// The converted user goes in, and the result goes through CustomConverters like
        /// GetDataRights.
        /// </summary>
        public StringDictionary ValidateUser(User user)
        {
            return CustomConverters.ToServices88 (InnerAgent.ValidateUser(UserConverter.FromServices88(user)));
        }
        public UserGroup GetUserGroup(int userGroupId)
        {
            return UserGroupConverter.ToServices88 (InnerAgent.GetUserGroup(userGroupId));
        }
        /// <summary>
        /// The group is converted in, saved by the inner agent, and converted back out.
        /// </summary>
        public UserGroup SaveUserGroup(UserGroup userGroup)
        {
            return UserGroupConverter.ToServices88 (InnerAgent.SaveUserGroup(UserGroupConverter.FromServices88(userGroup)));
        }
        /// <summary>
        /// includeDeleted is forwarded as given, and the returned group array is converted.
        /// </summary>
        public UserGroup[] GetAllUserGroups(bool includeDeleted)
        {
            return UserGroupConverter.ToServices88 (InnerAgent.GetAllUserGroups(includeDeleted));
        }
        public UserGroup CreateUserGroup()
        {
            return UserGroupConverter.ToServices88 (InnerAgent.CreateUserGroup());
        }
        /// <summary>
        /// The ids are forwarded in order, userGroupToDelete first and userGroupToMoveTo second,
        /// the same pattern as DeleteRole.
        /// </summary>
        public void DeleteUserGroup(int userGroupToDelete, int userGroupToMoveTo)
        {
            InnerAgent.DeleteUserGroup(userGroupToDelete, userGroupToMoveTo);
        }        
        /// <summary>
        /// The id array goes over unchanged, and the group array is converted back.
        /// </summary>
        public UserGroup[] GetUserGroupList(int[] userGroupIds)
        {
            return UserGroupConverter.ToServices88 (InnerAgent.GetUserGroupList(userGroupIds));
        }
        public UserInfo GetUserInfo(int userInfoId)
        {
            return UserInfoConverter.ToServices88 (InnerAgent.GetUserInfo(userInfoId));
        }        
        /// <summary>
        /// The id array goes over unchanged, and the UserInfo array is converted back, matching
        /// GetUserInfo for single ids.
        /// </summary>
        public UserInfo[] GetUserInfoList(int[] userInfoIds)
        {
            return UserInfoConverter.ToServices88 (InnerAgent.GetUserInfoList(userInfoIds));
        }        
    }
}
