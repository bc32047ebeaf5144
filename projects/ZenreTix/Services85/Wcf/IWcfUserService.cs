/*
 * Declares the WCF contract published as User, the largest here, with seventy-eight request-reply
 * operations whose request and response types sit under WcfUserService. Many operations come in
 * families that differ only by a suffix, such as a FromName, ForAssociate or WithReason form
 * beside a base form. Each family member is a separate operation with its own request and response
 * types. WCF does not allow two operations of one contract to share a name, so these variants are
 * told apart only by their method names. Those names also form their actions under the shared
 * Services85 namespace and the Name User, and endpoint configuration refers to the contract as
 * WcfUserService.
 */
namespace ZenreTix.Services85.Wcf
{
    /// <summary>
    /// Service contract of the User web service; Name and Namespace are part of the published WSDL.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="User", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfUserService")]
    [ZenreTix.Services85.Wcf.WsdlDocumentationAttribute("Declaration of Wcf web services for User")]
    public interface IWcfUserService
    {
        /// <summary>
        /// The action ends in /User/CreateDefaultServiceAuth and the reply action in
        /// /User/CreateDefaultServiceAuthResponse, following the WCF defaults.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.CreateDefaultServiceAuthResponse CreateDefaultServiceAuth(ZenreTix.Services85.Wcf.WcfUserService.CreateDefaultServiceAuthRequest request);

        /// <summary>
        /// SaveServiceAuth, DeleteServiceAuth and GetServiceAuth further down each take their own
        /// request type, and none of them accepts another's request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.SaveServiceAuthResponse SaveServiceAuth(ZenreTix.Services85.Wcf.WcfUserService.SaveServiceAuthRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.DeleteServiceAuthResponse DeleteServiceAuth(ZenreTix.Services85.Wcf.WcfUserService.DeleteServiceAuthRequest request);

        /// <summary>
        /// CreateDefaultRoleEntity and CreateDefaultRoleEntityFromType are distinct operations, and
        /// the FromType form has its own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.CreateDefaultRoleEntityResponse CreateDefaultRoleEntity(ZenreTix.Services85.Wcf.WcfUserService.CreateDefaultRoleEntityRequest request);

        /// <summary>
        /// SaveRoleEntity is reached only through its own action under /User/. It shares no message
        /// type with GetRoleEntity.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.SaveRoleEntityResponse SaveRoleEntity(ZenreTix.Services85.Wcf.WcfUserService.SaveRoleEntityRequest request);

        /// <summary>
        /// CreateDefaultUntrustedCredentials is related by name to SaveUntrustedCredentials and
        /// GetUntrustedCredentials below, yet shares no message type with them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.CreateDefaultUntrustedCredentialsResponse CreateDefaultUntrustedCredentials(ZenreTix.Services85.Wcf.WcfUserService.CreateDefaultUntrustedCredentialsRequest request);

        /// <summary>
        /// This is one of four CreateDefaultUser operations in this contract. The other three
        /// append FromUserType, FromUserTypeAndPersonId or FromUserTypeAndCredential to the name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.CreateDefaultUserResponse CreateDefaultUser(ZenreTix.Services85.Wcf.WcfUserService.CreateDefaultUserRequest request);

        /// <summary>
        /// SaveUser and SaveUserFromName are separate operations. A further SaveUser method would
        /// need a distinct Name on its attribute.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.SaveUserResponse SaveUser(ZenreTix.Services85.Wcf.WcfUserService.SaveUserRequest request);

        /// <summary>
        /// GetUserCommands and ExecuteUserCommand are independent request-reply calls, and the
        /// contract itself imposes no order between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetUserCommandsResponse GetUserCommands(ZenreTix.Services85.Wcf.WcfUserService.GetUserCommandsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.ExecuteUserCommandResponse ExecuteUserCommand(ZenreTix.Services85.Wcf.WcfUserService.ExecuteUserCommandRequest request);

