/*
 * Adapts the CRM user service to the Services86 contract. Each method converts its Services86
 * arguments into CRM types with the matching converter's FromServices86, then calls the same-named
 * method on InnerAgent. Any result is mapped back with ToServices86. Ints, strings, bools and int
 * or string arrays pass through unchanged in both directions. The class holds no state and adds no
 * checks of its own, so validation, call order and errors are whatever the inner agent does. An
 * exception thrown there reaches the caller unchanged, because nothing here catches it.
 */
using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.Services86.Converters;
namespace ZenreTix.Services86 {
    /// <summary>
    /// InnerAgent is not declared here, so it comes from AgentBase, typed by the fully qualified
    /// CRM interface given as its type argument. Inside this namespace, names declared in
    /// ZenreTix.Services86 are found before those brought in by the using directives, which is why
    /// the CRM interface needs its full name.
    /// </summary>
    public class UserAgent : AgentBase<ZenreTix.CRM.Services.IUserAgent>, IUserAgent, IAgent {
        public ServiceAuth CreateDefaultServiceAuth() {
            // The inner agent builds the default object; this method only converts it and sets no
            // Services86-side defaults.
            return ServiceAuthConverter.ToServices86(InnerAgent.CreateDefaultServiceAuth());
        }
        public ServiceAuth SaveServiceAuth(ServiceAuth serviceAuth) {
            // The argument goes through two conversions, in and out, so callers should use the
            // returned value rather than their argument, since only the return reflects what the
            // inner agent saved.
            return ServiceAuthConverter.ToServices86(InnerAgent.SaveServiceAuth(ServiceAuthConverter.FromServices86(serviceAuth)));
        }
        public void DeleteServiceAuth(int serviceAuthId) {
            // The id goes straight through with no existence check here; what happens for an
            // unknown id is up to the inner agent.
            InnerAgent.DeleteServiceAuth(serviceAuthId);
        }
        public RoleEntity CreateDefaultRoleEntity() {
            return RoleEntityConverter.ToServices86(InnerAgent.CreateDefaultRoleEntity());
        }
        public RoleEntity SaveRoleEntity(RoleEntity roleEntity) {
            return RoleEntityConverter.ToServices86(InnerAgent.SaveRoleEntity(RoleEntityConverter.FromServices86(roleEntity)));
        }
        public UntrustedCredentials CreateDefaultUntrustedCredentials() {
            return UntrustedCredentialsConverter.ToServices86(InnerAgent.CreateDefaultUntrustedCredentials());
        }
        public User CreateDefaultUser() {
            return UserConverter.ToServices86(InnerAgent.CreateDefaultUser());
        }
        public User SaveUser(User user) {
            return UserConverter.ToServices86(InnerAgent.SaveUser(UserConverter.FromServices86(user)));
        }
        public CustomCommand[] GetUserCommands(User user) {
            // The user is converted to the CRM type first, and the returned command array is
            // mapped back with CustomCommandConverter's array form.
            return CustomCommandConverter.ToServices86(InnerAgent.GetUserCommands(UserConverter.FromServices86(user)));
        }
        public CommandResult ExecuteUserCommand(string commandName, CommandActionResult actionResult, User user) {
            // The command name stays a plain string, while the action result and the user are each
            // converted with their own converter, keeping the inner call's argument order.
            return CommandResultConverter.ToServices86(InnerAgent.ExecuteUserCommand(commandName, CommandActionResultConverter.FromServices86(actionResult), UserConverter.FromServices86(user)));
        }
        public void DeleteUser(int userId) {
            InnerAgent.DeleteUser(userId);
        }
        public bool SaveCredential(int userId, Credential credential) {
            // The bool success flag comes straight from the inner agent, as does the one from
            // DeleteCredential below, where the credential type is a plain string key.
            return InnerAgent.SaveCredential(userId, CredentialConverter.FromServices86(credential));
        }
        public bool DeleteCredential(int userId, string credentialType) {
            return InnerAgent.DeleteCredential(userId, credentialType);
        }
        public CredentialsGroup[] FindCredentialsGroups(string type, string searchString) {
            // The type and search string are forwarded untouched, so matching rules such as
            // wildcards or case are set by the inner agent.
            return CredentialsGroupConverter.ToServices86(InnerAgent.FindCredentialsGroups(type, searchString));
        }
        public CredentialsGroupUsers FindCredentialUsers(string type, string searchString) {
            return CredentialsGroupUsersConverter.ToServices86(InnerAgent.FindCredentialUsers(type, searchString));
        }
        public CredentialsGroupUsers GetCredentialUsersInGroup(string type, string groupName) {
            return CredentialsGroupUsersConverter.ToServices86(InnerAgent.GetCredentialUsersInGroup(type, groupName));
        }
        public ServiceAuth GetServiceAuth(int serviceAuthId) {
            return ServiceAuthConverter.ToServices86(InnerAgent.GetServiceAuth(serviceAuthId));
        }
        public Role GetRole(int roleId) {
            return RoleConverter.ToServices86(InnerAgent.GetRole(roleId));
        }
        public RoleEntity GetRoleEntity(int roleEntityId) {
            return RoleEntityConverter.ToServices86(InnerAgent.GetRoleEntity(roleEntityId));
        }
        /// <summary>
        /// The two ids are forwarded in the same order: DeleteRole(7, 2) passes 7 as the role to
        /// delete and 2 as the replacing role, so swapping them would delete the wrong role.
        /// </summary>
        public void DeleteRole(int roleIdToDelete, int replacingRoleId) {
            InnerAgent.DeleteRole(roleIdToDelete, replacingRoleId);
        }
        public SelectableMDOListItem[] GetAllRoles(RoleType roleType) {
            // The role type is converted before the query, and the selectable list items are
            // converted back as an array; GetAllFunctionalRights below follows the same path.
            return SelectableMDOListItemConverter.ToServices86(InnerAgent.GetAllRoles(RoleTypeConverter.FromServices86(roleType)));
        }
        public SelectableMDOListItem[] GetAllFunctionalRights(RoleType roleType) {
            return SelectableMDOListItemConverter.ToServices86(InnerAgent.GetAllFunctionalRights(RoleTypeConverter.FromServices86(roleType)));
        }
        public SelectableMDOListItem[] GetFunctionalRights(int roleId) {
            return SelectableMDOListItemConverter.ToServices86(InnerAgent.GetFunctionalRights(roleId));
        }
        public void SetFunctionalRights(int roleId, int[] functionalRightIds) {
            // The id array is forwarded as is; no deduplication or empty-array handling happens in
            // this wrapper.
            InnerAgent.SetFunctionalRights(roleId, functionalRightIds);
        }
        public void SetDataRight(int roleId, string tableName, RoleRelationToOwner relationToOwner, string dataRightValue) {
            // A data right is addressed by role id, table name and converted relation to owner,
            // and its value is a plain string. GetDataRight reads it back with the same three
            // keys.
            InnerAgent.SetDataRight(roleId, tableName, RoleRelationToOwnerConverter.FromServices86(relationToOwner), dataRightValue);
        }
        public string GetDataRight(int roleId, string tableName, RoleRelationToOwner relationToOwner) {
            return InnerAgent.GetDataRight(roleId, tableName, RoleRelationToOwnerConverter.FromServices86(relationToOwner));
        }
        public StringDictionary GetDataRights(int roleId, string tableName) {
            // The string dictionary result goes through CustomConverters rather than a
            // type-specific converter, unlike the other methods here.
            return CustomConverters.ToServices86(InnerAgent.GetDataRights(roleId, tableName));
        }
        public RoleEntity CreateDefaultRoleEntityFromType(RoleType type) {
            return RoleEntityConverter.ToServices86(InnerAgent.CreateDefaultRoleEntityFromType(RoleTypeConverter.FromServices86(type)));
        }
        public MDOListItem[] FindRolesWithFunctionalRight(string functionalRightName) {
            // The single-name lookup returns converted list items, while the two plural lookups
            // below return raw int arrays passed through without conversion.
            return MDOListItemConverter.ToServices86(InnerAgent.FindRolesWithFunctionalRight(functionalRightName));
        }
        public int[] FindRolesWithFunctionalRights(string[] functionalRightNames) {
            return InnerAgent.FindRolesWithFunctionalRights(functionalRightNames);
        }
        public int[] FindRolesWithoutFunctionalRights(string[] functionalRightNames) {
            return InnerAgent.FindRolesWithoutFunctionalRights(functionalRightNames);
        }
        public User GetUser(int userId) {
            return UserConverter.ToServices86(InnerAgent.GetUser(userId));
        }
        public User GetUserFromName(string userName) {
            // The name-based variants here and below take the user name as a string key and
            // otherwise match their id-based counterparts.
            return UserConverter.ToServices86(InnerAgent.GetUserFromName(userName));
        }
        public User SaveUserFromName(string userName, User user) {
            return UserConverter.ToServices86(InnerAgent.SaveUserFromName(userName, UserConverter.FromServices86(user)));
        }
        public void DeleteUserFromName(string userName) {
            InnerAgent.DeleteUserFromName(userName);
        }
        public CredentialType[] GetCredentialTypes() {
            return CredentialTypeConverter.ToServices86(InnerAgent.GetCredentialTypes());
        }
        public CredentialType[] GetCredentialTypesForUserType(UserType userType) {
            // The user type is converted before the lookup and the credential types are mapped
            // back as an array.
            return CredentialTypeConverter.ToServices86(InnerAgent.GetCredentialTypesForUserType(UserTypeConverter.FromServices86(userType)));
        }
        public void SaveUntrustedCredentials(string type, UntrustedCredentials credentials) {
            // Untrusted credentials exist in two forms, by type alone or by associate id plus
            // type. Only the credentials object is converted, while the type and public value
            // strings pass through.
            InnerAgent.SaveUntrustedCredentials(type, UntrustedCredentialsConverter.FromServices86(credentials));
        }
        public UntrustedCredentials[] GetUntrustedCredentials(string type) {
            return UntrustedCredentialsConverter.ToServices86(InnerAgent.GetUntrustedCredentials(type));
        }
        public UntrustedCredentials[] GetUntrustedCredentialsForAssociate(int associateId, string type) {
            return UntrustedCredentialsConverter.ToServices86(InnerAgent.GetUntrustedCredentialsForAssociate(associateId, type));
        }
        public void SaveUntrustedCredentialsForAssociate(int associateId, string type, UntrustedCredentials credentials) {
            InnerAgent.SaveUntrustedCredentialsForAssociate(associateId, type, UntrustedCredentialsConverter.FromServices86(credentials));
        }
        public void RemoveUntrustedCredentials(string type, string publicValue) {
            InnerAgent.RemoveUntrustedCredentials(type, publicValue);
        }
        public void RemoveUntrustedCredentialsForAssociate(int associateId, string type, string publicValue) {
            InnerAgent.RemoveUntrustedCredentialsForAssociate(associateId, type, publicValue);
        }
        public int CreateExternalUser(int personId, string userName, string password, int roleId, bool isActive) {
            // The int returned by the inner agent is passed back unchanged. The argument order is
            // person, user name, password, role, active flag.
            return InnerAgent.CreateExternalUser(personId, userName, password, roleId, isActive);
        }
        public void DeleteExternalUser(int associateId) {
            InnerAgent.DeleteExternalUser(associateId);
        }
        public void SetExternalUserInfo(int associateId, string userName, string password, bool isActive, int roleId, ExternalUserInfoModification externalUserInfoModification) {
            // Here the active flag comes before the role id, the reverse of CreateExternalUser,
            // and it is forwarded in that order. The modification value is converted before the
            // call.
            InnerAgent.SetExternalUserInfo(associateId, userName, password, isActive, roleId, ExternalUserInfoModificationConverter.FromServices86(externalUserInfoModification));
        }
        public string GenerateNewPasswordForExternalUser(string associateName) {
            // The generated password string is returned exactly as the inner agent produced it.
            return InnerAgent.GenerateNewPasswordForExternalUser(associateName);
        }
        public bool CanChangePassword(int associateId) {
            return InnerAgent.CanChangePassword(associateId);
        }
        public bool ChangePassword(int associateId, string oldPassword, string newPassword) {
            // The password methods down to ChangePasswordFromName return the inner agent's bool
            // directly; the rules that decide true or false are not applied here.
            return InnerAgent.ChangePassword(associateId, oldPassword, newPassword);
        }
        public User[] GetUserFromPersonId(int personId) {
            return UserConverter.ToServices86(InnerAgent.GetUserFromPersonId(personId));
        }
        public User CreateDefaultUserFromUserTypeAndPersonId(UserType userType, int personId) {
            return UserConverter.ToServices86(InnerAgent.CreateDefaultUserFromUserTypeAndPersonId(UserTypeConverter.FromServices86(userType), personId));
        }
        public User CreateDefaultUserFromUserType(UserType userType) {
            return UserConverter.ToServices86(InnerAgent.CreateDefaultUserFromUserType(UserTypeConverter.FromServices86(userType)));
        }
        public User[] GetUserFromEjUserId(int ejUserId) {
            return UserConverter.ToServices86(InnerAgent.GetUserFromEjUserId(ejUserId));
        }
        public bool SetPasswordFromName(string associateName, string password) {
            return InnerAgent.SetPasswordFromName(associateName, password);
        }
        public bool SetPassword(int associateId, string password) {
            return InnerAgent.SetPassword(associateId, password);
        }
        public bool ChangeOwnPassword(string oldPassword, string newPassword) {
            // No associate id is passed, so the inner agent decides which user is meant.
            return InnerAgent.ChangeOwnPassword(oldPassword, newPassword);
        }
        public bool ChangePasswordFromName(string associateName, string oldPassword, string newPassword) {
            return InnerAgent.ChangePasswordFromName(associateName, oldPassword, newPassword);
        }
        public bool IsUserNameValid(int associateId, UserType type, int personId, string userName) {
            // The plain validity checks return only a bool, while the WithReason variants further
            // down return a converted UserValidationResult for the same four arguments.
            return InnerAgent.IsUserNameValid(associateId, UserTypeConverter.FromServices86(type), personId, userName);
        }
        public bool IsPasswordValid(int associateId, UserType type, int personId, string password) {
            return InnerAgent.IsPasswordValid(associateId, UserTypeConverter.FromServices86(type), personId, password);
        }
        public string SetGeneratedPassword(int associateId) {
            // The string returned by the inner agent is handed back unchanged, and the same holds
            // for the name-based form below.
            return InnerAgent.SetGeneratedPassword(associateId);
        }
        public string SetGeneratedPasswordFromName(string associateName) {
            return InnerAgent.SetGeneratedPasswordFromName(associateName);
        }
        public UserValidationResult IsPasswordValidWithReason(int associateId, UserType type, int personId, string password) {
            return UserValidationResultConverter.ToServices86(InnerAgent.IsPasswordValidWithReason(associateId, UserTypeConverter.FromServices86(type), personId, password));
        }
        public UserValidationResult IsUserNameValidWithReason(int associateId, UserType type, int personId, string userName) {
            return UserValidationResultConverter.ToServices86(InnerAgent.IsUserNameValidWithReason(associateId, UserTypeConverter.FromServices86(type), personId, userName));
        }
        public User ChangeUserType(User user, UserType userType) {
            // Both the user and the target user type are converted, and the returned user is a
            // conversion of the inner agent's result.
            return UserConverter.ToServices86(InnerAgent.ChangeUserType(UserConverter.FromServices86(user), UserTypeConverter.FromServices86(userType)));
        }
        public User CreateDefaultUserFromUserTypeAndCredential(UserType userType, int contactId, string credentialType, string credentialValue, string credentialDisplayValue) {
            // Only the user type is converted; the contact id and the three credential strings
            // pass through.
            return UserConverter.ToServices86(InnerAgent.CreateDefaultUserFromUserTypeAndCredential(UserTypeConverter.FromServices86(userType), contactId, credentialType, credentialValue, credentialDisplayValue));
        }
        public string GetValidUserName(int associateId, UserType type, int personId, string userName) {
            // The returned user name string comes straight from the inner agent.
            return InnerAgent.GetValidUserName(associateId, UserTypeConverter.FromServices86(type), personId, userName);
        }
        public void RemoveLicenses(int associateId) {
            InnerAgent.RemoveLicenses(associateId);
        }
        public void MakeRetired(int associateId, bool retired) {
            // The retired flag is forwarded as given, so the same call can set or clear it.
            InnerAgent.MakeRetired(associateId, retired);
        }
        public void AddOwnerContact(int contactId) {
            InnerAgent.AddOwnerContact(contactId);
        }
        public void RemoveOwnerContact(int contactId) {
            InnerAgent.RemoveOwnerContact(contactId);
        }
        public ResolvedUser ResolveUserFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails, UserType userType, Credential credential) {
            // The phone and email arrays pass through unconverted, while the user type and the
            // credential are converted. The resolved result is mapped back with
            // ResolvedUserConverter.
            return ResolvedUserConverter.ToServices86(InnerAgent.ResolveUserFromInfo(contactId, personName, phoneNumbers, emails, UserTypeConverter.FromServices86(userType), CredentialConverter.FromServices86(credential)));
        }
        public UserGroup GetUserGroup(int userGroupId) {
            return UserGroupConverter.ToServices86(InnerAgent.GetUserGroup(userGroupId));
        }
        public UserGroup SaveUserGroup(UserGroup userGroup) {
            return UserGroupConverter.ToServices86(InnerAgent.SaveUserGroup(UserGroupConverter.FromServices86(userGroup)));
        }
        public UserGroup[] GetAllUserGroups(bool includeDeleted) {
            // The includeDeleted flag is forwarded; which groups count as deleted is decided by
            // the inner agent.
            return UserGroupConverter.ToServices86(InnerAgent.GetAllUserGroups(includeDeleted));
        }
        public UserGroup CreateUserGroup() {
            return UserGroupConverter.ToServices86(InnerAgent.CreateUserGroup());
        }
        public void DeleteUserGroup(int userGroupToDelete, int userGroupToMoveTo) {
            // As with DeleteRole, the first id is the group to delete and the second the group to
            // move to; the order must be kept.
            InnerAgent.DeleteUserGroup(userGroupToDelete, userGroupToMoveTo);
        }
        public UserGroup[] GetUserGroupList(int[] userGroupIds) {
            return UserGroupConverter.ToServices86(InnerAgent.GetUserGroupList(userGroupIds));
        }
        public UserInfo GetUserInfo(int userInfoId) {
            return UserInfoConverter.ToServices86(InnerAgent.GetUserInfo(userInfoId));
        }
        public UserInfo[] GetUserInfoList(int[] userInfoIds) {
            // The id array is forwarded unchanged and the resulting array is converted back as a
            // whole.
            return UserInfoConverter.ToServices86(InnerAgent.GetUserInfoList(userInfoIds));
        }
    }
}
