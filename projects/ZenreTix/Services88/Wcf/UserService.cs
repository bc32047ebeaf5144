/*
 * Maps each IWcfUserService operation onto one call of a UserAgent method, passing fields of the
 * request as arguments and putting the return value in the Response property of the matching
 * response type. Every method routes through the inherited Execute. When the request carries a
 * credentials ticket, Execute signs in with it and applies the request's time zone before the
 * lambda runs, on a UserAgent created for that one call and disposed before the response is
 * finished. Operations whose agent method returns nothing answer with an empty response of their
 * type, so the caller learns only of success, or of the fault in ExceptionInfo. The class keeps no
 * fields and no state between calls.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfUserService: each operation runs on the versioned UserAgent.
    /// </summary>
    public class UserService : SoWcfService<ZenreTix.Services88.UserAgent>, IWcfUserService
    {
        /// <summary>
        /// The same shape repeats through this class: the signature names the request and response
        /// contract types from the WcfUserService namespace, and the body hands one lambda to
        /// Execute, which supplies a fresh UserAgent as agent and disposes it after the lambda
        /// returns or throws.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultRoleEntityResponse CreateDefaultRoleEntity(global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultRoleEntityRequest request)
        {
            // The lambda reads nothing from request, so even a null request reaches the agent: the
            // cast in Execute gives null, no session is opened and no time zone is applied before
            // CreateDefaultRoleEntity runs.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultRoleEntityResponse { Response = agent.CreateDefaultRoleEntity() });
        }

        /// <summary>
        /// The time zone sent back on this response is the one from the request, and only when a
        /// principal is current after sign-in; without one, Execute sets the response TimeZone to
        /// null.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfUserService.SaveRoleEntityResponse SaveRoleEntity(global::ZenreTix.Services88.Wcf.WcfUserService.SaveRoleEntityRequest request)
        {
            // request.RoleEntity is read inside the lambda, so it is taken only after sign-in and
            // agent creation; on a null request the dereference throws there, and Execute logs it
            // and either rethrows or answers with ExceptionInfo, depending on WrapExceptions.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.SaveRoleEntityResponse { Response = agent.SaveRoleEntity(request.RoleEntity) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultServiceAuthResponse CreateDefaultServiceAuth(global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultServiceAuthRequest request)
        {
            // Takes no argument from the request; its only inputs are the credentials ticket and
            // time zone that Execute applies before the call.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultServiceAuthResponse { Response = agent.CreateDefaultServiceAuth() });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.SaveServiceAuthResponse SaveServiceAuth(global::ZenreTix.Services88.Wcf.WcfUserService.SaveServiceAuthRequest request)
        {
            // Whatever SaveServiceAuth returns goes into Response as is; Succeeded and TimeZone on
            // the response are set afterwards by Execute, not here.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.SaveServiceAuthResponse { Response = agent.SaveServiceAuth(request.ServiceAuth) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.DeleteServiceAuthResponse DeleteServiceAuth(global::ZenreTix.Services88.Wcf.WcfUserService.DeleteServiceAuthRequest request)
        {
            // DeleteServiceAuth returns nothing, so the lambda is a statement block that makes the
            // call first and only then builds an empty DeleteServiceAuthResponse; if the call
            // throws, that object is never created and Execute builds the fault response instead.
            return Execute(request, agent => { agent.DeleteServiceAuth(request.ServiceAuthId); return new global::ZenreTix.Services88.Wcf.WcfUserService.DeleteServiceAuthResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultUntrustedCredentialsResponse CreateDefaultUntrustedCredentials(global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultUntrustedCredentialsRequest request)
        {
            // No request field is used; the agent's return value goes straight into Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultUntrustedCredentialsResponse { Response = agent.CreateDefaultUntrustedCredentials() });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultUserResponse CreateDefaultUser(global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultUserRequest request)
        {
            // A null returned by the agent is sent as a null Response with Succeeded still true,
            // since Execute checks only for exceptions, not for the value produced.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultUserResponse { Response = agent.CreateDefaultUser() });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.SaveUserResponse SaveUser(global::ZenreTix.Services88.Wcf.WcfUserService.SaveUserRequest request)
        {
            // Passes the User object from the request unchanged; nothing here inspects it before
            // the call.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.SaveUserResponse { Response = agent.SaveUser(request.User) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetUserCommandsResponse GetUserCommands(global::ZenreTix.Services88.Wcf.WcfUserService.GetUserCommandsRequest request)
        {
            // Takes the whole User from the request rather than an id, and the agent's result
            // becomes Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetUserCommandsResponse { Response = agent.GetUserCommands(request.User) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.ExecuteUserCommandResponse ExecuteUserCommand(global::ZenreTix.Services88.Wcf.WcfUserService.ExecuteUserCommandRequest request)
        {
            // Arguments go in the order CommandName, CommandActionResult, User, each read from the
            // request at the moment the lambda runs.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.ExecuteUserCommandResponse { Response = agent.ExecuteUserCommand(request.CommandName, request.CommandActionResult, request.User) });
        }

        /// <summary>
        /// When WrapExceptions is off in the configuration, a fault in this or any other operation
        /// here is logged and rethrown by Execute instead of being returned in ExceptionInfo.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfUserService.DeleteUserResponse DeleteUser(global::ZenreTix.Services88.Wcf.WcfUserService.DeleteUserRequest request)
        {
            // DeleteUser returns nothing, so success yields an empty DeleteUserResponse; an
            // exception from the agent for the given UserId reaches the caller only as
            // ExceptionInfo or as the rethrown exception.
            return Execute(request, agent => { agent.DeleteUser(request.UserId); return new global::ZenreTix.Services88.Wcf.WcfUserService.DeleteUserResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetAccessGatewayInfoResponse GetAccessGatewayInfo(global::ZenreTix.Services88.Wcf.WcfUserService.GetAccessGatewayInfoRequest request)
        {
            // The agent is called with no argument, so nothing in the request body affects the
            // call; only the ticket and time zone handled by Execute play a part.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetAccessGatewayInfoResponse { Response = agent.GetAccessGatewayInfo() });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetOrRegisterAccessGatewayInfoResponse GetOrRegisterAccessGatewayInfo(global::ZenreTix.Services88.Wcf.WcfUserService.GetOrRegisterAccessGatewayInfoRequest request)
        {
            // Forwards RedirectUri alone, the same field that RegisterWithAccessGateway below
            // passes.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetOrRegisterAccessGatewayInfoResponse { Response = agent.GetOrRegisterAccessGatewayInfo(request.RedirectUri) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.RegisterWithAccessGatewayResponse RegisterWithAccessGateway(global::ZenreTix.Services88.Wcf.WcfUserService.RegisterWithAccessGatewayRequest request)
        {
            // Passes RedirectUri as its only argument, as GetOrRegisterAccessGatewayInfo does; the
            // two differ here only in the agent method called.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.RegisterWithAccessGatewayResponse { Response = agent.RegisterWithAccessGateway(request.RedirectUri) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.CheckAccessGatewayRegistrationResponse CheckAccessGatewayRegistration(global::ZenreTix.Services88.Wcf.WcfUserService.CheckAccessGatewayRegistrationRequest request)
        {
            // Parameterless agent call; when the request has no credentials or an empty ticket,
            // Execute opens no session before it.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.CheckAccessGatewayRegistrationResponse { Response = agent.CheckAccessGatewayRegistration() });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.SaveCredentialResponse SaveCredential(global::ZenreTix.Services88.Wcf.WcfUserService.SaveCredentialRequest request)
        {
            // UserId is passed first and Credential second.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.SaveCredentialResponse { Response = agent.SaveCredential(request.UserId, request.Credential) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.DeleteCredentialResponse DeleteCredential(global::ZenreTix.Services88.Wcf.WcfUserService.DeleteCredentialRequest request)
        {
            // Unlike every delete operation elsewhere in this class, DeleteCredential returns a
            // value, which is sent back in Response rather than as an empty response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.DeleteCredentialResponse { Response = agent.DeleteCredential(request.UserId, request.CredentialType) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.FindCredentialsGroupsResponse FindCredentialsGroups(global::ZenreTix.Services88.Wcf.WcfUserService.FindCredentialsGroupsRequest request)
        {
            // Type then SearchString; a null or empty SearchString is passed through as is, since
            // nothing here checks it.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.FindCredentialsGroupsResponse { Response = agent.FindCredentialsGroups(request.Type, request.SearchString) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.FindCredentialUsersResponse FindCredentialUsers(global::ZenreTix.Services88.Wcf.WcfUserService.FindCredentialUsersRequest request)
        {
            // Same two arguments as FindCredentialsGroups, Type then SearchString, sent to
            // FindCredentialUsers instead.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.FindCredentialUsersResponse { Response = agent.FindCredentialUsers(request.Type, request.SearchString) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetCredentialUsersInGroupResponse GetCredentialUsersInGroup(global::ZenreTix.Services88.Wcf.WcfUserService.GetCredentialUsersInGroupRequest request)
        {
            // Type then GroupName are forwarded, so the group is named by a string rather than by
            // an id.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetCredentialUsersInGroupResponse { Response = agent.GetCredentialUsersInGroup(request.Type, request.GroupName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetRoleResponse GetRole(global::ZenreTix.Services88.Wcf.WcfUserService.GetRoleRequest request)
        {
            // Looks up by RoleId, and the result becomes Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetRoleResponse { Response = agent.GetRole(request.RoleId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetRoleEntityResponse GetRoleEntity(global::ZenreTix.Services88.Wcf.WcfUserService.GetRoleEntityRequest request)
        {
            // Takes RoleEntityId, a separate request field from the RoleId used by GetRole.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetRoleEntityResponse { Response = agent.GetRoleEntity(request.RoleEntityId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.DeleteRoleResponse DeleteRole(global::ZenreTix.Services88.Wcf.WcfUserService.DeleteRoleRequest request)
        {
            // Arguments are ordered RoleIdToDelete then ReplacingRoleId: a request with
            // RoleIdToDelete 5 and ReplacingRoleId 7 calls agent.DeleteRole(5, 7). The agent
            // returns nothing, so the answer is an empty DeleteRoleResponse.
            return Execute(request, agent => { agent.DeleteRole(request.RoleIdToDelete, request.ReplacingRoleId); return new global::ZenreTix.Services88.Wcf.WcfUserService.DeleteRoleResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetAllRolesResponse GetAllRoles(global::ZenreTix.Services88.Wcf.WcfUserService.GetAllRolesRequest request)
        {
            // RoleType is the only argument, the same field GetAllFunctionalRights passes.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetAllRolesResponse { Response = agent.GetAllRoles(request.RoleType) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetAllFunctionalRightsResponse GetAllFunctionalRights(global::ZenreTix.Services88.Wcf.WcfUserService.GetAllFunctionalRightsRequest request)
        {
            // Forwards RoleType; the result becomes Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetAllFunctionalRightsResponse { Response = agent.GetAllFunctionalRights(request.RoleType) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetFunctionalRightsResponse GetFunctionalRights(global::ZenreTix.Services88.Wcf.WcfUserService.GetFunctionalRightsRequest request)
        {
            // Uses RoleId, the same field SetFunctionalRights takes as its first argument.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetFunctionalRightsResponse { Response = agent.GetFunctionalRights(request.RoleId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.SetFunctionalRightsResponse SetFunctionalRights(global::ZenreTix.Services88.Wcf.WcfUserService.SetFunctionalRightsRequest request)
        {
            // SetFunctionalRights returns nothing; RoleId and the FunctionalRightIds collection
            // are passed as received, so a null or empty collection reaches the agent unchanged.
            return Execute(request, agent => { agent.SetFunctionalRights(request.RoleId, request.FunctionalRightIds); return new global::ZenreTix.Services88.Wcf.WcfUserService.SetFunctionalRightsResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.SetDataRightResponse SetDataRight(global::ZenreTix.Services88.Wcf.WcfUserService.SetDataRightRequest request)
        {
            // Four arguments in the order RoleId, TableName, RelationToOwner, DataRightValue; the
            // response is empty because the agent call returns nothing.
            return Execute(request, agent => { agent.SetDataRight(request.RoleId, request.TableName, request.RelationToOwner, request.DataRightValue); return new global::ZenreTix.Services88.Wcf.WcfUserService.SetDataRightResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetDataRightResponse GetDataRight(global::ZenreTix.Services88.Wcf.WcfUserService.GetDataRightRequest request)
        {
            // Same first three arguments as SetDataRight, in the same order and without
            // DataRightValue, with the agent's result placed in Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetDataRightResponse { Response = agent.GetDataRight(request.RoleId, request.TableName, request.RelationToOwner) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetDataRightsResponse GetDataRights(global::ZenreTix.Services88.Wcf.WcfUserService.GetDataRightsRequest request)
        {
            // Passes RoleId and TableName only, leaving out the RelationToOwner that GetDataRight
            // also passes.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetDataRightsResponse { Response = agent.GetDataRights(request.RoleId, request.TableName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultRoleEntityFromTypeResponse CreateDefaultRoleEntityFromType(global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultRoleEntityFromTypeRequest request)
        {
            // Forwards request.Type, where CreateDefaultRoleEntity passes no argument at all.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultRoleEntityFromTypeResponse { Response = agent.CreateDefaultRoleEntityFromType(request.Type) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.FindRolesWithFunctionalRightResponse FindRolesWithFunctionalRight(global::ZenreTix.Services88.Wcf.WcfUserService.FindRolesWithFunctionalRightRequest request)
        {
            // Passes a single FunctionalRightName, while the two operations below pass the
            // FunctionalRightNames collection.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.FindRolesWithFunctionalRightResponse { Response = agent.FindRolesWithFunctionalRight(request.FunctionalRightName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.FindRolesWithFunctionalRightsResponse FindRolesWithFunctionalRights(global::ZenreTix.Services88.Wcf.WcfUserService.FindRolesWithFunctionalRightsRequest request)
        {
            // FunctionalRightNames is forwarded as received, with no filtering or null check here.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.FindRolesWithFunctionalRightsResponse { Response = agent.FindRolesWithFunctionalRights(request.FunctionalRightNames) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.FindRolesWithoutFunctionalRightsResponse FindRolesWithoutFunctionalRights(global::ZenreTix.Services88.Wcf.WcfUserService.FindRolesWithoutFunctionalRightsRequest request)
        {
            // Same request field as FindRolesWithFunctionalRights, sent to
            // FindRolesWithoutFunctionalRights instead.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.FindRolesWithoutFunctionalRightsResponse { Response = agent.FindRolesWithoutFunctionalRights(request.FunctionalRightNames) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetServiceAuthResponse GetServiceAuth(global::ZenreTix.Services88.Wcf.WcfUserService.GetServiceAuthRequest request)
        {
            // Reads one record by ServiceAuthId, the same id field that DeleteServiceAuth passes.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetServiceAuthResponse { Response = agent.GetServiceAuth(request.ServiceAuthId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.SaveExternalTokensResponse SaveExternalTokens(global::ZenreTix.Services88.Wcf.WcfUserService.SaveExternalTokensRequest request)
        {
            // TokenManagementInfo is passed unchanged, and the agent's result becomes Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.SaveExternalTokensResponse { Response = agent.SaveExternalTokens(request.TokenManagementInfo) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.DecryptAndSaveExternalTokensResponse DecryptAndSaveExternalTokens(global::ZenreTix.Services88.Wcf.WcfUserService.DecryptAndSaveExternalTokensRequest request)
        {
            // Same request field as SaveExternalTokens, sent to DecryptAndSaveExternalTokens; this
            // class does no decryption of its own.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.DecryptAndSaveExternalTokensResponse { Response = agent.DecryptAndSaveExternalTokens(request.TokenManagementInfo) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetExternalTokensResponse GetExternalTokens(global::ZenreTix.Services88.Wcf.WcfUserService.GetExternalTokensRequest request)
        {
            // The only input is request.Key.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetExternalTokensResponse { Response = agent.GetExternalTokens(request.Key) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetUserResponse GetUser(global::ZenreTix.Services88.Wcf.WcfUserService.GetUserRequest request)
        {
            // Looks up by UserId; GetUserFromName below uses UserName instead.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetUserResponse { Response = agent.GetUser(request.UserId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetUserFromNameResponse GetUserFromName(global::ZenreTix.Services88.Wcf.WcfUserService.GetUserFromNameRequest request)
        {
            // Looks up by UserName, and the result becomes Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetUserFromNameResponse { Response = agent.GetUserFromName(request.UserName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.SaveUserFromNameResponse SaveUserFromName(global::ZenreTix.Services88.Wcf.WcfUserService.SaveUserFromNameRequest request)
        {
            // UserName is passed first and User second.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.SaveUserFromNameResponse { Response = agent.SaveUserFromName(request.UserName, request.User) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.DeleteUserFromNameResponse DeleteUserFromName(global::ZenreTix.Services88.Wcf.WcfUserService.DeleteUserFromNameRequest request)
        {
            // The agent call returns nothing, so success yields an empty
            // DeleteUserFromNameResponse.
            return Execute(request, agent => { agent.DeleteUserFromName(request.UserName); return new global::ZenreTix.Services88.Wcf.WcfUserService.DeleteUserFromNameResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetCredentialTypesResponse GetCredentialTypes(global::ZenreTix.Services88.Wcf.WcfUserService.GetCredentialTypesRequest request)
        {
            // Parameterless agent call; the result becomes Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetCredentialTypesResponse { Response = agent.GetCredentialTypes() });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetCredentialTypesForUserTypeResponse GetCredentialTypesForUserType(global::ZenreTix.Services88.Wcf.WcfUserService.GetCredentialTypesForUserTypeRequest request)
        {
            // Passes UserType alone.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetCredentialTypesForUserTypeResponse { Response = agent.GetCredentialTypesForUserType(request.UserType) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.SaveUntrustedCredentialsResponse SaveUntrustedCredentials(global::ZenreTix.Services88.Wcf.WcfUserService.SaveUntrustedCredentialsRequest request)
        {
            // Type then Credentials; the response is empty because SaveUntrustedCredentials
            // returns nothing.
            return Execute(request, agent => { agent.SaveUntrustedCredentials(request.Type, request.Credentials); return new global::ZenreTix.Services88.Wcf.WcfUserService.SaveUntrustedCredentialsResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetUntrustedCredentialsResponse GetUntrustedCredentials(global::ZenreTix.Services88.Wcf.WcfUserService.GetUntrustedCredentialsRequest request)
        {
            // Passes Type alone, while the associate variant below adds AssociateId ahead of it.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetUntrustedCredentialsResponse { Response = agent.GetUntrustedCredentials(request.Type) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetUntrustedCredentialsForAssociateResponse GetUntrustedCredentialsForAssociate(global::ZenreTix.Services88.Wcf.WcfUserService.GetUntrustedCredentialsForAssociateRequest request)
        {
            // AssociateId is passed first and Type second.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetUntrustedCredentialsForAssociateResponse { Response = agent.GetUntrustedCredentialsForAssociate(request.AssociateId, request.Type) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.SaveUntrustedCredentialsForAssociateResponse SaveUntrustedCredentialsForAssociate(global::ZenreTix.Services88.Wcf.WcfUserService.SaveUntrustedCredentialsForAssociateRequest request)
        {
            // AssociateId, Type, Credentials in that order; the response is empty because the
            // agent call returns nothing.
            return Execute(request, agent => { agent.SaveUntrustedCredentialsForAssociate(request.AssociateId, request.Type, request.Credentials); return new global::ZenreTix.Services88.Wcf.WcfUserService.SaveUntrustedCredentialsForAssociateResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.RemoveUntrustedCredentialsResponse RemoveUntrustedCredentials(global::ZenreTix.Services88.Wcf.WcfUserService.RemoveUntrustedCredentialsRequest request)
        {
            // Type then PublicValue; empty response on success.
            return Execute(request, agent => { agent.RemoveUntrustedCredentials(request.Type, request.PublicValue); return new global::ZenreTix.Services88.Wcf.WcfUserService.RemoveUntrustedCredentialsResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.RemoveUntrustedCredentialsForAssociateResponse RemoveUntrustedCredentialsForAssociate(global::ZenreTix.Services88.Wcf.WcfUserService.RemoveUntrustedCredentialsForAssociateRequest request)
        {
            // AssociateId, Type, PublicValue in that order; empty response on success.
            return Execute(request, agent => { agent.RemoveUntrustedCredentialsForAssociate(request.AssociateId, request.Type, request.PublicValue); return new global::ZenreTix.Services88.Wcf.WcfUserService.RemoveUntrustedCredentialsForAssociateResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.CreateExternalUserResponse CreateExternalUser(global::ZenreTix.Services88.Wcf.WcfUserService.CreateExternalUserRequest request)
        {
            // Five arguments in the order PersonId, UserName, Password, RoleId, IsActive; here
            // RoleId comes before IsActive, while SetExternalUserInfo below takes IsActive before
            // RoleId.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.CreateExternalUserResponse { Response = agent.CreateExternalUser(request.PersonId, request.UserName, request.Password, request.RoleId, request.IsActive) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.DeleteExternalUserResponse DeleteExternalUser(global::ZenreTix.Services88.Wcf.WcfUserService.DeleteExternalUserRequest request)
        {
            // Keyed by AssociateId rather than the PersonId that CreateExternalUser takes; empty
            // response on success.
            return Execute(request, agent => { agent.DeleteExternalUser(request.AssociateId); return new global::ZenreTix.Services88.Wcf.WcfUserService.DeleteExternalUserResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.SetExternalUserInfoResponse SetExternalUserInfo(global::ZenreTix.Services88.Wcf.WcfUserService.SetExternalUserInfoRequest request)
        {
            // Six arguments in the order AssociateId, UserName, Password, IsActive, RoleId,
            // ExternalUserInfoModification; the agent returns nothing, so the response is empty.
            return Execute(request, agent => { agent.SetExternalUserInfo(request.AssociateId, request.UserName, request.Password, request.IsActive, request.RoleId, request.ExternalUserInfoModification); return new global::ZenreTix.Services88.Wcf.WcfUserService.SetExternalUserInfoResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GenerateNewPasswordForExternalUserResponse GenerateNewPasswordForExternalUser(global::ZenreTix.Services88.Wcf.WcfUserService.GenerateNewPasswordForExternalUserRequest request)
        {
            // Identifies the user by AssociateName rather than by id.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GenerateNewPasswordForExternalUserResponse { Response = agent.GenerateNewPasswordForExternalUser(request.AssociateName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.CanChangePasswordResponse CanChangePassword(global::ZenreTix.Services88.Wcf.WcfUserService.CanChangePasswordRequest request)
        {
            // Passes AssociateId, and the agent's answer becomes Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.CanChangePasswordResponse { Response = agent.CanChangePassword(request.AssociateId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetSupportedChangePasswordTypesResponse GetSupportedChangePasswordTypes(global::ZenreTix.Services88.Wcf.WcfUserService.GetSupportedChangePasswordTypesRequest request)
        {
            // Passes AssociateId, as CanChangePassword does.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetSupportedChangePasswordTypesResponse { Response = agent.GetSupportedChangePasswordTypes(request.AssociateId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.ChangePasswordResponse ChangePassword(global::ZenreTix.Services88.Wcf.WcfUserService.ChangePasswordRequest request)
        {
            // AssociateId, OldPassword, NewPassword in that order.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.ChangePasswordResponse { Response = agent.ChangePassword(request.AssociateId, request.OldPassword, request.NewPassword) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.SendChangePasswordEMailResponse SendChangePasswordEMail(global::ZenreTix.Services88.Wcf.WcfUserService.SendChangePasswordEMailRequest request)
        {
            // Passes AssociateId alone.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.SendChangePasswordEMailResponse { Response = agent.SendChangePasswordEMail(request.AssociateId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetUserFromPersonIdResponse GetUserFromPersonId(global::ZenreTix.Services88.Wcf.WcfUserService.GetUserFromPersonIdRequest request)
        {
            // Looks up by PersonId.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetUserFromPersonIdResponse { Response = agent.GetUserFromPersonId(request.PersonId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdResponse CreateDefaultUserFromUserTypeAndPersonId(global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdRequest request)
        {
            // UserType first, then PersonId; CreateDefaultUserFromUserType below takes UserType
            // alone.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdResponse { Response = agent.CreateDefaultUserFromUserTypeAndPersonId(request.UserType, request.PersonId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultUserFromUserTypeResponse CreateDefaultUserFromUserType(global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultUserFromUserTypeRequest request)
        {
            // Passes UserType alone.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultUserFromUserTypeResponse { Response = agent.CreateDefaultUserFromUserType(request.UserType) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetUserFromEjUserIdResponse GetUserFromEjUserId(global::ZenreTix.Services88.Wcf.WcfUserService.GetUserFromEjUserIdRequest request)
        {
            // Forwards EjUserId unchanged.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetUserFromEjUserIdResponse { Response = agent.GetUserFromEjUserId(request.EjUserId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.SetPasswordFromNameResponse SetPasswordFromName(global::ZenreTix.Services88.Wcf.WcfUserService.SetPasswordFromNameRequest request)
        {
            // AssociateName then Password.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.SetPasswordFromNameResponse { Response = agent.SetPasswordFromName(request.AssociateName, request.Password) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.SetPasswordResponse SetPassword(global::ZenreTix.Services88.Wcf.WcfUserService.SetPasswordRequest request)
        {
            // AssociateId then Password.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.SetPasswordResponse { Response = agent.SetPassword(request.AssociateId, request.Password) });
        }

        /// <summary>
        /// The request for this operation names no associate; compare ChangePassword above, which
        /// names one by AssociateId.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfUserService.ChangeOwnPasswordResponse ChangeOwnPassword(global::ZenreTix.Services88.Wcf.WcfUserService.ChangeOwnPasswordRequest request)
        {
            // The agent gets only OldPassword and NewPassword, and runs under whatever session
            // Execute opened from the request's ticket, if any.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.ChangeOwnPasswordResponse { Response = agent.ChangeOwnPassword(request.OldPassword, request.NewPassword) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.ChangePasswordFromNameResponse ChangePasswordFromName(global::ZenreTix.Services88.Wcf.WcfUserService.ChangePasswordFromNameRequest request)
        {
            // AssociateName, OldPassword, NewPassword in that order.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.ChangePasswordFromNameResponse { Response = agent.ChangePasswordFromName(request.AssociateName, request.OldPassword, request.NewPassword) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.IsUserNameValidResponse IsUserNameValid(global::ZenreTix.Services88.Wcf.WcfUserService.IsUserNameValidRequest request)
        {
            // AssociateId, Type, PersonId, UserName; this four-argument shape is shared by
            // IsPasswordValid, IsPasswordValidWithReason, IsUserNameValidWithReason and
            // GetValidUserName, with Password in place of UserName for the two password checks.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.IsUserNameValidResponse { Response = agent.IsUserNameValid(request.AssociateId, request.Type, request.PersonId, request.UserName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.IsPasswordValidResponse IsPasswordValid(global::ZenreTix.Services88.Wcf.WcfUserService.IsPasswordValidRequest request)
        {
            // Same order as IsUserNameValid, with Password as the fourth argument.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.IsPasswordValidResponse { Response = agent.IsPasswordValid(request.AssociateId, request.Type, request.PersonId, request.Password) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.SetGeneratedPasswordResponse SetGeneratedPassword(global::ZenreTix.Services88.Wcf.WcfUserService.SetGeneratedPasswordRequest request)
        {
            // Passes AssociateId alone.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.SetGeneratedPasswordResponse { Response = agent.SetGeneratedPassword(request.AssociateId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.SetGeneratedPasswordFromNameResponse SetGeneratedPasswordFromName(global::ZenreTix.Services88.Wcf.WcfUserService.SetGeneratedPasswordFromNameRequest request)
        {
            // Passes AssociateName alone.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.SetGeneratedPasswordFromNameResponse { Response = agent.SetGeneratedPasswordFromName(request.AssociateName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.IsPasswordValidWithReasonResponse IsPasswordValidWithReason(global::ZenreTix.Services88.Wcf.WcfUserService.IsPasswordValidWithReasonRequest request)
        {
            // AssociateId, Type, PersonId, Password, as in IsPasswordValid.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.IsPasswordValidWithReasonResponse { Response = agent.IsPasswordValidWithReason(request.AssociateId, request.Type, request.PersonId, request.Password) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.IsUserNameValidWithReasonResponse IsUserNameValidWithReason(global::ZenreTix.Services88.Wcf.WcfUserService.IsUserNameValidWithReasonRequest request)
        {
            // AssociateId, Type, PersonId, UserName, as in IsUserNameValid.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.IsUserNameValidWithReasonResponse { Response = agent.IsUserNameValidWithReason(request.AssociateId, request.Type, request.PersonId, request.UserName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.ChangeUserTypeResponse ChangeUserType(global::ZenreTix.Services88.Wcf.WcfUserService.ChangeUserTypeRequest request)
        {
            // User first, then UserType.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.ChangeUserTypeResponse { Response = agent.ChangeUserType(request.User, request.UserType) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndCredentialResponse CreateDefaultUserFromUserTypeAndCredential(global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndCredentialRequest request)
        {
            // Five arguments in the order UserType, ContactId, CredentialType, CredentialValue,
            // CredentialDisplayValue.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndCredentialResponse { Response = agent.CreateDefaultUserFromUserTypeAndCredential(request.UserType, request.ContactId, request.CredentialType, request.CredentialValue, request.CredentialDisplayValue) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetValidUserNameResponse GetValidUserName(global::ZenreTix.Services88.Wcf.WcfUserService.GetValidUserNameRequest request)
        {
            // AssociateId, Type, PersonId, UserName, as in IsUserNameValid.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetValidUserNameResponse { Response = agent.GetValidUserName(request.AssociateId, request.Type, request.PersonId, request.UserName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.RemoveLicensesResponse RemoveLicenses(global::ZenreTix.Services88.Wcf.WcfUserService.RemoveLicensesRequest request)
        {
            // The agent returns nothing, so success yields an empty RemoveLicensesResponse.
            return Execute(request, agent => { agent.RemoveLicenses(request.AssociateId); return new global::ZenreTix.Services88.Wcf.WcfUserService.RemoveLicensesResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.MakeRetiredResponse MakeRetired(global::ZenreTix.Services88.Wcf.WcfUserService.MakeRetiredRequest request)
        {
            // AssociateId and the Retired flag; empty response on success.
            return Execute(request, agent => { agent.MakeRetired(request.AssociateId, request.Retired); return new global::ZenreTix.Services88.Wcf.WcfUserService.MakeRetiredResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.AddOwnerContactResponse AddOwnerContact(global::ZenreTix.Services88.Wcf.WcfUserService.AddOwnerContactRequest request)
        {
            // Passes ContactId; the agent call returns nothing, so the response is empty.
            return Execute(request, agent => { agent.AddOwnerContact(request.ContactId); return new global::ZenreTix.Services88.Wcf.WcfUserService.AddOwnerContactResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.RemoveOwnerContactResponse RemoveOwnerContact(global::ZenreTix.Services88.Wcf.WcfUserService.RemoveOwnerContactRequest request)
        {
            // Passes ContactId, as AddOwnerContact does; empty response on success.
            return Execute(request, agent => { agent.RemoveOwnerContact(request.ContactId); return new global::ZenreTix.Services88.Wcf.WcfUserService.RemoveOwnerContactResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.ResolveUserFromInfoResponse ResolveUserFromInfo(global::ZenreTix.Services88.Wcf.WcfUserService.ResolveUserFromInfoRequest request)
        {
            // Six arguments in the order ContactId, PersonName, PhoneNumbers, Emails, UserType,
            // Credential, all passed as received; nothing here checks any of them for null.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.ResolveUserFromInfoResponse { Response = agent.ResolveUserFromInfo(request.ContactId, request.PersonName, request.PhoneNumbers, request.Emails, request.UserType, request.Credential) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetAccessTokenResponse GetAccessToken(global::ZenreTix.Services88.Wcf.WcfUserService.GetAccessTokenRequest request)
        {
            // AppToken then IncludeCsSession.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetAccessTokenResponse { Response = agent.GetAccessToken(request.AppToken, request.IncludeCsSession) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetValidUserNameForNewUserResponse GetValidUserNameForNewUser(global::ZenreTix.Services88.Wcf.WcfUserService.GetValidUserNameForNewUserRequest request)
        {
            // Takes the whole User from the request.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetValidUserNameForNewUserResponse { Response = agent.GetValidUserNameForNewUser(request.User) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetDefaultAssociateUserNameResponse GetDefaultAssociateUserName(global::ZenreTix.Services88.Wcf.WcfUserService.GetDefaultAssociateUserNameRequest request)
        {
            // Takes the whole User, as GetValidUserNameForNewUser does.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetDefaultAssociateUserNameResponse { Response = agent.GetDefaultAssociateUserName(request.User) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.IsNickNameUniqueResponse IsNickNameUnique(global::ZenreTix.Services88.Wcf.WcfUserService.IsNickNameUniqueRequest request)
        {
            // AssociateId then NickName.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.IsNickNameUniqueResponse { Response = agent.IsNickNameUnique(request.AssociateId, request.NickName) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.ValidateUserResponse ValidateUser(global::ZenreTix.Services88.Wcf.WcfUserService.ValidateUserRequest request)
        {
            // Passes the User unchanged, and the result becomes Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.ValidateUserResponse { Response = agent.ValidateUser(request.User) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetUserGroupResponse GetUserGroup(global::ZenreTix.Services88.Wcf.WcfUserService.GetUserGroupRequest request)
        {
            // Looks up by UserGroupId.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetUserGroupResponse { Response = agent.GetUserGroup(request.UserGroupId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.SaveUserGroupResponse SaveUserGroup(global::ZenreTix.Services88.Wcf.WcfUserService.SaveUserGroupRequest request)
        {
            // Passes the UserGroup object unchanged.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.SaveUserGroupResponse { Response = agent.SaveUserGroup(request.UserGroup) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetAllUserGroupsResponse GetAllUserGroups(global::ZenreTix.Services88.Wcf.WcfUserService.GetAllUserGroupsRequest request)
        {
            // IncludeDeleted is the only argument.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetAllUserGroupsResponse { Response = agent.GetAllUserGroups(request.IncludeDeleted) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.CreateUserGroupResponse CreateUserGroup(global::ZenreTix.Services88.Wcf.WcfUserService.CreateUserGroupRequest request)
        {
            // Parameterless agent call; the result becomes Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.CreateUserGroupResponse { Response = agent.CreateUserGroup() });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.DeleteUserGroupResponse DeleteUserGroup(global::ZenreTix.Services88.Wcf.WcfUserService.DeleteUserGroupRequest request)
        {
            // UserGroupToDelete then UserGroupToMoveTo; the agent returns nothing, so the response
            // is empty.
            return Execute(request, agent => { agent.DeleteUserGroup(request.UserGroupToDelete, request.UserGroupToMoveTo); return new global::ZenreTix.Services88.Wcf.WcfUserService.DeleteUserGroupResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetUserGroupListResponse GetUserGroupList(global::ZenreTix.Services88.Wcf.WcfUserService.GetUserGroupListRequest request)
        {
            // The UserGroupIds collection is passed as received.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetUserGroupListResponse { Response = agent.GetUserGroupList(request.UserGroupIds) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetUserInfoResponse GetUserInfo(global::ZenreTix.Services88.Wcf.WcfUserService.GetUserInfoRequest request)
        {
            // Looks up by UserInfoId.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetUserInfoResponse { Response = agent.GetUserInfo(request.UserInfoId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfUserService.GetUserInfoListResponse GetUserInfoList(global::ZenreTix.Services88.Wcf.WcfUserService.GetUserInfoListRequest request)
        {
            // The UserInfoIds collection is passed as received; as in every operation here, the
            // agent is disposed before Execute marks the response succeeded.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfUserService.GetUserInfoListResponse { Response = agent.GetUserInfoList(request.UserInfoIds) });
        }
    }
}