        /// <summary>
        /// DeleteUser waits for its response like every other operation here, since IsOneWay is
        /// left false.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.DeleteUserResponse DeleteUser(ZenreTix.Services85.Wcf.WcfUserService.DeleteUserRequest request);

        /// <summary>
        /// SaveCredential and DeleteCredential are operations of their own, distinct in name and
        /// message types from the UntrustedCredentials operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.SaveCredentialResponse SaveCredential(ZenreTix.Services85.Wcf.WcfUserService.SaveCredentialRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.DeleteCredentialResponse DeleteCredential(ZenreTix.Services85.Wcf.WcfUserService.DeleteCredentialRequest request);

        /// <summary>
        /// FindCredentialsGroups has a plural Credentials while FindCredentialUsers below does not.
        /// The names must be matched exactly as written, since they form the actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.FindCredentialsGroupsResponse FindCredentialsGroups(ZenreTix.Services85.Wcf.WcfUserService.FindCredentialsGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.FindCredentialUsersResponse FindCredentialUsers(ZenreTix.Services85.Wcf.WcfUserService.FindCredentialUsersRequest request);

        /// <summary>
        /// GetCredentialUsersInGroup becomes the operation name as written, with an action ending
        /// in /User/GetCredentialUsersInGroup.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetCredentialUsersInGroupResponse GetCredentialUsersInGroup(ZenreTix.Services85.Wcf.WcfUserService.GetCredentialUsersInGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetServiceAuthResponse GetServiceAuth(ZenreTix.Services85.Wcf.WcfUserService.GetServiceAuthRequest request);

        /// <summary>
        /// GetRole and GetRoleEntity are separate operations with different response types, so a
        /// client must pick the one whose response it expects.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetRoleResponse GetRole(ZenreTix.Services85.Wcf.WcfUserService.GetRoleRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetRoleEntityResponse GetRoleEntity(ZenreTix.Services85.Wcf.WcfUserService.GetRoleEntityRequest request);

        /// <summary>
        /// The action ends in /User/DeleteRole, and the reply action in /User/DeleteRoleResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.DeleteRoleResponse DeleteRole(ZenreTix.Services85.Wcf.WcfUserService.DeleteRoleRequest request);

        /// <summary>
        /// GetAllRoles, GetAllFunctionalRights and GetAllUserGroups still take one request object
        /// each, because every operation in this contract keeps the single-parameter shape.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetAllRolesResponse GetAllRoles(ZenreTix.Services85.Wcf.WcfUserService.GetAllRolesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetAllFunctionalRightsResponse GetAllFunctionalRights(ZenreTix.Services85.Wcf.WcfUserService.GetAllFunctionalRightsRequest request);

        /// <summary>
        /// GetFunctionalRights and SetFunctionalRights are separate operations, and the Set form's
        /// response type differs from the Get form's.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetFunctionalRightsResponse GetFunctionalRights(ZenreTix.Services85.Wcf.WcfUserService.GetFunctionalRightsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.SetFunctionalRightsResponse SetFunctionalRights(ZenreTix.Services85.Wcf.WcfUserService.SetFunctionalRightsRequest request);

        /// <summary>
        /// SetDataRight, GetDataRight and the plural GetDataRights are three operations whose names
        /// differ only by prefix or a trailing s.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.SetDataRightResponse SetDataRight(ZenreTix.Services85.Wcf.WcfUserService.SetDataRightRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetDataRightResponse GetDataRight(ZenreTix.Services85.Wcf.WcfUserService.GetDataRightRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetDataRightsResponse GetDataRights(ZenreTix.Services85.Wcf.WcfUserService.GetDataRightsRequest request);

        /// <summary>
        /// CreateDefaultRoleEntityFromType sits apart from CreateDefaultRoleEntity above, and each
        /// has its own action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.CreateDefaultRoleEntityFromTypeResponse CreateDefaultRoleEntityFromType(ZenreTix.Services85.Wcf.WcfUserService.CreateDefaultRoleEntityFromTypeRequest request);

