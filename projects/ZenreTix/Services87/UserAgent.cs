/*
 * Exposes user, role, credential, password, user group and user info operations through Services87
 * types by forwarding every call to the InnerAgent inherited from AgentBase. Each method follows
 * the same path. Services87-typed arguments go through a converter's FromServices87. Plain int,
 * bool and string values, and arrays of them, pass through unchanged. The inner agent is called
 * exactly once. Any non-primitive result comes back through a converter's ToServices87. The class
 * declares no fields, so the only state its methods share is the inner agent held by the base
 * class. No method checks its arguments or catches exceptions, so anything the converters or the
 * inner agent throw reaches the caller.
 */
using ZenreTix.Services87.Converters;
namespace ZenreTix.Services87
{
    /// <summary>
    /// The base class is closed over the CRM IUserAgent and this class implements the Services87
    /// IUserAgent and IAgent. It declares no constructor or field, so construction and the
    /// InnerAgent reference come entirely from AgentBase.
    /// </summary>
    public class UserAgent : ZenreTix.Services87.AgentBase<ZenreTix.CRM.Services.IUserAgent>, ZenreTix.Services87.IUserAgent, ZenreTix.Services87.IAgent
    {
        /// <summary>
        /// Takes no input: the inner agent builds the default ServiceAuth and
        /// ServiceAuthConverter.ToServices87 turns it into the Services87 type, so every default
        /// value originates in the inner agent, not here.
        /// </summary>
        public ZenreTix.Services87.ServiceAuth CreateDefaultServiceAuth()
        {
            return ZenreTix.Services87.Converters.ServiceAuthConverter.ToServices87(InnerAgent.CreateDefaultServiceAuth());
        }
        /// <summary>
        /// The argument is converted with FromServices87 before the inner save runs, so if that
        /// conversion throws, nothing is saved. The caller then receives the inner agent's result
        /// converted back with ToServices87, not the object it passed in.
        /// </summary>
        public ZenreTix.Services87.ServiceAuth SaveServiceAuth(ZenreTix.Services87.ServiceAuth serviceAuth)
        {
            return ZenreTix.Services87.Converters.ServiceAuthConverter.ToServices87(InnerAgent.SaveServiceAuth(ZenreTix.Services87.Converters.ServiceAuthConverter.FromServices87(serviceAuth)));
        }
        /// <summary>
        /// The id goes to the inner agent unchanged, and there is no return value to tell the
        /// caller whether anything was deleted.
        /// </summary>
        public void DeleteServiceAuth(int serviceAuthId)
        {
            InnerAgent.DeleteServiceAuth(serviceAuthId);
        }
        /// <summary>
        /// Same shape as CreateDefaultServiceAuth, but through RoleEntityConverter, so the defaults
        /// come from the inner agent.
        /// </summary>
        public ZenreTix.Services87.RoleEntity CreateDefaultRoleEntity()
        {
            return ZenreTix.Services87.Converters.RoleEntityConverter.ToServices87(InnerAgent.CreateDefaultRoleEntity());
        }
        /// <summary>
        /// The same RoleEntityConverter is used in both directions: FromServices87 on the way in
        /// and ToServices87 on the result, which is the inner agent's saved entity rather than the
        /// argument.
        /// </summary>
        public ZenreTix.Services87.RoleEntity SaveRoleEntity(ZenreTix.Services87.RoleEntity roleEntity)
        {
            return ZenreTix.Services87.Converters.RoleEntityConverter.ToServices87(InnerAgent.SaveRoleEntity(ZenreTix.Services87.Converters.RoleEntityConverter.FromServices87(roleEntity)));
        }
        /// <summary>
        /// The default object is only built and converted here; persisting it is done separately
        /// through SaveUntrustedCredentials or SaveUntrustedCredentialsForAssociate.
        /// </summary>
        public ZenreTix.Services87.UntrustedCredentials CreateDefaultUntrustedCredentials()
        {
            return ZenreTix.Services87.Converters.UntrustedCredentialsConverter.ToServices87(InnerAgent.CreateDefaultUntrustedCredentials());
        }
        public ZenreTix.Services87.User CreateDefaultUser()
        {
            return ZenreTix.Services87.Converters.UserConverter.ToServices87(InnerAgent.CreateDefaultUser());
        }
        /// <summary>
        /// User goes through UserConverter.FromServices87, the inner save runs, and its result goes
        /// back through UserConverter.ToServices87, so the returned User is the converted inner
        /// result.
        /// </summary>
        public ZenreTix.Services87.User SaveUser(ZenreTix.Services87.User user)
        {
            return ZenreTix.Services87.Converters.UserConverter.ToServices87(InnerAgent.SaveUser(ZenreTix.Services87.Converters.UserConverter.FromServices87(user)));
        }
        /// <summary>
        /// The whole User is converted just to ask for its commands. The CustomCommand array result
        /// is converted by the array overload of CustomCommandConverter.ToServices87, picked by C#
        /// overload resolution on the inner return type.
        /// </summary>
        public ZenreTix.Services87.CustomCommand[] GetUserCommands(ZenreTix.Services87.User user)
        {
            return ZenreTix.Services87.Converters.CustomCommandConverter.ToServices87(InnerAgent.GetUserCommands(ZenreTix.Services87.Converters.UserConverter.FromServices87(user)));
        }
        /// <summary>
        /// commandName passes unchanged while actionResult and user each use their own converter.
        /// C# evaluates arguments left to right, so actionResult is converted before user, and the
        /// inner command runs only after both conversions succeed.
        /// </summary>
        public ZenreTix.Services87.CommandResult ExecuteUserCommand(string commandName, ZenreTix.Services87.CommandActionResult actionResult, ZenreTix.Services87.User user)
        {
            return ZenreTix.Services87.Converters.CommandResultConverter.ToServices87(InnerAgent.ExecuteUserCommand(commandName, ZenreTix.Services87.Converters.CommandActionResultConverter.FromServices87(actionResult), ZenreTix.Services87.Converters.UserConverter.FromServices87(user)));
        }
        public void DeleteUser(int userId)
        {
            InnerAgent.DeleteUser(userId);
        }
        /// <summary>
        /// Only the credential is converted; userId passes straight through, and the inner agent's
        /// bool is returned as is.
        /// </summary>
        public bool SaveCredential(int userId, ZenreTix.Services87.Credential credential)
        {
            return InnerAgent.SaveCredential(userId, ZenreTix.Services87.Converters.CredentialConverter.FromServices87(credential));
        }
        /// <summary>
        /// All arguments are plain values, so this is a direct pass-through with the inner bool
        /// returned unchanged.
        /// </summary>
        public bool DeleteCredential(int userId, string credentialType)
        {
            return InnerAgent.DeleteCredential(userId, credentialType);
        }
        /// <summary>
        /// Both search strings go through untouched; the group array result is converted element
        /// type by element type by the array overload of CredentialsGroupConverter.ToServices87.
        /// </summary>
        public ZenreTix.Services87.CredentialsGroup[] FindCredentialsGroups(string type, string searchString)
        {
            return ZenreTix.Services87.Converters.CredentialsGroupConverter.ToServices87(InnerAgent.FindCredentialsGroups(type, searchString));
        }
        /// <summary>
        /// Although this is a search, the inner result is a single CredentialsGroupUsers object,
        /// converted by the same converter that GetCredentialUsersInGroup uses.
        /// </summary>
        public ZenreTix.Services87.CredentialsGroupUsers FindCredentialUsers(string type, string searchString)
        {
            return ZenreTix.Services87.Converters.CredentialsGroupUsersConverter.ToServices87(InnerAgent.FindCredentialUsers(type, searchString));
        }
        public ZenreTix.Services87.CredentialsGroupUsers GetCredentialUsersInGroup(string type, string groupName)
        {
            return ZenreTix.Services87.Converters.CredentialsGroupUsersConverter.ToServices87(InnerAgent.GetCredentialUsersInGroup(type, groupName));
        }
        /// <summary>
        /// Read counterpart of SaveServiceAuth, using the same ServiceAuthConverter.ToServices87
        /// for its result.
        /// </summary>
        public ZenreTix.Services87.ServiceAuth GetServiceAuth(int serviceAuthId)
        {
            return ZenreTix.Services87.Converters.ServiceAuthConverter.ToServices87(InnerAgent.GetServiceAuth(serviceAuthId));
        }
        /// <summary>
        /// Roles are returned through RoleConverter, while the save and default methods above use
        /// RoleEntityConverter, so Role and RoleEntity are separate Services87 types here.
        /// </summary>
        public ZenreTix.Services87.Role GetRole(int roleId)
        {
            return ZenreTix.Services87.Converters.RoleConverter.ToServices87(InnerAgent.GetRole(roleId));
        }
        public ZenreTix.Services87.RoleEntity GetRoleEntity(int roleEntityId)
        {
            return ZenreTix.Services87.Converters.RoleEntityConverter.ToServices87(InnerAgent.GetRoleEntity(roleEntityId));
        }
        /// <summary>
        /// Both ids are forwarded in the order given, with roleIdToDelete first and replacingRoleId
        /// second, so swapping them at the call site swaps their meaning in the inner call.
        /// </summary>
        public void DeleteRole(int roleIdToDelete, int replacingRoleId)
        {
            InnerAgent.DeleteRole(roleIdToDelete, replacingRoleId);
        }
        /// <summary>
        /// The RoleType filter is converted with RoleTypeConverter.FromServices87, and the list
        /// result goes through the array overload of SelectableMDOListItemConverter.ToServices87.
        /// </summary>
        public ZenreTix.Services87.SelectableMDOListItem[] GetAllRoles(ZenreTix.Services87.RoleType roleType)
        {
            return ZenreTix.Services87.Converters.SelectableMDOListItemConverter.ToServices87(InnerAgent.GetAllRoles(ZenreTix.Services87.Converters.RoleTypeConverter.FromServices87(roleType)));
        }
        /// <summary>
        /// Uses the same converter pair as GetAllRoles, but asks the inner agent for functional
        /// rights instead of roles.
        /// </summary>
        public ZenreTix.Services87.SelectableMDOListItem[] GetAllFunctionalRights(ZenreTix.Services87.RoleType roleType)
        {
            return ZenreTix.Services87.Converters.SelectableMDOListItemConverter.ToServices87(InnerAgent.GetAllFunctionalRights(ZenreTix.Services87.Converters.RoleTypeConverter.FromServices87(roleType)));
        }
        public ZenreTix.Services87.SelectableMDOListItem[] GetFunctionalRights(int roleId)
        {
            return ZenreTix.Services87.Converters.SelectableMDOListItemConverter.ToServices87(InnerAgent.GetFunctionalRights(roleId));
        }
        /// <summary>
        /// The functionalRightIds array is handed to the inner agent as the same reference the
        /// caller passed, not a copy made here.
        /// </summary>
        public void SetFunctionalRights(int roleId, int[] functionalRightIds)
        {
            InnerAgent.SetFunctionalRights(roleId, functionalRightIds);
        }
        /// <summary>
        /// Only relationToOwner is converted; tableName and dataRightValue strings go through
        /// exactly as given.
        /// </summary>
        public void SetDataRight(int roleId, string tableName, ZenreTix.Services87.RoleRelationToOwner relationToOwner, string dataRightValue)
        {
            InnerAgent.SetDataRight(roleId, tableName, ZenreTix.Services87.Converters.RoleRelationToOwnerConverter.FromServices87(relationToOwner), dataRightValue);
        }
        /// <summary>
        /// Read counterpart of SetDataRight, converting relationToOwner the same way and returning
        /// the inner string unchanged.
        /// </summary>
        public string GetDataRight(int roleId, string tableName, ZenreTix.Services87.RoleRelationToOwner relationToOwner)
        {
            return InnerAgent.GetDataRight(roleId, tableName, ZenreTix.Services87.Converters.RoleRelationToOwnerConverter.FromServices87(relationToOwner));
        }
        /// <summary>
        /// The result converter here is CustomConverters, not a type-named converter. Overload
        /// resolution on the inner return type selects the ToServices87 that yields a
        /// StringDictionary.
        /// </summary>
        public ZenreTix.Services87.StringDictionary GetDataRights(int roleId, string tableName)
        {
            return ZenreTix.Services87.Converters.CustomConverters.ToServices87(InnerAgent.GetDataRights(roleId, tableName));
        }
        /// <summary>
        /// Like CreateDefaultRoleEntity, but the RoleType is first converted with RoleTypeConverter
        /// so the inner agent can build a default for that type.
        /// </summary>
        public ZenreTix.Services87.RoleEntity CreateDefaultRoleEntityFromType(ZenreTix.Services87.RoleType type)
        {
            return ZenreTix.Services87.Converters.RoleEntityConverter.ToServices87(InnerAgent.CreateDefaultRoleEntityFromType(ZenreTix.Services87.Converters.RoleTypeConverter.FromServices87(type)));
        }
        /// <summary>
        /// The singular form returns converted MDOListItem entries, while
        /// FindRolesWithFunctionalRights below returns the inner agent's int array with no
        /// conversion.
        /// </summary>
        public ZenreTix.Services87.MDOListItem[] FindRolesWithFunctionalRight(string functionalRightName)
        {
            return ZenreTix.Services87.Converters.MDOListItemConverter.ToServices87(InnerAgent.FindRolesWithFunctionalRight(functionalRightName));
        }
        public int[] FindRolesWithFunctionalRights(string[] functionalRightNames)
        {
            return InnerAgent.FindRolesWithFunctionalRights(functionalRightNames);
        }
        /// <summary>
        /// Mirror of FindRolesWithFunctionalRights: the name array goes in and the id array comes
        /// out, both untouched.
        /// </summary>
        public int[] FindRolesWithoutFunctionalRights(string[] functionalRightNames)
        {
            return InnerAgent.FindRolesWithoutFunctionalRights(functionalRightNames);
        }
        public ZenreTix.Services87.User GetUser(int userId)
        {
            return ZenreTix.Services87.Converters.UserConverter.ToServices87(InnerAgent.GetUser(userId));
        }
        /// <summary>
        /// Name-based lookup whose result is converted with the same UserConverter.ToServices87 as
        /// GetUser.
        /// </summary>
        public ZenreTix.Services87.User GetUserFromName(string userName)
        {
            return ZenreTix.Services87.Converters.UserConverter.ToServices87(InnerAgent.GetUserFromName(userName));
        }
        /// <summary>
        /// userName passes unchanged alongside the converted user. The returned User is the inner
        /// agent's result converted back, not the argument.
        /// </summary>
        public ZenreTix.Services87.User SaveUserFromName(string userName, ZenreTix.Services87.User user)
        {
            return ZenreTix.Services87.Converters.UserConverter.ToServices87(InnerAgent.SaveUserFromName(userName, ZenreTix.Services87.Converters.UserConverter.FromServices87(user)));
        }
        public void DeleteUserFromName(string userName)
        {
            InnerAgent.DeleteUserFromName(userName);
        }
        /// <summary>
        /// No input; the CredentialType array from the inner agent goes through the array overload
        /// of CredentialTypeConverter.ToServices87.
        /// </summary>
        public ZenreTix.Services87.CredentialType[] GetCredentialTypes()
        {
            return ZenreTix.Services87.Converters.CredentialTypeConverter.ToServices87(InnerAgent.GetCredentialTypes());
        }
        /// <summary>
        /// UserType is converted with UserTypeConverter.FromServices87 before the inner lookup; the
        /// result uses the same array converter as GetCredentialTypes.
        /// </summary>
        public ZenreTix.Services87.CredentialType[] GetCredentialTypesForUserType(ZenreTix.Services87.UserType userType)
        {
            return ZenreTix.Services87.Converters.CredentialTypeConverter.ToServices87(InnerAgent.GetCredentialTypesForUserType(ZenreTix.Services87.Converters.UserTypeConverter.FromServices87(userType)));
        }
        /// <summary>
        /// type passes unchanged and credentials is converted. Nothing is returned, so the stored
        /// result can be read back only through GetUntrustedCredentials.
        /// </summary>
        public void SaveUntrustedCredentials(string type, ZenreTix.Services87.UntrustedCredentials credentials)
        {
            InnerAgent.SaveUntrustedCredentials(type, ZenreTix.Services87.Converters.UntrustedCredentialsConverter.FromServices87(credentials));
        }
        /// <summary>
        /// Uses the array overload of the same UntrustedCredentialsConverter that
        /// SaveUntrustedCredentials uses in the other direction.
        /// </summary>
        public ZenreTix.Services87.UntrustedCredentials[] GetUntrustedCredentials(string type)
        {
            return ZenreTix.Services87.Converters.UntrustedCredentialsConverter.ToServices87(InnerAgent.GetUntrustedCredentials(type));
        }
        /// <summary>
        /// Associate-scoped variant of GetUntrustedCredentials; associateId and type are forwarded
        /// in that order.
        /// </summary>
        public ZenreTix.Services87.UntrustedCredentials[] GetUntrustedCredentialsForAssociate(int associateId, string type)
        {
            return ZenreTix.Services87.Converters.UntrustedCredentialsConverter.ToServices87(InnerAgent.GetUntrustedCredentialsForAssociate(associateId, type));
        }
        public void SaveUntrustedCredentialsForAssociate(int associateId, string type, ZenreTix.Services87.UntrustedCredentials credentials)
        {
            InnerAgent.SaveUntrustedCredentialsForAssociate(associateId, type, ZenreTix.Services87.Converters.UntrustedCredentialsConverter.FromServices87(credentials));
        }
        /// <summary>
        /// Removal is keyed by type and publicValue, both plain strings, so no converter is
        /// involved.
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
        /// The new id comes straight from the inner agent, and the password string is forwarded
        /// unchanged. roleId precedes isActive here.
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
        /// Parameter order differs from CreateExternalUser: isActive comes before roleId. The
        /// forwarding keeps this method's own order, so callers copying arguments between the two
        /// must reorder them. The modification value is the only converted argument.
        /// </summary>
        public void SetExternalUserInfo(int associateId, string userName, string password, bool isActive, int roleId, ZenreTix.Services87.ExternalUserInfoModification externalUserInfoModification)
        {
            InnerAgent.SetExternalUserInfo(associateId, userName, password, isActive, roleId, ZenreTix.Services87.Converters.ExternalUserInfoModificationConverter.FromServices87(externalUserInfoModification));
        }
        /// <summary>
        /// Returns the inner agent's string unchanged; no conversion runs on either side.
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
        /// All three values pass through, and the inner bool is returned as is.
        /// </summary>
        public bool ChangePassword(int associateId, string oldPassword, string newPassword)
        {
            return InnerAgent.ChangePassword(associateId, oldPassword, newPassword);
        }
        /// <summary>
        /// A person can map to several users here, so the result is a User array converted by the
        /// array overload of UserConverter.ToServices87.
        /// </summary>
        public ZenreTix.Services87.User[] GetUserFromPersonId(int personId)
        {
            return ZenreTix.Services87.Converters.UserConverter.ToServices87(InnerAgent.GetUserFromPersonId(personId));
        }
        /// <summary>
        /// userType is converted before the inner call, while personId goes through unchanged.
        /// </summary>
        public ZenreTix.Services87.User CreateDefaultUserFromUserTypeAndPersonId(ZenreTix.Services87.UserType userType, int personId)
        {
            return ZenreTix.Services87.Converters.UserConverter.ToServices87(InnerAgent.CreateDefaultUserFromUserTypeAndPersonId(ZenreTix.Services87.Converters.UserTypeConverter.FromServices87(userType), personId));
        }
        public ZenreTix.Services87.User CreateDefaultUserFromUserType(ZenreTix.Services87.UserType userType)
        {
            return ZenreTix.Services87.Converters.UserConverter.ToServices87(InnerAgent.CreateDefaultUserFromUserType(ZenreTix.Services87.Converters.UserTypeConverter.FromServices87(userType)));
        }
        /// <summary>
        /// Like GetUserFromPersonId, the result is an array converted through UserConverter's array
        /// overload.
        /// </summary>
        public ZenreTix.Services87.User[] GetUserFromEjUserId(int ejUserId)
        {
            return ZenreTix.Services87.Converters.UserConverter.ToServices87(InnerAgent.GetUserFromEjUserId(ejUserId));
        }
        /// <summary>
        /// Name-based counterpart of SetPassword; both return the inner bool unchanged.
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
        /// Takes no user identifier, so which account is changed is decided entirely by the inner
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
        /// Only the UserType is converted; associateId, personId and userName are forwarded in the
        /// same positions.
        /// </summary>
        public bool IsUserNameValid(int associateId, ZenreTix.Services87.UserType type, int personId, string userName)
        {
            return InnerAgent.IsUserNameValid(associateId, ZenreTix.Services87.Converters.UserTypeConverter.FromServices87(type), personId, userName);
        }
        public bool IsPasswordValid(int associateId, ZenreTix.Services87.UserType type, int personId, string password)
        {
            return InnerAgent.IsPasswordValid(associateId, ZenreTix.Services87.Converters.UserTypeConverter.FromServices87(type), personId, password);
        }
        /// <summary>
        /// The inner agent both sets and returns the password string, which is passed back here
        /// untouched.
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
        /// Same inputs as IsPasswordValid, but the result is a UserValidationResult converted with
        /// ToServices87 instead of a plain bool.
        /// </summary>
        public ZenreTix.Services87.UserValidationResult IsPasswordValidWithReason(int associateId, ZenreTix.Services87.UserType type, int personId, string password)
        {
            return ZenreTix.Services87.Converters.UserValidationResultConverter.ToServices87(InnerAgent.IsPasswordValidWithReason(associateId, ZenreTix.Services87.Converters.UserTypeConverter.FromServices87(type), personId, password));
        }
        /// <summary>
        /// Username counterpart of IsPasswordValidWithReason, with identical argument handling.
        /// </summary>
        public ZenreTix.Services87.UserValidationResult IsUserNameValidWithReason(int associateId, ZenreTix.Services87.UserType type, int personId, string userName)
        {
            return ZenreTix.Services87.Converters.UserValidationResultConverter.ToServices87(InnerAgent.IsUserNameValidWithReason(associateId, ZenreTix.Services87.Converters.UserTypeConverter.FromServices87(type), personId, userName));
        }
        /// <summary>
        /// Both arguments are converted, user first, then userType. The returned User is the
        /// converted inner result.
        /// </summary>
        public ZenreTix.Services87.User ChangeUserType(ZenreTix.Services87.User user, ZenreTix.Services87.UserType userType)
        {
            return ZenreTix.Services87.Converters.UserConverter.ToServices87(InnerAgent.ChangeUserType(ZenreTix.Services87.Converters.UserConverter.FromServices87(user), ZenreTix.Services87.Converters.UserTypeConverter.FromServices87(userType)));
        }
        /// <summary>
        /// Only userType is converted; the contact id and the three credential strings are
        /// forwarded exactly as given.
        /// </summary>
        public ZenreTix.Services87.User CreateDefaultUserFromUserTypeAndCredential(ZenreTix.Services87.UserType userType, int contactId, string credentialType, string credentialValue, string credentialDisplayValue)
        {
            return ZenreTix.Services87.Converters.UserConverter.ToServices87(InnerAgent.CreateDefaultUserFromUserTypeAndCredential(ZenreTix.Services87.Converters.UserTypeConverter.FromServices87(userType), contactId, credentialType, credentialValue, credentialDisplayValue));
        }
        /// <summary>
        /// Returns the inner agent's username string directly, after converting only the UserType
        /// argument.
        /// </summary>
        public string GetValidUserName(int associateId, ZenreTix.Services87.UserType type, int personId, string userName)
        {
            return InnerAgent.GetValidUserName(associateId, ZenreTix.Services87.Converters.UserTypeConverter.FromServices87(type), personId, userName);
        }
        /// <summary>
        /// Void pass-through: associateId is forwarded and no result is reported back.
        /// </summary>
        public void RemoveLicenses(int associateId)
        {
            InnerAgent.RemoveLicenses(associateId);
        }
        public void MakeRetired(int associateId, bool retired)
        {
            InnerAgent.MakeRetired(associateId, retired);
        }
        /// <summary>
        /// AddOwnerContact and RemoveOwnerContact both forward a single contact id and report no
        /// result.
        /// </summary>
        public void AddOwnerContact(int contactId)
        {
            InnerAgent.AddOwnerContact(contactId);
        }
        public void RemoveOwnerContact(int contactId)
        {
            InnerAgent.RemoveOwnerContact(contactId);
        }
        /// <summary>
        /// The phone and email arrays are passed as the caller's references. userType is converted
        /// before credential, and the ResolvedUser result is converted back with
        /// ResolvedUserConverter.
        /// </summary>
        public ZenreTix.Services87.ResolvedUser ResolveUserFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails, ZenreTix.Services87.UserType userType, ZenreTix.Services87.Credential credential)
        {
            return ZenreTix.Services87.Converters.ResolvedUserConverter.ToServices87(InnerAgent.ResolveUserFromInfo(contactId, personName, phoneNumbers, emails, ZenreTix.Services87.Converters.UserTypeConverter.FromServices87(userType), ZenreTix.Services87.Converters.CredentialConverter.FromServices87(credential)));
        }
        /// <summary>
        /// Both values, including app_token, are forwarded unchanged, and the token string is
        /// returned as the inner agent produced it.
        /// </summary>
        public string GetAccessToken(string app_token, bool includeCsSession)
        {
            return InnerAgent.GetAccessToken(app_token, includeCsSession);
        }
        /// <summary>
        /// The User is converted only to serve as input; the string result is not converted.
        /// </summary>
        public string GetValidUserNameForNewUser(ZenreTix.Services87.User user)
        {
            return InnerAgent.GetValidUserNameForNewUser(ZenreTix.Services87.Converters.UserConverter.FromServices87(user));
        }
        public string GetDefaultAssociateUserName(ZenreTix.Services87.User user)
        {
            return InnerAgent.GetDefaultAssociateUserName(ZenreTix.Services87.Converters.UserConverter.FromServices87(user));
        }
        /// <summary>
        /// Plain pass-through of an id and a string, returning the inner bool.
        /// </summary>
        public bool IsNickNameUnique(int associateId, string nickName)
        {
            return InnerAgent.IsNickNameUnique(associateId, nickName);
        }
        public ZenreTix.Services87.UserGroup GetUserGroup(int userGroupId)
        {
            return ZenreTix.Services87.Converters.UserGroupConverter.ToServices87(InnerAgent.GetUserGroup(userGroupId));
        }
        /// <summary>
        /// Same round trip as SaveUser, but through UserGroupConverter in both directions.
        /// </summary>
        public ZenreTix.Services87.UserGroup SaveUserGroup(ZenreTix.Services87.UserGroup userGroup)
        {
            return ZenreTix.Services87.Converters.UserGroupConverter.ToServices87(InnerAgent.SaveUserGroup(ZenreTix.Services87.Converters.UserGroupConverter.FromServices87(userGroup)));
        }
        /// <summary>
        /// includeDeleted is forwarded as is; the array result uses UserGroupConverter's array
        /// overload.
        /// </summary>
        public ZenreTix.Services87.UserGroup[] GetAllUserGroups(bool includeDeleted)
        {
            return ZenreTix.Services87.Converters.UserGroupConverter.ToServices87(InnerAgent.GetAllUserGroups(includeDeleted));
        }
        public ZenreTix.Services87.UserGroup CreateUserGroup()
        {
            return ZenreTix.Services87.Converters.UserGroupConverter.ToServices87(InnerAgent.CreateUserGroup());
        }
        /// <summary>
        /// The first id is the group to delete and the second the group to move to; they reach the
        /// inner agent in that order.
        /// </summary>
        public void DeleteUserGroup(int userGroupToDelete, int userGroupToMoveTo)
        {
            InnerAgent.DeleteUserGroup(userGroupToDelete, userGroupToMoveTo);
        }
        /// <summary>
        /// The id array is forwarded by reference, and the result array is converted with the same
        /// converter as GetAllUserGroups.
        /// </summary>
        public ZenreTix.Services87.UserGroup[] GetUserGroupList(int[] userGroupIds)
        {
            return ZenreTix.Services87.Converters.UserGroupConverter.ToServices87(InnerAgent.GetUserGroupList(userGroupIds));
        }
        public ZenreTix.Services87.UserInfo GetUserInfo(int userInfoId)
        {
            return ZenreTix.Services87.Converters.UserInfoConverter.ToServices87(InnerAgent.GetUserInfo(userInfoId));
        }
        /// <summary>
        /// Batch form of GetUserInfo, using the array overload of UserInfoConverter.ToServices87.
        /// </summary>
        public ZenreTix.Services87.UserInfo[] GetUserInfoList(int[] userInfoIds)
        {
            return ZenreTix.Services87.Converters.UserInfoConverter.ToServices87(InnerAgent.GetUserInfoList(userInfoIds));
        }
    }
}
