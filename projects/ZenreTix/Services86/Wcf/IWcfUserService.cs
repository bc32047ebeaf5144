/*
 * Declares the User WCF contract, the largest here with seventy-nine request-reply operations.
 * Their names cover service auths, roles with their functional and data rights, users looked up by
 * several keys, credentials and untrusted credentials, external users, passwords, licenses, owner
 * contacts, user groups and user info. Every operation has a request type and a response type of
 * its own, qualified under WcfUserService, and configuration binds endpoints to the contract as
 * WcfUserService.
 */
namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// Service contract of the User web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="User", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ConfigurationName="WcfUserService")]
    [ZenreTix.Services86.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for User")]
    public interface IWcfUserService
    {
        /// <summary>
        /// Create-default, save and delete for service auth are three separate operations. A client
        /// that creates and then saves therefore makes two round trips, each with its own request
        /// and response.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.CreateDefaultServiceAuthResponse CreateDefaultServiceAuth(ZenreTix.Services86.Wcf.WcfUserService.CreateDefaultServiceAuthRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.SaveServiceAuthResponse SaveServiceAuth(ZenreTix.Services86.Wcf.WcfUserService.SaveServiceAuthRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.DeleteServiceAuthResponse DeleteServiceAuth(ZenreTix.Services86.Wcf.WcfUserService.DeleteServiceAuthRequest request);

        /// <summary>
        /// CreateDefaultRoleEntity and, further down, CreateDefaultRoleEntityFromType need
        /// different names because WCF does not allow overloaded operations in one contract. The
        /// suffix is what tells them apart on the wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.CreateDefaultRoleEntityResponse CreateDefaultRoleEntity(ZenreTix.Services86.Wcf.WcfUserService.CreateDefaultRoleEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.SaveRoleEntityResponse SaveRoleEntity(ZenreTix.Services86.Wcf.WcfUserService.SaveRoleEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.CreateDefaultUntrustedCredentialsResponse CreateDefaultUntrustedCredentials(ZenreTix.Services86.Wcf.WcfUserService.CreateDefaultUntrustedCredentialsRequest request);

        /// <summary>
        /// There are four create-default user operations: CreateDefaultUser,
        /// CreateDefaultUserFromUserType, CreateDefaultUserFromUserTypeAndPersonId and
        /// CreateDefaultUserFromUserTypeAndCredential. Each has its own action, such as the
        /// namespace plus "/User/CreateDefaultUserFromUserType".
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.CreateDefaultUserResponse CreateDefaultUser(ZenreTix.Services86.Wcf.WcfUserService.CreateDefaultUserRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.SaveUserResponse SaveUser(ZenreTix.Services86.Wcf.WcfUserService.SaveUserRequest request);

        /// <summary>
        /// GetUserCommands and ExecuteUserCommand are independent calls. Nothing in this contract
        /// ties the second to an earlier first, so any order between them rests with the client and
        /// the implementation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetUserCommandsResponse GetUserCommands(ZenreTix.Services86.Wcf.WcfUserService.GetUserCommandsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.ExecuteUserCommandResponse ExecuteUserCommand(ZenreTix.Services86.Wcf.WcfUserService.ExecuteUserCommandRequest request);

        /// <summary>
        /// Every operation in this contract is synchronous: the dispatcher holds the call until the
        /// method returns its response object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.DeleteUserResponse DeleteUser(ZenreTix.Services86.Wcf.WcfUserService.DeleteUserRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.SaveCredentialResponse SaveCredential(ZenreTix.Services86.Wcf.WcfUserService.SaveCredentialRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.DeleteCredentialResponse DeleteCredential(ZenreTix.Services86.Wcf.WcfUserService.DeleteCredentialRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.FindCredentialsGroupsResponse FindCredentialsGroups(ZenreTix.Services86.Wcf.WcfUserService.FindCredentialsGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.FindCredentialUsersResponse FindCredentialUsers(ZenreTix.Services86.Wcf.WcfUserService.FindCredentialUsersRequest request);

        /// <summary>
        /// GetCredentialUsersInGroup, FindCredentialUsers and FindCredentialsGroups are distinct
        /// operations. The plural "Credentials" in FindCredentialsGroups is part of its action and
        /// must be spelt that way by callers.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetCredentialUsersInGroupResponse GetCredentialUsersInGroup(ZenreTix.Services86.Wcf.WcfUserService.GetCredentialUsersInGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetServiceAuthResponse GetServiceAuth(ZenreTix.Services86.Wcf.WcfUserService.GetServiceAuthRequest request);

        /// <summary>
        /// GetRole and GetRoleEntity are two operations with distinct response types,
        /// GetRoleResponse and GetRoleEntityResponse, so their results cannot be swapped on the
        /// client.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetRoleResponse GetRole(ZenreTix.Services86.Wcf.WcfUserService.GetRoleRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetRoleEntityResponse GetRoleEntity(ZenreTix.Services86.Wcf.WcfUserService.GetRoleEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.DeleteRoleResponse DeleteRole(ZenreTix.Services86.Wcf.WcfUserService.DeleteRoleRequest request);

        /// <summary>
        /// GetAllRoles, GetAllFunctionalRights and GetAllUserGroups still take a request object,
        /// since every operation in this contract has exactly one parameter.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetAllRolesResponse GetAllRoles(ZenreTix.Services86.Wcf.WcfUserService.GetAllRolesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetAllFunctionalRightsResponse GetAllFunctionalRights(ZenreTix.Services86.Wcf.WcfUserService.GetAllFunctionalRightsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetFunctionalRightsResponse GetFunctionalRights(ZenreTix.Services86.Wcf.WcfUserService.GetFunctionalRightsRequest request);

        /// <summary>
        /// SetFunctionalRights and SetDataRight are request-reply. The caller receives a response
        /// or a fault for each update rather than sending it and moving on.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.SetFunctionalRightsResponse SetFunctionalRights(ZenreTix.Services86.Wcf.WcfUserService.SetFunctionalRightsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.SetDataRightResponse SetDataRight(ZenreTix.Services86.Wcf.WcfUserService.SetDataRightRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetDataRightResponse GetDataRight(ZenreTix.Services86.Wcf.WcfUserService.GetDataRightRequest request);

        /// <summary>
        /// GetDataRight and GetDataRights differ by one letter but are separate operations with
        /// separate actions and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetDataRightsResponse GetDataRights(ZenreTix.Services86.Wcf.WcfUserService.GetDataRightsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.CreateDefaultRoleEntityFromTypeResponse CreateDefaultRoleEntityFromType(ZenreTix.Services86.Wcf.WcfUserService.CreateDefaultRoleEntityFromTypeRequest request);

        /// <summary>
        /// FindRolesWithFunctionalRight, FindRolesWithFunctionalRights and
        /// FindRolesWithoutFunctionalRights differ only by a plural or a negation. Each is a
        /// separate operation, and because actions are matched as exact strings, a misspelt call
        /// reaches none of them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.FindRolesWithFunctionalRightResponse FindRolesWithFunctionalRight(ZenreTix.Services86.Wcf.WcfUserService.FindRolesWithFunctionalRightRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.FindRolesWithFunctionalRightsResponse FindRolesWithFunctionalRights(ZenreTix.Services86.Wcf.WcfUserService.FindRolesWithFunctionalRightsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.FindRolesWithoutFunctionalRightsResponse FindRolesWithoutFunctionalRights(ZenreTix.Services86.Wcf.WcfUserService.FindRolesWithoutFunctionalRightsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetUserResponse GetUser(ZenreTix.Services86.Wcf.WcfUserService.GetUserRequest request);

        /// <summary>
        /// GetUserFromName, SaveUserFromName and DeleteUserFromName sit beside GetUser, SaveUser
        /// and DeleteUser as distinct operations, not overloads. Their actions read, for example,
        /// "/User/GetUserFromName" after the namespace.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetUserFromNameResponse GetUserFromName(ZenreTix.Services86.Wcf.WcfUserService.GetUserFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.SaveUserFromNameResponse SaveUserFromName(ZenreTix.Services86.Wcf.WcfUserService.SaveUserFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.DeleteUserFromNameResponse DeleteUserFromName(ZenreTix.Services86.Wcf.WcfUserService.DeleteUserFromNameRequest request);

        /// <summary>
        /// GetCredentialTypes and GetCredentialTypesForUserType return different response types, so
        /// code that reads one response cannot be reused for the other without mapping.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetCredentialTypesResponse GetCredentialTypes(ZenreTix.Services86.Wcf.WcfUserService.GetCredentialTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetCredentialTypesForUserTypeResponse GetCredentialTypesForUserType(ZenreTix.Services86.Wcf.WcfUserService.GetCredentialTypesForUserTypeRequest request);

        /// <summary>
        /// The untrusted credentials operations come in pairs with a ForAssociate form, for get,
        /// save and remove. Each form has its own messages and action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.SaveUntrustedCredentialsResponse SaveUntrustedCredentials(ZenreTix.Services86.Wcf.WcfUserService.SaveUntrustedCredentialsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetUntrustedCredentialsResponse GetUntrustedCredentials(ZenreTix.Services86.Wcf.WcfUserService.GetUntrustedCredentialsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetUntrustedCredentialsForAssociateResponse GetUntrustedCredentialsForAssociate(ZenreTix.Services86.Wcf.WcfUserService.GetUntrustedCredentialsForAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.SaveUntrustedCredentialsForAssociateResponse SaveUntrustedCredentialsForAssociate(ZenreTix.Services86.Wcf.WcfUserService.SaveUntrustedCredentialsForAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.RemoveUntrustedCredentialsResponse RemoveUntrustedCredentials(ZenreTix.Services86.Wcf.WcfUserService.RemoveUntrustedCredentialsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.RemoveUntrustedCredentialsForAssociateResponse RemoveUntrustedCredentialsForAssociate(ZenreTix.Services86.Wcf.WcfUserService.RemoveUntrustedCredentialsForAssociateRequest request);

        /// <summary>
        /// CreateExternalUser, DeleteExternalUser, SetExternalUserInfo and
        /// GenerateNewPasswordForExternalUser are four separate operations, each with its own
        /// request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.CreateExternalUserResponse CreateExternalUser(ZenreTix.Services86.Wcf.WcfUserService.CreateExternalUserRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.DeleteExternalUserResponse DeleteExternalUser(ZenreTix.Services86.Wcf.WcfUserService.DeleteExternalUserRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.SetExternalUserInfoResponse SetExternalUserInfo(ZenreTix.Services86.Wcf.WcfUserService.SetExternalUserInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GenerateNewPasswordForExternalUserResponse GenerateNewPasswordForExternalUser(ZenreTix.Services86.Wcf.WcfUserService.GenerateNewPasswordForExternalUserRequest request);

        /// <summary>
        /// Password operations come in forms with and without a FromName suffix: SetPassword,
        /// ChangePassword and SetGeneratedPassword, each with a FromName twin. ChangeOwnPassword
        /// and the CanChangePassword check stand alone. Every one of them is an operation of its
        /// own.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.CanChangePasswordResponse CanChangePassword(ZenreTix.Services86.Wcf.WcfUserService.CanChangePasswordRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.ChangePasswordResponse ChangePassword(ZenreTix.Services86.Wcf.WcfUserService.ChangePasswordRequest request);

        /// <summary>
        /// GetUserFromPersonId and, below, GetUserFromEjUserId each take their own request type.
        /// The operation name, not the request type name, sets the action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetUserFromPersonIdResponse GetUserFromPersonId(ZenreTix.Services86.Wcf.WcfUserService.GetUserFromPersonIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdResponse CreateDefaultUserFromUserTypeAndPersonId(ZenreTix.Services86.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.CreateDefaultUserFromUserTypeResponse CreateDefaultUserFromUserType(ZenreTix.Services86.Wcf.WcfUserService.CreateDefaultUserFromUserTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetUserFromEjUserIdResponse GetUserFromEjUserId(ZenreTix.Services86.Wcf.WcfUserService.GetUserFromEjUserIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.SetPasswordFromNameResponse SetPasswordFromName(ZenreTix.Services86.Wcf.WcfUserService.SetPasswordFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.SetPasswordResponse SetPassword(ZenreTix.Services86.Wcf.WcfUserService.SetPasswordRequest request);

        /// <summary>
        /// ChangeOwnPassword has its own action, "/User/ChangeOwnPassword" after the namespace,
        /// separate from ChangePassword and ChangePasswordFromName.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.ChangeOwnPasswordResponse ChangeOwnPassword(ZenreTix.Services86.Wcf.WcfUserService.ChangeOwnPasswordRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.ChangePasswordFromNameResponse ChangePasswordFromName(ZenreTix.Services86.Wcf.WcfUserService.ChangePasswordFromNameRequest request);

        /// <summary>
        /// IsUserNameValid and IsPasswordValid each have a WithReason counterpart further down. The
        /// two forms return different response types, for example IsUserNameValidResponse versus
        /// IsUserNameValidWithReasonResponse, so a client picks the form by the response it needs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.IsUserNameValidResponse IsUserNameValid(ZenreTix.Services86.Wcf.WcfUserService.IsUserNameValidRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.IsPasswordValidResponse IsPasswordValid(ZenreTix.Services86.Wcf.WcfUserService.IsPasswordValidRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.SetGeneratedPasswordResponse SetGeneratedPassword(ZenreTix.Services86.Wcf.WcfUserService.SetGeneratedPasswordRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.SetGeneratedPasswordFromNameResponse SetGeneratedPasswordFromName(ZenreTix.Services86.Wcf.WcfUserService.SetGeneratedPasswordFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.IsPasswordValidWithReasonResponse IsPasswordValidWithReason(ZenreTix.Services86.Wcf.WcfUserService.IsPasswordValidWithReasonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.IsUserNameValidWithReasonResponse IsUserNameValidWithReason(ZenreTix.Services86.Wcf.WcfUserService.IsUserNameValidWithReasonRequest request);

        /// <summary>
        /// ChangeUserType, like every operation here, leaves IsOneWay false. The call waits for a
        /// reply, and server errors come back as faults.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.ChangeUserTypeResponse ChangeUserType(ZenreTix.Services86.Wcf.WcfUserService.ChangeUserTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndCredentialResponse CreateDefaultUserFromUserTypeAndCredential(ZenreTix.Services86.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndCredentialRequest request);

        /// <summary>
        /// GetValidUserName is distinct from IsUserNameValid and IsUserNameValidWithReason. All
        /// three share the "/User/" segment of their actions and differ only in the operation name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetValidUserNameResponse GetValidUserName(ZenreTix.Services86.Wcf.WcfUserService.GetValidUserNameRequest request);

        /// <summary>
        /// RemoveLicenses and MakeRetired are separate calls. When both are needed the client makes
        /// two requests, and the contract sets no order between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.RemoveLicensesResponse RemoveLicenses(ZenreTix.Services86.Wcf.WcfUserService.RemoveLicensesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.MakeRetiredResponse MakeRetired(ZenreTix.Services86.Wcf.WcfUserService.MakeRetiredRequest request);

        /// <summary>
        /// AddOwnerContact and RemoveOwnerContact are paired by name only. The contract gives each
        /// its own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.AddOwnerContactResponse AddOwnerContact(ZenreTix.Services86.Wcf.WcfUserService.AddOwnerContactRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.RemoveOwnerContactResponse RemoveOwnerContact(ZenreTix.Services86.Wcf.WcfUserService.RemoveOwnerContactRequest request);

        /// <summary>
        /// ResolveUserFromInfo is one more lookup beside GetUser, GetUserFromName,
        /// GetUserFromPersonId and GetUserFromEjUserId, each with its own action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.ResolveUserFromInfoResponse ResolveUserFromInfo(ZenreTix.Services86.Wcf.WcfUserService.ResolveUserFromInfoRequest request);

        /// <summary>
        /// The user group operations cover get, save, get all, create, delete and list.
        /// GetUserGroupList and GetAllUserGroups are different operations with different response
        /// types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetUserGroupResponse GetUserGroup(ZenreTix.Services86.Wcf.WcfUserService.GetUserGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.SaveUserGroupResponse SaveUserGroup(ZenreTix.Services86.Wcf.WcfUserService.SaveUserGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetAllUserGroupsResponse GetAllUserGroups(ZenreTix.Services86.Wcf.WcfUserService.GetAllUserGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.CreateUserGroupResponse CreateUserGroup(ZenreTix.Services86.Wcf.WcfUserService.CreateUserGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.DeleteUserGroupResponse DeleteUserGroup(ZenreTix.Services86.Wcf.WcfUserService.DeleteUserGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetUserGroupListResponse GetUserGroupList(ZenreTix.Services86.Wcf.WcfUserService.GetUserGroupListRequest request);

        /// <summary>
        /// As elsewhere, dispatch is by action, so placing GetUserInfo and GetUserInfoList last has
        /// no bearing on how calls reach them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetUserInfoResponse GetUserInfo(ZenreTix.Services86.Wcf.WcfUserService.GetUserInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services86.Wcf.WcfUserService.GetUserInfoListResponse GetUserInfoList(ZenreTix.Services86.Wcf.WcfUserService.GetUserInfoListRequest request);
    }
}