        /// <summary>
        /// FindRolesWithFunctionalRight, FindRolesWithFunctionalRights and
        /// FindRolesWithoutFunctionalRights differ by a trailing s or by With versus Without, so
        /// each name must stay exact for the action to match.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.FindRolesWithFunctionalRightResponse FindRolesWithFunctionalRight(ZenreTix.Services85.Wcf.WcfUserService.FindRolesWithFunctionalRightRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.FindRolesWithFunctionalRightsResponse FindRolesWithFunctionalRights(ZenreTix.Services85.Wcf.WcfUserService.FindRolesWithFunctionalRightsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.FindRolesWithoutFunctionalRightsResponse FindRolesWithoutFunctionalRights(ZenreTix.Services85.Wcf.WcfUserService.FindRolesWithoutFunctionalRightsRequest request);

        /// <summary>
        /// GetUser, GetUserFromName, GetUserFromPersonId and GetUserFromEjUserId are four separate
        /// operations rather than overloads, since WCF needs a unique name for each operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetUserResponse GetUser(ZenreTix.Services85.Wcf.WcfUserService.GetUserRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetUserFromNameResponse GetUserFromName(ZenreTix.Services85.Wcf.WcfUserService.GetUserFromNameRequest request);

        /// <summary>
        /// SaveUserFromName and DeleteUserFromName follow the FromName pattern that
        /// SetPasswordFromName, ChangePasswordFromName and SetGeneratedPasswordFromName use again.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.SaveUserFromNameResponse SaveUserFromName(ZenreTix.Services85.Wcf.WcfUserService.SaveUserFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.DeleteUserFromNameResponse DeleteUserFromName(ZenreTix.Services85.Wcf.WcfUserService.DeleteUserFromNameRequest request);

        /// <summary>
        /// The action ends in /User/GetCredentialTypes, and it takes a request object like every
        /// other operation here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetCredentialTypesResponse GetCredentialTypes(ZenreTix.Services85.Wcf.WcfUserService.GetCredentialTypesRequest request);

        /// <summary>
        /// SaveUntrustedCredentials, GetUntrustedCredentials and RemoveUntrustedCredentials each
        /// have a ForAssociate twin declared nearby. Each twin is a separate operation with its own
        /// request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.SaveUntrustedCredentialsResponse SaveUntrustedCredentials(ZenreTix.Services85.Wcf.WcfUserService.SaveUntrustedCredentialsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetUntrustedCredentialsResponse GetUntrustedCredentials(ZenreTix.Services85.Wcf.WcfUserService.GetUntrustedCredentialsRequest request);

        /// <summary>
        /// GetUntrustedCredentialsForAssociate is dispatched by its own action. Changing its
        /// request type leaves GetUntrustedCredentials untouched.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetUntrustedCredentialsForAssociateResponse GetUntrustedCredentialsForAssociate(ZenreTix.Services85.Wcf.WcfUserService.GetUntrustedCredentialsForAssociateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.SaveUntrustedCredentialsForAssociateResponse SaveUntrustedCredentialsForAssociate(ZenreTix.Services85.Wcf.WcfUserService.SaveUntrustedCredentialsForAssociateRequest request);

        /// <summary>
        /// RemoveUntrustedCredentials and RemoveUntrustedCredentialsForAssociate are the two Remove
        /// forms. Their actions differ by the ForAssociate suffix.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.RemoveUntrustedCredentialsResponse RemoveUntrustedCredentials(ZenreTix.Services85.Wcf.WcfUserService.RemoveUntrustedCredentialsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.RemoveUntrustedCredentialsForAssociateResponse RemoveUntrustedCredentialsForAssociate(ZenreTix.Services85.Wcf.WcfUserService.RemoveUntrustedCredentialsForAssociateRequest request);

