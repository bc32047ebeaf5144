/*
 * Adapts a CRM.Services user agent to this namespace's IUserAgent contract. Each method hands its
 * call to the inherited InnerAgent: Services84 arguments are first turned into their CRM.Services
 * form with FromServices84, and the inner result is turned back with ToServices84. Ints, strings,
 * bools and their arrays cross in both directions untouched. GetDataRights routes its result
 * through CustomConverters instead of an extension method. The class declares no fields, imposes
 * no call order of its own and catches nothing, so any exception from a converter or from the
 * inner agent reaches the caller.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Security;
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84
{
    /// <summary>
    /// The base type spells out CRM.Services.IUserAgent. The unqualified IUserAgent and the
    /// parameter and return types belong to the Services84 side that the converters map to and
    /// from.
    /// </summary>
    public class UserAgent : AgentBase<CRM.Services.IUserAgent>, IUserAgent
    {
        /// <summary>
        /// The default object is produced by the inner agent; this method only converts it, so any
        /// defaults are decided there.
        /// </summary>
        public ServiceAuth CreateDefaultServiceAuth()
        {
            return InnerAgent.CreateDefaultServiceAuth().ToServices84();
        }

        /// <summary>
        /// The argument is converted before the inner call and the inner result after it. The
        /// returned object is that fresh conversion, and this method writes nothing back into
        /// serviceAuth.
        /// </summary>
        public ServiceAuth SaveServiceAuth(ServiceAuth serviceAuth)
        {
            return InnerAgent.SaveServiceAuth(serviceAuth.FromServices84()).ToServices84();
        }

        /// <summary>
        /// Takes a plain id, so no conversion runs; what happens for an unknown id is whatever the
        /// inner agent does.
        /// </summary>
        public void DeleteServiceAuth(int serviceAuthId)
        {
            InnerAgent.DeleteServiceAuth(serviceAuthId);
        }

        public RoleEntity CreateDefaultRoleEntity()
        {
            return InnerAgent.CreateDefaultRoleEntity().ToServices84();
        }

        public RoleEntity SaveRoleEntity(RoleEntity roleEntity)
        {
            return InnerAgent.SaveRoleEntity(roleEntity.FromServices84()).ToServices84();
        }

        public UntrustedCredentials CreateDefaultUntrustedCredentials()
        {
            return InnerAgent.CreateDefaultUntrustedCredentials().ToServices84();
        }

        public User CreateDefaultUser()
        {
            return InnerAgent.CreateDefaultUser().ToServices84();
        }

        public User SaveUser(User user)
        {
            return InnerAgent.SaveUser(user.FromServices84()).ToServices84();
        }

        public void DeleteUser(int userId)
        {
            InnerAgent.DeleteUser(userId);
        }

        /// <summary>
        /// Only the credential is converted; userId and the bool result pass through as they are.
        /// </summary>
        public bool SaveCredential(int userId, Credential credential)
        {
            return InnerAgent.SaveCredential(userId, credential.FromServices84());
        }

        /// <summary>
        /// The credential is addressed here by userId plus a type string rather than a Credential
        /// object, so nothing is converted.
        /// </summary>
        public bool DeleteCredential(int userId, string credentialType)
        {
            return InnerAgent.DeleteCredential(userId, credentialType);
        }

        /// <summary>
        /// Both search strings are sent unchanged, and the result array is converted by the
        /// ToServices84 overload for CredentialsGroup arrays.
        /// </summary>
        public CredentialsGroup[] FindCredentialsGroups(string type, string searchString)
        {
            return InnerAgent.FindCredentialsGroups(type, searchString).ToServices84();
        }

        public CredentialsGroupUsers FindCredentialUsers(string type, string searchString)
        {
            return InnerAgent.FindCredentialUsers(type, searchString).ToServices84();
        }

        public CredentialsGroupUsers GetCredentialUsersInGroup(string type, string groupName)
        {
            return InnerAgent.GetCredentialUsersInGroup(type, groupName).ToServices84();
        }

        public ServiceAuth GetServiceAuth(int serviceAuthId)
        {
            return InnerAgent.GetServiceAuth(serviceAuthId).ToServices84();
        }

        public Role GetRole(int roleId)
        {
            return InnerAgent.GetRole(roleId).ToServices84();
        }

        public RoleEntity GetRoleEntity(int roleEntityId)
        {
            return InnerAgent.GetRoleEntity(roleEntityId).ToServices84();
        }

        /// <summary>
        /// Both ids go straight through in the order received; no check that they differ is made
        /// here.
        /// </summary>
        public void DeleteRole(int roleIdToDelete, int replacingRoleId)
        {
            InnerAgent.DeleteRole(roleIdToDelete, replacingRoleId);
        }

        /// <summary>
        /// The RoleType is converted before the call, so a conversion failure stops the inner call
        /// from happening. The list items are converted afterwards.
        /// </summary>
        public SelectableMDOListItem[] GetAllRoles(RoleType roleType)
        {
            return InnerAgent.GetAllRoles(roleType.FromServices84()).ToServices84();
        }

        public SelectableMDOListItem[] GetAllFunctionalRights(RoleType roleType)
        {
            return InnerAgent.GetAllFunctionalRights(roleType.FromServices84()).ToServices84();
        }

        public SelectableMDOListItem[] GetFunctionalRights(int roleId)
        {
            return InnerAgent.GetFunctionalRights(roleId).ToServices84();
        }

        /// <summary>
        /// The functionalRightIds array reference is handed on as is, without copying or validation
        /// in this method.
        /// </summary>
        public void SetFunctionalRights(int roleId, int[] functionalRightIds)
        {
            InnerAgent.SetFunctionalRights(roleId, functionalRightIds);
        }

        /// <summary>
        /// Only relationToOwner needs converting; tableName and dataRightValue are strings sent as
        /// given.
        /// </summary>
        public void SetDataRight(int roleId, string tableName, RoleRelationToOwner relationToOwner, string dataRightValue)
        {
            InnerAgent.SetDataRight(roleId, tableName, relationToOwner.FromServices84(), dataRightValue);
        }

        public string GetDataRight(int roleId, string tableName, RoleRelationToOwner relationToOwner)
        {
            return InnerAgent.GetDataRight(roleId, tableName, relationToOwner.FromServices84());
        }

        /// <summary>
        /// This is the one method here that calls CustomConverters.ToServices84 directly instead of
        /// through an extension method, turning the inner result into a StringDictionary.
        /// </summary>
        public StringDictionary GetDataRights(int roleId, string tableName)
        {
            return CustomConverters.ToServices84(InnerAgent.GetDataRights(roleId, tableName));
        }

        public RoleEntity CreateDefaultRoleEntityFromType(RoleType type)
        {
            return InnerAgent.CreateDefaultRoleEntityFromType(type.FromServices84()).ToServices84();
        }

        public MDOListItem[] FindRolesWithFunctionalRight(string functionalRightName)
        {
            return InnerAgent.FindRolesWithFunctionalRight(functionalRightName).ToServices84();
        }

        /// <summary>
        /// The int array the inner agent returns is given back as the same instance, with no
        /// conversion or copy.
        /// </summary>
        public int[] FindRolesWithFunctionalRights(string[] functionalRightNames)
        {
            return InnerAgent.FindRolesWithFunctionalRights(functionalRightNames);
        }

        public int[] FindRolesWithoutFunctionalRights(string[] functionalRightNames)
        {
            return InnerAgent.FindRolesWithoutFunctionalRights(functionalRightNames);
        }

        public User GetUser(int userId)
        {
            return InnerAgent.GetUser(userId).ToServices84();
        }

        /// <summary>
        /// Looks the user up by name on the inner side; the user found, if any, is converted on the
        /// way out.
        /// </summary>
        public User GetUserFromName(string userName)
        {
            return InnerAgent.GetUserFromName(userName).ToServices84();
        }

        /// <summary>
        /// userName is sent as a separate argument next to the converted user. As far as this
        /// method is concerned, it need not match any name inside the user object.
        /// </summary>
        public User SaveUserFromName(string userName, User user)
        {
            return InnerAgent.SaveUserFromName(userName, user.FromServices84()).ToServices84();
        }

        public void DeleteUserFromName(string userName)
        {
            InnerAgent.DeleteUserFromName(userName);
        }

        public CredentialType[] GetCredentialTypes()
        {
            return InnerAgent.GetCredentialTypes().ToServices84();
        }

        /// <summary>
        /// The type string is passed first and unchanged; only the credentials object is converted.
        /// </summary>
        public void SaveUntrustedCredentials(string type, UntrustedCredentials credentials)
        {
            InnerAgent.SaveUntrustedCredentials(type, credentials.FromServices84());
        }

        public UntrustedCredentials[] GetUntrustedCredentials(string type)
        {
            return InnerAgent.GetUntrustedCredentials(type).ToServices84();
        }

        public UntrustedCredentials[] GetUntrustedCredentialsForAssociate(int associateId, string type)
        {
            return InnerAgent.GetUntrustedCredentialsForAssociate(associateId, type).ToServices84();
        }

        public void SaveUntrustedCredentialsForAssociate(int associateId, string type, UntrustedCredentials credentials)
        {
            InnerAgent.SaveUntrustedCredentialsForAssociate(associateId, type, credentials.FromServices84());
        }

        public void RemoveUntrustedCredentials(string type, string publicValue)
        {
            InnerAgent.RemoveUntrustedCredentials(type, publicValue);
        }

        public void RemoveUntrustedCredentialsForAssociate(int associateId, string type, string publicValue)
        {
            InnerAgent.RemoveUntrustedCredentialsForAssociate(associateId, type, publicValue);
        }

        /// <summary>
        /// The user name and password strings go to the inner agent as given, without any
        /// processing here, and the int it returns is passed back as is.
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
        /// Only the ExternalUserInfoModification value is converted; the five other arguments are
        /// forwarded in the same order.
        /// </summary>
        public void SetExternalUserInfo(int associateId, string userName, string password, bool isActive, int roleId, ExternalUserInfoModification externalUserInfoModification)
        {
            InnerAgent.SetExternalUserInfo(associateId, userName, password, isActive, roleId, externalUserInfoModification.FromServices84());
        }

        public string GenerateNewPasswordForExternalUser(string associateName)
        {
            return InnerAgent.GenerateNewPasswordForExternalUser(associateName);
        }

        /// <summary>
        /// The inner agent's bool is returned unchanged, and the old and new passwords are passed
        /// in that order.
        /// </summary>
        public bool ChangePassword(int associateId, string oldPassword, string newPassword)
        {
            return InnerAgent.ChangePassword(associateId, oldPassword, newPassword);
        }

        public User[] GetUserFromPersonId(int personId)
        {
            return InnerAgent.GetUserFromPersonId(personId).ToServices84();
        }

        /// <summary>
        /// The UserType is converted first and personId passes as is; the default user that results
        /// is converted for the caller.
        /// </summary>
        public User CreateDefaultUserFromUserTypeAndPersonId(UserType userType, int personId)
        {
            return InnerAgent.CreateDefaultUserFromUserTypeAndPersonId(userType.FromServices84(), personId).ToServices84();
        }

        public User CreateDefaultUserFromUserType(UserType userType)
        {
            return InnerAgent.CreateDefaultUserFromUserType(userType.FromServices84()).ToServices84();
        }

        public User[] GetUserFromEjUserId(int ejUserId)
        {
            return InnerAgent.GetUserFromEjUserId(ejUserId).ToServices84();
        }

        public bool SetPasswordFromName(string associateName, string password)
        {
            return InnerAgent.SetPasswordFromName(associateName, password);
        }

        public bool SetPassword(int associateId, string password)
        {
            return InnerAgent.SetPassword(associateId, password);
        }

        public bool ChangeOwnPassword(string oldPassword, string newPassword)
        {
            return InnerAgent.ChangeOwnPassword(oldPassword, newPassword);
        }

        public bool ChangePasswordFromName(string associateName, string oldPassword, string newPassword)
        {
            return InnerAgent.ChangePasswordFromName(associateName, oldPassword, newPassword);
        }

        /// <summary>
        /// IsUserNameValid and IsPasswordValid return only the inner bool. The WithReason variants
        /// below take the same arguments and also convert a UserValidationResult back.
        /// </summary>
        public bool IsUserNameValid(int associateId, UserType type, int personId, string userName)
        {
            return InnerAgent.IsUserNameValid(associateId, type.FromServices84(), personId, userName);
        }

        public bool IsPasswordValid(int associateId, UserType type, int personId, string password)
        {
            return InnerAgent.IsPasswordValid(associateId, type.FromServices84(), personId, password);
        }

        /// <summary>
        /// The generated password string comes from the inner agent and is returned as it is.
        /// </summary>
        public string SetGeneratedPassword(int associateId)
        {
            return InnerAgent.SetGeneratedPassword(associateId);
        }

        public string SetGeneratedPasswordFromName(string associateName)
        {
            return InnerAgent.SetGeneratedPasswordFromName(associateName);
        }

        public UserValidationResult IsPasswordValidWithReason(int associateId, UserType type, int personId, string password)
        {
            return InnerAgent.IsPasswordValidWithReason(associateId, type.FromServices84(), personId, password).ToServices84();
        }

        public UserValidationResult IsUserNameValidWithReason(int associateId, UserType type, int personId, string userName)
        {
            return InnerAgent.IsUserNameValidWithReason(associateId, type.FromServices84(), personId, userName).ToServices84();
        }

        /// <summary>
        /// C# evaluates arguments left to right, so user is converted before userType. If either
        /// conversion throws, the inner call is not made.
        /// </summary>
        public User ChangeUserType(User user, UserType userType)
        {
            return InnerAgent.ChangeUserType(user.FromServices84(), userType.FromServices84()).ToServices84();
        }

        /// <summary>
        /// The credential travels as three loose strings plus contactId rather than as a Credential
        /// object, so only userType needs converting.
        /// </summary>
        public User CreateDefaultUserFromUserTypeAndCredential(UserType userType, int contactId, string credentialType, string credentialValue, string credentialDisplayValue)
        {
            return InnerAgent.CreateDefaultUserFromUserTypeAndCredential(userType.FromServices84(), contactId, credentialType, credentialValue, credentialDisplayValue).ToServices84();
        }

        public string GetValidUserName(int associateId, UserType type, int personId, string userName)
        {
            return InnerAgent.GetValidUserName(associateId, type.FromServices84(), personId, userName);
        }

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
        /// Two arguments are converted, userType and then credential. The phone number and email
        /// arrays are passed as the same instances.
        /// </summary>
        public ResolvedUser ResolveUserFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails, UserType userType, Credential credential)
        {
            return InnerAgent.ResolveUserFromInfo(contactId, personName, phoneNumbers, emails, userType.FromServices84(), credential.FromServices84()).ToServices84();
        }
		
		public UserGroup GetUserGroup(int userGroupId)
        {
            return InnerAgent.GetUserGroup(userGroupId).ToServices84();
        }

        public UserGroup SaveUserGroup(UserGroup userGroup)
        {
            return InnerAgent.SaveUserGroup(userGroup.FromServices84()).ToServices84();
        }

        public UserGroup[] GetAllUserGroups(bool includeDeleted)
        {
            return InnerAgent.GetAllUserGroups(includeDeleted).ToServices84();
        }

        public UserGroup CreateUserGroup()
        {
            return InnerAgent.CreateUserGroup().ToServices84();
        }

        /// <summary>
        /// Forwards both group ids in the order received. Nothing is returned, so success is
        /// signalled only by the absence of an exception from the inner agent.
        /// </summary>
        public void DeleteUserGroup(int userGroupToDelete, int userGroupToMoveTo)
        {
            InnerAgent.DeleteUserGroup(userGroupToDelete, userGroupToMoveTo);
        }

        /// <summary>
        /// The id array is sent unchanged, and the returned array is converted through the array
        /// overload of ToServices84.
        /// </summary>
        public UserGroup[] GetUserGroupList(int[] userGroupIds)
        {
            return InnerAgent.GetUserGroupList(userGroupIds).ToServices84();
        }

        public UserInfo GetUserInfo(int userInfoId)
        {
            return InnerAgent.GetUserInfo(userInfoId).ToServices84();
        }

        /// <summary>
        /// Works like GetUserInfo for many ids at once: the id array is forwarded untouched and
        /// only the result array is converted.
        /// </summary>
        public UserInfo[] GetUserInfoList(int[] userInfoIds)
        {
            return InnerAgent.GetUserInfoList(userInfoIds).ToServices84();
        }
    }
}
