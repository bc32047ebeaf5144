namespace ZenreTix.Services88.Wcf
{
	using System.ServiceModel;
	using System.Web.Services;
	using WcfUserService;
	
	
	/// <summary>
	/// Declaration of Wcf web services for User
	/// </summary>
	[ServiceContract(Namespace="http://www.crm-vendor.example/ws/crm/NetServer/Services88", ConfigurationName="WcfUserService", Name="User")]
	[WsdlDocumentationAttribute("Declaration of Wcf web services for User")]
	public interface IWcfUserService
	{
		/// <summary>
		/// Loading default values into a new RoleEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Loading default values into a new RoleEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		CreateDefaultRoleEntityResponse CreateDefaultRoleEntity(CreateDefaultRoleEntityRequest request);
		
		/// <summary>
		/// Updates the existing RoleEntity or creates a new RoleEntity if the id parameter is empty.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Updates the existing RoleEntity or creates a new RoleEntity if the id parameter is empty.")]
		SaveRoleEntityResponse SaveRoleEntity(SaveRoleEntityRequest request);
		
		/// <summary>
		/// Loading default values into a new ServiceAuth.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Loading default values into a new ServiceAuth.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		CreateDefaultServiceAuthResponse CreateDefaultServiceAuth(CreateDefaultServiceAuthRequest request);
		
		/// <summary>
		/// Updates the existing ServiceAuth or creates a new ServiceAuth if the id parameter is empty.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Updates the existing ServiceAuth or creates a new ServiceAuth if the id parameter is empty.")]
		SaveServiceAuthResponse SaveServiceAuth(SaveServiceAuthRequest request);
		
		/// <summary>
		/// Deletes the ServiceAuth
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Deletes the ServiceAuth")]
		DeleteServiceAuthResponse DeleteServiceAuth(DeleteServiceAuthRequest request);
		
		/// <summary>
		/// Loading default values into a new UntrustedCredentials.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Loading default values into a new UntrustedCredentials.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		CreateDefaultUntrustedCredentialsResponse CreateDefaultUntrustedCredentials(CreateDefaultUntrustedCredentialsRequest request);
		
		/// <summary>
		/// Loading default values into a new User.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Loading default values into a new User.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
		CreateDefaultUserResponse CreateDefaultUser(CreateDefaultUserRequest request);
		
		/// <summary>
		/// Updates the existing User or creates a new User if the id parameter is empty.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Updates the existing User or creates a new User if the id parameter is empty.")]
		SaveUserResponse SaveUser(SaveUserRequest request);
		
		/// <summary>
		/// Get registered custom commands for User
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Get registered custom commands for User")]
		GetUserCommandsResponse GetUserCommands(GetUserCommandsRequest request);
		
		/// <summary>
		/// Executes the custom command for User
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Executes the custom command for User")]
		ExecuteUserCommandResponse ExecuteUserCommand(ExecuteUserCommandRequest request);
		
		/// <summary>
		/// Deletes the User
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Deletes the User")]
		DeleteUserResponse DeleteUser(DeleteUserRequest request);
		
		/// <summary>
		/// Returns accessgateway registration info
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Returns accessgateway registration info")]
		GetAccessGatewayInfoResponse GetAccessGatewayInfo(GetAccessGatewayInfoRequest request);
		
		/// <summary>
		/// Returns accessgateway registration info and registers a new or adds the url if necessary
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Returns accessgateway registration info and registers a new or adds the url if necessary")]
		GetOrRegisterAccessGatewayInfoResponse GetOrRegisterAccessGatewayInfo(GetOrRegisterAccessGatewayInfoRequest request);
		
		/// <summary>
		/// Registers with access gateway if not already done, otherwise will attempt to update
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Registers with access gateway if not already done, otherwise will attempt to update")]
		RegisterWithAccessGatewayResponse RegisterWithAccessGateway(RegisterWithAccessGatewayRequest request);
		
		/// <summary>
		/// Checks if AccessGatewayRegistration is valid
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Checks if AccessGatewayRegistration is valid")]
		CheckAccessGatewayRegistrationResponse CheckAccessGatewayRegistration(CheckAccessGatewayRegistrationRequest request);
		
		/// <summary>
		/// Save (adds/replaces) current credential of the same type for the user.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Save (adds/replaces) current credential of the same type for the user.")]
		SaveCredentialResponse SaveCredential(SaveCredentialRequest request);
		
		/// <summary>
		/// Remove credential of a specific type for a user
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Remove credential of a specific type for a user")]
		DeleteCredentialResponse DeleteCredential(DeleteCredentialRequest request);
		
		/// <summary>
		/// Get user groups holding users filtered by the searchString.  This method is only relevant if the CredentialType control is of type link.  There will allways be at least one groups even if the underlying provider does not support groups.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Get user groups holding users filtered by the searchString.  This method is only relevant if the CredentialType control is of type link.  There will allways be at least one groups even if the underlying provider does not support groups.")]
		FindCredentialsGroupsResponse FindCredentialsGroups(FindCredentialsGroupsRequest request);
		
		/// <summary>
		/// Find users matching the partial name.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Find users matching the partial name.")]
		FindCredentialUsersResponse FindCredentialUsers(FindCredentialUsersRequest request);
		
		/// <summary>
		/// Get credential users within a user group
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Get credential users within a user group")]
		GetCredentialUsersInGroupResponse GetCredentialUsersInGroup(GetCredentialUsersInGroupRequest request);
		
		/// <summary>
		/// Gets a Role object..
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Gets a Role object..")]
		GetRoleResponse GetRole(GetRoleRequest request);
		
		/// <summary>
		/// Gets a RoleEntity object..
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Gets a RoleEntity object..")]
		GetRoleEntityResponse GetRoleEntity(GetRoleEntityRequest request);
		
		/// <summary>
		/// Delete the specified role and move all users associated with the role to the replacingRoleId
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Delete the specified role and move all users associated with the role to the replacingRoleId")]
		DeleteRoleResponse DeleteRole(DeleteRoleRequest request);
		
		/// <summary>
		/// Get a list of all roles for the given type of role. MDO List name = 'Roles', extra='0' (roleType) 
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Get a list of all roles for the given type of role. MDO List name = \'Roles\', extra=\'0\' (roleType) " +
			"")]
		GetAllRolesResponse GetAllRoles(GetAllRolesRequest request);
		
		/// <summary>
		/// Get a list of all functional rights for the given type of role. MDO List name = 'FunctionRights', extra='roleType=0' 
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Get a list of all functional rights for the given type of role. MDO List name = \'FunctionR" +
			"ights\', extra=\'roleType=0\' ")]
		GetAllFunctionalRightsResponse GetAllFunctionalRights(GetAllFunctionalRightsRequest request);
		
		/// <summary>
		/// Get all functional rights for the given role. Functional rights not set on the role are not included. MDO List name = 'FunctionRights', extra='role=123'
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Get all functional rights for the given role. Functional rights not set on the role are no" +
			"t included. MDO List name = \'FunctionRights\', extra=\'role=123\'")]
		GetFunctionalRightsResponse GetFunctionalRights(GetFunctionalRightsRequest request);
		
		/// <summary>
		/// Set all functional rights for the given role. Functional rights not specified here will be removed from the role. 
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Set all functional rights for the given role. Functional rights not specified here will be" +
			" removed from the role. ")]
		SetFunctionalRightsResponse SetFunctionalRights(SetFunctionalRightsRequest request);
		
		/// <summary>
		/// Set one specific data right at the given position. An exception will be thrown if non existing position is specified.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Set one specific data right at the given position. An exception will be thrown if non exist" +
			"ing position is specified.")]
		SetDataRightResponse SetDataRight(SetDataRightRequest request);
		
		/// <summary>
		/// Read one specific data right at the given position. An exception will be thrown if non existing position is specified.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Read one specific data right at the given position. An exception will be thrown if non exis" +
			"ting position is specified.")]
		GetDataRightResponse GetDataRight(GetDataRightRequest request);
		
		/// <summary>
		/// Read specific a set of data rights at the given row in the rights matrix. An exception will be thrown if non existing position is specified.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Read specific a set of data rights at the given row in the rights matrix. An exception will" +
			" be thrown if non existing position is specified.")]
		GetDataRightsResponse GetDataRights(GetDataRightsRequest request);
		
		/// <summary>
		/// Create a new role entity of the specified role type. The role type cannot be changed after the entity is created.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Create a new role entity of the specified role type. The role type cannot be changed after" +
			" the entity is created.")]
		CreateDefaultRoleEntityFromTypeResponse CreateDefaultRoleEntityFromType(CreateDefaultRoleEntityFromTypeRequest request);
		
		/// <summary>
		/// Find all roles with a given functional right. The roles matched must contain the specified functional right. 
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Find all roles with a given functional right. The roles matched must contain the specified" +
			" functional right. ")]
		FindRolesWithFunctionalRightResponse FindRolesWithFunctionalRight(FindRolesWithFunctionalRightRequest request);
		
		/// <summary>
		/// Find all roles with a given set of functional rights. The roles matched must contain one or more of the specified functional rights. 
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Find all roles with a given set of functional rights. The roles matched must contain one or" +
			" more of the specified functional rights. ")]
		FindRolesWithFunctionalRightsResponse FindRolesWithFunctionalRights(FindRolesWithFunctionalRightsRequest request);
		
		/// <summary>
		/// Find all roles without a given set of functional rights. The roles matched must not contain any of the specified functional rights. 
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Find all roles without a given set of functional rights. The roles matched must not contain" +
			" any of the specified functional rights. ")]
		FindRolesWithoutFunctionalRightsResponse FindRolesWithoutFunctionalRights(FindRolesWithoutFunctionalRightsRequest request);
		
		/// <summary>
		/// Gets a ServiceAuth object..
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Gets a ServiceAuth object..")]
		GetServiceAuthResponse GetServiceAuth(GetServiceAuthRequest request);
		
		/// <summary>
		/// Saves the external tokens to the DB and returns a key that can be used to retrieve them
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Saves the external tokens to the DB and returns a key that can be used to retrieve them")]
		SaveExternalTokensResponse SaveExternalTokens(SaveExternalTokensRequest request);
		
		/// <summary>
		/// First asks AccessGateway to decrypt the tokens, then saves the external tokens to the DB and returns a key that can be used to retrieve them
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("First asks AccessGateway to decrypt the tokens, then saves the external tokens to the DB and" +
			" returns a key that can be used to retrieve them")]
		DecryptAndSaveExternalTokensResponse DecryptAndSaveExternalTokens(DecryptAndSaveExternalTokensRequest request);
		
		/// <summary>
		/// Retrieve the tokens from the DB based on the given key
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Retrieve the tokens from the DB based on the given key")]
		GetExternalTokensResponse GetExternalTokens(GetExternalTokensRequest request);
		
		/// <summary>
		/// Gets a User object..
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Gets a User object..")]
		GetUserResponse GetUser(GetUserRequest request);
		
		/// <summary>
		/// Get a user, with lookup based on user name.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Get a user, with lookup based on user name.")]
		GetUserFromNameResponse GetUserFromName(GetUserFromNameRequest request);
		
		/// <summary>
		/// Save a user, with lookup based on the user name.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Save a user, with lookup based on the user name.")]
		SaveUserFromNameResponse SaveUserFromName(SaveUserFromNameRequest request);
		
		/// <summary>
		/// Delete a user, with lookup based on the user name.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Delete a user, with lookup based on the user name.")]
		DeleteUserFromNameResponse DeleteUserFromName(DeleteUserFromNameRequest request);
		
		/// <summary>
		/// Get available credential types that can be used for authentication
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Get available credential types that can be used for authentication")]
		GetCredentialTypesResponse GetCredentialTypes(GetCredentialTypesRequest request);
		
		/// <summary>
		/// Get available credential types that can be used for the specified user type.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Get available credential types that can be used for the specified user type.")]
		GetCredentialTypesForUserTypeResponse GetCredentialTypesForUserType(GetCredentialTypesForUserTypeRequest request);
		
		/// <summary>
		/// Save credentials for authenticated user.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Save credentials for authenticated user.")]
		SaveUntrustedCredentialsResponse SaveUntrustedCredentials(SaveUntrustedCredentialsRequest request);
		
		/// <summary>
		/// Get a set of credentials of a specified type for authenticated user.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Get a set of credentials of a specified type for authenticated user.")]
		GetUntrustedCredentialsResponse GetUntrustedCredentials(GetUntrustedCredentialsRequest request);
		
		/// <summary>
		/// Get a set of credentials of a specified type for a specified user. SecretValue is only populated for authenticated user, and system users.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Get a set of credentials of a specified type for a specified user. SecretValue is only popu" +
			"lated for authenticated user, and system users.")]
		GetUntrustedCredentialsForAssociateResponse GetUntrustedCredentialsForAssociate(GetUntrustedCredentialsForAssociateRequest request);
		
		/// <summary>
		/// Save credentials for a specified user.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Save credentials for a specified user.")]
		SaveUntrustedCredentialsForAssociateResponse SaveUntrustedCredentialsForAssociate(SaveUntrustedCredentialsForAssociateRequest request);
		
		/// <summary>
		/// Remove a credentials entry for authenticated user.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Remove a credentials entry for authenticated user.")]
		RemoveUntrustedCredentialsResponse RemoveUntrustedCredentials(RemoveUntrustedCredentialsRequest request);
		
		/// <summary>
		/// Remove a credentials entry for a specified user.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Remove a credentials entry for a specified user.")]
		RemoveUntrustedCredentialsForAssociateResponse RemoveUntrustedCredentialsForAssociate(RemoveUntrustedCredentialsForAssociateRequest request);
		
		/// <summary>
		/// Creates an associate of type external user.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Creates an associate of type external user.")]
		CreateExternalUserResponse CreateExternalUser(CreateExternalUserRequest request);
		
		/// <summary>
		/// Deletes an associate of type external user.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Deletes an associate of type external user.")]
		DeleteExternalUserResponse DeleteExternalUser(DeleteExternalUserRequest request);
		
		/// <summary>
		/// Modifies an external user. Changes external users information according to the flags set in  externalUserInfoModification.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Modifies an external user. Changes external users information according to the flags set i" +
			"n  externalUserInfoModification.")]
		SetExternalUserInfoResponse SetExternalUserInfo(SetExternalUserInfoRequest request);
		
		/// <summary>
		/// Generates a new password for an external user.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Generates a new password for an external user.")]
		GenerateNewPasswordForExternalUserResponse GenerateNewPasswordForExternalUser(GenerateNewPasswordForExternalUserRequest request);
		
		/// <summary>
		/// Check if the current assoicate can change the password for an associate
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Check if the current assoicate can change the password for an associate")]
		CanChangePasswordResponse CanChangePassword(CanChangePasswordRequest request);
		
		/// <summary>
		/// Get the different methods the user can use to change password
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Get the different methods the user can use to change password")]
		GetSupportedChangePasswordTypesResponse GetSupportedChangePasswordTypes(GetSupportedChangePasswordTypesRequest request);
		
		/// <summary>
		/// Change password for a user.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Change password for a user.")]
		ChangePasswordResponse ChangePassword(ChangePasswordRequest request);
		
		/// <summary>
		/// Send a change password email to this users registered address.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Send a change password email to this users registered address.")]
		SendChangePasswordEMailResponse SendChangePasswordEMail(SendChangePasswordEMailRequest request);
		
		/// <summary>
		/// Returns the user associated with the supplied person id
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Returns the user associated with the supplied person id")]
		GetUserFromPersonIdResponse GetUserFromPersonId(GetUserFromPersonIdRequest request);
		
		/// <summary>
		/// Create default User providing the associate type and person id.  System and Anonymous users can be created without an exsisting person and permits person id to be 0.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Create default User providing the associate type and person id.  System and Anonymous users" +
			" can be created without an exsisting person and permits person id to be 0.")]
		CreateDefaultUserFromUserTypeAndPersonIdResponse CreateDefaultUserFromUserTypeAndPersonId(CreateDefaultUserFromUserTypeAndPersonIdRequest request);
		
		/// <summary>
		/// Create default User providing the user type.  Only System and Anonymous users can be created without an exsisting person.  Use CreateDefaultUserFromUserTypeAndPersonId to create internal (i.e. Employee) or external users.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Create default User providing the user type.  Only System and Anonymous users can be create" +
			"d without an exsisting person.  Use CreateDefaultUserFromUserTypeAndPersonId to" +
			" create internal (i.e. Employee) or external users.")]
		CreateDefaultUserFromUserTypeResponse CreateDefaultUserFromUserType(CreateDefaultUserFromUserTypeRequest request);
		
		/// <summary>
		/// Get user from ejUserId - used for eJournal Legacy Support.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Get user from ejUserId - used for eJournal Legacy Support.")]
		GetUserFromEjUserIdResponse GetUserFromEjUserId(GetUserFromEjUserIdRequest request);
		
		/// <summary>
		/// Change password for a user.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Change password for a user.")]
		SetPasswordFromNameResponse SetPasswordFromName(SetPasswordFromNameRequest request);
		
		/// <summary>
		/// Change password for a user.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Change password for a user.")]
		SetPasswordResponse SetPassword(SetPasswordRequest request);
		
		/// <summary>
		/// Change password for a user.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Change password for a user.")]
		ChangeOwnPasswordResponse ChangeOwnPassword(ChangeOwnPasswordRequest request);
		
		/// <summary>
		/// Change password for a user.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Change password for a user.")]
		ChangePasswordFromNameResponse ChangePasswordFromName(ChangePasswordFromNameRequest request);
		
		/// <summary>
		/// Operation contract with no WSDL documentation text. WCF builds its default SOAP action
		/// from the contract namespace, the contract name "User" and the method name, so renaming
		/// this method changes the action that existing clients send. Any such rename must be
		/// matched on every client proxy generated from this contract, or calls will fail to
		/// dispatch. The request and response types are part of the wire contract in the same way,
		/// so changing their names or members affects callers too.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("")]
		IsUserNameValidResponse IsUserNameValid(IsUserNameValidRequest request);
		
		/// <summary>
		/// Operation contract exposed as IsPasswordValid under the "User" contract name. Its SOAP
		/// action and WSDL message names come from the method name, so the name must stay stable
		/// for existing clients. It sits next to IsPasswordValidWithReason as a separate operation,
		/// and each has its own request and response message types. Changing the shape of one does
		/// not change the other.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("")]
		IsPasswordValidResponse IsPasswordValid(IsPasswordValidRequest request);
		
		/// <summary>
		/// Operation contract for SetGeneratedPassword, published with an empty WSDL documentation
		/// string. Callers that depend on the generated WSDL get no description for it. The request
		/// and response message types carry the whole contract, so adding or removing members on
		/// them changes what clients serialize. The name-derived SOAP action means this method name
		/// is part of the public interface.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("")]
		SetGeneratedPasswordResponse SetGeneratedPassword(SetGeneratedPasswordRequest request);
		
		/// <summary>
		/// Name-based counterpart of SetGeneratedPassword. It follows the same "FromName" pattern
		/// as SaveUserFromName, DeleteUserFromName and SetPasswordFromName, where the target user
		/// is identified by user name rather than by id. It has its own request and response
		/// message types, so it is versioned separately from the id-based operation. Its SOAP
		/// action also derives from the method name.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("")]
		SetGeneratedPasswordFromNameResponse SetGeneratedPasswordFromName(SetGeneratedPasswordFromNameRequest request);
		
		/// <summary>
		/// Operation contract for IsPasswordValidWithReason, separate from IsPasswordValid. Both
		/// must keep distinct method names, because WCF requires operation names within one
		/// contract to be unique. It would also reject an overload that reused a name without an
		/// explicit OperationContract Name. The message types here are independent of those used by
		/// IsPasswordValid.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("")]
		IsPasswordValidWithReasonResponse IsPasswordValidWithReason(IsPasswordValidWithReasonRequest request);
		
		/// <summary>
		/// Operation contract for IsUserNameValidWithReason, paired with IsUserNameValid in the
		/// same way as the two password checks. The method name forms part of the default SOAP
		/// action under the contract namespace and the contract name "User". Renaming it breaks
		/// clients built against the published WSDL. Its WSDL documentation string is empty.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("")]
		IsUserNameValidWithReasonResponse IsUserNameValidWithReason(IsUserNameValidWithReasonRequest request);
		
		/// <summary>
		/// Get a user from the user name.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Get a user from the user name.")]
		ChangeUserTypeResponse ChangeUserType(ChangeUserTypeRequest request);
		
		/// <summary>
		/// Creates a PersonEntity with default values based on the contactId and credentials.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Creates a PersonEntity with default values based on the contactId and credentials.")]
		CreateDefaultUserFromUserTypeAndCredentialResponse CreateDefaultUserFromUserTypeAndCredential(CreateDefaultUserFromUserTypeAndCredentialRequest request);
		
		/// <summary>
		/// Operation contract for GetValidUserName. It is distinct from GetValidUserNameForNewUser
		/// and GetDefaultAssociateUserName, which each have their own documented operations and
		/// message types. As with every member of this interface, the method name, the request type
		/// and the response type together define what clients see on the wire. None of them should
		/// be changed without regenerating the client proxies.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("")]
		GetValidUserNameResponse GetValidUserName(GetValidUserNameRequest request);
		
		/// <summary>
		/// Remove all user licenses.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Remove all user licenses.")]
		RemoveLicensesResponse RemoveLicenses(RemoveLicensesRequest request);
		
		/// <summary>
		/// Retiring a user means to remove all licenses, setting person.retired=1 and associate.deleted=1. Unretiering a user means setting  person.retired=0 and associate.deleted=0
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Retiring a user means to remove all licenses, setting person.retired=1 and associate.delete" +
			"d=1. Unretiering a user means setting  person.retired=0 and associate.deleted" +
			"=0")]
		MakeRetiredResponse MakeRetired(MakeRetiredRequest request);
		
		/// <summary>
		/// Operation contract for AddOwnerContact, with an empty WSDL documentation string. Its
		/// counterpart RemoveOwnerContact is documented as removing a contact from the
		/// ownercontactlink table. The two operations use separate request and response message
		/// types. The method name determines the SOAP action that clients send.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("")]
		AddOwnerContactResponse AddOwnerContact(AddOwnerContactRequest request);
		
		/// <summary>
		/// Remove a contact from the ownercontactlink table
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Remove a contact from the ownercontactlink table")]
		RemoveOwnerContactResponse RemoveOwnerContact(RemoveOwnerContactRequest request);
		
		/// <summary>
		/// Get a user from the provided information. If the user or associated person does not exist, it will be created on demand.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Get a user from the provided information. If the user or associated person does not exist, " +
			"it will be created on demand.")]
		ResolveUserFromInfoResponse ResolveUserFromInfo(ResolveUserFromInfoRequest request);
		
		/// <summary>
		/// Get an access token based on the current user's session.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Get an access token based on the current user's session.")]
		GetAccessTokenResponse GetAccessToken(GetAccessTokenRequest request);
		
		/// <summary>
		/// Generates a valid username for an unsaved user
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Generates a valid username for an unsaved user")]
		GetValidUserNameForNewUserResponse GetValidUserNameForNewUser(GetValidUserNameForNewUserRequest request);
		
		/// <summary>
		/// Get the default username for a person
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Get the default username for a person")]
		GetDefaultAssociateUserNameResponse GetDefaultAssociateUserName(GetDefaultAssociateUserNameRequest request);
		
		/// <summary>
		/// Operation contract for IsNickNameUnique, published without WSDL documentation. It is
		/// declared with the same OperationContract attribute defaults as the rest of the
		/// interface, so it uses request-reply messaging rather than one-way. It is exposed under
		/// the contract namespace and the contract name "User". Renaming it or changing its message
		/// types changes the published contract for every client.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("")]
		IsNickNameUniqueResponse IsNickNameUnique(IsNickNameUniqueRequest request);
		
		/// <summary>
		/// Check that entity is ready for saving, return error messages by field.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Check that entity is ready for saving, return error messages by field.")]
		ValidateUserResponse ValidateUser(ValidateUserRequest request);
		
		/// <summary>
		/// Gets a UserGroup object..
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Gets a UserGroup object..")]
		GetUserGroupResponse GetUserGroup(GetUserGroupRequest request);
		
		/// <summary>
		/// Save a user group.  Set UserGroup.Deleted to mark a user group as deleted and invisible in the user interface.
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Save a user group.  Set UserGroup.Deleted to mark a user group as deleted and invisible in " +
			"the user interface.")]
		SaveUserGroupResponse SaveUserGroup(SaveUserGroupRequest request);
		
		/// <summary>
		/// Get all user groups
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Get all user groups")]
		GetAllUserGroupsResponse GetAllUserGroups(GetAllUserGroupsRequest request);
		
		/// <summary>
		/// Create UserGroup (Rank is assigned to the highest rank)
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Create UserGroup (Rank is assigned to the highest rank)")]
		CreateUserGroupResponse CreateUserGroup(CreateUserGroupRequest request);
		
		/// <summary>
		/// Delete a usergroup and move its members to another usergroup
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Delete a usergroup and move its members to another usergroup")]
		DeleteUserGroupResponse DeleteUserGroup(DeleteUserGroupRequest request);
		
		/// <summary>
		/// Gets an array of UserGroup objects..
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Gets an array of UserGroup objects..")]
		GetUserGroupListResponse GetUserGroupList(GetUserGroupListRequest request);
		
		/// <summary>
		/// Gets a UserInfo object..
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Gets a UserInfo object..")]
		GetUserInfoResponse GetUserInfo(GetUserInfoRequest request);
		
		/// <summary>
		/// Gets an array of UserInfo objects..
		/// </summary>
		[System.ServiceModel.OperationContractAttribute()]
		[WsdlDocumentationAttribute("Gets an array of UserInfo objects..")]
		GetUserInfoListResponse GetUserInfoList(GetUserInfoListRequest request);
	}
}
