/*
 * Exposes user, role, credential, password, user group and user info operations as one-line
 * forwarders. Each method hands its request to the inherited Execute with a lambda that reads the
 * request's fields, calls the matching method of the agent that Execute creates, and wraps the
 * result in a new response. Execute owns everything around that call: ticket sign-in, time zone,
 * creating and disposing the agent, setting Succeeded, and turning a thrown exception into
 * ExceptionInfo or a rethrow. Operations whose agent method returns nothing answer with an empty
 * response, so success shows only through Succeeded and ExceptionInfo. No method here keeps state
 * between calls.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Web service class of IWcfUserService: each operation runs on the versioned UserAgent.
    /// </summary>
    public class UserService : SoWcfService<ZenreTix.Services84.UserAgent>, IWcfUserService
    {
        public global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultServiceAuthResponse CreateDefaultServiceAuth(global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultServiceAuthRequest request)
        {
            // No request field is read, so the request matters only to Execute, for its
            // credentials ticket and time zone. A request without a ticket runs the agent without
            // a session being opened here.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultServiceAuthResponse { Response = agent.CreateDefaultServiceAuth() });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.SaveServiceAuthResponse SaveServiceAuth(global::ZenreTix.Services84.Wcf.WcfUserService.SaveServiceAuthRequest request)
        {
            // request.ServiceAuth is read inside the lambda, so it is read after sign-in. If
            // request itself is null, the NullReferenceException is thrown inside Execute's try
            // and takes the normal log-and-wrap path instead of escaping this method.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.SaveServiceAuthResponse { Response = agent.SaveServiceAuth(request.ServiceAuth) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.DeleteServiceAuthResponse DeleteServiceAuth(global::ZenreTix.Services84.Wcf.WcfUserService.DeleteServiceAuthRequest request)
        {
            // DeleteServiceAuth returns nothing, so the lambda returns a new empty response after
            // the call. If the agent throws, that return is skipped and Execute builds a response
            // holding ExceptionInfo instead.
            return Execute(request, agent => { agent.DeleteServiceAuth(request.ServiceAuthId); return new global::ZenreTix.Services84.Wcf.WcfUserService.DeleteServiceAuthResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultRoleEntityResponse CreateDefaultRoleEntity(global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultRoleEntityRequest request)
        {
            // The agent's result is assigned to Response in the object initializer while the agent
            // is still alive. Execute disposes the agent only after the lambda returns.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultRoleEntityResponse { Response = agent.CreateDefaultRoleEntity() });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.SaveRoleEntityResponse SaveRoleEntity(global::ZenreTix.Services84.Wcf.WcfUserService.SaveRoleEntityRequest request)
        {
            // Whatever SaveRoleEntity returns goes back in Response as is, because this class does
            // no mapping. The Response property's type must therefore accept the agent's return
            // type for this line to compile.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.SaveRoleEntityResponse { Response = agent.SaveRoleEntity(request.RoleEntity) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUntrustedCredentialsResponse CreateDefaultUntrustedCredentials(global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUntrustedCredentialsRequest request)
        {
            // Like the other CreateDefault forwarders, this reads nothing from the request body
            // beyond what Execute reads for sign-in.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUntrustedCredentialsResponse { Response = agent.CreateDefaultUntrustedCredentials() });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUserResponse CreateDefaultUser(global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUserRequest request)
        {
            // The default comes from the agent alone. With no ticket in the request, Execute opens
            // no session, and the agent runs with whatever principal is already current.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUserResponse { Response = agent.CreateDefaultUser() });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.SaveUserResponse SaveUser(global::ZenreTix.Services84.Wcf.WcfUserService.SaveUserRequest request)
        {
            // After the call, Execute sets TimeZone on this response to the request's time zone,
            // but only when a principal is current. A SaveUser answer can therefore carry the
            // caller's zone back.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.SaveUserResponse { Response = agent.SaveUser(request.User) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.DeleteUserResponse DeleteUser(global::ZenreTix.Services84.Wcf.WcfUserService.DeleteUserRequest request)
        {
            // request.UserId is passed through unchecked, so a zero or negative id reaches the
            // agent as is. The response is empty.
            return Execute(request, agent => { agent.DeleteUser(request.UserId); return new global::ZenreTix.Services84.Wcf.WcfUserService.DeleteUserResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.SaveCredentialResponse SaveCredential(global::ZenreTix.Services84.Wcf.WcfUserService.SaveCredentialRequest request)
        {
            // Two values are passed, UserId then Credential, in the agent's parameter order, and
            // the result of the save comes back in Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.SaveCredentialResponse { Response = agent.SaveCredential(request.UserId, request.Credential) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.DeleteCredentialResponse DeleteCredential(global::ZenreTix.Services84.Wcf.WcfUserService.DeleteCredentialRequest request)
        {
            // Unlike DeleteUser, the agent's delete here returns a value, so the response carries
            // it instead of being empty. UserId goes first and CredentialType second.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.DeleteCredentialResponse { Response = agent.DeleteCredential(request.UserId, request.CredentialType) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.FindCredentialsGroupsResponse FindCredentialsGroups(global::ZenreTix.Services84.Wcf.WcfUserService.FindCredentialsGroupsRequest request)
        {
            // Type and SearchString go through unchanged. An empty or null search string is left
            // to the agent; this forwarder does not handle it.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.FindCredentialsGroupsResponse { Response = agent.FindCredentialsGroups(request.Type, request.SearchString) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.FindCredentialUsersResponse FindCredentialUsers(global::ZenreTix.Services84.Wcf.WcfUserService.FindCredentialUsersRequest request)
        {
            // This takes the same two inputs as FindCredentialsGroups, in the same order, but
            // sends them to the user search instead of the group search.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.FindCredentialUsersResponse { Response = agent.FindCredentialUsers(request.Type, request.SearchString) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetCredentialUsersInGroupResponse GetCredentialUsersInGroup(global::ZenreTix.Services84.Wcf.WcfUserService.GetCredentialUsersInGroupRequest request)
        {
            // Type comes first and GroupName second, and GroupName is passed untouched, with no
            // trimming or null check here.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetCredentialUsersInGroupResponse { Response = agent.GetCredentialUsersInGroup(request.Type, request.GroupName) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetServiceAuthResponse GetServiceAuth(global::ZenreTix.Services84.Wcf.WcfUserService.GetServiceAuthRequest request)
        {
            // One id goes in and one object comes out. A lookup that fails shows up only as an
            // exception thrown inside Execute, not as a check in this method.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetServiceAuthResponse { Response = agent.GetServiceAuth(request.ServiceAuthId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetRoleResponse GetRole(global::ZenreTix.Services84.Wcf.WcfUserService.GetRoleRequest request)
        {
            // RoleId is forwarded alone, and the agent's result fills Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetRoleResponse { Response = agent.GetRole(request.RoleId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetRoleEntityResponse GetRoleEntity(global::ZenreTix.Services84.Wcf.WcfUserService.GetRoleEntityRequest request)
        {
            // RoleEntityId is forwarded alone. CreateDefaultRoleEntity and SaveRoleEntity above
            // are the other role entity calls.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetRoleEntityResponse { Response = agent.GetRoleEntity(request.RoleEntityId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.DeleteRoleResponse DeleteRole(global::ZenreTix.Services84.Wcf.WcfUserService.DeleteRoleRequest request)
        {
            // Both ids are positional: RoleIdToDelete goes first and ReplacingRoleId second. If
            // the two share a type, swapping them here would still compile, so the order must
            // follow the agent's parameters.
            return Execute(request, agent => { agent.DeleteRole(request.RoleIdToDelete, request.ReplacingRoleId); return new global::ZenreTix.Services84.Wcf.WcfUserService.DeleteRoleResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetAllRolesResponse GetAllRoles(global::ZenreTix.Services84.Wcf.WcfUserService.GetAllRolesRequest request)
        {
            // RoleType alone picks which roles are listed, and the list comes back in Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetAllRolesResponse { Response = agent.GetAllRoles(request.RoleType) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetAllFunctionalRightsResponse GetAllFunctionalRights(global::ZenreTix.Services84.Wcf.WcfUserService.GetAllFunctionalRightsRequest request)
        {
            // This takes the same RoleType input as GetAllRoles but asks the agent for functional
            // rights instead of roles.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetAllFunctionalRightsResponse { Response = agent.GetAllFunctionalRights(request.RoleType) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetFunctionalRightsResponse GetFunctionalRights(global::ZenreTix.Services84.Wcf.WcfUserService.GetFunctionalRightsRequest request)
        {
            // This reads the rights of one role by RoleId. SetFunctionalRights below is the
            // writing counterpart, and it returns nothing.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetFunctionalRightsResponse { Response = agent.GetFunctionalRights(request.RoleId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.SetFunctionalRightsResponse SetFunctionalRights(global::ZenreTix.Services84.Wcf.WcfUserService.SetFunctionalRightsRequest request)
        {
            // The whole FunctionalRightIds value is handed over in one call. Because the response
            // is empty, Succeeded is the only sign that the set went through.
            return Execute(request, agent => { agent.SetFunctionalRights(request.RoleId, request.FunctionalRightIds); return new global::ZenreTix.Services84.Wcf.WcfUserService.SetFunctionalRightsResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.SetDataRightResponse SetDataRight(global::ZenreTix.Services84.Wcf.WcfUserService.SetDataRightRequest request)
        {
            // Four positional arguments go in the order RoleId, TableName, RelationToOwner,
            // DataRightValue. GetDataRight below takes the first three in the same order.
            return Execute(request, agent => { agent.SetDataRight(request.RoleId, request.TableName, request.RelationToOwner, request.DataRightValue); return new global::ZenreTix.Services84.Wcf.WcfUserService.SetDataRightResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetDataRightResponse GetDataRight(global::ZenreTix.Services84.Wcf.WcfUserService.GetDataRightRequest request)
        {
            // This uses the same key as SetDataRight without the value, so one data right is
            // addressed by role, table and relation together.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetDataRightResponse { Response = agent.GetDataRight(request.RoleId, request.TableName, request.RelationToOwner) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetDataRightsResponse GetDataRights(global::ZenreTix.Services84.Wcf.WcfUserService.GetDataRightsRequest request)
        {
            // This drops RelationToOwner from the key that GetDataRight uses and passes only
            // RoleId and TableName. The agent's answer fills Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetDataRightsResponse { Response = agent.GetDataRights(request.RoleId, request.TableName) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultRoleEntityFromTypeResponse CreateDefaultRoleEntityFromType(global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultRoleEntityFromTypeRequest request)
        {
            // request.Type is the only input. Compare CreateDefaultRoleEntity above, which takes
            // none.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultRoleEntityFromTypeResponse { Response = agent.CreateDefaultRoleEntityFromType(request.Type) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.FindRolesWithFunctionalRightResponse FindRolesWithFunctionalRight(global::ZenreTix.Services84.Wcf.WcfUserService.FindRolesWithFunctionalRightRequest request)
        {
            // This is the single-name form: one FunctionalRightName, while the next two operations
            // each take the whole FunctionalRightNames value.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.FindRolesWithFunctionalRightResponse { Response = agent.FindRolesWithFunctionalRight(request.FunctionalRightName) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.FindRolesWithFunctionalRightsResponse FindRolesWithFunctionalRights(global::ZenreTix.Services84.Wcf.WcfUserService.FindRolesWithFunctionalRightsRequest request)
        {
            // FunctionalRightNames is passed in one call, and the agent's result fills Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.FindRolesWithFunctionalRightsResponse { Response = agent.FindRolesWithFunctionalRights(request.FunctionalRightNames) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.FindRolesWithoutFunctionalRightsResponse FindRolesWithoutFunctionalRights(global::ZenreTix.Services84.Wcf.WcfUserService.FindRolesWithoutFunctionalRightsRequest request)
        {
            // This sends the same FunctionalRightNames field as FindRolesWithFunctionalRights, and
            // the two operations differ only in which agent method they call.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.FindRolesWithoutFunctionalRightsResponse { Response = agent.FindRolesWithoutFunctionalRights(request.FunctionalRightNames) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetUserResponse GetUser(global::ZenreTix.Services84.Wcf.WcfUserService.GetUserRequest request)
        {
            // The id-keyed user lookup. GetUserFromName, GetUserFromPersonId and
            // GetUserFromEjUserId below reach users by other keys.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetUserResponse { Response = agent.GetUser(request.UserId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetUserFromNameResponse GetUserFromName(global::ZenreTix.Services84.Wcf.WcfUserService.GetUserFromNameRequest request)
        {
            // This looks a user up by UserName instead of UserId. The name string is not trimmed
            // or checked here.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetUserFromNameResponse { Response = agent.GetUserFromName(request.UserName) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.SaveUserFromNameResponse SaveUserFromName(global::ZenreTix.Services84.Wcf.WcfUserService.SaveUserFromNameRequest request)
        {
            // UserName goes first and the User object second, both into one agent call, whose
            // result fills Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.SaveUserFromNameResponse { Response = agent.SaveUserFromName(request.UserName, request.User) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.DeleteUserFromNameResponse DeleteUserFromName(global::ZenreTix.Services84.Wcf.WcfUserService.DeleteUserFromNameRequest request)
        {
            // This is the name-keyed delete, with an empty response, as DeleteUser is for an id.
            return Execute(request, agent => { agent.DeleteUserFromName(request.UserName); return new global::ZenreTix.Services84.Wcf.WcfUserService.DeleteUserFromNameResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetCredentialTypesResponse GetCredentialTypes(global::ZenreTix.Services84.Wcf.WcfUserService.GetCredentialTypesRequest request)
        {
            // No request fields are used, so the answer depends only on the agent and the
            // signed-in context that Execute sets up.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetCredentialTypesResponse { Response = agent.GetCredentialTypes() });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.SaveUntrustedCredentialsResponse SaveUntrustedCredentials(global::ZenreTix.Services84.Wcf.WcfUserService.SaveUntrustedCredentialsRequest request)
        {
            // Type and Credentials are passed together in one call, and the response carries
            // nothing back. RemoveUntrustedCredentials below takes a PublicValue instead of the
            // credentials.
            return Execute(request, agent => { agent.SaveUntrustedCredentials(request.Type, request.Credentials); return new global::ZenreTix.Services84.Wcf.WcfUserService.SaveUntrustedCredentialsResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetUntrustedCredentialsResponse GetUntrustedCredentials(global::ZenreTix.Services84.Wcf.WcfUserService.GetUntrustedCredentialsRequest request)
        {
            // Type alone is forwarded, and the agent's result fills Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetUntrustedCredentialsResponse { Response = agent.GetUntrustedCredentials(request.Type) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetUntrustedCredentialsForAssociateResponse GetUntrustedCredentialsForAssociate(global::ZenreTix.Services84.Wcf.WcfUserService.GetUntrustedCredentialsForAssociateRequest request)
        {
            // AssociateId comes before Type here, while the non-associate form takes Type alone.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetUntrustedCredentialsForAssociateResponse { Response = agent.GetUntrustedCredentialsForAssociate(request.AssociateId, request.Type) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.SaveUntrustedCredentialsForAssociateResponse SaveUntrustedCredentialsForAssociate(global::ZenreTix.Services84.Wcf.WcfUserService.SaveUntrustedCredentialsForAssociateRequest request)
        {
            // Three positional arguments, AssociateId, Type and Credentials, extend
            // SaveUntrustedCredentials with the associate in front. The response is empty.
            return Execute(request, agent => { agent.SaveUntrustedCredentialsForAssociate(request.AssociateId, request.Type, request.Credentials); return new global::ZenreTix.Services84.Wcf.WcfUserService.SaveUntrustedCredentialsForAssociateResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.RemoveUntrustedCredentialsResponse RemoveUntrustedCredentials(global::ZenreTix.Services84.Wcf.WcfUserService.RemoveUntrustedCredentialsRequest request)
        {
            // What is removed is identified by Type and PublicValue. The response is empty.
            return Execute(request, agent => { agent.RemoveUntrustedCredentials(request.Type, request.PublicValue); return new global::ZenreTix.Services84.Wcf.WcfUserService.RemoveUntrustedCredentialsResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.RemoveUntrustedCredentialsForAssociateResponse RemoveUntrustedCredentialsForAssociate(global::ZenreTix.Services84.Wcf.WcfUserService.RemoveUntrustedCredentialsForAssociateRequest request)
        {
            // This puts AssociateId in front of the Type and PublicValue of
            // RemoveUntrustedCredentials. The response is empty.
            return Execute(request, agent => { agent.RemoveUntrustedCredentialsForAssociate(request.AssociateId, request.Type, request.PublicValue); return new global::ZenreTix.Services84.Wcf.WcfUserService.RemoveUntrustedCredentialsForAssociateResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.CreateExternalUserResponse CreateExternalUser(global::ZenreTix.Services84.Wcf.WcfUserService.CreateExternalUserRequest request)
        {
            // Five request fields go in the order PersonId, UserName, Password, RoleId, IsActive.
            // The password string passes straight from the request to the agent.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.CreateExternalUserResponse { Response = agent.CreateExternalUser(request.PersonId, request.UserName, request.Password, request.RoleId, request.IsActive) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.DeleteExternalUserResponse DeleteExternalUser(global::ZenreTix.Services84.Wcf.WcfUserService.DeleteExternalUserRequest request)
        {
            // This takes AssociateId, not the PersonId that CreateExternalUser takes, and returns
            // an empty response.
            return Execute(request, agent => { agent.DeleteExternalUser(request.AssociateId); return new global::ZenreTix.Services84.Wcf.WcfUserService.DeleteExternalUserResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.SetExternalUserInfoResponse SetExternalUserInfo(global::ZenreTix.Services84.Wcf.WcfUserService.SetExternalUserInfoRequest request)
        {
            // Six arguments are passed, with IsActive before RoleId, the reverse of
            // CreateExternalUser's order, and ExternalUserInfoModification last. The response is
            // empty.
            return Execute(request, agent => { agent.SetExternalUserInfo(request.AssociateId, request.UserName, request.Password, request.IsActive, request.RoleId, request.ExternalUserInfoModification); return new global::ZenreTix.Services84.Wcf.WcfUserService.SetExternalUserInfoResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GenerateNewPasswordForExternalUserResponse GenerateNewPasswordForExternalUser(global::ZenreTix.Services84.Wcf.WcfUserService.GenerateNewPasswordForExternalUserRequest request)
        {
            // This is keyed by AssociateName rather than an id. Whatever the agent returns is put
            // in Response and so travels back in the response body.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GenerateNewPasswordForExternalUserResponse { Response = agent.GenerateNewPasswordForExternalUser(request.AssociateName) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.ChangePasswordResponse ChangePassword(global::ZenreTix.Services84.Wcf.WcfUserService.ChangePasswordRequest request)
        {
            // AssociateId, OldPassword and NewPassword are passed in that order.
            // ChangePasswordFromName below uses the same order with a name in place of the id.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.ChangePasswordResponse { Response = agent.ChangePassword(request.AssociateId, request.OldPassword, request.NewPassword) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetUserFromPersonIdResponse GetUserFromPersonId(global::ZenreTix.Services84.Wcf.WcfUserService.GetUserFromPersonIdRequest request)
        {
            // PersonId is forwarded alone, and the agent's result fills Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetUserFromPersonIdResponse { Response = agent.GetUserFromPersonId(request.PersonId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdResponse CreateDefaultUserFromUserTypeAndPersonId(global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdRequest request)
        {
            // UserType comes first, then PersonId. The next operation is the same kind of call
            // without PersonId.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdResponse { Response = agent.CreateDefaultUserFromUserTypeAndPersonId(request.UserType, request.PersonId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUserFromUserTypeResponse CreateDefaultUserFromUserType(global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUserFromUserTypeRequest request)
        {
            // UserType is the only input.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUserFromUserTypeResponse { Response = agent.CreateDefaultUserFromUserType(request.UserType) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetUserFromEjUserIdResponse GetUserFromEjUserId(global::ZenreTix.Services84.Wcf.WcfUserService.GetUserFromEjUserIdRequest request)
        {
            // EjUserId is passed as given to its own agent lookup.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetUserFromEjUserIdResponse { Response = agent.GetUserFromEjUserId(request.EjUserId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.SetPasswordFromNameResponse SetPasswordFromName(global::ZenreTix.Services84.Wcf.WcfUserService.SetPasswordFromNameRequest request)
        {
            // This is the name-keyed form of SetPassword below, passing AssociateName and
            // Password.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.SetPasswordFromNameResponse { Response = agent.SetPasswordFromName(request.AssociateName, request.Password) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.SetPasswordResponse SetPassword(global::ZenreTix.Services84.Wcf.WcfUserService.SetPasswordRequest request)
        {
            // AssociateId comes first, then the new Password.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.SetPasswordResponse { Response = agent.SetPassword(request.AssociateId, request.Password) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.ChangeOwnPasswordResponse ChangeOwnPassword(global::ZenreTix.Services84.Wcf.WcfUserService.ChangeOwnPasswordRequest request)
        {
            // No associate id is passed: only OldPassword and NewPassword reach the agent. Besides
            // the passwords, the only per-caller input is the credentials ticket that Execute
            // signs in with.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.ChangeOwnPasswordResponse { Response = agent.ChangeOwnPassword(request.OldPassword, request.NewPassword) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.ChangePasswordFromNameResponse ChangePasswordFromName(global::ZenreTix.Services84.Wcf.WcfUserService.ChangePasswordFromNameRequest request)
        {
            // AssociateName, OldPassword and NewPassword are passed in that order.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.ChangePasswordFromNameResponse { Response = agent.ChangePasswordFromName(request.AssociateName, request.OldPassword, request.NewPassword) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.IsUserNameValidResponse IsUserNameValid(global::ZenreTix.Services84.Wcf.WcfUserService.IsUserNameValidRequest request)
        {
            // Four inputs are passed: AssociateId, Type, PersonId, UserName. IsPasswordValid, both
            // WithReason variants and GetValidUserName keep this order and change only the last
            // field.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.IsUserNameValidResponse { Response = agent.IsUserNameValid(request.AssociateId, request.Type, request.PersonId, request.UserName) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.IsPasswordValidResponse IsPasswordValid(global::ZenreTix.Services84.Wcf.WcfUserService.IsPasswordValidRequest request)
        {
            // This has the same shape as IsUserNameValid, with Password in the last place.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.IsPasswordValidResponse { Response = agent.IsPasswordValid(request.AssociateId, request.Type, request.PersonId, request.Password) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.SetGeneratedPasswordResponse SetGeneratedPassword(global::ZenreTix.Services84.Wcf.WcfUserService.SetGeneratedPasswordRequest request)
        {
            // Only AssociateId goes in, and the agent's result fills Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.SetGeneratedPasswordResponse { Response = agent.SetGeneratedPassword(request.AssociateId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.SetGeneratedPasswordFromNameResponse SetGeneratedPasswordFromName(global::ZenreTix.Services84.Wcf.WcfUserService.SetGeneratedPasswordFromNameRequest request)
        {
            // This is the name-keyed form of SetGeneratedPassword above.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.SetGeneratedPasswordFromNameResponse { Response = agent.SetGeneratedPasswordFromName(request.AssociateName) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.IsPasswordValidWithReasonResponse IsPasswordValidWithReason(global::ZenreTix.Services84.Wcf.WcfUserService.IsPasswordValidWithReasonRequest request)
        {
            // This takes the same four arguments as IsPasswordValid. Only the agent method and the
            // response type differ.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.IsPasswordValidWithReasonResponse { Response = agent.IsPasswordValidWithReason(request.AssociateId, request.Type, request.PersonId, request.Password) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.IsUserNameValidWithReasonResponse IsUserNameValidWithReason(global::ZenreTix.Services84.Wcf.WcfUserService.IsUserNameValidWithReasonRequest request)
        {
            // This takes the same four arguments as IsUserNameValid and calls the WithReason agent
            // method.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.IsUserNameValidWithReasonResponse { Response = agent.IsUserNameValidWithReason(request.AssociateId, request.Type, request.PersonId, request.UserName) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.ChangeUserTypeResponse ChangeUserType(global::ZenreTix.Services84.Wcf.WcfUserService.ChangeUserTypeRequest request)
        {
            // The User object goes first, then the UserType to change it to.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.ChangeUserTypeResponse { Response = agent.ChangeUserType(request.User, request.UserType) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndCredentialResponse CreateDefaultUserFromUserTypeAndCredential(global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndCredentialRequest request)
        {
            // Five fields are passed in the order UserType, ContactId, CredentialType,
            // CredentialValue, CredentialDisplayValue.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndCredentialResponse { Response = agent.CreateDefaultUserFromUserTypeAndCredential(request.UserType, request.ContactId, request.CredentialType, request.CredentialValue, request.CredentialDisplayValue) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetValidUserNameResponse GetValidUserName(global::ZenreTix.Services84.Wcf.WcfUserService.GetValidUserNameRequest request)
        {
            // This uses the same argument order as IsUserNameValid, and the agent's result comes
            // back in Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetValidUserNameResponse { Response = agent.GetValidUserName(request.AssociateId, request.Type, request.PersonId, request.UserName) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.RemoveLicensesResponse RemoveLicenses(global::ZenreTix.Services84.Wcf.WcfUserService.RemoveLicensesRequest request)
        {
            // AssociateId is the only input, and the response is empty.
            return Execute(request, agent => { agent.RemoveLicenses(request.AssociateId); return new global::ZenreTix.Services84.Wcf.WcfUserService.RemoveLicensesResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.MakeRetiredResponse MakeRetired(global::ZenreTix.Services84.Wcf.WcfUserService.MakeRetiredRequest request)
        {
            // AssociateId is passed, then Retired. The response is empty.
            return Execute(request, agent => { agent.MakeRetired(request.AssociateId, request.Retired); return new global::ZenreTix.Services84.Wcf.WcfUserService.MakeRetiredResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.AddOwnerContactResponse AddOwnerContact(global::ZenreTix.Services84.Wcf.WcfUserService.AddOwnerContactRequest request)
        {
            // ContactId is the only input, and the response is empty.
            return Execute(request, agent => { agent.AddOwnerContact(request.ContactId); return new global::ZenreTix.Services84.Wcf.WcfUserService.AddOwnerContactResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.RemoveOwnerContactResponse RemoveOwnerContact(global::ZenreTix.Services84.Wcf.WcfUserService.RemoveOwnerContactRequest request)
        {
            // This is the counterpart of AddOwnerContact: it takes the same single ContactId and
            // also answers with an empty response.
            return Execute(request, agent => { agent.RemoveOwnerContact(request.ContactId); return new global::ZenreTix.Services84.Wcf.WcfUserService.RemoveOwnerContactResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.ResolveUserFromInfoResponse ResolveUserFromInfo(global::ZenreTix.Services84.Wcf.WcfUserService.ResolveUserFromInfoRequest request)
        {
            // Six fields are passed in the order ContactId, PersonName, PhoneNumbers, Emails,
            // UserType, Credential. A null among them reaches the agent as null.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.ResolveUserFromInfoResponse { Response = agent.ResolveUserFromInfo(request.ContactId, request.PersonName, request.PhoneNumbers, request.Emails, request.UserType, request.Credential) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetUserGroupResponse GetUserGroup(global::ZenreTix.Services84.Wcf.WcfUserService.GetUserGroupRequest request)
        {
            // UserGroupId is forwarded alone.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetUserGroupResponse { Response = agent.GetUserGroup(request.UserGroupId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.SaveUserGroupResponse SaveUserGroup(global::ZenreTix.Services84.Wcf.WcfUserService.SaveUserGroupRequest request)
        {
            // The UserGroup object goes to the agent, and the agent's result fills Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.SaveUserGroupResponse { Response = agent.SaveUserGroup(request.UserGroup) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetAllUserGroupsResponse GetAllUserGroups(global::ZenreTix.Services84.Wcf.WcfUserService.GetAllUserGroupsRequest request)
        {
            // IncludeDeleted is forwarded as given, so the caller's flag is passed on to the agent
            // untouched.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetAllUserGroupsResponse { Response = agent.GetAllUserGroups(request.IncludeDeleted) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.CreateUserGroupResponse CreateUserGroup(global::ZenreTix.Services84.Wcf.WcfUserService.CreateUserGroupRequest request)
        {
            // This takes no fields, like the CreateDefault operations.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.CreateUserGroupResponse { Response = agent.CreateUserGroup() });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.DeleteUserGroupResponse DeleteUserGroup(global::ZenreTix.Services84.Wcf.WcfUserService.DeleteUserGroupRequest request)
        {
            // UserGroupToDelete goes first and UserGroupToMoveTo second, the same
            // delete-with-replacement shape as DeleteRole. The response is empty.
            return Execute(request, agent => { agent.DeleteUserGroup(request.UserGroupToDelete, request.UserGroupToMoveTo); return new global::ZenreTix.Services84.Wcf.WcfUserService.DeleteUserGroupResponse(); });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetUserGroupListResponse GetUserGroupList(global::ZenreTix.Services84.Wcf.WcfUserService.GetUserGroupListRequest request)
        {
            // The whole UserGroupIds value goes to the agent in one call.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetUserGroupListResponse { Response = agent.GetUserGroupList(request.UserGroupIds) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetUserInfoResponse GetUserInfo(global::ZenreTix.Services84.Wcf.WcfUserService.GetUserInfoRequest request)
        {
            // UserInfoId is forwarded alone.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetUserInfoResponse { Response = agent.GetUserInfo(request.UserInfoId) });
        }

        public global::ZenreTix.Services84.Wcf.WcfUserService.GetUserInfoListResponse GetUserInfoList(global::ZenreTix.Services84.Wcf.WcfUserService.GetUserInfoListRequest request)
        {
            // This is the list form of GetUserInfo: UserInfoIds go in one call, and the agent's
            // result fills Response.
            return Execute(request, agent => new global::ZenreTix.Services84.Wcf.WcfUserService.GetUserInfoListResponse { Response = agent.GetUserInfoList(request.UserInfoIds) });
        }
    }
}