        /// <summary>
        /// CreateExternalUser, DeleteExternalUser, SetExternalUserInfo and
        /// GenerateNewPasswordForExternalUser are four independent operations. The attribute
        /// defaults let each be called first and none of them ends a session.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.CreateExternalUserResponse CreateExternalUser(ZenreTix.Services85.Wcf.WcfUserService.CreateExternalUserRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.DeleteExternalUserResponse DeleteExternalUser(ZenreTix.Services85.Wcf.WcfUserService.DeleteExternalUserRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.SetExternalUserInfoResponse SetExternalUserInfo(ZenreTix.Services85.Wcf.WcfUserService.SetExternalUserInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GenerateNewPasswordForExternalUserResponse GenerateNewPasswordForExternalUser(ZenreTix.Services85.Wcf.WcfUserService.GenerateNewPasswordForExternalUserRequest request);

        /// <summary>
        /// CanChangePassword is a separate call from ChangePassword, and nothing in the contract
        /// requires calling it first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.CanChangePasswordResponse CanChangePassword(ZenreTix.Services85.Wcf.WcfUserService.CanChangePasswordRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.ChangePasswordResponse ChangePassword(ZenreTix.Services85.Wcf.WcfUserService.ChangePasswordRequest request);

        /// <summary>
        /// GetUserFromPersonId returns its own response type, distinct from GetUser's, even though
        /// both names begin with GetUser.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetUserFromPersonIdResponse GetUserFromPersonId(ZenreTix.Services85.Wcf.WcfUserService.GetUserFromPersonIdRequest request);

        /// <summary>
        /// CreateDefaultUserFromUserTypeAndPersonId and CreateDefaultUserFromUserType differ by the
        /// AndPersonId suffix, and each keeps its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdResponse CreateDefaultUserFromUserTypeAndPersonId(ZenreTix.Services85.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndPersonIdRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.CreateDefaultUserFromUserTypeResponse CreateDefaultUserFromUserType(ZenreTix.Services85.Wcf.WcfUserService.CreateDefaultUserFromUserTypeRequest request);

        /// <summary>
        /// GetUserFromEjUserId keeps the Ej spelling in its operation name and action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetUserFromEjUserIdResponse GetUserFromEjUserId(ZenreTix.Services85.Wcf.WcfUserService.GetUserFromEjUserIdRequest request);

        /// <summary>
        /// The password operations are SetPassword, SetPasswordFromName, ChangePassword,
        /// ChangeOwnPassword and ChangePasswordFromName, each a separate operation with its own
        /// message types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.SetPasswordFromNameResponse SetPasswordFromName(ZenreTix.Services85.Wcf.WcfUserService.SetPasswordFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.SetPasswordResponse SetPassword(ZenreTix.Services85.Wcf.WcfUserService.SetPasswordRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.ChangeOwnPasswordResponse ChangeOwnPassword(ZenreTix.Services85.Wcf.WcfUserService.ChangeOwnPasswordRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.ChangePasswordFromNameResponse ChangePasswordFromName(ZenreTix.Services85.Wcf.WcfUserService.ChangePasswordFromNameRequest request);

        /// <summary>
        /// IsUserNameValid and IsPasswordValid each have a WithReason form declared later. That
        /// form is a separate operation whose response type differs from the plain form's.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.IsUserNameValidResponse IsUserNameValid(ZenreTix.Services85.Wcf.WcfUserService.IsUserNameValidRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.IsPasswordValidResponse IsPasswordValid(ZenreTix.Services85.Wcf.WcfUserService.IsPasswordValidRequest request);

        /// <summary>
        /// SetGeneratedPassword and SetGeneratedPasswordFromName are separate operations, and the
        /// FromName form has its own request type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.SetGeneratedPasswordResponse SetGeneratedPassword(ZenreTix.Services85.Wcf.WcfUserService.SetGeneratedPasswordRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.SetGeneratedPasswordFromNameResponse SetGeneratedPasswordFromName(ZenreTix.Services85.Wcf.WcfUserService.SetGeneratedPasswordFromNameRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.IsPasswordValidWithReasonResponse IsPasswordValidWithReason(ZenreTix.Services85.Wcf.WcfUserService.IsPasswordValidWithReasonRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.IsUserNameValidWithReasonResponse IsUserNameValidWithReason(ZenreTix.Services85.Wcf.WcfUserService.IsUserNameValidWithReasonRequest request);

