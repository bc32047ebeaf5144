namespace ZenreTix.Services85
{
    /// <summary>
    /// The User Agent hangle the user structure in SO.
    /// </summary>
    public class UserAgent : AgentBase<ZenreTix.CRM.Services.IUserAgent>, IUserAgent
    {
        /// <summary>
        /// Creates the default service auth.
        /// </summary>
        /// <returns></returns>
        public ServiceAuth CreateDefaultServiceAuth()
        {
            // The new-format default is built by the current service and then converted, so old
            // callers see the same defaults as new ones without this layer keeping its own copy.
            return ZenreTix.Services85.Converters.ServiceAuthConverter.ToServices85(InnerAgent.CreateDefaultServiceAuth());
        }

        /// <summary>
        /// Saves the service auth.
        /// </summary>
        /// <param name="serviceAuth">The service auth.</param>
        /// <returns></returns>
        public ServiceAuth SaveServiceAuth(ServiceAuth serviceAuth)
        {
            // The input is converted to the current format before saving and the saved result is
            // converted back, so any values the service fills in on save, such as a new id, reach
            // the old caller.
            return ZenreTix.Services85.Converters.ServiceAuthConverter.ToServices85(InnerAgent.SaveServiceAuth(ZenreTix.Services85.Converters.ServiceAuthConverter.FromServices85(serviceAuth)));
        }

        /// <summary>
        /// Deletes the service auth.
        /// </summary>
        /// <param name="serviceAuthId">The service auth id.</param>
        public void DeleteServiceAuth(int serviceAuthId)
        {
            // Ids are plain integers in both formats, so the id passes straight through with no
            // conversion.
            InnerAgent.DeleteServiceAuth(serviceAuthId);
        }

        /// <summary>
        /// Creates the default role entity.
        /// </summary>
        /// <returns></returns>
        public RoleEntity CreateDefaultRoleEntity()
        {
            return ZenreTix.Services85.Converters.RoleEntityConverter.ToServices85(InnerAgent.CreateDefaultRoleEntity());
        }

        /// <summary>
        /// Saves the role entity.
        /// </summary>
        /// <param name="roleEntity">The role entity.</param>
        /// <returns></returns>
        public RoleEntity SaveRoleEntity(RoleEntity roleEntity)
        {
            // Both directions go through the role entity converter; a change to one direction of
            // that converter needs the matching change to the other, or a saved role entity comes
            // back different from what was sent.
            return ZenreTix.Services85.Converters.RoleEntityConverter.ToServices85(InnerAgent.SaveRoleEntity(ZenreTix.Services85.Converters.RoleEntityConverter.FromServices85(roleEntity)));
        }

        /// <summary>
        /// Creates the default untrusted credentials.
        /// </summary>
        /// <returns></returns>
        public UntrustedCredentials CreateDefaultUntrustedCredentials()
        {
            return ZenreTix.Services85.Converters.UntrustedCredentialsConverter.ToServices85(InnerAgent.CreateDefaultUntrustedCredentials());
        }

        /// <summary>
        /// Creates the default user.
        /// </summary>
        /// <returns></returns>
        public User CreateDefaultUser()
        {
            return ZenreTix.Services85.Converters.UserConverter.ToServices85(InnerAgent.CreateDefaultUser());
        }

        /// <summary>
        /// Saves the user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns></returns>
        public User SaveUser(User user)
        {
            return ZenreTix.Services85.Converters.UserConverter.ToServices85(InnerAgent.SaveUser(ZenreTix.Services85.Converters.UserConverter.FromServices85(user)));
        }

        /// <summary>
        /// Gets the user commands.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns></returns>
        public CustomCommand[] GetUserCommands(User user)
        {
            // The old-format user is converted only to pick the commands; the returned commands
            // are converted on their own, so the user object is not handed back.
            return ZenreTix.Services85.Converters.CustomCommandConverter.ToServices85(InnerAgent.GetUserCommands(ZenreTix.Services85.Converters.UserConverter.FromServices85(user)));
        }

        /// <summary>
        /// Executes the user command.
        /// </summary>
        /// <param name="commandName">Name of the command.</param>
        /// <param name="actionResult">The action result.</param>
        /// <param name="user">The user.</param>
        /// <returns></returns>
        public CommandResult ExecuteUserCommand(string commandName,  CommandActionResult actionResult, User user)
        {
            // The command name is a plain string and passes through as is; only the action result
            // and the user need conversion before the call.
            return ZenreTix.Services85.Converters.CommandResultConverter.ToServices85(InnerAgent.ExecuteUserCommand(commandName, ZenreTix.Services85.Converters.CommandActionResultConverter.FromServices85(actionResult), ZenreTix.Services85.Converters.UserConverter.FromServices85(user)));
        }

        /// <summary>
        /// Deletes the user.
        /// </summary>
        /// <param name="userId">The user id.</param>
        public void DeleteUser(int userId)
        {
            InnerAgent.DeleteUser(userId);
        }

        /// <summary>
        /// Saves the credential.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="credential">The credential.</param>
        /// <returns></returns>
        public bool SaveCredential(int userId, Credential credential)
        {
            // The result is a plain bool from the current service, so only the credential needs
            // converting.
            return InnerAgent.SaveCredential(userId, ZenreTix.Services85.Converters.CredentialConverter.FromServices85(credential));
        }

        /// <summary>
        /// Deletes the credential.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="credentialType">Type of the credential.</param>
        /// <returns></returns>
        public bool DeleteCredential(int userId, string credentialType)
        {
            // The credential type is a string in both formats, so it is passed as given with no
            // conversion.
            return InnerAgent.DeleteCredential(userId, credentialType);
        }

        /// <summary>
        /// Finds the credentials groups.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="searchString">The search string.</param>
        /// <returns></returns>
        public CredentialsGroup[] FindCredentialsGroups(string type, string searchString)
        {
            // Type and search string pass straight through; only the returned groups are converted
            // to the old format.
            return ZenreTix.Services85.Converters.CredentialsGroupConverter.ToServices85(InnerAgent.FindCredentialsGroups(type, searchString));
        }

        /// <summary>
        /// Finds the credential users.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="searchString">The search string.</param>
        /// <returns></returns>
        public CredentialsGroupUsers FindCredentialUsers(string type, string searchString)
        {
            return ZenreTix.Services85.Converters.CredentialsGroupUsersConverter.ToServices85(InnerAgent.FindCredentialUsers(type, searchString));
        }

        /// <summary>
        /// Gets the credential users in group.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="groupName">Name of the group.</param>
        /// <returns></returns>
        public CredentialsGroupUsers GetCredentialUsersInGroup(string type, string groupName)
        {
            return ZenreTix.Services85.Converters.CredentialsGroupUsersConverter.ToServices85(InnerAgent.GetCredentialUsersInGroup(type, groupName));
        }

        /// <summary>
        /// Gets the service auth.
        /// </summary>
        /// <param name="serviceAuthId">The service auth id.</param>
        /// <returns></returns>
        public ServiceAuth GetServiceAuth(int serviceAuthId)
        {
            return ZenreTix.Services85.Converters.ServiceAuthConverter.ToServices85(InnerAgent.GetServiceAuth(serviceAuthId));
        }

        /// <summary>
        /// Gets the role.
        /// </summary>
        /// <param name="roleId">The role id.</param>
        /// <returns></returns>
        public Role GetRole(int roleId)
        {
            return ZenreTix.Services85.Converters.RoleConverter.ToServices85(InnerAgent.GetRole(roleId));
        }

        /// <summary>
        /// Gets the role entity.
        /// </summary>
        /// <param name="roleEntityId">The role entity id.</param>
        /// <returns></returns>
        public RoleEntity GetRoleEntity(int roleEntityId)
        {
            return ZenreTix.Services85.Converters.RoleEntityConverter.ToServices85(InnerAgent.GetRoleEntity(roleEntityId));
        }

        /// <summary>
        /// Deletes the role.
        /// </summary>
        /// <param name="roleIdToDelete">The role id to delete.</param>
        /// <param name="replacingRoleId">The replacing role id.</param>
        public void DeleteRole(int roleIdToDelete, int replacingRoleId)
        {
            // Both ids go through unchanged; the replacing role id is handed to the current
            // service exactly as the caller gave it.
            InnerAgent.DeleteRole(roleIdToDelete, replacingRoleId);
        }

        /// <summary>
        /// Gets all roles.
        /// </summary>
        /// <param name="roleType">Type of the role.</param>
        /// <returns></returns>
        public SelectableMDOListItem[] GetAllRoles(RoleType roleType)
        {
            // The role type enum differs between the formats, so it is converted before the call
            // and the returned list items are converted after it.
            return ZenreTix.Services85.Converters.SelectableMDOListItemConverter.ToServices85(InnerAgent.GetAllRoles(ZenreTix.Services85.Converters.RoleTypeConverter.FromServices85(roleType)));
        }

        /// <summary>
        /// Gets all functional rights.
        /// </summary>
        /// <param name="roleType">Type of the role.</param>
        /// <returns></returns>
        public SelectableMDOListItem[] GetAllFunctionalRights(RoleType roleType)
        {
            return ZenreTix.Services85.Converters.SelectableMDOListItemConverter.ToServices85(InnerAgent.GetAllFunctionalRights(ZenreTix.Services85.Converters.RoleTypeConverter.FromServices85(roleType)));
        }

        /// <summary>
        /// Gets the functional rights.
        /// </summary>
        /// <param name="roleId">The role id.</param>
        /// <returns></returns>
        public SelectableMDOListItem[] GetFunctionalRights(int roleId)
        {
            return ZenreTix.Services85.Converters.SelectableMDOListItemConverter.ToServices85(InnerAgent.GetFunctionalRights(roleId));
        }

        /// <summary>
        /// Sets the functional rights.
        /// </summary>
        /// <param name="roleId">The role id.</param>
        /// <param name="functionalRightIds">The functional right ids.</param>
        public void SetFunctionalRights(int roleId, int[] functionalRightIds)
        {
            // The array of functional right ids is passed on as the same array, not a copy.
            InnerAgent.SetFunctionalRights(roleId, functionalRightIds);
        }

        /// <summary>
        /// Sets the data right.
        /// </summary>
        /// <param name="roleId">The role id.</param>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="relationToOwner">The relation to owner.</param>
        /// <param name="dataRightValue">The data right value.</param>
        public void SetDataRight(int roleId, string tableName, RoleRelationToOwner relationToOwner, string dataRightValue)
        {
            // Only the relation-to-owner enum needs conversion; the data right value stays a plain
            // string.
            InnerAgent.SetDataRight(roleId, tableName, ZenreTix.Services85.Converters.RoleRelationToOwnerConverter.FromServices85(relationToOwner), dataRightValue);
        }

        /// <summary>
        /// Gets the data right.
        /// </summary>
        /// <param name="roleId">The role id.</param>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="relationToOwner">The relation to owner.</param>
        /// <returns></returns>
        public string GetDataRight(int roleId, string tableName, RoleRelationToOwner relationToOwner)
        {
            return InnerAgent.GetDataRight(roleId, tableName, ZenreTix.Services85.Converters.RoleRelationToOwnerConverter.FromServices85(relationToOwner));
        }

        /// <summary>
        /// Gets the data rights.
        /// </summary>
        /// <param name="roleId">The role id.</param>
        /// <param name="tableName">Name of the table.</param>
        /// <returns></returns>
        public StringDictionary GetDataRights(int roleId, string tableName)
        {
            // The returned string dictionary goes through the shared custom converters rather than
            // a type-specific converter.
            return ZenreTix.Services85.Converters.CustomConverters.ToServices85(InnerAgent.GetDataRights(roleId, tableName));
        }

        /// <summary>
        /// Creates the default role entity from type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        public RoleEntity CreateDefaultRoleEntityFromType(RoleType type)
        {
            // The role type is converted first so the current service builds the default for the
            // matching type in its own format.
            return ZenreTix.Services85.Converters.RoleEntityConverter.ToServices85(InnerAgent.CreateDefaultRoleEntityFromType(ZenreTix.Services85.Converters.RoleTypeConverter.FromServices85(type)));
        }

        /// <summary>
        /// Finds the roles with functional right.
        /// </summary>
        /// <param name="functionalRightName">Name of the functional right.</param>
        /// <returns></returns>
        public MDOListItem[] FindRolesWithFunctionalRight(string functionalRightName)
        {
            return ZenreTix.Services85.Converters.MDOListItemConverter.ToServices85(InnerAgent.FindRolesWithFunctionalRight(functionalRightName));
        }

        /// <summary>
        /// Finds the roles with functional rights.
        /// </summary>
        /// <param name="functionalRightNames">Name of the functional rights.</param>
        /// <returns></returns>
        public int[] FindRolesWithFunctionalRights(string[] functionalRightNames)
        {
            // Both the names array and the returned ids are plain arrays, so nothing is converted
            // here.
            return InnerAgent.FindRolesWithFunctionalRights(functionalRightNames);
        }

        /// <summary>
        /// Finds the roles without functional rights.
        /// </summary>
        /// <param name="functionalRightNames">Name of the functional rights.</param>
        /// <returns></returns>
        public int[] FindRolesWithoutFunctionalRights(string[] functionalRightNames)
        {
            // Same pass-through as the "with" variant; plain arrays in and out.
            return InnerAgent.FindRolesWithoutFunctionalRights(functionalRightNames);
        }

        /// <summary>
        /// Gets the user.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        public User GetUser(int userId)
        {
            return ZenreTix.Services85.Converters.UserConverter.ToServices85(InnerAgent.GetUser(userId));
        }

        /// <summary>
        /// Gets the user from name.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <returns></returns>
        public User GetUserFromName(string userName)
        {
            // Lookup is by name; the result is converted the same way as a lookup by id.
            return ZenreTix.Services85.Converters.UserConverter.ToServices85(InnerAgent.GetUserFromName(userName));
        }

        /// <summary>
        /// Saves the user from name.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <param name="user">The user.</param>
        /// <returns></returns>
        public User SaveUserFromName(string userName, User user)
        {
            // The name selects the user and the user body is converted to the current format
            // before saving.
            return ZenreTix.Services85.Converters.UserConverter.ToServices85(InnerAgent.SaveUserFromName(userName, ZenreTix.Services85.Converters.UserConverter.FromServices85(user)));
        }

        /// <summary>
        /// Deletes the user from name.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        public void DeleteUserFromName(string userName)
        {
            InnerAgent.DeleteUserFromName(userName);
        }

        /// <summary>
        /// Gets the credential types.
        /// </summary>
        /// <returns></returns>
        public CredentialType[] GetCredentialTypes()
        {
            return ZenreTix.Services85.Converters.CredentialTypeConverter.ToServices85(InnerAgent.GetCredentialTypes());
        }

        /// <summary>
        /// Saves the untrusted credentials.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="credentials">The credentials.</param>
        public void SaveUntrustedCredentials(string type, UntrustedCredentials credentials)
        {
            // The credential type string passes through; only the credentials object is converted.
            InnerAgent.SaveUntrustedCredentials(type, ZenreTix.Services85.Converters.UntrustedCredentialsConverter.FromServices85(credentials));
        }

        /// <summary>
        /// Gets the untrusted credentials.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        public UntrustedCredentials[] GetUntrustedCredentials(string type)
        {
            return ZenreTix.Services85.Converters.UntrustedCredentialsConverter.ToServices85(InnerAgent.GetUntrustedCredentials(type));
        }

        /// <summary>
        /// Gets the untrusted credentials for associate.
        /// </summary>
        /// <param name="associateId">The associate id.</param>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        public UntrustedCredentials[] GetUntrustedCredentialsForAssociate(int associateId, string type)
        {
            return ZenreTix.Services85.Converters.UntrustedCredentialsConverter.ToServices85(InnerAgent.GetUntrustedCredentialsForAssociate(associateId, type));
        }

        /// <summary>
        /// Saves the untrusted credentials for associate.
        /// </summary>
        /// <param name="associateId">The associate id.</param>
        /// <param name="type">The type.</param>
        /// <param name="credentials">The credentials.</param>
        public void SaveUntrustedCredentialsForAssociate(int associateId, string type, UntrustedCredentials credentials)
        {
            InnerAgent.SaveUntrustedCredentialsForAssociate(associateId, type, ZenreTix.Services85.Converters.UntrustedCredentialsConverter.FromServices85(credentials));
        }

        /// <summary>
        /// Removes the untrusted credentials.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="publicValue">The public value.</param>
        public void RemoveUntrustedCredentials(string type, string publicValue)
        {
            InnerAgent.RemoveUntrustedCredentials(type, publicValue);
        }

        /// <summary>
        /// Removes the untrusted credentials for associate.
        /// </summary>
        /// <param name="associateId">The associate id.</param>
        /// <param name="type">The type.</param>
        /// <param name="publicValue">The public value.</param>
        public void RemoveUntrustedCredentialsForAssociate(int associateId, string type, string publicValue)
        {
            InnerAgent.RemoveUntrustedCredentialsForAssociate(associateId, type, publicValue);
        }

        /// <summary>
        /// Creates the external user.
        /// </summary>
        /// <param name="personId">The person id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <param name="roleId">The role id.</param>
        /// <param name="isActive">if set to <c>true</c> [is active].</param>
        /// <returns></returns>
        public int CreateExternalUser(int personId, string userName, string password, int roleId, bool isActive)
        {
            // All arguments are plain values, so the call passes straight to the current service
            // and returns its id unchanged.
            return InnerAgent.CreateExternalUser(personId, userName, password, roleId, isActive);
        }

        /// <summary>
        /// Deletes the external user.
        /// </summary>
        /// <param name="associateId">The associate id.</param>
        public void DeleteExternalUser(int associateId)
        {
            InnerAgent.DeleteExternalUser(associateId);
        }

        /// <summary>
        /// Sets the external user info.
        /// </summary>
        /// <param name="associateId">The associate id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <param name="isActive">if set to <c>true</c> [is active].</param>
        /// <param name="roleId">The role id.</param>
        /// <param name="externalUserInfoModification">The external user info modification.</param>
        public void SetExternalUserInfo(int associateId, string userName, string password, bool isActive, int roleId, ExternalUserInfoModification externalUserInfoModification)
        {
            // Only the modification enum needs conversion; name, password, flags and ids pass
            // through as given.
            InnerAgent.SetExternalUserInfo(associateId, userName, password, isActive, roleId, ZenreTix.Services85.Converters.ExternalUserInfoModificationConverter.FromServices85(externalUserInfoModification));
        }

        /// <summary>
        /// Generates the new password for external user.
        /// </summary>
        /// <param name="associateName">Name of the associate.</param>
        /// <returns></returns>
        public string GenerateNewPasswordForExternalUser(string associateName)
        {
            return InnerAgent.GenerateNewPasswordForExternalUser(associateName);
        }

        /// <summary>
        /// Determines whether this instance can change password.
        /// </summary>
        /// <param name="associateId">The associate id.</param>
        /// <returns>
        ///   <c>true</c> if this instance can change password; otherwise, <c>false</c>.
        /// </returns>
        public bool CanChangePassword(int associateId)
        {
            return InnerAgent.CanChangePassword(associateId);
        }

        /// <summary>
        /// Changes the password.
        /// </summary>
        /// <param name="associateId">The associate id.</param>
        /// <param name="oldPassword">The old password.</param>
        /// <param name="newPassword">The new password.</param>
        /// <returns></returns>
        public bool ChangePassword(int associateId, string oldPassword, string newPassword)
        {
            return InnerAgent.ChangePassword(associateId, oldPassword, newPassword);
        }

        /// <summary>
        /// Gets the user from person id.
        /// </summary>
        /// <param name="personId">The person id.</param>
        /// <returns></returns>
        public User[] GetUserFromPersonId(int personId)
        {
            // A person id may match several users, so an array of users is converted and returned.
            return ZenreTix.Services85.Converters.UserConverter.ToServices85(InnerAgent.GetUserFromPersonId(personId));
        }

        /// <summary>
        /// Creates the default user from user type and person id.
        /// </summary>
        /// <param name="userType">Type of the user.</param>
        /// <param name="personId">The person id.</param>
        /// <returns></returns>
        public User CreateDefaultUserFromUserTypeAndPersonId(UserType userType, int personId)
        {
            // The user type is converted before the call; the person id passes through as is.
            return ZenreTix.Services85.Converters.UserConverter.ToServices85(InnerAgent.CreateDefaultUserFromUserTypeAndPersonId(ZenreTix.Services85.Converters.UserTypeConverter.FromServices85(userType), personId));
        }

        /// <summary>
        /// Creates the default user from user type.
        /// </summary>
        /// <param name="userType">Type of the user.</param>
        /// <returns></returns>
        public User CreateDefaultUserFromUserType(UserType userType)
        {
            return ZenreTix.Services85.Converters.UserConverter.ToServices85(InnerAgent.CreateDefaultUserFromUserType(ZenreTix.Services85.Converters.UserTypeConverter.FromServices85(userType)));
        }

        /// <summary>
        /// Gets the user from eJ user id.
        /// </summary>
        /// <param name="ejUserId">The eJ user id.</param>
        /// <returns></returns>
        public User[] GetUserFromEjUserId(int ejUserId)
        {
            return ZenreTix.Services85.Converters.UserConverter.ToServices85(InnerAgent.GetUserFromEjUserId(ejUserId));
        }

        /// <summary>
        /// Sets the password from name.
        /// </summary>
        /// <param name="associateName">Name of the associate.</param>
        /// <param name="password">The password.</param>
        /// <returns></returns>
        public bool SetPasswordFromName(string associateName, string password)
        {
            return InnerAgent.SetPasswordFromName(associateName, password);
        }

        /// <summary>
        /// Sets the password.
        /// </summary>
        /// <param name="associateId">The associate id.</param>
        /// <param name="password">The password.</param>
        /// <returns></returns>
        public bool SetPassword(int associateId, string password)
        {
            return InnerAgent.SetPassword(associateId, password);
        }

        /// <summary>
        /// Changes my password.
        /// </summary>
        /// <param name="oldPassword">The old password.</param>
        /// <param name="newPassword">The new password.</param>
        /// <returns></returns>
        public bool ChangeOwnPassword(string oldPassword, string newPassword)
        {
            return InnerAgent.ChangeOwnPassword(oldPassword, newPassword);
        }

        /// <summary>
        /// Changes the password from name.
        /// </summary>
        /// <param name="associateName">Name of the associate.</param>
        /// <param name="oldPassword">The old password.</param>
        /// <param name="newPassword">The new password.</param>
        /// <returns></returns>
        public bool ChangePasswordFromName(string associateName, string oldPassword, string newPassword)
        {
            return InnerAgent.ChangePasswordFromName(associateName, oldPassword, newPassword);
        }

        /// <summary>
        /// Determines whether [is user name valid] [the specified associate id].
        /// </summary>
        /// <param name="associateId">The associate id.</param>
        /// <param name="type">The type.</param>
        /// <param name="personId">The person id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <returns>
        ///   <c>true</c> if [is user name valid] [the specified associate id]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsUserNameValid(int associateId, UserType type, int personId, string userName)
        {
            // Only the user type differs between formats; the result is the current service's bool
            // unchanged.
            return InnerAgent.IsUserNameValid(associateId, ZenreTix.Services85.Converters.UserTypeConverter.FromServices85(type), personId, userName);
        }

        /// <summary>
        /// Determines whether [is password valid] [the specified associate id].
        /// </summary>
        /// <param name="associateId">The associate id.</param>
        /// <param name="type">The type.</param>
        /// <param name="personId">The person id.</param>
        /// <param name="password">The password.</param>
        /// <returns>
        ///   <c>true</c> if [is password valid] [the specified associate id]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsPasswordValid(int associateId, UserType type, int personId, string password)
        {
            return InnerAgent.IsPasswordValid(associateId, ZenreTix.Services85.Converters.UserTypeConverter.FromServices85(type), personId, password);
        }

        /// <summary>
        /// Sets the generated password.
        /// </summary>
        /// <param name="associateId">The associate id.</param>
        /// <returns></returns>
        public string SetGeneratedPassword(int associateId)
        {
            return InnerAgent.SetGeneratedPassword(associateId);
        }

        /// <summary>
        /// Sets the generated password from name.
        /// </summary>
        /// <param name="associateName">Name of the associate.</param>
        /// <returns></returns>
        public string SetGeneratedPasswordFromName(string associateName)
        {
            return InnerAgent.SetGeneratedPasswordFromName(associateName);
        }

        /// <summary>
        /// Determines whether [is password valid with reason] [the specified associate id].
        /// </summary>
        /// <param name="associateId">The associate id.</param>
        /// <param name="type">The type.</param>
        /// <param name="personId">The person id.</param>
        /// <param name="password">The password.</param>
        /// <returns>
        ///   <c>true</c> if [is password valid with reason] [the specified associate id]; otherwise, <c>false</c>.
        /// </returns>
        public UserValidationResult IsPasswordValidWithReason(int associateId, UserType type, int personId, string password)
        {
            // The validation result carries the reason, so it is converted back to the old format
            // rather than reduced to a bool.
            return ZenreTix.Services85.Converters.UserValidationResultConverter.ToServices85(InnerAgent.IsPasswordValidWithReason(associateId, ZenreTix.Services85.Converters.UserTypeConverter.FromServices85(type), personId, password));
        }

        /// <summary>
        /// Determines whether [is user name valid with reason] [the specified associate id].
        /// </summary>
        /// <param name="associateId">The associate id.</param>
        /// <param name="type">The type.</param>
        /// <param name="personId">The person id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <returns>
        ///   <c>true</c> if [is user name valid with reason] [the specified associate id]; otherwise, <c>false</c>.
        /// </returns>
        public UserValidationResult IsUserNameValidWithReason(int associateId, UserType type, int personId, string userName)
        {
            return ZenreTix.Services85.Converters.UserValidationResultConverter.ToServices85(InnerAgent.IsUserNameValidWithReason(associateId, ZenreTix.Services85.Converters.UserTypeConverter.FromServices85(type), personId, userName));
        }

        /// <summary>
        /// Changes the type of the user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="userType">Type of the user.</param>
        /// <returns></returns>
        public User ChangeUserType(User user, UserType userType)
        {
            // Both the user and the target user type are converted before the call, and the
            // changed user is converted back.
            return ZenreTix.Services85.Converters.UserConverter.ToServices85(InnerAgent.ChangeUserType(ZenreTix.Services85.Converters.UserConverter.FromServices85(user), ZenreTix.Services85.Converters.UserTypeConverter.FromServices85(userType)));
        }

        /// <summary>
        /// Creates the default user from user type and credentials.
        /// </summary>
        /// <param name="userType">Type of the user.</param>
        /// <param name="contactId">The contact id.</param>
        /// <param name="credentialType">Type of the credential.</param>
        /// <param name="credentialValue">The credential value.</param>
        /// <param name="credentialDisplayValue">The credential display value.</param>
        /// <returns></returns>
        public User CreateDefaultUserFromUserTypeAndCredential(UserType userType, int contactId, string credentialType, string credentialValue, string credentialDisplayValue)
        {
            // The credential strings and contact id pass through; only the user type is converted.
            return ZenreTix.Services85.Converters.UserConverter.ToServices85(InnerAgent.CreateDefaultUserFromUserTypeAndCredential(ZenreTix.Services85.Converters.UserTypeConverter.FromServices85(userType), contactId, credentialType, credentialValue, credentialDisplayValue));
        }

        /// <summary>
        /// Gets the valid user name.
        /// </summary>
        /// <param name="associateId">The associate id.</param>
        /// <param name="type">The type.</param>
        /// <param name="personId">The person id.</param>
        /// <param name="userName">Name of the user.</param>
        /// <returns></returns>
        public string GetValidUserName(int associateId, UserType type, int personId, string userName)
        {
            return InnerAgent.GetValidUserName(associateId, ZenreTix.Services85.Converters.UserTypeConverter.FromServices85(type), personId, userName);
        }

        /// <summary>
        /// Removes the licenses.
        /// </summary>
        /// <param name="associateId">The associate id.</param>
        public void RemoveLicenses(int associateId)
        {
            InnerAgent.RemoveLicenses(associateId);
        }

        /// <summary>
        /// Makes the retired.
        /// </summary>
        /// <param name="associateId">The associate id.</param>
        /// <param name="retired">if set to <c>true</c> [retired].</param>
        public void MakeRetired(int associateId, bool retired)
        {
            InnerAgent.MakeRetired(associateId, retired);
        }

        /// <summary>
        /// Adds the owner contact.
        /// </summary>
        /// <param name="contactId">The contact id.</param>
        public void AddOwnerContact(int contactId)
        {
            InnerAgent.AddOwnerContact(contactId);
        }

        /// <summary>
        /// Removes the owner contact.
        /// </summary>
        /// <param name="contactId">The contact id.</param>
        public void RemoveOwnerContact(int contactId)
        {
            InnerAgent.RemoveOwnerContact(contactId);
        }

        /// <summary>
        /// Resolves the user from info.
        /// </summary>
        /// <param name="contactId">The contact id.</param>
        /// <param name="personName">Name of the person.</param>
        /// <param name="phoneNumbers">The phone numbers.</param>
        /// <param name="emails">The emails.</param>
        /// <param name="userType">Type of the user.</param>
        /// <param name="credential">The credential.</param>
        /// <returns></returns>
        public ResolvedUser ResolveUserFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails, UserType userType, Credential credential)
        {
            // Phone numbers and emails are passed as the same arrays; only the user type and
            // credential are converted.
            return ZenreTix.Services85.Converters.ResolvedUserConverter.ToServices85(InnerAgent.ResolveUserFromInfo(contactId, personName, phoneNumbers, emails, ZenreTix.Services85.Converters.UserTypeConverter.FromServices85(userType), ZenreTix.Services85.Converters.CredentialConverter.FromServices85(credential)));
        }

        /// <summary>
        /// Gets the user group.
        /// </summary>
        /// <param name="userGroupId">The user group id.</param>
        /// <returns></returns>
        public UserGroup GetUserGroup(int userGroupId)
        {
            return ZenreTix.Services85.Converters.UserGroupConverter.ToServices85(InnerAgent.GetUserGroup(userGroupId));
        }

        /// <summary>
        /// Saves the user group.
        /// </summary>
        /// <param name="userGroup">The user group.</param>
        /// <returns></returns>
        public UserGroup SaveUserGroup(UserGroup userGroup)
        {
            // Saved group is converted back so values set by the service during save reach the old
            // caller.
            return ZenreTix.Services85.Converters.UserGroupConverter.ToServices85(InnerAgent.SaveUserGroup(ZenreTix.Services85.Converters.UserGroupConverter.FromServices85(userGroup)));
        }

        /// <summary>
        /// Gets all user groups.
        /// </summary>
        /// <param name="includeDeleted">if set to <c>true</c> [include deleted].</param>
        /// <returns></returns>
        public UserGroup[] GetAllUserGroups(bool includeDeleted)
        {
            return ZenreTix.Services85.Converters.UserGroupConverter.ToServices85(InnerAgent.GetAllUserGroups(includeDeleted));
        }

        /// <summary>
        /// Creates the user group.
        /// </summary>
        /// <returns></returns>
        public UserGroup CreateUserGroup()
        {
            return ZenreTix.Services85.Converters.UserGroupConverter.ToServices85(InnerAgent.CreateUserGroup());
        }

        /// <summary>
        /// Deletes the user group.
        /// </summary>
        /// <param name="userGroupToDelete">The user group to delete.</param>
        /// <param name="userGroupToMoveTo">The user group to move to.</param>
        public void DeleteUserGroup(int userGroupToDelete, int userGroupToMoveTo)
        {
            // Both group ids pass through unchanged to the current service.
            InnerAgent.DeleteUserGroup(userGroupToDelete, userGroupToMoveTo);
        }

        /// <summary>
        /// Gets the user group list.
        /// </summary>
        /// <param name="userGroupIds">The user group ids.</param>
        /// <returns></returns>
        public UserGroup[] GetUserGroupList(int[] userGroupIds)
        {
            // The id array passes through; the returned groups are converted as a whole array.
            return ZenreTix.Services85.Converters.UserGroupConverter.ToServices85(InnerAgent.GetUserGroupList(userGroupIds));
        }

        /// <summary>
        /// Gets the user info.
        /// </summary>
        /// <param name="userInfoId">The user info id.</param>
        /// <returns></returns>
        public UserInfo GetUserInfo(int userInfoId)
        {
            return ZenreTix.Services85.Converters.UserInfoConverter.ToServices85(InnerAgent.GetUserInfo(userInfoId));
        }

        /// <summary>
        /// Gets the user info list.
        /// </summary>
        /// <param name="userInfoIds">The user info ids.</param>
        /// <returns></returns>
        public UserInfo[] GetUserInfoList(int[] userInfoIds)
        {
            return ZenreTix.Services85.Converters.UserInfoConverter.ToServices85(InnerAgent.GetUserInfoList(userInfoIds));
        }
        
    }
}
