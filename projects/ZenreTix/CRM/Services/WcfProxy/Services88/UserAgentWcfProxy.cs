/*
 * Implements IUserAgent against the Services88 WCF user service by turning each interface call
 * into one request and reply through the inherited Execute helper. Every method passes Execute two
 * lambdas. The first copies the caller's arguments onto the typed request, converting domain
 * objects and enums with the matching converter's ToServices88. The second invokes the same-named
 * operation on the IWcfUserService channel. The reply's Response member is returned as is for
 * strings, booleans, ints and int arrays, passed through a FromServices88 converter for domain
 * types, or dropped by void methods. The class declares no fields, so any connection or session
 * state sits in the SoWcfClient base, and nothing here needs calls made in a set order.
 */
using WcfUserService = ZenreTix.Services88.Wcf.WcfUserService;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Data;
using ZenreTix.License;
using ZenreTix.Services88.Converters;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// The attribute pairs this class with the IUserAgent contract and
    /// ServiceAgentVersion.Services88. The generic base is closed over IWcfUserService, so the
    /// second lambda of every Execute call receives that channel type and can call its operations
    /// directly.
    /// </summary>
    [AgentRemoteAttribute(typeof(IUserAgent), ServiceAgentVersion.Services88)]
    public class UserAgentWcfProxy : SoWcfClient<IWcfUserService>, IUserAgent
    {
        /// <summary>
        /// No input is needed, so the request lambda is empty. The server-built default comes back
        /// in Response and is mapped to the local RoleEntity. A caller can edit that object and
        /// hand it to SaveRoleEntity.
        /// </summary>
        public RoleEntity CreateDefaultRoleEntity()
        {
            // Execute completes first, and only its Response member, not the whole reply object,
            // reaches RoleEntityConverter.FromServices88.
            return RoleEntityConverter.FromServices88(Execute<WcfUserService.CreateDefaultRoleEntityRequest, WcfUserService.CreateDefaultRoleEntityResponse>(request =>
            { }, (service, request) => service.CreateDefaultRoleEntity(request)).Response);
        }

        /// <summary>
        /// Round trip: the local entity is converted to its wire form, sent, and the entity in the
        /// reply is converted back. This method writes nothing back into the argument, so callers
        /// that need what the service returned must use the return value.
        /// </summary>
        public RoleEntity SaveRoleEntity(RoleEntity roleEntity)
        {
            // Every call has the same shape. The type arguments name the request and reply pair,
            // the first lambda fills the request, and the second picks the channel operation.
            // Pairing a request type with a different operation does not compile, because the
            // lambda's parameter types come from those type arguments.
            return RoleEntityConverter.FromServices88(Execute<WcfUserService.SaveRoleEntityRequest, WcfUserService.SaveRoleEntityResponse>(request =>
            {
                request.RoleEntity = RoleEntityConverter.ToServices88(roleEntity);
            }, (service, request) => service.SaveRoleEntity(request)).Response);
        }

        /// <summary>
        /// Returns a server-built default ServiceAuth with no input sent. It follows the same
        /// empty-lambda pattern as CreateDefaultRoleEntity.
        /// </summary>
        public ServiceAuth CreateDefaultServiceAuth()
        {
            return ServiceAuthConverter.FromServices88(Execute<WcfUserService.CreateDefaultServiceAuthRequest, WcfUserService.CreateDefaultServiceAuthResponse>(request =>
            { }, (service, request) => service.CreateDefaultServiceAuth(request)).Response);
        }

        /// <summary>
        /// Same save round trip as SaveRoleEntity. The ServiceAuth is converted out with
        /// ToServices88, and the saved copy in Response is converted back with FromServices88.
        /// </summary>
        public ServiceAuth SaveServiceAuth(ServiceAuth serviceAuth)
        {
            return ServiceAuthConverter.FromServices88(Execute<WcfUserService.SaveServiceAuthRequest, WcfUserService.SaveServiceAuthResponse>(request =>
            {
                request.ServiceAuth = ServiceAuthConverter.ToServices88(serviceAuth);
            }, (service, request) => service.SaveServiceAuth(request)).Response);
        }

        /// <summary>
        /// Only the id crosses the wire. The reply from Execute is discarded, so the caller gets no
        /// indication of whether a row matched that id.
        /// </summary>
        public void DeleteServiceAuth(int serviceAuthId)
        {
            Execute<WcfUserService.DeleteServiceAuthRequest, WcfUserService.DeleteServiceAuthResponse>(request =>
            {
                request.ServiceAuthId = serviceAuthId;
            }, (service, request) => service.DeleteServiceAuth(request));
        }

        /// <summary>
        /// Default object meant to be filled in and passed to SaveUntrustedCredentials or
        /// SaveUntrustedCredentialsForAssociate. No input is sent.
        /// </summary>
        public UntrustedCredentials CreateDefaultUntrustedCredentials()
        {
            return UntrustedCredentialsConverter.FromServices88(Execute<WcfUserService.CreateDefaultUntrustedCredentialsRequest, WcfUserService.CreateDefaultUntrustedCredentialsResponse>(request =>
            { }, (service, request) => service.CreateDefaultUntrustedCredentials(request)).Response);
        }


        /// <summary>
        ///     Creates a default user.
        /// </summary>
        /// <returns>A default user with no relevant information.</returns>
        public User CreateDefaultUser()
        {
            // The empty lambda leaves the request with whatever state it is given. The user object
            // comes only from the reply, through UserConverter.FromServices88.
            return UserConverter.FromServices88(Execute<WcfUserService.CreateDefaultUserRequest, WcfUserService.CreateDefaultUserResponse>(request =>
            { }, (service, request) => service.CreateDefaultUser(request)).Response);
        }

        /// <summary>
        ///     Saves a user created by the client.
        ///     If the user object is new, the method will add it to the database.
        /// </summary>
        /// <param name="user">The user to save.</param>
        /// <returns>The user updated information.</returns>
        public User SaveUser(User user)
        {
            // The whole User is converted and sent, not just changed fields. The method returns
            // the converted reply rather than the argument.
            return UserConverter.FromServices88(Execute<WcfUserService.SaveUserRequest, WcfUserService.SaveUserResponse>(request =>
            {
                request.User = UserConverter.ToServices88(user);
            }, (service, request) => service.SaveUser(request)).Response);
        }

        /// <summary>
        ///     Retrieves a list of commands describing what the user can do from within the web client.
        ///     These commands are displayed as buttons the specified user provided.
        /// </summary>
        /// <param name="user">A <see cref="User"/> whose profile contains a role with a valid list of functional rights.</param>
        /// <returns>A list of available commands this user can execute.</returns>
        public CustomCommand[] GetUserCommands(User user)
        {
            // The full User is sent rather than an id, so the service works from the role data
            // carried in the converted object. The reply array is mapped back by
            // CustomCommandConverter.FromServices88.
            return CustomCommandConverter.FromServices88(Execute<WcfUserService.GetUserCommandsRequest, WcfUserService.GetUserCommandsResponse>(request =>
            {
                request.User = UserConverter.ToServices88(user);
            }, (service, request) => service.GetUserCommands(request)).Response);
        }

        /// <summary>
        ///     Executes a command for the specified user.
        ///     Note that the user must have sufficient roles and rights, or the command will not be executed.
        /// </summary>
        /// <param name="commandName">The command to execute.</param>
        /// <param name="user">The user to execute the command for.</param>
        /// <returns>Whatever the command returns when it is executed.</returns>
        public CommandResult ExecuteUserCommand(string commandName, CommandActionResult actionResult, User user)
        {
            // Three request fields are filled. The command name travels as a plain string. The
            // user and the action result each go through their own ToServices88 converter. The
            // CommandResult in the reply is converted back before it is returned.
            return CommandResultConverter.FromServices88(Execute<WcfUserService.ExecuteUserCommandRequest, WcfUserService.ExecuteUserCommandResponse>(request =>
            {
                request.CommandName = commandName;
                request.User = UserConverter.ToServices88(user);
                // actionResult has no doc entry above, but it is sent on every call, after
                // conversion by CommandActionResultConverter.
                request.CommandActionResult = CommandActionResultConverter.ToServices88(actionResult);
            }, (service, request) => service.ExecuteUserCommand(request)).Response);
        }

        /// <summary>
        ///     Deletes a user with a specific user ID.
        /// </summary>
        /// <param name="userId">The ID of the user to delete.</param>
        public void DeleteUser(int userId)
        {
            // Sends only the id. Like DeleteServiceAuth, it discards the reply and returns
            // nothing.
            Execute<WcfUserService.DeleteUserRequest, WcfUserService.DeleteUserResponse>(request =>
            {
                request.UserId = userId;
            }, (service, request) => service.DeleteUser(request));
        }

        #region AccessGateway

        /// <summary>
        /// Read-only query with an empty request. The reply is converted into the local
        /// AccessGatewayInfo.
        /// </summary>
        public AccessGatewayInfo GetAccessGatewayInfo()
        {
            return AccessGatewayInfoConverter.FromServices88(Execute<WcfUserService.GetAccessGatewayInfoRequest, WcfUserService.GetAccessGatewayInfoResponse>(request => { }, (service, request) => service.GetAccessGatewayInfo(request)).Response);
        }

        /// <summary>
        /// Request shape is the same as RegisterWithAccessGateway, with only RedirectUri set. The
        /// two methods differ only in which channel operation the second lambda calls, so any
        /// get-or-register choice is made on the service side.
        /// </summary>
        public AccessGatewayInfo GetOrRegisterAccessGatewayInfo(string redirectUri)
        {
            return AccessGatewayInfoConverter.FromServices88(Execute<WcfUserService.GetOrRegisterAccessGatewayInfoRequest, WcfUserService.GetOrRegisterAccessGatewayInfoResponse>(request =>
            {
                // redirectUri is copied as given, with no validation or encoding in this method.
                request.RedirectUri = redirectUri;
            }, (service, request) => service.GetOrRegisterAccessGatewayInfo(request)).Response);
        }

        /// <summary>
        /// Sends the same single RedirectUri field as GetOrRegisterAccessGatewayInfo but calls the
        /// register operation. The reply goes through the same AccessGatewayInfoConverter.
        /// </summary>
        public AccessGatewayInfo RegisterWithAccessGateway(string redirectUri)
        {
            return AccessGatewayInfoConverter.FromServices88(Execute<WcfUserService.RegisterWithAccessGatewayRequest, WcfUserService.RegisterWithAccessGatewayResponse>(request =>
            {
                request.RedirectUri = redirectUri;
            }, (service, request) => service.RegisterWithAccessGateway(request)).Response);
        }

        /// <summary>
        /// Response is already a bool, so no converter is applied. The value is returned directly
        /// from the reply.
        /// </summary>
        public bool CheckAccessGatewayRegistration()
        {
            return Execute<WcfUserService.CheckAccessGatewayRegistrationRequest, WcfUserService.CheckAccessGatewayRegistrationResponse>(request => { }, (service, request) => service.CheckAccessGatewayRegistration(request)).Response;
        }

        #endregion

        /// <summary>
        ///     Saves a credential for the specified user.
        /// </summary>
        /// <param name="userId">The id of the user to save the credential for.</param>
        /// <param name="credential">The credential to save.</param>
        /// <returns>True if the the save succeeds, otherwise false.</returns>
        public bool SaveCredential(int userId, Credential credential)
        {
            // The user is identified by id only. The credential is converted to its wire form. The
            // bool in Response is returned unchanged.
            return Execute<WcfUserService.SaveCredentialRequest, WcfUserService.SaveCredentialResponse>(request =>
            {
                request.UserId = userId;
                request.Credential = CredentialConverter.ToServices88(credential);
            }, (service, request) => service.SaveCredential(request)).Response;
        }

        /// <summary>
        ///     Removes a specific credential from a specified user.
        /// </summary>
        /// <param name="userId">The ID of the user to remove the credential for.</param>
        /// <param name="credentialType">The type of the credential that will be removed.</param>
        /// <returns>True if the credential was successfully removed, false if not, for example if the user does not have that credential to begin with.</returns>
        public bool DeleteCredential(int userId, string credentialType)
        {
            // Neither value is converted: the id and the credential-type string go out exactly as
            // passed. The bool in the reply is returned directly.
            return Execute<WcfUserService.DeleteCredentialRequest, WcfUserService.DeleteCredentialResponse>(request =>
            {
                request.UserId = userId;
                request.CredentialType = credentialType;
            }, (service, request) => service.DeleteCredential(request)).Response;
        }

        /// <summary>
        ///     Finds a list of credential groups from the database.
        /// </summary>
        /// <param name="type">The type of credential.</param>
        /// <param name="searchString">A search string composed of credential directives and SQL wildcards.</param>
        /// <returns>A list of credential groups.</returns>
        public CredentialsGroup[] FindCredentialsGroups(string type, string searchString)
        {
            // Both strings are copied unchanged. Any interpretation of the search directives and
            // wildcards happens in the service. The result array is mapped by
            // CredentialsGroupConverter.
            return CredentialsGroupConverter.FromServices88(Execute<WcfUserService.FindCredentialsGroupsRequest, WcfUserService.FindCredentialsGroupsResponse>(request =>
            {
                request.Type = type;
                request.SearchString = searchString;
            }, (service, request) => service.FindCredentialsGroups(request)).Response);
        }

        /// <summary>
        ///     Finds a list of Credential users from the database.
        /// </summary>
        /// <param name="type">The type of credential.</param>
        /// <param name="searchString">A search string composed of credential directives and SQL wildcards.</param>
        /// <returns>A list of credential users.</returns>
        public CredentialsGroupUsers FindCredentialUsers(string type, string searchString)
        {
            // Takes the same two inputs as FindCredentialsGroups but calls a different operation.
            // It returns one CredentialsGroupUsers value rather than an array, converted by
            // CredentialsGroupUsersConverter.
            return CredentialsGroupUsersConverter.FromServices88(Execute<WcfUserService.FindCredentialUsersRequest, WcfUserService.FindCredentialUsersResponse>(request =>
            {
                request.Type = type;
                request.SearchString = searchString;
            }, (service, request) => service.FindCredentialUsers(request)).Response);
        }

        /// <summary>
        ///     Returns a single group of Credential users.
        /// </summary>
        /// <param name="type">The credential type.</param>
        /// <param name="groupName">The name of the credential.</param>
        /// <returns>If the group could be found, a credential users group, otherwise null.</returns>
        public CredentialsGroupUsers GetCredentialUsersInGroup(string type, string groupName)
        {
            // Uses the same converter as FindCredentialUsers, but the lookup key is an exact group
            // name instead of a search string.
            return CredentialsGroupUsersConverter.FromServices88(Execute<WcfUserService.GetCredentialUsersInGroupRequest, WcfUserService.GetCredentialUsersInGroupResponse>(request =>
            {
                request.Type = type;
                request.GroupName = groupName;
            }, (service, request) => service.GetCredentialUsersInGroup(request)).Response);
        }

        /// <summary>
        /// Looked up by role id and mapped with RoleConverter. That is a different converter and
        /// result type from GetRoleEntity, which returns a RoleEntity for a role-entity id.
        /// </summary>
        public Role GetRole(int roleId)
        {
            return RoleConverter.FromServices88(Execute<WcfUserService.GetRoleRequest, WcfUserService.GetRoleResponse>(request =>
            {
                request.RoleId = roleId;
            }, (service, request) => service.GetRole(request)).Response);
        }

        /// <summary>
        /// Companion to GetRole. It takes a role-entity id and maps the reply with
        /// RoleEntityConverter, the same converter the default and save methods use.
        /// </summary>
        public RoleEntity GetRoleEntity(int roleEntityId)
        {
            return RoleEntityConverter.FromServices88(Execute<WcfUserService.GetRoleEntityRequest, WcfUserService.GetRoleEntityResponse>(request =>
            {
                request.RoleEntityId = roleEntityId;
            }, (service, request) => service.GetRoleEntity(request)).Response);
        }

        /// <summary>
        ///     Deletes a role from the database.        
        /// </summary>
        /// <param name="roleIdToDelete">The id of the role to delete.</param>
        /// <param name="replacingRoleId">The id of the role that will replace the deleted role for its associated users.</param>
        public void DeleteRole(int roleIdToDelete, int replacingRoleId)
        {
            // Both arguments are ints, so order is not checked by the compiler. DeleteRole(12, 4)
            // puts 12 in RoleIdToDelete and 4 in ReplacingRoleId, while DeleteRole(4, 12) would
            // delete role 4 instead.
            Execute<WcfUserService.DeleteRoleRequest, WcfUserService.DeleteRoleResponse>(request =>
            {
                request.RoleIdToDelete = roleIdToDelete;
                request.ReplacingRoleId = replacingRoleId;
            }, (service, request) => service.DeleteRole(request));
        }

        public SelectableMDOListItem[] GetAllRoles(ZenreTix.Data.RoleType roleType)
        {
            // The parameter is the ZenreTix.Data enum. RoleTypeConverter maps it onto the
            // request's RoleType field, and the list items in the reply are mapped by
            // SelectableMDOListItemConverter.
            return SelectableMDOListItemConverter.FromServices88(Execute<WcfUserService.GetAllRolesRequest, WcfUserService.GetAllRolesResponse>(request =>
            {
                request.RoleType = RoleTypeConverter.ToServices88(roleType);
            }, (service, request) => service.GetAllRoles(request)).Response);
        }


        public SelectableMDOListItem[] GetAllFunctionalRights(ZenreTix.Data.RoleType roleType)
        {
            // Same request shape and converters as GetAllRoles. Only the channel operation
            // differs, so both methods return SelectableMDOListItem arrays filtered by role type.
            return SelectableMDOListItemConverter.FromServices88(Execute<WcfUserService.GetAllFunctionalRightsRequest, WcfUserService.GetAllFunctionalRightsResponse>(request =>
            {
                request.RoleType = RoleTypeConverter.ToServices88(roleType);
            }, (service, request) => service.GetAllFunctionalRights(request)).Response);
        }


        public SelectableMDOListItem[] GetFunctionalRights(int roleId)
        {
            // Unlike GetAllFunctionalRights, this takes a role id rather than a role type. The
            // reply uses the same list-item converter.
            return SelectableMDOListItemConverter.FromServices88(Execute<WcfUserService.GetFunctionalRightsRequest, WcfUserService.GetFunctionalRightsResponse>(request =>
            {
                request.RoleId = roleId;
            }, (service, request) => service.GetFunctionalRights(request)).Response);
        }


        public void SetFunctionalRights(int roleId, int[] functionalRightIds)
        {
            // The id array is assigned to the request unchanged. This method does no conversion,
            // copying, or null or duplicate checks. The reply is discarded.
            Execute<WcfUserService.SetFunctionalRightsRequest, WcfUserService.SetFunctionalRightsResponse>(request =>
            {
                request.RoleId = roleId;
                request.FunctionalRightIds = functionalRightIds;
            }, (service, request) => service.SetFunctionalRights(request));
        }


        public void SetDataRight(int roleId, string tableName, RoleRelationToOwner relationToOwner, string dataRightValue)
        {
            // The data right is keyed by role id, table name and relation to owner, and the value
            // is a raw string. Only relationToOwner is converted. Reading it back uses
            // GetDataRight with the same three keys.
            Execute<WcfUserService.SetDataRightRequest, WcfUserService.SetDataRightResponse>(request =>
            {
                request.RoleId = roleId;
                request.TableName = tableName;
                request.RelationToOwner = RoleRelationToOwnerConverter.ToServices88(relationToOwner);
                request.DataRightValue = dataRightValue;
            }, (service, request) => service.SetDataRight(request));
        }


        public string GetDataRight(int roleId, string tableName, RoleRelationToOwner relationToOwner)
        {
            // Mirror of SetDataRight without the value field. The string in Response is returned
            // without conversion.
            return Execute<WcfUserService.GetDataRightRequest, WcfUserService.GetDataRightResponse>(request =>
            {
                request.RoleId = roleId;
                request.TableName = tableName;
                request.RelationToOwner = RoleRelationToOwnerConverter.ToServices88(relationToOwner);
            }, (service, request) => service.GetDataRight(request)).Response;
        }

        public StringDictionary GetDataRights(int roleId, string tableName)
        {
            // Omits the relation argument and returns a StringDictionary. The wire form is mapped
            // by CustomConverters.FromServices88, the same helper ValidateUser uses.
            return CustomConverters.FromServices88(Execute<WcfUserService.GetDataRightsRequest, WcfUserService.GetDataRightsResponse>(request =>
            {
                request.RoleId = roleId;
                request.TableName = tableName;
            }, (service, request) => service.GetDataRights(request)).Response);
        }

        public RoleEntity CreateDefaultRoleEntityFromType(ZenreTix.Data.RoleType type)
        {
            // Like CreateDefaultRoleEntity, but the request carries a converted RoleType. The
            // returned default is therefore built for that type.
            return RoleEntityConverter.FromServices88(Execute<WcfUserService.CreateDefaultRoleEntityFromTypeRequest, WcfUserService.CreateDefaultRoleEntityFromTypeResponse>(request =>
            {
                request.Type = RoleTypeConverter.ToServices88(type);
            }, (service, request) => service.CreateDefaultRoleEntityFromType(request)).Response);
        }

        public MDOListItem[] FindRolesWithFunctionalRight(string functionalRightName)
        {
            // Takes a single right name and returns MDOListItem objects mapped by
            // MDOListItemConverter. The plural variants below take name arrays and return bare int
            // arrays.
            return MDOListItemConverter.FromServices88(Execute<WcfUserService.FindRolesWithFunctionalRightRequest, WcfUserService.FindRolesWithFunctionalRightResponse>(
                request =>
                {
                    request.FunctionalRightName = functionalRightName;
                }, (service, request) => service.FindRolesWithFunctionalRight(request)).Response);
        }

        public int[] FindRolesWithFunctionalRights(string[] functionalRightNames)
        {
            // The name array is sent as is, and Response, an int array, is returned with no
            // conversion.
            return Execute<WcfUserService.FindRolesWithFunctionalRightsRequest, WcfUserService.FindRolesWithFunctionalRightsResponse>(
                request =>
                {
                    request.FunctionalRightNames = functionalRightNames;
                }, (service, request) => service.FindRolesWithFunctionalRights(request)).Response;
        }

        public int[] FindRolesWithoutFunctionalRights(string[] functionalRightNames)
        {
            // Same request shape as FindRolesWithFunctionalRights. Only the channel operation
            // differs, so callers choose inclusion or exclusion by choosing the method.
            return Execute<WcfUserService.FindRolesWithoutFunctionalRightsRequest, WcfUserService.FindRolesWithoutFunctionalRightsResponse>(
                request =>
                {
                    request.FunctionalRightNames = functionalRightNames;
                }, (service, request) => service.FindRolesWithoutFunctionalRights(request)).Response;
        }

        public ServiceAuth GetServiceAuth(int serviceAuthId)
        {
            // Fetches a ServiceAuth by id. The reply goes through the same converter as
            // CreateDefaultServiceAuth and SaveServiceAuth.
            return ServiceAuthConverter.FromServices88(Execute<WcfUserService.GetServiceAuthRequest, WcfUserService.GetServiceAuthResponse>(request =>
            {
                request.ServiceAuthId = serviceAuthId;
            }, (service, request) => service.GetServiceAuth(request)).Response);
        }

        /// <summary>
        ///     Saves an external token in the database.
        ///     An external token is used in communication with external applications and is the
        ///     means by which users from an external system is identified as a particular ZenreTix user.
        ///     This method will encrypt the settings before saving them.
        /// </summary>
        /// <param name="tokenManagementInfo">The token to save.</param>
        /// <returns>The key the token was saved under.</returns>
        public string SaveExternalTokens(TokenManagementInfo tokenManagementInfo)
        {
            // The string key returned in Response is what GetExternalTokens expects as its key
            // argument later.
            return Execute<WcfUserService.SaveExternalTokensRequest, WcfUserService.SaveExternalTokensResponse>(request =>
            {
                request.TokenManagementInfo = TokenManagementInfoConverter.ToServices88(tokenManagementInfo);
            }, (service, request) => service.SaveExternalTokens(request)).Response;
        }

        /// <summary>
        /// When saving Tokenmanagementinfodto the user server will try to encrypt it. 
        /// This method will just save the tokenmanagementinfo into the database without encrypt it.
        /// </summary>
        public string DecryptAndSaveExternalTokens(TokenManagementInfo tokenManagementInfo)
        {
            // Builds exactly the same request as SaveExternalTokens, with one converted
            // TokenManagementInfo. The only difference is the channel operation it calls, so any
            // difference in how the data is stored is decided by the service.
            return Execute<WcfUserService.DecryptAndSaveExternalTokensRequest, WcfUserService.DecryptAndSaveExternalTokensResponse>(request =>
            {
                request.TokenManagementInfo = TokenManagementInfoConverter.ToServices88(tokenManagementInfo);
            }, (service, request) => service.DecryptAndSaveExternalTokens(request)).Response;
        }

        /// <summary>
        ///     Returns the external token saved under the specified key.
        ///     An external token is used in communication with external applications and is the
        ///     means by which users from an external system is identified as a particular ZenreTix user.
        /// </summary>
        /// <param name="key">The key of the external token to retrieve.</param>
        /// <returns>The external token saved under the key, or null if no token is found.</returns>
        public TokenManagementInfo GetExternalTokens(string key)
        {
            // The key is sent unchanged, and the reply is converted back by
            // TokenManagementInfoConverter.
            return TokenManagementInfoConverter.FromServices88(Execute<WcfUserService.GetExternalTokensRequest, WcfUserService.GetExternalTokensResponse>(request =>
            {
                request.Key = key;
            }, (service, request) => service.GetExternalTokens(request)).Response);
        }

        /// <summary>
        ///     Retrieves a user from the ID of the user.
        /// </summary>
        /// <param name="userId">The ID of the user.</param>
        /// <returns>The associated user, if any can be found with that ID, otherwise null.</returns>
        public User GetUser(int userId)
        {
            // Looks up by numeric id, with the reply mapped by UserConverter. GetUserFromName does
            // the same by user name.
            return UserConverter.FromServices88(Execute<WcfUserService.GetUserRequest, WcfUserService.GetUserResponse>(request =>
            {
                request.UserId = userId;
            }, (service, request) => service.GetUser(request)).Response);
        }

        /// <summary>
        ///     Retrieves a user from the user name of the user.
        /// </summary>
        /// <param name="userName">The user name of the user.</param>
        /// <returns>The associated user, if any can be found with that user name, otherwise null.</returns>
        public User GetUserFromName(string userName)
        {
            // The name is sent unchanged, with no trimming or case change in this method.
            return UserConverter.FromServices88(Execute<WcfUserService.GetUserFromNameRequest, WcfUserService.GetUserFromNameResponse>(request =>
            {
                request.UserName = userName;
            }, (service, request) => service.GetUserFromName(request)).Response);
        }

        /// <summary>
        ///     Saves a user identified by the user name.
        /// </summary>
        /// <param name="userName">The user name of the user.</param>
        /// <param name="user">The user object to send.</param>
        /// <returns>The saved user.</returns>
        public User SaveUserFromName(string userName, User user)
        {
            // Both the name and the full converted user are sent, so the request names the target
            // separately from the object's contents.
            return UserConverter.FromServices88(Execute<WcfUserService.SaveUserFromNameRequest, WcfUserService.SaveUserFromNameResponse>(request =>
            {
                request.UserName = userName;
                request.User = UserConverter.ToServices88(user);
            }, (service, request) => service.SaveUserFromName(request)).Response);
        }

        public void DeleteUserFromName(string userName)
        {
            // Name-keyed counterpart of DeleteUser. It sends only the name and discards the reply.
            Execute<WcfUserService.DeleteUserFromNameRequest, WcfUserService.DeleteUserFromNameResponse>(request =>
            {
                request.UserName = userName;
            }, (service, request) => service.DeleteUserFromName(request));
        }

        /// <summary>
        ///     Returns an array of all available credentials that have the InCompanyUsers and LicenseIntegration flags set.
        /// </summary>
        /// <returns>Valid credential types for a user.</returns>
        public CredentialType[] GetCredentialTypes()
        {
            // The empty lambda spans two lines but sets nothing. The CredentialType array in the
            // reply is mapped by CredentialTypeConverter.
            return CredentialTypeConverter.FromServices88(Execute<WcfUserService.GetCredentialTypesRequest, WcfUserService.GetCredentialTypesResponse>(request =>
            {
            }, (service, request) => service.GetCredentialTypes(request)).Response);
        }

        /// <summary>
        ///     Returns an array of all available credentials that have the InCompanyUsers and LicenseIntegration flags set,
        ///     and supports the current user type.
        /// </summary>
        /// <param name="userType">The type of user to return valid credential types for.</param>
        /// <returns>Valid credential types for the provided user type.</returns>
        public CredentialType[] GetCredentialTypesForUserType(UserType userType)
        {
            // Adds one converted UserType to the request that GetCredentialTypes sends empty. The
            // reply uses the same converter.
            return CredentialTypeConverter.FromServices88(Execute<WcfUserService.GetCredentialTypesForUserTypeRequest, WcfUserService.GetCredentialTypesForUserTypeResponse>(request =>
            {
                request.UserType = UserTypeConverter.ToServices88(userType);
            }, (service, request) => service.GetCredentialTypesForUserType(request)).Response);
        }

        /// <summary>
        /// Void save. The credential type is a plain string, and the credentials object is
        /// converted to its wire form.
        /// </summary>
        public void SaveUntrustedCredentials(string type, UntrustedCredentials credentials)
        {
            Execute<WcfUserService.SaveUntrustedCredentialsRequest, WcfUserService.SaveUntrustedCredentialsResponse>(request =>
            {
                request.Type = type;
                request.Credentials = UntrustedCredentialsConverter.ToServices88(credentials);
            }, (service, request) => service.SaveUntrustedCredentials(request));
        }

        /// <summary>
        /// Returns every untrusted credential of the given type, as an array converted by
        /// UntrustedCredentialsConverter.
        /// </summary>
        public UntrustedCredentials[] GetUntrustedCredentials(string type)
        {
            return UntrustedCredentialsConverter.FromServices88(Execute<WcfUserService.GetUntrustedCredentialsRequest, WcfUserService.GetUntrustedCredentialsResponse>(request =>
            {
                request.Type = type;
            }, (service, request) => service.GetUntrustedCredentials(request)).Response);
        }

        /// <summary>
        /// Same as GetUntrustedCredentials but scoped by associate id. The id is set before the
        /// type.
        /// </summary>
        public UntrustedCredentials[] GetUntrustedCredentialsForAssociate(int associateId, string type)
        {
            return UntrustedCredentialsConverter.FromServices88(Execute<WcfUserService.GetUntrustedCredentialsForAssociateRequest, WcfUserService.GetUntrustedCredentialsForAssociateResponse>(request =>
            {
                request.AssociateId = associateId;
                request.Type = type;
            }, (service, request) => service.GetUntrustedCredentialsForAssociate(request)).Response);
        }

        /// <summary>
        /// Associate-scoped form of SaveUntrustedCredentials. It uses the same conversion of the
        /// credentials object and discards the reply.
        /// </summary>
        public void SaveUntrustedCredentialsForAssociate(int associateId, string type, UntrustedCredentials credentials)
        {
            Execute<WcfUserService.SaveUntrustedCredentialsForAssociateRequest, WcfUserService.SaveUntrustedCredentialsForAssociateResponse>(request =>
            {
                request.AssociateId = associateId;
                request.Type = type;
                request.Credentials = UntrustedCredentialsConverter.ToServices88(credentials);
            }, (service, request) => service.SaveUntrustedCredentialsForAssociate(request));
        }

        /// <summary>
        /// Removal is keyed by type and public value strings, not by a whole credentials object, so
        /// no converter is involved.
        /// </summary>
        public void RemoveUntrustedCredentials(string type, string publicValue)
        {
            Execute<WcfUserService.RemoveUntrustedCredentialsRequest, WcfUserService.RemoveUntrustedCredentialsResponse>(request =>
            {
                request.Type = type;
                request.PublicValue = publicValue;
            }, (service, request) => service.RemoveUntrustedCredentials(request));
        }

        /// <summary>
        /// Associate-scoped removal with the same string keys as RemoveUntrustedCredentials plus
        /// the associate id.
        /// </summary>
        public void RemoveUntrustedCredentialsForAssociate(int associateId, string type, string publicValue)
        {
            Execute<WcfUserService.RemoveUntrustedCredentialsForAssociateRequest, WcfUserService.RemoveUntrustedCredentialsForAssociateResponse>(request =>
            {
                request.AssociateId = associateId;
                request.Type = type;
                request.PublicValue = publicValue;
            }, (service, request) => service.RemoveUntrustedCredentialsForAssociate(request));
        }

        /// <summary>
        /// All five arguments are copied unconverted onto the request. The int in Response is
        /// returned directly.
        /// </summary>
        public int CreateExternalUser(int personId, string userName, string password, int roleId, bool isActive)
        {
            return Execute<WcfUserService.CreateExternalUserRequest, WcfUserService.CreateExternalUserResponse>(request =>
            {
                request.PersonId = personId;
                request.UserName = userName;
                request.Password = password;
                request.RoleId = roleId;
                request.IsActive = isActive;
            }, (service, request) => service.CreateExternalUser(request)).Response;
        }

        /// <summary>
        /// The associate id is the only input. The reply is discarded.
        /// </summary>
        public void DeleteExternalUser(int associateId)
        {
            Execute<WcfUserService.DeleteExternalUserRequest, WcfUserService.DeleteExternalUserResponse>(request =>
            {
                request.AssociateId = associateId;
            }, (service, request) => service.DeleteExternalUser(request));
        }

        /// <summary>
        /// Parameter order here is isActive then roleId, which is the reverse of
        /// CreateExternalUser. Check the order when moving calls between the two. Only the
        /// modification enum goes through a converter.
        /// </summary>
        public void SetExternalUserInfo(int associateId, string userName, string password, bool isActive, int roleId, ExternalUserInfoModification externalUserInfoModification)
        {
            Execute<WcfUserService.SetExternalUserInfoRequest, WcfUserService.SetExternalUserInfoResponse>(request =>
            {
                request.AssociateId = associateId;
                request.UserName = userName;
                request.Password = password;
                request.IsActive = isActive;
                request.RoleId = roleId;
                request.ExternalUserInfoModification = ExternalUserInfoModificationConverter.ToServices88(externalUserInfoModification);
            }, (service, request) => service.SetExternalUserInfo(request));
        }

        public string GenerateNewPasswordForExternalUser(string associateName)
        {
            // Keyed by associate name, not id. The string in Response is returned unchanged.
            return Execute<WcfUserService.GenerateNewPasswordForExternalUserRequest, WcfUserService.GenerateNewPasswordForExternalUserResponse>(request =>
            {
                request.AssociateName = associateName;
            }, (service, request) => service.GenerateNewPasswordForExternalUser(request)).Response;
        }

        public bool CanChangePassword(int associateId)
        {
            // Returns the service's bool for the associate without conversion.
            return Execute<WcfUserService.CanChangePasswordRequest, WcfUserService.CanChangePasswordResponse>(request =>
            {
                request.AssociateId = associateId;
            }, (service, request) => service.CanChangePassword(request)).Response;
        }

        public ChangePasswordType[] GetSupportedChangePasswordTypes(int associateId)
        {
            // Lists the password-change kinds for one associate. The reply array is mapped by
            // ChangePasswordTypeConverter.
            return ChangePasswordTypeConverter.FromServices88(Execute<WcfUserService.GetSupportedChangePasswordTypesRequest, WcfUserService.GetSupportedChangePasswordTypesResponse>(request =>
            {
                request.AssociateId = associateId;
            }, (service, request) => service.GetSupportedChangePasswordTypes(request)).Response);
        }

        public bool ChangePassword(int associateId, string oldPassword, string newPassword)
        {
            // Both passwords are strings, so swapping them still compiles. The request sets
            // OldPassword and NewPassword from the parameters in declaration order.
            return Execute<WcfUserService.ChangePasswordRequest, WcfUserService.ChangePasswordResponse>(request =>
            {
                request.AssociateId = associateId;
                request.OldPassword = oldPassword;
                request.NewPassword = newPassword;
            }, (service, request) => service.ChangePassword(request)).Response;
        }

        public OperationResult SendChangePasswordEMail(int associateId)
        {
            // Unlike most password methods, this returns an OperationResult mapped from the reply
            // rather than a bare bool.
            return OperationResultConverter.FromServices88(Execute<WcfUserService.SendChangePasswordEMailRequest, WcfUserService.SendChangePasswordEMailResponse>(request =>
            {
                request.AssociateId = associateId;
            }, (service, request) => service.SendChangePasswordEMail(request)).Response);
        }

        public User[] GetUserFromPersonId(int personId)
        {
            // Returns an array even though the name is singular. UserConverter.FromServices88 is
            // the overload that maps the wire array.
            return UserConverter.FromServices88(Execute<WcfUserService.GetUserFromPersonIdRequest, WcfUserService.GetUserFromPersonIdResponse>(request =>
            {
                request.PersonId = personId;
            }, (service, request) => service.GetUserFromPersonId(request)).Response);
        }

        public User CreateDefaultUserFromUserTypeAndPersonId(UserType userType, int personId)
        {
            // Carries both a converted UserType and a person id. CreateDefaultUserFromUserType
            // below sends the type alone.
            return UserConverter.FromServices88(Execute<WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdRequest, WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdResponse>(request =>
            {
                request.UserType = UserTypeConverter.ToServices88(userType);
                request.PersonId = personId;
            }, (service, request) => service.CreateDefaultUserFromUserTypeAndPersonId(request)).Response);
        }

        public User CreateDefaultUserFromUserType(UserType userType)
        {
            // Type-only variant of the default-user factory. The reply is mapped by UserConverter.
            return UserConverter.FromServices88(Execute<WcfUserService.CreateDefaultUserFromUserTypeRequest, WcfUserService.CreateDefaultUserFromUserTypeResponse>(request =>
            {
                request.UserType = UserTypeConverter.ToServices88(userType);
            }, (service, request) => service.CreateDefaultUserFromUserType(request)).Response);
        }

        public User[] GetUserFromEjUserId(int ejUserId)
        {
            // Returns a User array keyed by EjUserId. The int is sent as given.
            return UserConverter.FromServices88(Execute<WcfUserService.GetUserFromEjUserIdRequest, WcfUserService.GetUserFromEjUserIdResponse>(request =>
            {
                request.EjUserId = ejUserId;
            }, (service, request) => service.GetUserFromEjUserId(request)).Response);
        }

        /***************************************************
         *               Password Functions               *
        ****************************************************/
        public bool SetPasswordFromName(string associateName, string password)
        {
            // Sets a password for an associate found by name. The bool in Response is returned as
            // is.
            return Execute<WcfUserService.SetPasswordFromNameRequest, WcfUserService.SetPasswordFromNameResponse>(request =>
            {
                request.AssociateName = associateName;
                request.Password = password;
            }, (service, request) => service.SetPasswordFromName(request)).Response;
        }
        /// <summary>
        /// Id-keyed twin of SetPasswordFromName with the same bool reply.
        /// </summary>
        public bool SetPassword(int associateId, string password)
        {
            return Execute<WcfUserService.SetPasswordRequest, WcfUserService.SetPasswordResponse>(request =>
            {
                request.AssociateId = associateId;
                request.Password = password;
            }, (service, request) => service.SetPassword(request)).Response;
        }

        /// <summary>
        /// The request carries only the two passwords. No associate id or name is sent, unlike
        /// every other password-change method in this class.
        /// </summary>
        public bool ChangeOwnPassword(string oldPassword, string newPassword)
        {
            return Execute<WcfUserService.ChangeOwnPasswordRequest, WcfUserService.ChangeOwnPasswordResponse>(request =>
            {
                request.OldPassword = oldPassword;
                request.NewPassword = newPassword;
            }, (service, request) => service.ChangeOwnPassword(request)).Response;
        }

        /// <summary>
        /// Name-keyed form of ChangePassword, with the same old-then-new field order.
        /// </summary>
        public bool ChangePasswordFromName(string associateName, string oldPassword, string newPassword)
        {
            return Execute<WcfUserService.ChangePasswordFromNameRequest, WcfUserService.ChangePasswordFromNameResponse>(request =>
            {
                request.AssociateName = associateName;
                request.OldPassword = oldPassword;
                request.NewPassword = newPassword;
            }, (service, request) => service.ChangePasswordFromName(request)).Response;
        }

        /// <summary>
        /// Four inputs, with only the UserType converted. GetValidUserName and
        /// IsUserNameValidWithReason send the same four fields and differ in what they return.
        /// </summary>
        public bool IsUserNameValid(int associateId, UserType type, int personId, string userName)
        {
            return Execute<WcfUserService.IsUserNameValidRequest, WcfUserService.IsUserNameValidResponse>(request =>
            {
                request.AssociateId = associateId;
                request.Type = UserTypeConverter.ToServices88(type);
                request.PersonId = personId;
                request.UserName = userName;
            }, (service, request) => service.IsUserNameValid(request)).Response;
        }

        /// <summary>
        /// Same four-field request as IsUserNameValid, except the last field is Password instead of
        /// UserName.
        /// </summary>
        public bool IsPasswordValid(int associateId, UserType type, int personId, string password)
        {
            return Execute<WcfUserService.IsPasswordValidRequest, WcfUserService.IsPasswordValidResponse>(request =>
            {
                request.AssociateId = associateId;
                request.Type = UserTypeConverter.ToServices88(type);
                request.PersonId = personId;
                request.Password = password;
            }, (service, request) => service.IsPasswordValid(request)).Response;
        }

        /// <summary>
        /// Returns the generated password string from Response. The request holds only the
        /// associate id.
        /// </summary>
        public string SetGeneratedPassword(int associateId)
        {
            return Execute<WcfUserService.SetGeneratedPasswordRequest, WcfUserService.SetGeneratedPasswordResponse>(request =>
            {
                request.AssociateId = associateId;
            }, (service, request) => service.SetGeneratedPassword(request)).Response;
        }

        /// <summary>
        /// Name-keyed form of SetGeneratedPassword with the same string reply.
        /// </summary>
        public string SetGeneratedPasswordFromName(string associateName)
        {
            return Execute<WcfUserService.SetGeneratedPasswordFromNameRequest, WcfUserService.SetGeneratedPasswordFromNameResponse>(request =>
            {
                request.AssociateName = associateName;
            }, (service, request) => service.SetGeneratedPasswordFromName(request)).Response;
        }

        /// <summary>
        /// Builds the same request as IsPasswordValid but returns a UserValidationResult, mapped by
        /// UserValidationResultConverter, instead of a bare bool.
        /// </summary>
        public UserValidationResult IsPasswordValidWithReason(int associateId, UserType type, int personId, string password)
        {
            return UserValidationResultConverter.FromServices88(Execute<WcfUserService.IsPasswordValidWithReasonRequest, WcfUserService.IsPasswordValidWithReasonResponse>(request =>
            {
                request.AssociateId = associateId;
                request.Type = UserTypeConverter.ToServices88(type);
                request.PersonId = personId;
                request.Password = password;
            }, (service, request) => service.IsPasswordValidWithReason(request)).Response);
        }

        /// <summary>
        /// Builds the same request as IsUserNameValid, with a converted UserValidationResult in
        /// place of the bool.
        /// </summary>
        public UserValidationResult IsUserNameValidWithReason(int associateId, UserType type, int personId, string userName)
        {
            return UserValidationResultConverter.FromServices88(Execute<WcfUserService.IsUserNameValidWithReasonRequest, WcfUserService.IsUserNameValidWithReasonResponse>(request =>
            {
                request.AssociateId = associateId;
                request.Type = UserTypeConverter.ToServices88(type);
                request.PersonId = personId;
                request.UserName = userName;
            }, (service, request) => service.IsUserNameValidWithReason(request)).Response);
        }

        /// <summary>
        /// Sends the full converted user together with the target UserType. The changed user in the
        /// reply is converted back.
        /// </summary>
        public User ChangeUserType(User user, UserType userType)
        {
            return UserConverter.FromServices88(Execute<WcfUserService.ChangeUserTypeRequest, WcfUserService.ChangeUserTypeResponse>(request =>
            {
                request.User = UserConverter.ToServices88(user);
                request.UserType = UserTypeConverter.ToServices88(userType);
            }, (service, request) => service.ChangeUserType(request)).Response);
        }

        /// <summary>
        /// Five fields are set. Only userType is converted, and the three credential strings and
        /// the contact id pass through unchanged.
        /// </summary>
        public User CreateDefaultUserFromUserTypeAndCredential(UserType userType, int contactId, string credentialType, string credentialValue, string credentialDisplayValue)
        {
            return UserConverter.FromServices88(Execute<WcfUserService.CreateDefaultUserFromUserTypeAndCredentialRequest, WcfUserService.CreateDefaultUserFromUserTypeAndCredentialResponse>(request =>
            {
                request.UserType = UserTypeConverter.ToServices88(userType);
                request.ContactId = contactId;
                request.CredentialType = credentialType;
                request.CredentialValue = credentialValue;
                request.CredentialDisplayValue = credentialDisplayValue;
            }, (service, request) => service.CreateDefaultUserFromUserTypeAndCredential(request)).Response);
        }

        /// <summary>
        /// Same inputs as IsUserNameValid, but it returns a string from Response instead of a
        /// validity flag.
        /// </summary>
        public string GetValidUserName(int associateId, UserType type, int personId, string userName)
        {
            return Execute<WcfUserService.GetValidUserNameRequest, WcfUserService.GetValidUserNameResponse>(request =>
            {
                request.AssociateId = associateId;
                request.Type = UserTypeConverter.ToServices88(type);
                request.PersonId = personId;
                request.UserName = userName;
            }, (service, request) => service.GetValidUserName(request)).Response;
        }

        /// <summary>
        /// Void call keyed by associate id. The reply is discarded.
        /// </summary>
        public void RemoveLicenses(int associateId)
        {
            Execute<WcfUserService.RemoveLicensesRequest, WcfUserService.RemoveLicensesResponse>(request =>
            {
                request.AssociateId = associateId;
            }, (service, request) => service.RemoveLicenses(request));
        }

        /// <summary>
        /// The flag is sent as given, so the same method both sets and clears the retired state.
        /// </summary>
        public void MakeRetired(int associateId, bool retired)
        {
            Execute<WcfUserService.MakeRetiredRequest, WcfUserService.MakeRetiredResponse>(request =>
            {
                request.AssociateId = associateId;
                request.Retired = retired;
            }, (service, request) => service.MakeRetired(request));
        }

        /// <summary>
        /// Void call carrying just the contact id. RemoveOwnerContact is its counterpart with the
        /// same request shape.
        /// </summary>
        public void AddOwnerContact(int contactId)
        {
            Execute<WcfUserService.AddOwnerContactRequest, WcfUserService.AddOwnerContactResponse>(request =>
            {
                request.ContactId = contactId;
            }, (service, request) => service.AddOwnerContact(request));
        }

        /// <summary>
        /// Same single-field request as AddOwnerContact, sent to the remove operation.
        /// </summary>
        public void RemoveOwnerContact(int contactId)
        {
            Execute<WcfUserService.RemoveOwnerContactRequest, WcfUserService.RemoveOwnerContactResponse>(request =>
            {
                request.ContactId = contactId;
            }, (service, request) => service.RemoveOwnerContact(request));
        }

        /// <summary>
        /// The phone and email arrays are assigned unchanged, while userType and credential are
        /// converted. The ResolvedUser in the reply is mapped by ResolvedUserConverter.
        /// </summary>
        public ResolvedUser ResolveUserFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails, UserType userType, Credential credential)
        {
            return ResolvedUserConverter.FromServices88(Execute<WcfUserService.ResolveUserFromInfoRequest, WcfUserService.ResolveUserFromInfoResponse>(request =>
            {
                request.ContactId = contactId;
                request.PersonName = personName;
                request.PhoneNumbers = phoneNumbers;
                request.Emails = emails;
                request.UserType = UserTypeConverter.ToServices88(userType);
                request.Credential = CredentialConverter.ToServices88(credential);
            }, (service, request) => service.ResolveUserFromInfo(request)).Response);
        }

        /// <summary>
        /// Both values are copied unconverted, and the token string in Response is returned
        /// directly.
        /// </summary>
        public string GetAccessToken(string appToken, bool includeCsSession)
        {
            return Execute<WcfUserService.GetAccessTokenRequest, WcfUserService.GetAccessTokenResponse>(request =>
            {
                request.AppToken = appToken;
                request.IncludeCsSession = includeCsSession;
            }, (service, request) => service.GetAccessToken(request)).Response;
        }

        /// <summary>
        /// Sends the whole converted user rather than separate fields and returns the string reply
        /// unchanged.
        /// </summary>
        public string GetValidUserNameForNewUser(User user)
        {
            return Execute<WcfUserService.GetValidUserNameForNewUserRequest, WcfUserService.GetValidUserNameForNewUserResponse>(request =>
            {
                request.User = UserConverter.ToServices88(user);
            }, (service, request) => service.GetValidUserNameForNewUser(request)).Response;
        }

        /// <summary>
        /// Same request shape as GetValidUserNameForNewUser. Only the channel operation differs.
        /// </summary>
        public string GetDefaultAssociateUserName(User user)
        {
            return Execute<WcfUserService.GetDefaultAssociateUserNameRequest, WcfUserService.GetDefaultAssociateUserNameResponse>(request =>
            {
                request.User = UserConverter.ToServices88(user);
            }, (service, request) => service.GetDefaultAssociateUserName(request)).Response;
        }

        /// <summary>
        /// Returns the service's bool for the nickname and associate id pair without conversion.
        /// </summary>
        public bool IsNickNameUnique(int associateId, string nickName)
        {
            return Execute<WcfUserService.IsNickNameUniqueRequest, WcfUserService.IsNickNameUniqueResponse>(request =>
            {
                request.AssociateId = associateId;
                request.NickName = nickName;
            }, (service, request) => service.IsNickNameUnique(request)).Response;
        }

        /// <summary>
        /// Reply is a string dictionary mapped by CustomConverters, the same path GetDataRights
        /// uses.
        /// </summary>
        public StringDictionary ValidateUser(User user)
        {
            return CustomConverters.FromServices88(Execute<WcfUserService.ValidateUserRequest, WcfUserService.ValidateUserResponse>(request =>
            {
                request.User = UserConverter.ToServices88(user);
            }, (service, request) => service.ValidateUser(request)).Response);
        }

        /// <summary>
        /// Looks up one group by id, mapped by UserGroupConverter. The other group methods below
        /// share that converter.
        /// </summary>
        public UserGroup GetUserGroup(int userGroupId)
        {
            return UserGroupConverter.FromServices88(Execute<WcfUserService.GetUserGroupRequest, WcfUserService.GetUserGroupResponse>(request =>
            {
                request.UserGroupId = userGroupId;
            }, (service, request) => service.GetUserGroup(request)).Response);
        }

        /// <summary>
        /// Save round trip for a group: converted out, saved, and converted back from the reply.
        /// </summary>
        public UserGroup SaveUserGroup(UserGroup userGroup)
        {
            return UserGroupConverter.FromServices88(Execute<WcfUserService.SaveUserGroupRequest, WcfUserService.SaveUserGroupResponse>(request =>
            {
                request.UserGroup = UserGroupConverter.ToServices88(userGroup);
            }, (service, request) => service.SaveUserGroup(request)).Response);
        }

        /// <summary>
        /// includeDeleted is passed straight through. The reply array uses the array overload of
        /// UserGroupConverter.FromServices88.
        /// </summary>
        public UserGroup[] GetAllUserGroups(bool includeDeleted)
        {
            return UserGroupConverter.FromServices88(Execute<WcfUserService.GetAllUserGroupsRequest, WcfUserService.GetAllUserGroupsResponse>(request =>
            {
                request.IncludeDeleted = includeDeleted;
            }, (service, request) => service.GetAllUserGroups(request)).Response);
        }

        /// <summary>
        /// Empty request whose braces span two lines. The new group object comes only from the
        /// reply.
        /// </summary>
        public UserGroup CreateUserGroup()
        {
            return UserGroupConverter.FromServices88(Execute<WcfUserService.CreateUserGroupRequest, WcfUserService.CreateUserGroupResponse>(request =>
            {
            }, (service, request) => service.CreateUserGroup(request)).Response);
        }

        /// <summary>
        /// Both ints share a type, so order matters. DeleteUserGroup(9, 2) deletes group 9 and
        /// sends 2 as UserGroupToMoveTo.
        /// </summary>
        public void DeleteUserGroup(int userGroupToDelete, int userGroupToMoveTo)
        {
            Execute<WcfUserService.DeleteUserGroupRequest, WcfUserService.DeleteUserGroupResponse>(request =>
            {
                request.UserGroupToDelete = userGroupToDelete;
                request.UserGroupToMoveTo = userGroupToMoveTo;
            }, (service, request) => service.DeleteUserGroup(request));
        }

        /// <summary>
        /// The id array goes out unchanged. The array overload of UserGroupConverter maps the
        /// reply.
        /// </summary>
        public UserGroup[] GetUserGroupList(int[] userGroupIds)
        {
            return UserGroupConverter.FromServices88(Execute<WcfUserService.GetUserGroupListRequest, WcfUserService.GetUserGroupListResponse>(request =>
            {
                request.UserGroupIds = userGroupIds;
            }, (service, request) => service.GetUserGroupList(request)).Response);
        }

        /// <summary>
        /// The return type is qualified as ZenreTix.CRM.Services.UserInfo to name that exact type.
        /// </summary>
        public ZenreTix.CRM.Services.UserInfo GetUserInfo(int userInfoId)
        {
            // Single-id fetch whose reply is mapped by UserInfoConverter into the qualified return
            // type.
            return UserInfoConverter.FromServices88(Execute<WcfUserService.GetUserInfoRequest, WcfUserService.GetUserInfoResponse>(request =>
            {
                request.UserInfoId = userInfoId;
            }, (service, request) => service.GetUserInfo(request)).Response);
        }

        public ZenreTix.CRM.Services.UserInfo[] GetUserInfoList(int[] userInfoIds)
        {
            // The id array is passed through, and the reply converts into ZenreTix.CRM.Services.UserInfo values.
            return UserInfoConverter.FromServices88(Execute<WcfUserService.GetUserInfoListRequest, WcfUserService.GetUserInfoListResponse>(request =>
            {
                request.UserInfoIds = userInfoIds;
            }, (service, request) => service.GetUserInfoList(request)).Response);
        }

    }
}
