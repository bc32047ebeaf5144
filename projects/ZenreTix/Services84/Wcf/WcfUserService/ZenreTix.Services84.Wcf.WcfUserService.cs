/*
 * Defines the request messages for user, role, credential, service-auth and functional-right
 * operations. WCF sends each class as one wrapped body element named after its operation. Every
 * class derives from SoWcfAuthenticatedRequest and hands the credentials and time-zone values to
 * that base through its constructors, so each subclass only adds its own body fields. Classes with
 * body fields offer three constructors: an empty one, one taking just the two context values, and
 * one that also fills every body field. The three classes with no body fields have only the first
 * two. Each body field is public, and the Order value in its attribute fixes its position inside
 * the wrapper.
 */
namespace ZenreTix.Services84.Wcf.WcfUserService
{
    #region DeleteServiceAuth
    #region Request and Response
    /// <summary>
    /// Request DeleteServiceAuth.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteServiceAuth", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class DeleteServiceAuthRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The attribute gives no Name, so the element inside the DeleteServiceAuth wrapper takes
        /// its name from this field. Renaming the field changes the wire format and breaks
        /// agreement with the other side of the contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ServiceAuthId;
        
        /// <summary>
        /// Sets nothing, so ServiceAuthId is 0 and the inherited values are left as the base leaves
        /// them; a caller using this form must assign everything before the request is sent.
        /// </summary>
        public DeleteServiceAuthRequest() {
        }

        
        /// <summary>
        /// Fills only the inherited context. ServiceAuthId stays 0, so a request built this way and
        /// sent unchanged asks to delete id 0.
        /// </summary>
        public DeleteServiceAuthRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        
        /// <summary>
        /// The base constructor runs first with the two context values; only then is the id stored.
        /// The three-argument call (c, tz, 42) therefore yields a request whose body carries 42.
        /// </summary>
        public DeleteServiceAuthRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int serviceAuthId
        ) : 
                base(soCredentials, timeZone)
        {
            this.ServiceAuthId = serviceAuthId;
        }
    }
    #endregion //Request and Response
    #endregion DeleteServiceAuth

    #region CreateDefaultRoleEntity
    #region Request and Response
    /// <summary>
    /// Request CreateDefaultRoleEntity.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRoleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateDefaultRoleEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// CreateDefaultRoleEntity has no body members, so its wrapper element goes out empty and
        /// only the inherited context travels with it.
        /// </summary>
        public CreateDefaultRoleEntityRequest() {
        }
        
        /// <summary>
        /// With no fields of its own, this is the only constructor that supplies data; the empty
        /// one above leaves the base context unset.
        /// </summary>
        public CreateDefaultRoleEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    #endregion //Request and Response
    #endregion CreateDefaultRoleEntity

    #region SaveRoleEntity
    #region Request and Response
    /// <summary>
    /// Request SaveRoleEntity.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRoleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SaveRoleEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The whole RoleEntity is the single body member at Order 0. It keeps its default value
        /// when either of the first two constructors is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.RoleEntity RoleEntity;
        
        /// <summary>
        /// Leaves RoleEntity and the inherited context at their defaults for the caller to assign.
        /// </summary>
        public SaveRoleEntityRequest() {
        }

        
        /// <summary>
        /// Context-only form: RoleEntity must be assigned separately before the save is sent.
        /// </summary>
        public SaveRoleEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        
        /// <summary>
        /// Full form; the entity argument is stored after the base has taken the context values.
        /// </summary>
        public SaveRoleEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.RoleEntity roleEntity
        ) : 
                base(soCredentials, timeZone)
        {
            this.RoleEntity = roleEntity;
        }
    }
    #endregion //Request and Response
    #endregion SaveRoleEntity

    #region CreateDefaultUntrustedCredentials
    #region Request and Response
    /// <summary>
    /// Request CreateDefaultUntrustedCredentials.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultUntrustedCredentials", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateDefaultUntrustedCredentialsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Like the other CreateDefault requests, this one has an empty wrapper; nothing but the
        /// inherited context distinguishes one call from another.
        /// </summary>
        public CreateDefaultUntrustedCredentialsRequest() {
        }
        
        /// <summary>
        /// Passes the credentials and time zone to the base; there is no body field to set.
        /// </summary>
        public CreateDefaultUntrustedCredentialsRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    #endregion //Request and Response
    #endregion CreateDefaultUntrustedCredentials

    #region CreateDefaultUser
    #region Request and Response
    /// <summary>
    /// Request CreateDefaultUser.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultUser", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CreateDefaultUserRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Empty constructor for the body-less CreateDefaultUser message; the base context still
        /// has to be set before use.
        /// </summary>
        public CreateDefaultUserRequest() {
        }
        
        /// <summary>
        /// The only data this request carries comes from these two arguments, forwarded unchanged
        /// to the base constructor.
        /// </summary>
        public CreateDefaultUserRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    #endregion //Request and Response
    #endregion CreateDefaultUser

    #region SaveUser
    #region Request and Response
    /// <summary>
    /// Request SaveUser.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUser", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SaveUserRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The User object is the only body member, placed at Order 0 under the SaveUser wrapper
        /// with an element named after this field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.User User;
        
        /// <summary>
        /// Leaves User at its default so the field can be filled after construction.
        /// </summary>
        public SaveUserRequest() {
        }

        
        /// <summary>
        /// Fills the context but not User; sending without assigning User afterwards sends the
        /// default.
        /// </summary>
        public SaveUserRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        
        /// <summary>
        /// Full form: context first through the base, then the user argument is stored in the body
        /// field.
        /// </summary>
        public SaveUserRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.User user
        ) : 
                base(soCredentials, timeZone)
        {
            this.User = user;
        }
    }
    #endregion //Request and Response
    #endregion SaveUser

    #region DeleteUser
    #region Request and Response
    /// <summary>
    /// Request DeleteUser.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteUser", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class DeleteUserRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// An int, so it cannot be null. When unset it is 0 rather than absent, and the message
        /// cannot express "no user id".
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int UserId;
        
        /// <summary>
        /// UserId starts at 0 here, as do all int body fields in these classes when not assigned.
        /// </summary>
        public DeleteUserRequest() {
        }

        
        /// <summary>
        /// Context-only form; UserId remains 0 until set.
        /// </summary>
        public DeleteUserRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        
        /// <summary>
        /// Stores the id to delete once the base has taken the context values.
        /// </summary>
        public DeleteUserRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int userId
        ) : 
                base(soCredentials, timeZone)
        {
            this.UserId = userId;
        }
    }
    #endregion //Request and Response
    #endregion DeleteUser

    #region SaveCredential
    #region Request and Response
    /// <summary>
    /// Request SaveCredential.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCredential", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SaveCredentialRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order 0 places UserId before Credential inside the SaveCredential wrapper. Changing
        /// either Order value reorders the elements on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int UserId;
        
        /// <summary>
        /// Second body member (Order 1). It keeps its default when either of the first two
        /// constructors is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public ZenreTix.Services84.Credential Credential;

        /// <summary>
        /// Both body members stay at their defaults (0 and the Credential default) until assigned.
        /// </summary>
        public SaveCredentialRequest() {
        }

        
        /// <summary>
        /// Supplies only the context; UserId and Credential must be set separately.
        /// </summary>
        public SaveCredentialRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        
        /// <summary>
        /// Parameter order matches the Order values: userId first, then credential.
        /// </summary>
        public SaveCredentialRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, 
                    int userId, 
                    ZenreTix.Services84.Credential credential) : 
                base(soCredentials, timeZone) {
            this.UserId = userId;
            this.Credential = credential;
        }
    }
    #endregion //Request and Response
    #endregion SaveCredential

    #region DeleteCredential
    #region Request and Response
    /// <summary>
    /// Request DeleteCredential.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteCredential", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class DeleteCredentialRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The user whose credential is removed; the pair UserId and CredentialType together
        /// identify what the request targets.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int UserId;
        
        /// <summary>
        /// A free-form string: it is null when unset, and the code here does not check or restrict
        /// its value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string CredentialType;
        
        /// <summary>
        /// UserId is 0 and CredentialType is null after this constructor.
        /// </summary>
        public DeleteCredentialRequest() {
        }

        
        /// <summary>
        /// Context-only form; both body fields keep their defaults until assigned.
        /// </summary>
        public DeleteCredentialRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        
        /// <summary>
        /// Arguments are stored in the same order as their Order values, so userId goes in as
        /// element 0 and credentialType as element 1.
        /// </summary>
        public DeleteCredentialRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int userId, 
                    string credentialType) : 
                base(soCredentials, timeZone) {
            this.UserId = userId;
            this.CredentialType = credentialType;
        }
    }
    #endregion //Request and Response
    #endregion DeleteCredential

    #region FindCredentialsGroups
    #region Request and Response
    /// <summary>
    /// Request FindCredentialsGroups.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindCredentialsGroups", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class FindCredentialsGroupsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// First body member (Order 0). It is a plain string, and nothing in this class limits
        /// which values are accepted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Type;
        
        /// <summary>
        /// Second body member (Order 1). It is null unless assigned, and it is passed through
        /// without trimming or validation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string SearchString;
        
        /// <summary>
        /// Both strings start as null.
        /// </summary>
        public FindCredentialsGroupsRequest() {
        }

        
        /// <summary>
        /// Leaves Type and SearchString null; only the context is filled.
        /// </summary>
        public FindCredentialsGroupsRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        
        /// <summary>
        /// Both parameters are strings, so the compiler cannot catch swapped arguments. A call such
        /// as (c, tz, "abc", "x") stores "abc" as Type and "x" as SearchString, whichever was
        /// meant.
        /// </summary>
        public FindCredentialsGroupsRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string type, 
                    string searchString) : 
                base(soCredentials, timeZone) {
            this.Type = type;
            this.SearchString = searchString;
        }
    }
    #endregion //Request and Response
    #endregion FindCredentialsGroups

    #region FindCredentialUsers
    #region Request and Response
    /// <summary>
    /// Request FindCredentialUsers.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindCredentialUsers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class FindCredentialUsersRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Same shape as FindCredentialsGroupsRequest, but it sits under the FindCredentialUsers
        /// wrapper, and that wrapper name alone tells the two messages apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Type;
        
        /// <summary>
        /// Search text sent at Order 1; it is null unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string SearchString;
        
        /// <summary>
        /// Type and SearchString begin as null.
        /// </summary>
        public FindCredentialUsersRequest() {
        }

        
        /// <summary>
        /// Fills the base context only.
        /// </summary>
        public FindCredentialUsersRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        
        /// <summary>
        /// As with the groups search, the two string parameters can be swapped without a compile
        /// error, so the argument order here must be kept.
        /// </summary>
        public FindCredentialUsersRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string type, 
                    string searchString) : 
                base(soCredentials, timeZone) {
            this.Type = type;
            this.SearchString = searchString;
        }
    }
    #endregion //Request and Response
    #endregion FindCredentialUsers

    #region GetCredentialUsersInGroup
    #region Request and Response
    /// <summary>
    /// Request GetCredentialUsersInGroup.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCredentialUsersInGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetCredentialUsersInGroupRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Type again goes first (Order 0), so in all three credential lookup requests a string
        /// named Type occupies the first position of the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Type;
        
        /// <summary>
        /// Names the group to list; unlike the Find requests, this is a name to look up, not search
        /// text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string GroupName;
        
        /// <summary>
        /// Both strings stay null until assigned.
        /// </summary>
        public GetCredentialUsersInGroupRequest() {
        }

        
        /// <summary>
        /// Context-only form; Type and GroupName keep their null defaults.
        /// </summary>
        public GetCredentialUsersInGroupRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        
        /// <summary>
        /// Type and groupName are both strings, so only the parameter order keeps them apart; it
        /// matches their Order values.
        /// </summary>
        public GetCredentialUsersInGroupRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, 
                    string type, 
                    string groupName) : 
                base(soCredentials, timeZone) {
            this.Type = type;
            this.GroupName = groupName;
        }
    }
    #endregion //Request and Response
    #endregion GetCredentialUsersInGroup

    #region GetServiceAuth
    #region Request and Response
    /// <summary>
    /// Request GetServiceAuth.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServiceAuth", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetServiceAuthRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Same field name and type as in DeleteServiceAuthRequest; only the GetServiceAuth wrapper
        /// name separates a read from a delete.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int ServiceAuthId;
        
        /// <summary>
        /// ServiceAuthId starts at 0.
        /// </summary>
        public GetServiceAuthRequest() {
        }

        
        /// <summary>
        /// Sets the context only; a request sent without assigning the id asks for id 0.
        /// </summary>
        public GetServiceAuthRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the requested id after the base constructor has run.
        /// </summary>
        public GetServiceAuthRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int serviceAuthId) 
                : 
                base(soCredentials, timeZone) {
            this.ServiceAuthId = serviceAuthId;
        }
    }
    #endregion //Request and Response
    #endregion GetServiceAuth

    #region GetRole
    #region Request and Response
    /// <summary>
    /// Request GetRole.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRole", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetRoleRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Role id for a single lookup; as an int it is 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int RoleId;
        
        /// <summary>
        /// RoleId is 0 after this constructor.
        /// </summary>
        public GetRoleRequest() {
        }

        
        /// <summary>
        /// Context-only form; RoleId must be assigned before sending.
        /// </summary>
        public GetRoleRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        
        /// <summary>
        /// Passes the context to the base, then records roleId.
        /// </summary>
        public GetRoleRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int roleId) : 
                base(soCredentials, timeZone) {
            this.RoleId = roleId;
        }
    }
    #endregion //Request and Response
    #endregion GetRole

    #region GetRoleEntity
    #region Request and Response
    /// <summary>
    /// Request GetRoleEntity.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRoleEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetRoleEntityRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// RoleEntityId is a separate field from the RoleId in GetRoleRequest. Each message has its
        /// own id element name, so the two cannot be used in place of each other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int RoleEntityId;
        
        /// <summary>
        /// RoleEntityId starts at 0.
        /// </summary>
        public GetRoleEntityRequest() {
        }

        
        /// <summary>
        /// Fills only the inherited context.
        /// </summary>
        public GetRoleEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        
        /// <summary>
        /// Full form: the entity id is stored once the base has taken the context.
        /// </summary>
        public GetRoleEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int roleEntityId
        ) : 
                base(soCredentials, timeZone)
        {
            this.RoleEntityId = roleEntityId;
        }
    }
    #endregion //Request and Response
    #endregion GetRoleEntity

    #region DeleteRole
    #region Request and Response
    /// <summary>
    /// Request DeleteRole.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRole", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class DeleteRoleRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The role removed by the call. It is sent at Order 0, ahead of the replacement id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int RoleIdToDelete;
        
        /// <summary>
        /// A second role id sent with the delete (Order 1). As an int it is 0 when unset, so
        /// leaving it unassigned sends 0 rather than omitting it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int ReplacingRoleId;
        
        /// <summary>
        /// Both ids start at 0.
        /// </summary>
        public DeleteRoleRequest() {
        }

        
        /// <summary>
        /// Context-only form; both ids stay 0 until assigned.
        /// </summary>
        public DeleteRoleRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        
        /// <summary>
        /// Both parameters are int, so swapped arguments compile. (c, tz, 7, 3) sets RoleIdToDelete
        /// 7 and ReplacingRoleId 3, while (c, tz, 3, 7) does the reverse.
        /// </summary>
        public DeleteRoleRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, 
                    int roleIdToDelete, 
                    int replacingRoleId) : 
                base(soCredentials, timeZone) {
            this.RoleIdToDelete = roleIdToDelete;
            this.ReplacingRoleId = replacingRoleId;
        }
    }
    #endregion //Request and Response
    #endregion DeleteRole

    #region GetAllRoles
    #region Request and Response
    /// <summary>
    /// Request GetAllRoles.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllRoles", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetAllRolesRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The only body member; it holds a RoleType value that the request sends under the
        /// GetAllRoles wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.RoleType RoleType;
        
        /// <summary>
        /// RoleType keeps its type's default value until assigned.
        /// </summary>
        public GetAllRolesRequest() {
        }

        
        /// <summary>
        /// Context-only form; RoleType keeps its default.
        /// </summary>
        public GetAllRolesRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores roleType after the base constructor has taken the credentials and time zone.
        /// </summary>
        public GetAllRolesRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.RoleType roleType
        ) : 
                base(soCredentials, timeZone)
        {
            this.RoleType = roleType;
        }
    }
    #endregion //Request and Response
    #endregion GetAllRoles

    #region GetAllFunctionalRights
    #region Request and Response
    /// <summary>
    /// Request GetAllFunctionalRights.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllFunctionalRights", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetAllFunctionalRightsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Same field name and type as in GetAllRolesRequest. The two messages differ on the wire
        /// only by their wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.RoleType RoleType;
        
        /// <summary>
        /// RoleType starts at its default value.
        /// </summary>
        public GetAllFunctionalRightsRequest() {
        }

        
        /// <summary>
        /// Fills the context and leaves RoleType at its default.
        /// </summary>
        public GetAllFunctionalRightsRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Full form, mirroring GetAllRolesRequest: context to the base, then the role type.
        /// </summary>
        public GetAllFunctionalRightsRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.RoleType roleType
        ) : 
                base(soCredentials, timeZone)
        {
            this.RoleType = roleType;
        }
    }
    #endregion //Request and Response
    #endregion GetAllFunctionalRights

    #region GetFunctionalRights
    #region Request and Response
    /// <summary>
    /// Request GetFunctionalRights.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFunctionalRights", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetFunctionalRightsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Role whose rights are read; it pairs with SetFunctionalRightsRequest, which writes
        /// rights for a RoleId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int RoleId;
        
        /// <summary>
        /// RoleId is 0 here.
        /// </summary>
        public GetFunctionalRightsRequest() {
        }

        
        /// <summary>
        /// Context-only form; RoleId remains 0.
        /// </summary>
        public GetFunctionalRightsRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        
        /// <summary>
        /// Records roleId after the base constructor has run.
        /// </summary>
        public GetFunctionalRightsRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int roleId
        ) : 
                base(soCredentials, timeZone)
        {
            this.RoleId = roleId;
        }
    }
    #endregion //Request and Response
    #endregion GetFunctionalRights

    #region SetFunctionalRights
    #region Request and Response
    /// <summary>
    /// Request SetFunctionalRights.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetFunctionalRights", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SetFunctionalRightsRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Role whose rights are written; it is sent first, at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int RoleId;
        
        /// <summary>
        /// Array of right ids at Order 1. It stays null when either of the first two constructors
        /// is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public int[] FunctionalRightIds;
        
        /// <summary>
        /// RoleId is 0 and FunctionalRightIds is null after this constructor.
        /// </summary>
        public SetFunctionalRightsRequest() {
        }

        
        /// <summary>
        /// Supplies only the context; both body fields must be assigned before sending.
        /// </summary>
        public SetFunctionalRightsRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        
        /// <summary>
        /// Parameter order follows the Order values: roleId first, then the array of right ids.
        /// </summary>
        public SetFunctionalRightsRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, 
                    int roleId, 
                    int[] functionalRightIds) : 
                base(soCredentials, timeZone) {
            this.RoleId = roleId;
            // Keeps a reference to the caller's array rather than a copy. If the caller passes {1,
            // 2} and later sets element 0 to 5, the request sends {5, 2}.
            this.FunctionalRightIds = functionalRightIds;
        }
    }
    #endregion //Request and Response
    #endregion SetFunctionalRights
}
