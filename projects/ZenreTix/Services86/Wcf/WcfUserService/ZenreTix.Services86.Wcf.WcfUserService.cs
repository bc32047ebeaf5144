namespace ZenreTix.Services86.Wcf.WcfUserService {
    /// <summary>
    /// Request object for CreateDefaultServiceAuth operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <i>CreateDefaultServiceAuth()</i>
    /// </para>
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultServiceAuth", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class CreateDefaultServiceAuthRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// CreateDefaultServiceAuth takes no arguments, so the wrapper element has no children; the
        /// two constructors differ only in what they hand to the base type.
        /// </summary>
        public CreateDefaultServiceAuthRequest() {
        }
        
        /// <summary>
        /// Only the two base arguments exist; there is nothing else to set for this operation.
        /// </summary>
        public CreateDefaultServiceAuthRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// Request object for SaveServiceAuth operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <i>SaveServiceAuth([ByVal ServiceAuth As ServiceAuth])</i>
    /// </para>
    /// <para>
    /// <b>Parameters</b>
    /// </para>
    /// <para>
    /// ServiceAuth This parameter is required. Type: ZenreTix.Services86.ServiceAuth<br />
    /// </para>
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveServiceAuth", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class SaveServiceAuthRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Leaves ServiceAuth null; the remarks mark it required, so set it before sending.
        /// </summary>
        public SaveServiceAuthRequest() {
        }
        
        public SaveServiceAuthRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SaveServiceAuthRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.ServiceAuth serviceAuth) : 
                base(soCredentials, timeZone) {
            // Stores the reference as given; the ServiceAuth object is not copied, so later
            // changes to it before sending are included.
            this.ServiceAuth = serviceAuth;
        }
        
        /// <summary>
        /// No Name is given, so the element inside the SaveServiceAuth wrapper is named after this
        /// field. Renaming the field changes the message the service expects.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.ServiceAuth ServiceAuth;
    }
    
    /// <summary>
    /// Request object for DeleteServiceAuth operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <i>DeleteServiceAuth([ByVal ServiceAuthId As Integer])</i>
    /// </para>
    /// <para>
    /// <b>Parameters</b>
    /// </para>
    /// <para>
    /// ServiceAuthId This parameter is required. Type: System.Int32<br />
    /// </para>
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteServiceAuth", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class DeleteServiceAuthRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// ServiceAuthId starts at 0 and, as an int, is always written; a request that never sets
        /// it still sends DeleteServiceAuth with id 0.
        /// </summary>
        public DeleteServiceAuthRequest() {
        }
        
        public DeleteServiceAuthRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public DeleteServiceAuthRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int serviceAuthId) : 
                base(soCredentials, timeZone) {
            this.ServiceAuthId = serviceAuthId;
        }
        
        /// <summary>
        /// This is the only body member, so the wrapper holds exactly one element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int ServiceAuthId;
    }
    
    /// <summary>
    /// Request object for CreateDefaultRoleEntity operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <i>CreateDefaultRoleEntity()</i>
    /// </para>
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRoleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class CreateDefaultRoleEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// CreateDefaultRoleEntity has no parameters; only the wrapper name tells it apart from the
        /// other parameterless requests in this file.
        /// </summary>
        public CreateDefaultRoleEntityRequest() {
        }
        
        public CreateDefaultRoleEntityRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// Request object for SaveRoleEntity operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <i>SaveRoleEntity([ByVal RoleEntity As RoleEntity])</i>
    /// </para>
    /// <para>
    /// <b>Parameters</b>
    /// </para>
    /// <para>
    /// RoleEntity This parameter is required. Type: ZenreTix.Services86.RoleEntity<br />
    /// </para>
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRoleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class SaveRoleEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        public SaveRoleEntityRequest() {
        }
        
        /// <summary>
        /// Creates the request with RoleEntity null; set it before sending, since the remarks mark
        /// it required.
        /// </summary>
        public SaveRoleEntityRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// roleEntity is stored by reference, not copied.
        /// </summary>
        public SaveRoleEntityRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.RoleEntity roleEntity) : 
                base(soCredentials, timeZone) {
            this.RoleEntity = roleEntity;
        }
        
        /// <summary>
        /// The element name comes from the field name RoleEntity, in the Services86 namespace; the
        /// wrapper namespace and the member namespace are the same string, and both must match the
        /// service.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.RoleEntity RoleEntity;
    }
    
    /// <summary>
    /// Request object for CreateDefaultUntrustedCredentials operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <i>CreateDefaultUntrustedCredentials()</i>
    /// </para>
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultUntrustedCredentials", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class CreateDefaultUntrustedCredentialsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// No body members: the CreateDefaultUntrustedCredentials wrapper element is empty.
        /// </summary>
        public CreateDefaultUntrustedCredentialsRequest() {
        }
        
        public CreateDefaultUntrustedCredentialsRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// Request object for CreateDefaultUser operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <i>CreateDefaultUser()</i>
    /// </para>
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultUser", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class CreateDefaultUserRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Same empty-body shape as CreateDefaultUntrustedCredentialsRequest; only WrapperName
        /// differs.
        /// </summary>
        public CreateDefaultUserRequest() {
        }
        
        public CreateDefaultUserRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// Request object for SaveUser operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <i>SaveUser([ByVal User As User])</i>
    /// </para>
    /// <para>
    /// <b>Parameters</b>
    /// </para>
    /// <para>
    /// User This parameter is required. Type: ZenreTix.Services86.User<br />
    /// </para>
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUser", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class SaveUserRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// User is null until set. SaveUserRequest and GetUserCommandsRequest carry an identical
        /// body, one User at Order 0, so only WrapperName selects the operation.
        /// </summary>
        public SaveUserRequest() {
        }
        
        public SaveUserRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SaveUserRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.User user) : 
                base(soCredentials, timeZone) {
            this.User = user;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.User User;
    }
    
    /// <summary>
    /// Request object for GetUserCommands operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <i>GetUserCommands([ByVal User As User])</i>
    /// </para>
    /// <para>
    /// <b>Parameters</b>
    /// </para>
    /// <para>
    /// User This parameter is required. Type: ZenreTix.Services86.User<br />
    /// </para>
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserCommands", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class GetUserCommandsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        public GetUserCommandsRequest() {
        }
        
        public GetUserCommandsRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The user reference is kept as passed, so the same User instance can be shared with a
        /// SaveUserRequest without a copy.
        /// </summary>
        public GetUserCommandsRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.User user) : 
                base(soCredentials, timeZone) {
            this.User = user;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.User User;
    }
    
    /// <summary>
    /// Request object for ExecuteUserCommand operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <i>ExecuteUserCommand([ByVal CommandName As String], [ByVal CommandActionResult As CommandActionResult], [ByVal User As User])</i>
    /// </para>
    /// <para>
    /// <b>Parameters</b>
    /// </para>
    /// <para>
    /// CommandName This parameter is required. Type: System.String<br />
    /// </para>
    /// <para>
    /// CommandActionResult This parameter is required. Type: ZenreTix.Services86.CommandActionResult<br />
    /// </para>
    /// <para>
    /// User This parameter is required. Type: ZenreTix.Services86.User<br />
    /// </para>
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteUserCommand", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class ExecuteUserCommandRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        public ExecuteUserCommandRequest() {
        }
        
        public ExecuteUserCommandRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Arguments arrive in the same sequence as the body Order values 0, 1 and 2.
        /// </summary>
        public ExecuteUserCommandRequest(
                    ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, 
                    string commandName, 
                    ZenreTix.Services86.CommandActionResult actionResult, 
                    ZenreTix.Services86.User user) : 
                base(soCredentials, timeZone) {
            this.CommandName = commandName;
            // The parameter is actionResult, but the field, and so the element name on the wire,
            // is CommandActionResult.
            this.CommandActionResult = actionResult;
            this.User = user;
        }
        
        /// <summary>
        /// Order fixes the element sequence in the ExecuteUserCommand wrapper: CommandName, then
        /// CommandActionResult, then User. Changing any of the three Order values reorders the XML.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string CommandName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public ZenreTix.Services86.CommandActionResult CommandActionResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public ZenreTix.Services86.User User;
    }
    
    /// <summary>
    /// Request object for DeleteUser operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <i>DeleteUser([ByVal UserId As Integer])</i>
    /// </para>
    /// <para>
    /// <b>Parameters</b>
    /// </para>
    /// <para>
    /// UserId This parameter is required. Type: System.Int32<br />
    /// </para>
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteUser", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class DeleteUserRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// UserId defaults to 0 and is always written, so an unset request sends 0 rather than
        /// leaving the id out.
        /// </summary>
        public DeleteUserRequest() {
        }
        
        public DeleteUserRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Any int is accepted, including 0 and negative values; no range check happens in this
        /// type.
        /// </summary>
        public DeleteUserRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int userId) : 
                base(soCredentials, timeZone) {
            this.UserId = userId;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int UserId;
    }
    
    /// <summary>
    /// Request object for SaveCredential operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <i>SaveCredential([ByVal UserId As Integer], [ByVal Credential As Credential])</i>
    /// </para>
    /// <para>
    /// <b>Parameters</b>
    /// </para>
    /// <para>
    /// UserId This parameter is required. Type: System.Int32<br />
    /// </para>
    /// <para>
    /// Credential This parameter is required. Type: ZenreTix.Services86.Credential<br />
    /// </para>
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCredential", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class SaveCredentialRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        public SaveCredentialRequest() {
        }
        
        public SaveCredentialRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// userId fills Order 0 and credential fills Order 1, matching the parameter order of
        /// SaveCredential in the remarks.
        /// </summary>
        public SaveCredentialRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int userId, ZenreTix.Services86.Credential credential) : 
                base(soCredentials, timeZone) {
            this.UserId = userId;
            // Credential is held by reference, not copied.
            this.Credential = credential;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int UserId;
        
        /// <summary>
        /// Order 1 places Credential after UserId inside the SaveCredential wrapper; reversing them
        /// changes the expected XML.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public ZenreTix.Services86.Credential Credential;
    }
    
    /// <summary>
    /// Request object for DeleteCredential operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <i>DeleteCredential([ByVal UserId As Integer], [ByVal CredentialType As String])</i>
    /// </para>
    /// <para>
    /// <b>Parameters</b>
    /// </para>
    /// <para>
    /// UserId This parameter is required. Type: System.Int32<br />
    /// </para>
    /// <para>
    /// CredentialType This parameter is required. Type: System.String<br />
    /// </para>
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteCredential", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class DeleteCredentialRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Defaults are UserId 0 and CredentialType null. The int is always sent; the string is
        /// written differently when null than when empty.
        /// </summary>
        public DeleteCredentialRequest() {
        }
        
        public DeleteCredentialRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public DeleteCredentialRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int userId, string credentialType) : 
                base(soCredentials, timeZone) {
            this.UserId = userId;
            this.CredentialType = credentialType;
        }
        
        /// <summary>
        /// UserId is Order 0 and CredentialType Order 1 in the DeleteCredential wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string CredentialType;
    }
    
    /// <summary>
    /// Request object for FindCredentialsGroups operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <i>FindCredentialsGroups([ByVal Type As String], [ByVal SearchString As String])</i>
    /// </para>
    /// <para>
    /// <b>Parameters</b>
    /// </para>
    /// <para>
    /// Type This parameter is required. Type: System.String<br />
    /// </para>
    /// <para>
    /// SearchString This parameter is required. Type: System.String<br />
    /// </para>
    /// <para>
    /// This is a free text field.
    /// </para>
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindCredentialsGroups", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class FindCredentialsGroupsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Type and SearchString stay null here. This body has the same shape as
        /// FindCredentialUsersRequest; only WrapperName picks the operation.
        /// </summary>
        public FindCredentialsGroupsRequest() {
        }
        
        public FindCredentialsGroupsRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Both parameters are strings, so swapping type and searchString still compiles but puts
        /// each value in the other element.
        /// </summary>
        public FindCredentialsGroupsRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string type, string searchString) : 
                base(soCredentials, timeZone) {
            this.Type = type;
            this.SearchString = searchString;
        }
        
        /// <summary>
        /// Order 0 puts Type ahead of SearchString inside the FindCredentialsGroups wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Type;
        
        /// <summary>
        /// This is a free text field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string SearchString;
    }
    
    /// <summary>
    /// Request object for FindCredentialUsers operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <i>FindCredentialUsers([ByVal Type As String], [ByVal SearchString As String])</i>
    /// </para>
    /// <para>
    /// <b>Parameters</b>
    /// </para>
    /// <para>
    /// Type This parameter is required. Type: System.String<br />
    /// </para>
    /// <para>
    /// SearchString This parameter is required. Type: System.String<br />
    /// </para>
    /// <para>
    /// This is a free text field.
    /// </para>
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindCredentialUsers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class FindCredentialUsersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        public FindCredentialUsersRequest() {
        }
        
        public FindCredentialUsersRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Same two-string signature as FindCredentialsGroupsRequest: the compiler does not check
        /// argument order, so keep type first.
        /// </summary>
        public FindCredentialUsersRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string type, string searchString) : 
                base(soCredentials, timeZone) {
            this.Type = type;
            this.SearchString = searchString;
        }
        
        /// <summary>
        /// Element names and order match FindCredentialsGroupsRequest exactly: Type, then
        /// SearchString.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Type;
        
        /// <summary>
        /// This is a free text field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string SearchString;
    }
    
    /// <summary>
    /// Request object for GetCredentialUsersInGroup operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <i>GetCredentialUsersInGroup([ByVal Type As String], [ByVal GroupName As String])</i>
    /// </para>
    /// <para>
    /// <b>Parameters</b>
    /// </para>
    /// <para>
    /// Type This parameter is required. Type: System.String<br />
    /// </para>
    /// <para>
    /// GroupName This parameter is required. Type: System.String<br />
    /// </para>
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCredentialUsersInGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class GetCredentialUsersInGroupRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Type and GroupName are null until set.
        /// </summary>
        public GetCredentialUsersInGroupRequest() {
        }
        
        public GetCredentialUsersInGroupRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// type and groupName are both strings; passing them in reverse compiles and sends the
        /// group name as the Type element.
        /// </summary>
        public GetCredentialUsersInGroupRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string type, string groupName) : 
                base(soCredentials, timeZone) {
            this.Type = type;
            this.GroupName = groupName;
        }
        
        /// <summary>
        /// Order 0 puts Type ahead of GroupName in the GetCredentialUsersInGroup wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string GroupName;
    }
}
