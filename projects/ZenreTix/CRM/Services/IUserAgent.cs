/*
 * Declares the user and security contract. It covers create, save, get and delete for users,
 * roles, service auths and user groups; credentials and untrusted credentials; functional and data
 * rights per role; password and user name checks; external users; and access gateway registration.
 * Most calls take an int associate id, with FromName variants that take a user name string
 * instead.
 */
namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Interface for the User Agent. Collection of all services that works with User data
    /// </summary>
    [Reflection.Agent("User Agent",
                       "Interface for the User Agent. Collection of all services that works with User data")]
    public interface IUserAgent : IAgent
    {
        /// <summary>
        /// The CreateDefault and Save pairs for RoleEntity, ServiceAuth and User follow the pattern
        /// of the other agents: Save takes and returns the same type.
        /// </summary>
        RoleEntity CreateDefaultRoleEntity();
        RoleEntity SaveRoleEntity(RoleEntity roleEntity);
        ServiceAuth CreateDefaultServiceAuth();
        ServiceAuth SaveServiceAuth(ServiceAuth serviceAuth);
        void DeleteServiceAuth(int serviceAuthId);
        UntrustedCredentials CreateDefaultUntrustedCredentials();
        User CreateDefaultUser();
        User SaveUser(User user);
        CustomCommand[] GetUserCommands(User user);
        /// <summary>
        /// Takes a command name string, a CommandActionResult and the User; GetUserCommands returns
        /// CustomCommand items for a given User.
        /// </summary>
        CommandResult ExecuteUserCommand(string commandName, ZenreTix.Data.CommandActionResult actionResult, User user);
        void DeleteUser(int userId);
        AccessGatewayInfo GetAccessGatewayInfo();
        /// <summary>
        /// GetOrRegisterAccessGatewayInfo and RegisterWithAccessGateway both take a redirect URI.
        /// GetAccessGatewayInfo takes no arguments, and CheckAccessGatewayRegistration returns only
        /// a bool.
        /// </summary>
        AccessGatewayInfo GetOrRegisterAccessGatewayInfo(string redirectUri);
        AccessGatewayInfo RegisterWithAccessGateway(string redirectUri);
        bool CheckAccessGatewayRegistration();
        bool SaveCredential(int userId, Credential credential);
        bool DeleteCredential(int userId, string credentialType);
        CredentialsGroup[] FindCredentialsGroups(string type, string searchString);
        CredentialsGroupUsers FindCredentialUsers(string type, string searchString);
        CredentialsGroupUsers GetCredentialUsersInGroup(string type, string groupName);
        Role GetRole(int roleId);
        RoleEntity GetRoleEntity(int roleEntityId);
        /// <summary>
        /// DeleteRole takes a second role id named replacingRoleId, just as DeleteUserGroup takes a
        /// group id named userGroupToMoveTo.
        /// </summary>
        void DeleteRole(int roleIdToDelete, int replacingRoleId);
        SelectableMDOListItem[] GetAllRoles(ZenreTix.Data.RoleType roleType);
        SelectableMDOListItem[] GetAllFunctionalRights(ZenreTix.Data.RoleType roleType);
        SelectableMDOListItem[] GetFunctionalRights(int roleId);
        void SetFunctionalRights(int roleId, int[] functionalRightIds);
        /// <summary>
        /// Data rights are keyed by role id, table name and a RoleRelationToOwner value, and the
        /// right itself is a string. GetDataRights returns all of them for one role and table as a
        /// StringDictionary.
        /// </summary>
        void SetDataRight(int roleId, string tableName, ZenreTix.CRM.Services.Util.RoleRelationToOwner relationToOwner, string dataRightValue);
        string GetDataRight(int roleId, string tableName, ZenreTix.CRM.Services.Util.RoleRelationToOwner relationToOwner);
        StringDictionary GetDataRights(int roleId, string tableName);
        RoleEntity CreateDefaultRoleEntityFromType(ZenreTix.Data.RoleType type);
        MDOListItem[] FindRolesWithFunctionalRight(string functionalRightName);
        /// <summary>
        /// FindRolesWithFunctionalRight returns MDO list items for one right name, while the plural
        /// variants take arrays of names and return int role ids.
        /// </summary>
        int[] FindRolesWithFunctionalRights(string[] functionalRightNames);
        int[] FindRolesWithoutFunctionalRights(string[] functionalRightNames);
        ServiceAuth GetServiceAuth(int serviceAuthId);
        string SaveExternalTokens(TokenManagementInfo tokenManagementInfo);
        /// <summary>
        /// SaveExternalTokens and DecryptAndSaveExternalTokens take the same TokenManagementInfo
        /// and return a string; GetExternalTokens takes a string key and returns a
        /// TokenManagementInfo.
        /// </summary>
        string DecryptAndSaveExternalTokens(TokenManagementInfo tokenManagementInfo);
        TokenManagementInfo GetExternalTokens(string key);
        User GetUser(int userId);
        User GetUserFromName(string userName);
        User SaveUserFromName(string userName, User user);
        void DeleteUserFromName(string userName);
        CredentialType[] GetCredentialTypes();
        CredentialType[] GetCredentialTypesForUserType(ZenreTix.License.UserType userType);
        /// <summary>
        /// Untrusted credentials have two sets of calls, one without an associate id and one with
        /// it. Each is keyed by a type string, and removal also takes a public value.
        /// </summary>
        void SaveUntrustedCredentials(string type, UntrustedCredentials credentials);
        UntrustedCredentials[] GetUntrustedCredentials(string type);
        UntrustedCredentials[] GetUntrustedCredentialsForAssociate(int associateId, string type);
        void SaveUntrustedCredentialsForAssociate(int associateId, string type, UntrustedCredentials credentials);
        void RemoveUntrustedCredentials(string type, string publicValue);
        void RemoveUntrustedCredentialsForAssociate(int associateId, string type, string publicValue);
        int CreateExternalUser(int personId, string userName, string password, int roleId, bool isActive);
        void DeleteExternalUser(int associateId);
        void SetExternalUserInfo(int associateId, string userName, string password, bool isActive, int roleId, ZenreTix.CRM.Services.Util.ExternalUserInfoModification externalUserInfoModification);
        string GenerateNewPasswordForExternalUser(string associateName);
        bool CanChangePassword(int associateId);
        ZenreTix.Data.ChangePasswordType[] GetSupportedChangePasswordTypes(int associateId);
        /// <summary>
        /// ChangePassword and the other password setters return bool. SetGeneratedPassword and
        /// GenerateNewPasswordForExternalUser return a string, and SendChangePasswordEMail returns
        /// an OperationResult.
        /// </summary>
        bool ChangePassword(int associateId, string oldPassword, string newPassword);
        OperationResult SendChangePasswordEMail(int associateId);
        User[] GetUserFromPersonId(int personId);
        User CreateDefaultUserFromUserTypeAndPersonId(ZenreTix.License.UserType userType, int personId);
        User CreateDefaultUserFromUserType(ZenreTix.License.UserType userType);
        User[] GetUserFromEjUserId(int ejUserId);
        bool SetPasswordFromName(string associateName, string password);
        bool SetPassword(int associateId, string password);
        bool ChangeOwnPassword(string oldPassword, string newPassword);
        bool ChangePasswordFromName(string associateName, string oldPassword, string newPassword);
        /// <summary>
        /// IsUserNameValid and IsPasswordValid return bool. Their WithReason variants take the same
        /// arguments but return a UserValidationResult.
        /// </summary>
        bool IsUserNameValid(int associateId, ZenreTix.License.UserType type, int personId, string userName);
        bool IsPasswordValid(int associateId, ZenreTix.License.UserType type, int personId, string password);
        string SetGeneratedPassword(int associateId);
        string SetGeneratedPasswordFromName(string associateName);
        UserValidationResult IsPasswordValidWithReason(int associateId, ZenreTix.License.UserType type, int personId, string password);
        UserValidationResult IsUserNameValidWithReason(int associateId, ZenreTix.License.UserType type, int personId, string userName);
        User ChangeUserType(User user, ZenreTix.License.UserType userType);
        User CreateDefaultUserFromUserTypeAndCredential(ZenreTix.License.UserType userType, int contactId, string credentialType, string credentialValue, string credentialDisplayValue);
        string GetValidUserName(int associateId, ZenreTix.License.UserType type, int personId, string userName);
        void RemoveLicenses(int associateId);
        void MakeRetired(int associateId, bool retired);
        void AddOwnerContact(int contactId);
        void RemoveOwnerContact(int contactId);
        /// <summary>
        /// Takes the same contact id, person name, phone array and e-mail array as
        /// ResolvePersonFromInfo on the person agent, plus a user type and a credential.
        /// </summary>
        ResolvedUser ResolveUserFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails, ZenreTix.License.UserType userType, Credential credential);
        string GetAccessToken(string appToken, bool includeCsSession);
        string GetValidUserNameForNewUser(User user);
        string GetDefaultAssociateUserName(User user);
        bool IsNickNameUnique(int associateId, string nickName);
        StringDictionary ValidateUser(User user);
        UserGroup GetUserGroup(int userGroupId);
        UserGroup SaveUserGroup(UserGroup userGroup);
        UserGroup[] GetAllUserGroups(bool includeDeleted);
        UserGroup CreateUserGroup();
        void DeleteUserGroup(int userGroupToDelete, int userGroupToMoveTo);
        /// <summary>
        /// GetUserGroupList and GetUserInfoList take arrays of int ids and return arrays, while
        /// GetUserGroup and GetUserInfo take a single id.
        /// </summary>
        UserGroup[] GetUserGroupList(int[] userGroupIds);
        UserInfo GetUserInfo(int userInfoId);
        UserInfo[] GetUserInfoList(int[] userInfoIds);
    }
}
