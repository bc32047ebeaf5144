/*
 * Implements the user agent interface on the client side by forwarding each call to the Services85
 * WCF user service. Each method calls the inherited Execute with a request/response pair of types
 * taken from the SS alias and two lambdas. The first lambda copies the method's arguments onto the
 * request: ints, bools, strings and arrays are assigned as they are, and CRM-side objects and
 * enums go through the matching ToServices85 converter. The second lambda passes that request to
 * the operation of the same name on the T contract. Methods with a result either return
 * response.Response as it is or map it back with a FromServices85 converter; the methods here read
 * or write no fields.
 */
using System;
using ZenreTix.CRM.Services.Reflection;
using C85 = ZenreTix.Services85.Wcf;
using SS = ZenreTix.Services85.Wcf.WcfUserService;
using T = ZenreTix.Services85.Wcf.IWcfUserService;
using ZenreTix.Services85.Converters;
using ZenreTix.CRM.Services.Util;
using StringDictionary = ZenreTix.CRM.Services.StringDictionary; // avoid conflicts with System.Collections.Specialized.StringDictionary
using ZenreTix.Data;
using ZenreTix.License;

namespace ZenreTix.CRM.Services.WcfProxy.Services85 {
	[AgentRemote(typeof(IUserAgent), ServiceAgentVersion.Services85)]
    public partial class UserAgentWcfProxy : SoWcfClient<T>, IUserAgent, IAgent {
        /// <summary>
        /// Asks the service for a ServiceAuth filled with defaults; the proxy itself supplies no
        /// values, so any defaults come from the service's answer.
        /// </summary>
        public ServiceAuth CreateDefaultServiceAuth()
        {
            // The filling lambda is empty because this request has no fields to set; Execute still
            // needs a delegate for that slot.
            var response = Execute<SS.CreateDefaultServiceAuthRequest, SS.CreateDefaultServiceAuthResponse>(
                request =>
                {
                },
                (service, request) => service.CreateDefaultServiceAuth(request));
            // The wire object in response.Response is mapped back to the CRM ServiceAuth type
            // before it is returned.
            return ServiceAuthConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Round trip: the caller's ServiceAuth is converted out, and the object returned is a
        /// fresh conversion of the service's reply, not the instance that was passed in.
        /// </summary>
        public ServiceAuth SaveServiceAuth(ServiceAuth serviceAuth)
        {
            var response = Execute<SS.SaveServiceAuthRequest, SS.SaveServiceAuthResponse>(
                request =>
                {
                    // The conversion to the wire type happens inside the lambda, so it runs when
                    // Execute invokes that lambda; this method makes no null check before it.
                    request.ServiceAuth = ServiceAuthConverter.ToServices85(serviceAuth);
                },
                (service, request) => service.SaveServiceAuth(request));
            return ServiceAuthConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Sends only the id and returns nothing; an id of 0 or an unknown id is passed through
        /// unchecked, and what happens then is up to the service.
        /// </summary>
        public void DeleteServiceAuth(int serviceAuthId)
        {
            var response = Execute<SS.DeleteServiceAuthRequest, SS.DeleteServiceAuthResponse>(
                request =>
                {
                    request.ServiceAuthId = serviceAuthId;
                },
                (service, request) => service.DeleteServiceAuth(request));
        }
        
        
        /// <summary>
        /// Gets a default RoleEntity from the service; it has the same shape as
        /// CreateDefaultRoleEntityFromType further down, which passes a RoleType and so lets the
        /// service pick type-specific defaults.
        /// </summary>
        public RoleEntity CreateDefaultRoleEntity()
        {
            var response = Execute<SS.CreateDefaultRoleEntityRequest, SS.CreateDefaultRoleEntityResponse>(
                request =>
                {
                },
                (service, request) => service.CreateDefaultRoleEntity(request));
            return RoleEntityConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Follows the same round trip as SaveServiceAuth: RoleEntityConverter maps the entity in
        /// both directions, so the returned entity is what the service sent back.
        /// </summary>
        public RoleEntity SaveRoleEntity(RoleEntity roleEntity)
        {
            var response = Execute<SS.SaveRoleEntityRequest, SS.SaveRoleEntityResponse>(
                request =>
                {
                    request.RoleEntity = RoleEntityConverter.ToServices85(roleEntity);
                },
                (service, request) => service.SaveRoleEntity(request));
            return RoleEntityConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Gets an UntrustedCredentials template from the service, mapped back through
        /// UntrustedCredentialsConverter; it takes no type argument, unlike the save and get calls
        /// that take a credential type.
        /// </summary>
        public UntrustedCredentials CreateDefaultUntrustedCredentials()
        {
            var response = Execute<SS.CreateDefaultUntrustedCredentialsRequest, SS.CreateDefaultUntrustedCredentialsResponse>(
                request =>
                {
                },
                (service, request) => service.CreateDefaultUntrustedCredentials(request));
            return UntrustedCredentialsConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Gets a default User with no user type or person given; the CreateDefaultUserFromUserType
        /// overloads further down send those values along.
        /// </summary>
        public User CreateDefaultUser()
        {
            var response = Execute<SS.CreateDefaultUserRequest, SS.CreateDefaultUserResponse>(
                request =>
                {
                },
                (service, request) => service.CreateDefaultUser(request));
            return UserConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// The User is converted to the wire type on the way out, and the service's reply is
        /// converted back; callers should use the returned User rather than the one they passed.
        /// </summary>
        public User SaveUser(User user)
        {
            var response = Execute<SS.SaveUserRequest, SS.SaveUserResponse>(
                request =>
                {
                    request.User = UserConverter.ToServices85(user);
                },
                (service, request) => service.SaveUser(request));
            return UserConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Sends the whole converted User, not just an id, and maps the returned wire array to
        /// CustomCommand[] through CustomCommandConverter.
        /// </summary>
        public CustomCommand[] GetUserCommands(User user)
        {
            var response = Execute<SS.GetUserCommandsRequest, SS.GetUserCommandsResponse>(
                request =>
                {
                    request.User = UserConverter.ToServices85(user);
                },
                (service, request) => service.GetUserCommands(request));
            return CustomCommandConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Three inputs go out: the command name as a plain string, the converted User, and the
        /// CommandActionResult through its own converter. The reply is mapped to a CommandResult.
        /// </summary>
        public CommandResult ExecuteUserCommand(string commandName, CommandActionResult actionResult, User user)
        {
            var response = Execute<SS.ExecuteUserCommandRequest, SS.ExecuteUserCommandResponse>(
                request =>
                {
                    request.CommandName = commandName;
                    request.User = UserConverter.ToServices85(user);
                    // The actionResult is converted at the point of assignment, so the three
                    // fields are set in the order shown, each from its own argument.
                    request.CommandActionResult = CommandActionResultConverter.ToServices85(actionResult);
                },
                (service, request) => service.ExecuteUserCommand(request));
            return CommandResultConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Deletes by numeric id and returns nothing; DeleteUserFromName further down does the same
        /// by user name.
        /// </summary>
        public void DeleteUser(int userId)
        {
            var response = Execute<SS.DeleteUserRequest, SS.DeleteUserResponse>(
                request =>
                {
                    request.UserId = userId;
                },
                (service, request) => service.DeleteUser(request));
        }
        
        
        /// <summary>
        /// Returns the service's bool unchanged; the proxy adds no meaning to true or false.
        /// </summary>
        public bool SaveCredential(int userId, Credential credential)
        {
            var response = Execute<SS.SaveCredentialRequest, SS.SaveCredentialResponse>(
                request =>
                {
                    request.UserId = userId;
                    // Only the Credential needs a converter here; the userId goes across as a
                    // plain int.
                    request.Credential = CredentialConverter.ToServices85(credential);
                },
                (service, request) => service.SaveCredential(request));
            return response.Response;
        }
        
        
        /// <summary>
        /// The credential type travels as a plain string, so the caller must use the exact type
        /// string the service expects; nothing is validated here.
        /// </summary>
        public bool DeleteCredential(int userId, string credentialType)
        {
            var response = Execute<SS.DeleteCredentialRequest, SS.DeleteCredentialResponse>(
                request =>
                {
                    request.UserId = userId;
                    request.CredentialType = credentialType;
                },
                (service, request) => service.DeleteCredential(request));
            return response.Response;
        }
        
        
        /// <summary>
        /// Both arguments are copied as strings; the result array is mapped element data-wise
        /// through CredentialsGroupConverter.
        /// </summary>
        public CredentialsGroup[] FindCredentialsGroups(string type, string searchString)
        {
            var response = Execute<SS.FindCredentialsGroupsRequest, SS.FindCredentialsGroupsResponse>(
                request =>
                {
                    request.Type = type;
                    request.SearchString = searchString;
                },
                (service, request) => service.FindCredentialsGroups(request));
            return CredentialsGroupConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Returns a single CredentialsGroupUsers object, not an array, mapped through
        /// CredentialsGroupUsersConverter.
        /// </summary>
        public CredentialsGroupUsers FindCredentialUsers(string type, string searchString)
        {
            var response = Execute<SS.FindCredentialUsersRequest, SS.FindCredentialUsersResponse>(
                request =>
                {
                    request.Type = type;
                    request.SearchString = searchString;
                },
                (service, request) => service.FindCredentialUsers(request));
            return CredentialsGroupUsersConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Has the same shape as FindCredentialUsers, but the second string goes into GroupName
        /// rather than SearchString, so the two calls are not interchangeable.
        /// </summary>
        public CredentialsGroupUsers GetCredentialUsersInGroup(string type, string groupName)
        {
            var response = Execute<SS.GetCredentialUsersInGroupRequest, SS.GetCredentialUsersInGroupResponse>(
                request =>
                {
                    request.Type = type;
                    request.GroupName = groupName;
                },
                (service, request) => service.GetCredentialUsersInGroup(request));
            return CredentialsGroupUsersConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Fetches a stored ServiceAuth by id and maps it with the same converter used by
        /// CreateDefaultServiceAuth and SaveServiceAuth.
        /// </summary>
        public ServiceAuth GetServiceAuth(int serviceAuthId)
        {
            var response = Execute<SS.GetServiceAuthRequest, SS.GetServiceAuthResponse>(
                request =>
                {
                    request.ServiceAuthId = serviceAuthId;
                },
                (service, request) => service.GetServiceAuth(request));
            return ServiceAuthConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Returns a Role through RoleConverter, which is a different converter from the
        /// RoleEntityConverter used by GetRoleEntity just below.
        /// </summary>
        public Role GetRole(int roleId)
        {
            var response = Execute<SS.GetRoleRequest, SS.GetRoleResponse>(
                request =>
                {
                    request.RoleId = roleId;
                },
                (service, request) => service.GetRole(request));
            return RoleConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Fetches a RoleEntity by id; its result type matches the SaveRoleEntity input, so a
        /// fetched entity can be edited and passed back to be saved.
        /// </summary>
        public RoleEntity GetRoleEntity(int roleEntityId)
        {
            var response = Execute<SS.GetRoleEntityRequest, SS.GetRoleEntityResponse>(
                request =>
                {
                    request.RoleEntityId = roleEntityId;
                },
                (service, request) => service.GetRoleEntity(request));
            return RoleEntityConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Two ids go out in separate fields; for example, DeleteRole(5, 2) sets RoleIdToDelete to
        /// 5 and ReplacingRoleId to 2. Swapping the arguments swaps the fields.
        /// </summary>
        public void DeleteRole(int roleIdToDelete, int replacingRoleId)
        {
            var response = Execute<SS.DeleteRoleRequest, SS.DeleteRoleResponse>(
                request =>
                {
                    request.RoleIdToDelete = roleIdToDelete;
                    request.ReplacingRoleId = replacingRoleId;
                },
                (service, request) => service.DeleteRole(request));
        }
        
        
        /// <summary>
        /// The RoleType enum is converted to the Services85 enum, and the reply is mapped to
        /// SelectableMDOListItem[].
        /// </summary>
        public SelectableMDOListItem[] GetAllRoles(RoleType roleType)
        {
            var response = Execute<SS.GetAllRolesRequest, SS.GetAllRolesResponse>(
                request =>
                {
                    request.RoleType = RoleTypeConverter.ToServices85(roleType);
                },
                (service, request) => service.GetAllRoles(request));
            return SelectableMDOListItemConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Builds the same request shape as GetAllRoles, a RoleType only, but calls
        /// GetAllFunctionalRights and returns the rights list.
        /// </summary>
        public SelectableMDOListItem[] GetAllFunctionalRights(RoleType roleType)
        {
            var response = Execute<SS.GetAllFunctionalRightsRequest, SS.GetAllFunctionalRightsResponse>(
                request =>
                {
                    request.RoleType = RoleTypeConverter.ToServices85(roleType);
                },
                (service, request) => service.GetAllFunctionalRights(request));
            return SelectableMDOListItemConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Takes a role id instead of a RoleType and returns the same SelectableMDOListItem[] shape
        /// as GetAllFunctionalRights.
        /// </summary>
        public SelectableMDOListItem[] GetFunctionalRights(int roleId)
        {
            var response = Execute<SS.GetFunctionalRightsRequest, SS.GetFunctionalRightsResponse>(
                request =>
                {
                    request.RoleId = roleId;
                },
                (service, request) => service.GetFunctionalRights(request));
            return SelectableMDOListItemConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// The functionalRightIds array reference is assigned straight onto the request, with no
        /// copy or filter made here.
        /// </summary>
        public void SetFunctionalRights(int roleId, int[] functionalRightIds)
        {
            var response = Execute<SS.SetFunctionalRightsRequest, SS.SetFunctionalRightsResponse>(
                request =>
                {
                    request.RoleId = roleId;
                    // For example, SetFunctionalRights(4, new[] { 10, 11 }) sends RoleId 4 and
                    // FunctionalRightIds {10, 11} exactly as given.
                    request.FunctionalRightIds = functionalRightIds;
                },
                (service, request) => service.SetFunctionalRights(request));
        }
        
        
        /// <summary>
        /// Four fields go out. Only relationToOwner needs a converter; tableName and dataRightValue
        /// are plain strings copied as given.
        /// </summary>
        public void SetDataRight(int roleId, string tableName, RoleRelationToOwner relationToOwner, string dataRightValue)
        {
            var response = Execute<SS.SetDataRightRequest, SS.SetDataRightResponse>(
                request =>
                {
                    request.RoleId = roleId;
                    request.TableName = tableName;
                    request.RelationToOwner = RoleRelationToOwnerConverter.ToServices85(relationToOwner);
                    request.DataRightValue = dataRightValue;
                },
                (service, request) => service.SetDataRight(request));
        }
        
        
        /// <summary>
        /// Mirrors SetDataRight without the value; the string in response.Response is returned
        /// unchanged.
        /// </summary>
        public string GetDataRight(int roleId, string tableName, RoleRelationToOwner relationToOwner)
        {
            var response = Execute<SS.GetDataRightRequest, SS.GetDataRightResponse>(
                request =>
                {
                    request.RoleId = roleId;
                    request.TableName = tableName;
                    request.RelationToOwner = RoleRelationToOwnerConverter.ToServices85(relationToOwner);
                },
                (service, request) => service.GetDataRight(request));
            return response.Response;
        }
        
        
        /// <summary>
        /// Returns every data right for a role and table as a StringDictionary; the wire result is
        /// mapped through CustomConverters.FromServices85.
        /// </summary>
        public StringDictionary GetDataRights(int roleId, string tableName)
        {
            var response = Execute<SS.GetDataRightsRequest, SS.GetDataRightsResponse>(
                request =>
                {
                    request.RoleId = roleId;
                    request.TableName = tableName;
                },
                (service, request) => service.GetDataRights(request));
            // StringDictionary here is the ZenreTix type named by the alias at the top of the
            // file, so the converter must produce that type.
            return CustomConverters.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Works like CreateDefaultRoleEntity but also sends the converted RoleType in the Type
        /// field.
        /// </summary>
        public RoleEntity CreateDefaultRoleEntityFromType(RoleType type)
        {
            var response = Execute<SS.CreateDefaultRoleEntityFromTypeRequest, SS.CreateDefaultRoleEntityFromTypeResponse>(
                request =>
                {
                    request.Type = RoleTypeConverter.ToServices85(type);
                },
                (service, request) => service.CreateDefaultRoleEntityFromType(request));
            return RoleEntityConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Takes one right name and returns MDOListItem[] mapped through MDOListItemConverter.
        /// </summary>
        public MDOListItem[] FindRolesWithFunctionalRight(string functionalRightName)
        {
            var response = Execute<SS.FindRolesWithFunctionalRightRequest, SS.FindRolesWithFunctionalRightResponse>(
                request =>
                {
                    request.FunctionalRightName = functionalRightName;
                },
                (service, request) => service.FindRolesWithFunctionalRight(request));
            return MDOListItemConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Takes an array of names and returns the int[] from the response without conversion,
        /// unlike the single-name call above, which returns MDOListItem[].
        /// </summary>
        public int[] FindRolesWithFunctionalRights(string[] functionalRightNames)
        {
            var response = Execute<SS.FindRolesWithFunctionalRightsRequest, SS.FindRolesWithFunctionalRightsResponse>(
                request =>
                {
                    request.FunctionalRightNames = functionalRightNames;
                },
                (service, request) => service.FindRolesWithFunctionalRights(request));
            return response.Response;
        }
        
        
        /// <summary>
        /// Built the same way as FindRolesWithFunctionalRights, but it calls the Without operation;
        /// both return raw int arrays.
        /// </summary>
        public int[] FindRolesWithoutFunctionalRights(string[] functionalRightNames)
        {
            var response = Execute<SS.FindRolesWithoutFunctionalRightsRequest, SS.FindRolesWithoutFunctionalRightsResponse>(
                request =>
                {
                    request.FunctionalRightNames = functionalRightNames;
                },
                (service, request) => service.FindRolesWithoutFunctionalRights(request));
            return response.Response;
        }
        
        
        /// <summary>
        /// Fetches by user id and maps the result with UserConverter.
        /// </summary>
        public User GetUser(int userId)
        {
            var response = Execute<SS.GetUserRequest, SS.GetUserResponse>(
                request =>
                {
                    request.UserId = userId;
                },
                (service, request) => service.GetUser(request));
            return UserConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Looks the user up by name instead of by id; the name is sent as given, and any case or
        /// whitespace handling is left to the service.
        /// </summary>
        public User GetUserFromName(string userName)
        {
            var response = Execute<SS.GetUserFromNameRequest, SS.GetUserFromNameResponse>(
                request =>
                {
                    request.UserName = userName;
                },
                (service, request) => service.GetUserFromName(request));
            return UserConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Sends the name and the converted User together and returns the User that the service
        /// sends back.
        /// </summary>
        public User SaveUserFromName(string userName, User user)
        {
            var response = Execute<SS.SaveUserFromNameRequest, SS.SaveUserFromNameResponse>(
                request =>
                {
                    request.UserName = userName;
                    request.User = UserConverter.ToServices85(user);
                },
                (service, request) => service.SaveUserFromName(request));
            return UserConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Deletes by name and returns nothing; see DeleteUser for the id-based form.
        /// </summary>
        public void DeleteUserFromName(string userName)
        {
            var response = Execute<SS.DeleteUserFromNameRequest, SS.DeleteUserFromNameResponse>(
                request =>
                {
                    request.UserName = userName;
                },
                (service, request) => service.DeleteUserFromName(request));
        }
        
        
        /// <summary>
        /// The request has no fields; the reply is mapped to CredentialType[] through
        /// CredentialTypeConverter.
        /// </summary>
        public CredentialType[] GetCredentialTypes()
        {
            var response = Execute<SS.GetCredentialTypesRequest, SS.GetCredentialTypesResponse>(
                request =>
                {
                },
                (service, request) => service.GetCredentialTypes(request));
            return CredentialTypeConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Saves credentials under a type string and returns nothing; the ...ForAssociate variant
        /// below also sends an associate id.
        /// </summary>
        public void SaveUntrustedCredentials(string type, UntrustedCredentials credentials)
        {
            var response = Execute<SS.SaveUntrustedCredentialsRequest, SS.SaveUntrustedCredentialsResponse>(
                request =>
                {
                    request.Type = type;
                    request.Credentials = UntrustedCredentialsConverter.ToServices85(credentials);
                },
                (service, request) => service.SaveUntrustedCredentials(request));
        }
        
        
        /// <summary>
        /// Returns every UntrustedCredentials entry the service gives for the type string;
        /// UntrustedCredentialsConverter maps the wire array.
        /// </summary>
        public UntrustedCredentials[] GetUntrustedCredentials(string type)
        {
            var response = Execute<SS.GetUntrustedCredentialsRequest, SS.GetUntrustedCredentialsResponse>(
                request =>
                {
                    request.Type = type;
                },
                (service, request) => service.GetUntrustedCredentials(request));
            return UntrustedCredentialsConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Adds AssociateId to the request shape that GetUntrustedCredentials uses.
        /// </summary>
        public UntrustedCredentials[] GetUntrustedCredentialsForAssociate(int associateId, string type)
        {
            var response = Execute<SS.GetUntrustedCredentialsForAssociateRequest, SS.GetUntrustedCredentialsForAssociateResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                    request.Type = type;
                },
                (service, request) => service.GetUntrustedCredentialsForAssociate(request));
            return UntrustedCredentialsConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Three fields are set; only the credentials object goes through a converter.
        /// </summary>
        public void SaveUntrustedCredentialsForAssociate(int associateId, string type, UntrustedCredentials credentials)
        {
            var response = Execute<SS.SaveUntrustedCredentialsForAssociateRequest, SS.SaveUntrustedCredentialsForAssociateResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                    request.Type = type;
                    request.Credentials = UntrustedCredentialsConverter.ToServices85(credentials);
                },
                (service, request) => service.SaveUntrustedCredentialsForAssociate(request));
        }
        
        
        /// <summary>
        /// Identifies the entry to remove by the type and publicValue strings, both sent exactly as
        /// given.
        /// </summary>
        public void RemoveUntrustedCredentials(string type, string publicValue)
        {
            var response = Execute<SS.RemoveUntrustedCredentialsRequest, SS.RemoveUntrustedCredentialsResponse>(
                request =>
                {
                    request.Type = type;
                    request.PublicValue = publicValue;
                },
                (service, request) => service.RemoveUntrustedCredentials(request));
        }
        
        
        /// <summary>
        /// Works like RemoveUntrustedCredentials but also sends the associate id.
        /// </summary>
        public void RemoveUntrustedCredentialsForAssociate(int associateId, string type, string publicValue)
        {
            var response = Execute<SS.RemoveUntrustedCredentialsForAssociateRequest, SS.RemoveUntrustedCredentialsForAssociateResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                    request.Type = type;
                    request.PublicValue = publicValue;
                },
                (service, request) => service.RemoveUntrustedCredentialsForAssociate(request));
        }
        
        
        /// <summary>
        /// All five arguments are copied as they are, with no conversion. The int in
        /// response.Response is returned unchanged.
        /// </summary>
        public int CreateExternalUser(int personId, string userName, string password, int roleId, bool isActive)
        {
            var response = Execute<SS.CreateExternalUserRequest, SS.CreateExternalUserResponse>(
                request =>
                {
                    request.PersonId = personId;
                    request.UserName = userName;
                    // The password string is placed on the request as given; this method does no
                    // hashing or checking of its own.
                    request.Password = password;
                    request.RoleId = roleId;
                    request.IsActive = isActive;
                },
                (service, request) => service.CreateExternalUser(request));
            return response.Response;
        }
        
        
        /// <summary>
        /// Deletes by associate id and returns nothing.
        /// </summary>
        public void DeleteExternalUser(int associateId)
        {
            var response = Execute<SS.DeleteExternalUserRequest, SS.DeleteExternalUserResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                },
                (service, request) => service.DeleteExternalUser(request));
        }
        
        
        /// <summary>
        /// Six values go out. The ExternalUserInfoModification enum is the only one converted; the
        /// rest are copied as they are.
        /// </summary>
        public void SetExternalUserInfo(int associateId, string userName, string password, bool isActive, int roleId, ExternalUserInfoModification externalUserInfoModification)
        {
            var response = Execute<SS.SetExternalUserInfoRequest, SS.SetExternalUserInfoResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                    request.UserName = userName;
                    request.Password = password;
                    request.IsActive = isActive;
                    request.RoleId = roleId;
                    // The modification value travels alongside the other fields.
                    request.ExternalUserInfoModification = ExternalUserInfoModificationConverter.ToServices85(externalUserInfoModification);
                },
                (service, request) => service.SetExternalUserInfo(request));
        }
        
        
        /// <summary>
        /// Sends the associate name and returns the string from response.Response unchanged.
        /// </summary>
        public string GenerateNewPasswordForExternalUser(string associateName)
        {
            var response = Execute<SS.GenerateNewPasswordForExternalUserRequest, SS.GenerateNewPasswordForExternalUserResponse>(
                request =>
                {
                    request.AssociateName = associateName;
                },
                (service, request) => service.GenerateNewPasswordForExternalUser(request));
            return response.Response;
        }
        
        
        /// <summary>
        /// Returns the service's bool for the given associate id.
        /// </summary>
        public bool CanChangePassword(int associateId)
        {
            var response = Execute<SS.CanChangePasswordRequest, SS.CanChangePasswordResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                },
                (service, request) => service.CanChangePassword(request));
            return response.Response;
        }
        
        
        /// <summary>
        /// Sends both the old and new passwords; the bool result is returned unchanged.
        /// </summary>
        public bool ChangePassword(int associateId, string oldPassword, string newPassword)
        {
            var response = Execute<SS.ChangePasswordRequest, SS.ChangePasswordResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                    request.OldPassword = oldPassword;
                    request.NewPassword = newPassword;
                },
                (service, request) => service.ChangePassword(request));
            return response.Response;
        }
        
        
        /// <summary>
        /// Returns User[] because the response holds an array, which is mapped with the same
        /// UserConverter.FromServices85 name used for single users.
        /// </summary>
        public User[] GetUserFromPersonId(int personId)
        {
            var response = Execute<SS.GetUserFromPersonIdRequest, SS.GetUserFromPersonIdResponse>(
                request =>
                {
                    request.PersonId = personId;
                },
                (service, request) => service.GetUserFromPersonId(request));
            return UserConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Converts the UserType and sends it with the person id; the reply is mapped to a single
        /// User.
        /// </summary>
        public User CreateDefaultUserFromUserTypeAndPersonId(UserType userType, int personId)
        {
            var response = Execute<SS.CreateDefaultUserFromUserTypeAndPersonIdRequest, SS.CreateDefaultUserFromUserTypeAndPersonIdResponse>(
                request =>
                {
                    request.UserType = UserTypeConverter.ToServices85(userType);
                    request.PersonId = personId;
                },
                (service, request) => service.CreateDefaultUserFromUserTypeAndPersonId(request));
            return UserConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Same as the overload above minus PersonId.
        /// </summary>
        public User CreateDefaultUserFromUserType(UserType userType)
        {
            var response = Execute<SS.CreateDefaultUserFromUserTypeRequest, SS.CreateDefaultUserFromUserTypeResponse>(
                request =>
                {
                    request.UserType = UserTypeConverter.ToServices85(userType);
                },
                (service, request) => service.CreateDefaultUserFromUserType(request));
            return UserConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Returns User[] from an EjUserId lookup, mapped like GetUserFromPersonId.
        /// </summary>
        public User[] GetUserFromEjUserId(int ejUserId)
        {
            var response = Execute<SS.GetUserFromEjUserIdRequest, SS.GetUserFromEjUserIdResponse>(
                request =>
                {
                    request.EjUserId = ejUserId;
                },
                (service, request) => service.GetUserFromEjUserId(request));
            return UserConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Works like SetPassword below but picks the associate by name instead of id; the bool is
        /// passed through.
        /// </summary>
        public bool SetPasswordFromName(string associateName, string password)
        {
            var response = Execute<SS.SetPasswordFromNameRequest, SS.SetPasswordFromNameResponse>(
                request =>
                {
                    request.AssociateName = associateName;
                    request.Password = password;
                },
                (service, request) => service.SetPasswordFromName(request));
            return response.Response;
        }
        
        
        /// <summary>
        /// Sends the id and the new password; no old password is included, unlike ChangePassword.
        /// </summary>
        public bool SetPassword(int associateId, string password)
        {
            var response = Execute<SS.SetPasswordRequest, SS.SetPasswordResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                    request.Password = password;
                },
                (service, request) => service.SetPassword(request));
            return response.Response;
        }
        
        
        /// <summary>
        /// Sends no associate id or name, only the two passwords; the bool is passed through.
        /// </summary>
        public bool ChangeOwnPassword(string oldPassword, string newPassword)
        {
            var response = Execute<SS.ChangeOwnPasswordRequest, SS.ChangeOwnPasswordResponse>(
                request =>
                {
                    request.OldPassword = oldPassword;
                    request.NewPassword = newPassword;
                },
                (service, request) => service.ChangeOwnPassword(request));
            return response.Response;
        }
        
        
        /// <summary>
        /// Works like ChangePassword but picks the associate by name instead of id.
        /// </summary>
        public bool ChangePasswordFromName(string associateName, string oldPassword, string newPassword)
        {
            var response = Execute<SS.ChangePasswordFromNameRequest, SS.ChangePasswordFromNameResponse>(
                request =>
                {
                    request.AssociateName = associateName;
                    request.OldPassword = oldPassword;
                    request.NewPassword = newPassword;
                },
                (service, request) => service.ChangePasswordFromName(request));
            return response.Response;
        }
        
        
        /// <summary>
        /// Sends four values, with the UserType converted, and returns the bool unchanged;
        /// IsUserNameValidWithReason below sends the same fields but returns a
        /// UserValidationResult.
        /// </summary>
        public bool IsUserNameValid(int associateId, UserType type, int personId, string userName)
        {
            var response = Execute<SS.IsUserNameValidRequest, SS.IsUserNameValidResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                    request.Type = UserTypeConverter.ToServices85(type);
                    request.PersonId = personId;
                    request.UserName = userName;
                },
                (service, request) => service.IsUserNameValid(request));
            return response.Response;
        }
        
        
        /// <summary>
        /// Has the same request shape as IsUserNameValid with Password in place of UserName.
        /// </summary>
        public bool IsPasswordValid(int associateId, UserType type, int personId, string password)
        {
            var response = Execute<SS.IsPasswordValidRequest, SS.IsPasswordValidResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                    request.Type = UserTypeConverter.ToServices85(type);
                    request.PersonId = personId;
                    request.Password = password;
                },
                (service, request) => service.IsPasswordValid(request));
            return response.Response;
        }
        
        
        /// <summary>
        /// Sends the associate id and returns the string reply from the service unchanged.
        /// </summary>
        public string SetGeneratedPassword(int associateId)
        {
            var response = Execute<SS.SetGeneratedPasswordRequest, SS.SetGeneratedPasswordResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                },
                (service, request) => service.SetGeneratedPassword(request));
            return response.Response;
        }
        
        
        /// <summary>
        /// Works like SetGeneratedPassword but picks the associate by name.
        /// </summary>
        public string SetGeneratedPasswordFromName(string associateName)
        {
            var response = Execute<SS.SetGeneratedPasswordFromNameRequest, SS.SetGeneratedPasswordFromNameResponse>(
                request =>
                {
                    request.AssociateName = associateName;
                },
                (service, request) => service.SetGeneratedPasswordFromName(request));
            return response.Response;
        }
        
        
        /// <summary>
        /// Sends the same four fields as IsPasswordValid but maps the reply through
        /// UserValidationResultConverter.
        /// </summary>
        public UserValidationResult IsPasswordValidWithReason(int associateId, UserType type, int personId, string password)
        {
            var response = Execute<SS.IsPasswordValidWithReasonRequest, SS.IsPasswordValidWithReasonResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                    request.Type = UserTypeConverter.ToServices85(type);
                    request.PersonId = personId;
                    request.Password = password;
                },
                (service, request) => service.IsPasswordValidWithReason(request));
            return UserValidationResultConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Has the same request as IsUserNameValid; the reply is mapped through
        /// UserValidationResultConverter.
        /// </summary>
        public UserValidationResult IsUserNameValidWithReason(int associateId, UserType type, int personId, string userName)
        {
            var response = Execute<SS.IsUserNameValidWithReasonRequest, SS.IsUserNameValidWithReasonResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                    request.Type = UserTypeConverter.ToServices85(type);
                    request.PersonId = personId;
                    request.UserName = userName;
                },
                (service, request) => service.IsUserNameValidWithReason(request));
            return UserValidationResultConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Sends the converted User together with the converted target UserType and returns the
        /// User the service sends back.
        /// </summary>
        public User ChangeUserType(User user, UserType userType)
        {
            var response = Execute<SS.ChangeUserTypeRequest, SS.ChangeUserTypeResponse>(
                request =>
                {
                    request.User = UserConverter.ToServices85(user);
                    request.UserType = UserTypeConverter.ToServices85(userType);
                },
                (service, request) => service.ChangeUserType(request));
            return UserConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Five values go out; only UserType is converted. The credential type, value and display
        /// value are separate strings copied as they are.
        /// </summary>
        public User CreateDefaultUserFromUserTypeAndCredential(UserType userType, int contactId, string credentialType, string credentialValue, string credentialDisplayValue)
        {
            var response = Execute<SS.CreateDefaultUserFromUserTypeAndCredentialRequest, SS.CreateDefaultUserFromUserTypeAndCredentialResponse>(
                request =>
                {
                    request.UserType = UserTypeConverter.ToServices85(userType);
                    request.ContactId = contactId;
                    request.CredentialType = credentialType;
                    request.CredentialValue = credentialValue;
                    request.CredentialDisplayValue = credentialDisplayValue;
                },
                (service, request) => service.CreateDefaultUserFromUserTypeAndCredential(request));
            return UserConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Has the same request fields as IsUserNameValid but returns a string, the service's
        /// reply, unchanged.
        /// </summary>
        public string GetValidUserName(int associateId, UserType type, int personId, string userName)
        {
            var response = Execute<SS.GetValidUserNameRequest, SS.GetValidUserNameResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                    request.Type = UserTypeConverter.ToServices85(type);
                    request.PersonId = personId;
                    request.UserName = userName;
                },
                (service, request) => service.GetValidUserName(request));
            return response.Response;
        }
        
        
        /// <summary>
        /// Sends only the associate id; nothing is returned.
        /// </summary>
        public void RemoveLicenses(int associateId)
        {
            var response = Execute<SS.RemoveLicensesRequest, SS.RemoveLicensesResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                },
                (service, request) => service.RemoveLicenses(request));
        }
        
        
        /// <summary>
        /// For example, MakeRetired(12, false) sets AssociateId 12 and Retired false.
        /// </summary>
        public void MakeRetired(int associateId, bool retired)
        {
            var response = Execute<SS.MakeRetiredRequest, SS.MakeRetiredResponse>(
                request =>
                {
                    request.AssociateId = associateId;
                    request.Retired = retired;
                },
                (service, request) => service.MakeRetired(request));
        }
        
        
        /// <summary>
        /// Sends the contact id; the proxy returns nothing.
        /// </summary>
        public void AddOwnerContact(int contactId)
        {
            var response = Execute<SS.AddOwnerContactRequest, SS.AddOwnerContactResponse>(
                request =>
                {
                    request.ContactId = contactId;
                },
                (service, request) => service.AddOwnerContact(request));
        }
        
        
        /// <summary>
        /// The counterpart of AddOwnerContact; it also sends only the contact id.
        /// </summary>
        public void RemoveOwnerContact(int contactId)
        {
            var response = Execute<SS.RemoveOwnerContactRequest, SS.RemoveOwnerContactResponse>(
                request =>
                {
                    request.ContactId = contactId;
                },
                (service, request) => service.RemoveOwnerContact(request));
        }
        
        
        /// <summary>
        /// Sends six values. The phone and email arrays are assigned as they are; userType and
        /// credential are each converted.
        /// </summary>
        public ResolvedUser ResolveUserFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails, UserType userType, Credential credential)
        {
            var response = Execute<SS.ResolveUserFromInfoRequest, SS.ResolveUserFromInfoResponse>(
                request =>
                {
                    request.ContactId = contactId;
                    request.PersonName = personName;
                    request.PhoneNumbers = phoneNumbers;
                    request.Emails = emails;
                    request.UserType = UserTypeConverter.ToServices85(userType);
                    request.Credential = CredentialConverter.ToServices85(credential);
                },
                (service, request) => service.ResolveUserFromInfo(request));
            // The reply is mapped to a ResolvedUser through ResolvedUserConverter.
            return ResolvedUserConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Fetches by group id and maps the reply with UserGroupConverter.
        /// </summary>
        public UserGroup GetUserGroup(int userGroupId)
        {
            var response = Execute<SS.GetUserGroupRequest, SS.GetUserGroupResponse>(
                request =>
                {
                    request.UserGroupId = userGroupId;
                },
                (service, request) => service.GetUserGroup(request));
            return UserGroupConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Works like SaveUser, but for groups: the group is converted out, and the reply is
        /// converted back and returned.
        /// </summary>
        public UserGroup SaveUserGroup(UserGroup userGroup)
        {
            var response = Execute<SS.SaveUserGroupRequest, SS.SaveUserGroupResponse>(
                request =>
                {
                    request.UserGroup = UserGroupConverter.ToServices85(userGroup);
                },
                (service, request) => service.SaveUserGroup(request));
            return UserGroupConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// The includeDeleted flag is copied as it is.
        /// </summary>
        public UserGroup[] GetAllUserGroups(bool includeDeleted)
        {
            var response = Execute<SS.GetAllUserGroupsRequest, SS.GetAllUserGroupsResponse>(
                request =>
                {
                    request.IncludeDeleted = includeDeleted;
                },
                (service, request) => service.GetAllUserGroups(request));
            return UserGroupConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// The request has no fields; the reply is mapped to a UserGroup.
        /// </summary>
        public UserGroup CreateUserGroup()
        {
            var response = Execute<SS.CreateUserGroupRequest, SS.CreateUserGroupResponse>(
                request =>
                {
                },
                (service, request) => service.CreateUserGroup(request));
            return UserGroupConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// For example, DeleteUserGroup(3, 9) sets UserGroupToDelete 3 and UserGroupToMoveTo 9.
        /// </summary>
        public void DeleteUserGroup(int userGroupToDelete, int userGroupToMoveTo)
        {
            var response = Execute<SS.DeleteUserGroupRequest, SS.DeleteUserGroupResponse>(
                request =>
                {
                    request.UserGroupToDelete = userGroupToDelete;
                    request.UserGroupToMoveTo = userGroupToMoveTo;
                },
                (service, request) => service.DeleteUserGroup(request));
        }
        
        
        /// <summary>
        /// The id array is assigned as it is.
        /// </summary>
        public UserGroup[] GetUserGroupList(int[] userGroupIds)
        {
            var response = Execute<SS.GetUserGroupListRequest, SS.GetUserGroupListResponse>(
                request =>
                {
                    request.UserGroupIds = userGroupIds;
                },
                (service, request) => service.GetUserGroupList(request));
            return UserGroupConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// Fetches one UserInfo by id through UserInfoConverter.
        /// </summary>
        public UserInfo GetUserInfo(int userInfoId)
        {
            var response = Execute<SS.GetUserInfoRequest, SS.GetUserInfoResponse>(
                request =>
                {
                    request.UserInfoId = userInfoId;
                },
                (service, request) => service.GetUserInfo(request));
            return UserInfoConverter.FromServices85(response.Response);
        }
        
        
        /// <summary>
        /// The list form of GetUserInfo: it sends the id array as given and maps the reply with the
        /// same converter.
        /// </summary>
        public UserInfo[] GetUserInfoList(int[] userInfoIds)
        {
            var response = Execute<SS.GetUserInfoListRequest, SS.GetUserInfoListResponse>(
                request =>
                {
                    request.UserInfoIds = userInfoIds;
                },
                (service, request) => service.GetUserInfoList(request));
            return UserInfoConverter.FromServices85(response.Response);
        }
    }
}
