/*
 * Implements IUserAgent as a client-side proxy in which each shown member makes one remote call
 * through the inherited Execute helper against the IWcfUserService contract. Each method fills a
 * typed request inside its first lambda and forwards it to the operation of the same name in its
 * second lambda. It then does one of three things with the returned Response: converts it back to
 * the local model type, returns it unchanged when it is a bool, int, string or array of those, or
 * drops it for void members. Local models go out through a converter's ToServices87 and come back
 * through FromServices87. The shown code keeps no fields between calls, needs no call order, and
 * neither validates arguments nor catches exceptions, so errors surface however Execute reports
 * them.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using ZenreTix.License;
using ZenreTix.Services;
using ZenreTix.Services87.Wcf;
using ZenreTix.Services87.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    [AgentRemote(typeof(IUserAgent), ServiceAgentVersion.Services87)]
    public partial class UserAgentWcfProxy : SoWcfClient<IWcfUserService>, IUserAgent
    {
        #region IUserAgent Members

        #region ServiceAuth

        /// <summary>
        /// Asks the service for a ServiceAuth filled with its defaults. The request lambda is empty
        /// because this operation takes no caller input, and the Response is mapped to the local
        /// ServiceAuth by ServiceAuthConverter.FromServices87.
        /// </summary>
        public ServiceAuth CreateDefaultServiceAuth()
        {
            // The two type arguments pair this operation's request and response contracts. The
            // second lambda calls the matching service operation, and only the Response member of
            // Execute's result is converted and returned.
            return ServiceAuthConverter.FromServices87(Execute<WcfUserService.CreateDefaultServiceAuthRequest, WcfUserService.CreateDefaultServiceAuthResponse >(
                request =>
                {
                },
                (service, request) => service.CreateDefaultServiceAuth(request)).Response);
        }

        /// <summary>
        /// Sends the caller's ServiceAuth in its Services87 shape and returns the converted object
        /// the service sends back. The return value, not the argument, reflects what the service
        /// stored or assigned, so callers should keep using the returned instance.
        /// </summary>
        public ServiceAuth SaveServiceAuth(ServiceAuth serviceAuth)
        {
            return ServiceAuthConverter.FromServices87(Execute<WcfUserService.SaveServiceAuthRequest, WcfUserService.SaveServiceAuthResponse >(
                request =>
                {
                    // The conversion runs inside the request lambda, so it happens only when
                    // Execute invokes that lambda, not when SaveServiceAuth is entered.
                    request.ServiceAuth = ServiceAuthConverter.ToServices87(serviceAuth);
                },
                (service, request) => service.SaveServiceAuth(request)).Response);
        }

        /// <summary>
        /// Void member: the DeleteServiceAuthResponse is discarded, so the caller learns of a
        /// failure only if Execute raises one. The id is sent unchanged, with no check here that it
        /// is positive or exists.
        /// </summary>
        public void DeleteServiceAuth(int serviceAuthId)
        {
            Execute<WcfUserService.DeleteServiceAuthRequest, WcfUserService.DeleteServiceAuthResponse >(
                request =>
                {
                    request.ServiceAuthId = serviceAuthId;
                },
                (service, request) => service.DeleteServiceAuth(request));
        }

        #endregion

        #region RoleEntity
        /// <summary>
        /// Same pattern as CreateDefaultServiceAuth, for RoleEntity. No role type is sent;
        /// CreateDefaultRoleEntityFromType is the variant that passes a RoleType.
        /// </summary>
        public RoleEntity CreateDefaultRoleEntity()
        {
            return RoleEntityConverter.FromServices87(Execute<WcfUserService.CreateDefaultRoleEntityRequest, WcfUserService.CreateDefaultRoleEntityResponse >(
                request =>
                {
                },
                (service, request) => service.CreateDefaultRoleEntity(request)).Response);
        }

        /// <summary>
        /// Round-trips a RoleEntity: it is converted out with ToServices87 and the service's answer
        /// is converted back with FromServices87. Use the returned entity rather than roleEntity
        /// afterwards.
        /// </summary>
        public RoleEntity SaveRoleEntity(RoleEntity roleEntity)
        {
            return RoleEntityConverter.FromServices87(Execute<WcfUserService.SaveRoleEntityRequest, WcfUserService.SaveRoleEntityResponse >(
                request =>
                {
                    // The whole entity is converted, so every field the converter maps is sent,
                    // not only fields the caller changed.
                    request.RoleEntity = RoleEntityConverter.ToServices87(roleEntity);
                },
                (service, request) => service.SaveRoleEntity(request)).Response);
        }
        #endregion

        #region UntrustedCredentials

        /// <summary>
        /// Returns a default UntrustedCredentials built from the service response. No type string
        /// is sent here, unlike SaveUntrustedCredentials and GetUntrustedCredentials, which both
        /// take one.
        /// </summary>
        public UntrustedCredentials CreateDefaultUntrustedCredentials()
        {
            return UntrustedCredentialsConverter.FromServices87(Execute<WcfUserService.CreateDefaultUntrustedCredentialsRequest, WcfUserService.CreateDefaultUntrustedCredentialsResponse >(
                request =>
                {
                },
                (service, request) => service.CreateDefaultUntrustedCredentials(request)).Response);
        }

        #endregion
        #region User

        /// <summary>
        /// Requests a default User with no inputs. CreateDefaultUserFromUserType and its variants
        /// send a UserType, and optionally a person id or credential, to shape the default.
        /// </summary>
        public User CreateDefaultUser()
        {
            return UserConverter.FromServices87(Execute<WcfUserService.CreateDefaultUserRequest, WcfUserService.CreateDefaultUserResponse >(
                request =>
                {
                },
                (service, request) => service.CreateDefaultUser(request)).Response);
        }

        /// <summary>
        /// Saves the user and returns the converted result from the service. The argument is only
        /// read through UserConverter.ToServices87; the returned User is the one that carries what
        /// the service produced.
        /// </summary>
        public User SaveUser(User user)
        {
            return UserConverter.FromServices87(Execute<WcfUserService.SaveUserRequest, WcfUserService.SaveUserResponse >(
                request =>
                {
                    request.User = UserConverter.ToServices87(user);
                },
                (service, request) => service.SaveUser(request)).Response);
        }

        /// <summary>
        /// Sends the whole converted User, not just an id, and returns the service's command list.
        /// The array Response is mapped in one call by the array form of
        /// CustomCommandConverter.FromServices87.
        /// </summary>
        public CustomCommand[] GetUserCommands(User user)
        {
            return CustomCommandConverter.FromServices87(Execute<WcfUserService.GetUserCommandsRequest, WcfUserService.GetUserCommandsResponse >(
                request =>
                {
                    request.User = UserConverter.ToServices87(user);
                },
                (service, request) => service.GetUserCommands(request)).Response);
        }

        /// <summary>
        /// Runs a named command for a user. commandName is sent as given, with no check here that
        /// it is one of the names GetUserCommands returned.
        /// </summary>
        public CommandResult ExecuteUserCommand(string commandName, CommandActionResult actionResult, User user)
        {
            return CommandResultConverter.FromServices87(Execute<WcfUserService.ExecuteUserCommandRequest, WcfUserService.ExecuteUserCommandResponse >(
                request =>
                {
                    // Only the command name travels as a raw string; the user and action result
                    // below each go through their own converter.
                    request.CommandName = commandName;
                    request.User = UserConverter.ToServices87(user);
                    // actionResult is converted with CommandActionResultConverter, and the reply
                    // is converted with the different CommandResultConverter, so the input and
                    // output types differ.
                    request.CommandActionResult = CommandActionResultConverter.ToServices87(actionResult);
                },
                (service, request) => service.ExecuteUserCommand(request)).Response);
        }

        /// <summary>
        /// Deletes by numeric id; DeleteUserFromName is the name-keyed counterpart. The response is
        /// discarded.
        /// </summary>
        public void DeleteUser(int userId)
        {
            Execute<WcfUserService.DeleteUserRequest, WcfUserService.DeleteUserResponse >(
                request =>
                {
                    request.UserId = userId;
                },
                (service, request) => service.DeleteUser(request));
        }
        #endregion


        #region Credentials

        /// <summary>
        /// Returns the bool Response directly with no converter. A false from the service comes
        /// back as false rather than as an exception from this method.
        /// </summary>
        public bool SaveCredential(int userId, Credential credential)
        {
            return Execute<WcfUserService.SaveCredentialRequest, WcfUserService.SaveCredentialResponse >(
                request =>
                {
                    // The credential is tied to userId through a separate field, so the id inside
                    // the converted credential, if any, is not what selects the user.
                    request.UserId = userId;
                    request.Credential = CredentialConverter.ToServices87(credential);
                },
                (service, request) => service.SaveCredential(request)).Response;
        }

        /// <summary>
        /// Identifies the credential by userId plus a type string rather than a Credential object.
        /// The service's bool is returned unchanged.
        /// </summary>
        public bool DeleteCredential(int userId, string credentialType)
        {
            return Execute<WcfUserService.DeleteCredentialRequest, WcfUserService.DeleteCredentialResponse >(
                request =>
                {
                    request.UserId = userId;
                    request.CredentialType = credentialType;
                },
                (service, request) => service.DeleteCredential(request)).Response;
        }

        #endregion

        /// <summary>
        /// Both strings are sent unchanged; an empty or null searchString is passed through as is,
        /// and what it matches is decided remotely. The array Response is converted item by item by
        /// the converter.
        /// </summary>
        public CredentialsGroup[] FindCredentialsGroups(string type, string searchString)
        {
            return CredentialsGroupConverter.FromServices87(Execute<WcfUserService.FindCredentialsGroupsRequest, WcfUserService.FindCredentialsGroupsResponse>(
                request =>
                {
                    request.Type = type;
                    request.SearchString = searchString;
                },
                (service, request) => service.FindCredentialsGroups(request)).Response);
        }

        /// <summary>
        /// Takes the same two inputs as FindCredentialsGroups, but returns a single
        /// CredentialsGroupUsers object rather than an array.
        /// </summary>
        public CredentialsGroupUsers FindCredentialUsers(string type, string searchString)
        {
            return CredentialsGroupUsersConverter.FromServices87(Execute<WcfUserService.FindCredentialUsersRequest, WcfUserService.FindCredentialUsersResponse>(
                request =>
                {
                    request.Type = type;
                    request.SearchString = searchString;
                },
                (service, request) => service.FindCredentialUsers(request)).Response);
        }

        /// <summary>
        /// Differs from FindCredentialUsers only in sending GroupName instead of SearchString, so
        /// it targets one named group rather than a search.
        /// </summary>
        public CredentialsGroupUsers GetCredentialUsersInGroup(string type, string groupName)
        {
            return CredentialsGroupUsersConverter.FromServices87(Execute<WcfUserService.GetCredentialUsersInGroupRequest, WcfUserService.GetCredentialUsersInGroupResponse>(
                request =>
                {
                    request.Type = type;
                    request.GroupName = groupName;
                },
                (service, request) => service.GetCredentialUsersInGroup(request)).Response);
        }


        #region ServiceAuth

        /// <summary>
        /// Fetches a ServiceAuth by id through the same converter used by CreateDefaultServiceAuth
        /// and SaveServiceAuth, so all three return the same local type.
        /// </summary>
        public ServiceAuth GetServiceAuth(int serviceAuthId)
        {
            return ServiceAuthConverter.FromServices87(Execute<WcfUserService.GetServiceAuthRequest, WcfUserService.GetServiceAuthResponse >(
                request =>
                {
                    request.ServiceAuthId = serviceAuthId;
                },
                (service, request) => service.GetServiceAuth(request)).Response);
        }

        #endregion


        #region Role


        /// <summary>
        /// Returns a Role through RoleConverter, a different type from the RoleEntity that
        /// GetRoleEntity returns through RoleEntityConverter, even though both are looked up by a
        /// role-related id.
        /// </summary>
        public Role GetRole(int roleId)
        {
            return RoleConverter.FromServices87(Execute<WcfUserService.GetRoleRequest, WcfUserService.GetRoleResponse >(
                request =>
                {
                    request.RoleId = roleId;
                },
                (service, request) => service.GetRole(request)).Response);
        }

        /// <summary>
        /// Loads the RoleEntity that SaveRoleEntity and CreateDefaultRoleEntity also produce, keyed
        /// by roleEntityId.
        /// </summary>
        public RoleEntity GetRoleEntity(int roleEntityId)
        {
            return RoleEntityConverter.FromServices87(Execute<WcfUserService.GetRoleEntityRequest, WcfUserService.GetRoleEntityResponse >(
                request =>
                {
                    request.RoleEntityId = roleEntityId;
                },
                (service, request) => service.GetRoleEntity(request)).Response);
        }

        /// <summary>
        /// Sends both ids unchanged. For example, DeleteRole(5, 2) produces a request with
        /// RoleIdToDelete 5 and ReplacingRoleId 2. There is no check here that the two ids differ.
        /// </summary>
        public void DeleteRole(int roleIdToDelete, int replacingRoleId)
        {
            Execute<WcfUserService.DeleteRoleRequest, WcfUserService.DeleteRoleResponse >(
                request =>
                {
                    request.RoleIdToDelete = roleIdToDelete;
                    request.ReplacingRoleId = replacingRoleId;
                },
                (service, request) => service.DeleteRole(request));
        }

        /// <summary>
        /// The local RoleType is converted to its Services87 form before sending. The returned
        /// items are mapped by SelectableMDOListItemConverter, which GetAllFunctionalRights and
        /// GetFunctionalRights also use.
        /// </summary>
        public SelectableMDOListItem[] GetAllRoles(RoleType roleType)
        {
            return SelectableMDOListItemConverter.FromServices87(Execute<WcfUserService.GetAllRolesRequest, WcfUserService.GetAllRolesResponse >(
                request =>
                {
                    request.RoleType = RoleTypeConverter.ToServices87(roleType);
                },
                (service, request) => service.GetAllRoles(request)).Response);
        }

        /// <summary>
        /// Same request shape as GetAllRoles, a converted RoleType, but calls
        /// GetAllFunctionalRights, so only the operation name separates the two.
        /// </summary>
        public SelectableMDOListItem[] GetAllFunctionalRights(RoleType roleType)
        {
            return SelectableMDOListItemConverter.FromServices87(Execute<WcfUserService.GetAllFunctionalRightsRequest, WcfUserService.GetAllFunctionalRightsResponse >(
                request =>
                {
                    request.RoleType = RoleTypeConverter.ToServices87(roleType);
                },
                (service, request) => service.GetAllFunctionalRights(request)).Response);
        }

        /// <summary>
        /// Asks for the functional rights of one role by id. The result uses the same item type as
        /// GetAllFunctionalRights, so both lists can be compared item by item.
        /// </summary>
        public SelectableMDOListItem[] GetFunctionalRights(int roleId)
        {
            return SelectableMDOListItemConverter.FromServices87(Execute<WcfUserService.GetFunctionalRightsRequest, WcfUserService.GetFunctionalRightsResponse >(
                request =>
                {
                    request.RoleId = roleId;
                },
                (service, request) => service.GetFunctionalRights(request)).Response);
        }

        /// <summary>
        /// The id array is passed straight through without copying or conversion. An empty array
        /// goes out as empty and duplicates are not removed here; what either means is decided by
        /// the service.
        /// </summary>
        public void SetFunctionalRights(int roleId, int[] functionalRightIds)
        {
            Execute<WcfUserService.SetFunctionalRightsRequest, WcfUserService.SetFunctionalRightsResponse >(
                request =>
                {
                    request.RoleId = roleId;
                    // The caller's array reference is assigned to the request. Changes the caller
                    // makes to it before the request is sent would therefore be seen.
                    request.FunctionalRightIds = functionalRightIds;
                },
                (service, request) => service.SetFunctionalRights(request));
        }

        /// <summary>
        /// Writes one data-right value keyed by role, table name and relation to owner.
        /// GetDataRight reads back the same three-part key, and dataRightValue is an opaque string
        /// passed unchanged.
        /// </summary>
        public void SetDataRight(int roleId, string tableName, RoleRelationToOwner relationToOwner, string dataRightValue)
        {
            Execute<WcfUserService.SetDataRightRequest, WcfUserService.SetDataRightResponse >(
                request =>
                {
                    request.RoleId = roleId;
                    request.TableName = tableName;
                    // The relation enum is converted to its Services87 form, as in GetDataRight,
                    // so both methods address the same key.
                    request.RelationToOwner = RoleRelationToOwnerConverter.ToServices87(relationToOwner);
                    request.DataRightValue = dataRightValue;
                },
                (service, request) => service.SetDataRight(request));
        }

        /// <summary>
        /// Reads the value stored under the same key SetDataRight writes. The string Response is
        /// returned unchanged, including null or empty if the service sends that.
        /// </summary>
        public string GetDataRight(int roleId, string tableName, RoleRelationToOwner relationToOwner)
        {
            return Execute<WcfUserService.GetDataRightRequest, WcfUserService.GetDataRightResponse >(
                request =>
                {
                    request.RoleId = roleId;
                    request.TableName = tableName;
                    request.RelationToOwner = RoleRelationToOwnerConverter.ToServices87(relationToOwner);
                },
                (service, request) => service.GetDataRight(request)).Response;
        }

        /// <summary>
        /// Omits relationToOwner and returns everything the service sends for the role and table.
        /// CustomConverters.FromServices87 gathers the response into a StringDictionary.
        /// </summary>
        public StringDictionary GetDataRights(int roleId, string tableName)
        {
            return CustomConverters.FromServices87(Execute<WcfUserService.GetDataRightsRequest, WcfUserService.GetDataRightsResponse >(
                request =>
                {
                    request.RoleId = roleId;
                    request.TableName = tableName;
                },
                (service, request) => service.GetDataRights(request)).Response);
        }

        /// <summary>
        /// Like CreateDefaultRoleEntity, but sends a converted RoleType so the service can shape
        /// the default. Note that the request field is named Type here, not RoleType.
        /// </summary>
        public RoleEntity CreateDefaultRoleEntityFromType(RoleType type)
        {
            return RoleEntityConverter.FromServices87(Execute<WcfUserService.CreateDefaultRoleEntityFromTypeRequest, WcfUserService.CreateDefaultRoleEntityFromTypeResponse >(
                request =>
                {
                    request.Type = RoleTypeConverter.ToServices87(type);
                },
                (service, request) => service.CreateDefaultRoleEntityFromType(request)).Response);
        }

        /// <summary>
        /// Takes one right name and returns converted MDOListItem entries. The plural
        /// FindRolesWithFunctionalRights returns bare int ids instead.
        /// </summary>
        public MDOListItem[] FindRolesWithFunctionalRight(string functionalRightName)
        {
            return MDOListItemConverter.FromServices87(Execute<WcfUserService.FindRolesWithFunctionalRightRequest, WcfUserService.FindRolesWithFunctionalRightResponse >(
                request =>
                {
                    request.FunctionalRightName = functionalRightName;
                },
                (service, request) => service.FindRolesWithFunctionalRight(request)).Response);
        }

        /// <summary>
        /// The name array is sent unchanged and the int[] Response is returned without conversion.
        /// How several names combine into a match is decided remotely.
        /// </summary>
        public int[] FindRolesWithFunctionalRights(string[] functionalRightNames)
        {
            return Execute<WcfUserService.FindRolesWithFunctionalRightsRequest, WcfUserService.FindRolesWithFunctionalRightsResponse >(
                request =>
                {
                    request.FunctionalRightNames = functionalRightNames;
                },
                (service, request) => service.FindRolesWithFunctionalRights(request)).Response;
        }

        /// <summary>
        /// The mirror of FindRolesWithFunctionalRights, with the same request shape, calling the
        /// Without operation; the int[] comes back unconverted.
        /// </summary>
        public int[] FindRolesWithoutFunctionalRights(string[] functionalRightNames)
        {
            return Execute<WcfUserService.FindRolesWithoutFunctionalRightsRequest, WcfUserService.FindRolesWithoutFunctionalRightsResponse >(
                request =>
                {
                    request.FunctionalRightNames = functionalRightNames;
                },
                (service, request) => service.FindRolesWithoutFunctionalRights(request)).Response;
        }

        #endregion

        /// <summary>
        /// Fetches by numeric id; GetUserFromName, GetUserFromPersonId and GetUserFromEjUserId are
        /// the other lookups, and the last two return arrays.
        /// </summary>
        public User GetUser(int userId)
        {
            return UserConverter.FromServices87(Execute<WcfUserService.GetUserRequest, WcfUserService.GetUserResponse >(
                request =>
                {
                    request.UserId = userId;
                },
                (service, request) => service.GetUser(request)).Response);
        }

        /// <summary>
        /// Looks a user up by name and returns a single User converted by UserConverter.
        /// </summary>
        public User GetUserFromName(string userName)
        {
            return UserConverter.FromServices87(Execute<WcfUserService.GetUserFromNameRequest, WcfUserService.GetUserFromNameResponse >(
                request =>
                {
                    request.UserName = userName;
                },
                (service, request) => service.GetUserFromName(request)).Response);
        }

        /// <summary>
        /// userName travels as its own field next to the converted user, so the name used to find
        /// the record is not taken from inside user.
        /// </summary>
        public User SaveUserFromName(string userName, User user)
        {
            return UserConverter.FromServices87(Execute<WcfUserService.SaveUserFromNameRequest, WcfUserService.SaveUserFromNameResponse >(
                request =>
                {
                    request.UserName = userName;
                    request.User = UserConverter.ToServices87(user);
                },
                (service, request) => service.SaveUserFromName(request)).Response);
        }

        /// <summary>
        /// Name-keyed counterpart of DeleteUser. The response is discarded.
        /// </summary>
        public void DeleteUserFromName(string userName)
        {
            Execute<WcfUserService.DeleteUserFromNameRequest, WcfUserService.DeleteUserFromNameResponse >(
                request =>
                {
                    request.UserName = userName;
                },
                (service, request) => service.DeleteUserFromName(request));
        }

        #region Credentials

        /// <summary>
        /// Takes no input and returns every credential type the service reports, converted as an
        /// array.
        /// </summary>
        public CredentialType[] GetCredentialTypes()
        {
            return CredentialTypeConverter.FromServices87(Execute<WcfUserService.GetCredentialTypesRequest, WcfUserService.GetCredentialTypesResponse >(
                request =>
                {
                },
                (service, request) => service.GetCredentialTypes(request)).Response);
        }

        /// <summary>
        /// Filters credential types by a UserType converted to its Services87 form.
        /// </summary>
        public CredentialType[] GetCredentialTypesForUserType(UserType userType)
        {
            return CredentialTypeConverter.FromServices87(Execute<WcfUserService.GetCredentialTypesForUserTypeRequest, WcfUserService.GetCredentialTypesForUserTypeResponse >(
                request =>
                {
                    request.UserType = UserTypeConverter.ToServices87(userType);
                },
                (service, request) => service.GetCredentialTypesForUserType(request)).Response);
        }

        /// <summary>
        /// Stores credentials under a type string. Nothing is returned, so the caller cannot tell
        /// from this call what was stored.
        /// </summary>
        public void SaveUntrustedCredentials(string type, UntrustedCredentials credentials)
        {
            Execute<WcfUserService.SaveUntrustedCredentialsRequest, WcfUserService.SaveUntrustedCredentialsResponse >(
                request =>
                {
                    request.Type = type;
                    request.Credentials = UntrustedCredentialsConverter.ToServices87(credentials);
                },
                (service, request) => service.SaveUntrustedCredentials(request));
        }

        /// <summary>
        /// Returns all untrusted credentials of one type, converted with the array overload of
        /// UntrustedCredentialsConverter.FromServices87.
        /// </summary>
        public UntrustedCredentials[] GetUntrustedCredentials(string type)
        {
            return UntrustedCredentialsConverter.FromServices87(Execute<WcfUserService.GetUntrustedCredentialsRequest, WcfUserService.GetUntrustedCredentialsResponse >(
                request =>
                {
                    request.Type = type;
                },
                (service, request) => service.GetUntrustedCredentials(request)).Response);
        }

        /// <summary>
        /// Like GetUntrustedCredentials, but scoped to one associate through an extra AssociateId
        /// field.
        /// </summary>
        public UntrustedCredentials[] GetUntrustedCredentialsForAssociate(int associateId, string type)
        {
            return UntrustedCredentialsConverter.FromServices87(
                Execute<WcfUserService.GetUntrustedCredentialsForAssociateRequest, WcfUserService.GetUntrustedCredentialsForAssociateResponse >(
                request =>
                {
                    request.AssociateId = associateId;
                    request.Type = type;
                },
                (service, request) => service.GetUntrustedCredentialsForAssociate(request)).Response);
        }

        /// <summary>
        /// Associate-scoped version of SaveUntrustedCredentials; the credentials are converted the
        /// same way.
        /// </summary>
        public void SaveUntrustedCredentialsForAssociate(int associateId, string type, UntrustedCredentials credentials)
        {
            Execute<WcfUserService.SaveUntrustedCredentialsForAssociateRequest, WcfUserService.SaveUntrustedCredentialsForAssociateResponse >(
                request =>
                {
                    request.AssociateId = associateId;
                    request.Type = type;
                    request.Credentials = UntrustedCredentialsConverter.ToServices87(credentials);
                },
                (service, request) => service.SaveUntrustedCredentialsForAssociate(request));
        }

        /// <summary>
        /// Identifies the credential to remove by type plus its public value, not by an id or an
        /// UntrustedCredentials object.
        /// </summary>
        public void RemoveUntrustedCredentials(string type, string publicValue)
        {
            Execute<WcfUserService.RemoveUntrustedCredentialsRequest, WcfUserService.RemoveUntrustedCredentialsResponse >(
                request =>
                {
                    request.Type = type;
                    request.PublicValue = publicValue;
                },
                (service, request) => service.RemoveUntrustedCredentials(request));
        }

        /// <summary>
        /// Associate-scoped variant of RemoveUntrustedCredentials; all three values are sent
        /// unchanged.
        /// </summary>
        public void RemoveUntrustedCredentialsForAssociate(int associateId, string type, string publicValue)
        {
            Execute<WcfUserService.RemoveUntrustedCredentialsForAssociateRequest, WcfUserService.RemoveUntrustedCredentialsForAssociateResponse >(
                request =>
                {
                    request.AssociateId = associateId;
                    request.Type = type;
                    request.PublicValue = publicValue;
                },
                (service, request) => service.RemoveUntrustedCredentialsForAssociate(request));
        }

        #endregion

        #region ExternalUser

        /// <summary>
        /// All five values go out unchanged, including the password string, and the int Response is
        /// returned as is. This method takes personId, while the delete and update counterparts
        /// take associateId.
        /// </summary>
        public int CreateExternalUser(int personId, string userName, string password, int roleId, bool isActive)
        {
            return Execute<WcfUserService.CreateExternalUserRequest, WcfUserService.CreateExternalUserResponse >(
                request =>
                {
                    request.PersonId = personId;
                    request.UserName = userName;
                    request.Password = password;
                    request.RoleId = roleId;
                    request.IsActive = isActive;
                },
                (service, request) => service.CreateExternalUser(request)).Response;
        }

        /// <summary>
        /// Removes an external user by associateId. The response is discarded.
        /// </summary>
        public void DeleteExternalUser(int associateId)
        {
            Execute<WcfUserService.DeleteExternalUserRequest, WcfUserService.DeleteExternalUserResponse >(
                request =>
                {
                    request.AssociateId = associateId;
                },
                (service, request) => service.DeleteExternalUser(request));
        }

        /// <summary>
        /// Parameter order differs from CreateExternalUser: isActive comes before roleId here.
        /// Positional callers must follow this signature. The modification value is the only input
        /// that is converted.
        /// </summary>
        public void SetExternalUserInfo(int associateId, string userName, string password, bool isActive, int roleId, ExternalUserInfoModification externalUserInfoModification)
        {
            Execute<WcfUserService.SetExternalUserInfoRequest, WcfUserService.SetExternalUserInfoResponse >(
                request =>
                {
                    request.AssociateId = associateId;
                    request.UserName = userName;
                    request.Password = password;
                    request.IsActive = isActive;
                    request.RoleId = roleId;
                    request.ExternalUserInfoModification = ExternalUserInfoModificationConverter.ToServices87(externalUserInfoModification);
                },
                (service, request) => service.SetExternalUserInfo(request));
        }

        /// <summary>
        /// Keyed by associate name rather than id. The generated password string is returned
        /// unchanged from the Response.
        /// </summary>
        public string GenerateNewPasswordForExternalUser(string associateName)
        {
            return Execute<WcfUserService.GenerateNewPasswordForExternalUserRequest, WcfUserService.GenerateNewPasswordForExternalUserResponse >(
                request =>
                {
                    request.AssociateName = associateName;
                },
                (service, request) => service.GenerateNewPasswordForExternalUser(request)).Response;
        }

        /// <summary>
        /// A read-only check whose bool comes back unconverted. ChangePassword is a separate call,
        /// so the answer can change between the two calls.
        /// </summary>
        public bool CanChangePassword(int associateId)
        {
            return Execute<WcfUserService.CanChangePasswordRequest, WcfUserService.CanChangePasswordResponse >(
                request =>
                {
                    request.AssociateId = associateId;
                },
                (service, request) => service.CanChangePassword(request)).Response;
        }

        /// <summary>
        /// Sends old and new passwords for a given associate; the bool result is the service's
        /// answer, returned without conversion.
        /// </summary>
        public bool ChangePassword(int associateId, string oldPassword, string newPassword)
        {
            return Execute<WcfUserService.ChangePasswordRequest, WcfUserService.ChangePasswordResponse >(
                request =>
                {
                    request.AssociateId = associateId;
                    request.OldPassword = oldPassword;
                    request.NewPassword = newPassword;
                },
                (service, request) => service.ChangePassword(request)).Response;
        }
        #endregion

        /// <summary>
        /// Returns an array, since several users may share a person id. It is converted by the
        /// array overload of UserConverter.FromServices87.
        /// </summary>
        public User[] GetUserFromPersonId(int personId)
        {
            return UserConverter.FromServices87(Execute<WcfUserService.GetUserFromPersonIdRequest, WcfUserService.GetUserFromPersonIdResponse >(
                request =>
                {
                    request.PersonId = personId;
                },
                (service, request) => service.GetUserFromPersonId(request)).Response);
        }

        /// <summary>
        /// Builds a default user for both a user type and a person. The type is converted and
        /// personId is sent unchanged.
        /// </summary>
        public User CreateDefaultUserFromUserTypeAndPersonId(UserType userType, int personId)
        {
            return UserConverter.FromServices87(Execute<WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdRequest, WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdResponse >(
                request =>
                {
                    request.UserType = UserTypeConverter.ToServices87(userType);
                    request.PersonId = personId;
                },
                (service, request) => service.CreateDefaultUserFromUserTypeAndPersonId(request)).Response);
        }

        /// <summary>
        /// Same as the previous method without a person id.
        /// </summary>
        public User CreateDefaultUserFromUserType(UserType userType)
        {
            return UserConverter.FromServices87(Execute<WcfUserService.CreateDefaultUserFromUserTypeRequest, WcfUserService.CreateDefaultUserFromUserTypeResponse >(
                request =>
                {
                    request.UserType = UserTypeConverter.ToServices87(userType);
                },
                (service, request) => service.CreateDefaultUserFromUserType(request)).Response);
        }

        /// <summary>
        /// Returns a converted array of users matching ejUserId, which is sent unchanged.
        /// </summary>
        public User[] GetUserFromEjUserId(int ejUserId)
        {
            return UserConverter.FromServices87(Execute<WcfUserService.GetUserFromEjUserIdRequest, WcfUserService.GetUserFromEjUserIdResponse >(
                request =>
                {
                    request.EjUserId = ejUserId;
                },
                (service, request) => service.GetUserFromEjUserId(request)).Response);
        }

        /// <summary>
        /// Name-keyed form of SetPassword, with no old password required by this request. The bool
        /// Response is returned as is.
        /// </summary>
        public bool SetPasswordFromName(string associateName, string password)
        {
            return Execute<WcfUserService.SetPasswordFromNameRequest, WcfUserService.SetPasswordFromNameResponse >(
                request =>
                {
                    request.AssociateName = associateName;
                    request.Password = password;
                },
                (service, request) => service.SetPasswordFromName(request)).Response;
        }

        /// <summary>
        /// Sets a password for an associate id with no old-password field. Compare ChangePassword,
        /// which sends both.
        /// </summary>
        public bool SetPassword(int associateId, string password)
        {
            return Execute<WcfUserService.SetPasswordRequest, WcfUserService.SetPasswordResponse >(
                request =>
                {
                    request.AssociateId = associateId;
                    request.Password = password;
                },
                (service, request) => service.SetPassword(request)).Response;
        }

        /// <summary>
        /// The request carries only the two passwords and no id, so which user is affected is
        /// decided by the service from the calling session.
        /// </summary>
        public bool ChangeOwnPassword(string oldPassword, string newPassword)
        {
            return Execute<WcfUserService.ChangeOwnPasswordRequest, WcfUserService.ChangeOwnPasswordResponse >(
                request =>
                {
                    request.OldPassword = oldPassword;
                    request.NewPassword = newPassword;
                },
                (service, request) => service.ChangeOwnPassword(request)).Response;
        }

        /// <summary>
        /// Name-keyed form of ChangePassword; all three strings are sent unchanged.
        /// </summary>
        public bool ChangePasswordFromName(string associateName, string oldPassword, string newPassword)
        {
            return Execute<WcfUserService.ChangePasswordFromNameRequest, WcfUserService.ChangePasswordFromNameResponse >(
                request =>
                {
                    request.AssociateName = associateName;
                    request.OldPassword = oldPassword;
                    request.NewPassword = newPassword;
                },
                (service, request) => service.ChangePasswordFromName(request)).Response;
        }

        /// <summary>
        /// Takes the same four inputs as IsPasswordValid, except the last. Only UserType is
        /// converted; the bool Response comes back raw with no reason, unlike
        /// IsUserNameValidWithReason.
        /// </summary>
        public bool IsUserNameValid(int associateId, UserType type, int personId, string userName)
        {
            return Execute<WcfUserService.IsUserNameValidRequest, WcfUserService.IsUserNameValidResponse >(
                request =>
                {
                    request.AssociateId = associateId;
                    request.Type = UserTypeConverter.ToServices87(type);
                    request.PersonId = personId;
                    request.UserName = userName;
                },
                (service, request) => service.IsUserNameValid(request)).Response;
        }

        /// <summary>
        /// The bool-only version of IsPasswordValidWithReason, with an identical request shape.
        /// </summary>
        public bool IsPasswordValid(int associateId, UserType type, int personId, string password)
        {
            return Execute<WcfUserService.IsPasswordValidRequest, WcfUserService.IsPasswordValidResponse >(
                request =>
                {
                    request.AssociateId = associateId;
                    request.Type = UserTypeConverter.ToServices87(type);
                    request.PersonId = personId;
                    request.Password = password;
                },
                (service, request) => service.IsPasswordValid(request)).Response;
        }

        /// <summary>
        /// Has the service generate and set a password, returning the new password string unchanged
        /// from the Response.
        /// </summary>
        public string SetGeneratedPassword(int associateId)
        {
            return Execute<WcfUserService.SetGeneratedPasswordRequest, WcfUserService.SetGeneratedPasswordResponse >(
                request =>
                {
                    request.AssociateId = associateId;
                },
                (service, request) => service.SetGeneratedPassword(request)).Response;
        }

        /// <summary>
        /// Name-keyed form of SetGeneratedPassword.
        /// </summary>
        public string SetGeneratedPasswordFromName(string associateName)
        {
            return Execute<WcfUserService.SetGeneratedPasswordFromNameRequest, WcfUserService.SetGeneratedPasswordFromNameResponse >(
                request =>
                {
                    request.AssociateName = associateName;
                },
                (service, request) => service.SetGeneratedPasswordFromName(request)).Response;
        }

        /// <summary>
        /// Same inputs as IsPasswordValid, but the Response is converted to a UserValidationResult
        /// so callers get more than a bool.
        /// </summary>
        public UserValidationResult IsPasswordValidWithReason(int associateId, UserType type, int personId, string password)
        {
            return UserValidationResultConverter.FromServices87(Execute<WcfUserService.IsPasswordValidWithReasonRequest, WcfUserService.IsPasswordValidWithReasonResponse >(
                request =>
                {
                    request.AssociateId = associateId;
                    request.Type = UserTypeConverter.ToServices87(type);
                    request.PersonId = personId;
                    request.Password = password;
                },
                (service, request) => service.IsPasswordValidWithReason(request)).Response);
        }

        /// <summary>
        /// Reason-bearing version of IsUserNameValid, converted through
        /// UserValidationResultConverter.
        /// </summary>
        public UserValidationResult IsUserNameValidWithReason(int associateId, UserType type, int personId, string userName)
        {
            return UserValidationResultConverter.FromServices87(Execute<WcfUserService.IsUserNameValidWithReasonRequest, WcfUserService.IsUserNameValidWithReasonResponse >(
                request =>
                {
                    request.AssociateId = associateId;
                    request.Type = UserTypeConverter.ToServices87(type);
                    request.PersonId = personId;
                    request.UserName = userName;
                },
                (service, request) => service.IsUserNameValidWithReason(request)).Response);
        }


        /// <summary>
        /// Sends the whole user plus the target type, both converted, and returns the converted
        /// user from the service. Callers should use the returned object.
        /// </summary>
        public User ChangeUserType(User user, UserType userType)
        {
            return UserConverter.FromServices87(Execute<WcfUserService.ChangeUserTypeRequest, WcfUserService.ChangeUserTypeResponse >(
                request =>
                {
                    request.User = UserConverter.ToServices87(user);
                    request.UserType = UserTypeConverter.ToServices87(userType);
                },
                (service, request) => service.ChangeUserType(request)).Response);
        }

        /// <summary>
        /// Builds a default user from a type and a contact id plus three credential strings. Only
        /// userType is converted; the strings go out unchanged.
        /// </summary>
        public User CreateDefaultUserFromUserTypeAndCredential(UserType userType, int contactId, string credentialType, string credentialValue, string credentialDisplayValue)
        {
            return UserConverter.FromServices87(Execute<WcfUserService.CreateDefaultUserFromUserTypeAndCredentialRequest, WcfUserService.CreateDefaultUserFromUserTypeAndCredentialResponse >(
                request =>
                {
                    request.UserType = UserTypeConverter.ToServices87(userType);
                    request.ContactId = contactId;
                    request.CredentialType = credentialType;
                    request.CredentialValue = credentialValue;
                    request.CredentialDisplayValue = credentialDisplayValue;
                },
                (service, request) => service.CreateDefaultUserFromUserTypeAndCredential(request)).Response);
        }

        /// <summary>
        /// Same inputs as IsUserNameValid, but returns a string from the service instead of a bool,
        /// passed back unchanged.
        /// </summary>
        public string GetValidUserName(int associateId, UserType type, int personId, string userName)
        {
            return Execute<WcfUserService.GetValidUserNameRequest, WcfUserService.GetValidUserNameResponse >(
                request =>
                {
                    request.AssociateId = associateId;
                    request.Type = UserTypeConverter.ToServices87(type);
                    request.PersonId = personId;
                    request.UserName = userName;
                },
                (service, request) => service.GetValidUserName(request)).Response;
        }

        /// <summary>
        /// Void call keyed only by associateId; the response is dropped.
        /// </summary>
        public void RemoveLicenses(int associateId)
        {
            Execute<WcfUserService.RemoveLicensesRequest, WcfUserService.RemoveLicensesResponse >(
                request =>
                {
                    request.AssociateId = associateId;
                },
                (service, request) => service.RemoveLicenses(request));
        }

        /// <summary>
        /// The retired flag is sent as given, so one operation handles both setting and clearing
        /// retirement.
        /// </summary>
        public void MakeRetired(int associateId, bool retired)
        {
            Execute<WcfUserService.MakeRetiredRequest, WcfUserService.MakeRetiredResponse >(
                request =>
                {
                    request.AssociateId = associateId;
                    request.Retired = retired;
                },
                (service, request) => service.MakeRetired(request));
        }

        #region Owner
        /// <summary>
        /// Adds a contact by id. The response is discarded, so adding a contact already present
        /// raises nothing here unless Execute does.
        /// </summary>
        public void AddOwnerContact(int contactId)
        {
            Execute<WcfUserService.AddOwnerContactRequest, WcfUserService.AddOwnerContactResponse >(
                request =>
                {
                    request.ContactId = contactId;
                },
                (service, request) => service.AddOwnerContact(request));
        }

        /// <summary>
        /// Inverse of AddOwnerContact, taking the same single ContactId field.
        /// </summary>
        public void RemoveOwnerContact(int contactId)
        {
            Execute<WcfUserService.RemoveOwnerContactRequest, WcfUserService.RemoveOwnerContactResponse >(
                request =>
                {
                    request.ContactId = contactId;
                },
                (service, request) => service.RemoveOwnerContact(request));
        }
        #endregion


        /// <summary>
        /// Combines six inputs. The phone and email arrays are sent unchanged, while userType and
        /// credential go through their converters. The single converted ResolvedUser is returned.
        /// </summary>
        public ResolvedUser ResolveUserFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails, UserType userType, Credential credential)
        {
            return ResolvedUserConverter.FromServices87(Execute<WcfUserService.ResolveUserFromInfoRequest, WcfUserService.ResolveUserFromInfoResponse >(
                request =>
                {
                    request.ContactId = contactId;
                    request.PersonName = personName;
                    request.PhoneNumbers = phoneNumbers;
                    request.Emails = emails;
                    request.UserType = UserTypeConverter.ToServices87(userType);
                    request.Credential = CredentialConverter.ToServices87(credential);
                },
             (service, request) => service.ResolveUserFromInfo(request)).Response);
        }

        /// <summary>
        /// Both values are sent unchanged and the token string Response is returned without
        /// conversion.
        /// </summary>
        public string GetAccessToken(string appToken, bool includeCsSession)
        {
            return Execute<WcfUserService.GetAccessTokenRequest, WcfUserService.GetAccessTokenResponse >(
                request =>
                {
                    request.AppToken = appToken;
                    request.IncludeCsSession = includeCsSession;
                },
                (service, request) => service.GetAccessToken(request)).Response;
        }

        #region User

        /// <summary>
        /// Sends the whole converted User so the service can derive a name from it, and returns the
        /// string unchanged.
        /// </summary>
        public string GetValidUserNameForNewUser(User user)
        {
            return Execute<WcfUserService.GetValidUserNameForNewUserRequest, WcfUserService.GetValidUserNameForNewUserResponse >(
                request =>
                {
                    request.User = UserConverter.ToServices87(user);
                },
                (service, request) => service.GetValidUserNameForNewUser(request)).Response;
        }

        /// <summary>
        /// Same request shape as GetValidUserNameForNewUser, calling a different operation; the
        /// string result is returned unchanged.
        /// </summary>
        public string GetDefaultAssociateUserName(User user)
        {
            return Execute<WcfUserService.GetDefaultAssociateUserNameRequest, WcfUserService.GetDefaultAssociateUserNameResponse >(
                request =>
                {
                    request.User = UserConverter.ToServices87(user);
                },
                (service, request) => service.GetDefaultAssociateUserName(request)).Response;
        }

        /// <summary>
        /// Checks a nick name for an associate; the bool Response comes back raw.
        /// </summary>
        public bool IsNickNameUnique(int associateId, string nickName)
        {
            return Execute<WcfUserService.IsNickNameUniqueRequest, WcfUserService.IsNickNameUniqueResponse >(
                request =>
                {
                    request.AssociateId = associateId;
                    request.NickName = nickName;
                },
                (service, request) => service.IsNickNameUnique(request)).Response;
        }
        #endregion
        #region Usergroup
        /// <summary>
        /// Loads one group by id, converted by UserGroupConverter, which every group method here
        /// also uses.
        /// </summary>
        public UserGroup GetUserGroup(int userGroupId)
        {
            return UserGroupConverter.FromServices87(Execute<WcfUserService.GetUserGroupRequest, WcfUserService.GetUserGroupResponse >(
                request =>
                {
                    request.UserGroupId = userGroupId;
                },
                (service, request) => service.GetUserGroup(request)).Response);
        }
        /// <summary>
        /// Round-trips a group; the returned, converted group reflects the service's copy rather
        /// than the argument.
        /// </summary>
        public UserGroup SaveUserGroup(UserGroup userGroup)
        {
            return UserGroupConverter.FromServices87(Execute<WcfUserService.SaveUserGroupRequest, WcfUserService.SaveUserGroupResponse >(
                request =>
                {
                    request.UserGroup = UserGroupConverter.ToServices87(userGroup);
                },
                (service, request) => service.SaveUserGroup(request)).Response);
        }
        /// <summary>
        /// includeDeleted is sent as given; with false, what counts as deleted is decided remotely.
        /// </summary>
        public UserGroup[] GetAllUserGroups(bool includeDeleted)
        {
            return UserGroupConverter.FromServices87(Execute<WcfUserService.GetAllUserGroupsRequest, WcfUserService.GetAllUserGroupsResponse >(
                request =>
                {
                    request.IncludeDeleted = includeDeleted;
                },
                (service, request) => service.GetAllUserGroups(request)).Response);
        }
        /// <summary>
        /// Empty request, like the CreateDefault methods; returns a converted new group.
        /// </summary>
        public UserGroup CreateUserGroup()
        {
            return UserGroupConverter.FromServices87(Execute<WcfUserService.CreateUserGroupRequest, WcfUserService.CreateUserGroupResponse >(
                request =>
                {
                },
                (service, request) => service.CreateUserGroup(request)).Response);
        }
        /// <summary>
        /// Sends both ids unchanged. For example, DeleteUserGroup(7, 3) sends UserGroupToDelete 7
        /// and UserGroupToMoveTo 3, with no check here that they differ.
        /// </summary>
        public void DeleteUserGroup(int userGroupToDelete, int userGroupToMoveTo)
        {
            Execute<WcfUserService.DeleteUserGroupRequest, WcfUserService.DeleteUserGroupResponse >(
                request =>
                {
                    request.UserGroupToDelete = userGroupToDelete;
                    request.UserGroupToMoveTo = userGroupToMoveTo;
                },
                (service, request) => service.DeleteUserGroup(request));
        }
        /// <summary>
        /// The id array goes out unchanged and the array of groups returned is converted as a
        /// whole.
        /// </summary>
        public UserGroup[] GetUserGroupList(int[] userGroupIds)
        {
            return UserGroupConverter.FromServices87(Execute<WcfUserService.GetUserGroupListRequest, WcfUserService.GetUserGroupListResponse >(
                request =>
                {
                    request.UserGroupIds = userGroupIds;
                },
                (service, request) => service.GetUserGroupList(request)).Response);
        }
        #endregion

        #region access info
        /// <summary>
        /// Loads one UserInfo by id through UserInfoConverter.
        /// </summary>
        public UserInfo GetUserInfo(int userInfoId)
        {
            return UserInfoConverter.FromServices87(Execute<WcfUserService.GetUserInfoRequest, WcfUserService.GetUserInfoResponse >(
                request =>
                {
                    request.UserInfoId = userInfoId;
                },
                (service, request) => service.GetUserInfo(request)).Response);
        }
        /// <summary>
        /// Batch form of GetUserInfo. The caller's id array is assigned to the request unchanged,
        /// and the converted array is returned.
        /// </summary>
        public UserInfo[] GetUserInfoList(int[] userInfoIds)
        {
            return UserInfoConverter.FromServices87(Execute<WcfUserService.GetUserInfoListRequest, WcfUserService.GetUserInfoListResponse >(
                request =>
                {
                    request.UserInfoIds = userInfoIds;
                },
                (service, request) => service.GetUserInfoList(request)).Response);
        }
        #endregion
        #endregion
    }
}
