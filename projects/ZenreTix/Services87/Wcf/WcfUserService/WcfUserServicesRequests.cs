/*
 * Defines the request messages for a user service's credential, service-authorization, role,
 * functional-right and data-right operations as wrapped WCF message contracts. Each class derives
 * from SoWcfAuthenticatedRequest and has three constructors: an empty one, one that passes only
 * the credentials and time-zone values to the base, and one that also fills every body field. The
 * public fields are the message body. They are serialized inside a wrapper element named after the
 * class without its "Request" suffix, in ascending Order within one shared namespace. The classes
 * hold no logic: a caller builds one and hands it to WCF, which reads the fields at send time.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfUserService
{
    // ========== CREDENTIAL OPERATIONS ==========

    /// <summary>
    /// Saves a credential for a user.
    /// </summary>
    [MessageContract(WrapperName = "SaveCredential", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveCredentialRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The empty constructor sets no authentication values and leaves UserId at 0 and
        /// Credential null, so a caller using it must assign everything it needs before the request
        /// is sent.
        /// </summary>
        public SaveCredentialRequest() : base() { }
        /// <summary>
        /// Hands the credential and time-zone values to the base but sets no body fields. A request
        /// built only this way sends UserId 0 and a null Credential unless the fields are assigned
        /// afterward.
        /// </summary>
        public SaveCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Only this constructor fills the whole body in one step. The base constructor runs first
        /// with the authentication values, then the two body fields are set from the arguments with
        /// no checking.
        /// </summary>
        public SaveCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userId, Credential credential)
            : base(soCredentials, timeZone)
        {
            UserId = userId;
            Credential = credential;
        }

        /// <summary>
        /// Order 0 puts UserId first inside the SaveCredential wrapper. Order, name and namespace
        /// together fix the body's shape, so changing any of them changes what the other side must
        /// expect.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int UserId;

        /// <summary>
        /// Credential is written second, at Order 1, directly after UserId within the same wrapper
        /// element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public Credential Credential;
    }

    /// <summary>
    /// Deletes a credential for a user.
    /// </summary>
    [MessageContract(WrapperName = "DeleteCredential", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteCredentialRequest : SoWcfAuthenticatedRequest
    {
        public DeleteCredentialRequest() : base() { }
        public DeleteCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// The credential to delete is named by its owner's id and a type string, not by a
        /// Credential object. Both arguments are stored as given, so a null or empty type reaches
        /// the message unchanged.
        /// </summary>
        public DeleteCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userId, string credentialType)
            : base(soCredentials, timeZone)
        {
            UserId = userId;
            CredentialType = credentialType;
        }

        /// <summary>
        /// UserId leads the DeleteCredential body at Order 0, mirroring the position it has in
        /// SaveCredentialRequest.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int UserId;

        /// <summary>
        /// CredentialType follows at Order 1. It is a plain string here, so nothing in this class
        /// restricts which values a caller may put in it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public string CredentialType;
    }

    /// <summary>
    /// Finds credential groups.
    /// </summary>
    [MessageContract(WrapperName = "FindCredentialsGroups", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class FindCredentialsGroupsRequest : SoWcfAuthenticatedRequest
    {
        public FindCredentialsGroupsRequest() : base() { }
        public FindCredentialsGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Type and SearchString are copied into the fields exactly as passed: no trimming, case
        /// change or null check happens in this constructor.
        /// </summary>
        public FindCredentialsGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string type, string searchString)
            : base(soCredentials, timeZone)
        {
            Type = type;
            SearchString = searchString;
        }

        /// <summary>
        /// Type is the first body element at Order 0, ahead of the search text.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string Type;

        /// <summary>
        /// SearchString is the second body element at Order 1. A request made with the two-argument
        /// constructor sends it as null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public string SearchString;
    }

    /// <summary>
    /// Finds credential users.
    /// </summary>
    [MessageContract(WrapperName = "FindCredentialUsers", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class FindCredentialUsersRequest : SoWcfAuthenticatedRequest
    {
        public FindCredentialUsersRequest() : base() { }
        public FindCredentialUsersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// The body has the same two string fields, in the same order, as
        /// FindCredentialsGroupsRequest. Only the wrapper element name, FindCredentialUsers,
        /// separates the two messages.
        /// </summary>
        public FindCredentialUsersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string type, string searchString)
            : base(soCredentials, timeZone)
        {
            Type = type;
            SearchString = searchString;
        }

        /// <summary>
        /// Type comes first at Order 0, matching its position in the groups search request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string Type;

        /// <summary>
        /// SearchString comes second at Order 1 and is left null by the shorter constructors.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public string SearchString;
    }

    /// <summary>
    /// Gets credential users in a group.
    /// </summary>
    [MessageContract(WrapperName = "GetCredentialUsersInGroup", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCredentialUsersInGroupRequest : SoWcfAuthenticatedRequest
    {
        public GetCredentialUsersInGroupRequest() : base() { }
        public GetCredentialUsersInGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Keeps Type at Order 0 but takes a GroupName at Order 1 instead of a search string.
        /// Swapping the two string arguments compiles without error but sends the values in each
        /// other's places.
        /// </summary>
        public GetCredentialUsersInGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string type, string groupName)
            : base(soCredentials, timeZone)
        {
            Type = type;
            GroupName = groupName;
        }

        /// <summary>
        /// Type again leads the body at Order 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string Type;

        /// <summary>
        /// GroupName is the only field that differs from the find requests, placed at Order 1.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public string GroupName;
    }

    // ========== SERVICE AUTH OPERATIONS ==========

    /// <summary>
    /// Gets service authorization information.
    /// </summary>
    [MessageContract(WrapperName = "GetServiceAuth", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetServiceAuthRequest : SoWcfAuthenticatedRequest
    {
        public GetServiceAuthRequest() : base() { }
        public GetServiceAuthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// The body is one int. With the two-argument constructor ServiceAuthId stays 0, which is
        /// then sent as an id like any other.
        /// </summary>
        public GetServiceAuthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int serviceAuthId)
            : base(soCredentials, timeZone)
        {
            ServiceAuthId = serviceAuthId;
        }

        /// <summary>
        /// ServiceAuthId is the sole body element, at Order 0 inside the GetServiceAuth wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int ServiceAuthId;
    }

    // ========== ROLE MANAGEMENT OPERATIONS ==========

    /// <summary>
    /// Gets a specific role by ID.
    /// </summary>
    [MessageContract(WrapperName = "GetRole", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetRoleRequest : SoWcfAuthenticatedRequest
    {
        public GetRoleRequest() : base() { }
        public GetRoleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// The role is named only by its int id. For example, new GetRoleRequest(c, tz, 5) sends a
        /// GetRole wrapper holding RoleId 5.
        /// </summary>
        public GetRoleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId)
            : base(soCredentials, timeZone)
        {
            RoleId = roleId;
        }

        /// <summary>
        /// RoleId is the only body member. It defaults to 0 when the full constructor is not used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int RoleId;
    }

    /// <summary>
    /// Gets a role entity by its ID.
    /// </summary>
    [MessageContract(WrapperName = "GetRoleEntity", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetRoleEntityRequest : SoWcfAuthenticatedRequest
    {
        public GetRoleEntityRequest() : base() { }
        public GetRoleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Same single-int shape as GetRoleRequest, but the id goes into a field named RoleEntityId
        /// under the GetRoleEntity wrapper, so the element names differ.
        /// </summary>
        public GetRoleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleEntityId)
            : base(soCredentials, timeZone)
        {
            RoleEntityId = roleEntityId;
        }

        /// <summary>
        /// RoleEntityId sits at Order 0 and is 0 unless set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int RoleEntityId;
    }

    /// <summary>
    /// Deletes a role, naming the role that replaces it.
    /// </summary>
    [MessageContract(WrapperName = "DeleteRole", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteRoleRequest : SoWcfAuthenticatedRequest
    {
        public DeleteRoleRequest() : base() { }
        public DeleteRoleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Both arguments are ints, so a swapped call compiles silently and reverses their meaning.
        /// For example, (c, tz, 7, 3) sends RoleIdToDelete 7 followed by ReplacingRoleId 3.
        /// </summary>
        public DeleteRoleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleIdToDelete, int replacingRoleId)
            : base(soCredentials, timeZone)
        {
            RoleIdToDelete = roleIdToDelete;
            ReplacingRoleId = replacingRoleId;
        }

        /// <summary>
        /// RoleIdToDelete is written first, at Order 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int RoleIdToDelete;

        /// <summary>
        /// ReplacingRoleId is written second, at Order 1. The shorter constructors leave both ids
        /// at 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public int ReplacingRoleId;
    }

    /// <summary>
    /// Gets all roles of a role type.
    /// </summary>
    [MessageContract(WrapperName = "GetAllRoles", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAllRolesRequest : SoWcfAuthenticatedRequest
    {
        public GetAllRolesRequest() : base() { }
        public GetAllRolesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Takes a RoleType enum value. With the two-argument constructor the field keeps
        /// default(RoleType), the enum's zero value.
        /// </summary>
        public GetAllRolesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RoleType roleType)
            : base(soCredentials, timeZone) 
        { 
            RoleType = roleType; 
        }

        /// <summary>
        /// RoleType is the single body element, serialized at Order 0 within the GetAllRoles
        /// wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public RoleType RoleType;
    }

    /// <summary>
    /// Gets all functional rights for a role type.
    /// </summary>
    [MessageContract(WrapperName = "GetAllFunctionalRights", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAllFunctionalRightsRequest : SoWcfAuthenticatedRequest
    {
        public GetAllFunctionalRightsRequest() : base() { }
        public GetAllFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Body identical to GetAllRolesRequest, a lone RoleType at Order 0. Only the
        /// GetAllFunctionalRights wrapper name tells the two apart.
        /// </summary>
        public GetAllFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RoleType roleType)
            : base(soCredentials, timeZone) 
        { 
            RoleType = roleType; 
        }

        /// <summary>
        /// As in GetAllRolesRequest, this field holds the enum's zero value unless the full
        /// constructor or a later assignment sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public RoleType RoleType;
    }

    // ========== FUNCTIONAL RIGHTS OPERATIONS ==========

    /// <summary>
    /// Gets the functional rights for a specific role.
    /// </summary>
    [MessageContract(WrapperName = "GetFunctionalRights", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetFunctionalRightsRequest : SoWcfAuthenticatedRequest
    {
        public GetFunctionalRightsRequest() : base() { }
        public GetFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Reads rights for one role by id. Unlike GetAllFunctionalRightsRequest, it selects by
        /// role rather than by role type.
        /// </summary>
        public GetFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId)
            : base(soCredentials, timeZone)
        {
            RoleId = roleId;
        }

        /// <summary>
        /// RoleId is the only body field, at Order 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int RoleId;
    }

    /// <summary>
    /// Sets functional rights for a specific role.
    /// </summary>
    [MessageContract(WrapperName = "SetFunctionalRights", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetFunctionalRightsRequest : SoWcfAuthenticatedRequest
    {
        public SetFunctionalRightsRequest() : base() { }
        public SetFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// The array argument is assigned as a reference, not copied. Changes the caller makes to
        /// the same array before the request is serialized are what get sent. Null and empty arrays
        /// are stored as given.
        /// </summary>
        public SetFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId, int[] functionalRightIds)
            : base(soCredentials, timeZone)
        {
            RoleId = roleId;
            FunctionalRightIds = functionalRightIds;
        }

        /// <summary>
        /// RoleId leads at Order 0, so the role is written before its list of right ids.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int RoleId;

        /// <summary>
        /// FunctionalRightIds follows at Order 1. Every element of the array is carried in this one
        /// body member.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public int[] FunctionalRightIds;
    }

    // ========== DATA RIGHTS OPERATIONS ==========

    /// <summary>
    /// Sets a data right for a specific role, table, and relation to owner.
    /// </summary>
    [MessageContract(WrapperName = "SetDataRight", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetDataRightRequest : SoWcfAuthenticatedRequest
    {
        public SetDataRightRequest() : base() { }
        public SetDataRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Sets four body fields in their Order sequence. For example, (c, tz, 2, "contact", r,
        /// "value") sends RoleId 2, TableName "contact", RelationToOwner r and DataRightValue
        /// "value", in that order.
        /// </summary>
        public SetDataRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId, string tableName, RoleRelationToOwner relationToOwner, string dataRightValue)
            : base(soCredentials, timeZone)
        {
            RoleId = roleId;
            TableName = tableName;
            RelationToOwner = relationToOwner;
            DataRightValue = dataRightValue;
        }

        /// <summary>
        /// RoleId at Order 0 selects the role whose right is being set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int RoleId;

        /// <summary>
        /// TableName at Order 1 is a free string, stored without checking.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public string TableName;

        /// <summary>
        /// RelationToOwner at Order 2 is a RoleRelationToOwner value. The shorter constructors
        /// leave it at that enum's zero value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 2)]
        public RoleRelationToOwner RelationToOwner;

        /// <summary>
        /// DataRightValue at Order 3 is a string. When it is left unset, null is what this field
        /// holds at send time.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 3)]
        public string DataRightValue;
    }

    /// <summary>
    /// Gets a specific data right for a role, table, and relation to owner.
    /// </summary>
    [MessageContract(WrapperName = "GetDataRight", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDataRightRequest : SoWcfAuthenticatedRequest
    {
        public GetDataRightRequest() : base() { }
        public GetDataRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Takes the same first three arguments as SetDataRightRequest, in the same order, without
        /// the value. Both messages therefore identify a data right the same way.
        /// </summary>
        public GetDataRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId, string tableName, RoleRelationToOwner relationToOwner)
            : base(soCredentials, timeZone)
        {
            RoleId = roleId;
            TableName = tableName;
            RelationToOwner = relationToOwner;
        }

        /// <summary>
        /// RoleId is first at Order 0, as in SetDataRightRequest.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int RoleId;

        /// <summary>
        /// TableName is second at Order 1.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public string TableName;

        /// <summary>
        /// RelationToOwner is third at Order 2. Together the three fields name one data right.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 2)]
        public RoleRelationToOwner RelationToOwner;
    }

    /// <summary>
    /// Gets all data rights for a specific role and table.
    /// </summary>
    [MessageContract(WrapperName = "GetDataRights", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDataRightsRequest : SoWcfAuthenticatedRequest
    {
        public GetDataRightsRequest() : base() { }
        public GetDataRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Drops RelationToOwner from the GetDataRight key, leaving just the role id and table
        /// name.
        /// </summary>
        public GetDataRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId, string tableName)
            : base(soCredentials, timeZone)
        {
            RoleId = roleId;
            TableName = tableName;
        }

        /// <summary>
        /// RoleId at Order 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int RoleId;

        /// <summary>
        /// TableName at Order 1. A null table name is passed through, since nothing here checks it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public string TableName;
    }

    /// <summary>
    /// Creates a default role entity from the specified RoleType.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultRoleEntityFromType", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultRoleEntityFromTypeRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultRoleEntityFromTypeRequest() : base() { }
        public CreateDefaultRoleEntityFromTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Takes a RoleType but stores it in a field named Type, so the body element is Type rather
        /// than RoleType as in GetAllRolesRequest.
        /// </summary>
        public CreateDefaultRoleEntityFromTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RoleType type)
            : base(soCredentials, timeZone) 
        { 
            Type = type; 
        }

        /// <summary>
        /// Type is the lone body member at Order 0. It keeps the enum's zero value when left unset.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public RoleType Type;
    }

    /// <summary>
    /// Finds roles that contain a specific functional right.
    /// </summary>
    [MessageContract(WrapperName = "FindRolesWithFunctionalRight", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class FindRolesWithFunctionalRightRequest : SoWcfAuthenticatedRequest
    {
        public FindRolesWithFunctionalRightRequest() : base() { }
        public FindRolesWithFunctionalRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Searches by a single right name string, stored as given. Compare the plural request
        /// below, which takes an array.
        /// </summary>
        public FindRolesWithFunctionalRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string functionalRightName)
            : base(soCredentials, timeZone)
        {
            FunctionalRightName = functionalRightName;
        }

        /// <summary>
        /// FunctionalRightName is the only body element, at Order 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string FunctionalRightName;
    }

    /// <summary>
    /// Finds roles with the specified functional rights.
    /// </summary>
    [MessageContract(WrapperName = "FindRolesWithFunctionalRights", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class FindRolesWithFunctionalRightsRequest : SoWcfAuthenticatedRequest
    {
        public FindRolesWithFunctionalRightsRequest() : base() { }
        public FindRolesWithFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// The names array is assigned by reference, not copied, so later edits by the caller to
        /// the same array show up when the request is serialized.
        /// </summary>
        public FindRolesWithFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] functionalRightNames)
            : base(soCredentials, timeZone)
        {
            FunctionalRightNames = functionalRightNames;
        }

        /// <summary>
        /// All names travel in this one Order 0 member. A null array stays null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string[] FunctionalRightNames;
    }
}
