/*
 * Declares the User contract, the largest here. Its operations are named for service auth records,
 * roles with their functional and data rights, and users looked up by id, name, person id or
 * EjUserId. Others cover credentials and untrusted credentials, external users, passwords,
 * licenses, owner contacts, access tokens and user groups. Every operation is two-way, taking
 * exactly one request object and returning exactly one response object, so inputs and outputs
 * change by editing those types rather than the method signatures. The contract sets no call
 * order, and endpoints bind to it through the configuration name WcfUserService.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Service contract of the User web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="User", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ConfigurationName="WcfUserService")]
    [ZenreTix.Services87.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for User")]
    public interface IWcfUserService
    {
        /// <summary>
        /// CreateDefaultServiceAuth, SaveServiceAuth, DeleteServiceAuth and GetServiceAuth are four
        /// independent operations. The contract does not require a create call before a save or
        /// get.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.CreateDefaultServiceAuthResponse CreateDefaultServiceAuth(ZenreTix.Services87.Wcf.WcfUserService.CreateDefaultServiceAuthRequest request);

        /// <summary>
        /// The action here is the contract Namespace followed by /User/SaveServiceAuth, and the
        /// reply action appends Response. Renaming the method therefore breaks clients built
        /// against the published contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.SaveServiceAuthResponse SaveServiceAuth(ZenreTix.Services87.Wcf.WcfUserService.SaveServiceAuthRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.DeleteServiceAuthResponse DeleteServiceAuth(ZenreTix.Services87.Wcf.WcfUserService.DeleteServiceAuthRequest request);

        /// <summary>
        /// CreateDefaultRoleEntity and CreateDefaultRoleEntityFromType are separate operations with
        /// separate request types, so inputs added to one request type do not appear in the other.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.CreateDefaultRoleEntityResponse CreateDefaultRoleEntity(ZenreTix.Services87.Wcf.WcfUserService.CreateDefaultRoleEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.SaveRoleEntityResponse SaveRoleEntity(ZenreTix.Services87.Wcf.WcfUserService.SaveRoleEntityRequest request);

        /// <summary>
        /// CreateDefaultUntrustedCredentials pairs by name with SaveUntrustedCredentials,
        /// GetUntrustedCredentials and RemoveUntrustedCredentials further down, and each has its
        /// own message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.CreateDefaultUntrustedCredentialsResponse CreateDefaultUntrustedCredentials(ZenreTix.Services87.Wcf.WcfUserService.CreateDefaultUntrustedCredentialsRequest request);

        /// <summary>
        /// Four CreateDefaultUser operations exist: this one and the FromUserType,
        /// FromUserTypeAndPersonId and FromUserTypeAndCredential forms. Each is a distinct
        /// operation name in the WSDL.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.CreateDefaultUserResponse CreateDefaultUser(ZenreTix.Services87.Wcf.WcfUserService.CreateDefaultUserRequest request);

        /// <summary>
        /// SaveUser and SaveUserFromName are distinct operations. WCF requires unique operation
        /// names in a contract, so overloading SaveUser instead would fail unless one overload got
        /// an explicit Name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.SaveUserResponse SaveUser(ZenreTix.Services87.Wcf.WcfUserService.SaveUserRequest request);

        /// <summary>
        /// GetUserCommands and ExecuteUserCommand are separate calls. Each operation receives only
        /// its own request object, so anything the second call needs from the first must be placed
        /// in its request by the caller.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetUserCommandsResponse GetUserCommands(ZenreTix.Services87.Wcf.WcfUserService.GetUserCommandsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.ExecuteUserCommandResponse ExecuteUserCommand(ZenreTix.Services87.Wcf.WcfUserService.ExecuteUserCommandRequest request);

        /// <summary>
        /// DeleteUser is synchronous on this interface, so the caller waits for DeleteUserResponse
        /// or a fault before continuing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.DeleteUserResponse DeleteUser(ZenreTix.Services87.Wcf.WcfUserService.DeleteUserRequest request);

        /// <summary>
        /// SaveCredential and DeleteCredential sit next to the credential lookups
        /// FindCredentialsGroups, FindCredentialUsers and GetCredentialUsersInGroup. All five use
        /// separate request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.SaveCredentialResponse SaveCredential(ZenreTix.Services87.Wcf.WcfUserService.SaveCredentialRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.DeleteCredentialResponse DeleteCredential(ZenreTix.Services87.Wcf.WcfUserService.DeleteCredentialRequest request);

        /// <summary>
        /// FindCredentialsGroups uses a plural Credentials where FindCredentialUsers uses the
        /// singular. These spellings are the published operation names, and changing either alters
        /// the WSDL.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.FindCredentialsGroupsResponse FindCredentialsGroups(ZenreTix.Services87.Wcf.WcfUserService.FindCredentialsGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.FindCredentialUsersResponse FindCredentialUsers(ZenreTix.Services87.Wcf.WcfUserService.FindCredentialUsersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetCredentialUsersInGroupResponse GetCredentialUsersInGroup(ZenreTix.Services87.Wcf.WcfUserService.GetCredentialUsersInGroupRequest request);

        /// <summary>
        /// GetServiceAuth replies through GetServiceAuthResponse, and with default settings its
        /// reply action is the request action followed by Response.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetServiceAuthResponse GetServiceAuth(ZenreTix.Services87.Wcf.WcfUserService.GetServiceAuthRequest request);

        /// <summary>
        /// GetRole and GetRoleEntity are separate operations with unrelated response types, so a
        /// client must call the one whose response type it expects.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetRoleResponse GetRole(ZenreTix.Services87.Wcf.WcfUserService.GetRoleRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetRoleEntityResponse GetRoleEntity(ZenreTix.Services87.Wcf.WcfUserService.GetRoleEntityRequest request);

        /// <summary>
        /// The role operations mix GetRole and DeleteRole with SaveRoleEntity and GetRoleEntity,
        /// and each of these names is a distinct published operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.DeleteRoleResponse DeleteRole(ZenreTix.Services87.Wcf.WcfUserService.DeleteRoleRequest request);

        /// <summary>
        /// Even an operation named GetAllRoles takes a request object, which keeps the one-request,
        /// one-response shape used throughout this contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetAllRolesResponse GetAllRoles(ZenreTix.Services87.Wcf.WcfUserService.GetAllRolesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetAllFunctionalRightsResponse GetAllFunctionalRights(ZenreTix.Services87.Wcf.WcfUserService.GetAllFunctionalRightsRequest request);

        /// <summary>
        /// GetFunctionalRights and SetFunctionalRights form a get/set pair by name, but their
        /// request and response types are independent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetFunctionalRightsResponse GetFunctionalRights(ZenreTix.Services87.Wcf.WcfUserService.GetFunctionalRightsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.SetFunctionalRightsResponse SetFunctionalRights(ZenreTix.Services87.Wcf.WcfUserService.SetFunctionalRightsRequest request);

        /// <summary>
        /// SetDataRight, GetDataRight and GetDataRights are three operations. The singular and
        /// plural gets are distinct WSDL operations with distinct messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.SetDataRightResponse SetDataRight(ZenreTix.Services87.Wcf.WcfUserService.SetDataRightRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetDataRightResponse GetDataRight(ZenreTix.Services87.Wcf.WcfUserService.GetDataRightRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetDataRightsResponse GetDataRights(ZenreTix.Services87.Wcf.WcfUserService.GetDataRightsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.CreateDefaultRoleEntityFromTypeResponse CreateDefaultRoleEntityFromType(ZenreTix.Services87.Wcf.WcfUserService.CreateDefaultRoleEntityFromTypeRequest request);

        /// <summary>
        /// FindRolesWithFunctionalRight, FindRolesWithFunctionalRights and
        /// FindRolesWithoutFunctionalRights differ only by a trailing s or by With against Without.
        /// Each name must be kept exactly as published for its action to match.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.FindRolesWithFunctionalRightResponse FindRolesWithFunctionalRight(ZenreTix.Services87.Wcf.WcfUserService.FindRolesWithFunctionalRightRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.FindRolesWithFunctionalRightsResponse FindRolesWithFunctionalRights(ZenreTix.Services87.Wcf.WcfUserService.FindRolesWithFunctionalRightsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.FindRolesWithoutFunctionalRightsResponse FindRolesWithoutFunctionalRights(ZenreTix.Services87.Wcf.WcfUserService.FindRolesWithoutFunctionalRightsRequest request);

        /// <summary>
        /// GetUser, GetUserFromName, GetUserFromPersonId and GetUserFromEjUserId are four separate
        /// lookups, each with its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetUserResponse GetUser(ZenreTix.Services87.Wcf.WcfUserService.GetUserRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetUserFromNameResponse GetUserFromName(ZenreTix.Services87.Wcf.WcfUserService.GetUserFromNameRequest request);

        /// <summary>
        /// SaveUserFromName and DeleteUserFromName stand beside SaveUser and DeleteUser under
        /// separate operation names and actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.SaveUserFromNameResponse SaveUserFromName(ZenreTix.Services87.Wcf.WcfUserService.SaveUserFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.DeleteUserFromNameResponse DeleteUserFromName(ZenreTix.Services87.Wcf.WcfUserService.DeleteUserFromNameRequest request);

        /// <summary>
        /// GetCredentialTypes and GetCredentialTypesForUserType are distinct operations. The second
        /// has its own request type, so its inputs can differ from the first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetCredentialTypesResponse GetCredentialTypes(ZenreTix.Services87.Wcf.WcfUserService.GetCredentialTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetCredentialTypesForUserTypeResponse GetCredentialTypesForUserType(ZenreTix.Services87.Wcf.WcfUserService.GetCredentialTypesForUserTypeRequest request);

        /// <summary>
        /// The untrusted-credentials operations come in plain and ForAssociate forms of Save, Get
        /// and Remove, giving six operations with six request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.SaveUntrustedCredentialsResponse SaveUntrustedCredentials(ZenreTix.Services87.Wcf.WcfUserService.SaveUntrustedCredentialsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetUntrustedCredentialsResponse GetUntrustedCredentials(ZenreTix.Services87.Wcf.WcfUserService.GetUntrustedCredentialsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetUntrustedCredentialsForAssociateResponse GetUntrustedCredentialsForAssociate(ZenreTix.Services87.Wcf.WcfUserService.GetUntrustedCredentialsForAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.SaveUntrustedCredentialsForAssociateResponse SaveUntrustedCredentialsForAssociate(ZenreTix.Services87.Wcf.WcfUserService.SaveUntrustedCredentialsForAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.RemoveUntrustedCredentialsResponse RemoveUntrustedCredentials(ZenreTix.Services87.Wcf.WcfUserService.RemoveUntrustedCredentialsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.RemoveUntrustedCredentialsForAssociateResponse RemoveUntrustedCredentialsForAssociate(ZenreTix.Services87.Wcf.WcfUserService.RemoveUntrustedCredentialsForAssociateRequest request);

        /// <summary>
        /// CreateExternalUser, DeleteExternalUser, SetExternalUserInfo and
        /// GenerateNewPasswordForExternalUser make up the external-user operations, and none
        /// depends on another at contract level.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.CreateExternalUserResponse CreateExternalUser(ZenreTix.Services87.Wcf.WcfUserService.CreateExternalUserRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.DeleteExternalUserResponse DeleteExternalUser(ZenreTix.Services87.Wcf.WcfUserService.DeleteExternalUserRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.SetExternalUserInfoResponse SetExternalUserInfo(ZenreTix.Services87.Wcf.WcfUserService.SetExternalUserInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GenerateNewPasswordForExternalUserResponse GenerateNewPasswordForExternalUser(ZenreTix.Services87.Wcf.WcfUserService.GenerateNewPasswordForExternalUserRequest request);

        /// <summary>
        /// CanChangePassword and ChangePassword are separate calls. A caller that checks first and
        /// then changes makes two round trips, and nothing in the contract links the two.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.CanChangePasswordResponse CanChangePassword(ZenreTix.Services87.Wcf.WcfUserService.CanChangePasswordRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.ChangePasswordResponse ChangePassword(ZenreTix.Services87.Wcf.WcfUserService.ChangePasswordRequest request);

        /// <summary>
        /// The action here is the contract Namespace plus /User/GetUserFromPersonId, and the reply
        /// action appends Response.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetUserFromPersonIdResponse GetUserFromPersonId(ZenreTix.Services87.Wcf.WcfUserService.GetUserFromPersonIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdResponse CreateDefaultUserFromUserTypeAndPersonId(ZenreTix.Services87.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.CreateDefaultUserFromUserTypeResponse CreateDefaultUserFromUserType(ZenreTix.Services87.Wcf.WcfUserService.CreateDefaultUserFromUserTypeRequest request);

        /// <summary>
        /// EjUserId is used as it stands in both the method name and the message type names, which
        /// fixes it in the published operation name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetUserFromEjUserIdResponse GetUserFromEjUserId(ZenreTix.Services87.Wcf.WcfUserService.GetUserFromEjUserIdRequest request);

        /// <summary>
        /// The password-setting operations come in plain and FromName forms: SetPassword and
        /// SetPasswordFromName, SetGeneratedPassword and SetGeneratedPasswordFromName, and
        /// ChangePassword and ChangePasswordFromName.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.SetPasswordFromNameResponse SetPasswordFromName(ZenreTix.Services87.Wcf.WcfUserService.SetPasswordFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.SetPasswordResponse SetPassword(ZenreTix.Services87.Wcf.WcfUserService.SetPasswordRequest request);

        /// <summary>
        /// ChangeOwnPassword has no FromName form, unlike the other password operations around it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.ChangeOwnPasswordResponse ChangeOwnPassword(ZenreTix.Services87.Wcf.WcfUserService.ChangeOwnPasswordRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.ChangePasswordFromNameResponse ChangePasswordFromName(ZenreTix.Services87.Wcf.WcfUserService.ChangePasswordFromNameRequest request);

        /// <summary>
        /// IsUserNameValid and IsPasswordValid each have a WithReason counterpart further down with
        /// its own response type, so a caller wanting that response calls the other operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.IsUserNameValidResponse IsUserNameValid(ZenreTix.Services87.Wcf.WcfUserService.IsUserNameValidRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.IsPasswordValidResponse IsPasswordValid(ZenreTix.Services87.Wcf.WcfUserService.IsPasswordValidRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.SetGeneratedPasswordResponse SetGeneratedPassword(ZenreTix.Services87.Wcf.WcfUserService.SetGeneratedPasswordRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.SetGeneratedPasswordFromNameResponse SetGeneratedPasswordFromName(ZenreTix.Services87.Wcf.WcfUserService.SetGeneratedPasswordFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.IsPasswordValidWithReasonResponse IsPasswordValidWithReason(ZenreTix.Services87.Wcf.WcfUserService.IsPasswordValidWithReasonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.IsUserNameValidWithReasonResponse IsUserNameValidWithReason(ZenreTix.Services87.Wcf.WcfUserService.IsUserNameValidWithReasonRequest request);

        /// <summary>
        /// ChangeUserType, like the rest of this interface, is declared only in synchronous form,
        /// with no Begin/End or Task variant.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.ChangeUserTypeResponse ChangeUserType(ZenreTix.Services87.Wcf.WcfUserService.ChangeUserTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndCredentialResponse CreateDefaultUserFromUserTypeAndCredential(ZenreTix.Services87.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndCredentialRequest request);

        /// <summary>
        /// GetValidUserName and GetValidUserNameForNewUser are separate operations with separate
        /// request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetValidUserNameResponse GetValidUserName(ZenreTix.Services87.Wcf.WcfUserService.GetValidUserNameRequest request);

        /// <summary>
        /// RemoveLicenses and MakeRetired are independent operations. The contract does not order
        /// them, so any sequence between them is kept by the caller.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.RemoveLicensesResponse RemoveLicenses(ZenreTix.Services87.Wcf.WcfUserService.RemoveLicensesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.MakeRetiredResponse MakeRetired(ZenreTix.Services87.Wcf.WcfUserService.MakeRetiredRequest request);

        /// <summary>
        /// AddOwnerContact and RemoveOwnerContact form a pair by name, with independent message
        /// types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.AddOwnerContactResponse AddOwnerContact(ZenreTix.Services87.Wcf.WcfUserService.AddOwnerContactRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.RemoveOwnerContactResponse RemoveOwnerContact(ZenreTix.Services87.Wcf.WcfUserService.RemoveOwnerContactRequest request);

        /// <summary>
        /// ResolveUserFromInfo returns its own response type, separate from those of GetUserInfo
        /// and GetUserInfoList at the end of the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.ResolveUserFromInfoResponse ResolveUserFromInfo(ZenreTix.Services87.Wcf.WcfUserService.ResolveUserFromInfoRequest request);

        /// <summary>
        /// GetAccessToken is on the User contract, while AuthenticateWithAccessToken is on
        /// SoPrincipal. Their actions therefore carry different prefixes, /User/ and /SoPrincipal/.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetAccessTokenResponse GetAccessToken(ZenreTix.Services87.Wcf.WcfUserService.GetAccessTokenRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetValidUserNameForNewUserResponse GetValidUserNameForNewUser(ZenreTix.Services87.Wcf.WcfUserService.GetValidUserNameForNewUserRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetDefaultAssociateUserNameResponse GetDefaultAssociateUserName(ZenreTix.Services87.Wcf.WcfUserService.GetDefaultAssociateUserNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.IsNickNameUniqueResponse IsNickNameUnique(ZenreTix.Services87.Wcf.WcfUserService.IsNickNameUniqueRequest request);

        /// <summary>
        /// The user-group operations are GetUserGroup, SaveUserGroup, GetAllUserGroups,
        /// CreateUserGroup, DeleteUserGroup and GetUserGroupList. CreateUserGroup and SaveUserGroup
        /// are separate calls with separate request types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetUserGroupResponse GetUserGroup(ZenreTix.Services87.Wcf.WcfUserService.GetUserGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.SaveUserGroupResponse SaveUserGroup(ZenreTix.Services87.Wcf.WcfUserService.SaveUserGroupRequest request);

        /// <summary>
        /// GetAllUserGroups and GetUserGroupList are both declared, as separate WSDL operations
        /// with unrelated response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetAllUserGroupsResponse GetAllUserGroups(ZenreTix.Services87.Wcf.WcfUserService.GetAllUserGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.CreateUserGroupResponse CreateUserGroup(ZenreTix.Services87.Wcf.WcfUserService.CreateUserGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.DeleteUserGroupResponse DeleteUserGroup(ZenreTix.Services87.Wcf.WcfUserService.DeleteUserGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetUserGroupListResponse GetUserGroupList(ZenreTix.Services87.Wcf.WcfUserService.GetUserGroupListRequest request);

        /// <summary>
        /// GetUserInfo and GetUserInfoList close the contract. Adding an operation means adding a
        /// method here with its own request and response types, which adds a new action without
        /// changing existing ones.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetUserInfoResponse GetUserInfo(ZenreTix.Services87.Wcf.WcfUserService.GetUserInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services87.Wcf.WcfUserService.GetUserInfoListResponse GetUserInfoList(ZenreTix.Services87.Wcf.WcfUserService.GetUserInfoListRequest request);
    }
}