        /// <summary>
        /// The action ends in /User/ChangeUserType, and the reply action ends in
        /// ChangeUserTypeResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.ChangeUserTypeResponse ChangeUserType(ZenreTix.Services85.Wcf.WcfUserService.ChangeUserTypeRequest request);

        /// <summary>
        /// This is the last of the four CreateDefaultUser operations. Its name ends in
        /// AndCredential, and that suffix is part of its action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndCredentialResponse CreateDefaultUserFromUserTypeAndCredential(ZenreTix.Services85.Wcf.WcfUserService.CreateDefaultUserFromUserTypeAndCredentialRequest request);

        /// <summary>
        /// GetValidUserName is independent of IsUserNameValid and IsUserNameValidWithReason, with
        /// its own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetValidUserNameResponse GetValidUserName(ZenreTix.Services85.Wcf.WcfUserService.GetValidUserNameRequest request);

        /// <summary>
        /// RemoveLicenses and MakeRetired are separate request-reply calls, and the contract sets
        /// no order between them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.RemoveLicensesResponse RemoveLicenses(ZenreTix.Services85.Wcf.WcfUserService.RemoveLicensesRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.MakeRetiredResponse MakeRetired(ZenreTix.Services85.Wcf.WcfUserService.MakeRetiredRequest request);

        /// <summary>
        /// AddOwnerContact and RemoveOwnerContact are a matching pair by name. Each still carries
        /// its own request and response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.AddOwnerContactResponse AddOwnerContact(ZenreTix.Services85.Wcf.WcfUserService.AddOwnerContactRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.RemoveOwnerContactResponse RemoveOwnerContact(ZenreTix.Services85.Wcf.WcfUserService.RemoveOwnerContactRequest request);

        /// <summary>
        /// The action ends in /User/ResolveUserFromInfo, and the call waits for its response like
        /// the rest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.ResolveUserFromInfoResponse ResolveUserFromInfo(ZenreTix.Services85.Wcf.WcfUserService.ResolveUserFromInfoRequest request);

        /// <summary>
        /// The group operations are GetUserGroup, SaveUserGroup, GetAllUserGroups, CreateUserGroup,
        /// DeleteUserGroup and GetUserGroupList. GetAllUserGroups and GetUserGroupList are separate
        /// operations with separate response types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetUserGroupResponse GetUserGroup(ZenreTix.Services85.Wcf.WcfUserService.GetUserGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.SaveUserGroupResponse SaveUserGroup(ZenreTix.Services85.Wcf.WcfUserService.SaveUserGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetAllUserGroupsResponse GetAllUserGroups(ZenreTix.Services85.Wcf.WcfUserService.GetAllUserGroupsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.CreateUserGroupResponse CreateUserGroup(ZenreTix.Services85.Wcf.WcfUserService.CreateUserGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.DeleteUserGroupResponse DeleteUserGroup(ZenreTix.Services85.Wcf.WcfUserService.DeleteUserGroupRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetUserGroupListResponse GetUserGroupList(ZenreTix.Services85.Wcf.WcfUserService.GetUserGroupListRequest request);

        /// <summary>
        /// GetUserInfo and GetUserInfoList differ only by the List suffix, and both actions sit
        /// under /User/ in the shared namespace.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetUserInfoResponse GetUserInfo(ZenreTix.Services85.Wcf.WcfUserService.GetUserInfoRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        ZenreTix.Services85.Wcf.WcfUserService.GetUserInfoListResponse GetUserInfoList(ZenreTix.Services85.Wcf.WcfUserService.GetUserInfoListRequest request);
    }
}
