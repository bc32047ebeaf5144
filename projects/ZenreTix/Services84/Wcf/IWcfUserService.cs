/*
 * Declares the User WCF contract, the largest here, with seventy-five request-reply operations.
 * Going by the operation names, they cover users, roles, functional and data rights, credentials,
 * untrusted credentials, external users, passwords and user groups. Each method takes one request
 * object and returns one response object nested in WcfUserService. The method name becomes the
 * operation name and the last part of its SOAP action. Many operations come in families that reach
 * the same kind of item through different keys, such as by name. Each family member is its own
 * operation rather than an overload, because a WCF contract needs unique operation names.
 */
namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Service contract of the User web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="User", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ConfigurationName="WcfUserService")]
    [ZenreTix.Services84.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for User")]
    public interface IWcfUserService
    {
        /// <summary>
        /// CreateDefaultServiceAuth, SaveServiceAuth, DeleteServiceAuth and GetServiceAuth form one
        /// family by name. The contract places no order on them, so a client may call
        /// SaveServiceAuth without first calling CreateDefaultServiceAuth as far as the contract
        /// goes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultServiceAuthResponse CreateDefaultServiceAuth(ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultServiceAuthRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.SaveServiceAuthResponse SaveServiceAuth(ZenreTix.Services84.Wcf.WcfUserService.SaveServiceAuthRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.DeleteServiceAuthResponse DeleteServiceAuth(ZenreTix.Services84.Wcf.WcfUserService.DeleteServiceAuthRequest request);

        /// <summary>
        /// CreateDefaultRoleEntity has a sibling, CreateDefaultRoleEntityFromType, further down.
        /// They are separate operations, so the extra input lives in a different request type
        /// rather than in an optional parameter.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultRoleEntityResponse CreateDefaultRoleEntity(ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultRoleEntityRequest request);

        /// <summary>
        /// SaveRoleEntity pairs by name with GetRoleEntity. GetRole and DeleteRole use the shorter
        /// Role name, so Role and RoleEntity are distinct message families here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.SaveRoleEntityResponse SaveRoleEntity(ZenreTix.Services84.Wcf.WcfUserService.SaveRoleEntityRequest request);

        /// <summary>
        /// This begins an untrusted-credentials family that continues with
        /// SaveUntrustedCredentials, GetUntrustedCredentials and RemoveUntrustedCredentials. Every
        /// member except this create call has a ForAssociate twin.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUntrustedCredentialsResponse CreateDefaultUntrustedCredentials(ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUntrustedCredentialsRequest request);

        /// <summary>
        /// CreateDefaultUser is the plain member of a creation family that also includes
        /// CreateDefaultUserFromUserType, CreateDefaultUserFromUserTypeAndPersonId and
        /// CreateDefaultUserFromUserTypeAndCredential. Each added input produces a new operation
        /// and request type instead of a new parameter.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUserResponse CreateDefaultUser(ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUserRequest request);

        /// <summary>
        /// SaveUser, DeleteUser and GetUser have by-name twins: SaveUserFromName,
        /// DeleteUserFromName and GetUserFromName. Both sets must keep their names, since each name
        /// is a separate wire action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.SaveUserResponse SaveUser(ZenreTix.Services84.Wcf.WcfUserService.SaveUserRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.DeleteUserResponse DeleteUser(ZenreTix.Services84.Wcf.WcfUserService.DeleteUserRequest request);

        /// <summary>
        /// SaveCredential and DeleteCredential have no GetCredential operation in this contract.
        /// The other credential-named reads are FindCredentialsGroups, FindCredentialUsers,
        /// GetCredentialUsersInGroup and GetCredentialTypes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.SaveCredentialResponse SaveCredential(ZenreTix.Services84.Wcf.WcfUserService.SaveCredentialRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.DeleteCredentialResponse DeleteCredential(ZenreTix.Services84.Wcf.WcfUserService.DeleteCredentialRequest request);

        /// <summary>
        /// FindCredentialsGroups spells Credentials in the plural, while FindCredentialUsers uses
        /// the singular. The spelling is part of the operation name and action, so it must stay as
        /// written for existing clients.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.FindCredentialsGroupsResponse FindCredentialsGroups(ZenreTix.Services84.Wcf.WcfUserService.FindCredentialsGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.FindCredentialUsersResponse FindCredentialUsers(ZenreTix.Services84.Wcf.WcfUserService.FindCredentialUsersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetCredentialUsersInGroupResponse GetCredentialUsersInGroup(ZenreTix.Services84.Wcf.WcfUserService.GetCredentialUsersInGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetServiceAuthResponse GetServiceAuth(ZenreTix.Services84.Wcf.WcfUserService.GetServiceAuthRequest request);

        /// <summary>
        /// GetRole, GetRoleEntity, DeleteRole and GetAllRoles are four separate exchanges. A client
        /// that reads all roles and then deletes one makes two calls, and nothing in the contract
        /// holds the list steady in between.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetRoleResponse GetRole(ZenreTix.Services84.Wcf.WcfUserService.GetRoleRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetRoleEntityResponse GetRoleEntity(ZenreTix.Services84.Wcf.WcfUserService.GetRoleEntityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.DeleteRoleResponse DeleteRole(ZenreTix.Services84.Wcf.WcfUserService.DeleteRoleRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetAllRolesResponse GetAllRoles(ZenreTix.Services84.Wcf.WcfUserService.GetAllRolesRequest request);

        /// <summary>
        /// GetAllFunctionalRights, GetFunctionalRights and SetFunctionalRights share the
        /// FunctionalRights name, while SetDataRight, GetDataRight and GetDataRights use DataRight.
        /// Singular and plural forms are different operations with different response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetAllFunctionalRightsResponse GetAllFunctionalRights(ZenreTix.Services84.Wcf.WcfUserService.GetAllFunctionalRightsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetFunctionalRightsResponse GetFunctionalRights(ZenreTix.Services84.Wcf.WcfUserService.GetFunctionalRightsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.SetFunctionalRightsResponse SetFunctionalRights(ZenreTix.Services84.Wcf.WcfUserService.SetFunctionalRightsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.SetDataRightResponse SetDataRight(ZenreTix.Services84.Wcf.WcfUserService.SetDataRightRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetDataRightResponse GetDataRight(ZenreTix.Services84.Wcf.WcfUserService.GetDataRightRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetDataRightsResponse GetDataRights(ZenreTix.Services84.Wcf.WcfUserService.GetDataRightsRequest request);

        /// <summary>
        /// CreateDefaultRoleEntityFromType is declared apart from CreateDefaultRoleEntity. Calls
        /// are routed by action, so reordering methods in the interface does not change how calls
        /// are routed.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultRoleEntityFromTypeResponse CreateDefaultRoleEntityFromType(ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultRoleEntityFromTypeRequest request);

        /// <summary>
        /// FindRolesWithFunctionalRight, FindRolesWithFunctionalRights and
        /// FindRolesWithoutFunctionalRights differ by a single word or letter. WCF matches each
        /// request to its operation by the full action, so a client must use the exact name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.FindRolesWithFunctionalRightResponse FindRolesWithFunctionalRight(ZenreTix.Services84.Wcf.WcfUserService.FindRolesWithFunctionalRightRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.FindRolesWithFunctionalRightsResponse FindRolesWithFunctionalRights(ZenreTix.Services84.Wcf.WcfUserService.FindRolesWithFunctionalRightsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.FindRolesWithoutFunctionalRightsResponse FindRolesWithoutFunctionalRights(ZenreTix.Services84.Wcf.WcfUserService.FindRolesWithoutFunctionalRightsRequest request);

        /// <summary>
        /// GetUser, GetUserFromName, GetUserFromPersonId and GetUserFromEjUserId each return their
        /// own response type, so client code that handles these results generically must map four
        /// types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetUserResponse GetUser(ZenreTix.Services84.Wcf.WcfUserService.GetUserRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetUserFromNameResponse GetUserFromName(ZenreTix.Services84.Wcf.WcfUserService.GetUserFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.SaveUserFromNameResponse SaveUserFromName(ZenreTix.Services84.Wcf.WcfUserService.SaveUserFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.DeleteUserFromNameResponse DeleteUserFromName(ZenreTix.Services84.Wcf.WcfUserService.DeleteUserFromNameRequest request);

        /// <summary>
        /// Like every operation, GetCredentialTypes still takes a request object,
        /// GetCredentialTypesRequest, which the client must send even if it carries nothing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetCredentialTypesResponse GetCredentialTypes(ZenreTix.Services84.Wcf.WcfUserService.GetCredentialTypesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.SaveUntrustedCredentialsResponse SaveUntrustedCredentials(ZenreTix.Services84.Wcf.WcfUserService.SaveUntrustedCredentialsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetUntrustedCredentialsResponse GetUntrustedCredentials(ZenreTix.Services84.Wcf.WcfUserService.GetUntrustedCredentialsRequest request);

        /// <summary>
        /// The ForAssociate operations are separate from the plain untrusted-credential calls. The
        /// two sets have independent request and response types, so changing one set's types leaves
        /// the other untouched.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetUntrustedCredentialsForAssociateResponse GetUntrustedCredentialsForAssociate(ZenreTix.Services84.Wcf.WcfUserService.GetUntrustedCredentialsForAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.SaveUntrustedCredentialsForAssociateResponse SaveUntrustedCredentialsForAssociate(ZenreTix.Services84.Wcf.WcfUserService.SaveUntrustedCredentialsForAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.RemoveUntrustedCredentialsResponse RemoveUntrustedCredentials(ZenreTix.Services84.Wcf.WcfUserService.RemoveUntrustedCredentialsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.RemoveUntrustedCredentialsForAssociateResponse RemoveUntrustedCredentialsForAssociate(ZenreTix.Services84.Wcf.WcfUserService.RemoveUntrustedCredentialsForAssociateRequest request);

        /// <summary>
        /// CreateExternalUser, DeleteExternalUser, SetExternalUserInfo and
        /// GenerateNewPasswordForExternalUser form one family by name. Each is request-reply, so
        /// even the delete returns DeleteExternalUserResponse or a fault.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.CreateExternalUserResponse CreateExternalUser(ZenreTix.Services84.Wcf.WcfUserService.CreateExternalUserRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.DeleteExternalUserResponse DeleteExternalUser(ZenreTix.Services84.Wcf.WcfUserService.DeleteExternalUserRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.SetExternalUserInfoResponse SetExternalUserInfo(ZenreTix.Services84.Wcf.WcfUserService.SetExternalUserInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GenerateNewPasswordForExternalUserResponse GenerateNewPasswordForExternalUser(ZenreTix.Services84.Wcf.WcfUserService.GenerateNewPasswordForExternalUserRequest request);

        /// <summary>
        /// Password operations come in several shapes: ChangePassword and ChangePasswordFromName,
        /// SetPassword and SetPasswordFromName, SetGeneratedPassword and
        /// SetGeneratedPasswordFromName, plus ChangeOwnPassword. The FromName forms are separate
        /// operations rather than an optional name field on one request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.ChangePasswordResponse ChangePassword(ZenreTix.Services84.Wcf.WcfUserService.ChangePasswordRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetUserFromPersonIdResponse GetUserFromPersonId(ZenreTix.Services84.Wcf.WcfUserService.GetUserFromPersonIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdResponse CreateDefaultUserFromUserTypeAndPersonId(ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUserFromUserTypeResponse CreateDefaultUserFromUserType(ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUserFromUserTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetUserFromEjUserIdResponse GetUserFromEjUserId(ZenreTix.Services84.Wcf.WcfUserService.GetUserFromEjUserIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.SetPasswordFromNameResponse SetPasswordFromName(ZenreTix.Services84.Wcf.WcfUserService.SetPasswordFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.SetPasswordResponse SetPassword(ZenreTix.Services84.Wcf.WcfUserService.SetPasswordRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.ChangeOwnPasswordResponse ChangeOwnPassword(ZenreTix.Services84.Wcf.WcfUserService.ChangeOwnPasswordRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.ChangePasswordFromNameResponse ChangePasswordFromName(ZenreTix.Services84.Wcf.WcfUserService.ChangePasswordFromNameRequest request);

        /// <summary>
        /// IsUserNameValid and IsPasswordValid each have a WithReason twin further down. The plain
        /// and WithReason forms differ in response type, so switching between them means handling a
        /// different response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.IsUserNameValidResponse IsUserNameValid(ZenreTix.Services84.Wcf.WcfUserService.IsUserNameValidRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.IsPasswordValidResponse IsPasswordValid(ZenreTix.Services84.Wcf.WcfUserService.IsPasswordValidRequest request);

        /// <summary>
        /// SetGeneratedPassword and SetGeneratedPasswordFromName are operations of their own,
        /// separate from SetPassword and SetPasswordFromName, which keeps their request types
        /// independent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.SetGeneratedPasswordResponse SetGeneratedPassword(ZenreTix.Services84.Wcf.WcfUserService.SetGeneratedPasswordRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.SetGeneratedPasswordFromNameResponse SetGeneratedPasswordFromName(ZenreTix.Services84.Wcf.WcfUserService.SetGeneratedPasswordFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.IsPasswordValidWithReasonResponse IsPasswordValidWithReason(ZenreTix.Services84.Wcf.WcfUserService.IsPasswordValidWithReasonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.IsUserNameValidWithReasonResponse IsUserNameValidWithReason(ZenreTix.Services84.Wcf.WcfUserService.IsUserNameValidWithReasonRequest request);

        /// <summary>
        /// ChangeUserType is declared separately from the CreateDefaultUserFromUserType family, and
        /// the contract does not tie it to those calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.ChangeUserTypeResponse ChangeUserType(ZenreTix.Services84.Wcf.WcfUserService.ChangeUserTypeRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndCredentialResponse CreateDefaultUserFromUserTypeAndCredential(ZenreTix.Services84.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndCredentialRequest request);

        /// <summary>
        /// GetValidUserName sits beside IsUserNameValid and IsUserNameValidWithReason. A name
        /// obtained or checked in one call and used in a later SaveUser call crosses two exchanges,
        /// and nothing in the contract keeps it valid in between.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetValidUserNameResponse GetValidUserName(ZenreTix.Services84.Wcf.WcfUserService.GetValidUserNameRequest request);

        /// <summary>
        /// RemoveLicenses and MakeRetired are independent operations. Calling both takes two round
        /// trips, and each can succeed or fault on its own, so the contract gives no all-or-nothing
        /// guarantee across them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.RemoveLicensesResponse RemoveLicenses(ZenreTix.Services84.Wcf.WcfUserService.RemoveLicensesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.MakeRetiredResponse MakeRetired(ZenreTix.Services84.Wcf.WcfUserService.MakeRetiredRequest request);

        /// <summary>
        /// AddOwnerContact and RemoveOwnerContact form a pair by name with separate request types.
        /// The contract does not require a remove to follow an add.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.AddOwnerContactResponse AddOwnerContact(ZenreTix.Services84.Wcf.WcfUserService.AddOwnerContactRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.RemoveOwnerContactResponse RemoveOwnerContact(ZenreTix.Services84.Wcf.WcfUserService.RemoveOwnerContactRequest request);

        /// <summary>
        /// ResolveUserFromInfo is one more way to reach a user, alongside the GetUser family, with
        /// its own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.ResolveUserFromInfoResponse ResolveUserFromInfo(ZenreTix.Services84.Wcf.WcfUserService.ResolveUserFromInfoRequest request);

        /// <summary>
        /// GetUserGroup, SaveUserGroup, GetAllUserGroups, CreateUserGroup, DeleteUserGroup and
        /// GetUserGroupList form the user-group family. GetAllUserGroups and GetUserGroupList are
        /// separate operations with separate response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetUserGroupResponse GetUserGroup(ZenreTix.Services84.Wcf.WcfUserService.GetUserGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.SaveUserGroupResponse SaveUserGroup(ZenreTix.Services84.Wcf.WcfUserService.SaveUserGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetAllUserGroupsResponse GetAllUserGroups(ZenreTix.Services84.Wcf.WcfUserService.GetAllUserGroupsRequest request);

        /// <summary>
        /// CreateUserGroup follows SaveUserGroup in declaration order, but that order carries no
        /// meaning for routing. As far as the contract goes, a client can call either one first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.CreateUserGroupResponse CreateUserGroup(ZenreTix.Services84.Wcf.WcfUserService.CreateUserGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.DeleteUserGroupResponse DeleteUserGroup(ZenreTix.Services84.Wcf.WcfUserService.DeleteUserGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetUserGroupListResponse GetUserGroupList(ZenreTix.Services84.Wcf.WcfUserService.GetUserGroupListRequest request);

        /// <summary>
        /// GetUserInfo and GetUserInfoList close the contract as a single form and a list form. A
        /// list call is one message, so a large result is subject to the binding's message size
        /// limits instead of being split across calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetUserInfoResponse GetUserInfo(ZenreTix.Services84.Wcf.WcfUserService.GetUserInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services84.Wcf.WcfUserService.GetUserInfoListResponse GetUserInfoList(ZenreTix.Services84.Wcf.WcfUserService.GetUserInfoListRequest request);
    }
}
